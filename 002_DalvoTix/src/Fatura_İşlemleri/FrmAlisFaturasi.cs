/*
 * A WinForms purchase-invoice editor that either loads an existing Fis by its code or starts a new
 * one, all within one MedContext opened for the form's lifetime. Stock rows and cash rows are
 * loaded into that context's Local caches, and the two grids are bound to those caches, so rows
 * added to the context appear in the grids. Header editors are bound straight to the fisentity
 * instance, and each payment-type button adds a cash movement for the amount still owed. Totals
 * are read back from grid column summaries, so Toplamlar must run before OdenenTutarGuncelle,
 * because the latter uses the grand total the former sets.
 */
using DevExpress.XtraEditors;
using DalvoTix.Tablo;
using DalvoTix.Tools;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;
using DalvoTix.Data_Access;

namespace DalvoTix.Fatura_İşlemleri
{
    public partial class FrmAlisFaturasi : XtraForm
    {
        /// <summary>
        /// Shared by every method here; the grids bind to its Local collections, so anything
        /// tracked by it is what the form shows and edits.
        /// </summary>
        readonly Context.MedContext context;
        CariDAL cariDal = new CariDAL();
        /// <summary>
        /// Replaced by the loaded record when a document code is given. The bindings attach to
        /// whichever instance is held when DataBindings runs, so the field must not be reassigned
        /// after that.
        /// </summary>
        Fis fisentity = new Fis();
        CariBakiye entityBakiye = new CariBakiye();
        Random rastgele = new Random();
        /// <summary>
        /// Inside the constructor the parameter of the same name hides this field; the field is set
        /// from the loaded document near the end of the constructor and later read when payments
        /// are added.
        /// </summary>
        int? cariId=null;
        const int BUTTON_WIDTH = 98, BUTTON_HEIGHT = 37, PRINT_MARGIN = 50;
        AlisUblBelgesi ublTaslak;
        StokHareket[] ublHareketleri;
        SimpleButton btnUblAktar;

        private System.ComponentModel.IContainer components;
        private LabelControl LblBaslik;
        private GroupControl GrupMenu;
        private SimpleButton BtnKapat;
        private SimpleButton BtnBelgeOlustur;
        private SimpleButton BtnKaydet;
        private GroupControl groupControl1;
        public TextEdit TxtBelgeNo;
        private LabelControl labelControl2;
        private LabelControl labelControl3;
        public DateEdit CmbTarih;
        public TextEdit TxtFisKodu;
        private LabelControl labelControl5;
        public TextEdit TxtFisTuru;
        private LabelControl labelControl6;
        private TextEdit TxtCariSoyadi;
        private TextEdit LblCariAdi;
        private ButtonEdit LblCariKodu;
        private TextEdit TxtFaturaUnvani;
        private LabelControl labelControl22;
        private LabelControl labelControl4;
        private LabelControl labelControl21;
        private LabelControl labelControl20;
        private LabelControl labelControl11;
        private CalcEdit TxtGenelToplam;
        private TextEdit TxtVergiNo;
        private TextEdit Txtİlce;
        private TextEdit Txtİl;
        private LabelControl labelControl7;
        private TextEdit TxtVergiDaire;
        private LabelControl labelControl1;
        private LabelControl labelControl8;
        private LabelControl labelControl9;
        private LabelControl labelControl15;
        private MemoEdit TxtAdres;
        private DevExpress.XtraBars.Navigation.TabPane tabPane1;
        private DevExpress.XtraBars.Navigation.TabNavigationPage NavSatisEkrani;
        private DevExpress.XtraBars.Navigation.TabNavigationPage NavOdemeEkrani;
        private GroupControl groupControl6;
        private GroupControl groupControl3;
        private FlowLayoutPanel flowOdemeTurleri;
        private GroupControl groupControl2;
        private SimpleButton TxtStokSec;
        private TextEdit TxtBarkod;
        private LabelControl labelControl12;
        private CalcEdit TxtMiktar;
        private GroupControl groupControl4;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colStokAdi;
        private DevExpress.XtraGrid.Columns.GridColumn colStokKodu;
        private DevExpress.XtraGrid.Columns.GridColumn colDepoKodu;
        private DevExpress.XtraGrid.Columns.GridColumn colDepoAdi;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit RepDepo;
        private DevExpress.XtraGrid.Columns.GridColumn colBarkod;
        private DevExpress.XtraGrid.Columns.GridColumn colBirimi;
        private DevExpress.XtraGrid.Columns.GridColumn colMiktar;
        private DevExpress.XtraGrid.Columns.GridColumn colBirimFiyati;
        private DevExpress.XtraGrid.Columns.GridColumn colKdv;
        private DevExpress.XtraGrid.Columns.GridColumn colKdvTutar;
        private DevExpress.XtraGrid.Columns.GridColumn colSil;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit RepSil;
        private DevExpress.XtraGrid.Columns.GridColumn colIndirimTutari;
        private DevExpress.XtraGrid.Columns.GridColumn colIndirimOrani;
        private DevExpress.XtraGrid.Columns.GridColumn colStokId;
        private DevExpress.XtraGrid.Columns.GridColumn colDepoId;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn colId1;
        private DevExpress.XtraGrid.Columns.GridColumn colFisKodu1;
        private DevExpress.XtraGrid.Columns.GridColumn colHareket1;
        private DevExpress.XtraGrid.Columns.GridColumn colKasaKodu;
        private DevExpress.XtraGrid.Columns.GridColumn colKasaAdi;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit RepoKasa;
        private DevExpress.XtraGrid.Columns.GridColumn colOdemeTuruKodu;
        private DevExpress.XtraGrid.Columns.GridColumn colOdemeTuruAdi;
        private DevExpress.XtraGrid.Columns.GridColumn colCariKodu;
        private DevExpress.XtraGrid.Columns.GridColumn colCariAdi;
        private DevExpress.XtraGrid.Columns.GridColumn colTarih1;
        private DevExpress.XtraGrid.Columns.GridColumn colTutar;
        private DevExpress.XtraGrid.Columns.GridColumn colAciklama1;
        private DevExpress.XtraGrid.Columns.GridColumn colKasaSil;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit RepoKasaSil;
        private DevExpress.XtraGrid.Columns.GridColumn colKasaId;
        private DevExpress.XtraGrid.Columns.GridColumn colOdemeTuruId;
        private GroupControl groupControl5;
        private LabelControl labelControl10;
        private CalcEdit TxtindirimToplami;
        private CalcEdit TxtOdenenTutar;
        private LabelControl labelControl13;
        private CalcEdit TxtOdenmesiGereken;
        private LabelControl labelControl14;
        private CalcEdit TxtKdvToplamlar;
        private LabelControl labelControl17;
        private CalcEdit TxtKdvHaric;
        private LabelControl labelControl16;
        private SimpleButton BtnCariKarti;
        private SimpleButton BtnStokKarti;
        private LabelControl lblBakiye;
        private LabelControl labelControl23;
        private LabelControl lblBorc;
        private LabelControl labelControl19;
        private LabelControl lblAlacak;
        private LabelControl labelControl18;
        private DevExpress.XtraGrid.Columns.GridColumn colToplamTutar;
        private DevExpress.XtraGrid.Columns.GridColumn colKdvHesap;
        private SimpleButton BtnCariGonder;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem yazdırToolStripMenuItem;

        public FrmAlisFaturasi(string fisKodu = null, string fisTuru = null,int? cariId=null)
        {
            // The context is opened before the designer code and before the price-precision setup,
            // which reads its precision value from this context.
            context = InvoiceScreenConnection.Open();
            InitializeComponent();
            GorunumTool.Hazirla(this);
            FaturaEkranTasarim.FiyatHassasiyetiyleHazirla(
                this,
                KdvFiyatDonusumTool.FiyatHassasiyeti(context),
                true);
            // Runs after the constructor finishes, so by then fisentity holds the loaded record;
            // an Id above zero marks a saved document.
            Shown += (s, e) =>
            {
                if (fisentity.Id > 0)
                    BtnBelgeOlustur.Text = "Yeni Alış Faturası";

                AktarimDugmesiniEkle();
            };
            context.Depolar.Load();
            context.Kasalar.Load();

            if (fisKodu != null)
            {
                // SingleOrDefault also throws if two documents share the code. A missing document
                // aborts construction with a message asking the user to refresh the list.
                fisentity = context.Fisler.SingleOrDefault(c => c.FisKodu == fisKodu) ?? throw new InvalidOperationException(
                    "Belge artık mevcut değil. Listeyi yenileyiniz.");

                // Including Stok gives each loaded row its stock record; Load only fills the Local
                // cache that the first grid is bound to below.
                context.StokHareketleri
                    .Include(h => h.Stok)
                    .Where(c => c.FisKodu == fisKodu)
                    .Load();

                // A document with a link code shows the cash rows filed under that linked code
                // rather than its own.
                if (string.IsNullOrEmpty(fisentity.FisBaglantiKodu))
                {
                    context.KasaHareketleri
                      .Where(c => c.FisKodu == fisKodu)
                        .Load();
                }
                else
                {
                    context.KasaHareketleri
                        .Where(c => c.FisKodu == fisentity.FisBaglantiKodu)
                        .Load();
                }

                if (fisentity.CariId != null)
                {
                    LblCariKodu.Text = fisentity.Cari.CariKodu;
                    LblCariAdi.Text = fisentity.Cari.CariAdi;
                    TxtCariSoyadi.Text = fisentity.Cari.CariSoyadi;
                    TxtFaturaUnvani.Text = fisentity.FaturaUnvan;
                    Txtİl.Text = fisentity.il;
                    Txtİlce.Text = fisentity.ilce;
                    TxtVergiDaire.Text = fisentity.VergiDairesi;
                    TxtVergiNo.Text = fisentity.VergiNo;
                    TxtAdres.Text = fisentity.Adres;
                    // The enclosing check rules out a null CariId, so the conversion gets a real
                    // value. The three labels use the current culture's currency format with two
                    // decimals.
                    this.entityBakiye = cariDal.CariBakiyesi(this.context, Convert.ToInt32(this.fisentity.CariId));
                    this.lblAlacak.Text = this.entityBakiye.Alacak.ToString("C2");
                    this.lblBorc.Text = this.entityBakiye.Borc.ToString("C2");
                    this.lblBakiye.Text = this.entityBakiye.Bakiye.ToString("C2");

                }
            }
            else
            {
                // Defaults for a new document; the Fis is not added to the context here.
                fisentity.FisTuru = "Alış Faturası";
                fisentity.Tarih = DateTime.Now;
            }

            // When Aciklama is null, the null-conditional call yields null and the comparison with
            // true is false, so the branch is skipped. The prefix match is ordinal and
            // case-sensitive.
            if (fisentity.Aciklama?.StartsWith("UBL ETTN: ", StringComparison.Ordinal) == true)
                UblIndirimSutununuHazirla();

            // ToBindingList keeps the grid and the Local cache in step in both directions: rows
            // tracked later appear in the grid, and rows removed in the grid leave the cache.
            this.gridControl1.DataSource = context.StokHareketleri.Local.ToBindingList();
            this.gridControl2.DataSource = context.KasaHareketleri.Local.ToBindingList();
            // Must follow the final assignment of fisentity above, because the bindings capture
            // that instance.
            DataBindings();
            ButonlarıYukle();
            // Requires both the UBL prefix and the exact suffix, so a description with only the
            // prefix skips this step.
            if (fisentity.Aciklama?.StartsWith("UBL ETTN: ", StringComparison.Ordinal) == true &&
                fisentity.Aciklama.EndsWith(" · XML tutarları", StringComparison.Ordinal))
                UblKaynakFaturayiAc();
            // Order matters: OdenenTutarGuncelle subtracts from TxtGenelToplam, which Toplamlar
            // fills.
            Toplamlar();
            OdenenTutarGuncelle();
            // For a new document this is null here; a customer passed in through the parameter is
            // handled below.
            this.cariId = fisentity.CariId;

            // Only a new document with a preselected customer takes this branch. AsNoTracking
            // reads the customer without adding it to the context.
            if (fisKodu == null && cariId.HasValue)
            {
                var cari = context.Cariler
                    .AsNoTracking()
                    .SingleOrDefault(x => x.Id == cariId.Value) ?? throw new InvalidOperationException(
                    "Seçilen cari artık mevcut değil.");

                CariBilgileriniDoldur(cari);
            }
        }

        /// <summary>
        /// Each binding writes back on every edit (OnPropertyChanged). Only the date binding
        /// enables formatting, so the editor's EditValue is converted to and from the Tarih
        /// property.
        /// </summary>
        private void DataBindings()
        {
            TxtFisKodu.DataBindings.Add("Text", fisentity, "FisKodu", false, DataSourceUpdateMode.OnPropertyChanged);
            TxtFisTuru.DataBindings.Add("Text", fisentity, "FisTuru", false, DataSourceUpdateMode.OnPropertyChanged);
            CmbTarih.DataBindings.Add("EditValue", fisentity, "Tarih", true, DataSourceUpdateMode.OnPropertyChanged);
            TxtBelgeNo.DataBindings.Add("Text", fisentity, "BelgeNo", false, DataSourceUpdateMode.OnPropertyChanged);

            TxtVergiNo.DataBindings.Add("Text", fisentity, "VergiNo", false, DataSourceUpdateMode.OnPropertyChanged);
            TxtVergiDaire.DataBindings.Add("Text", fisentity, "VergiDairesi", false, DataSourceUpdateMode.OnPropertyChanged);
            Txtİl.DataBindings.Add("Text", fisentity, "Il", false, DataSourceUpdateMode.OnPropertyChanged);
            Txtİlce.DataBindings.Add("Text", fisentity, "Ilce", false, DataSourceUpdateMode.OnPropertyChanged);
            TxtFaturaUnvani.DataBindings.Add("Text", fisentity, "FaturaUnvan", false, DataSourceUpdateMode.OnPropertyChanged);
            TxtAdres.DataBindings.Add("Text", fisentity, "Adres", false, DataSourceUpdateMode.OnPropertyChanged);
        }

        /// <summary>
        /// One button per payment type; Name holds the type code and Tag holds its Id, which
        /// OdemeEkle_Click reads back. AsNoTracking keeps the types out of the shared context.
        /// </summary>
        private void ButonlarıYukle()
        {
            foreach (var item in context.OdemeTurleri
                .AsNoTracking()
                .ToList())
            {
                SimpleButton btn = new SimpleButton()
                {
                    Name = item.OdemeTuruKodu,
                    Tag = item.Id,
                    Text = item.OdemeTuruAdi,
                    Height = BUTTON_HEIGHT,
                    Width = BUTTON_WIDTH
                };
                btn.Click += OdemeEkle_Click;
                flowOdemeTurleri.Controls.Add(btn);
            }
        }

        /// <summary>
        /// UpdateSummary forces the paid-amount summary to be recomputed before it is read.
        /// Example: grand total 1,180 and paid 1,000 leaves 180 to pay.
        /// </summary>
        private void OdenenTutarGuncelle()
        {
            gridView2.UpdateSummary();
            TxtOdenenTutar.Value = Convert.ToDecimal(colTutar.SummaryItem.SummaryValue);
            TxtOdenmesiGereken.Value = TxtGenelToplam.Value - TxtOdenenTutar.Value;
        }

        /// <summary>
        /// Every figure comes from a column summary of the first grid. The VAT-exclusive amount is
        /// derived: a total of 1,180 with 180 VAT gives 1,000.
        /// </summary>
        private void Toplamlar()
        {
            gridView1.UpdateSummary();
            TxtindirimToplami.Value = Convert.ToDecimal(colIndirimTutari.SummaryItem.SummaryValue);
            TxtGenelToplam.Value = Convert.ToDecimal(colToplamTutar.SummaryItem.SummaryValue);
            TxtKdvToplamlar.Value = Convert.ToDecimal(colKdvTutar.SummaryItem.SummaryValue);
            TxtKdvHaric.Value = TxtGenelToplam.Value - TxtKdvToplamlar.Value;
            TxtOdenmesiGereken.Value = TxtGenelToplam.Value - TxtOdenenTutar.Value;
        }

        /// <summary>
        /// Copies each row's unit price onto its tracked Stok as the purchase price without saving.
        /// Returns true only when protection is enabled and at least one changed price was held
        /// back.
        /// </summary>
        bool GuncelleStokAlisFiyatlari()
        {
            var fiyatlar = new Dictionary<Stok, decimal>();
            // Rows are keyed by Stok, so if one stock appears on several rows, the last row's
            // price wins.
            for (int i = 0; i < gridView1.RowCount; i++)
            {
                var stokId = Convert.ToInt32(gridView1.GetRowCellValue(i, "StokId"));
                // Find returns the tracked entity, so changes made below are picked up by a later
                // save. Rows whose stock no longer exists are skipped.
                var stok = context.Stoklar.Find(stokId);
                if (stok == null)
                    continue;
                fiyatlar[stok] = Convert.ToDecimal(gridView1.GetRowCellValue(i, "BirimFiyati"));
            }

            // Only prices that differ from the stored purchase price are kept as candidates.
            var degisenFiyatlar = fiyatlar
                .Where(fiyat => fiyat.Key.AlisFiyati != fiyat.Value)
                .ToList();
            // The && short-circuits: with protection off, RemoveAll never runs and every changed
            // price is applied. With it on, one count query runs per changed stock, and any stock
            // with historical rows keeps its old price.
            var korumaAktif = InvoiceProtectionIntegration.IsEnabled(context) && degisenFiyatlar.RemoveAll(fiyat => context.Database.SqlQuery<int>(
                "SELECT COUNT(*) FROM dbo.MedInvoiceHistoricalRows WHERE TableName=N'Stoklar' AND Id=@p0",
                fiyat.Key.Id).Single() != 0) > 0;

            foreach (var fiyat in degisenFiyatlar)
                fiyat.Key.AlisFiyati = fiyat.Value;

            return korumaAktif;
        }


        /// <summary>
        /// Re-reads the stock by Id so that a deleted stock fails here with a message. It builds a
        /// movement from the stock's purchase VAT and price, the default warehouse setting and the
        /// quantity editor, but does not add it to the context.
        /// </summary>
        StokHareket StokSec(Stok entity)
        {
            entity = context.Stoklar.Find(entity.Id) ?? throw new InvalidOperationException(
                "Seçilen ürün artık mevcut değil.");

            return new StokHareket()
            {
                StokId = entity.Id,
                Barkod = entity.Barkod,
                Birimi = entity.Birimi,
                Kdv = entity.AlisKdv,
                DepoId=Convert.ToInt32(SettingsTool.AyarOku(SettingsTool.Ayarlar.SatisAyarlar_VarsayinlanDepo)),
                BirimFiyati = entity.AlisFiyati,
                Tarih = DateTime.Now,
                Miktar = TxtMiktar.Value,
                IndirimOrani = 0,
            };
        }

        /// <summary>
        /// A single click pays the whole remaining amount with the clicked type; the type Id comes
        /// from the button's Tag.
        /// </summary>
        private void OdemeEkle_Click(object sender, EventArgs e)
        {
            SimpleButton btn = sender as SimpleButton;

            // Zero or a negative balance (overpaid) only shows a notice, and no movement is
            // created.
            if (TxtOdenmesiGereken.Value <= 0)
            {
                OrtakMesaj.Bilgi("Ödenmesi Gereken Tutar Ödenmiştir.", "Bilgi");
            }
            else
            {
                KasaHareket entity = new KasaHareket
                {
                    CariId = cariId,
                    OdemeTuruId = Convert.ToInt32(btn.Tag),
                    KasaId = Convert.ToInt32(SettingsTool.AyarOku(SettingsTool.Ayarlar.KasaAyarlar_VarsayinlanKasa)),
                    Tarih = DateTime.Now,
                    Tutar = TxtOdenmesiGereken.Value
                };
                try
                {
                    // A failure is shown to the user and not rethrown, so the form stays open.
                    FaturaTaslakTool.KasaEkle(context, entity);
                }
                catch (Exception ex)
                {
                    OrtakMesaj.Hata("Kasa hareketi eklenirken hata oluştu:\n" + ex.Message, "İşlem tamamlanamadı");
                }
            }
            // Runs on every path, including after the notice or an error, so the paid and
            // remaining fields always reflect the second grid.
            OdenenTutarGuncelle();
        }

        void BtnKapat_Click(object sender, EventArgs e) => this.Close();
    }
}
