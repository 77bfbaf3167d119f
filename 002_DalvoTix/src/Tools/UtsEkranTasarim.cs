/*
 * Restyles a WinForms screen into a card-like layout and guards the screen while a background read
 * runs. UtsEkranTasarim.Hazirla collects the form's editors, buttons, grids and labels and moves
 * them into new panels: a button strip, a field table and a results area. It then hides whatever
 * is still left directly on the form, and for one product query screen UrunSonuclari also turns a
 * fixed set of result labels into cards. UtsIslemTool is created per form: it blocks closing while
 * work is pending, and OkuAsync disables input controls, runs a read delegate off the UI thread
 * and afterwards restores each control's earlier Enabled state.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DalvoTix.Tools
{
    /// <summary>
    /// One instance per form; Mesgul marks a running OkuAsync call and OlaySayisi counts an open
    /// span bracketed by OlayBaslat and OlayBitir, and either one keeps the form from closing.
    /// </summary>
    internal sealed class UtsIslemTool
    {
        private readonly Form owner;
        internal bool Mesgul { get; private set; }
        internal int OlaySayisi { get; private set; }
        /// <summary>
        /// Succeeds only when nothing is running, no span is open and the form is alive, so a
        /// second click during the first gets false; a true result must be paired with one
        /// OlayBitir call or the form can never be closed.
        /// </summary>
        internal bool OlayBaslat()
        {
            if (this.Mesgul || this.OlaySayisi != 0 || this.owner.IsDisposed) return false;
            this.OlaySayisi++;
            return true;
        }
        internal void OlayBitir()
        {
            // The guard keeps the count at zero when OlayBitir is called without a successful
            // OlayBaslat.
            if (this.OlaySayisi > 0) this.OlaySayisi--;
        }

        internal UtsIslemTool(Form form)
        {
            this.owner = form;
            // Cancelling here blocks every close attempt, including the window's close button,
            // until both the flag and the count are clear.
            this.owner.FormClosing += (s, e) =>
            {
                if (this.Mesgul || this.OlaySayisi != 0)
                {
                    e.Cancel = true;
                    OrtakMesaj.Uyari("ÜTS işlemi sürüyor. Sonuç alındıktan sonra ekranı kapatabilirsiniz.", "Uyarı");
                }
            };
        }

        internal async System.Threading.Tasks.Task<T> OkuAsync<T>(System.Func<T> read)
        {
            // Unlike OlayBaslat this does not look at OlaySayisi, so it may run inside an open
            // span.
            if (this.Mesgul) throw new System.InvalidOperationException("ÜTS işlemi zaten sürüyor.");
            if (this.owner.IsDisposed) throw new System.InvalidOperationException("Ekran kapalı.");
            this.Mesgul = true;
            var states = new System.Collections.Generic.Dictionary<Control, bool>();
            // Each control's previous Enabled value is stored, so controls that were already
            // disabled stay disabled after the restore.
            foreach (Control c in EFaturaEkranTool.Controls(this.owner)) if (c is BaseEdit || c is SimpleButton || c is GridControl) { states.Add(c, c.Enabled); c.Enabled = false; }
            this.owner.UseWaitCursor = true;
            // The delegate runs on a thread-pool thread and must not touch controls; when called
            // from the UI thread the await resumes there, so the finally block can safely update
            // controls.
            try { return await System.Threading.Tasks.Task.Run(read); }
            finally
            {
                this.Mesgul = false;
                // The finally block also runs when read throws; the exception still reaches the
                // caller, and if the form was closed meanwhile only the flag is reset.
                if (!this.owner.IsDisposed)
                {
                    this.owner.UseWaitCursor = false;
                    foreach (var s in states) if (!s.Key.IsDisposed) s.Key.Enabled = s.Value;
                }
            }
        }
    }

    internal static class UtsEkranTasarim
    {
        /// <summary>
        /// Works only on controls that already exist on the form: it moves, restyles and hides them
        /// and adds new panels around them.
        /// </summary>
        internal static void Hazirla(Form form)
        {
            var o = EFaturaEkranTool.Controls(form).ToArray();
            // Snapshot of the direct children taken before anything is moved; the hiding step at
            // the end relies on it.
            var all = form.Controls.Cast<Control>().ToArray();
            var priority = new[] { "TxtUrunNo", "TxtUtsNo", "TxtBelgeNo", "TxtLotNo", "TxtSeriNo", "TxtAdet", "TxtTarih", "TxtGercekIslemTarihi", "TxtTcKimlik", "TxtAd", "TxtSoyad", "TxtSayfa" };
            // Editors named in priority come first in that order, and any other name ranks 99;
            // because OrderBy is stable, unlisted editors keep their original relative order after
            // the listed ones.
            var edits = o.OfType<BaseEdit>().Where(c => c.Name != "txtKimlikBilgi").OrderBy(c => System.Array.IndexOf(priority, c.Name) < 0 ? 99 : System.Array.IndexOf(priority, c.Name)).ToArray();
            form.Font = new Font("Segoe UI", 9F);
            form.BackColor = TalmeNoTasarim.Zemin;
            form.Text = form.Text.Replace("Medikal Otomasyon -", "Medikal Otomasyon Ultimate •");

            var body = new Panel { Name = "UtsPremiumGovde", Dock = DockStyle.Fill, Padding = new Padding(18, 8, 18, 12), BackColor = TalmeNoTasarim.Zemin };
            var tools = new FlowLayoutPanel { Name = "UtsIslemler", Dock = DockStyle.Top, AutoSize = true, WrapContents = true, Height = 48, Padding = new Padding(0, 2, 0, 6) };
            // Sorgula and Guncelle rank 0, Kapat ranks 99 and all others rank 1, so the close
            // button always ends up last in the strip.
            foreach (var b in o.OfType<SimpleButton>().OrderBy(c => c.Name == "BtnSorgula" || c.Name == "BtnGuncelle" ? 0 : c.Name == "BtnKapat" ? 99 : 1))
            {
                if (b.Name == "BtnKaydet") b.Text = "Bildirimi Gönder";
                if (b.Name == "BtnGuncelle") b.Text = "Yenile";
                b.Text = b.Text.Replace("\r\n", " ");
                b.Dock = DockStyle.None;
                b.Anchor = AnchorStyles.Top | AnchorStyles.Left;
                // Width is the bold text width plus 54, with a minimum of 110: text measuring 80
                // px gives 134, and text measuring 40 px gives 110.
                b.Size = new Size(System.Math.Max(110, TextRenderer.MeasureText(b.Text, new Font("Segoe UI", 9F, FontStyle.Bold)).Width + 54), 36);
                b.Margin = new Padding(0, 0, 8, 6);
                TalmeNoTasarim.YumusakDugme(b, b.Name == "BtnSorgula" || b.Name == "BtnKaydet" || b.Name == "BtnGuncelle", false);
                tools.Controls.Add(b);
            }
            // Uses at least one and at most four columns, with rows as the ceiling of
            // edits/columns: 6 editors give 4 columns, 2 rows and a 2*68+16 = 152 px table, while
            // no editors give 1 column, 0 rows and 16 px.
            int columns = System.Math.Min(4, System.Math.Max(1, edits.Length));
            int rows = (edits.Length + columns - 1) / columns;
            var fields = new TableLayoutPanel { Name = "UtsAlanlar", Dock = DockStyle.Top, ColumnCount = columns, RowCount = rows, Height = rows * 68 + 16, Padding = new Padding(8), BackColor = Color.White };
            for (int i = 0; i < columns; i++) fields.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F / columns));
            for (int i = 0; i < rows; i++) fields.RowStyles.Add(new RowStyle(SizeType.Absolute, 68));
            for (int i = 0; i < edits.Length; i++)
            {
                var edit = edits[i];
                // The caption is a label in the same parent whose top is within 18 px of the
                // editor and whose right edge is at most 5 px past the editor's left; among those,
                // the one with the smallest horizontal gap wins.
                var label = o.OfType<LabelControl>().Where(c => c.Parent == edit.Parent && System.Math.Abs(c.Top - edit.Top) < 18 && c.Right <= edit.Left + 5).OrderBy(c => System.Math.Abs(edit.Left - c.Right)).FirstOrDefault();
                // Without such a label, the name minus Txt or Cmb is used; a label's text has any
                // trailing colon removed.
                string title = label == null ? edit.Name.Replace("Txt", "").Replace("Cmb", "") : label.Text.Trim().TrimEnd(':');
                if (edit.Name == "TxtAdet") title = form.GetType().Name.Contains("Sorgulama") ? "Sayfadaki Kayıt Sayısı" : "Adet";
                // The caption shows the same format that TarihDogrula checks.
                if (edit.Name == "TxtTarih" || edit.Name == "TxtGercekIslemTarihi") title = "İşlem Tarihi • yyyy-AA-gg";
                var cell = new Panel { Dock = DockStyle.Fill, Margin = new Padding(5, 2, 5, 4) };
                edit.Visible = true;
                edit.Dock = DockStyle.None;
                edit.Anchor = AnchorStyles.Top | AnchorStyles.Left;
                // All editors share one static Font instance.
                edit.Properties.Appearance.Font = alanYaziTipi;
                Control shell;
                var te = edit as TextEdit;
                // TextEdit controls are wrapped in TalmeNoTasarim.Alan; other editors are moved
                // into a plain 38 px panel and fill it.
                if (te != null)
                {
                    shell = new TalmeNoTasarim.Alan(te) { Dock = DockStyle.Bottom, Height = 38, Padding = new Padding(10, 5, 10, 5) };
                }
                else
                {
                    shell = new Panel { Dock = DockStyle.Bottom, Height = 38 };
                    edit.Parent = shell;
                    edit.Dock = DockStyle.Fill;
                }
                cell.Controls.Add(shell);
                cell.Controls.Add(new Label { Text = title, Dock = DockStyle.Top, Height = 22, ForeColor = Color.FromArgb(97, 115, 139), Font = new Font("Segoe UI", 8.5F) });
                // Cells fill row by row: editor i goes to column i % columns and row i / columns.
                fields.Controls.Add(cell, i % columns, i / columns);
            }
            // Grids move into the body and fill the space that the docked strips leave.
            foreach (var g in o.OfType<GridControl>())
            {
                g.Parent = body;
                g.Dock = DockStyle.Fill;
                var v = g.MainView as GridView;
                if (v != null)
                {
                    v.OptionsBehavior.Editable = false;
                    v.OptionsView.ColumnAutoWidth = true;
                    v.OptionsView.ShowGroupPanel = false;
                    v.OptionsView.ShowAutoFilterRow = false;
                    TalmeNoTasarim.PremiumListe(form, g, v);
                }
            }
            // Only this exact form type name gets the result cards.
            if (form.GetType().Name == "FrmUrunBildirimSorgulama") UrunSonuclari(body, o);
            // Only the first label carrying one of these names becomes the bottom status line.
            var message = o.OfType<LabelControl>().FirstOrDefault(c => new[] { "LblMesaj", "LabMet", "LabDurum", "lblİptal" }.Contains(c.Name));
            if (message != null)
            {
                message.AutoSizeMode = LabelAutoSizeMode.Vertical;
                message.Dock = DockStyle.Bottom;
                message.Height = 42;
                message.Appearance.ForeColor = Color.FromArgb(97, 115, 139);
                message.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
                body.Controls.Add(message);
            }
            // WinForms docks from the last-added child back to the first, so adding the fill grid
            // first and tools last puts the button strip at the very top, the field table beneath
            // it and the message at the bottom.
            body.Controls.Add(fields);
            body.Controls.Add(tools);
            // Controls already moved into the new panels no longer have the form as parent, so
            // only the unused originals are hidden.
            foreach (Control c in all) if (c.Parent == form) c.Visible = false;
            form.Controls.Add(body);
            body.BringToFront();
            form.MinimumSize = new Size(480, 320);
            form.Size = new Size(1120, 760);
        }
        private static readonly Font alanYaziTipi = new Font("Segoe UI", 9.5F);

        private static void UrunSonuclari(Panel body, Control[] all)
        {
            // names and labels are parallel arrays: entry i pairs labelControl{names[i]} with
            // caption labels[i], so both must keep the same length.
            int[] names = { 13, 14, 15, 16, 17, 18, 19, 20, 21, 22, 23, 25 };
            string[] labels = { "Ürün No", "Üretici Firma", "Marka", "Versiyon / Model", "Ürün Adı", "Katalog No", "GMDN", "SUT Kodu", "Durum Tarihi", "Kayıt Durumu", "Takip Durumu", "İçerik Sayısı" };
            var panel = new Panel { Dock = DockStyle.Fill, AutoScroll = true, Padding = new Padding(0, 12, 0, 0) };
            var grid = new TableLayoutPanel { Dock = DockStyle.Top, ColumnCount = 3, RowCount = 4, Height = 400, BackColor = TalmeNoTasarim.Zemin };
            for (int c = 0; c < 3; c++) grid.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F / 3));
            for (int r = 0; r < 4; r++) grid.RowStyles.Add(new RowStyle(SizeType.Absolute, 100));
            for (int i = 0; i < names.Length; i++)
            {
                // Single throws when no control or more than one control has the name, so every
                // listed label must exist exactly once.
                var label = (LabelControl)all.Single(c => c.Name == "labelControl" + names[i]);
                label.AutoSizeMode = LabelAutoSizeMode.Vertical;
                label.Dock = DockStyle.Fill;
                label.Visible = true;
                label.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                label.Appearance.Font = new Font("Segoe UI", 10F, FontStyle.Bold);
                label.Appearance.ForeColor = TalmeNoTasarim.Lacivert;
                label.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
                label.Appearance.BackColor = Color.White;
                label.Appearance.Options.UseBackColor = true;
                var card = new TalmeNoTasarim.Kart { Dock = DockStyle.Fill, Margin = new Padding(0, 0, 12, 12), Padding = new Padding(14, 10, 14, 10) };
                card.Controls.Add(label);
                card.Controls.Add(new Label { Text = labels[i], Dock = DockStyle.Top, Height = 24, ForeColor = Color.FromArgb(97, 115, 139), BackColor = Color.White });
                // Twelve cards fill the 3 x 4 table row by row, so i = 4 lands in column 1, row 1;
                // the four 100 px rows match the 400 px height.
                grid.Controls.Add(card, i % 3, i / 3);
            }
            panel.Controls.Add(grid);
            body.Controls.Add(panel);
        }
    }
}
