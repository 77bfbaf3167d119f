/*
 * Builds an invoice model from this wholesale sales form and sends it through the HizliService
 * client, and also handles the form's payment and close buttons. Each of the two builders reads
 * the same inputs into an InvoiceModel: header fields and totals from form controls, supplier data
 * from stored settings, customer data from text boxes, and one line per grid row. The model then
 * passes through EInvoiceTutarTool.HizliHazirla. EArsivGonder and EFaturaGonder wrap the model in
 * a single InputInvoiceModel, ask the user to confirm, send it inside an authorized scope and show
 * the first result's message. The builders also overwrite the VAT exemption text boxes as a side
 * effect, and every line's tax then reads those boxes.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DalvoTix.Context;
using DalvoTix.HizliService;
using DalvoTix.Raporlar;
using DalvoTix.Tablo;
using DalvoTix.Tools;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace DalvoTix.Fatura_İşlemleri
{
    public partial class FrmToptanSatisFaturasi : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The AppType chooses the profile: 3 gives EARSIVFATURA and any other value gives
        /// TICARIFATURA. The invoice number comes from TxtEArsivNo.
        /// </summary>
        HizliService.InvoiceModel HizliModel_EArsivGonder(int AppType)
        {
            // IssueDate and IssueTime both take the same CmbTarih text. InvoiceTypeCode is set by
            // the first checked radio button, tested in the order Satis, Iade, Tevkifat,
            // IhracKayitli, Istisna, OzelMatrah; if none is checked it is an empty string. Header
            // totals are copied from the form's total boxes rather than summed from the lines, and
            // TaxInclusiveAmount and PayableAmount both equal TxtGenelToplam.
            InvoiceModel EarsivModel = new InvoiceModel
            {
                invoiceheader = new InvoiceHeader
                {
                    UUID = Guid.NewGuid().ToString(),
                    Invoice_ID = TxtEArsivNo.Text,
                    IssueDate = CmbTarih.Text,
                    IssueTime = CmbTarih.Text,
                    ProfileID = AppType == 3 ? "EARSIVFATURA" : "TICARIFATURA",
                    InvoiceTypeCode = RbSatis.Checked
                    ? "SATIS" : Rbİade.Checked
                    ? "IADE" : RbTevkifat.Checked
                    ? "TEVKIFAT" : RbİhracKayitli.Checked
                    ? "IHRACKAYITLI" : Rbİstisna.Checked
                    ? "ISTISNA" : RbOzelMatrah.Checked
                    ? "OZELMATRAH" : string.Empty,
                    XSLT_Adi = SettingsTool.AyarOku(SettingsTool.Ayarlar.EFaturaAyarlar_Tasarim),
                    DocumentCurrencyCode = "TRY",
                    LineExtensionAmount = TxtKdvHaric.Value,
                    AllowanceTotalAmount = TxtindirimToplami.Value,
                    TaxInclusiveAmount = TxtGenelToplam.Value,
                    PayableAmount = TxtGenelToplam.Value,
                    CalculationRate = 1,
                    Note = TxtAciklama.Text + System.Environment.NewLine
                }
            };

            // Three notes are added in a fixed order: the account-number setting, the IBAN
            // setting, and a fixed text.
            var notelerim = new List<NoteModel>
            {
                new NoteModel { Note = SettingsTool.AyarOku(SettingsTool.Ayarlar.EFaturaAyarlar_HesapNo) },
                new NoteModel { Note = SettingsTool.AyarOku(SettingsTool.Ayarlar.EFaturaAyarlar_Iban) },
                new NoteModel { Note = "Bu faturayı alan kişi aldığı tarihten itibaren 8 (sekiz) gün içinde, faturanın içeriği hakkında bir itirazda bulunmamışsa bu içeriği kabul etmiş sayılır." }
            };

            EarsivModel.invoiceheader.Notes = notelerim.ToArray();

            // The empty list becomes an empty array, so the extra identifications are non-null but
            // hold no entries. The customer further down gets the same treatment.
            var selleridentis = new List<Customer_Identification> { };

            // All supplier fields are read from stored settings through AyarOku each time a model
            // is built, so a settings change takes effect on the next send.
            EarsivModel.supplier = new Supplier
            {
                supplierParty = new Customer
                {
                    customerIdentificationsOther = selleridentis.ToArray(),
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

            var customeridentis = new List<Customer_Identification> { };

            // Customer fields come straight from the form's text boxes. The country is a fixed
            // value, and IdentificationID is reused below as the destination identifier.
            EarsivModel.customer = new Customer
            {
                customerIdentificationsOther = customeridentis.ToArray(),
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

            // One reference is added with a fresh GUID and the form's date, marking the sending
            // method as ELEKTRONIK.
            var additional = new List<AdditionalDocumentReference>
            {
                new AdditionalDocumentReference { ID = Guid.NewGuid().ToString(), IssueDate = CmbTarih.Text, DocumentType = "GONDERIM_SEKLI", DocumentTypeCode = "ELEKTRONIK" }
            };

            EarsivModel.additionalDocumentReferences = additional.ToArray();

            // This must run before the row loop, because every line's Tax_Exem and Tax_Exem_Code
            // read these two text boxes. The checkbox state at build time therefore sets the same
            // exemption for all lines and replaces whatever the user typed in those boxes.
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

            List<InvoiceLine> linesmodel = new List<InvoiceLine> { };
            // Line IDs start at 1 and follow grid order, so three rows get IDs 1, 2 and 3.
            int ID = 1;

            // Row handles run from 0 to RowCount-1. Each numeric cell is turned into a string and
            // then a decimal, so a null cell throws on ToString and the text is parsed with the
            // current culture.
            for (int i = 0; i < gridView1.RowCount; i++)
            {
                var taxes = new List<DalvoTix.HizliService.LineTax>
                {
                    new DalvoTix.HizliService.LineTax
                    {
                        // Each line carries exactly one tax entry with fixed code and name. Its
                        // base is the row's colToplamTutar, its rate is the Kdv column, and its
                        // amount is colKdvTutar.
                        Tax_Code = "0015",
                        Tax_Name = "KDV",
                        Tax_Base = Convert.ToDecimal(gridView1.GetRowCellValue(i, "colToplamTutar").ToString()),
                        Tax_Perc = Convert.ToDecimal(gridView1.GetRowCellValue(i, "Kdv").ToString()),
                        Tax_Amnt = Convert.ToDecimal(gridView1.GetRowCellValue(i, "colKdvTutar").ToString()),
                        Tax_Exem = TxtKdvİsAlani.Text,
                        Tax_Exem_Code = TxtKdvİsKodu.Text
                    }
                };

                linesmodel.Add(new DalvoTix.HizliService.InvoiceLine
                {
                    ID = Convert.ToInt32(Convert.ToString(ID)),
                    Item_Name = gridView1.GetRowCellValue(i, "Stok.StokAdi").ToString(),
                    Quantity_Amount = Convert.ToDecimal(gridView1.GetRowCellValue(i, "Miktar").ToString()),
                    Price_Amount = Convert.ToDecimal(gridView1.GetRowCellValue(i, "BirimFiyati").ToString()),
                    Quantity_Unit_User = gridView1.GetRowCellValue(i, "Birimi").ToString(),
                    Allowance_Percent = EInvoiceTutarTool.IzgaraIskonto(gridView1, i, "IndirimOrani"),
                    Allowance_Amount = EInvoiceTutarTool.IzgaraIskonto(gridView1, i, "colIndirimTutari"),
                    Price_Total = Convert.ToDecimal(gridView1.GetRowCellValue(i, "colToplamTutar").ToString()),
                    lineTaxes = taxes.ToArray()
                });
                ID++;

                // The array is rebuilt on every pass, so it holds all lines only after the last
                // pass. If the grid has no rows, this method never assigns invoiceLines.
                EarsivModel.invoiceLines = linesmodel.ToArray();
            }

            // HizliHazirla gets the grid, the VAT-excluded flag and the general total, and its
            // return value replaces the model. What it returns is what the send methods use.
            EarsivModel = DalvoTix.Tools.EInvoiceTutarTool.HizliHazirla(EarsivModel, gridView1, ChkKdvHaric.Checked, TxtGenelToplam.Value);
            return EarsivModel;
        }

        /// <summary>
        /// The model is built before the confirmation prompt, so the exemption text boxes are
        /// rewritten even when the user answers No.
        /// </summary>
        void EArsivGonder(int AppType, string aliciAdresi)
        {
            HizliService.InvoiceModel model = this.HizliModel_EArsivGonder(AppType);

            HizliService.HizliServiceClient client = new HizliService.HizliServiceClient();

            // The authorized scope covers only the request building and the send. It is disposed
            // at the end of the block, before client.Close runs.
            using (DalvoTix.Tools.HizliApiManager.CreateAuthorizedScope(client))
            {
                List<InputInvoiceModel> inputInvoices = new List<InputInvoiceModel>();
                // One invoice is sent per call. The sender URN comes from settings, the
                // destination identifier is the customer's tax number, and a null recipient
                // address becomes an empty string. With every draft, update and preview flag
                // false, this is a direct send.
                inputInvoices.Add(new InputInvoiceModel
                {
                    AppType = AppType,
                    SourceUrn = SettingsTool.AyarOku(SettingsTool.Ayarlar.EFaturaAyarlar_GonderMail),
                    DestinationIdentifier = model.customer.IdentificationID,
                    DestinationUrn = aliciAdresi ?? string.Empty,
                    IsDraft = false,
                    IsDraftSend = false,
                    InvoiceModel = model,
                    UpdateDocument = false,
                    IsPreview = false
                });

                // Answering No skips the send, but the client is still closed after the block.
                if (OrtakMesaj.Show(TxtEArsivNo.Text + " Nolu E-Arşiv Faturanız Direk Gönderilecektir Emin Misiniz?", "Uyarı", MessageBoxButtons.YesNo, MessageBoxIcon.None) == DialogResult.Yes)
                {
                    OutputInvoiceModel[] outputresult = client.SendInvoiceModel(inputInvoices.ToArray());
                    // The results are checked by HizliDogrula before the message is read. The
                    // message is then taken from element 0, which expects at least one result.
                    DisServisSonucTool.HizliDogrula(outputresult, false);
                    string cevap = outputresult[0].Message;
                    OrtakMesaj.Show(cevap, "Medikal Otomasyon Ultimate", MessageBoxButtons.OK, MessageBoxIcon.None);
                }
            }

            // Close runs after the scope has ended, on both the Yes and the No paths.
            client.Close();
        }

        /// <summary>
        /// Builds the same model as the e-archive builder, with three differences: the invoice
        /// number comes from TxtEFaturaNo, the profile rules are different, and medical-device
        /// invoices get item identifications on each line.
        /// </summary>
        HizliService.InvoiceModel HizliModel_EFaturaGonder(int AppType)
        {
            // The profile is chosen as follows. AppType 1 gives ILAC_TIBBICIHAZ when
            // _tibbiCihazFaturasi is set and TICARIFATURA otherwise. AppType 3 gives EARSIVFATURA.
            // Any other value, such as 2, gives TICARIFATURA.
            string tip;
            if (AppType == 1)
            {
                tip = _tibbiCihazFaturasi ? "ILAC_TIBBICIHAZ" : "TICARIFATURA";
            }
            else if (AppType == 3)
            {
                tip = "EARSIVFATURA";
            }
            else
            {
                tip = "TICARIFATURA";
            }

            InvoiceModel EfaturaModel = new InvoiceModel
            {
                invoiceheader = new InvoiceHeader
                {
                    UUID = Guid.NewGuid().ToString(),
                    Invoice_ID = TxtEFaturaNo.Text,
                    IssueDate = CmbTarih.Text,
                    IssueTime = CmbTarih.Text,
                    ProfileID = tip,
                    InvoiceTypeCode = RbSatis.Checked
                    ? "SATIS" : Rbİade.Checked
                    ? "IADE" : RbTevkifat.Checked
                    ? "TEVKIFAT" : RbİhracKayitli.Checked
                    ? "IHRACKAYITLI" : Rbİstisna.Checked
                    ? "ISTISNA" : RbOzelMatrah.Checked
                    ? "OZELMATRAH" : string.Empty,
                    XSLT_Adi = SettingsTool.AyarOku(SettingsTool.Ayarlar.EFaturaAyarlar_Tasarim),
                    DocumentCurrencyCode = "TRY",
                    LineExtensionAmount = TxtKdvHaric.Value,
                    AllowanceTotalAmount = TxtindirimToplami.Value,
                    TaxInclusiveAmount = TxtGenelToplam.Value,
                    PayableAmount = TxtGenelToplam.Value,
                    CalculationRate = 1,
                    Note = TxtAciklama.Text + System.Environment.NewLine
                }
            };

            var notelerim = new List<NoteModel>
            {
                new NoteModel { Note = SettingsTool.AyarOku(SettingsTool.Ayarlar.EFaturaAyarlar_HesapNo) },
                new NoteModel { Note = SettingsTool.AyarOku(SettingsTool.Ayarlar.EFaturaAyarlar_Iban) },
                new NoteModel { Note = "Bu faturayı alan kişi aldığı tarihten itibaren 8 (sekiz) gün içinde, faturanın içeriği hakkında bir itirazda bulunmamışsa bu içeriği kabul etmiş sayılır." }
            };

            EfaturaModel.invoiceheader.Notes = notelerim.ToArray();

            var selleridentis = new List<Customer_Identification> { };

            EfaturaModel.supplier = new Supplier
            {
                supplierParty = new Customer
                {
                    customerIdentificationsOther = selleridentis.ToArray(),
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

            var customeridentis = new List<Customer_Identification> { };

            EfaturaModel.customer = new Customer
            {
                customerIdentificationsOther = customeridentis.ToArray(),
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

            var additional = new List<AdditionalDocumentReference>
            {
                new AdditionalDocumentReference { ID = Guid.NewGuid().ToString(), IssueDate = CmbTarih.Text, DocumentType = "GONDERIM_SEKLI", DocumentTypeCode = "ELEKTRONIK" }
            };

            EfaturaModel.additionalDocumentReferences = additional.ToArray();

            // As in the e-archive builder, the exemption boxes are set before the loop because
            // each line's tax reads them.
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

            List<InvoiceLine> linesmodel = new List<InvoiceLine>();
            int ID = 1;

            for (int i = 0; i < gridView1.RowCount; i++)
            {
                var taxes = new List<LineTax>
                {
                    new LineTax
                    {
                        Tax_Code = "0015",
                        Tax_Name = "KDV",
                        Tax_Base = Convert.ToDecimal(gridView1.GetRowCellValue(i, "colToplamTutar").ToString()),
                        Tax_Perc = Convert.ToDecimal(gridView1.GetRowCellValue(i, "Kdv").ToString()),
                        Tax_Amnt = Convert.ToDecimal(gridView1.GetRowCellValue(i, "colKdvTutar").ToString()),
                        Tax_Exem = TxtKdvİsAlani.Text,
                        Tax_Exem_Code = TxtKdvİsKodu.Text
                    }
                };

                // The product name is kept in a local variable so the medical-device branch can
                // append the identification value to it.
                string urunAdi = gridView1.GetRowCellValue(i, "Stok.StokAdi").ToString();

                var line = new InvoiceLine
                {
                    ID = Convert.ToInt32(Convert.ToString(ID)),
                    Item_Name = urunAdi,
                    Quantity_Amount = Convert.ToDecimal(gridView1.GetRowCellValue(i, "Miktar").ToString()),
                    Price_Amount = Convert.ToDecimal(gridView1.GetRowCellValue(i, "BirimFiyati").ToString()),
                    Quantity_Unit_User = gridView1.GetRowCellValue(i, "Birimi").ToString(),
                    Allowance_Percent = EInvoiceTutarTool.IzgaraIskonto(gridView1, i, "IndirimOrani"),
                    Allowance_Amount = EInvoiceTutarTool.IzgaraIskonto(gridView1, i, "colIndirimTutari"),
                    Price_Total = Convert.ToDecimal(gridView1.GetRowCellValue(i, "colToplamTutar").ToString()),
                    lineTaxes = taxes.ToArray()
                };

                // Only medical-device invoices get identifications. For example, product "Mask"
                // with value "UNO: 123" becomes the line name "Mask - UNO: 123".
                if (_tibbiCihazFaturasi)
                {
                    // As written, the helper always returns an object, so this null check always
                    // passes. A row with a blank barcode still gets the DIGER fallback.
                    var itemIdentification = BuildItemIdentificationFromRow(i);
                    if (itemIdentification != null)
                    {
                        line.Item_Name = urunAdi + " - " + itemIdentification.Value;

                        // A new ItemIdentification1 is created with the same two fields, and it
                        // becomes the line's only identification.
                        var barcodeIdentification = new DalvoTix.HizliService.ItemIdentification1
                        {
                            schemeID = itemIdentification.schemeID,
                            Value = itemIdentification.Value
                        };

                        line.itemIdentifications = new[] { barcodeIdentification };
                    }
                }

                linesmodel.Add(line);
                ID++;

                // The array is reassigned on every pass, as in the other builder. With zero rows
                // it is never set here.
                EfaturaModel.invoiceLines = linesmodel.ToArray();
            }

            // The result of HizliHazirla replaces the model and is what EFaturaGonder sends.
            EfaturaModel = DalvoTix.Tools.EInvoiceTutarTool.HizliHazirla(EfaturaModel, gridView1, ChkKdvHaric.Checked, TxtGenelToplam.Value);
            return EfaturaModel;
        }

        /// <summary>
        /// Follows the same build, confirm, send and close sequence as EArsivGonder. Only the
        /// builder and the invoice number shown in the prompt differ.
        /// </summary>
        void EFaturaGonder(int AppType, string aliciAdresi)
        {
            var model = HizliModel_EFaturaGonder(AppType);

            var client = new HizliService.HizliServiceClient();

            // The request and the send happen inside the authorized scope, which is disposed
            // before client.Close.
            using (DalvoTix.Tools.HizliApiManager.CreateAuthorizedScope(client))
            {
                List<InputInvoiceModel> inputInvoices = new List<InputInvoiceModel>
                {
                    new InputInvoiceModel
                    {
                        // The single request carries the caller's AppType, which also set the
                        // profile in the builder. The empty-string fallback for the address and
                        // the all-false draft flags match the e-archive path.
                        AppType = AppType,
                        SourceUrn = SettingsTool.AyarOku(SettingsTool.Ayarlar.EFaturaAyarlar_GonderMail),
                        DestinationIdentifier = model.customer.IdentificationID,
                        DestinationUrn = aliciAdresi ?? string.Empty,
                        IsDraft = false,
                        IsDraftSend = false,
                        InvoiceModel = model,
                        UpdateDocument = false,
                        IsPreview = false
                    }
                };

                // If the user declines, nothing is sent, but the model has already been built and
                // the exemption boxes already changed.
                if (OrtakMesaj.Show(TxtEFaturaNo.Text + " Nolu E-Faturanız Direk Gönderilecektir Emin Misiniz?", "Uyarı", MessageBoxButtons.YesNo, MessageBoxIcon.None) == DialogResult.Yes)
                {
                    OutputInvoiceModel[] outputresult = client.SendInvoiceModel(inputInvoices.ToArray());
                    // The results are validated before the message of the first element is shown.
                    DisServisSonucTool.HizliDogrula(outputresult, false);
                    string cevap = outputresult[0].Message;
                    OrtakMesaj.Show(cevap, "Medikal Otomasyon Ultimate", MessageBoxButtons.OK, MessageBoxIcon.None);
                }
            }

            client.Close();
        }

        /// <summary>
        /// Combines the row's Barkod, LotNo, SeriNo and UretimTar cells into one identification
        /// value. Convert.ToString turns a null cell into an empty string, so missing cells count
        /// as blank.
        /// </summary>
        private HizliService.ItemIdentification1 BuildItemIdentificationFromRow(int rowHandle)
        {
            string barkod = Convert.ToString(gridView1.GetRowCellValue(rowHandle, "Barkod"));
            string lotNo = Convert.ToString(gridView1.GetRowCellValue(rowHandle, "LotNo"));
            string seriNo = Convert.ToString(gridView1.GetRowCellValue(rowHandle, "SeriNo"));
            // The production date is read as a raw object so that null and DBNull can be told
            // apart from a real date.
            object uretimTarValue = gridView1.GetRowCellValue(rowHandle, "UretimTar");

            DateTime? uretimTar = null;
            // Both null and DBNull mean there is no date, and the date part is then left out.
            if (uretimTarValue != null && uretimTarValue != DBNull.Value)
            {
                uretimTar = Convert.ToDateTime(uretimTarValue);
            }

            // A blank or whitespace barcode returns the fixed DIGER fallback, and lot, serial and
            // date are ignored even when they are present.
            if (string.IsNullOrWhiteSpace(barkod))
                return new DalvoTix.HizliService.ItemIdentification1 { schemeID = "DIGER", Value = "1111111111" };

            // The parts are joined with two spaces. For example, barcode "123", lot "L5", a blank
            // serial and no date give "UNO: 123  LOT: L5". A date is added in dd.MM.yyyy form.
            string value = "UNO: " + barkod;
            if (!string.IsNullOrWhiteSpace(lotNo)) value += "  LOT: " + lotNo;
            if (!string.IsNullOrWhiteSpace(seriNo)) value += "  SERİ: " + seriNo;
            if (uretimTar.HasValue) value += string.Format("  ÜRT: {0:dd.MM.yyyy}", uretimTar.Value);

            return new DalvoTix.HizliService.ItemIdentification1
            {
                schemeID = "TIBBICIHAZ",
                Value = value
            };
        }

        /// <summary>
        /// The clicked button's Tag holds the payment type id. Each click records the whole
        /// outstanding amount as one cash movement; there is no partial payment here.
        /// </summary>
        void OdemeEkle_Click(object sender, EventArgs e)
        {
            var btn = sender as DevExpress.XtraEditors.SimpleButton;
            // A remaining amount of zero or less records nothing and only shows an information
            // message.
            if (TxtOdenmesiGereken.Value <= 0)
            {
                OrtakMesaj.Show("Ödenmesi Gereken Tutar Ödenmiştir.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                // The cash box is the default one from settings, converted to an int. The movement
                // is dated at the moment of the click.
                var model = new Tablo.KasaHareket()
                {
                    CariId = cariId,
                    OdemeTuruId = Convert.ToInt32(btn.Tag),
                    KasaId = Convert.ToInt32(SettingsTool.AyarOku(SettingsTool.Ayarlar.KasaAyarlar_VarsayinlanKasa)),
                    Tarih = DateTime.Now,
                    Tutar = TxtOdenmesiGereken.Value,
                };
                // The movement is added through the form's context.
                DalvoTix.Tools.FaturaTaslakTool.KasaEkle(context, model);
            }
            // This runs on both paths, so the paid amount display is refreshed whether or not a
            // payment was added.
            OdenenTutarGuncelle();
        }

        /// <summary>
        /// Closes the form without further checks.
        /// </summary>
        void BtnKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
