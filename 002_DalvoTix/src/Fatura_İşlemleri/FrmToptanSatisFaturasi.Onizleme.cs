/*
 * Builds HizliService invoice models for the wholesale sales invoice form and passes them to
 * HizliOnizlemeTool.Goster for preview, in two variants: e-archive and e-invoice. Each builder
 * reads the header from form editors and stored e-invoice settings, takes one invoice line per row
 * of gridView1, and finishes with EInvoiceTutarTool.HizliHazirla. Both builders also write the KDV
 * exemption code and reason text boxes on the form before the line loop, and every line's tax
 * entry then reads those boxes. The preview methods hand Goster a delegate that builds the model,
 * not a finished model, together with the mail setting and recipient address.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid.Views.Grid;
using System.Net.NetworkInformation;
using System.Drawing.Printing;
using System.Net.Http;
using DalvoTix.Tools;
using System.Data.Entity;
using System.Linq;
using DevExpress.XtraPrinting.Drawing;

namespace DalvoTix.Fatura_İşlemleri
{
    public partial class FrmToptanSatisFaturasi : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Builds the e-archive variant. AppType 3 selects the EARSIVFATURA profile and any other
        /// value selects TICARIFATURA. The invoice number comes from TxtEArsivNo.
        /// </summary>
        private HizliService.InvoiceModel HizliModel_EArsivGoruntule(int AppType)
        {
            {
                // A new GUID is made on every call, so two previews of the same unchanged form
                // carry different UUIDs.
                string uui = Guid.NewGuid().ToString();
                // IssueDate and IssueTime both take the same CmbTarih text. InvoiceTypeCode is the
                // first checked radio button in the fixed order Satis, Iade, Tevkifat,
                // IhracKayitli, Istisna, OzelMatrah, and it is empty when none is checked.
                // Currency is fixed at TRY with rate 1, and the tax-inclusive and payable amounts
                // are both the grand total.
                HizliService.InvoiceModel model = new HizliService.InvoiceModel()
                {
                    invoiceheader =
                   new HizliService.InvoiceHeader
                   {
                       UUID = uui,
                       Invoice_ID = TxtEArsivNo.Text,
                       IssueDate = CmbTarih.Text,
                       IssueTime = CmbTarih.Text,
                       ProfileID = AppType == 3 ? "EARSIVFATURA" : "TICARIFATURA",
                       InvoiceTypeCode =
                   RbSatis.Checked ? "SATIS" : Rbİade.Checked ? "IADE" : RbTevkifat.Checked ? "TEVKIFAT" : RbİhracKayitli.Checked ? "IHRACKAYITLI" : Rbİstisna.Checked ? "ISTISNA" : RbOzelMatrah.Checked ? "OZELMATRAH" : string.Empty,
                       XSLT_Adi = SettingsTool.AyarOku(SettingsTool.Ayarlar.EFaturaAyarlar_Tasarim),
                       DocumentCurrencyCode = "TRY",
                       LineExtensionAmount = TxtKdvHaric.Value,
                       AllowanceTotalAmount = TxtindirimToplami.Value,
                       TaxInclusiveAmount = TxtGenelToplam.Value,
                       PayableAmount = TxtGenelToplam.Value,
                       CalculationRate = 1,
                       Note = TxtAciklama.Text + Environment.NewLine
                   },
                };

                // Three header notes are added in a fixed order: the account number setting, the
                // IBAN setting, and then the constant objection-period clause.
                List<HizliService.NoteModel> Notes = new List<HizliService.NoteModel>();
                Notes.Add(new HizliService.NoteModel { Note = SettingsTool.AyarOku(SettingsTool.Ayarlar.EFaturaAyarlar_HesapNo) });
                Notes.Add(new HizliService.NoteModel { Note = SettingsTool.AyarOku(SettingsTool.Ayarlar.EFaturaAyarlar_Iban) });
                Notes.Add(new HizliService.NoteModel { Note = "Bu faturayı alan kişi aldığı tarihten itibaren 8 (sekiz) gün içinde, faturanın içeriği hakkında bir itirazda bulunmamışsa bu içeriği kabul etmiş sayılır." });
                model.invoiceheader.Notes = Notes.ToArray();

                // Nothing is ever added to this list, so the supplier's
                // customerIdentificationsOther is always an empty array.
                List<HizliService.Customer_Identification> customerIdentificationsOther = new List<HizliService.Customer_Identification>();

                // Every supplier field comes from stored settings, not from the form.
                model.supplier = new HizliService.Supplier
                {
                    supplierParty = new HizliService.Customer
                    {
                        customerIdentificationsOther = customerIdentificationsOther.ToArray(),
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

                List<HizliService.Customer_Identification> customerIdentificationsOther_Cari = new List<HizliService.Customer_Identification>();

                // The customer comes from form fields, except the country, which is fixed. Telefax
                // is not set for the customer, unlike the supplier.
                model.customer = new HizliService.Customer
                {
                    customerIdentificationsOther = customerIdentificationsOther_Cari.ToArray(),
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


                List<HizliService.AdditionalDocumentReference> additionalDocumentReferences = new List<HizliService.AdditionalDocumentReference>();

                // Exactly one additional document reference is sent, with its own fresh GUID,
                // marking the sending method as electronic.
                additionalDocumentReferences.Add(new HizliService.AdditionalDocumentReference
                {
                    ID = Guid.NewGuid().ToString(),
                    IssueDate = CmbTarih.Text,
                    DocumentType = "GONDERIM_SEKLI",
                    DocumentTypeCode = "ELEKTRONIK"
                }
                );

                model.additionalDocumentReferences = additionalDocumentReferences.ToArray();


                // This changes the form as a side effect. When ChkKdv0 is checked, code 317 and
                // its reason text are written into the two exemption boxes; when it is unchecked,
                // both are cleared, so any value typed there is lost. It must run before the loop,
                // because each line tax copies these boxes.
                if (ChkKdv0.Checked == true)
                {
                    TxtKdvİsKodu.Text = "317";
                    TxtKdvİsAlani.Text = "17/4-s Engellilerin Eğitimleri, Meslekleri ve Günlük Yaşamlarına İlişkin Araç-Gereç ve Bilgisayar Programları";
                }
                else
                {
                    TxtKdvİsKodu.Text = string.Empty;
                    TxtKdvİsAlani.Text = string.Empty;
                }

                List<HizliService.InvoiceLine> invoiceLine = new List<HizliService.InvoiceLine>();
                int sira = 1;

                // Each cell value is turned into a string before conversion, so a null cell makes
                // ToString throw. Text that is not numeric makes Convert.ToDecimal throw.
                for (int i = 0; i < gridView1.RowCount; i++)
                {
                    List<HizliService.LineTax> taxTotal = new List<HizliService.LineTax>();

                    // Each line gets a single KDV entry with tax code 0015. Its base is the line
                    // total column, its rate comes from the Kdv field and its amount from the KDV
                    // amount column.
                    taxTotal.Add(new HizliService.LineTax
                    {
                        Tax_Code = "0015",
                        Tax_Name = "KDV",
                        Tax_Base = Convert.ToDecimal(gridView1.GetRowCellValue(i, nameof(colToplamTutar)).ToString()),
                        Tax_Perc = Convert.ToDecimal(gridView1.GetRowCellValue(i, "Kdv").ToString()),
                        Tax_Amnt = Convert.ToDecimal(gridView1.GetRowCellValue(i, nameof(colKdvTutar)).ToString()),
                        Tax_Exem = TxtKdvİsAlani.Text, //KDV İstisna Nedeni  
                        Tax_Exem_Code = TxtKdvİsKodu.Text //KDV İstisna Kodu
                    });


                    // The discount percent and amount go through EInvoiceTutarTool.IzgaraIskonto
                    // rather than a direct decimal conversion like the other cells.
                    invoiceLine.Add(new HizliService.InvoiceLine
                    {
                        ID = Convert.ToInt32(sira.ToString()),
                        Item_Name = gridView1.GetRowCellValue(i, "Stok.StokAdi").ToString(),
                        Quantity_Amount = Convert.ToDecimal(gridView1.GetRowCellValue(i, "Miktar").ToString()),
                        Price_Amount = Convert.ToDecimal(gridView1.GetRowCellValue(i, "BirimFiyati").ToString()),
                        Quantity_Unit_User = gridView1.GetRowCellValue(i, "Birimi").ToString(),
                        Allowance_Percent = EInvoiceTutarTool.IzgaraIskonto(gridView1, i, "IndirimOrani"),
                        Allowance_Amount = EInvoiceTutarTool.IzgaraIskonto(gridView1, i, nameof(colIndirimTutari)),
                        Price_Total = Convert.ToDecimal(gridView1.GetRowCellValue(i, nameof(colToplamTutar)).ToString()),
                        lineTaxes = taxTotal.ToArray(),
                    }
                    );
                    sira++;
                    // The array is rebuilt on every pass, so after the last row it holds all
                    // lines. With zero grid rows invoiceLines is never assigned here.
                    model.invoiceLines = invoiceLine.ToArray();
                }

                // HizliHazirla receives the model, the grid, the KDV-excluded flag and the grand
                // total, and its return value is the builder's result.
                return model = EInvoiceTutarTool.HizliHazirla(model, gridView1, ChkKdvHaric.Checked, TxtGenelToplam.Value);
            }
        }

        /// <summary>
        /// Opens the e-archive preview. When turDogrulanamadi is true, it may replace a blank
        /// invoice number with one from HizliOnizlemeTool.Numara.
        /// </summary>
        private void EArsivGoruntule(int appType, string aliciAdresi, bool turDogrulanamadi = false)
        {
            // For example, with turDogrulanamadi true and TxtEArsivNo blank, the number comes from
            // Numara(appType). In every other case the box's text is used, even when it is blank.
            // The number is worked out once, before the delegate is created.
            var onizlemeNo = turDogrulanamadi && string.IsNullOrWhiteSpace(TxtEArsivNo.Text) ? HizliOnizlemeTool.Numara(appType) : TxtEArsivNo.Text;
            // The delegate builds the model and then overwrites Invoice_ID with the number chosen
            // above, so the builder's own TxtEArsivNo value does not survive.
            HizliOnizlemeTool.Goster(
                this, appType,
                () => { var model = HizliModel_EArsivGoruntule(appType); model.invoiceheader.Invoice_ID = onizlemeNo; return model; },
                SettingsTool.AyarOku(SettingsTool.Ayarlar.EFaturaAyarlar_GonderMail),
                aliciAdresi,
                turDogrulanamadi);
        }

        /// <summary>
        /// Builds the e-invoice variant. It differs from the e-archive builder in three ways: it
        /// takes the number from TxtEFaturaNo, it can choose the medical-device profile, and it can
        /// attach item identifications per line.
        /// </summary>
        private HizliService.InvoiceModel HizliModel_EFaturaGoruntule(int AppType)
        {
            string uui = Guid.NewGuid().ToString();
            string profile;
            // For example, AppType 1 with _tibbiCihazFaturasi set gives ILAC_TIBBICIHAZ, and
            // AppType 1 without the flag gives TICARIFATURA. AppType 3 gives EARSIVFATURA and any
            // other value gives TICARIFATURA, whatever the flag is.
            if (AppType == 3)
                profile = "EARSIVFATURA";
            else if (AppType == 1)
                profile = _tibbiCihazFaturasi ? "ILAC_TIBBICIHAZ" : "TICARIFATURA";
            else
                profile = "TICARIFATURA";
            // The header fields, apart from the invoice number and profile, are filled the same
            // way as in the e-archive builder.
            HizliService.InvoiceModel model = new HizliService.InvoiceModel()
            {
                invoiceheader =
               new HizliService.InvoiceHeader
               {
                   UUID = uui,
                   Invoice_ID = TxtEFaturaNo.Text,
                   IssueDate = CmbTarih.Text,
                   IssueTime = CmbTarih.Text,
                   ProfileID = profile,
                   InvoiceTypeCode =
                   RbSatis.Checked ? "SATIS" : Rbİade.Checked ? "IADE" : RbTevkifat.Checked ? "TEVKIFAT" : RbİhracKayitli.Checked ? "IHRACKAYITLI" : Rbİstisna.Checked ? "ISTISNA" : RbOzelMatrah.Checked ? "OZELMATRAH" : string.Empty,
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

            List<HizliService.NoteModel> Notes = new List<HizliService.NoteModel>();
            Notes.Add(new HizliService.NoteModel { Note = SettingsTool.AyarOku(SettingsTool.Ayarlar.EFaturaAyarlar_HesapNo) });
            Notes.Add(new HizliService.NoteModel { Note = SettingsTool.AyarOku(SettingsTool.Ayarlar.EFaturaAyarlar_Iban) });
            Notes.Add(new HizliService.NoteModel { Note = "Bu faturayı alan kişi aldığı tarihten itibaren 8 (sekiz) gün içinde, faturanın içeriği hakkında bir itirazda bulunmamışsa bu içeriği kabul etmiş sayılır." });
            model.invoiceheader.Notes = Notes.ToArray();

            // Always an empty array, as in the e-archive builder.
            List<HizliService.Customer_Identification> customerIdentificationsOther = new List<HizliService.Customer_Identification>();

            model.supplier = new HizliService.Supplier
            {
                supplierParty = new HizliService.Customer
                {
                    customerIdentificationsOther = customerIdentificationsOther.ToArray(),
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

            List<HizliService.Customer_Identification> customerIdentificationsOther_Cari = new List<HizliService.Customer_Identification>();

            model.customer = new HizliService.Customer
            {
                customerIdentificationsOther = customerIdentificationsOther_Cari.ToArray(),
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


            List<HizliService.AdditionalDocumentReference> additionalDocumentReferences = new List<HizliService.AdditionalDocumentReference>();
            additionalDocumentReferences.Add(new HizliService.AdditionalDocumentReference
            {
                ID = Guid.NewGuid().ToString(),
                IssueDate = CmbTarih.Text,
                DocumentType = "GONDERIM_SEKLI",
                DocumentTypeCode = "ELEKTRONIK"
            }
            );
            model.additionalDocumentReferences = additionalDocumentReferences.ToArray();


            // The same form side effect as in the e-archive builder: exemption code 317 and its
            // text when ChkKdv0 is checked, and cleared boxes otherwise. It has to happen before
            // the loop reads them.
            if (ChkKdv0.Checked == true)
            {
                TxtKdvİsKodu.Text = "317";
                TxtKdvİsAlani.Text = "17/4-s Engellilerin Eğitimleri, Meslekleri ve Günlük Yaşamlarına İlişkin Araç-Gereç ve Bilgisayar Programları";
            }
            else
            {
                TxtKdvİsKodu.Text = string.Empty;
                TxtKdvİsAlani.Text = string.Empty;
            }

            List<HizliService.InvoiceLine> invoiceLine = new List<HizliService.InvoiceLine>();
            int sira = 1;

            for (int i = 0; i < gridView1.RowCount; i++)
            {
                List<HizliService.LineTax> taxTotal = new List<HizliService.LineTax>();

                taxTotal.Add(new HizliService.LineTax
                {
                    Tax_Code = "0015",
                    Tax_Name = "KDV",
                    Tax_Base = Convert.ToDecimal(gridView1.GetRowCellValue(i, nameof(colToplamTutar)).ToString()),
                    Tax_Perc = Convert.ToDecimal(gridView1.GetRowCellValue(i, "Kdv").ToString()),
                    Tax_Amnt = Convert.ToDecimal(gridView1.GetRowCellValue(i, nameof(colKdvTutar)).ToString()),
                    Tax_Exem = TxtKdvİsAlani.Text, //KDV İstisna Nedeni  
                    Tax_Exem_Code = TxtKdvİsKodu.Text //KDV İstisna Kodu
                });

                // The product name is kept separately so the medical-device branch below can
                // append the identification value to it.
                string urunAdi = gridView1.GetRowCellValue(i, "Stok.StokAdi").ToString();
                var line = new HizliService.InvoiceLine
                {
                    ID = Convert.ToInt32(sira.ToString()),
                    Item_Name = urunAdi,
                    Quantity_Amount = Convert.ToDecimal(gridView1.GetRowCellValue(i, "Miktar").ToString()),
                    Price_Amount = Convert.ToDecimal(gridView1.GetRowCellValue(i, "BirimFiyati").ToString()),
                    Quantity_Unit_User = gridView1.GetRowCellValue(i, "Birimi").ToString(),
                    Allowance_Percent = EInvoiceTutarTool.IzgaraIskonto(gridView1, i, "IndirimOrani"),
                    Allowance_Amount = EInvoiceTutarTool.IzgaraIskonto(gridView1, i, nameof(colIndirimTutari)),
                    Price_Total = Convert.ToDecimal(gridView1.GetRowCellValue(i, nameof(colToplamTutar)).ToString()),
                    lineTaxes = taxTotal.ToArray()
                };

                // Identification is added only when the flag is set and
                // BuildItemIdentificationFromRow returns a value for this row. For example, a name
                // "X" with value "123" becomes "X - 123", and the line gets exactly one
                // identification with the returned schemeID and value.
                if (_tibbiCihazFaturasi)
                {
                    var itemIdent = BuildItemIdentificationFromRow(i);
                    if (itemIdent != null)
                    {
                        line.Item_Name = urunAdi + " - " + itemIdent.Value;
                        line.itemIdentifications = new HizliService.ItemIdentification1[]
                        {
                            new HizliService.ItemIdentification1 { schemeID = itemIdent.schemeID, Value = itemIdent.Value }
                        };
                    }
                }

                invoiceLine.Add(line);
                sira++;
                // Rebuilt on each pass as in the e-archive builder. It stays unassigned when the
                // grid has no rows.
                model.invoiceLines = invoiceLine.ToArray();
            }

            // Totals are finalized by HizliHazirla with the same arguments as in the e-archive
            // builder.
            return model = EInvoiceTutarTool.HizliHazirla(model, gridView1, ChkKdvHaric.Checked, TxtGenelToplam.Value);
        }

        /// <summary>
        /// Opens the e-invoice preview. No number substitution happens, so Invoice_ID is whatever
        /// TxtEFaturaNo holds, and the type-unverified flag is always false.
        /// </summary>
        private void EFaturaGoruntule(int appType, string aliciAdresi)
        {
            HizliOnizlemeTool.Goster(
                this, appType,
                () => HizliModel_EFaturaGoruntule(appType),
                SettingsTool.AyarOku(SettingsTool.Ayarlar.EFaturaAyarlar_GonderMail),
                aliciAdresi,
                false);
        }


    }
}
