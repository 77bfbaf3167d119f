/*
 * Builds preview invoice models from the sales invoice form's controls, saved settings and grid
 * rows, then hands each builder to HizliOnizlemeTool.Goster. The two builders share the same
 * steps: a header from form totals, three notes, a supplier read from settings, a customer read
 * from text boxes, one electronic-delivery document reference, and one line with one KDV tax per
 * grid row. Each result then passes through EInvoiceTutarTool.HizliHazirla. The preview methods
 * pass a lambda, so a model is built only when Goster calls it. Both builders first write the KDV
 * exemption text boxes and then read them back for every line, so that write must come before the
 * row loop.
 */
using System;
using System.Collections.Generic;
using DalvoTix.Tools;

namespace DalvoTix.Fatura_İşlemleri
{
    public partial class FrmSatisFaturasi
    {
        #region E-Fatura Tasarım Dönüştürüm
        /// <summary>
        /// Builds the e-archive preview model: AppType 3 gives profile EARSIVFATURA and any other
        /// value gives TICARIFATURA. InvoiceTypeCode comes from the first checked radio button in
        /// the order Satis, Iade, Tevkifat, IhracKayitli, Istisna, OzelMatrah, and is an empty
        /// string when none is checked. Invoice_ID starts as TxtEArsivNo, but EArsivGoruntule
        /// replaces it after the build.
        /// </summary>
        HizliService.InvoiceModel HizliModel_EArsivGoruntule(int AppType)
        {
            // A new GUID is taken on each call, so two previews of the same form carry different
            // UUIDs. IssueDate and IssueTime both take CmbTarih.Text. TxtGenelToplam fills both
            // TaxInclusiveAmount and PayableAmount, and the currency is fixed to TRY at rate 1.
            HizliService.InvoiceModel model = new HizliService.InvoiceModel
            {
                invoiceheader = new HizliService.InvoiceHeader
                {
                    UUID = Guid.NewGuid().ToString(),
                    Invoice_ID = TxtEArsivNo.Text,
                    IssueDate = CmbTarih.Text,
                    IssueTime = CmbTarih.Text,
                    ProfileID = AppType == 3 ? "EARSIVFATURA" : "TICARIFATURA",
                    InvoiceTypeCode = RbSatis.Checked ? "SATIS" : Rbİade.Checked ? "IADE"
                           : RbTevkifat.Checked ? "TEVKIFAT" : RbİhracKayitli.Checked ? "IHRACKAYITLI"
                           : Rbİstisna.Checked ? "ISTISNA" : RbOzelMatrah.Checked ? "OZELMATRAH" : string.Empty,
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

            //Notlar(Hesap&Iban)
            List<HizliService.NoteModel> notes = new List<HizliService.NoteModel>()
            {
                new HizliService.NoteModel() {Note = SettingsTool.AyarOku(SettingsTool.Ayarlar.EFaturaAyarlar_HesapNo)},
                new HizliService.NoteModel() {Note = SettingsTool.AyarOku(SettingsTool.Ayarlar.EFaturaAyarlar_Iban)},
                new HizliService.NoteModel() {Note = "Bu faturayı alan kişi aldığı tarihten itibaren 8 (sekiz) gün içinde, faturanın içeriği hakkında bir itirazda bulunmamışsa bu içeriği kabul etmiş sayılır."}
            };

            // Notes stay in a fixed order: account number setting, IBAN setting, then the fixed
            // eight-day objection text. The form's description text goes separately into the
            // header Note, with a trailing newline.
            model.invoiceheader.Notes = notes.ToArray();
            //--------------------------------------------------------

            //Tedarikçi Bilgileri
            List<HizliService.Customer_Identification> tedarikciIdentification = new List<HizliService.Customer_Identification>() { };

            // Every supplier field is read from settings, so the preview shows whatever company
            // details are saved there. The empty identification list still produces an empty
            // array, not null.
            model.supplier = new HizliService.Supplier
            {
                supplierParty = new HizliService.Customer
                {
                    customerIdentificationsOther = tedarikciIdentification.ToArray(),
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
            //---------------------------------------

            //Cari Bilgileri
            List<HizliService.Customer_Identification> cariIdentification = new List<HizliService.Customer_Identification>() { };

            // Customer fields come from the form's text boxes, while the country is fixed. No
            // Telefax is set for the customer.
            model.customer = new HizliService.Customer
            {
                customerIdentificationsOther = cariIdentification.ToArray(),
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
            //----------------------------------------

            //Ek Belgeler
            List<HizliService.AdditionalDocumentReference> ekBelgeler = new List<HizliService.AdditionalDocumentReference>()
            {
               new HizliService.AdditionalDocumentReference()
            {
                // This reference gets its own fresh GUID, separate from the header UUID, and
                // records the delivery method as electronic on the invoice date.
                ID = Guid.NewGuid().ToString(),
                IssueDate = CmbTarih.Text,
                DocumentType = "GONDERIM_SEKLI",
                DocumentTypeCode = "ELEKTRONIK",
            },
            };

            model.additionalDocumentReferences = ekBelgeler.ToArray();
            //----------------------------------------

            //KDV İSTİSNA
            if (ChkKdv0.Checked)
            {
                // With ChkKdv0 checked, exemption code 317 and its text are written into the form
                // boxes, and every line's tax then carries them whatever that row's own rate is.
                // Otherwise the boxes are cleared, so lines carry empty exemption fields.
                TxtKdvİsKodu.Text = "317";
                TxtKdvİsAlani.Text = "17/4-s Engellilerin Eğitimleri, Meslekleri ve Günlük Yaşamlarına İlişkin Araç-Gereç ve Bilgisayar Programları";
            }
            else
            {
                TxtKdvİsKodu.Text = string.Empty;
                TxtKdvİsAlani.Text = string.Empty;
            }
            //--------------------------------

            List<HizliService.InvoiceLine> invoiceLines = new List<HizliService.InvoiceLine>();

            // Line IDs follow grid order starting at 1, so three rows give IDs 1, 2 and 3.
            // Converting id to a string and back yields the same int.
            int id = 1;
            // Each cell is converted through ToString and Convert.ToDecimal. A cell value of null
            // throws at ToString, and text that isn't numeric throws FormatException, which aborts
            // the whole build.
            for (int i = 0; i < gridView1.RowCount; i++)
            {
                List<HizliService.LineTax> lineTaxes = new List<HizliService.LineTax>
            {
                new HizliService.LineTax
                {
                    // Each row gets one tax entry with code 0015, named KDV. Its base is the row
                    // total, its rate the Kdv column and its amount the KDV total column; for
                    // example, base 100 at rate 20 with amount 20.
                    Tax_Code = "0015",
                    Tax_Name = "KDV",
                    Tax_Base = Convert.ToDecimal(gridView1.GetRowCellValue(i,"colToplamTutar").ToString()),
                    Tax_Perc = Convert.ToDecimal(gridView1.GetRowCellValue(i,"Kdv").ToString()),
                    Tax_Amnt = Convert.ToDecimal(gridView1.GetRowCellValue(i,"colKdvTutar").ToString()),
                    Tax_Exem = TxtKdvİsAlani.Text,
                    Tax_Exem_Code = TxtKdvİsKodu.Text
                }
            };


                // Discount percent and amount are read through EInvoiceTutarTool.IzgaraIskonto
                // instead of a direct conversion. Price_Total reuses the same total column as the
                // tax base.
                invoiceLines.Add(new HizliService.InvoiceLine
                {
                    ID = Convert.ToInt32(id.ToString()),
                    Item_Name = gridView1.GetRowCellValue(i, "Stok.StokAdi").ToString(),
                    Quantity_Amount = Convert.ToDecimal(gridView1.GetRowCellValue(i, "Miktar").ToString()),
                    Price_Amount = Convert.ToDecimal(gridView1.GetRowCellValue(i, "BirimFiyati").ToString()),
                    Quantity_Unit_User = gridView1.GetRowCellValue(i, "Birimi").ToString(),
                    Allowance_Percent = EInvoiceTutarTool.IzgaraIskonto(gridView1, i, "IndirimOrani"),
                    Allowance_Amount = EInvoiceTutarTool.IzgaraIskonto(gridView1, i, "colIndirimTutari"),
                    Price_Total = Convert.ToDecimal(gridView1.GetRowCellValue(i, "colToplamTutar").ToString()),
                    lineTaxes = lineTaxes.ToArray()
                });

                id++;
                // The lines array is rebuilt on every pass, so after the loop it holds every row.
                // With zero grid rows the loop never runs and invoiceLines is never assigned here.
                model.invoiceLines = invoiceLines.ToArray();
            }

            // The model returned by HizliHazirla replaces the local one, so any adjustment it
            // makes to totals or lines comes after every line is built. It gets the grid, the
            // KDV-exclusive flag and the grand total.
            model = EInvoiceTutarTool.HizliHazirla(model, gridView1, ChkKdvHaric.Checked, TxtGenelToplam.Value);

            return model;
        }
        /// <summary>
        /// Picks the preview number once, before Goster runs. When turDogrulanamadi is true and
        /// TxtEArsivNo is blank, the number comes from HizliOnizlemeTool.Numara(appType); otherwise
        /// it is the form text. Every call of the builder lambda then stamps this same number over
        /// the header's Invoice_ID.
        /// </summary>
        private void EArsivGoruntule(int appType, string aliciAdresi, bool turDogrulanamadi = false)
        {
            string onizlemeNo = turDogrulanamadi && string.IsNullOrWhiteSpace(TxtEArsivNo.Text)
                ? HizliOnizlemeTool.Numara(appType)
                : TxtEArsivNo.Text;
            // Goster receives the form, the app type, the builder, the mail-sending setting, the
            // recipient address and the flag.
            HizliOnizlemeTool.Goster(this, appType, () =>
            {
                HizliService.InvoiceModel model = HizliModel_EArsivGoruntule(appType);
                model.invoiceheader.Invoice_ID = onizlemeNo;
                return model;
            }, SettingsTool.AyarOku(SettingsTool.Ayarlar.EFaturaAyarlar_GonderMail), aliciAdresi, turDogrulanamadi);
        }
        /// <summary>
        /// Chooses the e-invoice profile. AppType 1 gives ILAC_TIBBICIHAZ when _tibbiCihazFaturasi
        /// is set and TICARIFATURA otherwise. AppType 3 gives EARSIVFATURA, and any other value
        /// gives TICARIFATURA.
        /// </summary>
        HizliService.InvoiceModel HizliModel_EFaturaGoruntule(int AppType)
        {
            string profileID;
            if (AppType == 1)
            {
                profileID = _tibbiCihazFaturasi ? "ILAC_TIBBICIHAZ" : "TICARIFATURA";
            }
            else if (AppType == 3)
            {
                profileID = "EARSIVFATURA";
            }
            else
            {
                profileID = "TICARIFATURA";
            }

            // The header matches the e-archive builder except for Invoice_ID, which comes from
            // TxtEFaturaNo, and the profile chosen above.
            HizliService.InvoiceModel model = new HizliService.InvoiceModel
            {
                invoiceheader = new HizliService.InvoiceHeader
                {
                    UUID = Guid.NewGuid().ToString(),
                    Invoice_ID = TxtEFaturaNo.Text,
                    IssueDate = CmbTarih.Text,
                    IssueTime = CmbTarih.Text,
                    ProfileID = profileID,
                    InvoiceTypeCode = RbSatis.Checked ? "SATIS" : Rbİade.Checked ? "IADE"
                           : RbTevkifat.Checked ? "TEVKIFAT" : RbİhracKayitli.Checked ? "IHRACKAYITLI"
                           : Rbİstisna.Checked ? "ISTISNA" : RbOzelMatrah.Checked ? "OZELMATRAH" : string.Empty,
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

            //Notlar(Hesap&Iban)
            List<HizliService.NoteModel> notes = new List<HizliService.NoteModel>()
            {
                new HizliService.NoteModel() {Note = SettingsTool.AyarOku(SettingsTool.Ayarlar.EFaturaAyarlar_HesapNo)},
                new HizliService.NoteModel() {Note = SettingsTool.AyarOku(SettingsTool.Ayarlar.EFaturaAyarlar_Iban)},
                new HizliService.NoteModel() {Note = "Bu faturayı alan kişi aldığı tarihten itibaren 8 (sekiz) gün içinde, faturanın içeriği hakkında bir itirazda bulunmamışsa bu içeriği kabul etmiş sayılır."}
            };

            model.invoiceheader.Notes = notes.ToArray();
            //--------------------------------------------------------

            //Tedarikçi Bilgileri
            List<HizliService.Customer_Identification> tedarikciIdentification = new List<HizliService.Customer_Identification>() { };

            model.supplier = new HizliService.Supplier
            {
                supplierParty = new HizliService.Customer
                {
                    customerIdentificationsOther = tedarikciIdentification.ToArray(),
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
            //---------------------------------------

            //Cari Bilgileri
            List<HizliService.Customer_Identification> cariIdentification = new List<HizliService.Customer_Identification>() { };

            model.customer = new HizliService.Customer
            {
                customerIdentificationsOther = cariIdentification.ToArray(),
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
            //----------------------------------------

            //Ek Belgeler
            List<HizliService.AdditionalDocumentReference> ekBelgeler = new List<HizliService.AdditionalDocumentReference>()
            {
               new HizliService.AdditionalDocumentReference()
            {
                ID = Guid.NewGuid().ToString(),
                IssueDate = CmbTarih.Text,
                DocumentType = "GONDERIM_SEKLI",
                DocumentTypeCode = "ELEKTRONIK",
            },
            };

            model.additionalDocumentReferences = ekBelgeler.ToArray();
            //----------------------------------------

            //KDV İSTİSNA
            if (ChkKdv0.Checked)
            {
                // The same exemption boxes are rewritten here before the loop, because each line's
                // tax reads them.
                TxtKdvİsKodu.Text = "317";
                TxtKdvİsAlani.Text = "17/4-s Engellilerin Eğitimleri, Meslekleri ve Günlük Yaşamlarına İlişkin Araç-Gereç ve Bilgisayar Programları";
            }
            else
            {
                TxtKdvİsKodu.Text = string.Empty;
                TxtKdvİsAlani.Text = string.Empty;
            }
            //--------------------------------

            List<HizliService.InvoiceLine> invoiceLines = new List<HizliService.InvoiceLine>();

            int id = 1;
            for (int i = 0; i < gridView1.RowCount; i++)
            {
                List<HizliService.LineTax> lineTaxes = new List<HizliService.LineTax>
            {
                new HizliService.LineTax
                {
                    Tax_Code = "0015",
                    Tax_Name = "KDV",
                    Tax_Base = Convert.ToDecimal(gridView1.GetRowCellValue(i,"colToplamTutar").ToString()),
                    Tax_Perc = Convert.ToDecimal(gridView1.GetRowCellValue(i,"Kdv").ToString()),
                    Tax_Amnt = Convert.ToDecimal(gridView1.GetRowCellValue(i,"colKdvTutar").ToString()),
                    Tax_Exem = TxtKdvİsAlani.Text,
                    Tax_Exem_Code = TxtKdvİsKodu.Text
                }
            };
                // The stock name is kept aside so the medical-device branch below can append an
                // identifier to it.
                string itemName = gridView1.GetRowCellValue(i, "Stok.StokAdi").ToString();
                HizliService.InvoiceLine _InvoiceLine = new HizliService.InvoiceLine
                {
                    ID = Convert.ToInt32(id.ToString()),
                    Item_Name = itemName,
                    Quantity_Amount = Convert.ToDecimal(gridView1.GetRowCellValue(i, "Miktar").ToString()),
                    Price_Amount = Convert.ToDecimal(gridView1.GetRowCellValue(i, "BirimFiyati").ToString()),
                    Quantity_Unit_User = gridView1.GetRowCellValue(i, "Birimi").ToString(),
                    Allowance_Percent = EInvoiceTutarTool.IzgaraIskonto(gridView1, i, "IndirimOrani"),
                    Allowance_Amount = EInvoiceTutarTool.IzgaraIskonto(gridView1, i, "colIndirimTutari"),
                    Price_Total = Convert.ToDecimal(gridView1.GetRowCellValue(i, "colToplamTutar").ToString()),
                    lineTaxes = lineTaxes.ToArray()
                };

                // The identification step depends only on _tibbiCihazFaturasi, not on AppType. A
                // row for which BuildItemIdentificationFromRow returns null keeps its plain name
                // and gets no itemIdentifications.
                if (_tibbiCihazFaturasi)
                {
                    HizliService.ItemIdentification1 _Identification = BuildItemIdentificationFromRow(i);

                    if (_Identification != null)
                    {
                        // Appends the identifier value to the name with a dash, so "Stent" with
                        // value 12345 becomes "Stent - 12345".
                        _InvoiceLine.Item_Name = itemName + " - " + _Identification.Value;

                        // The scheme and value are copied into a new one-element array instead of
                        // putting the returned object on the line.
                        HizliService.ItemIdentification1[] itemIdentifications = new HizliService.ItemIdentification1[]
                        {
                            new HizliService.ItemIdentification1
                            {
                                schemeID = _Identification.schemeID,
                                Value = _Identification.Value
                            }
                        };

                        _InvoiceLine.itemIdentifications = itemIdentifications;
                    }
                }

                invoiceLines.Add(_InvoiceLine);

                id++;
                // As in the e-archive builder, the array is rebuilt on each pass and ends up
                // holding all rows.
                model.invoiceLines = invoiceLines.ToArray();
            }

            model = EInvoiceTutarTool.HizliHazirla(model, gridView1, ChkKdvHaric.Checked, TxtGenelToplam.Value);

            return model;
        }
        /// <summary>
        /// Unlike EArsivGoruntule, this passes false for the flag and has no fallback number, so
        /// the preview keeps Invoice_ID from TxtEFaturaNo even when that box is blank.
        /// </summary>
        private void EFaturaGoruntule(int appType, string aliciAdresi)
        {
            HizliOnizlemeTool.Goster(this, appType, () => HizliModel_EFaturaGoruntule(appType), SettingsTool.AyarOku(SettingsTool.Ayarlar.EFaturaAyarlar_GonderMail), aliciAdresi, false);
        }
        #endregion
    }
}
