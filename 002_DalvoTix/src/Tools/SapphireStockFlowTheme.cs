/*
 * Restyles stock-movement DevExpress forms with a dark skin and builds reusable layout pieces for
 * them. Upgrade walks an existing form's control tree, swapping some wrapper controls for themed
 * equivalents, colouring buttons, labels and backgrounds, and sizing bottom summary tables against
 * their parent. Body, Header, Actions and GridCard build new layouts instead: Body adds a padded
 * body panel and a branded footer to a form and returns the body for callers to fill, and the
 * other three return docked pieces to place in it. Grid applies the shared grid colours and is
 * reached both from the tree walk and from GridCard.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DalvoTix.Tools
{
    internal static class SapphireStockFlowTheme
    {
        /// <summary>
        /// Wraps a table area in an auto-scrolling viewport. Because the tables are docked to the
        /// top, their height is set by hand to the larger of minimumHeight and the viewport height:
        /// with a minimum of 600, a 400-pixel viewport gives 600 and a scrollbar, while an
        /// 800-pixel viewport gives 800 with no scrollbar.
        /// </summary>
        internal static Panel ScrollMovementTables(Control tables, int minimumHeight)
        {
            var viewport = new Panel { Name = "SapphireMovementViewport", Dock = DockStyle.Fill, AutoScroll = true, TabStop = false };
            tables.Dock = DockStyle.Top;
            viewport.Controls.Add(tables);
            EventHandler layout = (s, e) => tables.Height = Math.Max(minimumHeight, viewport.ClientSize.Height);
            viewport.ClientSizeChanged += layout;
            // Run once now so the height is right before any resize event fires.
            layout(null, null);
            return viewport;
        }
        internal static void Upgrade(XtraForm form)
        {
            // Paired with ResumeLayout(true) at the end, so the size, dock and control swaps below
            // lay out only once.
            form.SuspendLayout();
            form.AutoScaleMode = AutoScaleMode.None;
            form.FormBorderStyle = FormBorderStyle.Sizable;
            form.MinimumSize = new Size(640, 460);
            form.StartPosition = FormStartPosition.CenterParent;
            // Capped at 1160x760 but shrunk to fit the primary working area less a margin. A
            // 1366x728 working area gives 1160x668. MinimumSize still wins on smaller screens.
            form.ClientSize = new Size(
                Math.Min(1160, Screen.PrimaryScreen.WorkingArea.Width - 40),
                Math.Min(760, Screen.PrimaryScreen.WorkingArea.Height - 60));
            form.BackColor = SapphireDashboardTheme.Ink;
            form.LookAndFeel.UseDefaultLookAndFeel = false;
            form.LookAndFeel.SetSkinStyle(SapphireTheme.SkinName);
            UpgradeControls(form);
            // Bottom-docked two-column tables are treated as summary panels and kept at 35% of
            // their parent's height, clamped to 110..220. A 500-pixel parent gives 175, and a
            // 200-pixel parent gives 70, which is raised to 110. This runs after UpgradeControls,
            // so it sees the final tree.
            foreach (TableLayoutPanel summary in Descendants(form).OfType<TableLayoutPanel>().Where(x => x.Dock == DockStyle.Bottom && x.ColumnCount == 2))
            {
                Control owner = summary.Parent;
                Action layout = () => summary.Height = Math.Max(110, Math.Min(220, (int)(owner.ClientSize.Height * .35)));
                owner.Resize += (s, e) => layout();
                layout();
            }
            form.ResumeLayout(true);
        }
        /// <summary>
        /// Lazy depth-first walk that yields each control before its children.
        /// </summary>
        private static IEnumerable<Control> Descendants(Control root)
        {
            foreach (Control child in root.Controls)
            {
                yield return child;
                foreach (Control c in Descendants(child)) yield return c;
            }
        }
        private static void UpgradeControls(Control root)
        {
            // Snapshot, because the loop adds, removes and disposes children of root while
            // iterating.
            foreach (Control c in root.Controls.Cast<Control>().ToArray())
            {
                // Grids are styled only when their main view is a GridView, and their children are
                // never walked.
                if (c is DevExpress.XtraGrid.GridControl grid)
                {
                    if (grid.MainView is GridView view) Grid(grid, view);
                    continue;
                }
                else if (c.GetType().Name == "PremiumTabloYuzeyi")
                {
                    var surface = new SapphireDashboardTheme.Card
                    {
                        Name = "SapphireGridSurface", Dock = c.Dock, Bounds = c.Bounds, Padding = c.Padding
                    };
                    int i = root.Controls.GetChildIndex(c);
                    foreach (Control child in c.Controls.Cast<Control>().ToArray()) surface.Controls.Add(child);
                    root.Controls.Add(surface);
                    root.Controls.SetChildIndex(surface, i);
                    // Disposed only after its children have been moved out, so they survive.
                    c.Dispose();
                    // Recursion continues into the new surface, since the moved children have not
                    // been styled yet.
                    UpgradeControls(surface);
                    continue;
                }
                // A wrapper holding a TextEdit is swapped for the themed field built from that
                // edit. The wrapper is removed but not disposed until root is. A wrapper with no
                // TextEdit falls through to the general styling below.
                if (c is TalmeNoTasarim.Alan shell)
                {
                    var edit = shell.Controls.OfType<TextEdit>().FirstOrDefault();
                    if (edit != null)
                    {
                        var replacement = SapphireAuxiliaryTheme.Field(edit);
                        replacement.Bounds = shell.Bounds;
                        replacement.Dock = shell.Dock;
                        replacement.Anchor = shell.Anchor;
                        int i = root.Controls.GetChildIndex(shell);
                        root.Controls.Add(replacement);
                        root.Controls.SetChildIndex(replacement, i);
                        root.Controls.Remove(shell);
                        // Forward any later bounds changes made on the detached wrapper, but only
                        // while the replacement is undocked.
                        shell.SizeChanged += (s, e) => { if (replacement.Dock == DockStyle.None) replacement.Size = shell.Size; };
                        shell.LocationChanged += (s, e) => { if (replacement.Dock == DockStyle.None) replacement.Location = shell.Location; };
                        root.Disposed += (s, e) => shell.Dispose();
                        continue;
                    }
                }
                // Only the button with exactly this text gets true as the second argument. Editors
                // keep their own background, and every other non-label control gets Ink before its
                // children are walked.
                if (c is SimpleButton b) SapphireAuxiliaryTheme.Button(b, b.Text == "Transferi Kaydet");
                else if (c is Label || c is LabelControl) c.ForeColor = SapphireDashboardTheme.Muted;
                else if (!(c is BaseEdit)) c.BackColor = SapphireDashboardTheme.Ink;
                UpgradeControls(c);
            }
        }

        /// <summary>
        /// Unlike Upgrade, this uses a fixed 1060x700 client size and a suffixed title. It returns
        /// an empty fill panel above a 34-pixel footer that shows a logo and a tagline.
        /// </summary>
        internal static Panel Body(XtraForm form, string title)
        {
            form.AutoScaleMode = AutoScaleMode.None;
            form.BackColor = SapphireDashboardTheme.Ink;
            form.Font = new Font("Segoe UI", 9F);
            form.LookAndFeel.UseDefaultLookAndFeel = false;
            form.LookAndFeel.SetSkinStyle(SapphireTheme.SkinName);
            form.StartPosition = FormStartPosition.CenterParent;
            form.FormBorderStyle = FormBorderStyle.Sizable;
            form.MinimumSize = new Size(600, 440);
            form.ClientSize = new Size(1060, 700);
            form.Text = title + " — Medikal Otomasyon Ultimate";
            var body = new Panel { Name = "SapphireStockFlowBody", Dock = DockStyle.Fill, Padding = new Padding(14), BackColor = form.BackColor };
            var foot = new Panel { Dock = DockStyle.Bottom, Height = 34, BackColor = form.BackColor };
            var logo = SapphireDashboardTheme.Brand("DalvoTix.Brand.TalmeNo.png", 34, 28);
            logo.Dock = DockStyle.Left;
            var mark = SapphireDashboardTheme.Label("TalmeNo • İki Zihin, Tek Sistem", 9F, false);
            mark.Dock = DockStyle.Fill;
            mark.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // The logo is added last, so it docks left first and the tagline fills the rest.
            foot.Controls.Add(mark); foot.Controls.Add(logo);
            form.Controls.Add(body); form.Controls.Add(foot);
            // Moving body to the front makes it dock last, so it fills whatever space the footer
            // leaves.
            body.BringToFront();
            return body;
        }
        /// <summary>
        /// The subtitle label is handed out through identity so callers can change its text later.
        /// The heading is added after it, so it docks at the top first and the subtitle fills
        /// below.
        /// </summary>
        internal static Panel Header(string title, string subtitle, out Label identity)
        {
            var card = new SapphireDashboardTheme.Card
            {
                Dock = DockStyle.Top,
                Height = 76,
                Padding = new Padding(14, 6, 14, 6),
                Name = "SapphireFlowHeader"
            };
            var heading = SapphireDashboardTheme.Label(title, 17F, true);
            heading.Dock = DockStyle.Top;
            heading.Height = 34;
            identity = SapphireDashboardTheme.Label(subtitle, 9F, false);
            identity.Dock = DockStyle.Fill;
            identity.ForeColor = SapphireDashboardTheme.Muted;
            card.Controls.Add(identity);
            card.Controls.Add(heading);
            // Lambdas cannot capture an out parameter, so a local copy is used.
            Label detail = identity;
            Action metrics = () =>
            {
                // Measuring "Ag" covers ascender and descender height. With a 32-pixel title and a
                // 15-pixel subtitle, the heading becomes 36 and the card max(76, 36+15+16) = 76.
                // The check reruns whenever either font changes.
                int titleHeight = System.Windows.Forms.TextRenderer.MeasureText("Ag", heading.Font).Height + 4;
                heading.Height = Math.Max(34, titleHeight);
                int subtitleHeight = System.Windows.Forms.TextRenderer.MeasureText("Ag", detail.Font).Height;
                card.Height = Math.Max(76, heading.Height + subtitleHeight + 16);
            };
            heading.FontChanged += (s, e) => metrics();
            detail.FontChanged += (s, e) => metrics();
            metrics();
            return card;
        }
        /// <summary>
        /// Each button gets a fixed 138x36 size with right and bottom gaps. The panel wraps and
        /// auto-sizes, so 52 is only a starting height and rows are added as the width shrinks. A
        /// button named btnSec gets true as the themed-button flag.
        /// </summary>
        internal static FlowLayoutPanel Actions(params SimpleButton[] buttons)
        {
            var flow = new FlowLayoutPanel
            {
                Name = "SapphireFlowActions",
                Dock = DockStyle.Top,
                Height = 52,
                AutoSize = true,
                AutoSizeMode = AutoSizeMode.GrowAndShrink,
                WrapContents = true,
                Padding = new Padding(0, 7, 0, 7)
            };
            foreach (SimpleButton b in buttons)
            {
                b.Dock = DockStyle.None;
                b.Anchor = AnchorStyles.Top | AnchorStyles.Left;
                b.Size = new Size(138, 36);
                b.Margin = new Padding(0, 0, 8, 4);
                SapphireAuxiliaryTheme.Button(b, b.Name == "btnSec");
                flow.Controls.Add(b);
            }
            return flow;
        }
        /// <summary>
        /// The card's name is derived from the grid's name. A title label is added after the grid,
        /// so it docks at the top before the grid fills the rest.
        /// </summary>
        internal static Panel GridCard(DevExpress.XtraGrid.GridControl grid, GridView view, string title = null)
        {
            var card = new SapphireDashboardTheme.Card
            {
                Dock = DockStyle.Fill,
                Padding = new Padding(8),
                Name = "SapphireGrid_" + grid.Name,
                Margin = new Padding(0, 6, 6, 0)
            };
            grid.Dock = DockStyle.Fill;
            grid.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            grid.Margin = Padding.Empty;
            card.Controls.Add(grid);
            if (title != null)
            {
                var lbl = SapphireDashboardTheme.Label(title, 10F, true); lbl.Dock = DockStyle.Top; lbl.Height = 30;
                card.Controls.Add(lbl);
            }
            Grid(grid, view);
            return card;
        }
        /// <summary>
        /// The Use flags must be set, or DevExpress ignores the assigned colours.
        /// </summary>
        private static void Appearance(AppearanceObject a, Color back, Color fore)
        {
            a.BackColor = back; a.ForeColor = fore; a.Options.UseBackColor = a.Options.UseForeColor = true;
        }
        /// <summary>
        /// Disables the embedded navigator and border and sets every row state through
        /// SapphireTheme.Paint. Focused, focused-cell and selected rows share one colour.
        /// HideSelectionRow covers the selection while the grid is unfocused.
        /// </summary>
        internal static void Grid(DevExpress.XtraGrid.GridControl grid, GridView view)
        {
            grid.LookAndFeel.UseDefaultLookAndFeel = false;
            grid.LookAndFeel.SetSkinStyle(SapphireTheme.SkinName);
            grid.UseEmbeddedNavigator = false;
            view.BorderStyle = BorderStyles.NoBorder;
            Appearance(view.Appearance.Row, SapphireTheme.Paint(Color.FromArgb(6, 24, 43)), SapphireDashboardTheme.Text);
            Appearance(view.Appearance.Empty, SapphireTheme.Paint(Color.FromArgb(6, 24, 43)), SapphireDashboardTheme.Text);
            Appearance(view.Appearance.HeaderPanel, SapphireTheme.Paint(Color.FromArgb(10, 37, 64)), SapphireDashboardTheme.Text);
            Appearance(view.Appearance.OddRow, SapphireTheme.Paint(Color.FromArgb(10, 31, 50)), SapphireDashboardTheme.Text);
            Appearance(view.Appearance.FocusedRow, SapphireTheme.Paint(Color.FromArgb(13, 76, 119)), Color.White);
            Appearance(view.Appearance.FocusedCell, SapphireTheme.Paint(Color.FromArgb(13, 76, 119)), Color.White);
            Appearance(view.Appearance.SelectedRow, SapphireTheme.Paint(Color.FromArgb(13, 76, 119)), Color.White);
            Appearance(view.Appearance.HideSelectionRow, SapphireTheme.Paint(Color.FromArgb(22, 56, 83)), Color.White);
            Appearance(view.Appearance.FooterPanel, SapphireTheme.Paint(Color.FromArgb(10, 37, 64)), SapphireDashboardTheme.Text);
            view.OptionsView.EnableAppearanceOddRow = true;
            view.RowHeight = 32;
            view.ColumnPanelRowHeight = 38;
            view.Appearance.HeaderPanel.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            view.Appearance.Row.Font = new Font("Segoe UI", 9F);
            // Only columns that exist at this moment receive header colours.
            foreach (DevExpress.XtraGrid.Columns.GridColumn col in view.Columns)
                Appearance(col.AppearanceHeader, SapphireTheme.Paint(Color.FromArgb(10,37,64)), SapphireDashboardTheme.Text);
            // Lets the skin painter honour the header appearance set above.
            view.CustomDrawColumnHeader += (s,e)=>e.Info.AllowColoring = true;
            // The auto-filter row is painted in the odd-row colour so it stays dark like the data
            // rows.
            view.RowCellStyle += (s,e)=> { if (e.RowHandle == GridControl.AutoFilterRowHandle) Appearance(e.Appearance, SapphireTheme.Paint(Color.FromArgb(10,31,50)), SapphireDashboardTheme.Text); };
        }
    }
}
