/*
 * Restyles WinForms/DevExpress e-invoice screens and rebuilds some of them into new layouts,
 * choosing the treatment from the form's type name. Hazirla is the entry point: it adds an extra
 * field where needed, styles every control found by the recursive Controls walk, then hands list
 * or query screens to ListeYuzeyi and settings screens to AyarYuzeyi. Both layout methods move
 * existing controls into new panels and hide the old top-level containers. Grid formatting waits
 * until the form's Shown event.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using static System.Windows.Forms.DockStyle;
using static System.Windows.Forms.SizeType;
using static DalvoTix.Tools.TalmeNoTasarim;

namespace DalvoTix.Tools
{
    internal static class EFaturaEkranTool
    {
        /// <summary>
        /// Walks the control tree depth-first, yielding each parent before its children. It is
        /// lazy, so callers that reparent controls take a ToArray snapshot first.
        /// </summary>
        internal static IEnumerable<Control> Controls(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                yield return child;
                foreach (Control c in Controls(child)) yield return c;
            }
        }

        internal static bool KimlikGecerli(string value)
        {
            // A null value becomes empty and fails. For example "12345678901" passes, while
            // "1234567890A" or a 9-digit value fails.
            value = (value ?? "").Trim();
            return (value.Length == 10 || value.Length == 11) && value.All(c => c >= '0' && c <= '9');
        }

        internal static bool TarihlerGecerli(DateEdit start, DateEdit end)
        {
            // Only the date parts are compared, so a start later in the day than the end still
            // passes. An empty editor on either side fails and shows the warning.
            if (start.EditValue != null && end.EditValue != null && start.DateTime.Date <= end.DateTime.Date) return true;
            OrtakMesaj.Uyari("Başlangıç ve bitiş tarihlerini seçiniz. Başlangıç tarihi bitiş tarihinden sonra olamaz.", "Uyarı");
            return false;
        }

        internal static void Hazirla(Form form)
        {
            if (form.GetType().Name == "FrmEArsiv") GorunumTool.Hazirla(form);
            // The added editor is picked up later by ListeYuzeyi, which places it by the order
            // list and captions it from the captions map.
            if (form.GetType().Name.Contains("Listele") && Controls(form).Any(c => c.Name == "BtnRed")) form.Controls.Add(new TextEdit { Name = "EFaturaRedNedeni" });
            form.Font = new Font("Segoe UI", 9f); form.BackColor = Zemin;
            form.Text = form.Text.Replace("Medikal Otomasyon -", "Medikal Otomasyon Ultimate •");
            foreach (Control c in Controls(form).ToArray())
            {
                // The second argument is true only for the three named action buttons.
                if (c is SimpleButton b) YumusakDugme(b, b.Name == "BtnKaydet" || b.Name == "BtnSorgula" || b.Name == "BtnListele");
                if (c is BaseEdit e)
                {
                    e.Properties.Appearance.Font = new Font("Segoe UI", 9.5f); e.Properties.Appearance.BackColor = Color.White;
                    e.Properties.Appearance.ForeColor = Lacivert; e.Properties.Appearance.Options.UseBackColor = e.Properties.Appearance.Options.UseForeColor = true;
                    // Masking applies to any text editor whose name contains Sifre or Password, in
                    // any letter case.
                    if (c is TextEdit t && (t.Name.IndexOf("Sifre", StringComparison.OrdinalIgnoreCase) >= 0 || t.Name.IndexOf("Password", StringComparison.OrdinalIgnoreCase) >= 0)) t.Properties.UseSystemPasswordChar = true;
                }
                // List screens later switch the display format back to date only, while the edit
                // format keeps the time.
                if (c is DateEdit d) { d.Properties.DisplayFormat.FormatType = FormatType.DateTime; d.Properties.DisplayFormat.FormatString = "dd.MM.yyyy HH:mm"; d.Properties.EditFormat.FormatType = FormatType.DateTime; d.Properties.EditFormat.FormatString = "dd.MM.yyyy HH:mm"; }
                if (c is GroupControl g) { g.LookAndFeel.UseDefaultLookAndFeel = false; g.LookAndFeel.SetSkinStyle(SapphireTheme.SkinName); g.Appearance.BackColor = Color.White; g.Appearance.Options.UseBackColor = true; g.AppearanceCaption.Font = new Font("Segoe UI", 9f, FontStyle.Bold); g.AppearanceCaption.ForeColor = Lacivert; g.BorderStyle = BorderStyles.NoBorder; }
                // Heading labels are hidden, whichever casing their name uses.
                if (c is LabelControl l) { l.BorderStyle = BorderStyles.NoBorder; l.Appearance.ForeColor = Color.FromArgb(97, 115, 139); l.Appearance.BackColor = Color.Transparent; l.Appearance.Options.UseForeColor = l.Appearance.Options.UseBackColor = true; if (l.Name == "LblBaslik" || l.Name == "lblBaslik") l.Visible = false; }
            }
            // The Listele check runs first, so a type name that also contains Ayarlar gets the
            // list layout. Forms matching neither test are only restyled.
            if (form.GetType().Name.Contains("Listele") || form.GetType().Name.Contains("GibSorgula")) ListeYuzeyi(form); else if (form.GetType().Name.Contains("Ayarlar")) AyarYuzeyi(form);
            // Runs at the first Shown, so it sees the grids and columns present when the form
            // first appears. A BirimFiyati column gets n2 display and a calc editor that copies
            // any existing editor, then takes precision 2. The editor is registered with the grid
            // before it is attached.
            form.Shown += (s, e) => { foreach (GridControl grid in Controls(form).OfType<GridControl>().ToArray()) { GridView view = grid.MainView as GridView; if (view != null) PremiumListe(form, grid, view); GridColumn col = view == null ? null : view.Columns["BirimFiyati"]; if (col != null) { col.DisplayFormat.FormatType = FormatType.Numeric; col.DisplayFormat.FormatString = "n2"; RepositoryItemCalcEdit edit = new RepositoryItemCalcEdit(); if (col.ColumnEdit != null) edit.Assign(col.ColumnEdit); edit.Precision = 2; edit.Mask.EditMask = col.DisplayFormat.FormatString; grid.RepositoryItems.Add(edit); col.ColumnEdit = edit; } } KdvFiyatDonusumTool.Hazirla(form, 2, true); };
        }

        private static void AyarYuzeyi(Form form)
        {
            // Editors are taken in TabIndex order, which sets their cell order. The original
            // top-level controls are recorded so they can be hidden later.
            Control[] all = Controls(form).ToArray(); BaseEdit[] edits = all.OfType<BaseEdit>().OrderBy(c => c.TabIndex).ToArray(); Control[] original = form.Controls.Cast<Control>().ToArray();
            Panel body = new Panel { Name = "EFaturaAyarGovde", Dock = Fill, Padding = new Padding(18, 12, 18, 12), BackColor = Zemin };
            Panel scroll = new Panel { Dock = Fill, AutoScroll = true };
            // The row count is the ceiling of edits / 4. For example, 9 editors give 3 rows and a
            // height of 3*70+16 = 226.
            TableLayoutPanel table = new TableLayoutPanel { Dock = Top, ColumnCount = 4, RowCount = (edits.Length + 3) / 4, Height = ((edits.Length + 3) / 4) * 70 + 16, Padding = new Padding(10), BackColor = Color.White };
            for (int i = 0; i < 4; i++) table.ColumnStyles.Add(new ColumnStyle(Percent, 25f));
            for (int i = 0; i < table.RowCount; i++) table.RowStyles.Add(new RowStyle(Absolute, 70));
            for (int i = 0; i < edits.Length; i++)
            {
                BaseEdit edit = edits[i];
                // The caption is the label that shares the editor's parent, has a Top within 18
                // px, and has its right edge no more than 4 px past the editor's left. Among
                // those, the one with the smallest horizontal gap wins.
                LabelControl caption = all.OfType<LabelControl>().Where(c => c.Parent == edit.Parent && Math.Abs(c.Top - edit.Top) < 18 && c.Right <= edit.Left + 4).OrderBy(c => Math.Abs(edit.Left - c.Right)).FirstOrDefault();
                // Without a caption, Txt and Edm are stripped from the name, so TxtEdmFoo becomes
                // Foo.
                string text = caption == null ? edit.Name.Replace("Txt", "").Replace("Edm", "") : caption.Text.Trim().TrimEnd(':');
                if (edit.Name == "TxtEdmFatSeriNo") text = "Son E-Fatura Sıra No"; if (edit.Name == "TxtEdmEArsivSeriNo") text = "Son E-Arşiv Sıra No";
                if (edit.Name == "TxtEdmEFaturaNo") text = "E-Fatura Öneki • ABC2026"; if (edit.Name == "TxtEdmEArsivNo") text = "E-Arşiv Öneki • ABC2026";
                Panel cell = new Panel { Dock = Fill, Margin = new Padding(6, 2, 6, 4) };
                edit.Visible = true; edit.Dock = None; edit.Anchor = AnchorStyles.Top | AnchorStyles.Left;
                Control host;
                // Text editors go inside Alan. Any other editor is reparented into a plain panel
                // and fills it.
                if (edit is TextEdit t) host = new Alan(t) { Dock = Bottom, Height = 38, Padding = new Padding(10, 5, 10, 5) };
                else { host = new Panel { Dock = Bottom, Height = 38 }; edit.Parent = host; edit.Dock = Fill; }
                cell.Controls.Add(host);
                cell.Controls.Add(new Label { Text = text, Dock = Top, Height = 22, Font = new Font("Segoe UI", 8.5f), ForeColor = Color.FromArgb(97, 115, 139) });
                // Cells fill row by row. For example, i = 5 lands in column 1, row 1.
                table.Controls.Add(cell, i % 4, i / 4);
            }
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = Bottom, Height = 54, FlowDirection = FlowDirection.RightToLeft, Padding = new Padding(0, 8, 0, 0) };
            // The flow runs right to left, so BtnKapat ends up rightmost with BtnKaydet beside it.
            // The stable sort keeps the remaining buttons in tree order.
            foreach (SimpleButton b in all.OfType<SimpleButton>().OrderBy(c => c.Name == "BtnKapat" ? 0 : c.Name == "BtnKaydet" ? 1 : 2))
            { b.Dock = None; b.Anchor = AnchorStyles.Top | AnchorStyles.Left; b.Size = new Size(140, 36); b.Margin = new Padding(8, 0, 0, 0); buttons.Controls.Add(b); }
            // The Fill panel is added before the Top and Bottom controls, because WinForms docks
            // later-added controls first, leaving the remainder for Fill.
            scroll.Controls.Add(table); body.Controls.Add(scroll); body.Controls.Add(buttons);
            body.Controls.Add(new Label { Dock = Top, Height = 42, Text = "Firma ve bağlantı bilgileri • Kullanılmış fatura öneklerini ve sıra numaralarını değiştirmeden önce servis kayıtlarını kontrol ediniz.", Font = new Font("Segoe UI", 9f), ForeColor = Color.FromArgb(97, 115, 139) });
            // Controls moved into body no longer have the form as parent, so they stay visible.
            // Only the leftover original containers are hidden.
            foreach (Control old in original) if (old.Parent == form) old.Visible = false;
            form.Controls.Add(body); body.BringToFront(); form.MinimumSize = new Size(480, 320);
            Rectangle area = Screen.FromControl(form).WorkingArea;
            // The size is capped at 1120x780 or the working area minus 60. A 1366x728 area gives
            // 1120x668.
            form.Size = new Size(Math.Min(1120, area.Width - 60), Math.Min(780, area.Height - 60));
        }

        private static void ListeYuzeyi(Form form)
        {
            Control[] all = Controls(form).ToArray();
            // Radio buttons are grouped by their original parent before each one is moved into its
            // own cell.
            var groups = all.OfType<RadioButton>().GroupBy(c => c.Parent).Select(g => g.ToArray()).ToArray();
            string[] order = { "DateBas", "DateBit", "ChkEFatGelen", "ChkEFatGiden", "ChkGidenEArsiv", "ChkFatTarih", "ChkOlusTarihi", "TxtEttn", "txtFatNo", "TxtFatNo", "TxtFirmaAdi", "EFaturaRedNedeni", "TxtSonuc" };
            // Names missing from order sort to 99, and the stable sort keeps them in tree order
            // after the listed ones.
            Control[] fields = all.Where(c => (c is BaseEdit || c is RadioButton) && c.Name != "radioButton1").OrderBy(c => Array.IndexOf(order, c.Name) < 0 ? 99 : Array.IndexOf(order, c.Name)).ToArray();
            // List and query buttons come first and BtnKapat last. Ties are ordered by their old
            // Left position.
            SimpleButton[] buttons = all.OfType<SimpleButton>().OrderBy(c => c.Name == "BtnListele" || c.Name == "BtnSorgula" ? 0 : c.Name == "BtnKapat" ? 99 : 1).ThenBy(c => c.Left).ToArray();
            GridControl[] grids = all.OfType<GridControl>().ToArray();
            Control[] original = form.Controls.Cast<Control>().ToArray();
            Panel body = new Panel { Name = "EFaturaPremiumGovde", Dock = Fill, Padding = new Padding(16, 8, 16, 12), BackColor = Zemin };
            FlowLayoutPanel flow = new FlowLayoutPanel { Name = "EFaturaIslemler", Dock = Top, Height = 48, AutoSize = true, WrapContents = true, Padding = new Padding(0, 2, 0, 6) };
            // The width is the single-line text width plus 64, with a minimum of 108.
            foreach (SimpleButton b in buttons) { b.Dock = None; b.Anchor = AnchorStyles.Top | AnchorStyles.Left; b.AutoSize = false; b.Size = new Size(Math.Max(108, TextRenderer.MeasureText(b.Text.Replace("\r\n", " "), form.Font).Width + 64), 36); b.Text = b.Text.Replace("\r\n", " "); b.Margin = new Padding(0, 0, 8, 6); flow.Controls.Add(b); }
            // 13 fields give 4 columns, 4 rows and a height of 4*62+16 = 264. Two or fewer fields
            // use 2 columns.
            int cols = fields.Length <= 2 ? 2 : 4;
            TableLayoutPanel filters = new TableLayoutPanel { Name = "EFaturaFiltreler", Dock = Top, ColumnCount = cols, RowCount = (fields.Length + cols - 1) / cols, Height = ((fields.Length + cols - 1) / cols) * 62 + 16, BackColor = Color.White, Padding = new Padding(8) };
            for (int i = 0; i < cols; i++) filters.ColumnStyles.Add(new ColumnStyle(Percent, 100f / cols));
            for (int i = 0; i < filters.RowCount; i++) filters.RowStyles.Add(new RowStyle(Absolute, 62));
            Dictionary<string, string> captions = new Dictionary<string, string> { { "DateBas", "Başlangıç Tarihi" }, { "DateBit", "Bitiş Tarihi" }, { "TxtCariAdi", "VKN / T.C. Kimlik No" }, { "TxtSonuc", "İşlem Sonucu" }, { "TxtEttn", "Seçili Belge ETTN" }, { "txtFatNo", "Seçili Fatura No" }, { "TxtFatNo", "Seçili Fatura No" }, { "TxtFirmaAdi", "Seçili Firma" }, { "EFaturaRedNedeni", "Ret Gerekçesi" } };
            for (int i = 0; i < fields.Length; i++)
            {
                Control edit = fields[i]; Panel cell = new Panel { Dock = Fill, Margin = new Padding(5, 2, 5, 4) };
                edit.Visible = true; edit.Anchor = AnchorStyles.Top | AnchorStyles.Left; edit.Dock = Bottom; edit.Height = 28;
                if (edit is DateEdit d) { d.Properties.DisplayFormat.FormatString = "dd.MM.yyyy"; d.Properties.DisplayFormat.FormatType = FormatType.DateTime; }
                // These fields show values and are set to read-only.
                if (edit is TextEdit te && (edit.Name == "TxtEttn" || edit.Name == "txtFatNo" || edit.Name == "TxtFatNo" || edit.Name == "TxtSonuc" || edit.Name == "TxtFirmaAdi")) te.Properties.ReadOnly = true;
                cell.Controls.Add(edit);
                string captionText;
                // Fields without an entry in captions get no label.
                if (captions.TryGetValue(edit.Name, out captionText)) cell.Controls.Add(new Label { Text = captionText, Dock = Top, Height = 20, ForeColor = Color.FromArgb(97,115,139), Font = new Font("Segoe UI", 8.5f) });
                filters.Controls.Add(cell, i % cols, i / cols);
            }
            // Grids move into body as the Fill area, and their views are made read-only.
            foreach (GridControl grid in grids) { grid.Parent = body; grid.Dock = Fill; if (grid.MainView is GridView v) { v.OptionsBehavior.Editable = false; v.OptionsView.ShowGroupPanel = false; v.OptionsView.ColumnAutoWidth = true; } }
            // Once reparented, each radio is alone in its panel and no longer excludes its
            // siblings automatically. This handler restores one-checked-per-original-group.
            foreach (RadioButton[] group in groups) foreach (RadioButton radio in group) radio.CheckedChanged += (s, e) => { if (radio.Checked) foreach (RadioButton other in group) if (other != radio) other.Checked = false; };
            // Checking one of the three source radios clears the grid data and the selection
            // fields, so values from the previous source are not left on screen.
            foreach (RadioButton radio in fields.OfType<RadioButton>().Where(c => c.Name == "ChkEFatGelen" || c.Name == "ChkEFatGiden" || c.Name == "ChkGidenEArsiv")) radio.CheckedChanged += (s, e) => { if (radio.Checked) { foreach (var grid in grids) grid.DataSource = null; foreach (var text in fields.OfType<TextEdit>().Where(c => c.Name == "TxtEttn" || c.Name == "txtFatNo" || c.Name == "TxtFatNo" || c.Name == "TxtFirmaAdi")) text.Text = ""; } };
            // The grids were added to body earlier, and flow is added last, so it docks topmost.
            // The filters sit below it and the grids fill the rest.
            body.Controls.Add(filters); body.Controls.Add(flow); foreach (Control old in original) if (old.Parent == form) old.Visible = false; form.Controls.Add(body); body.BringToFront();
        }
    }

    /// <summary>
    /// Exception type with only a message constructor, derived from InvalidOperationException so
    /// existing handlers for that base type also catch it.
    /// </summary>
    internal sealed class UtsIslemBelirsizException : InvalidOperationException { internal UtsIslemBelirsizException(string message) : base(message) { } }
}
