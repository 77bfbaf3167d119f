/*
 * Builds and sends an e-invoice of type SGK to a fixed recipient, using rows typed into a grid
 * plus three reference fields. The rows live in one BindingList. That list feeds the grid, the
 * on-screen totals, the checks in Hazir and the InvoiceModel built by Model. Both buttons run
 * Hazir first. Preview hands Model to a preview helper; sending looks up the recipient mailbox,
 * fixes an invoice number in TxtEFaturaNo, asks for confirmation and then posts one
 * InputInvoiceModel. Supplier details and several header values are read from stored settings on
 * every build.
 */
using DevExpress.XtraEditors;
using DalvoTix.HizliService;
using DalvoTix.Tools;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace DalvoTix.E_Fatura
{
    /// <summary>
    /// SGK invoice through Hızlı Bilişim: an e-invoice of type SGK to the Social Security
    /// Institution, carrying the provider code, provider name and file number of the period.
    /// </summary>
    public partial class FrmEFatSgk : XtraForm
    {
        /// <summary>
        /// Serves as the customer's identification, as the send destination and as the key for the
        /// mailbox lookup, so all three stay in step.
        /// </summary>
        private const string SgkVergiNo = "7750409379";
        /// <summary>
        /// The grid edits these objects in place, and totals, validation and invoice lines all read
        /// from this list.
        /// </summary>
        private readonly BindingList<SgkSatiri> satirlar = new BindingList<SgkSatiri>();

        /// <summary>
        /// One invoice row. Tutar and KdvTutari are computed rather than stored, so they follow
        /// every edit of quantity, price or rate.
        /// </summary>
        public sealed class SgkSatiri
        {
            public string Aciklama { get; set; }
            public decimal Miktar { get; set; } = 1;
            public decimal BirimFiyati { get; set; }
            public decimal Kdv { get; set; } = 10;
            /// <summary>
            /// Uses the default banker's rounding of Math.Round: 3 × 33.333 = 99.999 becomes
            /// 100.00, and a midpoint such as 2.345 becomes 2.34.
            /// </summary>
            public decimal Tutar => Math.Round(Miktar * BirimFiyati, 2);
            /// <summary>
            /// Built on the already rounded Tutar, so 100.00 at rate 10 gives 10.00. Header totals
            /// and per-rate taxes sum these same rounded values.
            /// </summary>
            public decimal KdvTutari => Math.Round(Tutar * Kdv / 100, 2);
        }

        public FrmEFatSgk()
        {
            InitializeComponent();
            GorunumTool.Hazirla(this);
            EFaturaEkranTool.Hazirla(this);
            CmbTarih.DateTime = DateTime.Now;
            // Subtracting today's day number lands on the last day of the previous month; on the
            // 15th, for example, it steps back 15 days.
            DateBit.DateTime = DateTime.Today.AddDays(-DateTime.Today.Day);
            // Adding 1 minus the day number moves back to the 1st of that same month, so the
            // default period is the whole previous month.
            DateBas.DateTime = DateBit.DateTime.AddDays(1 - DateBit.DateTime.Day);
            gridControl1.DataSource = satirlar;
            // Fires on add, remove and reset. Edits inside a row do not raise it because SgkSatiri
            // has no change notification, which is why the grid handler also recalculates.
            satirlar.ListChanged += (s, e) => Toplamlar();
        }

        private void Toplamlar()
        {
            TxtKdvHaric.Value = satirlar.Sum(x => x.Tutar);
            TxtKdvToplamlar.Value = satirlar.Sum(x => x.KdvTutari);
            // Summing rounded lines keeps this grand total equal to what Model sends as
            // TaxInclusiveAmount and PayableAmount.
            TxtGenelToplam.Value = TxtKdvHaric.Value + TxtKdvToplamlar.Value;
        }

        private bool Hazir()
        {
            // Commits a cell still being edited into its SgkSatiri; otherwise the checks below and
            // Model would miss the last typed value.
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();
            if (!EFaturaEkranTool.TarihlerGecerli(DateBas, DateBit)) return false;
            // Any blank reference field, an empty list, or a row with no description or a
            // non-positive quantity or price fails the whole check. The rate is not checked here.
            if (string.IsNullOrWhiteSpace(TxtMukellefKodu.Text) || string.IsNullOrWhiteSpace(TxtMukellefAdi.Text) ||
                string.IsNullOrWhiteSpace(TxtDosyaNo.Text) || satirlar.Count == 0 ||
                satirlar.Any(x => string.IsNullOrWhiteSpace(x.Aciklama) || x.Miktar <= 0 || x.BirimFiyati <= 0))
            {
                OrtakMesaj.Uyari("Mükellef kodu, mükellef adı, dosya no ve açıklaması, miktarı ve fiyatı dolu en az bir satır giriniz.", "Uyarı");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Shared by the header totals and each line, so both carry the same tax code and name.
        /// </summary>
        private static LineTax Vergi(decimal matrah, decimal oran, decimal tutar) =>
            new LineTax { Tax_Code = "0015", Tax_Name = "KDV", Tax_Base = matrah, Tax_Perc = oran, Tax_Amnt = tutar };

        /// <summary>
        /// Each call creates a fresh UUID, so preview and send produce different UUIDs even for the
        /// same invoice number.
        /// </summary>
        private InvoiceModel Model(string faturaNo)
        {
            string tarih = CmbTarih.DateTime.ToString("yyyy-MM-dd");
            // Each reference is dated with the invoice date, has its value trimmed, and uses its
            // type as both type and type code.
            AdditionalDocumentReference Belge(string tur, string deger) =>
                new AdditionalDocumentReference { ID = deger.Trim(), IssueDate = tarih, DocumentType = tur, DocumentTypeCode = tur };
            // Taxes group rows by rate, one entry per distinct rate: rows of 100 and 50 at 10 plus
            // 40 at 20 give base 150 with 15 and base 40 with 8. Invoice lines are numbered from 1
            // in list order.
            return new InvoiceModel
            {
                invoiceheader = new InvoiceHeader
                {
                    UUID = Guid.NewGuid().ToString(),
                    Invoice_ID = faturaNo,
                    IssueDate = tarih,
                    IssueTime = CmbTarih.DateTime.ToString("HH:mm:ss"),
                    ProfileID = "TEMELFATURA",
                    InvoiceTypeCode = "SGK",
                    XSLT_Adi = SettingsTool.AyarOku(SettingsTool.Ayarlar.EFaturaAyarlar_Tasarim),
                    DocumentCurrencyCode = "TRY",
                    CalculationRate = 1,
                    LineExtensionAmount = TxtKdvHaric.Value,
                    TaxInclusiveAmount = TxtGenelToplam.Value,
                    PayableAmount = TxtGenelToplam.Value,
                    Note = TxtAciklama.Text,
                    Notes = new[]
                    {
                        new NoteModel { Note = "Dönem: " + DateBas.DateTime.ToString("dd.MM.yyyy") + " - " + DateBit.DateTime.ToString("dd.MM.yyyy") },
                        new NoteModel { Note = SettingsTool.AyarOku(SettingsTool.Ayarlar.EFaturaAyarlar_Iban) }
                    },
                    Taxes = satirlar.GroupBy(x => x.Kdv)
                        .Select(g => Vergi(g.Sum(x => x.Tutar), g.Key, g.Sum(x => x.KdvTutari))).ToArray()
                },
                supplier = new Supplier
                {
                    supplierParty = new Customer
                    {
                        customerIdentificationsOther = new Customer_Identification[0],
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
                },
                customer = new Customer
                {
                    customerIdentificationsOther = new Customer_Identification[0],
                    IdentificationID = SgkVergiNo,
                    PartyName = "SOSYAL GÜVENLİK KURUMU",
                    TaxSchemeName = "ÇANKAYA",
                    CountryName = "TÜRKİYE",
                    CityName = "ANKARA",
                    CitySubdivisionName = "ÇANKAYA"
                },
                additionalDocumentReferences = new[]
                {
                    Belge("MUKELLEF_KODU", TxtMukellefKodu.Text),
                    Belge("MUKELLEF_ADI", TxtMukellefAdi.Text),
                    Belge("DOSYA_NO", TxtDosyaNo.Text)
                },
                invoiceLines = satirlar.Select((x, i) => new InvoiceLine
                {
                    ID = i + 1,
                    Item_Name = x.Aciklama.Trim(),
                    Quantity_Amount = x.Miktar,
                    Quantity_Unit_User = "ADET",
                    Price_Amount = x.BirimFiyati,
                    Price_Total = x.Tutar,
                    lineTaxes = new[] { Vergi(x.Tutar, x.Kdv, x.KdvTutari) }
                }).ToArray()
            };
        }

        private void BtnEFaturaGoruntule_Click(object sender, EventArgs e)
        {
            if (!Hazir()) return;
            try
            {
                // A blank number is filled by Numara only for this preview and is not written back
                // to TxtEFaturaNo.
                string faturaNo = string.IsNullOrWhiteSpace(TxtEFaturaNo.Text) ? HizliOnizlemeTool.Numara(1) : TxtEFaturaNo.Text;
                // Model is passed as a delegate, so the invoice is built inside Goster rather than
                // here.
                HizliOnizlemeTool.Goster(this, 1, () => Model(faturaNo),
                    SettingsTool.AyarOku(SettingsTool.Ayarlar.EFaturaAyarlar_GonderMail));
            }
            catch (Exception ex)
            {
                OrtakMesaj.Uyari(HizliOnizlemeTool.Mesaj(ex), "Uyarı");
            }
        }

        private void BtnEFaturaGonder_Click(object sender, EventArgs e)
        {
            if (!Hazir()) return;
            // Becomes true just before the service call. From then on the button stays disabled
            // and the warning helper is told the send had started.
            bool gonderimBasladi = false;
            BtnEFaturaGonder.Enabled = false;
            try
            {
                // A blank result throws into the catch below before any number is taken, so the
                // button is enabled again.
                string aliciAdresi = HizliOnizlemeTool.MukellefAdresi(SgkVergiNo);
                if (string.IsNullOrWhiteSpace(aliciAdresi))
                    throw new HizliOnizlemeTool.Hata("ALICI", "SGK için e-Fatura posta kutusu bulunamadı.");
                // A number already taken is kept, so a retry after a failed send reuses it.
                if (string.IsNullOrWhiteSpace(TxtEFaturaNo.Text)) TxtEFaturaNo.Text = HizliOnizlemeTool.Numara(1);
                // Declining returns through the finally with the flag still false, which
                // re-enables the button. The number already written stays for the next try.
                if (OrtakMesaj.Soru(TxtEFaturaNo.Text + " numaralı SGK faturası gönderilecektir. Emin misiniz?", "SGK E-Fatura") != DialogResult.Yes) return;

                var input = new InputInvoiceModel
                {
                    AppType = 1,
                    SourceUrn = SettingsTool.AyarOku(SettingsTool.Ayarlar.EFaturaAyarlar_GonderMail),
                    DestinationIdentifier = SgkVergiNo,
                    DestinationUrn = aliciAdresi,
                    InvoiceModel = Model(TxtEFaturaNo.Text)
                };
                // Once the client exists, Abort in the finally drops the channel on every path.
                var client = new HizliServiceClient();
                try
                {
                    // The service call runs inside the authorization scope, which is disposed
                    // before Abort.
                    using (HizliApiManager.CreateAuthorizedScope(client))
                    {
                        gonderimBasladi = true;
                        var sonuc = client.SendInvoiceModel(new[] { input });
                        // Checks the response before the message reads its first entry.
                        DisServisSonucTool.HizliDogrula(sonuc, false);
                        OrtakMesaj.Bilgi(sonuc[0].Message, "SGK E-Fatura");
                    }
                }
                finally { client.Abort(); }
            }
            catch (Exception ex)
            {
                // The helper receives the exception together with whether the send had started.
                OrtakMesaj.Uyari(HizliOnizlemeTool.FaturaAkisUyarisi(ex, true, gonderimBasladi), "Uyarı");
            }
            finally
            {
                // Once the send has started its outcome decides, so the button stays off.
                if (!gonderimBasladi) BtnEFaturaGonder.Enabled = true;
            }
        }

        private void gridView1_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Recalculates here because edits inside a row do not reach ListChanged. RefreshRow
            // redraws the row's computed Tutar and KdvTutari.
            Toplamlar();
            gridView1.RefreshRow(e.RowHandle);
        }

        private void BtnSatirEkle_Click(object sender, EventArgs e)
        {
            // The new row starts with quantity 1, rate 10 and no description. Adding it raises
            // ListChanged, which updates the totals.
            satirlar.Add(new SgkSatiri());
            // The appended row sits at list index Count - 1.
            gridView1.FocusedRowHandle = satirlar.Count - 1;
        }

        private void BtnSatirSil_Click(object sender, EventArgs e)
        {
            // Does nothing when no SgkSatiri row is focused. Remove raises ListChanged, and the
            // totals follow.
            if (gridView1.GetFocusedRow() is SgkSatiri satir) satirlar.Remove(satir);
        }

        private void BtnKapat_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
