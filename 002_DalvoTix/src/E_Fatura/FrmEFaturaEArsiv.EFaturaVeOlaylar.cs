/*
 * Builds e-invoice and e-archive invoice models from this form's fields and grid rows, numbers
 * them from the last invoice id the Hizli service reports, and sends or previews them through
 * HizliServiceClient. It also handles the form's events: picking a customer or stock, barcode
 * entry, warehouse and row deletion in the grid, and toggling VAT-exclusive and public-body modes.
 * Most changes to lines go through the shared `context` and `stokHareketDal` and are followed by
 * `Toplamlar()` so the totals fields stay current. A send runs in this order: the click handler
 * validates the tax id and lines, then looks up the recipient address to pick AppType 1 or 3.
 * `Faturalar` then fills the invoice number, and `EFaturaGonder` or `EArsivGonder` sends the
 * invoice.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DalvoTix.Tools;
using DalvoTix.HizliService;
using DalvoTix.Tablo;
using DalvoTix.Data_Access;
using System.Net.Http;
using DevExpress.XtraGrid.Views.Base;
using DalvoTix.Context;
using DevExpress.XtraGrid.Columns;
using System.ServiceModel;
using System.Data.Entity;
using DalvoTix.Stoklar;
using DalvoTix.Depolar;

namespace DalvoTix.E_Fatura
{
    public partial class FrmEFaturaEArsiv : DevExpress.XtraEditors.XtraForm
    {
        #region E Fatura-E Arşiv Ayrı Model
        /// <summary>
        /// Header amounts come from the total fields, supplier data from stored settings, customer
        /// data from the form, and one invoice line from each grid row. `HizliHazirla` then gets
        /// the final say over the returned model. Call `Toplamlar()` before this, since the totals
        /// fields are read as they stand.
        /// </summary>
        private HizliService.InvoiceModel HizliModel_EFaturaGonder(int AppType)
        {

            // Each call creates a new UUID, so two builds of the same form never share one.
            // ProfileID is EARSIVFATURA only for AppType 3; any other value gives TICARIFATURA.
            HizliService.InvoiceModel model = new HizliService.InvoiceModel
            {

                invoiceheader = new HizliService.InvoiceHeader
                {
                    UUID = Guid.NewGuid().ToString(),
                    Invoice_ID = TxtEFaturaNo.Text,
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
                    CalculationRate = 1,
                    Note = TxtAciklama.Text + Environment.NewLine
                }

            };
            // The notes are sent in this order: account number setting, IBAN setting, then a fixed
            // notice that the content counts as accepted if no objection is raised within eight
            // days.
            List<NoteModel> g = new List<NoteModel>();

            g.Add(new NoteModel() { Note = SettingsTool.AyarOku(SettingsTool.Ayarlar.EFaturaAyarlar_HesapNo) });
            g.Add(new NoteModel() { Note = SettingsTool.AyarOku(SettingsTool.Ayarlar.EFaturaAyarlar_Iban) });
            g.Add(new NoteModel() { Note = "Bu faturayı alan kişi aldığı tarihten itibaren 8 (sekiz) gün içinde, faturanın içeriği hakkında bir itirazda bulunmamışsa bu içeriği kabul etmiş sayılır." });

            model.invoiceheader.Notes = g.ToArray();

            #region Tedarikçi Bilgileri
            // Left empty, so the supplier is sent with an empty array of other identifications.
            List<Customer_Identification> nesneler1 = new List<Customer_Identification>();

            model.supplier = new Supplier()
            {
                supplierParty = new Customer()
                {
                    customerIdentificationsOther = nesneler1.ToArray(),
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
                    Person_FamilyName = SettingsTool.AyarOku(SettingsTool.Ayarlar.EFaturaAyarlar_Soyadi),
                }
            };
            #endregion

            #region Alıcı Bilgileri
            // Empty as well, so the customer carries only IdentificationID as its identifier.
            List<Customer_Identification> nesneler2 = new List<Customer_Identification>();

            // The customer's first name is read from LblCariAdi, which the customer picker fills.
            // The country is always sent as TÜRKİYE, whatever the address fields hold.
            model.customer = new Customer()
            {
                customerIdentificationsOther = nesneler2.ToArray(),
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
            #endregion

            #region Belgeler
            // A single reference marks the sending method as electronic, dated with the same
            // CmbTarih text as the invoice.
            List<AdditionalDocumentReference> nesneler3 = new List<AdditionalDocumentReference>
            {
                new AdditionalDocumentReference
                {
                    ID = Guid.NewGuid().ToString(),
                    IssueDate = CmbTarih.Text,
                    DocumentType = "GONDERIM_SEKLI",
                    DocumentTypeCode = "ELEKTRONIK"
                }
            };

            model.additionalDocumentReferences = nesneler3.ToArray();
            #endregion

            // The exemption code and text are written into the form's textboxes before the line
            // loop, because every line's VAT entry reads them from there. Unchecking clears both,
            // so stale values never reach later sends.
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

            List<InvoiceLine> nesnelerLine = new List<InvoiceLine>();

            int say = 1;
            // Each grid row needs values in the columns read here; a null cell makes ToString
            // throw, and the build is aborted.
            for (int i = 0; i < gridView1.RowCount; i++)
            {

                List<LineTax> lineTaxes = new List<LineTax>();

                // Each line carries exactly one tax entry, named KDV. Its base is the row total,
                // and its rate and amount come from the row.
                lineTaxes.Add(new LineTax
                {
                    Tax_Code = "0015",
                    Tax_Name = "KDV",
                    Tax_Base = Convert.ToDecimal(gridView1.GetRowCellValue(i, "colToplamTutar").ToString()),
                    Tax_Perc = Convert.ToDecimal(gridView1.GetRowCellValue(i, "Kdv").ToString()),
                    Tax_Amnt = Convert.ToDecimal(gridView1.GetRowCellValue(i, "colKdvTutar").ToString()),
                    Tax_Exem = TxtKdvİsAlani.Text,
                    Tax_Exem_Code = TxtKdvİsKodu.Text,
                });

                // Line IDs run from 1 upward in grid order. For example, three rows get IDs 1, 2
                // and 3, whatever the grid's own row order or filtering.
                nesnelerLine.Add(new InvoiceLine
                {
                    ID = Convert.ToInt32(say),
                    Item_Name = gridView1.GetRowCellValue(i, "Stok.StokAdi").ToString(),
                    Quantity_Amount = Convert.ToDecimal(gridView1.GetRowCellValue(i, "Miktar").ToString()),
                    Price_Amount = Convert.ToDecimal(gridView1.GetRowCellValue(i, "BirimFiyati").ToString()),
                    Quantity_Unit_User = gridView1.GetRowCellValue(i, "Birimi").ToString(),
                    Allowance_Percent = EInvoiceTutarTool.IzgaraIskonto(gridView1, i, "IndirimOrani"),
                    Allowance_Amount = EInvoiceTutarTool.IzgaraIskonto(gridView1, i, "colIndirimTutari"),
                    Price_Total = Convert.ToDecimal(gridView1.GetRowCellValue(i, "colToplamTutar").ToString()),
                    lineTaxes = lineTaxes.ToArray()
                });
                say++;
                // Reassigned after each row, so it ends up holding all lines. With an empty grid
                // the loop never runs and this property is not set here.
                model.invoiceLines = nesnelerLine.ToArray();
            }

            // Public bodies get the payment terms that the preview shows.
            if (ChkKamuKurumu.Checked)
                model.paymentMeans = new[] { new PaymentMeans { PaymentMeansCode = GridOdemeTuru.EditValue.ToString(), InstructionNote = "-", PaymentChannelCode = string.Empty, PaymentDueDate = DateOdemeTarih.DateTime, PayeeFinancialAccount = TxtHesapNo.Text, PayeeFinancialCurrencyCode = "TRY" } };

            // The helper also gets the VAT-exclusive flag and the grand total, and its return
            // value replaces the model.
            model = EInvoiceTutarTool.HizliHazirla(model, gridView1, ChkKdvHaric.Checked, TxtGenelToplam.Value);

            return model;

        }
        #endregion

        #region Gönderim
        /// <summary>
        /// The model is built before the service scope opens, so a failure in building it reaches
        /// the caller before any service call. The click handler has already asked for
        /// confirmation, and this method asks again. Answering No sends nothing, but the number
        /// assigned by `Faturalar` stays in the textbox.
        /// </summary>
        private void EFaturaGonder(int AppType, string faturano, string aliciAdresi)
        {
            var dahiligelistesi = HizliModel_EFaturaGonder(AppType);

            var hizli = new HizliService.HizliServiceClient();
            // The authorized scope wraps the whole exchange, so the send call runs with the
            // credentials it sets up.
            using (HizliApiManager.CreateAuthorizedScope(hizli))
            {
                // Sent as final, neither draft nor preview, with the recipient address from the
                // taxpayer lookup as destination.
                List<InputInvoiceModel> models = new List<InputInvoiceModel>
            {
                new InputInvoiceModel
                {
                    AppType = AppType,
                        SourceUrn = SettingsTool.AyarOku(SettingsTool.Ayarlar.EFaturaAyarlar_GonderMail),
                        DestinationIdentifier = dahiligelistesi.customer.IdentificationID,
                        DestinationUrn = aliciAdresi,
                        IsDraft = false,
                        IsDraftSend = false,
                    InvoiceModel = dahiligelistesi,
                        UpdateDocument = false,
                        IsPreview = false
                }
            };

                if (OrtakMesaj.Show(TxtEFaturaNo.Text + " Nolu E-Faturanız Direk Gönderilecektir Emin Misiniz?", "Uyarı", MessageBoxButtons.YesNo, MessageBoxIcon.None, null) == DialogResult.Yes)
                {
                    var ebarsResult = hizli.SendInvoiceModel(models.ToArray());

                    // The result is checked first, so `HizliDogrula` can stop the flow before the
                    // message of the first result is read and shown.
                    DisServisSonucTool.HizliDogrula(ebarsResult, false);

                    string mesaj = ebarsResult[0].Message;

                    OrtakMesaj.Show(mesaj, "Medikal Otomasyon Ultimate", MessageBoxButtons.OK, MessageBoxIcon.None);

                }

            }
            hizli.Close();

        }
        /// <summary>
        /// Fills the number field for the app type only when it is empty; an existing number is
        /// kept as is. The prefix setting must be exactly 7 characters.
        /// </summary>
        private void Faturalar(int appType)
        {
            var numaraAlani = appType == 1 ? TxtEFaturaNo : TxtEArsivNo;

            if (!string.IsNullOrWhiteSpace(numaraAlani.Text))
            {
                return;
            }

            var onEk = SettingsTool.AyarOku(appType == 1 ? SettingsTool.Ayarlar.EFaturaAyarlar_FaturaNo : SettingsTool.Ayarlar.EFaturaAyarlar_EArsivNo);
            if (string.IsNullOrWhiteSpace(onEk) || onEk.Length != 7)
            {
                throw new InvalidOperationException("Fatura numarası öneki ayarlarını kontrol ediniz.");
            }

            using (var hizli = new HizliService.HizliServiceClient())
            {
                using (HizliApiManager.CreateAuthorizedScope(hizli))
                {
                    var sonuc = hizli.GetLastInvoiceIdAndDate(appType, onEk);
                    int sayi;
                    // The last id must be 16 characters and start with the prefix, and its last 9
                    // characters must parse to a value from 0 to 999999998. The upper bound keeps
                    // the next number within 9 digits.
                    if (sonuc == null || !sonuc.IsSucceeded || string.IsNullOrWhiteSpace(sonuc.InvoiceId) || sonuc.InvoiceId.Length != 16
                        || !sonuc.InvoiceId.StartsWith(onEk, StringComparison.Ordinal)
                        || !int.TryParse(sonuc.InvoiceId.Substring(7), out sayi) || sayi < 0 || sayi >= 999999999)
                    {
                        throw new InvalidOperationException("Son fatura numarası doğrulanamadı. Servis kaydını kontrol ediniz.");
                    }

                    // For example, prefix ABCDEFG with last id ABCDEFG000000041 parses 41 and
                    // yields ABCDEFG000000042.
                    numaraAlani.Text = onEk + (sayi + 1).ToString("D9");
                }
            }
        }
        #endregion

        #region Buton İşlemleri
        private void BtnKapat_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Gives a new random document number and a new receipt code on each click.
        /// </summary>
        private void BtnBelgeOlustur_Click(object sender, EventArgs e)
        {
            TxtBelgeNo.Text = null;
            TxtFisKodu.Text = null;

            TxtBelgeNo.Text = Convert.ToString(rastgele.Next());
            TxtFisKodu.Text = FisKoduTool.YeniKod();
        }
        #endregion
        #region Form Load
        /// <summary>
        /// Fills these fields only when they are empty, so values set before the form loads are
        /// kept. The account number field starts with the IBAN setting.
        /// </summary>
        private void FrmEFaturaEArsiv_Load(object sender, EventArgs e)
        {
            if (TxtFisKodu.Text == string.Empty) TxtFisKodu.Text = FisKoduTool.YeniKod();
            if (TxtBelgeNo.Text == string.Empty) TxtBelgeNo.Text = Convert.ToString(rastgele.Next());

            TxtHesapNo.Text = SettingsTool.AyarOku(SettingsTool.Ayarlar.EFaturaAyarlar_Iban);
        }
        /// <summary>
        /// Only the first selected customer is used. Its balance is fetched from `cariDal` and
        /// shown as currency in the current culture. Its id goes both to `_cariId` and to the
        /// receipt entity.
        /// </summary>
        private void LblCariKodu_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            Cariler.FrmCariSec ff = new Cariler.FrmCariSec(false);
            ff.ShowDialog(this);

            if (ff.secildi)
            {
                var cari = ff.secilen.FirstOrDefault();
                if (cari != null)
                {
                    entityBakiye = cariDal.CariBakiyesi(context, cari.Id);
                    _cariId = cari.Id;
                    fisentity.CariId = cari.Id;
                    LblCariKodu.Text = cari.CariKodu;
                    LblCariAdi.Text = cari.CariAdi;
                    TxtCariSoyadi.Text = cari.CariSoyadi;
                    TxtFaturaUnvani.Text = cari.FaturaUnvani;
                    Txtİl.Text = cari.Il;
                    Txtİlce.Text = cari.Ilce;
                    TxtVergiDaire.Text = cari.VergiDairesi;
                    TxtVergiNo.Text = cari.VergiNo;
                    TxtWeb.Text = cari.Web;
                    TxtEMail.Text = cari.Email;
                    TxtTelefon.Text = cari.CepTelefon;
                    TxtAdres.Text = cari.Adres;
                    TxtUtsNo.Text = cari.UtsNo;
                    lblAlacak.Text = entityBakiye.Alacak.ToString("C2");
                    lblBorc.Text = entityBakiye.Borc.ToString("C2");
                    lblBakiye.Text = entityBakiye.Bakiye.ToString("C2");
                }
            }
        }
        /// <summary>
        /// Takes the first selected stock, so the picker must return at least one when `secildi` is
        /// set. The new or updated movement is then reflected in the totals.
        /// </summary>
        private void TxtStokSec_Click(object sender, EventArgs e)
        {
            Stoklar.FrmStokSec ff = new Stoklar.FrmStokSec(false);
            ff.ShowDialog(this);
            if (ff.secildi)
            {
                stokHareketDal.AddOrUpdate(context, StokSec(ff.secilen.First()));
                Toplamlar();
            }
        }
        /// <summary>
        /// Acts only on Enter, and suppresses the key so it is not passed on to the textbox. When
        /// no stock matches, the barcode text is left in place for correction.
        /// </summary>
        private void TxtBarkod_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter) return;

            e.SuppressKeyPress = true;

            var stok = StokDAL.BarkodlaBul(context, TxtBarkod.Text, this);
            if (stok == null) return;

            stokHareketDal.AddOrUpdate(context, StokSec(stok));

            Toplamlar();
            TxtBarkod.Text = string.Empty;

        }
        private void BtnCariKarti_Click(object sender, EventArgs e)
        {
            new Cariler.FrmCariKayit(new Tablo.Cari()).ShowDialog(this);

        }
        private void BtnStokKarti_Click(object sender, EventArgs e)
        {
            var stokKayit = new Stoklar.FrmStokKayit(new Stok());
            stokKayit.ShowDialog(this);

            if (!stokKayit.saved) return;
        }
        #endregion

        /// <summary>
        /// Any edit in the grid recalculates the totals.
        /// </summary>
        private void gridView1_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            Toplamlar();
        }
        private void TxtMiktar_Click(object sender, EventArgs e)
        {
            TxtMiktar.Text = null;
        }
        /// <summary>
        /// Only the first editor button opens the warehouse picker, filtered by the focused row's
        /// stock id. `DetectChanges` makes the context see the new DepoId set through the grid, and
        /// `RefreshRow` redraws the row.
        /// </summary>
        private void RepDepo_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Index == 0)
            {
                Depolar.FrmDepoSec ff = new Depolar.FrmDepoSec(Convert.ToInt32(gridView1.GetFocusedRowCellValue(colStokId)));
                ff.ShowDialog(this);

                if (ff.secildi == true)
                {
                    gridView1.SetFocusedRowCellValue(colDepoId, ff.entity.Id);
                    context.ChangeTracker.DetectChanges();
                    gridView1.RefreshRow(gridView1.FocusedRowHandle);
                }
            }
        }
        /// <summary>
        /// Deletes every selected row, not just the focused one, then recalculates the totals.
        /// </summary>
        private void RepSil_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (OrtakMesaj.Show("Seçili olan veriyi silmek istediğinize emin misiniz?", "Uyarı", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                gridView1.DeleteSelectedRows();
                Toplamlar();
            }
        }
        private void TxtindirimToplami_Validated(object sender, EventArgs e)
        {
            Toplamlar();
        }
        /// <summary>
        /// Without a recipient address from the taxpayer lookup, the invoice is treated as
        /// e-archive (AppType 3); with one, as e-invoice (AppType 1). A number is drawn only when
        /// the matching field is empty. Errors are shown as a warning, not thrown.
        /// </summary>
        private void BtnEFaturaGoruntule_Click(object sender, EventArgs e)
        {
            var vergiNo = TxtVergiNo.Text.Trim();
            if (!EFaturaEkranTool.KimlikGecerli(vergiNo))
            {
                OrtakMesaj.Uyari("Geçerli bir VKN / T.C. kimlik numarası giriniz.", "Uyarı");
                return;
            }
        
            try
            {
                var adres = HizliOnizlemeTool.MukellefAdresi(vergiNo);
                var appType = adres == null ? 3 : 1;
                var numaraAlani = appType == 1 ? TxtEFaturaNo : TxtEArsivNo;
        
                if (string.IsNullOrWhiteSpace(numaraAlani.Text))
                {
                    numaraAlani.Text = HizliOnizlemeTool.Numara(appType);
                }
        
                if (appType == 1)
                {
                    EFaturaGoruntule(appType, adres);
                }
                else
                {
                    EArsivGoruntule(appType, null);
                }
            }
            catch (Exception ex)
            {
                OrtakMesaj.Uyari(HizliOnizlemeTool.Mesaj(ex), "Uyarı");
            }
        }
        /// <summary>
        /// The ID check, the line check and the confirmation all come before any service call. The
        /// button is disabled for the whole flow and re-enabled in `finally`, even on error.
        /// </summary>
        private void BtnEFaturaGonder_Click(object sender, EventArgs e)
        {
            if (!EFaturaEkranTool.KimlikGecerli(TxtVergiNo.Text))
            {
                OrtakMesaj.Uyari("Geçerli bir VKN / T.C. kimlik numarası giriniz.", "Uyarı");
                return;
            }
        
            if (!context.StokHareketleri.Local.Any())
            {
                OrtakMesaj.Uyari("Göndermek için en az bir ürün ekleyiniz.", "Uyarı");
                return;
            }
        
            if (OrtakMesaj.Show("Fatura gerçek servise gönderilecektir. Devam edilsin mi?", "E-Fatura Gönderimi",
                            MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }
        
            BtnEFaturaGonder.Enabled = false;
            // Tells the warning helper whether a number had already been assigned when the flow
            // failed.
            var numarıOlustuMu = false;
        
            try
            {
                var vergiNo = TxtVergiNo.Text.Trim();
                var adres = HizliOnizlemeTool.MukellefAdresi(vergiNo);
                var appType = adres == null ? 3 : 1;
                // Uses the same address rule as the preview: no address means AppType 3.
                Faturalar(appType);
        
                var faturaNo = appType == 1 ? TxtEFaturaNo.Text : TxtEArsivNo.Text;
                if (string.IsNullOrWhiteSpace(faturaNo))
                {
                    throw new InvalidOperationException("Fatura numarası oluşturulamadı.");
                }
                
                numarıOlustuMu = true;
        
                if (appType == 1)
                {
                    
                    EFaturaGonder(appType, faturaNo, adres);
                }
                else
                {
                    EArsivGonder(appType, faturaNo);
                }
            }
            catch (Exception ex)
            {
                OrtakMesaj.Uyari(HizliOnizlemeTool.FaturaAkisUyarisi(ex, true, numarıOlustuMu), "Uyarı");
            }
            finally
            {
                BtnEFaturaGonder.Enabled = true;
            }
        }
        /// <summary>
        /// Switches the grid's VAT display to match the checkbox, then recalculates the totals
        /// under the new mode.
        /// </summary>
        private void ChkKdvHaric_CheckedChanged(object sender, EventArgs e)
        {
            EInvoiceTutarTool.KdvGorunumu(gridView1, ChkKdvHaric.Checked);
            Toplamlar();
        }
        /// <summary>
        /// The public-body list is loaded once, only while its table is empty. If loading fails,
        /// the box is unchecked; that raises this handler again, which runs the else branch and
        /// hides the third tab page.
        /// </summary>
        private void ChkKamuKurumu_CheckedChanged(object sender, EventArgs e)
        {
            if (ChkKamuKurumu.Checked)
            {
                if (kamuKurum._KamuKurum.Rows.Count == 0)
                {
                    try
                    {
                        kamuKurumTableAdapter.Fill(kamuKurum._KamuKurum);
                    }
                    catch (Exception)
                    {
                        OrtakMesaj.Uyari("Kamu kurumu listesi alınamadı. Bağlantıyı kontrol edip yeniden deneyiniz.", "Uyarı");
                        ChkKamuKurumu.Checked = false;
                        return;
                    }
                }

                ((DevExpress.XtraBars.Navigation.NavigationPageBase)tabPane1.Pages[2]).PageVisible = true;
            }
            else
            {
                ((DevExpress.XtraBars.Navigation.NavigationPageBase)tabPane1.Pages[2]).PageVisible = false;
            }
        }

        /// <summary>
        /// Disposes the designer components only on explicit disposal, then lets the base form
        /// release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
