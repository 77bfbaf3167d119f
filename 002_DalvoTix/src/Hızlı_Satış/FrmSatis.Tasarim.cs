/*
 * Builds the quick-sale form at run time: the constructor opens a data context, loads warehouses
 * and cash registers, and binds the cart grid and payment grid to that context's tracked rows.
 * SatisTasarimi then moves the designer-made controls into a new layout: a toolbar on top, barcode
 * entry, cart or payment list and quick-product tabs on the left, and a right column with totals,
 * payment buttons and customer/receipt fields. The split-payment check box drives which controls
 * are shown and how tall the payment area is. The context lives as long as the form and is
 * disposed with it.
 */
using System;
using System.Data.Entity;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using DalvoTix.Context;
using DalvoTix.Data_Access;
using DalvoTix.Tablo;
using DalvoTix.Tools;

namespace DalvoTix.Hızlı_Satış
{
    public partial class FrmSatis : XtraForm
    {
        KasaHareketDAL KasaHareketDal = new KasaHareketDAL();
        CariBakiye entityBakiye = new CariBakiye();
        CariDAL cariDal = new CariDAL();
        Fis fisentity = new Fis();

        /// <summary>
        /// Chains to the internal constructor with no SQL logger and no clock, so the time source
        /// falls back to DateTime.Now.
        /// </summary>
        public FrmSatis() : this(null, null)
        {
        }

        /// <summary>
        /// The order matters: the context must exist before the grids are bound to it,
        /// InitializeComponent must create the controls before anything touches them, and
        /// SatisTasarimi runs last because it re-parents controls the earlier steps have already
        /// set up.
        /// </summary>
        internal FrmSatis(Action<string> sqlLogger, Func<DateTime> saat = null)
        {
            // Keeps the current time behind a delegate so a caller can pass a fixed clock; a null
            // argument means the real system time.
            simdi = saat ?? (() => DateTime.Now);
            context = InvoiceScreenConnection.Open();
            InitializeComponent();
            GorunumTool.Hazirla(this);
            if (sqlLogger != null) context.Database.Log = sqlLogger;
            // Load fills each set's Local collection, so these rows are available in memory
            // without a query on every lookup.
            context.Depolar.Load();
            context.Kasalar.Load();
            // ToBindingList keeps the grid and the context's tracked rows in step: rows added to
            // or removed from the context appear in the grid, and grid edits reach the tracked
            // entities.
            gridControl1.DataSource = context.StokHareketleri.Local.ToBindingList();
            gridControl3.DataSource = context.KasaHareketleri.Local.ToBindingList();
            ButonlariYukle();
            // Any change to the date editor's value clears tarihOtomatik; the handler is attached
            // before GuncelFisTarihiniAyarla runs.
            CmbTarih.EditValueChanged += (s, e) => tarihOtomatik = false;
            GuncelFisTarihiniAyarla();
            SatisTasarimi();
            // Ties the context's lifetime to the form, so the connection is released when the form
            // is disposed.
            Disposed += (s, e) => context.Dispose();
        }

        /// <summary>
        /// SuspendLayout and ResumeLayout(true) at either end batch all the re-parenting and
        /// docking below into a single layout pass.
        /// </summary>
        void SatisTasarimi()
        {
            SuspendLayout();
            Text = "Hızlı Satış";
            BackColor = TalmeNoTasarim.Zemin;
            Font = new Font("Segoe UI", 9F);
            LookAndFeel.UseDefaultLookAndFeel = false;
            LookAndFeel.SetSkinStyle("Office 2016 White");

            Panel shell = new Panel { Dock = DockStyle.Fill, Padding = new Padding(20, 10, 20, 14), BackColor = BackColor };
            FlowLayoutPanel actions = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 46, WrapContents = true };
            SimpleButton basket = new SimpleButton { Name = "SatisSepet", Text = "Sepet" };
            // The payments page can only be opened in split-payment mode; the CheckedChanged
            // handler further down keeps Enabled in step with the check box.
            SimpleButton payments = new SimpleButton { Name = "SatisOdemeler", Text = "Ödemeler", Enabled = ChkOdemeBol.Checked };
            // Both tab buttons are repainted on either click so each shows the newly selected
            // page.
            basket.Click += (s, e) => { navigationFrame1.SelectedPage = NavSatis; basket.Invalidate(); payments.Invalidate(); };
            payments.Click += (s, e) => { navigationFrame1.SelectedPage = NavOdeme; basket.Invalidate(); payments.Invalidate(); };
            BtnRecsizUtsBildir.Text = "Reçetesiz ÜTS";
            BtnRecUtsBildir.Text = "Reçeteli ÜTS";
            BtnUtsBildir.Text = "Firma ÜTS";
            foreach (SimpleButton button in new[] { BtnYeniFis, BtnCariKarti, basket, payments, BtnRecsizUtsBildir, BtnRecUtsBildir, BtnUtsBildir })
            {
                button.Anchor = AnchorStyles.Top | AnchorStyles.Left;
                // Width is the measured text plus 48 px, with a floor of 100: text measuring 30 px
                // gives 78, so the button is 100 wide, while 70 px of text gives 118.
                button.Size = new Size(Math.Max(100, TextRenderer.MeasureText(button.Text, Font).Width + 48), 36);
                button.Margin = new Padding(0, 2, 6, 6);
                TalmeNoTasarim.YumusakDugme(button);
                actions.Controls.Add(button);
            }
            // Because the toolbar wraps, its height is recomputed from the lowest button: one row
            // gives a bottom of 2 + 36 = 38, plus a 6 margin plus 2, which is 46; a second row
            // gives 46 + 36 + 6 + 2 = 90.
            actions.Resize += (s, e) => { actions.PerformLayout(); actions.Height = actions.Controls.Cast<Control>().Max(x => x.Bottom + x.Margin.Bottom) + 2; };

            Panel right = new Panel { Name = "SatisSagPanel", Dock = DockStyle.Right, Width = 326, Padding = new Padding(12, 0, 0, 0) };
            Panel left = new Panel { Dock = DockStyle.Fill };
            // Three columns: a fixed 98 px for quantity, the rest for the barcode, and a fixed 126
            // px for the stock picker button.
            TableLayoutPanel search = new TableLayoutPanel { Dock = DockStyle.Top, Height = 68, ColumnCount = 3, RowCount = 1 };
            search.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 98F));
            search.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            search.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 126F));
            search.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            txtMiktar.Properties.Appearance.Font = new Font("Segoe UI", 10F);
            txtBarkod.Properties.Appearance.Font = new Font("Segoe UI", 10F);
            txtBarkod.Properties.NullValuePrompt = "Barkod okutun veya yazıp Enter'a basın";
            txtBarkod.Properties.NullValuePromptShowForEmptyValue = true;
            search.Controls.Add(SatisAlan(txtMiktar, "Miktar"), 0, 0);
            search.Controls.Add(SatisAlan(txtBarkod, "Barkod"), 1, 0);
            txtStokSec.Size = new Size(120, 36);
            txtStokSec.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            txtStokSec.Margin = new Padding(0, 22, 0, 8);
            TalmeNoTasarim.YumusakDugme(txtStokSec);
            search.Controls.Add(txtStokSec, 2, 0);

            // The quick-product strip is shown only if the tab control already has pages when this
            // runs.
            Panel fastProducts = new Panel { Name = "SatisHizliUrunler", Dock = DockStyle.Bottom, Height = 150, Padding = new Padding(0, 10, 0, 0), Visible = xtraTabControl1.TabPages.Count > 0 };
            xtraTabControl1.Parent = fastProducts;
            xtraTabControl1.Dock = DockStyle.Fill;
            xtraTabControl1.AppearancePage.Header.Font = new Font("Segoe UI", 9F);
            // Every quick-product button gets the same fixed 142×48 size, so long names may be
            // clipped; the tooltip repeats the full text.
            foreach (XtraTabPage page in xtraTabControl1.TabPages)
                foreach (FlowLayoutPanel panel in page.Controls.OfType<FlowLayoutPanel>())
                {
                    panel.AutoScroll = true;
                    panel.BackColor = BackColor;
                    foreach (SimpleButton button in panel.Controls.OfType<SimpleButton>())
                    {
                        button.AutoSize = false;
                        button.Size = new Size(142, 48);
                        button.Margin = new Padding(4);
                        button.ToolTip = button.Text;
                        TalmeNoTasarim.YumusakDugme(button);
                    }
                }
            // The grids move into the navigation frame's pages, and the group boxes that held them
            // before are hidden.
            navigationFrame1.Parent = left;
            navigationFrame1.Dock = DockStyle.Fill;
            gridControl1.Parent = NavSatis;
            gridControl1.Dock = DockStyle.Fill;
            groupControl5.Visible = false;
            gridControl3.Parent = NavOdeme;
            gridControl3.Dock = DockStyle.Fill;
            groupControl6.Visible = grpToplamlar.Visible = false;
            // Docked siblings are laid out in reverse order of adding, so the later-added search
            // row takes the top edge first, the strip takes the bottom, and the navigation frame,
            // added to this panel first, fills what is left.
            left.Controls.Add(fastProducts);
            left.Controls.Add(search);

            TalmeNoTasarim.Kart totals = new TalmeNoTasarim.Kart { Name = "SatisToplamKarti", Dock = DockStyle.Top, Height = 226, Padding = new Padding(18, 16, 18, 18) };
            TableLayoutPanel amounts = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, RowCount = 3 };
            amounts.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            amounts.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            // values and labels are parallel arrays; entry i goes to column i % 2, row i / 2, so
            // KDV (i = 3) sits at column 1, row 1 and Kalan (i = 5) at column 1, row 2.
            CalcEdit[] values = { txtGenelToplam, txtindirimToplami, txtKdvToplam, TxtKdvToplamlar, txtOdenenTutar, txtOdenmesiGereken };
            string[] labels = { "Genel Toplam", "İndirim", "KDV Hariç", "KDV", "Ödenen", "Kalan" };
            for (int row = 0; row < 3; row++) amounts.RowStyles.Add(new RowStyle(SizeType.Percent, 100F / 3F));
            for (int i = 0; i < values.Length; i++)
            {
                // Shows each total with Turkish grouping and two decimals, e.g. 1234.5 as
                // "1.234,50"; a null value is shown as 0,00.
                values[i].CustomDisplayText += (sender, args) => args.DisplayText = Convert.ToDecimal(args.Value ?? 0m).ToString("N2", new System.Globalization.CultureInfo("tr-TR"));
                // The totals are display-only; users do not type into them.
                values[i].Properties.ReadOnly = true;
                values[i].Properties.Appearance.ForeColor = TalmeNoTasarim.Lacivert;
                values[i].Properties.Appearance.Options.UseForeColor = true;
                values[i].Properties.Mask.Culture = new System.Globalization.CultureInfo("tr-TR");
                values[i].Properties.Mask.EditMask = "n2";
                values[i].Properties.Mask.UseMaskAsDisplayFormat = true;
                // Genel Toplam (i = 0) and Kalan (i = 5) get the larger 11 pt font.
                values[i].Properties.Appearance.Font = new Font("Segoe UI", i == 0 || i == 5 ? 11F : 9.5F, FontStyle.Bold);
                values[i].Properties.DisplayFormat.FormatType = FormatType.Numeric;
                values[i].Properties.DisplayFormat.FormatString = "n2";
                amounts.Controls.Add(SatisAlan(values[i], labels[i]), i % 2, i / 2);
            }
            totals.Controls.Add(amounts);

            Panel pay = new Panel { Name = "SatisOdemeAlani", Dock = DockStyle.Bottom, Height = 204, Padding = new Padding(0, 8, 0, 0) };
            ChkOdemeBol.Text = "Parçalı Ödeme"; ChkOdemeBol.Dock = DockStyle.Top; ChkOdemeBol.Height = 34;
            TalmeNoTasarim.YumusakDugme(ChkOdemeBol, false, false, () => ChkOdemeBol.Checked);
            flowOdemeTurleri.Parent = pay; flowOdemeTurleri.Dock = DockStyle.Fill; flowOdemeTurleri.AutoScroll = true; flowOdemeTurleri.WrapContents = true;
            // Payment-type buttons are matched by control Name, so the two open-account buttons
            // get shorter captions; the tooltip keeps the text they had before the change.
            foreach (SimpleButton button in flowOdemeTurleri.Controls.OfType<SimpleButton>())
            {
                button.ToolTip = button.Text;
                if (button.Name == "AcikHesapBorclanma") button.Text = "Borçlandır";
                if (button.Name == "AcikHesapKapat") button.Text = "Hesap Kapat";
                button.Size = new Size(140, 36); button.Margin = new Padding(2, 3, 4, 3);
                TalmeNoTasarim.YumusakDugme(button);
            }
            BtnislemiBitir.Text = "Satışı Tamamla";
            // The finish button only appears in split-payment mode.
            BtnislemiBitir.Dock = DockStyle.Bottom; BtnislemiBitir.Height = 38; BtnislemiBitir.Visible = ChkOdemeBol.Checked;
            TalmeNoTasarim.YumusakDugme(BtnislemiBitir, true);
            // With the reverse-order docking, the caption label ends up topmost, the check box
            // sits under it, the finish button takes the bottom, and the payment-type buttons fill
            // the middle.
            pay.Controls.Add(BtnislemiBitir); pay.Controls.Add(ChkOdemeBol);
            pay.Controls.Add(new Label { Text = "Ödeme / Satışı Tamamla", Dock = DockStyle.Top, Height = 22, ForeColor = TalmeNoTasarim.Lacivert });
            // Switching split mode on adds 38 px (204 to 242), the exact height of the finish
            // button, so the payment buttons keep their space.
            ChkOdemeBol.CheckedChanged += (s, e) => { BtnislemiBitir.Visible = ChkOdemeBol.Checked; pay.Height = ChkOdemeBol.Checked ? 242 : 204; payments.Enabled = ChkOdemeBol.Checked; basket.Invalidate(); payments.Invalidate(); };

            Panel customer = new Panel { Name = "SatisFisCariBilgileri", Dock = DockStyle.Fill, AutoScroll = true, Padding = new Padding(8, 8, 8, 0) };
            FlowLayoutPanel stack = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true, FlowDirection = FlowDirection.TopDown, WrapContents = false };
            // fields and captions are parallel arrays and must stay the same length and order.
            TextEdit[] fields = { LblCariKodu, LblCariAdi, TxtCariSoyadi, TxtFaturaUnvani, TxtVergiNo, TxtUtsNo, TxtFisKodu, TxtBelgeNo, CmbTarih };
            string[] captions = { "Cari Kodu / Seç", "Cari Adı", "Cari Soyadı", "Fatura Ünvanı", "Vergi / T.C. No", "ÜTS No", "Fiş Kodu", "Belge No", "Tarih ve Saat" };
            for (int i = 0; i < fields.Length; i++)
            {
                fields[i].Properties.Appearance.Font = new Font("Segoe UI", 9F);
                Control item = SatisAlan(fields[i], captions[i]);
                // Inside the flow stack, Dock = Fill from SatisAlan has no effect, so each field
                // needs an explicit size.
                item.Width = 278; item.Height = 62;
                stack.Controls.Add(item);
            }
            Panel note = new Panel { Width = 278, Height = 92 };
            TxtAciklama.Parent = note; TxtAciklama.Dock = DockStyle.Fill; TxtAciklama.Properties.Appearance.Font = new Font("Segoe UI", 9F);
            note.Controls.Add(new Label { Text = "Açıklama", Dock = DockStyle.Top, Height = 22, ForeColor = TalmeNoTasarim.Lacivert });
            stack.Controls.Add(note);
            // Each balance row puts the value label (158 px) on the right and the caption (116 px)
            // on the left, which fits in the 278 px row.
            foreach (Tuple<LabelControl, string> item in new[] { Tuple.Create(lblBorc, "Cari Borç"), Tuple.Create(lblAlacak, "Cari Alacak"), Tuple.Create(lblBakiye, "Cari Bakiye") })
            {
                Panel row = new Panel { Width = 278, Height = 32 };
                item.Item1.Dock = DockStyle.Right; item.Item1.AutoSizeMode = LabelAutoSizeMode.Horizontal; item.Item1.Width = 158; item.Item1.Appearance.Font = new Font("Segoe UI", 9F);
                row.Controls.Add(item.Item1);
                row.Controls.Add(new Label { Text = item.Item2, Dock = DockStyle.Left, Width = 116, ForeColor = TalmeNoTasarim.Lacivert });
                stack.Controls.Add(row);
            }
            customer.Controls.Add(stack);

            right.Controls.Add(customer);
            right.Controls.Add(pay);
            right.Controls.Add(totals);
            shell.Controls.Add(left);
            shell.Controls.Add(right);
            shell.Controls.Add(actions);
            groupControl1.Visible = groupControl2.Visible = groupControl3.Visible = groupControl4.Visible = false;
            Controls.Add(shell);
            // BringToFront puts the new shell at the front of the form, so it is docked last and
            // covers any controls left from the original design.
            shell.BringToFront();
            gridControl1.UseEmbeddedNavigator = false;
            gridControl3.UseEmbeddedNavigator = false;
            // ForceInitialize makes the grids create their columns now, before the column settings
            // below touch them.
            gridControl1.ForceInitialize();
            gridControl3.ForceInitialize();
            foreach (GridView view in new[] { gridView1, gridView3 })
            {
                view.OptionsView.ColumnAutoWidth = true;
                view.OptionsView.ShowGroupPanel = false;
                view.OptionsView.ShowAutoFilterRow = false;
                view.OptionsView.ShowFooter = false;
            }
            // Every cart column is hidden first, so only the columns listed below are shown.
            foreach (GridColumn column in gridView1.Columns) column.Visible = false;
            GridColumn[] cartColumns = { colStokKodu, colStokAdi, colMiktar, colBirimFiyati, colKdv, colIndirimOrani, colToplamTutar, colSil };
            int[] cartWidths = { 80, 160, 60, 90, 45, 70, 100, 42 };
            int[] cartMinimums = { 85, 120, 40, 70, 35, 50, 75, 36 };
            for (int i = 0; i < cartColumns.Length; i++)
            {
                cartColumns[i].Visible = true; cartColumns[i].VisibleIndex = i; cartColumns[i].Width = cartWidths[i]; cartColumns[i].MinWidth = cartMinimums[i];
            }
            // A second pass sets the order again once every cart column is visible, so the final
            // left-to-right order matches the array.
            for (int i = 0; i < cartColumns.Length; i++) cartColumns[i].VisibleIndex = i;
            colBirimFiyati.Caption = "Fiyat"; colIndirimOrani.Caption = "İndirim %"; colToplamTutar.Caption = "Toplam"; colKdv.Caption = "KDV";
            foreach (GridColumn column in gridView3.Columns) column.Visible = false;
            GridColumn[] paymentColumns = { colKasaAdi, colOdemeTuruAdi, colTutar, colKasaSil };
            for (int i = 0; i < paymentColumns.Length; i++)
            {
                // Payment widths are 220, 220, 140 and 50 for register, payment type, amount and
                // delete.
                paymentColumns[i].Visible = true; paymentColumns[i].VisibleIndex = i; paymentColumns[i].Width = i < 2 ? 220 : i == 2 ? 140 : 50;
            }
            for (int i = 0; i < paymentColumns.Length; i++) paymentColumns[i].VisibleIndex = i;
            TalmeNoTasarim.PremiumListe(this, gridControl1, gridView1);
            TalmeNoTasarim.PremiumListe(this, gridControl3, gridView3);
            // Focus goes to the barcode box each time the form is shown, so scanning can start at
            // once.
            Shown += (s, e) => txtBarkod.Focus();
            ResumeLayout(true);
        }

        /// <summary>
        /// Wraps an editor with a caption: a 20 px label on top and the editor, 36 px tall, at the
        /// bottom of a 62 px panel. Dock = Fill lets it fill a TableLayoutPanel cell, and the
        /// margin spaces neighbouring cells.
        /// </summary>
        Panel SatisAlan(TextEdit edit, string caption)
        {
            return new Panel { Dock = DockStyle.Fill, Margin = new Padding(0, 0, 8, 6), Height = 62, Controls = {
                new TalmeNoTasarim.Alan(edit) { Dock = DockStyle.Bottom, Height = 36 },
                new Label { Text = caption, Dock = DockStyle.Top, Height = 20, ForeColor = TalmeNoTasarim.Lacivert, Font = new Font("Segoe UI", 8.5F) }
            }};
        }
    }
}
