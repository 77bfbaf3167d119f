/*
 * Opens one account's movements screen. ListeYuklemeTool.ListeEkrani builds the main list, hands
 * back its surface through yuzey and runs the loader, whose tuple Goster unpacks into the three
 * grids and the fields cari and veri. The constructor then docks a two-card summary strip under
 * the list for the per-type and grand-total grids. BtnYazdir_Click reads those fields, so printing
 * works only after a load has set them.
 */
using System;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using DalvoTix.Context;
using DalvoTix.Data_Access;
using DalvoTix.Tablo;
using DalvoTix.Tools;

namespace DalvoTix.Cariler
{
    /// <summary>
    /// One account's vouchers with a running balance, their totals per voucher type and the grand
    /// totals. Yazdır previews the statement report for the rows the list shows.
    /// </summary>
    public partial class FrmCariHareket : DevExpress.XtraEditors.XtraForm
    {
        private readonly Panel yuzey;
        private Cari cari;
        private CariDAL.CariHareketVerisi veri;

        public FrmCariHareket(int cariId)
        {
            InitializeComponent();
            GorunumTool.Hazirla(this);
            ListeYuklemeTool.ListeEkrani(this, "Cari Hareketleri", gridControl1, gridView1,
                new SimpleButton[] { BtnYazdir, BtnGuncelle, dropDownButton1, BtnKapat }, "FisTuru;FisKodu;BelgeNo;FaturaNo;Aciklama", () =>
                {
                    // Both reads share one context that is disposed when the loader returns, and
                    // SingleOrDefault yields null when no account has this id.
                    using (var ctx = new MedContext())
                        return Tuple.Create(ctx.Cariler.AsNoTracking().SingleOrDefault(x => x.Id == cariId),
                            new CariDAL().CariHareketleriniOku(ctx, cariId));
                }, out yuzey, busy => BtnGuncelle.Enabled = BtnYazdir.Enabled = !busy, BtnGuncelle, dropDownButton1, Goster);
            // With a 1000-pixel-wide strip the per-type card gets 620 pixels and the totals card
            // 380.
            var ozet = new TableLayoutPanel { Dock = DockStyle.Bottom, Height = 180, ColumnCount = 2, RowCount = 1, Padding = new Padding(0, 10, 0, 0) };
            ozet.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 62));
            ozet.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 38));
            foreach (var grid in new[] { gridControl2, gridControl3 })
            {
                var kart = new TalmeNoTasarim.Kart { Dock = DockStyle.Fill, Padding = new Padding(8), Margin = new Padding(0, 0, 8, 0) };
                grid.Dock = DockStyle.Fill;
                kart.Controls.Add(grid);
                // Both MainViews are GridViews in the designer, which this cast relies on.
                TalmeNoTasarim.PremiumListe(this, grid, (DevExpress.XtraGrid.Views.Grid.GridView)grid.MainView);
                ozet.Controls.Add(kart);
            }
            yuzey.Controls.Add(ozet);
        }

        private void Goster(object data)
        {
            // The cast must match the tuple the loader in the constructor returns.
            var sonuc = (Tuple<Cari, CariDAL.CariHareketVerisi>)data;
            cari = sonuc.Item1;
            veri = sonuc.Item2;
            gridControl1.DataSource = veri.Satirlar;
            gridControl2.DataSource = veri.FisOzetleri;
            gridControl3.DataSource = veri.GenelToplamlar;
            // A missing account leaves the heading unchanged and cari null, which makes Yazdır
            // refuse.
            if (cari != null)
                yuzey.Controls["DepoListeBasligi"].Text = "Cari Hareketleri • " + cari.CariKodu + " " + cari.CariAdi + " " + cari.CariSoyadi;
        }

        private void BtnYazdir_Click(object sender, EventArgs e)
        {
            if (cari == null || veri == null)
            {
                OrtakMesaj.Hata("Cari kartı bulunamadı. Listeyi yenileyiniz.");
                return;
            }
            // The statement follows the list as shown: a search or column filter prints only the
            // matching rows, marked as filtered, with the account's whole balance beside them.
            var satirlar = Enumerable.Range(0, gridView1.DataRowCount)
                .Select(h => (CariDAL.CariHareketSatiri)gridView1.GetRow(h)).ToList();
            // Only row counts are compared: 40 loaded rows with 12 visible gives filtreli true.
            bool filtreli = satirlar.Count != veri.Satirlar.Count;
            // Single demands exactly one grand-total row labelled Bakiye and throws otherwise.
            decimal bakiye = veri.GenelToplamlar.Single(x => x.Bilgi == "Bakiye").Tutar;
            // The preview dialog is modal; the report and print tool are disposed once it closes.
            using (var rapor = new Raporlar.FrmCariHareket(cari, satirlar, filtreli, bakiye))
            using (var yazdir = new ReportPrintTool(rapor))
                yazdir.ShowPreviewDialog();
        }

        private void BtnKapat_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
