/*
 * Drives a Windows Forms screen for building and previewing an electronic archive or commercial
 * invoice from a receipt (Fis) and its stock movement lines. The constructor optionally loads an
 * existing receipt by code through an Entity Framework context that lives as long as the form. It
 * fills customer and balance fields, binds header controls to the receipt and shows the context's
 * local stock movements in a grid. Toplamlar turns the grid's column summaries into the total
 * boxes. HizliModel_EArsivGoruntule reads those totals, the grid rows, the form fields and the
 * stored settings into an invoice model, which EArsivGoruntule hands to a preview tool through a
 * deferred callback.
 */
using DevExpress.XtraEditors;
using DalvoTix.Context;
using DalvoTix.Data_Access;
using DalvoTix.Tablo;
using DalvoTix.Tools;
using System;
using System.Data;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;
using System.Collections.Generic;

namespace DalvoTix.E_Fatura
{
    public partial class FrmEFaturaEArsiv : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// All three parameters are optional. Only fisKodu changes behaviour: with it an existing
        /// receipt and its lines are loaded; without it the form edits a fresh Fis. The context and
        /// the other fields are created by their initializers before this body runs, so they can be
        /// used from the first line.
        /// </summary>
        public FrmEFaturaEArsiv(string fisKodu = null,string fisTuru = null, int? cariId = null)
        {
            InitializeComponent();
            GorunumTool.Hazirla(this);
            EFaturaEkranTool.Hazirla(this);
            // Ties the context's lifetime to the form's, so tracked entities stay usable for as
            // long as the form is open.
            this.Disposed += (s, e) => { context.Dispose(); };            

            // The instance is not kept, so any work it does on this form and the unit editor
            // RepBirim happens inside its constructor.
            new FaturaBirimYukleyici(this, RepBirim, null);

            if (fisKodu != null)
            {
                fisentity = context.Fisler.FirstOrDefault(c => c.FisKodu == fisKodu);
                // Load pulls the receipt's movement rows into the context's local cache; the grid
                // binds to that cache later, so without this call the grid would open empty.
                context.StokHareketleri.Where(c => c.FisKodu == fisKodu).Load();
                // The customer block runs only when the receipt has a customer. Otherwise the
                // customer fields and balance labels keep their designer values.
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
                    TxtWeb.Text = fisentity.Cari.Web;
                    TxtEMail.Text = fisentity.Cari.Email;
                    TxtTelefon.Text = fisentity.Cari.CepTelefon;
                    TxtUtsNo.Text = fisentity.Cari.UtsNo;

                    // CariId is known to be non-null here, so the conversion cannot hit the null
                    // case. The balance is computed against the form's context.
                    entityBakiye = cariDal.CariBakiyesi(context, Convert.ToInt32(fisentity.CariId));
                    lblAlacak.Text = entityBakiye.Alacak.ToString("C2");
                    lblBorc.Text = entityBakiye.Borc.ToString("C2");
                    lblBakiye.Text = entityBakiye.Bakiye.ToString("C2");
                }
            }
            else
            {
                // A new receipt gets the current date before binding, so the date editor opens on
                // today.
                fisentity.Tarih = DateTime.Now;
            }            

            // Binding has to follow loading and defaulting, because each binding attaches to the
            // fisentity object current at this point. With OnPropertyChanged, every edit is
            // written back to the receipt at once.
            DataBindings();

            // ToBindingList over Local gives a two-way list: rows added or removed in the grid
            // also change the context's tracked set, and the reverse holds too.
            gridControl1.DataSource = context.StokHareketleri.Local.ToBindingList();

            // The order matters. Column display is set from the KDV-exclusive checkbox first, the
            // lines and receipt are prepared next, and only then are totals read from the grid
            // summaries.
            EInvoiceTutarTool.KdvGorunumu(gridView1, ChkKdvHaric.Checked);
            EInvoiceTutarTool.YuklemeTemeli(context.StokHareketleri.Local, fisentity, ChkKdvHaric);
            Toplamlar();
        }

        MedContext context = new MedContext();
        StokHareketDAL stokHareketDal = new StokHareketDAL();
        CariDAL cariDal = new CariDAL();
        /// <summary>
        /// Replaced by the loaded receipt when a receipt code is given; otherwise this new,
        /// untracked instance is the one the form edits.
        /// </summary>
        Fis fisentity = new Fis();
        CariBakiye entityBakiye = new CariBakiye();
        Random rastgele = new Random();

        int? _cariId;

        private void DataBindings()
        {
            TxtFisKodu.DataBindings.Add("Text", fisentity, "FisKodu", false, DataSourceUpdateMode.OnPropertyChanged);
            // Unlike the text bindings, formatting is enabled here so the DateEdit's EditValue
            // converts to and from the receipt's Tarih value.
            CmbTarih.DataBindings.Add("EditValue", fisentity, "Tarih", true, DataSourceUpdateMode.OnPropertyChanged);
            TxtBelgeNo.DataBindings.Add("Text", fisentity, "BelgeNo", false, DataSourceUpdateMode.OnPropertyChanged);
            TxtVergiNo.DataBindings.Add("Text", fisentity, "VergiNo", false, DataSourceUpdateMode.OnPropertyChanged);
            TxtVergiDaire.DataBindings.Add("Text", fisentity, "VergiDairesi", false, DataSourceUpdateMode.OnPropertyChanged);
            Txtİl.DataBindings.Add("Text", fisentity, "Il", false, DataSourceUpdateMode.OnPropertyChanged);
            Txtİlce.DataBindings.Add("Text", fisentity, "Ilce", false, DataSourceUpdateMode.OnPropertyChanged);
            TxtTelefon.DataBindings.Add("Text", fisentity, "CepTelefon", false, DataSourceUpdateMode.OnPropertyChanged);
            TxtFaturaUnvani.DataBindings.Add("Text", fisentity, "FaturaUnvan", false, DataSourceUpdateMode.OnPropertyChanged);
            TxtAdres.DataBindings.Add("Text", fisentity, "Adres", false, DataSourceUpdateMode.OnPropertyChanged);
        }

        /// <summary>
        /// Both branches first refresh the grid summaries and then build the total boxes from them.
        /// The discount total is always the sum of two discount columns. In KDV-exclusive mode the
        /// grand total is built up from net plus tax; otherwise net is taken down from the grand
        /// total.
        /// </summary>
        void Toplamlar()
        {
            if (ChkKdvHaric.Checked)
            {
                gridView1.UpdateSummary();
                TxtindirimToplami.Value = Convert.ToDecimal(colIndirimTutari.SummaryItem.SummaryValue) + Convert.ToDecimal(colIndirimTutar.SummaryItem.SummaryValue);
                // In this mode the tax box takes the colKdvHaric summary and the net box takes the
                // colKdvHesap summary. For example, sums of 18 and 100 give tax 18, net 100, grand
                // total 118, and with 50 already paid, 68 still owed.
                TxtKdvToplamlar.Value = Convert.ToDecimal(colKdvHaric.SummaryItem.SummaryValue);
                TxtKdvHaric.Value = Convert.ToDecimal(colKdvHesap.SummaryItem.SummaryValue);
                TxtGenelToplam.Value = TxtKdvHaric.Value + TxtKdvToplamlar.Value;
                TxtOdenmesiGereken.Value = TxtGenelToplam.Value - TxtOdenenTutar.Value;
            }
            else
            {
                gridView1.UpdateSummary();
                TxtindirimToplami.Value = Convert.ToDecimal(colIndirimTutari.SummaryItem.SummaryValue) + Convert.ToDecimal(colIndirimTutar.SummaryItem.SummaryValue);
                // Here the grand total comes straight from the line totals. For example, a total
                // of 118 with a tax sum of 18 gives net 100. The amount owed is still grand total
                // minus TxtOdenenTutar.
                TxtGenelToplam.Value = Convert.ToDecimal(colToplamTutar.SummaryItem.SummaryValue);
                TxtKdvToplamlar.Value = Convert.ToDecimal(colKdvTutar.SummaryItem.SummaryValue);
                TxtKdvHaric.Value = TxtGenelToplam.Value - TxtKdvToplamlar.Value;
                TxtOdenmesiGereken.Value = TxtGenelToplam.Value - TxtOdenenTutar.Value;
            }
        }

        /// <summary>
        /// Builds a new, unsaved movement line from a stock card using its sale price, sale KDV
        /// rate and unit, no discount, and the quantity currently in TxtMiktar. The line is
        /// returned without being added to the context.
        /// </summary>
        StokHareket StokSec(Stok entity)
        {
            StokHareket entityyStokHareket = new StokHareket()
            {
                StokId = entity.Id,
                Barkod = entity.Barkod,
                Birimi = entity.Birimi,
                Kdv = entity.Satiskdv,
                DepoId = Convert.ToInt32(SettingsTool.AyarOku(SettingsTool.Ayarlar.SatisAyarlar_VarsayinlanDepo)),
                BirimFiyati = entity.SatisFiyati,
                Tarih = DateTime.Now,
                IndirimOrani = 0,
                IndirimTutar = 0,
                Miktar = TxtMiktar.Value
            };
            return entityyStokHareket;
        }

        /// <summary>
        /// AppType 3 produces an archive-profile invoice and any other value a commercial-profile
        /// one. Header amounts are read from the total boxes, so Toplamlar must have run for them
        /// to match the grid.
        /// </summary>
        private HizliService.InvoiceModel HizliModel_EArsivGoruntule(int AppType)
        {
            HizliService.InvoiceModel _model = new HizliService.InvoiceModel
            {
                invoiceheader = new HizliService.InvoiceHeader
                {
                    UUID = Guid.NewGuid().ToString(),
                    Invoice_ID = TxtEArsivNo.Text,
                    IssueDate = CmbTarih.Text,
                    IssueTime = CmbTarih.Text,
                    ProfileID = AppType == 3 ? "EARSIVFATURA" : "TICARIFATURA",
                    InvoiceTypeCode = RbSatis.Checked ? "SATIS" : Rbİade.Checked ? "IADE" : RbTevkifat.Checked ? "TEVKIFAT" : RbİhracKayitli.Checked ? "IHRACKAYITLI" : Rbİstisna.Checked ? "ISTISNA" : RbOzelMatrah.Checked ? "OZELMATRAH" : string.Empty,
                    XSLT_Adi = SettingsTool.AyarOku(SettingsTool.Ayarlar.EFaturaAyarlar_Tasarim),
                    DocumentCurrencyCode = "TRY",
                    LineExtensionAmount = TxtKdvHaric.Value,
                    AllowanceTotalAmount = TxtindirimToplami.Value,
                    TaxInclusiveAmount = TxtGenelToplam.Value,
                    PayableAmount = TxtGenelToplam.Value,
                    CalculationRate = 1M,
                    Note = TxtAciklama.Text + Environment.NewLine
                }
            };
            // The header carries three notes: the account number and IBAN from settings, then a
            // fixed text.
            var noteModels = new List<HizliService.NoteModel> { new HizliService.NoteModel { Note = SettingsTool.AyarOku(SettingsTool.Ayarlar.EFaturaAyarlar_HesapNo) }, new HizliService.NoteModel { Note = SettingsTool.AyarOku(SettingsTool.Ayarlar.EFaturaAyarlar_Iban) }, new HizliService.NoteModel { Note = "Bu faturayı alan kişi aldığı tarihten itibaren 8 (sekiz) gün içinde, faturanın içeriği hakkında bir itirazda bulunmamışsa bu içeriği kabul etmiş sayılır." } };
            _model.invoiceheader.Notes = noteModels.ToArray();
            var _supplierIdentifications = new List<HizliService.Customer_Identification>();
            // Supplier data comes entirely from stored settings, with an empty list of extra
            // identifications; customer data below comes from the form's controls.
            _model.supplier = new HizliService.Supplier
            {
                supplierParty = new HizliService.Customer
                {
                    customerIdentificationsOther = _supplierIdentifications.ToArray(),
                    IdentificationID = SettingsTool.AyarOku(SettingsTool.Ayarlar.EFaturaAyarlar_Vergi),
                    PartyName = SettingsTool.AyarOku(SettingsTool.Ayarlar.EFaturaAyarlar_Unvan),
                    TaxSchemeName = SettingsTool.AyarOku(SettingsTool.Ayarlar.EFaturaAyarlar_VergiDairesi),
                    CountryName = SettingsTool.AyarOku(SettingsTool.Ayarlar.EFaturaAyarlar_Ulke),
                    CityName = SettingsTool.AyarOku(SettingsTool.Ayarlar.EFaturaAyarlar_Il),
                    CitySubdivisionName = SettingsTool.AyarOku(SettingsTool.Ayarlar.EFaturaAyarlar_Ilce),
                    StreetName = SettingsTool.AyarOku(SettingsTool.Ayarlar.EFaturaAyarlar_Adres),
                    ElectronicMail = SettingsTool.AyarOku(SettingsTool.Ayarlar.EFaturaAyarlar_Email),
                    WebsiteURI = SettingsTool.AyarOku(SettingsTool.Ayarlar.EFaturaAyarlar_Website),
                    Telefax = SettingsTool.AyarOku(SettingsTool.Ayarlar.EFaturaAyarlar_Fax),
                    Telephone = SettingsTool.AyarOku(SettingsTool.Ayarlar.EFaturaAyarlar_Telefon),
                    Person_FirstName = SettingsTool.AyarOku(SettingsTool.Ayarlar.EFaturaAyarlar_Adi),
                    Person_FamilyName = SettingsTool.AyarOku(SettingsTool.Ayarlar.EFaturaAyarlar_Soyadi)
                }
            };
            var _customerIdentifications = new List<HizliService.Customer_Identification>();
            // The country is fixed, and the person's first name is read from the customer-name
            // text box.
            _model.customer = new HizliService.Customer
            {
                customerIdentificationsOther = _customerIdentifications.ToArray(),
                IdentificationID = TxtVergiNo.Text,
                PartyName = TxtFaturaUnvani.Text,
                TaxSchemeName = TxtVergiDaire.Text,
                CountryName = "TÜRKİYE",
                CityName = Txtİl.Text,
                CitySubdivisionName = Txtİlce.Text,
                StreetName = TxtAdres.Text,
                ElectronicMail = TxtEMail.Text,
                WebsiteURI = TxtWeb.Text,
                Telephone = TxtTelefon.Text,
                Person_FirstName = LblCariAdi.Text,
                Person_FamilyName = TxtCariSoyadi.Text
            };
            var _additionalDocumentReference = new List<HizliService.AdditionalDocumentReference>
            {
                new HizliService.AdditionalDocumentReference
                {
                    ID = Guid.NewGuid().ToString(),
                    IssueDate = CmbTarih.Text,
                    DocumentType = "GONDERIM_SEKLI",
                    DocumentTypeCode = "ELEKTRONIK"
                }
            };
            _model.additionalDocumentReferences = _additionalDocumentReference.ToArray();
            // This writes into visible form boxes as a side effect. Each line's exemption fields
            // read those boxes, so clearing them when unchecked stops an earlier exemption from
            // carrying over to a later build.
            if (ChkKdv0.Checked)
            {
                TxtKdvİsKodu.Text = "317";
                TxtKdvİsAlani.Text = "17/4-s Engellilerin Eğitimleri, Meslekleri ve Günlük Yaşamlarına İlişkin Araç-Gereç ve Bilgisayar Programları";
            }
            else
            {
                TxtKdvİsKodu.Text = string.Empty;
                TxtKdvİsAlani.Text = string.Empty;
            }
            var _linesData = new List<HizliService.InvoiceLine>();
            int rowNumber = 1;
            // Cells are read by field name and go through ToString before conversion, so every
            // cell read here must hold a value for the row to convert.
            for (var i = 0; i < gridView1.RowCount; i++)
            {
                var lineTax = new List<HizliService.LineTax>
                {
                    new HizliService.LineTax
                    {
                        // Tax base, rate and amount come from the same row as the line's total and
                        // KDV amount columns, so line tax matches what the grid shows.
                        Tax_Code = "0015",
                        Tax_Name = "KDV",
                        Tax_Base = Convert.ToDecimal(gridView1.GetRowCellValue(i, "colToplamTutar").ToString()),
                        Tax_Perc = Convert.ToDecimal(gridView1.GetRowCellValue(i, "Kdv").ToString()),
                        Tax_Amnt = Convert.ToDecimal(gridView1.GetRowCellValue(i, "colKdvTutar").ToString()),
                        Tax_Exem = TxtKdvİsAlani.Text,
                        Tax_Exem_Code = TxtKdvİsKodu.Text
                    }
                };
                _linesData.Add(new HizliService.InvoiceLine
                {
                    ID = Convert.ToInt32(rowNumber.ToString()),
                    Item_Name = gridView1.GetRowCellValue(i, "Stok.StokAdi").ToString(),
                    Quantity_Amount = Convert.ToDecimal(gridView1.GetRowCellValue(i, "Miktar").ToString()),
                    Price_Amount = Convert.ToDecimal(gridView1.GetRowCellValue(i, "BirimFiyati").ToString()),
                    Quantity_Unit_User = gridView1.GetRowCellValue(i, "Birimi").ToString(),
                    Allowance_Percent = EInvoiceTutarTool.IzgaraIskonto(gridView1, i, "IndirimOrani"),
                    Allowance_Amount = EInvoiceTutarTool.IzgaraIskonto(gridView1, i, "colIndirimTutari"),
                    Price_Total = Convert.ToDecimal(gridView1.GetRowCellValue(i, "colToplamTutar").ToString()),
                    lineTaxes = lineTax.ToArray()
                });
                rowNumber++;
                // The array is rebuilt from the list on each pass, so after the last row it holds
                // every line. With no rows this assignment never runs.
                _model.invoiceLines = _linesData.ToArray();
            }
            // The finished model goes through a final step with the grid, the KDV-exclusive flag
            // and the grand total, and the returned model replaces the local one.
            _model = EInvoiceTutarTool.HizliHazirla(_model, gridView1, ChkKdvHaric.Checked, TxtGenelToplam.Value);
            return _model;
        }

        /// <summary>
        /// The model builder is passed as a lambda, so it runs only when the preview tool invokes
        /// it and reads the form's state at that moment. The mail setting and the recipient address
        /// go along with it.
        /// </summary>
        private void EArsivGoruntule(int appType, string aliciAdresi)
        {
            HizliOnizlemeTool.Goster(
             this,
             appType,
             () => HizliModel_EArsivGoruntule(appType),
             SettingsTool.AyarOku(SettingsTool.Ayarlar.EFaturaAyarlar_GonderMail),
             aliciAdresi,
             false);
        }

        /// <summary>
        /// These four strings are static, so one value is shared by every instance of this form.
        /// </summary>
        public static string UtsBarkod;

        public static string UtsNo;

        public static string BelgeNo;

        public static string Miktar;

        /// <summary>
        /// Designer-managed controls follow. The builder and totals code read several of them
        /// directly, so renaming or retyping one affects those methods.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private LabelControl LblBaslik;
        private GroupControl GrupMenu;
        private SimpleButton BtnKapat;
        private SimpleButton BtnBelgeOlustur;
        private LabelControl labelControl11;
        private CalcEdit TxtGenelToplam;
        private DevExpress.XtraBars.Navigation.TabPane tabPane1;
        private DevExpress.XtraBars.Navigation.TabNavigationPage NavSatisEkrani;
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
        private GroupControl groupControl5;
        private LabelControl labelControl10;
        private CalcEdit TxtindirimToplami;
        /// <summary>
        /// Subtracted from the grand total in both totals modes to give the amount still owed.
        /// </summary>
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
        private SimpleButton BtnEFaturaGonder;
        private SimpleButton BtnEFaturaGoruntule;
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
        private RadioButton RbOzelMatrah;
        private RadioButton RbSatis;
        private RadioButton Rbİstisna;
        private RadioButton Rbİade;
        private RadioButton RbİhracKayitli;
        private RadioButton RbTevkifat;
        private LabelControl labelControl25;
        /// <summary>
        /// Its text becomes the invoice number in the model header.
        /// </summary>
        public TextEdit TxtEArsivNo;
        private LabelControl labelControl24;
        public TextEdit TxtEFaturaNo;
        /// <summary>
        /// Chooses whether the model builder fills the exemption code and text boxes for every
        /// line's tax entry.
        /// </summary>
        private CheckEdit ChkKdv0;
        private MemoEdit TxtAciklama;
        private LabelControl labelControl27;
        private TextEdit TxtEMail;
        private TextEdit TxtWeb;
        private TextEdit TxtTelefon;
        private LabelControl labelControl29;
        private LabelControl labelControl30;
        private LabelControl labelControl31;
        public TextEdit TxtUtsNo;
        /// <summary>
        /// Written by the model builder, not only by the user, so its content can change whenever a
        /// preview is built.
        /// </summary>
        private TextEdit TxtKdvİsAlani;
        private LabelControl labelControl33;
        private LabelControl labelControl32;
        private TextEdit TxtKdvİsKodu;
        private TextEdit TxtSunucuFatE;
        private TextEdit TxtSunucuFat;
        private TextEdit TxtSunucuFat1E;
        private TextEdit TxtSunucuFat1;
        private DevExpress.XtraGrid.Columns.GridColumn colAlisFiyati;
        private DevExpress.XtraGrid.Columns.GridColumn colAlisKdv;
        private DevExpress.XtraGrid.Columns.GridColumn colAlisToplam;
        private DevExpress.XtraGrid.Columns.GridColumn colKdvHesap;
        private DevExpress.XtraGrid.Columns.GridColumn colKdvHaric;
        /// <summary>
        /// Selects which summary columns Toplamlar reads. It is also passed to the grid column
        /// setup, the initial line preparation and the model's final step.
        /// </summary>
        private CheckEdit ChkKdvHaric;
        private DevExpress.XtraGrid.Columns.GridColumn colIndirimTutar;
        /// <summary>
        /// Unit editor for the grid, which the unit loader set up in the constructor receives.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit RepBirim;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemGridLookUpEdit1View;
        private BirimlerDataSet birimlerDataSet;
        private BindingSource birimBindingSource;
        private BirimlerDataSetTableAdapters.BirimTableAdapter birimTableAdapter;
        private CheckEdit ChkKamuKurumu;
        private DevExpress.XtraBars.Navigation.TabNavigationPage NavKamuKurum;
        private GroupControl groupControl3;
        private LabelControl labelControl28;
        private LabelControl labelControl34;
        public DateEdit DateOdemeTarih;
        private GridLookUpEdit GridOdemeTuru;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit1View;
        private TextEdit TxtHesapNo;
        private LabelControl labelControl35;
        private KamuKurum kamuKurum;
        private BindingSource kamuKurumBindingSource;
        private KamuKurumTableAdapters.KamuKurumTableAdapter kamuKurumTableAdapter;
    }
}
