/*
 * Defers a one-time rework of each form until it is first shown. Hazirla applies branding on every
 * call but registers a form only once, queuing Uygula after the first Shown event. Uygula moves
 * matching command bars to the form's bottom, keeps header, signature, command and MDI controls
 * fixed, and moves everything else onto a canvas panel inside an auto-scrolling viewport. Sizes
 * come from the design size and a few per-form overrides. A layout closure shares the minimum
 * sizes and a re-entrancy flag with its event handlers, and ViewportLifetime removes those
 * handlers when the form or viewport goes away.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace DalvoTix.Tools
{
    /// <summary>
    /// Formların içeriğini kaydırılabilir bir ölçekleme kabına alır ve minimum boyutları ayarlar.
    /// - MDI taşıyıcılar (FrmEArsiv dışında) sarılmaz.
    /// - Kaydet/İptal gibi komut şeritleri formun altına taşınır; kullanıcı boyutlandırmada
    ///   da görünür kalır.
    /// - Pencere çalışma alanına sığdırılır ve ortalanır.
    /// </summary>
    internal static class GorunumTool
    {
        /// <summary>
        /// Keys are held weakly, so registering a form does not keep it alive; the value is only a
        /// marker.
        /// </summary>
        private static readonly ConditionalWeakTable<Form, object> registered =
            new ConditionalWeakTable<Form, object>();

        /// <summary>
        /// Branding is reapplied on every call, but the Shown hook is attached only on the first
        /// call for a given form instance.
        /// </summary>
        internal static void Hazirla(Form form)
        {
            MarkaTool.Uygula(form);

            // Without this guard, repeated calls would stack Shown handlers and wrap the same
            // content more than once.
            if (registered.TryGetValue(form, out _))
                return;

            registered.Add(form, new object());
            form.Shown += delegate
            {
                // Form gösterildikten sonra, ilk düzen tamamlanınca uygulanır.
                form.BeginInvoke((Action)delegate
                {
                    // The form can be closed between Shown and the queued callback running.
                    if (!form.IsDisposed)
                        Uygula(form);
                });
            };
        }

        /// <summary>
        /// Order matters: command bars are moved to the form before form.Controls is snapshotted,
        /// so they are counted among the fixed controls.
        /// </summary>
        private static void Uygula(Form form)
        {
            // MDI taşıyıcılar sarılmaz; FrmEArsiv istisnadır.
            if (form.IsMdiContainer && form.GetType().Name != "FrmEArsiv")
                return;

            // Kaydet ve Vazgeç/İptal/Kapat içeren alt komut şeritleri formun altına taşınır.
            var actionBars = TumKontroller(form)
                .OfType<FlowLayoutPanel>()
                .Where(panel =>
                    panel.Visible &&
                    panel.Dock == DockStyle.Bottom &&
                    panel.Controls.Cast<Control>().All(c => c is SimpleButton) &&
                    panel.Controls.Cast<Control>().Any(c => c.Text.Replace("&", "").Trim() == "Kaydet") &&
                    panel.Controls.Cast<Control>().Any(c => new[] { "Vazgeç", "İptal", "Kapat" }
                        .Contains(c.Text.Replace("&", "").Trim())))
                .ToArray();

            // Only bars nested deeper than the form are moved; bars already on the form keep their
            // padding and color. Horizontal padding is raised to at least 20.
            foreach (FlowLayoutPanel actionBar in actionBars.Where(c => c.Parent != form))
            {
                actionBar.Padding = new Padding(
                    Math.Max(20, actionBar.Padding.Left),
                    actionBar.Padding.Top,
                    Math.Max(20, actionBar.Padding.Right),
                    actionBar.Padding.Bottom);
                actionBar.BackColor = form.BackColor;
                form.Controls.Add(actionBar);
                actionBar.BringToFront();
            }

            // Snapshot as an array, because controls are reparented below and the live collection
            // would change while it is being read.
            Control[] controls = form.Controls.Cast<Control>().ToArray();

            // Üst şerit, imza şeridi, komut şeridi ve MDI istemci alanı ölçekleme kabının
            // dışında kalır; diğer kontroller içeriğe alınır.
            Control[] fixedControls = controls.Where(c =>
                c is MdiClient ||
                c.Name == "TalmeNoPencereBasligi" ||
                c.Name == "TalmeNoImza" ||
                c.Name == "TalmeNoIslemDugmeleri" ||
                actionBars.Contains(c)).ToArray();

            // Used both to shrink the design height and to shift free-placed content up. Example:
            // client 800x600, no padding, 40 top and 50 bottom gives a design size of 800x510.
            int fixedTopHeight = fixedControls
                .Where(c => c.Dock == DockStyle.Top)
                .Sum(c => c.Height);

            int fixedBottomHeight = fixedControls
                .Where(c => c.Dock == DockStyle.Bottom)
                .Sum(c => c.Height);

            // Only standalone, non-maximizable windows with a fixed or no border use their full
            // design size as the scroll minimum.
            bool adjustWindowSizing =
                form.MdiParent == null &&
                form.GetType().Name != "AnaBilgi1" &&
                !form.MaximizeBox &&
                (form.FormBorderStyle == FormBorderStyle.None ||
                 form.FormBorderStyle == FormBorderStyle.FixedDialog ||
                 form.FormBorderStyle == FormBorderStyle.FixedSingle);

            Size designSize = new Size(
                Math.Max(1, form.ClientSize.Width - form.Padding.Horizontal),
                Math.Max(1, form.ClientSize.Height - form.Padding.Vertical - fixedTopHeight - fixedBottomHeight));

            string formName = form.GetType().Name;
            bool invoice = controls.Any(c => c.Name == "FaturaPremiumGovde");
            bool einvoiceWizard =
                formName.EndsWith("EFaturaEArsiv", StringComparison.Ordinal) ||
                formName == "FrmEFatSgk";

            // Example for an ordinary form: a design width of 1000 gives a minimum of 860, and 700
            // gives 700.
            int minWidth = adjustWindowSizing
                ? designSize.Width
                : einvoiceWizard
                    ? (formName == "FrmEFatSgk"
                        ? 1540
                        : 1230)
                    : Math.Min(860, designSize.Width);

            int minHeight = adjustWindowSizing
                ? designSize.Height
                : einvoiceWizard
                    ? 710
                    : invoice
                       ? 640
                       : Math.Min(600, designSize.Height);

            // FrmEArsiv never gets a minimum smaller than its own design size.
            if (formName == "FrmEArsiv")
            {
                minWidth = Math.Max(1610, designSize.Width);
                minHeight = Math.Max(767, designSize.Height);
            }

            if (adjustWindowSizing)
            {
                // Genişlik dikey kaydırma çubuğu düşülerek ve serbest yerleşimli kontrollerin
                // sağ kenarına göre ölçülür.
                int usableContentWidth = Math.Max(
                    designSize.Width - SystemInformation.VerticalScrollBarWidth,
                    controls
                        .Where(c => c.Visible && c.Dock == DockStyle.None &&
                                    !fixedControls.Contains(c))
                        .Select(c => c.Right)
                        .DefaultIfEmpty(0)
                        .Max());
                minWidth = usableContentWidth;
            }

            if (formName == "FrmCariHareket" ||
                formName == "FrmStokHareket")
            {
                // These two forms never get a minimum height below 620.
                minHeight = Math.Max(minHeight, 620);
            }

            // The viewport fills whatever space the fixed docked controls leave. Scrolling comes
            // from AutoScrollMinSize, which the layout step sets to the canvas size.
            var viewport = new Panel
            {
                Name = "GorunumKaydirma",
                Dock = DockStyle.Fill,
                AutoScroll = true,
                BackColor = form.BackColor,
                TabStop = false
            };

            var canvas = new Panel
            {
                Name = "GorunumIcerik",
                Location = Point.Empty,
                Size = designSize,
                Margin = Padding.Empty,
                BackColor = form.BackColor,
                TabStop = false
            };

            // Layout is held off while many controls are reparented and is resumed with
            // ResumeLayout(true) once the viewport is in place.
            form.SuspendLayout();

            foreach (Control control in controls.Where(c => !fixedControls.Contains(c)))
            {
                int oldTop = control.Top;
                canvas.Controls.Add(control);

                // Free-placed positions were measured from the form's client top, but the canvas
                // starts below the fixed top strip. Example: Top 100 with a 40-pixel strip becomes
                // 60, and it is clamped at 0. Docked controls keep docking inside the canvas.
                if (control.Dock == DockStyle.None)
                    control.Top = Math.Max(0, oldTop - fixedTopHeight);
            }

            viewport.Controls.Add(canvas);
            form.Controls.Add(viewport);
            viewport.BringToFront();

            EventHandler mdiHandler = null;
            if (form.IsMdiContainer)
            {
                // Aktif MDI çocuğu varken kaydırma alanı gizlenir ve MDI alanı öne alınır.
                var mdi = controls.OfType<MdiClient>().Single();
                Action showActive = delegate
                {
                    bool child = form.ActiveMdiChild != null;
                    viewport.Visible = !child;
                    if (child)
                        mdi.BringToFront();
                    else
                        viewport.BringToFront();
                };
                // Kept in a variable so the same delegate can be detached later.
                mdiHandler = delegate { showActive(); };
                form.MdiChildActivate += mdiHandler;
                showActive();
            }

            // The window minimum is at most 480x320 and never larger than the current size, so a
            // smaller window scrolls instead of clipping. Example: a 400x700 form gets 400x320.
            Size effectiveMinimum = new Size(
                Math.Min(480, form.Width),
                Math.Min(320, form.Height));

            var customForm = form as XtraForm;
            if (customForm != null)
                customForm.MinimumSize = effectiveMinimum;
            else
                form.MinimumSize = effectiveMinimum;

            // Shared by every run of the layout closure through capture.
            bool resizing = false;
            Action layout = delegate
            {
                // Re-entrancy: canvas boyutu değişince viewport SizeChanged yeniden tetiklenebilir.
                if (resizing || form.IsDisposed)
                    return;

                resizing = true;
                try
                {
                    // Fatura ek bilgileri görünürse yüksekliği minimum yüksekliğe eklenir.
                    Control paymentDetails = canvas.Controls.Find(
                        "FaturaEkBilgiler", true).FirstOrDefault();
                    // Example: minimum 640 with visible payment details 120 high gives 760.
                    int effectiveMinHeight = minHeight +
                        (invoice && paymentDetails != null && paymentDetails.Visible
                            ? paymentDetails.Height
                            : 0);
                    // The scroll bars are decided in two passes because each bar takes space from
                    // the other axis. Example: viewport 900x700 with minimum 1230x710 needs
                    // vertical (700<710), then 900-17=883<1230 also needs horizontal.
                    bool needsVerticalScroll =
                        viewport.Height < effectiveMinHeight;
                    bool needsHorizontalScroll =
                        viewport.Width -
                        (needsVerticalScroll ? SystemInformation.VerticalScrollBarWidth : 0) < minWidth;

                    if (needsHorizontalScroll &&
                        viewport.Height - SystemInformation.HorizontalScrollBarHeight < effectiveMinHeight)
                    {
                        needsVerticalScroll = true;
                    }

                    int availableWidth = Math.Max(
                        1,
                        viewport.Width - (needsVerticalScroll
                            ? SystemInformation.VerticalScrollBarWidth
                            : 0));
                    needsHorizontalScroll = availableWidth < minWidth;

                    // AutoScrollPosition reads back negative offsets, so they are negated to
                    // recover the scroll amounts.
                    Point oldScroll = new Point(
                        -viewport.AutoScrollPosition.X,
                        -viewport.AutoScrollPosition.Y);

                    // Tasarım konumları korunur; yalnız geçici scroll sınırı ölçülür.
                    viewport.AutoScroll = false;
                    canvas.Location = Point.Empty;
                    // The canvas is at least as large as the visible area, so its background
                    // always covers the viewport. Beyond that, it grows to the minimum size.
                    canvas.Size = new Size(
                        Math.Max(minWidth, availableWidth),
                        Math.Max(effectiveMinHeight, viewport.Height - (needsHorizontalScroll
                            ? SystemInformation.HorizontalScrollBarHeight
                            : 0)));
                    viewport.AutoScrollMinSize = canvas.Size;
                    viewport.PerformLayout(canvas, "Bounds");
                    viewport.AutoScroll = true;
                    // Sığan eksende kaydırma başa döner; taşan eksende eski konum korunur.
                    viewport.AutoScrollPosition = new Point(
                        needsHorizontalScroll ? oldScroll.X : 0,
                        needsVerticalScroll ? oldScroll.Y : 0);
                }
                finally
                {
                    // The flag is reset even if the layout throws; otherwise all later resizes
                    // would be ignored.
                    resizing = false;
                }
            };

            // One delegate instance is used so that the same object can be unsubscribed.
            EventHandler layoutHandler = delegate { layout(); };
            viewport.SizeChanged += layoutHandler;

            // The search is recursive. The layout closure repeats the lookup on every run, and
            // this reference is only used for the visibility hook.
            Control fatDetail = canvas.Controls.Find(
                "FaturaEkBilgiler", true).FirstOrDefault();
            if (fatDetail != null)
                fatDetail.VisibleChanged += layoutHandler;

            // The instance is not stored; it stays reachable through its Release subscriptions on
            // the form and viewport.
            new ViewportLifetime(form, viewport, fatDetail, layoutHandler, mdiHandler);
            form.ResumeLayout(true);

            // An initial run sizes the canvas even if the viewport's size never changes
            // afterwards.
            layout();

            // Only top-level windows are resized and positioned; MDI children are left to their
            // parent.
            if (form.MdiParent == null)
            {
                Form owner = form.Owner;
                Rectangle area = Screen.FromControl(owner ?? form).WorkingArea;

                // Pencere çalışma alanına sığdırılır ve sahibine ya da ekrana göre ortalanır.
                form.Size = new Size(Math.Min(form.Width, area.Width), Math.Min(form.Height, area.Height));

                // A visible owner centers the form on its client area; otherwise the form centers
                // on the working area.
                Rectangle anchor = owner != null && owner.Visible
                    ? owner.RectangleToScreen(owner.ClientRectangle)
                    : area;

                // Manual start positions are kept but still clamped below.
                Point target = form.StartPosition == FormStartPosition.Manual
                    ? form.Location
                    : new Point(
                        anchor.Left + (anchor.Width - form.Width) / 2,
                        anchor.Top + (anchor.Height - form.Height) / 2);

                // Example: in a 0–1920 working area, a 1000-wide form targeted at X 1500 is moved
                // to 920 so it stays fully on screen.
                form.Location = new Point(
                    Math.Max(area.Left, Math.Min(target.X, area.Right - form.Width)),
                    Math.Max(area.Top, Math.Min(target.Y, area.Bottom - form.Height)));
            }
        }

        /// <summary>
        /// Walks the tree depth-first, yielding each parent before its children, and evaluates
        /// lazily.
        /// </summary>
        private static IEnumerable<Control> TumKontroller(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                yield return child;

                foreach (Control item in TumKontroller(child))
                    yield return item;
            }
        }

        // Form kapanınca handler'ları söker.
        private sealed class ViewportLifetime : IDisposable
        {
            private Form owner;
            private Panel viewport;
            private Control details;
            private EventHandler layoutHandler;
            private EventHandler mdiHandler;

            /// <summary>
            /// Any of the three events ends the lifetime; Release can be raised more than once, for
            /// example by FormClosed followed by Disposed.
            /// </summary>
            internal ViewportLifetime(Form owner, Panel viewport, Control details,
                EventHandler layoutHandler, EventHandler mdiHandler)
            {
                this.owner = owner;
                this.viewport = viewport;
                this.details = details;
                this.layoutHandler = layoutHandler;
                this.mdiHandler = mdiHandler;

                owner.FormClosed += Release;
                owner.Disposed += Release;
                viewport.Disposed += Release;
            }

            private void Release(object sender, EventArgs e)
            {
                Dispose();
            }

            /// <summary>
            /// Clearing owner first makes the call idempotent, so a repeated or re-entrant Release
            /// returns immediately.
            /// </summary>
            public void Dispose()
            {
                Form form = owner;
                if (form == null)
                    return;

                owner = null;
                try
                {
                    viewport.SizeChanged -= layoutHandler;
                    if (details != null)
                        details.VisibleChanged -= layoutHandler;
                    if (mdiHandler != null)
                        form.MdiChildActivate -= mdiHandler;

                    form.FormClosed -= Release;
                    form.Disposed -= Release;
                    viewport.Disposed -= Release;
                }
                finally
                {
                    // References are cleared even if unsubscribing throws, so the closures and
                    // controls are not held by this object.
                    viewport = null;
                    details = null;
                    layoutHandler = null;
                    mdiHandler = null;
                }
            }
        }
    }
}
