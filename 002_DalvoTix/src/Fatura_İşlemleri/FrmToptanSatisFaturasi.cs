/*
 * Opens and edits one wholesale sales invoice through a single database context created in the
 * constructor. An existing invoice is loaded by its code together with its stock movements (with
 * their Stok records) and its cash movements, including those filed under its linked payment code,
 * while a new one starts with its type and the current date. The header is two-way bound to the
 * editors, and both grids edit the context's local collections directly. Totals are read back from
 * grid summaries: Toplamlar from the line grid and OdenenTutarGuncelle from the payment grid. One
 * button per payment type routes clicks to OdemeEkle_Click, and StokSec turns a chosen stock
 * record into a new line.
 */
using DevExpress.XtraEditors;
using DalvoTix.Context;
using DalvoTix.Data_Access;
using DalvoTix.Tablo;
using DalvoTix.Tools;
using System;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;

namespace DalvoTix.Fatura_İşlemleri
{
    public partial class FrmToptanSatisFaturasi : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Used only to compute the selected customer's receivable, payable and balance from the
        /// shared context.
        /// </summary>
        CariDAL cariDal = new CariDAL();
        /// <summary>
        /// Header being edited; a new invoice keeps this fresh instance, while an existing one
        /// replaces it in the constructor before DataBindings runs. The bindings hold whatever
        /// instance is here at that moment, so reassigning it later would leave the editors bound
        /// to the old object.
        /// </summary>
        Fis fisentity = new Fis();
        /// <summary>
        /// Holds the balance result from CariBakiyesi, which the constructor shows in the three
        /// labels as currency.
        /// </summary>
        CariBakiye entityBakiye = new CariBakiye();
        /// <summary>
        /// Static, so these four values are shared by every open instance of this form rather than
        /// kept per invoice.
        /// </summary>
        public static string UtsBarkod;
        public static string UtsNo;
        public static string BelgeNo;
        public static string Miktar;
        /// <summary>
        /// Opened once per form; every load, Find and Local binding list in this form comes from
        /// this one context, so grid edits become tracked changes in it.
        /// </summary>
        private readonly MedContext context;
        private Random rastgele = new Random();
        private bool _tibbiCihazFaturasi = true;
        /// <summary>
        /// Inside the constructor the parameter of the same name shadows this field, so the
        /// constructor's cariId checks read the argument, not this field.
        /// </summary>
        private int? cariId;
        private Tools.FaturaBirimYukleyici birimYukleyici;

        /// <summary>
        /// Designer controls below are created by InitializeComponent, so the constructor must call
        /// it before touching any of them.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private LabelControl LblBaslik;
        private GroupControl GrupMenu;
        private SimpleButton BtnKapat;
        private SimpleButton BtnBelgeOlustur;
        private SimpleButton BtnKaydet;
        private LabelControl labelControl11;
        private CalcEdit TxtGenelToplam;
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
        private SimpleButton BtnEFaturaGonder;
        private SimpleButton BtnEFaturaGoruntule;
        private SimpleButton BtnUtsBildir;
        private DevExpress.XtraBars.Navigation.TabNavigationPage NavCariBilgileri;
        private GroupControl groupControl1;
        private MemoEdit TxtAdres;
        private LabelControl labelControl15;
        public TextEdit TxtBelgeNo;
        private LabelControl labelControl2;
        private LabelControl labelControl3;
        public DateEdit CmbTarih;
        public TextEdit TxtFisKodu;
        private LabelControl labelControl5;
        public TextEdit TxtFisTuru;
        private LabelControl labelControl6;
        private TextEdit TxtVergiNo;
        private TextEdit TxtCariSoyadi;
        private TextEdit Txtİlce;
        private TextEdit Txtİl;
        private TextEdit LblCariAdi;
        private ButtonEdit LblCariKodu;
        private LabelControl labelControl7;
        private TextEdit TxtVergiDaire;
        private TextEdit TxtFaturaUnvani;
        private LabelControl labelControl1;
        private LabelControl labelControl22;
        private LabelControl labelControl8;
        private LabelControl labelControl4;
        private LabelControl labelControl21;
        private LabelControl labelControl9;
        private LabelControl labelControl20;
        private GroupControl groupControl7;
        private LabelControl labelControl26;
        private LabelControl labelControl25;
        public TextEdit TxtEArsivNo;
        private LabelControl labelControl24;
        public TextEdit TxtEFaturaNo;
        private CheckEdit ChkKdv0;
        private MemoEdit TxtAciklama;
        private LabelControl labelControl27;
        private LabelControl labelControl28;
        private TextEdit TxtEMail;
        private TextEdit TxtWeb;
        private TextEdit TxtTelefon;
        private LabelControl labelControl29;
        private LabelControl labelControl30;
        private LabelControl labelControl31;
        public TextEdit TxtUtsNo;
        private TextEdit TxtKdvİsAlani;
        private LabelControl labelControl33;
        private LabelControl labelControl32;
        private TextEdit TxtKdvİsKodu;
        private TextEdit TxtSunucuFatE;
        private TextEdit TxtSunucuFat;
        private TextEdit TxtSunucuFat1E;
        private TextEdit TxtSunucuFat1;
        private GroupControl groupControl9;
        private RadioButton RbSatis;
        private RadioButton RbTevkifat;
        private RadioButton RbİhracKayitli;
        private RadioButton Rbİade;
        private RadioButton Rbİstisna;
        private RadioButton RbOzelMatrah;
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
        private DevExpress.XtraGrid.Columns.GridColumn colIndirimTutar;
        private DevExpress.XtraGrid.Columns.GridColumn colStokId;
        private DevExpress.XtraGrid.Columns.GridColumn colDepoId;
        private DevExpress.XtraGrid.Columns.GridColumn colToplamTutar;
        private DevExpress.XtraGrid.Columns.GridColumn colAlisFiyati;
        private DevExpress.XtraGrid.Columns.GridColumn colAlisKdv;
        private DevExpress.XtraGrid.Columns.GridColumn colAlisToplam;
        private DevExpress.XtraGrid.Columns.GridColumn colKdvHesap;
        private DevExpress.XtraGrid.Columns.GridColumn colKdvHaric;
        private CheckEdit ChkKdvHaric;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit RepBirimi;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemGridLookUpEdit1View;
        private BirimlerDataSet birimlerDataSet;
        private BindingSource birimBindingSource;
        private BirimlerDataSetTableAdapters.BirimTableAdapter birimTableAdapter;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem yazdırToolStripMenuItem;
        private TextEdit TxtCariTuru;
        private DevExpress.XtraGrid.Columns.GridColumn colSeriNo;
        private DevExpress.XtraGrid.Columns.GridColumn colLotNo;
        private DevExpress.XtraGrid.Columns.GridColumn colUretimTar;

        /// <summary>
        /// Pass fisKodu to open an existing invoice; with no fisKodu, a cariId preselects the
        /// customer of a new invoice, and a cariId is ignored when fisKodu is given.
        /// </summary>
        public FrmToptanSatisFaturasi(string fisKodu = null, string fisTuru = null, int? cariId = null)
        {
            // Opened before the designer and layout calls because the price precision read at the
            // layout step queries this context.
            context = InvoiceScreenConnection.Open();
            InitializeComponent();
            GorunumTool.Hazirla(this);
            FaturaEkranTasarim.FiyatHassasiyetiyleHazirla(this, KdvFiyatDonusumTool.FiyatHassasiyeti(context), false);
            // Deferred to Shown, so these two run only after the form is visible and its controls
            // are laid out.
            Shown += (s, e) =>
            {
                DigerBelgeTasarimi();
                BelgeDugmesiniGuncelle();
            };
            BirimSecimiHazirla();
            LblCariAdi.Properties.ReadOnly = true;
            TxtCariSoyadi.Properties.ReadOnly = true;
            // Purchase VAT per line: with Miktar 3, AlisFiyati 12.50 and AlisKdv 20, this is
            // Round(3 × 12.50 × 20 / 100, 2) = 7.50, and colAlisToplam then gives Round(37.50, 2)
            // + 7.50 = 45.00.
            colAlisKdv.UnboundExpression = "Round([Miktar] * [Stok.AlisFiyati] * ToDecimal([Stok.AlisKdv]) / 100, 2)";
            colAlisToplam.UnboundExpression = "Round([Miktar] * [Stok.AlisFiyati], 2) + [colAlisKdv]";
            // Loads every depot and cash register into the context cache before any movement rows
            // are loaded.
            context.Depolar.Load();
            context.Kasalar.Load();
            if (fisKodu != null)
            {

                // SingleOrDefault also throws if two invoices share the code; a missing one ends
                // construction with a message asking the user to refresh the list.
                fisentity = context.Fisler.SingleOrDefault(c => c.FisKodu == fisKodu)
                    ?? throw new InvalidOperationException("Belge artık mevcut değil. Listeyi yenileyiniz.");
                // Include brings each line's Stok along, which the Stok.AlisFiyati and
                // Stok.AlisKdv expressions above read.
                context.StokHareketleri.Include(h => h.Stok).Where(c => c.FisKodu == fisKodu).Load();
                string odemeKodu = fisentity.FisBaglantiKodu;
                // Payments are found under the invoice's own code or its linked code; the null and
                // empty checks stop a blank link from matching rows whose FisKodu is empty. With
                // codes "A" and link "B", rows of both are loaded.
                context.KasaHareketleri.Where(c => c.FisKodu == fisKodu || (odemeKodu != null && odemeKodu != "" && c.FisKodu == odemeKodu)).Load();
                // Customer fields and balance are filled only when the invoice has a customer;
                // otherwise the customer tab stays blank.
                if (fisentity.CariId != null)
                {
                    LblCariKodu.Text = fisentity.Cari.CariKodu;
                    LblCariAdi.Text = fisentity.Cari.CariAdi;
                    TxtCariSoyadi.Text = fisentity.Cari.CariSoyadi;
                    TxtFaturaUnvani.Text = fisentity.FaturaUnvan;
                    TxtCariTuru.Text = fisentity.Cari.CariTuru;
                    Txtİl.Text = fisentity.il;
                    Txtİlce.Text = fisentity.ilce;
                    TxtVergiDaire.Text = fisentity.VergiDairesi;
                    TxtVergiNo.Text = fisentity.VergiNo;
                    TxtAdres.Text = fisentity.Adres;
                    TxtWeb.Text = fisentity.Cari.Web;
                    TxtEMail.Text = fisentity.Cari.Email;
                    TxtTelefon.Text = fisentity.Cari.CepTelefon;
                    TxtUtsNo.Text = fisentity.Cari.UtsNo;

                    // CariId is known to be non-null here, so the conversion just unwraps it.
                    entityBakiye = cariDal.CariBakiyesi(context, Convert.ToInt32(fisentity.CariId));

                    // "C2" formats using the current culture's currency symbol with two decimals.
                    lblAlacak.Text = entityBakiye.Alacak.ToString("C2");
                    lblBorc.Text = entityBakiye.Borc.ToString("C2");
                    lblBakiye.Text = entityBakiye.Bakiye.ToString("C2");
                }
            }
            else
            {
                fisentity.FisTuru = "Toptan Satış Faturası";
                fisentity.Tarih = DateTime.Now;
            }
            // Runs after fisentity has its final instance for this form.
            DataBindings();
            // Binding to Local means rows added or removed in the grids are added to or removed
            // from the context, and only rows already loaded into it appear, so a new invoice
            // starts with empty grids.
            gridControl1.DataSource = context.StokHareketleri.Local.ToBindingList();
            gridControl2.DataSource = context.KasaHareketleri.Local.ToBindingList();
            // Calls the checkbox handler once by hand so its effect applies to the loaded state
            // before the user changes anything.
            ChkKdvHaric_CheckedChanged(this, EventArgs.Empty);
            OdenenTutarGuncelle();
            ButonlarıYukle();

            // Only new invoices take a preselected customer; the record is read untracked, so
            // filling the form from it does not mark it as changed.
            if (fisKodu == null && cariId.HasValue)
            {
                var cariKaydi = context.Cariler

                    .AsNoTracking()
                    .SingleOrDefault(x => x.Id == cariId.Value);

                if (cariKaydi == null)
                    throw new InvalidOperationException("Seçilen cari artık mevcut değil.");

                CariBilgileriniDoldur(cariKaydi);
            }
        }

        /// <summary>
        /// All bindings push changes on every property change; only the date enables formatting, so
        /// EditValue converts to and from the Tarih value.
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
            TxtAciklama.DataBindings.Add("Text", fisentity, "Aciklama", false, DataSourceUpdateMode.OnPropertyChanged);
            TxtTelefon.DataBindings.Add("Text", fisentity, "CepTelefon", false, DataSourceUpdateMode.OnPropertyChanged);
            TxtFaturaUnvani.DataBindings.Add("Text", fisentity, "FaturaUnvan", false, DataSourceUpdateMode.OnPropertyChanged);
            TxtAdres.DataBindings.Add("Text", fisentity, "Adres", false, DataSourceUpdateMode.OnPropertyChanged);
        }

        /// <summary>
        /// Read untracked on every form construction, producing one button per payment type in
        /// database order.
        /// </summary>
        private void ButonlarıYukle()
        {
            foreach (var odemeTuru in context.OdemeTurleri.AsNoTracking().ToList())
            {
                // Name carries the type code and Tag its Id, which is how the shared click handler
                // tells which payment type was pressed.
                var buton = new SimpleButton
                {
                    Name = odemeTuru.OdemeTuruKodu,
                    Tag = odemeTuru.Id,
                    Text = odemeTuru.OdemeTuruAdi,
                    Height = 37,
                    Width = 98
                };
                buton.Click += OdemeEkle_Click;
                flowOdemeTurleri.Controls.Add(buton);
            }
        }

        /// <summary>
        /// UpdateSummary forces the payment grid's summary to recompute first; a null summary
        /// converts to 0. With a general total of 1000 and payments of 400 and 250, paid becomes
        /// 650 and due becomes 350.
        /// </summary>
        private void OdenenTutarGuncelle()
        {
            gridView2.UpdateSummary();
            TxtOdenenTutar.Value = Convert.ToDecimal(colTutar.SummaryItem.SummaryValue);
            TxtOdenmesiGereken.Value = TxtGenelToplam.Value - TxtOdenenTutar.Value;
        }

        /// <summary>
        /// Recomputes line summaries and derives net as general minus VAT: a 1180 total with 180
        /// VAT shows 1000 before VAT. Discount is the sum of two separate discount columns.
        /// </summary>
        private void Toplamlar()
        {
            gridView1.UpdateSummary();
            TxtindirimToplami.Value = Convert.ToDecimal(colIndirimTutari.SummaryItem.SummaryValue)
                + Convert.ToDecimal(colIndirimTutar.SummaryItem.SummaryValue);
            TxtGenelToplam.Value = Convert.ToDecimal(colToplamTutar.SummaryItem.SummaryValue);
            TxtKdvToplamlar.Value = Convert.ToDecimal(colKdvTutar.SummaryItem.SummaryValue);
            TxtKdvHaric.Value = TxtGenelToplam.Value - TxtKdvToplamlar.Value;
            // Uses the paid amount already shown, which is not recalculated here, so call
            // OdenenTutarGuncelle when payments change.
            TxtOdenmesiGereken.Value = TxtGenelToplam.Value - TxtOdenenTutar.Value;
        }

        /// <summary>
        /// Re-reads the stock by Id so a deleted product fails with a message instead of producing
        /// a line. Find checks the context cache before querying. The returned line is not added to
        /// the context; the caller decides where it goes.
        /// </summary>
        private DalvoTix.Tablo.StokHareket StokSec(Stok entity)
        {
            entity = context.Stoklar.Find(entity.Id)
                ?? throw new InvalidOperationException("Seçilen ürün artık mevcut değil.");

            // Price comes from the wholesale price and VAT from the sales VAT rate, quantity from
            // TxtMiktar at call time, discounts start at zero, and the depot comes from the
            // default-depot setting, where a non-numeric value makes the conversion throw.
            var entiyStok = new StokHareket()
            {
                StokId = entity.Id,
                Barkod = entity.Barkod,
                Birimi = entity.Birimi,
                Kdv = entity.Satiskdv,
                DepoId = Convert.ToInt32(SettingsTool.AyarOku(SettingsTool.Ayarlar.SatisAyarlar_VarsayinlanDepo)),
                BirimFiyati = entity.ToptanSatis,
                Tarih = DateTime.Now,
                Miktar = TxtMiktar.Value,
                IndirimOrani = 0m,
                IndirimTutar = 0m
            };
            return entiyStok;
        }
    }
}
