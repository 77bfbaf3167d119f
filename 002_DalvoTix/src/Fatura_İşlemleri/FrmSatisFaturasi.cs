/*
 * Sales invoice form that opens one MedContext of its own, then either loads an existing Fis by
 * its code together with its stock and cash movements, or starts a new one. Header fields are
 * data-bound to the single fisentity instance. The two grids show the context's tracked Local
 * collections, so rows added or removed there are what the context holds. Totals and the amount
 * still owed are read back from grid summaries. Payment-type buttons are built from the database,
 * and StokSec turns a chosen stock item into a new, unsaved line with default values.
 */
using DevExpress.XtraGrid.Columns;
using DalvoTix.Context;
using DalvoTix.Data_Access;
using DalvoTix.Stoklar;
using DalvoTix.Tablo;
using System;
using System.ComponentModel;
using System.Data.Entity;
using System.Linq;
using System.Net.Http;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using FluentValidation;
using DevExpress.XtraEditors.Repository;
using RestSharp;
using Microsoft.Web.WebView2;
using Newtonsoft.Json;
using DalvoTix.Tools;

namespace DalvoTix.Fatura_İşlemleri
{
    public partial class FrmSatisFaturasi : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Opened in the constructor before anything else and used for every query on this form, so
        /// all loaded and added rows are tracked by this one instance.
        /// </summary>
        private readonly MedContext context;
        /// <summary>
        /// Used only to compute the selected cari's balance when an existing invoice with a cari is
        /// opened.
        /// </summary>
        Data_Access.CariDAL cariDal = new Data_Access.CariDAL();
        /// <summary>
        /// Starts as a blank Fis and is replaced by the stored one when a document code is given;
        /// the header bindings attach to whichever instance is here when DataBindings runs.
        /// </summary>
        Fis fisentity = new Fis();
        /// <summary>
        /// Holds the receivable, payable and balance figures shown in the balance labels.
        /// </summary>
        CariBakiye entityBakiye = new CariBakiye();

        /// <summary>
        /// Static, so these four values are shared by every open instance of the form rather than
        /// kept per invoice.
        /// </summary>
        public static string UtsBarkod;
        public static string UtsNo;
        public static string BelgeNo;
        public static string Miktar;
        Random rastgele = new Random();
        /// <summary>
        /// Cari passed in by the caller; for a new invoice it is used to prefill the cari fields at
        /// the end of the constructor.
        /// </summary>
        private int? _cariId;
        private bool _tibbiCihazFaturasi = true;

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
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private GridColumn colId;
        private GridColumn colStokAdi;
        private GridColumn colStokKodu;
        private GridColumn colDepoKodu;
        private GridColumn colDepoAdi;
        private RepositoryItemButtonEdit RepDepo;
        private GridColumn colBarkod;
        private GridColumn colBirimi;
        private GridColumn colMiktar;
        private GridColumn colBirimFiyati;
        private GridColumn colKdv;
        private GridColumn colKdvTutar;
        private GridColumn colSil;
        private RepositoryItemButtonEdit RepSil;
        private GridColumn colIndirimTutari;
        private GridColumn colIndirimOrani;
        private GridColumn colStokId;
        private GridColumn colDepoId;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private GridColumn colId1;
        private GridColumn colFisKodu1;
        private GridColumn colHareket1;
        private GridColumn colKasaKodu;
        private GridColumn colKasaAdi;
        private RepositoryItemButtonEdit RepoKasa;
        private GridColumn colOdemeTuruKodu;
        private GridColumn colOdemeTuruAdi;
        private GridColumn colCariKodu;
        private GridColumn colCariAdi;
        private GridColumn colTarih1;
        private GridColumn colTutar;
        private GridColumn colAciklama1;
        private GridColumn colKasaSil;
        private RepositoryItemButtonEdit RepoKasaSil;
        private GridColumn colKasaId;
        private GridColumn colOdemeTuruId;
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
        private GridColumn colToplamTutar;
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
        private GridColumn colAlisFiyati;
        private GridColumn colAlisKdv;
        private GridColumn colAlisToplam;
        private GridColumn colKdvHesap;
        private SimpleButton BtnCariGonder;
        private GridColumn colKdvHaric;
        private CheckEdit ChkKdvHaric;
        private GridColumn colIndirimTutar;
        private GroupControl groupControl9;
        private System.Windows.Forms.RadioButton RbSatis;
        private System.Windows.Forms.RadioButton RbTevkifat;
        private System.Windows.Forms.RadioButton RbİhracKayitli;
        private System.Windows.Forms.RadioButton Rbİade;
        private System.Windows.Forms.RadioButton Rbİstisna;
        private System.Windows.Forms.RadioButton RbOzelMatrah;
        private RepositoryItemGridLookUpEdit RepBirim;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemGridLookUpEdit1View;
        private BirimlerDataSet birimlerDataSet;
        private BindingSource birimBindingSource;
        private DalvoTix.BirimlerDataSetTableAdapters.BirimTableAdapter birimTableAdapter;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem yazdırToolStripMenuItem;
        private TextEdit TxtCariTuru;
        private GridColumn colSeriNo;
        private GridColumn colLotNo;
        private RepositoryItemDateEdit repositoryItemDateEdit1;
        private GridColumn colUretimTar;
        private FaturaBirimYukleyici birimYukleyici;

        public FrmSatisFaturasi(string fisKodu = null, string fisTuru = null, int? cariId = null)
        {
            // The context must exist before InitializeComponent and the price-precision setup,
            // because FiyatHassasiyeti reads from it.
            context = DalvoTix.Tools.InvoiceScreenConnection.Open();
            _cariId = cariId;
            InitializeComponent();
            GorunumTool.Hazirla(this);
            FaturaEkranTasarim.FiyatHassasiyetiyleHazirla(this, KdvFiyatDonusumTool.FiyatHassasiyeti(context), false);
            // These two run only once the form is shown, after the constructor has finished
            // loading data and bindings.
            Shown += (s, e) =>
            {
                DigerBelgeTasarimi();
                BelgeDugmesiniGuncelle();
            };
            BirimSecimiHazirla();
            // The cari name and surname can't be typed in; they are filled from the selected or
            // stored cari.
            LblCariAdi.Properties.ReadOnly = true;
            TxtCariSoyadi.Properties.ReadOnly = true;

            // Purchase KDV per line is quantity × purchase price × rate / 100, rounded to 2
            // places; the rate is converted to decimal first. For 3 units at 10 with rate 20 the
            // result is 6.00.
            colAlisKdv.UnboundExpression = "Round([Miktar] * [Stok.AlisFiyati] * ToDecimal([Stok.AlisKdv]) / 100, 2)";
            // Purchase total is rounded quantity × price plus the KDV column above; with the same
            // numbers it is 30.00 + 6.00 = 36.00. Both expressions need the Stok navigation loaded
            // on each row.
            colAlisToplam.UnboundExpression = "Round([Miktar] * [Stok.AlisFiyati], 2) + [colAlisKdv]";

            // Depots and cash registers are loaded up front so the context can fix up the depot
            // and cash navigation properties on movement rows loaded or added later.
            context.Depolar.Load();
            context.Kasalar.Load();
            if (fisKodu != null)
            {
                // SingleOrDefault also throws if more than one document shares this code; a
                // missing document stops construction with a message telling the user to refresh
                // the list.
                fisentity = context.Fisler.SingleOrDefault(c => c.FisKodu == fisKodu)
                   ?? throw new InvalidOperationException("Belge artık mevcut değil. Listeyi yenileyiniz.");
                // Stok is included because the grid and the purchase expressions read Stok fields
                // on each line.
                context.StokHareketleri.Include(h => h.Stok).Where(c => c.FisKodu == fisKodu).Load();
                var odemeKodu = fisentity.FisBaglantiKodu;
                // Payments are matched on the invoice code and, when the invoice has a non-empty
                // link code, on that code too; the empty check stops rows with a blank code from
                // being pulled in.
                context.KasaHareketleri.Where(c => c.FisKodu == fisKodu || (odemeKodu != null && odemeKodu != "" && c.FisKodu == odemeKodu)).Load();
                if (fisentity.CariId.HasValue)
                {
                    LblCariKodu.Text = fisentity.Cari.CariKodu;
                    LblCariAdi.Text = fisentity.Cari.CariAdi;
                    TxtCariSoyadi.Text = fisentity.Cari.CariSoyadi;
                    TxtCariTuru.Text = fisentity.Cari.CariTuru;
                    TxtFaturaUnvani.Text = fisentity.FaturaUnvan;
                    Txtİl.Text = fisentity.il;
                    Txtİlce.Text = fisentity.ilce;
                    TxtVergiDaire.Text = fisentity.VergiDairesi;
                    TxtVergiNo.Text = fisentity.VergiNo;
                    TxtAdres.Text = fisentity.Adres;
                    TxtWeb.Text = fisentity.Cari.Web;
                    TxtEMail.Text = fisentity.Cari.Email;
                    TxtTelefon.Text = fisentity.Cari.CepTelefon;
                    TxtUtsNo.Text = fisentity.Cari.UtsNo;
                    // The balance labels use the "C2" currency format of the current culture.
                    entityBakiye = cariDal.CariBakiyesi(context, Convert.ToInt32(fisentity.CariId));
                    lblAlacak.Text = entityBakiye.Alacak.ToString("C2");
                    lblBorc.Text = entityBakiye.Borc.ToString("C2");
                    lblBakiye.Text = entityBakiye.Bakiye.ToString("C2");
                }
            }
            else
            {
                // Defaults for a new document: the type is fixed to sales invoice and the date to
                // now, before the bindings pick them up.
                fisentity.FisTuru = "Satış Faturası";
                fisentity.Tarih = DateTime.Now;
            }
            // Must run after fisentity is final, since each binding keeps a reference to the
            // object present at that moment.
            DataBindings();

            // Because the context was just opened, Local holds only the movements loaded above, or
            // none for a new invoice. Rows added through these binding lists join the context as
            // new entities.
            gridControl1.DataSource = context.StokHareketleri.Local.ToBindingList();
            gridControl2.DataSource = context.KasaHareketleri.Local.ToBindingList();
            // Applies the initial state of the KDV-excluded check box once the grids are bound.
            ChkKdvHaric_CheckedChanged(this, EventArgs.Empty);
            // Runs after the payment grid is bound so the paid amount reflects any loaded
            // payments.
            OdenenTutarGuncelle();
            ButonlarıYukle();
            // A preselected cari is applied only to new invoices; it is read without tracking and
            // fails with a message if it has been deleted since it was chosen.
            if (fisKodu == null && cariId.HasValue)
            {
                var cariSecimi = context.Cariler
                    .AsNoTracking()
                    .SingleOrDefault(x => x.Id == cariId.Value);

                if (cariSecimi == null)
                {
                    throw new InvalidOperationException("Seçilen cari artık mevcut değil.");
                }

                CariBilgileriniDoldur(cariSecimi);
            }
        }
        /// <summary>
        /// Every binding writes back to fisentity on each property change, so typing in a field
        /// updates the entity at once, not on save.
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
        /// Builds one fixed-size 98×37 button per payment type in the flow panel. Name carries the
        /// type's code and Tag its Id, so the one shared OdemeEkle_Click handler serves every
        /// button.
        /// </summary>
        private void ButonlarıYukle()
        {
            // Read without tracking, since the types are only used to build the buttons.
            var odemeTurleri = context.OdemeTurleri.AsNoTracking().ToList();
            foreach (var item in odemeTurleri)
            {
                SimpleButton simpleButton = new SimpleButton
                {
                    Name = item.OdemeTuruKodu,
                    Tag = item.Id,
                    Text = item.OdemeTuruAdi,
                    Height = 37,
                    Width = 98
                };
                simpleButton.Click += OdemeEkle_Click;
                flowOdemeTurleri.Controls.Add(simpleButton);
            }
        }

        /// <summary>
        /// Recomputes the payment grid summary first, because the summary value is otherwise stale
        /// after rows change.
        /// </summary>
        void OdenenTutarGuncelle()
        {
            gridView2.UpdateSummary();
            // Convert.ToDecimal turns a null summary, as with no payments, into 0.
            TxtOdenenTutar.Value = Convert.ToDecimal(colTutar.SummaryItem.SummaryValue);
            // Remaining amount is general total minus paid: with 1000 total and 400 paid it shows
            // 600.
            TxtOdenmesiGereken.Value = TxtGenelToplam.Value - TxtOdenenTutar.Value;
        }

        /// <summary>
        /// Refreshes the line grid summary, then derives all invoice totals from it.
        /// </summary>
        void Toplamlar()
        {
            gridView1.UpdateSummary();
            // The discount total adds two separate discount-amount column summaries; a null
            // summary counts as 0.
            TxtindirimToplami.Value = Convert.ToDecimal(colIndirimTutari.SummaryItem.SummaryValue) + Convert.ToDecimal(colIndirimTutar.SummaryItem.SummaryValue);
            TxtGenelToplam.Value = Convert.ToDecimal(colToplamTutar.SummaryItem.SummaryValue);
            TxtKdvToplamlar.Value = Convert.ToDecimal(colKdvTutar.SummaryItem.SummaryValue);
            // The KDV-excluded amount is general total minus KDV: 1180 total with 180 KDV gives
            // 1000.
            TxtKdvHaric.Value = TxtGenelToplam.Value - TxtKdvToplamlar.Value;
            // Uses whatever paid amount is currently shown, so it is only current if
            // OdenenTutarGuncelle has run since the last payment change.
            TxtOdenmesiGereken.Value = TxtGenelToplam.Value - TxtOdenenTutar.Value;
        }

        /// <summary>
        /// Builds a new line for the chosen stock without adding it to the context; the caller
        /// decides where it goes.
        /// </summary>
        StokHareket StokSec(Stok entity)
        {
            // The stock is looked up again by Id through this form's context, so the line's values
            // come from the tracked or stored record rather than the passed object.
            entity = context.Stoklar.Find(entity.Id)
                ?? throw new InvalidOperationException("Seçilen ürün artık mevcut değil.");
            var hareket = new StokHareket();
            hareket.StokId = entity.Id;
            hareket.Barkod = entity.Barkod;
            hareket.Birimi = entity.Birimi;
            // New lines use the stock's sales KDV rate and sales price, not the purchase values.
            hareket.Kdv = entity.Satiskdv;
            // The depot comes from the default-depot sales setting, converted to an int.
            hareket.DepoId = Convert.ToInt32(SettingsTool.AyarOku(SettingsTool.Ayarlar.SatisAyarlar_VarsayinlanDepo));
            hareket.BirimFiyati = entity.SatisFiyati;
            hareket.Tarih = DateTime.Now;
            // Quantity is taken from the quantity box at the time of selection, and both discount
            // fields start at zero.
            hareket.Miktar = TxtMiktar.Value;
            hareket.IndirimOrani = 0;
            hareket.IndirimTutar = 0;
            return hareket;
        }
    }
}
