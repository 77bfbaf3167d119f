/*
 * Restyles invoice forms built with DevExpress controls. Schedule queues one deferred Apply call
 * per form. Apply runs once per form: it hands most forms to SapphireCariTheme.Upgrade, then
 * restores or recentres the window and recolours tab panes, buttons, groups, labels, radio buttons
 * and check boxes, grids and the FaturaIslemler strip. Two weak tables keyed by form make repeat
 * calls do nothing. For grids with a BirimFiyati column on a form that has ChkKdvHaric,
 * ShowPriceBasis adds a read-only net-price column that tracks the check box.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DalvoTix.Tools
{
    internal static class SapphireInvoiceTheme
    {
        /// <summary>
        /// Keys are held weakly, so marking a form does not keep it alive after it closes, and the
        /// object value serves only as a presence marker.
        /// </summary>
        private static readonly ConditionalWeakTable<Form, object> scheduled = new ConditionalWeakTable<Form, object>();
        private static readonly ConditionalWeakTable<Form, object> applied = new ConditionalWeakTable<Form, object>();

        internal static void Schedule(Form form)
        {
            // The check comes before Add because Add throws when the key is already present.
            if (scheduled.TryGetValue(form, out _)) return; scheduled.Add(form, new object());
            // BeginInvoke runs Apply later, on the form's message loop, and the IsDisposed check
            // skips forms closed in the meantime. The cast requires the form to be an XtraForm.
            form.BeginInvoke(new Action(() => { if (!form.IsDisposed) Apply((XtraForm)form); }));
        }
        internal static void Apply(XtraForm form)
        {
            if (applied.TryGetValue(form, out _)) return; applied.Add(form, new object());
            // Bounds and state are captured before Upgrade runs, so MDI children and maximised or
            // minimised forms get their earlier layout back afterwards.
            var bounds = ((Control)form).Bounds; var state = form.WindowState;
            // These three form types skip the general upgrade but still receive every step below.
            if (((object)form).GetType().Name != "FrmTahsilat" && ((object)form).GetType().Name != "FrmOdeme" && ((object)form).GetType().Name != "FrmBorcGiris") SapphireCariTheme.Upgrade(form);
            if (form.MdiParent != null || state != FormWindowState.Normal)
            {
                ((Control)form).Bounds = bounds; form.WindowState = state;
            }
            else
            {
                // A free-standing normal form is clamped to the working area of its owner's
                // screen, or its own screen, and then centred. For example, a 1000x1200 form in a
                // 1920x1040 area at (0,0) becomes 1000x1040 at (460,0).
                var area = Screen.FromControl(form.Owner ?? form).WorkingArea;
                form.Size = new Size(Math.Min(((Control)form).Width, area.Width), Math.Min(((Control)form).Height, area.Height));
                form.Location = new Point(area.Left + (area.Width - ((Control)form).Width) / 2, area.Top + (area.Height - ((Control)form).Height) / 2);
            }
            foreach (var pane in SapphireCariTheme.All(form).OfType<TabPane>()) { pane.LookAndFeel.UseDefaultLookAndFeel = false; pane.LookAndFeel.SetSkinStyle(SapphireTheme.SkinName); foreach (var a in new[] { pane.AppearanceButton.Normal, pane.AppearanceButton.Hovered, pane.AppearanceButton.Pressed }) { a.BackColor = SapphireDashboardTheme.Ink; a.ForeColor = SapphireDashboardTheme.Text; a.Options.UseBackColor = a.Options.UseForeColor = true; } }
            // Every button is styled, and the second argument is true only for BtnKaydet. Buttons
            // in FaturaIslemler never shrink. Width grows to the single-line text width plus 24,
            // and height grows to fit the text wrapped at that width minus 12, plus 8. For
            // example, 130-pixel text on a 100-pixel button gives a width of 154.
            foreach (var button in SapphireCariTheme.All(form).OfType<SimpleButton>()) { SapphireAuxiliaryTheme.Button(button, ((Control)button).Name == "BtnKaydet"); if (((Control)button).Parent?.Name == "FaturaIslemler") { var preferred = System.Windows.Forms.TextRenderer.MeasureText(((Control)button).Text, ((BaseStyleControl)button).Appearance.Font, System.Drawing.Size.Empty, TextFormatFlags.SingleLine).Width; var width = Math.Max(((Control)button).Width, preferred + 24); var height = System.Windows.Forms.TextRenderer.MeasureText(((Control)button).Text, ((BaseStyleControl)button).Appearance.Font, new Size(width - 12, 0), TextFormatFlags.WordBreak).Height; ((Control)button).Size = new Size(width, Math.Max(((Control)button).Height, height + 8)); } }
            // Only these two forms switch their group controls to the flat style.
            foreach (var group in SapphireCariTheme.All(form).OfType<GroupControl>()) { if (((object)form).GetType().Name == "FrmFirmaBildir" || ((object)form).GetType().Name == "FrmAyrintiliTekilSorgulama") ((XtraScrollableControl)group).LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat; ((XtraScrollableControl)group).Appearance.BackColor = SapphireDashboardTheme.Ink; ((XtraScrollableControl)group).Appearance.Options.UseBackColor = true; group.AppearanceCaption.BackColor = SapphireDashboardTheme.Ink; group.AppearanceCaption.Options.UseBackColor = true; }
            foreach (var label in SapphireCariTheme.All(form).OfType<LabelControl>()) { label.Appearance.BackColor = SapphireDashboardTheme.Ink; label.Appearance.Options.UseBackColor = true; }
            foreach (var c in SapphireCariTheme.All(form).Where(c => c is RadioButton || c is CheckBox)) { c.ForeColor = SapphireDashboardTheme.Text; c.BackColor = SapphireDashboardTheme.Ink; }
            // Printed grids use dark text on white with a light header panel, while on-screen
            // headers wrap and size their height to fit.
            foreach (var grid in SapphireCariTheme.All(form).OfType<GridControl>()) if (grid.MainView is GridView view) { view.OptionsPrint.UsePrintStyles = true; foreach (var a in new[] { view.AppearancePrint.Row, view.AppearancePrint.EvenRow, view.AppearancePrint.OddRow, view.AppearancePrint.HeaderPanel, view.AppearancePrint.FooterPanel, view.AppearancePrint.GroupRow, view.AppearancePrint.GroupFooter, view.AppearancePrint.Preview }) { a.ForeColor = Color.FromArgb(24, 32, 44); a.BackColor = Color.White; a.Options.UseForeColor = a.Options.UseBackColor = true; } view.AppearancePrint.HeaderPanel.BackColor = Color.FromArgb(232, 237, 244); view.OptionsView.ColumnHeaderAutoHeight = DefaultBoolean.True; view.Appearance.HeaderPanel.TextOptions.WordWrap = WordWrap.Wrap; ShowPriceBasis(form, view); }
            foreach (var strip in SapphireCariTheme.All(form).OfType<FlowLayoutPanel>().Where(x => x.Name == "FaturaIslemler")) strip.BackColor = SapphireDashboardTheme.Ink;
        }
        private static void ShowPriceBasis(Form form, GridView view)
        {
            var price = view.Columns["BirimFiyati"];
            var vatMode = SapphireCariTheme.All(form).OfType<CheckEdit>().FirstOrDefault(x => x.Name == "ChkKdvHaric");
            // The method stops when either control is missing. It also stops if the net column
            // already exists, so a second call adds no duplicate column or handler.
            if (price == null || vatMode == null || view.Columns["SapphireNetBirimFiyat"] != null) return;
            var priceCaption = price.Caption;
            price.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            price.DisplayFormat.FormatString = "n" + 2.ToString();
            var priceEdit = new RepositoryItemCalcEdit();
            // Assign copies any existing editor's settings first, so the two-decimal precision and
            // mask applied next override them.
            if (price.ColumnEdit != null) priceEdit.Assign(price.ColumnEdit);
            priceEdit.Precision = 2;
            priceEdit.Mask.EditMask = price.DisplayFormat.FormatString;
            view.GridControl.RepositoryItems.Add(priceEdit);
            price.ColumnEdit = priceEdit;
            var net = view.Columns.AddField("SapphireNetBirimFiyat");
            // The "Fark" caption variant is chosen when the original caption contains that text,
            // ignoring case.
            net.Caption = priceCaption.IndexOf("Fark", StringComparison.OrdinalIgnoreCase) >= 0 ? "KDV Hariç Birim Fark" : "KDV Hariç Birim Fiyat";
            net.UnboundType = UnboundColumnType.Decimal;
            net.OptionsColumn.AllowEdit = false; net.OptionsColumn.ReadOnly = true;
            net.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric; net.DisplayFormat.FormatString = "n4";
            net.Width = 112; net.VisibleIndex = price.VisibleIndex + 1;
            Action update = () => {
                price.Caption = priceCaption + (vatMode.Checked ? " (KDV Hariç)" : " (KDV Dahil)");
                // When checked, the net value equals BirimFiyati. Otherwise it removes the Kdv
                // percentage, so a price of 118 with a Kdv of 18 shows 100.0000.
                net.UnboundExpression = vatMode.Checked ? "[BirimFiyati]" : "[BirimFiyati] / (1 + ToDecimal([Kdv]) / 100)";
                view.RefreshData();
            };
            // Calling update once right away sets the caption and expression before any toggle.
            // Building the caption from the saved priceCaption keeps the suffixes from stacking.
            vatMode.CheckedChanged += (s, e) => update(); update();
        }
    }
}
