/*
 * Builds and sends electronic invoices from the sales invoice form through the HizliServiceClient
 * web service, and records payments against the form's remaining balance. HizliModel_EArsivGonder
 * and HizliModel_EFaturaGonder read the form header, settings and every row of gridView1 into an
 * InvoiceModel, which EInvoiceTutarTool.HizliHazirla finalises. EArsivGonder and EFaturaGonder
 * wrap that model in a single InputInvoiceModel, ask the user to confirm, send it inside an
 * authorized scope, and check and show the first result. On medical device invoices,
 * BuildItemIdentificationFromRow adds a per-line identification from the barcode, lot, serial and
 * production date columns. OdemeEkle_Click adds a cash movement for the full unpaid amount and
 * then refreshes the paid total.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DalvoTix.Context;
using DalvoTix.HizliService;
using DalvoTix.Tablo;
using DalvoTix.Tools;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;

namespace DalvoTix.Fatura_İşlemleri
{
    public partial class FrmSatisFaturasi : DevExpress.XtraEditors.XtraForm
    {
        #region EARŞİV HİZLİ GÖNDERİM

        /// <summary>
        /// Builds the e-Archive invoice model from the current form state. AppType 3 gives the
        /// EARSIVFATURA profile and any other value gives TICARIFATURA. It writes the VAT exemption
        /// text boxes as a side effect before reading them, so it changes the form even if the
        /// caller never sends.
        /// </summary>
        private InvoiceModel HizliModel_EArsivGonder(int AppType)
        {
            // Header totals come straight from the form editors, and PayableAmount repeats
            // TaxInclusiveAmount. The type code is taken from the first checked radio button in
            // the chain's order, for example Rbİade when RbSatis is off. If none is checked it is
            // an empty string.
            var value = new InvoiceModel
            {
                invoiceheader = new InvoiceHeader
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
                    CalculationRate = 1,
                    Note = TxtAciklama.Text + Environment.NewLine,

                }
            };

            // Three fixed notes are always added in this order: the account number and IBAN read
            // from settings, then a constant objection-period notice.
            var formListNotes = new List<NoteModel>
            {
                new NoteModel { Note = SettingsTool.AyarOku(SettingsTool.Ayarlar.EFaturaAyarlar_HesapNo) },
                new NoteModel  {Note = SettingsTool.AyarOku(SettingsTool.Ayarlar.EFaturaAyarlar_Iban)},
                new NoteModel  {Note = "Bu faturayı alan kişi aldığı tarihten itibaren 8 (sekiz) gün içinde, faturanın içeriği hakkında bir itirazda bulunmamışsa bu içeriği kabul etmiş sayılır."}
            };

            // Assigned after the header is built, so the free-text Note and the Notes array travel
            // together in the header.
            value.invoiceheader.Notes = formListNotes.ToArray();

            // No extra supplier identifications are sent, so this passes an empty array, not null.
            var formListSupplier = new List<Customer_Identification> {};

            // Every supplier field is read from the stored e-invoice settings on each call, not
            // from the form, so a settings change takes effect on the next send.
            value.supplier = new Supplier
            {
                supplierParty = new Customer
                {
                    customerIdentificationsOther = formListSupplier.ToArray(),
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

            // An empty array is passed here as well, keeping the customer's shape the same as the
            // supplier's.
            var formListCustomer = new List<Customer_Identification> {};

            // The customer comes from the form's account fields with the country fixed, and it
            // gets no Telefax. IdentificationID is reused by EArsivGonder as the destination
            // identifier.
            value.customer = new Customer
            {
                customerIdentificationsOther = formListCustomer.ToArray(),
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

            // A single delivery-method reference with its own new GUID, separate from the invoice
            // UUID, and the same issue date text as the header.
            var formListDocumentReferences = new List<AdditionalDocumentReference>
            {
                new AdditionalDocumentReference
                {
                    ID = Guid.NewGuid().ToString(),
                    IssueDate = CmbTarih.Text,
                    DocumentType = "GONDERIM_SEKLI", //boş geçilemez
                    DocumentTypeCode = "ELEKTRONIK"
                }
            };

            value.additionalDocumentReferences = formListDocumentReferences.ToArray();

            // The exemption code and text must be set in the text boxes before the line loop,
            // because each line's tax reads them. Checked, every line gets the same fixed code and
            // text. Unchecked, both become empty strings.
            if (ChkKdv0.Checked)
            {
                //KDV İSTİSNA ALANI
                TxtKdvİsKodu.Text = "317";
                TxtKdvİsAlani.Text = "17/4-s Engellilerin Eğitimleri, Meslekleri ve Günlük Yaşamlarına İlişkin Araç-Gereç ve Bilgisayar Programları";
            }
            else
            {
                //KDV İSTİSNA ALANI
                TxtKdvİsKodu.Text = string.Empty;
                TxtKdvİsAlani.Text = string.Empty;
            }

            // One InvoiceLine is built per visible grid row. Each numeric cell goes through
            // ToString and then Convert.ToDecimal, so a null cell throws a NullReferenceException
            // and the send stops.
            var formListInvoiceLines = new List<InvoiceLine>();
            int counter = 1;
            // With zero rows the body never runs and invoiceLines keeps the model's default before
            // HizliHazirla.
            for (int i = 0; i < gridView1.RowCount; i++)
            {
                //EFATURA KDV DEĞERLERİ EĞER İŞLEM ÇAPRAZ("") SEÇİLİ İSE HATA VERİYOR!
                #region VERGİ BİLGİLERİ
                var formListLineTaxes = new List<LineTax>
                {
                    new LineTax
                    {
                        // Each line carries exactly one KDV tax entry. Its base is the row's
                        // total, and its rate and amount are read from the row rather than
                        // recomputed here.
                        Tax_Code = "0015",
                        Tax_Name = "KDV",
                        Tax_Base = Convert.ToDecimal(gridView1.GetRowCellValue(i, "colToplamTutar").ToString()),
                        Tax_Perc = Convert.ToDecimal(gridView1.GetRowCellValue(i, "Kdv").ToString()),
                        Tax_Amnt = Convert.ToDecimal(gridView1.GetRowCellValue(i, "colKdvTutar").ToString()),

                        //KDV İSTİSNA ALANI
                        Tax_Exem = TxtKdvİsAlani.Text,
                        Tax_Exem_Code = TxtKdvİsKodu.Text,
                    }
                };
                #endregion

                // Discount percent and amount go through EInvoiceTutarTool.IzgaraIskonto instead
                // of a direct conversion; Price_Total is the same cell used as the tax base.
                formListInvoiceLines.Add(new InvoiceLine
                {
                    ID = Convert.ToInt32(counter.ToString()),
                    Item_Name = gridView1.GetRowCellValue(i, "Stok.StokAdi").ToString(),
                    Quantity_Amount = Convert.ToDecimal(gridView1.GetRowCellValue(i, "Miktar").ToString()),
                    Price_Amount = Convert.ToDecimal(gridView1.GetRowCellValue(i, "BirimFiyati").ToString()),
                    Quantity_Unit_User = gridView1.GetRowCellValue(i, "Birimi").ToString(),
                    Allowance_Percent = EInvoiceTutarTool.IzgaraIskonto(gridView1, i, "IndirimOrani"),
                    Allowance_Amount = EInvoiceTutarTool.IzgaraIskonto(gridView1, i, "colIndirimTutari"),
                    Price_Total = Convert.ToDecimal(gridView1.GetRowCellValue(i, "colToplamTutar").ToString()),
                    lineTaxes = formListLineTaxes.ToArray()
                });

                // Incremented only after the line is added, keeping IDs gap-free.
                counter++;

                // Reassigned on every pass, so after the last row the array holds all lines in
                // grid order.
                value.invoiceLines = formListInvoiceLines.ToArray();
            }

            //Değerlerin hatasız gönderilmesini sağlayan değer atama metodu
            value = EInvoiceTutarTool.HizliHazirla(value, gridView1, ChkKdvHaric.Checked, TxtGenelToplam.Value);

            // Returns the instance that HizliHazirla handed back, not necessarily the one created
            // above.
            return value;
        }

        /// <summary>
        /// Sends the e-Archive invoice directly, with no draft or preview. The model is built
        /// before the confirmation prompt, so answering No still leaves the exemption boxes
        /// updated.
        /// </summary>
        private void EArsivGonder(int AppType, string aliciAdresi)
        {
            // Built outside the authorized scope; only the service call needs it.
            var value = HizliModel_EArsivGonder(AppType);

            // The client is closed after the scope ends, whether or not the user confirmed.
            var client = new HizliServiceClient();

            // The send and result check both run inside the scope that HizliApiManager creates for
            // this client.
            using (HizliApiManager.CreateAuthorizedScope(client))
            {
                // Exactly one input is sent, which is why the result is later read from index 0.
                var inputInvoiceModel = new List<InputInvoiceModel>
                {
                    new InputInvoiceModel
                    {
                        // AppType is passed through unchanged, the same value that picked the
                        // ProfileID. The source comes from settings and the destination identifier
                        // from the customer's tax number.
                        AppType = AppType,
                        SourceUrn = SettingsTool.AyarOku(SettingsTool.Ayarlar.EFaturaAyarlar_GonderMail),
                        DestinationIdentifier = value.customer.IdentificationID,
                        DestinationUrn = aliciAdresi ?? string.Empty,
                        IsDraft = false,
                        IsDraftSend = false,
                        InvoiceModel = value,
                        UpdateDocument = false,
                        IsPreview = false
                    }
                };

                // Nothing reaches the service unless the user answers Yes.
                if (OrtakMesaj.Show($"{TxtEArsivNo.Text} Nolu E-Arşiv Faturanız Direk Gönderilecektir Emin Misiniz?", "Uyarı", MessageBoxButtons.YesNo, MessageBoxIcon.None) == DialogResult.Yes)
                {
                    // The response array lines up with the one-element input array.
                    var invoiceModel = client.SendInvoiceModel(inputInvoiceModel.ToArray());

                    // HizliDogrula checks the response before its message is read, with
                    // onayluDurumaDusur set to false.
                    DisServisSonucTool.HizliDogrula(invoiceModel, onayluDurumaDusur: false);

                    // Only the first result's message is shown, matching the single input.
                    var mesaj = invoiceModel[0].Message;

                    OrtakMesaj.Show(mesaj, "Medikal Otomasyon Ultimate", MessageBoxButtons.OK, MessageBoxIcon.None);
                }
            }

            // Closed after the using block, so the scope is disposed before the client.
            client.Close();
        }

        #endregion


        #region e-Fatura Hizli gönderim



        /// <summary>
        /// Same construction as the e-Archive builder, except the number comes from TxtEFaturaNo
        /// and the profile is chosen here. Medical device invoices also get item identifications on
        /// each line.
        /// </summary>
        private InvoiceModel HizliModel_EFaturaGonder(int AppType)
        {
            //EFatura gönderim türü
            string profileType;
            // Example: AppType 1 with _tibbiCihazFaturasi true gives ILAC_TIBBICIHAZ, and false
            // gives TICARIFATURA. AppType 3 gives EARSIVFATURA, and any other value gives
            // TICARIFATURA.
            if (AppType == 1)
                profileType = _tibbiCihazFaturasi ? "ILAC_TIBBICIHAZ" : "TICARIFATURA";
            else if (AppType == 3)
                profileType = "EARSIVFATURA";
            else
                profileType = "TICARIFATURA";

            // Header fields match the e-Archive builder; only Invoice_ID and ProfileID differ.
            var value = new InvoiceModel
            {
                invoiceheader = new InvoiceHeader
                {
                    UUID = Guid.NewGuid().ToString(),
                    Invoice_ID = TxtEFaturaNo.Text,
                    IssueDate = CmbTarih.Text,
                    IssueTime = CmbTarih.Text,
                    ProfileID = profileType,
                    InvoiceTypeCode = RbSatis.Checked ? "SATIS" : Rbİade.Checked ? "IADE" : RbTevkifat.Checked ? "TEVKIFAT" : RbİhracKayitli.Checked ? "IHRACKAYITLI" : Rbİstisna.Checked ? "ISTISNA" : RbOzelMatrah.Checked ? "OZELMATRAH" : string.Empty, //ZORUNLU
                    XSLT_Adi = SettingsTool.AyarOku(SettingsTool.Ayarlar.EFaturaAyarlar_Tasarim),
                    DocumentCurrencyCode = "TRY", //ZORUNLU
                    LineExtensionAmount = TxtKdvHaric.Value,
                    AllowanceTotalAmount = TxtindirimToplami.Value,
                    TaxInclusiveAmount = TxtGenelToplam.Value,
                    PayableAmount = TxtGenelToplam.Value,
                    CalculationRate = 1,
                    Note = TxtAciklama.Text + Environment.NewLine
                }
            };


            // The same three notes, in the same order, as the e-Archive builder.
            var formListNotes = new List<NoteModel>
            {
                new NoteModel { Note = SettingsTool.AyarOku(SettingsTool.Ayarlar.EFaturaAyarlar_HesapNo) },
                new NoteModel  {Note = SettingsTool.AyarOku(SettingsTool.Ayarlar.EFaturaAyarlar_Iban)},
                new NoteModel  {Note = "Bu faturayı alan kişi aldığı tarihten itibaren 8 (sekiz) gün içinde, faturanın içeriği hakkında bir itirazda bulunmamışsa bu içeriği kabul etmiş sayılır."}
            };

            // Attached to the header after it is built, as in the e-Archive path.
            value.invoiceheader.Notes = formListNotes.ToArray();

            // An empty supplier identification array, as in the e-Archive path.
            var formListSupplier = new List<Customer_Identification> { };

            // Supplier data again comes entirely from the stored settings.
            value.supplier = new Supplier
            {
                supplierParty = new Customer
                {
                    customerIdentificationsOther = formListSupplier.ToArray(),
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

            // An empty customer identification array, as in the e-Archive path.
            var formListCustomer = new List<Customer_Identification> { };

            // Customer fields mirror the e-Archive builder; IdentificationID becomes the
            // destination identifier in EFaturaGonder.
            value.customer = new Customer
            {
                customerIdentificationsOther = formListCustomer.ToArray(),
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

            // The delivery-method reference gets its own new GUID on every build.
            var formListDocumentReferences = new List<AdditionalDocumentReference>
            {
                new AdditionalDocumentReference
                {
                    ID = Guid.NewGuid().ToString(),
                    IssueDate = CmbTarih.Text,
                    DocumentType = "GONDERIM_SEKLI", //boş geçilemez
                    DocumentTypeCode = "ELEKTRONIK"
                }
            };

            // Attached before the lines are built; the line loop does not touch it.
            value.additionalDocumentReferences = formListDocumentReferences.ToArray();

            // Must run before the loop so every line's tax sees the current exemption values.
            if (ChkKdv0.Checked)
            {
                //KDV İSTİSNA ALANI
                TxtKdvİsKodu.Text = "317";
                // The long exemption text is copied unchanged into Tax_Exem on each line.
                TxtKdvİsAlani.Text = "17/4-s Engellilerin Eğitimleri, Meslekleri ve Günlük Yaşamlarına İlişkin Araç-Gereç ve Bilgisayar Programları";
            }
            else
            {
                //KDV İSTİSNA ALANI
                TxtKdvİsKodu.Text = string.Empty;
                // Unchecked clears both boxes, so lines send empty exemption fields.
                TxtKdvİsAlani.Text = string.Empty;
            }

            // Lines are built as in the e-Archive builder, with the same null-cell behaviour on
            // conversion.
            var formListInvoiceLines = new List<InvoiceLine>();
            // Line IDs start at 1 and follow the grid rows.
            int counter = 1;
            // One line per grid row, in display order.
            for (int i = 0; i < gridView1.RowCount; i++)
            {
                //EFATURA KDV DEĞERLERİ EĞER İŞLEM ÇAPRAZ("") SEÇİLİ İSE HATA VERİYOR!
                #region VERGİ BİLGİLERİ
                var formListLineTaxes = new List<LineTax>
                {
                    new LineTax
                    {
                        // A single KDV tax entry per line, using the row's total, rate and VAT
                        // amount.
                        Tax_Code = "0015",
                        Tax_Name = "KDV",
                        Tax_Base = Convert.ToDecimal(gridView1.GetRowCellValue(i, "colToplamTutar").ToString()),
                        Tax_Perc = Convert.ToDecimal(gridView1.GetRowCellValue(i, "Kdv").ToString()),
                        Tax_Amnt = Convert.ToDecimal(gridView1.GetRowCellValue(i, "colKdvTutar").ToString()),

                        //KDV İSTİSNA ALANI
                        Tax_Exem = TxtKdvİsAlani.Text,
                        Tax_Exem_Code = TxtKdvİsKodu.Text,
                    }
                };
                #endregion


                // Kept in a local so the medical device branch can prefix the original name rather
                // than an already changed one.
                var itemName = gridView1.GetRowCellValue(i, "Stok.StokAdi").ToString();

                // Built as a local, not inline in Add, so the medical device branch can change it
                // before it is added.
                var invoiceLine = new InvoiceLine
                {
                    ID = Convert.ToInt32(counter.ToString()),
                    Item_Name = itemName,
                    Quantity_Amount = Convert.ToDecimal(gridView1.GetRowCellValue(i, "Miktar").ToString()),
                    Price_Amount = Convert.ToDecimal(gridView1.GetRowCellValue(i, "BirimFiyati").ToString()),
                    Quantity_Unit_User = gridView1.GetRowCellValue(i, "Birimi").ToString(),
                    Allowance_Percent = EInvoiceTutarTool.IzgaraIskonto(gridView1, i, "IndirimOrani"),
                    Allowance_Amount = EInvoiceTutarTool.IzgaraIskonto(gridView1, i, "colIndirimTutari"),
                    Price_Total = Convert.ToDecimal(gridView1.GetRowCellValue(i, "colToplamTutar").ToString()),
                    lineTaxes = formListLineTaxes.ToArray()
                };

                // Tıbbi cihaz faturasıysa ItemIdentification1 ekle
                if (_tibbiCihazFaturasi)
                {
                    // BuildItemIdentificationFromRow never returns null, so on medical device
                    // invoices this branch runs for every row.
                    var itemId = BuildItemIdentificationFromRow(i);
                    // Example: name "Stent" with identification value "UNO: 123  LOT: L5" becomes
                    // "Stent - UNO: 123  LOT: L5".
                    if (itemId != null)
                    {
                        // Kalem adına UNO bilgisini ekle
                        invoiceLine.Item_Name = itemName + " - " + itemId.Value;
                        // Ayrıca ItemIdentification'a da ekle
                        var itemIdentification = new ItemIdentification1
                        {
                            schemeID = itemId.schemeID,
                            Value = itemId.Value
                        };
                        // Exactly one identification is attached, with the same scheme and value
                        // as built from the row.
                        invoiceLine.itemIdentifications = new[] { itemIdentification };
                    }
                }

                // Added only after the optional medical device changes, so the stored line
                // includes them.
                formListInvoiceLines.Add(invoiceLine);

                // Keeps IDs equal to the row position plus one.
                counter++;

                // Reassigned each pass; after the loop it holds every line.
                value.invoiceLines = formListInvoiceLines.ToArray();
            }

            //Değerlerin hatasız gönderilmesini sağlayan değer atama metodu
            value = EInvoiceTutarTool.HizliHazirla(value, gridView1, ChkKdvHaric.Checked, TxtGenelToplam.Value);

            // The model returned by HizliHazirla is the one that gets sent.
            return value;
        }

        /// <summary>
        /// The e-Invoice counterpart of EArsivGonder. It uses the same single-input send,
        /// confirmation, check and message flow, but prompts with TxtEFaturaNo.
        /// </summary>
        private void EFaturaGonder(int AppType, string aliciAdresi)
        {
            // Built before confirmation, so the exemption boxes change even if the user declines.
            var value = HizliModel_EFaturaGonder(AppType);

            // Closed after the scope in every case, including when the user answers No.
            var client = new HizliServiceClient();

            // The service call and result check run inside the authorized scope.
            using (HizliApiManager.CreateAuthorizedScope(client))
            {
                // A one-element input, so the first result is the only one read.
                var inputInvoiceModel = new List<InputInvoiceModel>
                {
                    new InputInvoiceModel
                    {
                        // A null recipient address becomes an empty string. The flags request a
                        // direct, final send with no draft or preview.
                        AppType = AppType,
                        SourceUrn = SettingsTool.AyarOku(SettingsTool.Ayarlar.EFaturaAyarlar_GonderMail),
                        DestinationIdentifier = value.customer.IdentificationID,
                        DestinationUrn = aliciAdresi ?? string.Empty,
                        IsDraft = false,
                        IsDraftSend = false,
                        InvoiceModel = value,
                        UpdateDocument = false,
                        IsPreview = false
                    }
                };

                // Sending is blocked until the user confirms.
                if (OrtakMesaj.Show($"{TxtEFaturaNo.Text} Nolu E-Faturanız Direk Gönderilecektir Emin Misiniz?", "Uyarı", MessageBoxButtons.YesNo, MessageBoxIcon.None) == DialogResult.Yes)
                {
                    // The response array is indexed the same way as the input array.
                    var invoiceModel = client.SendInvoiceModel(inputInvoiceModel.ToArray());

                    // Checked with onayluDurumaDusur false before its message is shown.
                    DisServisSonucTool.HizliDogrula(invoiceModel, onayluDurumaDusur: false);

                    // Reads the message of the single result.
                    var mesaj = invoiceModel[0].Message;

                    // Shows the service's message text unchanged.
                    OrtakMesaj.Show(mesaj, "Medikal Otomasyon Ultimate", MessageBoxButtons.OK, MessageBoxIcon.None);
                }
            }

            // Runs after the scope has been disposed.
            client.Close();
        }

        /// <summary>
        /// Builds the item identification for one grid row. It always returns an instance:
        /// TIBBICIHAZ when a barcode exists, otherwise the DIGER fallback.
        /// </summary>
        private ItemIdentification1 BuildItemIdentificationFromRow(int rowHandle)
        {
            // Convert.ToString turns a null cell into an empty string, so missing text cells never
            // throw here.
            string uno = Convert.ToString(gridView1.GetRowCellValue(rowHandle, "Barkod"));
            string lot = Convert.ToString(gridView1.GetRowCellValue(rowHandle, "LotNo"));
            string seri = Convert.ToString(gridView1.GetRowCellValue(rowHandle, "SeriNo"));
            // The production date is read as an object first so null and DBNull can both be
            // skipped.
            object uretimObj = gridView1.GetRowCellValue(rowHandle, "UretimTar");
            DateTime? uretimTar = null;
            // Either missing form leaves uretimTar null, and the date part is then left out.
            if (uretimObj != null && uretimObj != DBNull.Value)
                uretimTar = Convert.ToDateTime(uretimObj);

            // A blank or whitespace barcode takes the fallback even when lot, serial or date
            // exist, so those values are dropped.
            if (string.IsNullOrWhiteSpace(uno))
            {
                // Fallback: DİĞER — minimum 10 karakter zorunlu
                return new ItemIdentification1
                {
                    schemeID = "DIGER",
                    Value = "1111111111"
                };
            }

            // Parts are joined with two spaces and added only when present. Example: barcode 123,
            // lot L5, no serial and no date give "UNO: 123  LOT: L5".
            string value = "UNO: " + uno;
            if (!string.IsNullOrWhiteSpace(lot)) value += "  LOT: " + lot;
            if (!string.IsNullOrWhiteSpace(seri)) value += "  SERİ: " + seri;
            // The date is formatted dd.MM.yyyy with no time part.
            if (uretimTar.HasValue)
                value += $"  ÜRT: {uretimTar.Value:dd.MM.yyyy}";

            // The same combined string is later appended to the line name by the caller.
            return new ItemIdentification1
            {
                schemeID = "TIBBICIHAZ",
                Value = value
            };
        }

        #endregion


        #region ÖDEME İŞLEMLERİ


        /// <summary>
        /// The clicked button's Tag holds the payment type ID. The whole remaining amount is booked
        /// in one movement; for example, 250 unpaid gives a KasaHareket with Tutar 250.
        /// </summary>
        private void OdemeEkle_Click(object sender, EventArgs e)
        {
            // The sender is cast with as, so the Tag read below assumes a SimpleButton raised the
            // event.
            var btn = sender as DevExpress.XtraEditors.SimpleButton;

            // Zero or negative remaining means the invoice is already paid, so only a warning is
            // shown and no movement is added.
            if (TxtOdenmesiGereken.Value <= 0)
            {
                OrtakMesaj.Show("Ödenmesi Gereken Tutar Ödenmiştir.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                // The movement uses the form's current account, the default cash box from settings
                // and the current time.
                var kasahareket = new KasaHareket
                {
                    CariId = _cariId,
                    OdemeTuruId = Convert.ToInt32(btn.Tag),
                    KasaId = Convert.ToInt32(SettingsTool.AyarOku(SettingsTool.Ayarlar.KasaAyarlar_VarsayinlanKasa)),
                    Tarih = DateTime.Now,
                    Tutar = TxtOdenmesiGereken.Value
                };

                // Saved through FaturaTaslakTool.KasaEkle with the form's shared context.
                FaturaTaslakTool.KasaEkle(context, kasahareket);
            }

            // Runs on both branches, so the paid total is refreshed even when nothing was added.
            OdenenTutarGuncelle();
        }

        /// <summary>
        /// Closes the form; no payment or invoice state is saved here.
        /// </summary>
        private void BtnKapat_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion
    }
}
