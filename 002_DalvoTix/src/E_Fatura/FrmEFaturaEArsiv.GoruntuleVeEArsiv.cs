/*
 * Builds invoice models for the Hizli service from this form's controls and stored settings, then
 * either previews or sends them. Each builder fills a header from form fields, three fixed notes,
 * a supplier from settings, a customer from text boxes, one additional document reference and one
 * line per grid row, and passes the result through EInvoiceTutarTool.HizliHazirla.
 * EFaturaGoruntule hands HizliModel_EFaturaGoruntule to HizliOnizlemeTool.Goster as a deferred
 * factory. EArsivGonder builds with HizliModel_EArsivGonder, wraps the model in an
 * InputInvoiceModel and sends it through HizliServiceClient after a Yes confirmation. Both
 * builders write the exemption code and text boxes before reading them back into every line's tax.
 */
namespace DalvoTix.E_Fatura {
    public partial class FrmEFaturaEArsiv : DevExpress.XtraEditors.XtraForm {
        /// <summary>
        /// Builds a new model on each call from the form's current state; AppType 3 gives profile
        /// EARSIVFATURA and any other value TICARIFATURA. Unlike HizliModel_EArsivGonder, it takes
        /// the number from TxtEFaturaNo and can add payment means.
        /// </summary>
        private DalvoTix.HizliService.InvoiceModel HizliModel_EFaturaGoruntule(int AppType) {
            // IssueDate and IssueTime both get CmbTarih.Text as it stands. InvoiceTypeCode takes
            // the first checked radio button in the order shown, and is an empty string if none is
            // checked. The UUID is a new GUID, so two previews of the same form carry different
            // UUIDs. A newline is appended to the description note.
            DalvoTix.HizliService.InvoiceModel hizliModel = new DalvoTix.HizliService.InvoiceModel {
                invoiceheader = new DalvoTix.HizliService.InvoiceHeader {
                    UUID = System.Guid.NewGuid().ToString(),
                    Invoice_ID = this.TxtEFaturaNo.Text,
                    IssueDate = this.CmbTarih.Text,
                    IssueTime = this.CmbTarih.Text,
                    ProfileID = AppType == 3 ? "EARSIVFATURA" : "TICARIFATURA",
                    InvoiceTypeCode = this.RbSatis.Checked ? "SATIS"
                        : this.Rbİade.Checked ? "IADE"
                        : this.RbTevkifat.Checked ? "TEVKIFAT"
                        : this.RbİhracKayitli.Checked ? "IHRACKAYITLI"
                        : this.Rbİstisna.Checked ? "ISTISNA"
                        : this.RbOzelMatrah.Checked ? "OZELMATRAH"
                        : string.Empty,
                    XSLT_Adi = DalvoTix.Tools.SettingsTool.AyarOku(DalvoTix.Tools.SettingsTool.Ayarlar.EFaturaAyarlar_Tasarim),
                    DocumentCurrencyCode = "TRY",
                    LineExtensionAmount = this.TxtKdvHaric.Value,
                    AllowanceTotalAmount = this.TxtindirimToplami.Value,
                    TaxInclusiveAmount = this.TxtGenelToplam.Value,
                    PayableAmount = this.TxtGenelToplam.Value,
                    CalculationRate = decimal.One,
                    Note = this.TxtAciklama.Text + System.Environment.NewLine,
                }
            };
            // Three notes in fixed order: the account number setting, the IBAN setting, then a
            // constant Turkish clause about an eight-day objection period.
            System.Collections.Generic.List<DalvoTix.HizliService.NoteModel> notes = new System.Collections.Generic.List<DalvoTix.HizliService.NoteModel> {
                new DalvoTix.HizliService.NoteModel {
                    Note = DalvoTix.Tools.SettingsTool.AyarOku(DalvoTix.Tools.SettingsTool.Ayarlar.EFaturaAyarlar_HesapNo)
                },
                new DalvoTix.HizliService.NoteModel {
                    Note = DalvoTix.Tools.SettingsTool.AyarOku(DalvoTix.Tools.SettingsTool.Ayarlar.EFaturaAyarlar_Iban)
                },
                new DalvoTix.HizliService.NoteModel {
                    Note = "Bu faturayı alan kişi aldığı tarihten itibaren 8 (sekiz) gün içinde, faturanın içeriği hakkında bir itirazda bulunmamışsa bu içeriği kabul etmiş sayılır."
                }
            };
            // The header keeps an array copy of the list, so the list itself is not used after
            // this.
            hizliModel.invoiceheader.Notes = notes.ToArray();
            // Payment means are added only when ChkKamuKurumu is checked; otherwise this method
            // leaves paymentMeans unset.
            if (this.ChkKamuKurumu.Checked) {
                System.Collections.Generic.List<DalvoTix.HizliService.PaymentMeans> paymentMeans = new System.Collections.Generic.List<DalvoTix.HizliService.PaymentMeans> {
                    new DalvoTix.HizliService.PaymentMeans {
                        // Requires a payment type to be selected in GridOdemeTuru, since ToString
                        // is called directly on EditValue and a null value throws. Channel code is
                        // empty and the instruction note is a fixed dash.
                        PaymentMeansCode = this.GridOdemeTuru.EditValue.ToString(),
                        InstructionNote = "-",
                        PaymentChannelCode = string.Empty,
                        PaymentDueDate = this.DateOdemeTarih.DateTime,
                        PayeeFinancialAccount = this.TxtHesapNo.Text,
                        PayeeFinancialCurrencyCode = "TRY"
                    }
                };
                hizliModel.paymentMeans = paymentMeans.ToArray();
            }
            // The list stays empty, so the supplier's other identifications become an empty array.
            System.Collections.Generic.List<DalvoTix.HizliService.Customer_Identification> objects =
                new System.Collections.Generic.List<DalvoTix.HizliService.Customer_Identification>();
            // Every supplier field is read from stored settings through AyarOku and none from the
            // form, so the supplier is the same on every invoice until the settings change.
            hizliModel.supplier = new DalvoTix.HizliService.Supplier {
                supplierParty = new DalvoTix.HizliService.Customer {
                    customerIdentificationsOther = objects.ToArray(),
                    IdentificationID = DalvoTix.Tools.SettingsTool.AyarOku(DalvoTix.Tools.SettingsTool.Ayarlar.EFaturaAyarlar_Vergi),
                    PartyName = DalvoTix.Tools.SettingsTool.AyarOku(DalvoTix.Tools.SettingsTool.Ayarlar.EFaturaAyarlar_Unvan),
                    TaxSchemeName = DalvoTix.Tools.SettingsTool.AyarOku(DalvoTix.Tools.SettingsTool.Ayarlar.EFaturaAyarlar_VergiDairesi),
                    CountryName = DalvoTix.Tools.SettingsTool.AyarOku(DalvoTix.Tools.SettingsTool.Ayarlar.EFaturaAyarlar_Ulke),
                    CityName = DalvoTix.Tools.SettingsTool.AyarOku(DalvoTix.Tools.SettingsTool.Ayarlar.EFaturaAyarlar_Il),
                    CitySubdivisionName = DalvoTix.Tools.SettingsTool.AyarOku(DalvoTix.Tools.SettingsTool.Ayarlar.EFaturaAyarlar_Ilce),
                    StreetName = DalvoTix.Tools.SettingsTool.AyarOku(DalvoTix.Tools.SettingsTool.Ayarlar.EFaturaAyarlar_Adres),
                    ElectronicMail = DalvoTix.Tools.SettingsTool.AyarOku(DalvoTix.Tools.SettingsTool.Ayarlar.EFaturaAyarlar_Email),
                    WebsiteURI = DalvoTix.Tools.SettingsTool.AyarOku(DalvoTix.Tools.SettingsTool.Ayarlar.EFaturaAyarlar_Website),
                    Telefax = DalvoTix.Tools.SettingsTool.AyarOku(DalvoTix.Tools.SettingsTool.Ayarlar.EFaturaAyarlar_Fax),
                    Telephone = DalvoTix.Tools.SettingsTool.AyarOku(DalvoTix.Tools.SettingsTool.Ayarlar.EFaturaAyarlar_Telefon),
                    Person_FirstName = DalvoTix.Tools.SettingsTool.AyarOku(DalvoTix.Tools.SettingsTool.Ayarlar.EFaturaAyarlar_Adi),
                    Person_FamilyName = DalvoTix.Tools.SettingsTool.AyarOku(DalvoTix.Tools.SettingsTool.Ayarlar.EFaturaAyarlar_Soyadi)
                }
            };
            // Also empty, giving the customer an empty array of other identifications.
            System.Collections.Generic.List<DalvoTix.HizliService.Customer_Identification> list =
                new System.Collections.Generic.List<DalvoTix.HizliService.Customer_Identification>();
            // Customer data comes from the form; the country is fixed to TÜRKİYE and no fax is
            // set. The tax number typed here is also what EArsivGonder uses as the destination
            // identifier.
            hizliModel.customer = new DalvoTix.HizliService.Customer {
                customerIdentificationsOther = list.ToArray(),
                IdentificationID = this.TxtVergiNo.Text,
                PartyName = this.TxtFaturaUnvani.Text,
                TaxSchemeName = this.TxtVergiDaire.Text,
                CountryName = "TÜRKİYE",
                CityName = this.Txtİl.Text,
                CitySubdivisionName = this.Txtİlce.Text,
                StreetName = this.TxtAdres.Text,
                ElectronicMail = this.TxtEMail.Text,
                WebsiteURI = this.TxtWeb.Text,
                Telephone = this.TxtTelefon.Text,
                Person_FirstName = this.LblCariAdi.Text,
                Person_FamilyName = this.TxtCariSoyadi.Text
            };
            // A single reference marking the sending method as electronic; its ID is a separate
            // new GUID, not the header UUID.
            System.Collections.Generic.List<DalvoTix.HizliService.AdditionalDocumentReference> additionalDocumentReferences = new System.Collections.Generic.List<DalvoTix.HizliService.AdditionalDocumentReference> {
                new DalvoTix.HizliService.AdditionalDocumentReference {
                    ID = System.Guid.NewGuid().ToString(),
                    IssueDate = this.CmbTarih.Text,
                    DocumentType = "GONDERIM_SEKLI",
                    DocumentTypeCode = "ELEKTRONIK"
                }
            };
            hizliModel.additionalDocumentReferences = additionalDocumentReferences.ToArray();
            // These writes change visible text boxes, and the loop below reads them back into
            // every line's Tax_Exem and Tax_Exem_Code, so this block must come before the loop.
            // Checked gives exemption code 317 with its description; unchecked clears both,
            // overwriting anything typed there.
            if (this.ChkKdv0.Checked) {
                this.TxtKdvİsKodu.Text = "317";
                this.TxtKdvİsAlani.Text = "17/4-s Engellilerin Eğitimleri, Meslekleri ve Günlük Yaşamlarına İlişkin Araç-Gereç ve Bilgisayar Programları";
            } else {
                this.TxtKdvİsKodu.Text = string.Empty;
                this.TxtKdvİsAlani.Text = string.Empty;
            }
            // num is the line ID and runs one ahead of the row index: with three rows, rows 0, 1
            // and 2 get IDs 1, 2 and 3.
            System.Collections.Generic.List<DalvoTix.HizliService.InvoiceLine> invoiceLines = new System.Collections.Generic.List<DalvoTix.HizliService.InvoiceLine>();
            int num = 1;
            // With zero rows the loop body never runs and this method never assigns invoiceLines.
            for (int i = 0; i < this.gridView1.RowCount; i++) {
                // Every line carries exactly one KDV tax with code 0015. Base is the row's
                // colToplamTutar, rate is Kdv and amount is colKdvTutar. Each cell goes through
                // ToString and then Convert.ToDecimal, so it is parsed with the current culture
                // and a null cell throws.
                System.Collections.Generic.List<DalvoTix.HizliService.LineTax> lineTaxes = new System.Collections.Generic.List<DalvoTix.HizliService.LineTax> {
                    new DalvoTix.HizliService.LineTax {
                        Tax_Code = "0015",
                        Tax_Name = "KDV",
                        Tax_Base = System.Convert.ToDecimal(this.gridView1.GetRowCellValue(i, "colToplamTutar").ToString()),
                        Tax_Perc = System.Convert.ToDecimal(this.gridView1.GetRowCellValue(i, "Kdv").ToString()),
                        Tax_Amnt = System.Convert.ToDecimal(this.gridView1.GetRowCellValue(i, "colKdvTutar").ToString()),
                        Tax_Exem = this.TxtKdvİsAlani.Text,
                        Tax_Exem_Code = this.TxtKdvİsKodu.Text
                    }
                };
                // Discount rate and amount go through IzgaraIskonto instead of a direct
                // conversion. Price_Total reads the same colToplamTutar cell as the tax base, so
                // both always match.
                invoiceLines.Add(new DalvoTix.HizliService.InvoiceLine {
                    ID = System.Convert.ToInt32(num.ToString()),
                    Item_Name = this.gridView1.GetRowCellValue(i, "Stok.StokAdi").ToString(),
                    Quantity_Amount = System.Convert.ToDecimal(this.gridView1.GetRowCellValue(i, "Miktar").ToString()),
                    Price_Amount = System.Convert.ToDecimal(this.gridView1.GetRowCellValue(i, "BirimFiyati").ToString()),
                    Quantity_Unit_User = this.gridView1.GetRowCellValue(i, "Birimi").ToString(),
                    Allowance_Percent = DalvoTix.Tools.EInvoiceTutarTool.IzgaraIskonto(this.gridView1, i, "IndirimOrani"),
                    Allowance_Amount = DalvoTix.Tools.EInvoiceTutarTool.IzgaraIskonto(this.gridView1, i, "colIndirimTutari"),
                    Price_Total = System.Convert.ToDecimal(this.gridView1.GetRowCellValue(i, "colToplamTutar").ToString()),
                    lineTaxes = lineTaxes.ToArray()
                });
                num++;
                // The array is rebuilt on each pass; after the last row it holds every line.
                hizliModel.invoiceLines = invoiceLines.ToArray();
            }
            // HizliHazirla gets the model, the grid, the VAT-exclusive flag and the grand total,
            // and its return value replaces the model, so that is what callers receive.
            hizliModel = DalvoTix.Tools.EInvoiceTutarTool.HizliHazirla(hizliModel, this.gridView1, this.ChkKdvHaric.Checked, this.TxtGenelToplam.Value);
            return hizliModel;
        }

        /// <summary>
        /// Passes the builder as a lambda, so the model is built when Goster invokes it rather than
        /// here, together with the sender address setting, the recipient address and a false flag.
        /// </summary>
        private void EFaturaGoruntule(int appType, string aliciAdresi) {
            DalvoTix.Tools.HizliOnizlemeTool.Goster(this, appType, () => {
                return HizliModel_EFaturaGoruntule(appType);
            }, DalvoTix.Tools.SettingsTool.AyarOku(DalvoTix.Tools.SettingsTool.Ayarlar.EFaturaAyarlar_GonderMail), aliciAdresi, false);
        }
        /// <summary>
        /// Same construction as HizliModel_EFaturaGoruntule, but the number comes from TxtEArsivNo
        /// and no payment means are added even when ChkKamuKurumu is checked.
        /// </summary>
        private DalvoTix.HizliService.InvoiceModel HizliModel_EArsivGonder(int AppType) {
            DalvoTix.HizliService.InvoiceModel hizliModel = new DalvoTix.HizliService.InvoiceModel {
                invoiceheader = new DalvoTix.HizliService.InvoiceHeader {
                    UUID = System.Guid.NewGuid().ToString(),
                    Invoice_ID = this.TxtEArsivNo.Text,
                    IssueDate = this.CmbTarih.Text,
                    IssueTime = this.CmbTarih.Text,
                    ProfileID = AppType == 3 ? "EARSIVFATURA" : "TICARIFATURA",
                    InvoiceTypeCode = this.RbSatis.Checked ? "SATIS"
                        : this.Rbİade.Checked ? "IADE"
                        : this.RbTevkifat.Checked ? "TEVKIFAT"
                        : this.RbİhracKayitli.Checked ? "IHRACKAYITLI"
                        : this.Rbİstisna.Checked ? "ISTISNA"
                        : this.RbOzelMatrah.Checked ? "OZELMATRAH"
                        : string.Empty,
                    XSLT_Adi = DalvoTix.Tools.SettingsTool.AyarOku(DalvoTix.Tools.SettingsTool.Ayarlar.EFaturaAyarlar_Tasarim),
                    DocumentCurrencyCode = "TRY",
                    LineExtensionAmount = this.TxtKdvHaric.Value,
                    AllowanceTotalAmount = this.TxtindirimToplami.Value,
                    TaxInclusiveAmount = this.TxtGenelToplam.Value,
                    PayableAmount = this.TxtGenelToplam.Value,
                    CalculationRate = decimal.One,
                    Note = this.TxtAciklama.Text + System.Environment.NewLine,
                }
            };
            // Same three notes in the same order as the preview builder.
            System.Collections.Generic.List<DalvoTix.HizliService.NoteModel> notes = new System.Collections.Generic.List<DalvoTix.HizliService.NoteModel> {
                new DalvoTix.HizliService.NoteModel {
                    Note = DalvoTix.Tools.SettingsTool.AyarOku(DalvoTix.Tools.SettingsTool.Ayarlar.EFaturaAyarlar_HesapNo)
                },
                new DalvoTix.HizliService.NoteModel {
                    Note = DalvoTix.Tools.SettingsTool.AyarOku(DalvoTix.Tools.SettingsTool.Ayarlar.EFaturaAyarlar_Iban)
                },
                new DalvoTix.HizliService.NoteModel {
                    Note = "Bu faturayı alan kişi aldığı tarihten itibaren 8 (sekiz) gün içinde, faturanın içeriği hakkında bir itirazda bulunmamışsa bu içeriği kabul etmiş sayılır."
                }
            };
            hizliModel.invoiceheader.Notes = notes.ToArray();
            System.Collections.Generic.List<DalvoTix.HizliService.Customer_Identification> objects =
                new System.Collections.Generic.List<DalvoTix.HizliService.Customer_Identification>();
            // Supplier again comes entirely from stored settings.
            hizliModel.supplier = new DalvoTix.HizliService.Supplier {
                supplierParty = new DalvoTix.HizliService.Customer {
                    customerIdentificationsOther = objects.ToArray(),
                    IdentificationID = DalvoTix.Tools.SettingsTool.AyarOku(DalvoTix.Tools.SettingsTool.Ayarlar.EFaturaAyarlar_Vergi),
                    PartyName = DalvoTix.Tools.SettingsTool.AyarOku(DalvoTix.Tools.SettingsTool.Ayarlar.EFaturaAyarlar_Unvan),
                    TaxSchemeName = DalvoTix.Tools.SettingsTool.AyarOku(DalvoTix.Tools.SettingsTool.Ayarlar.EFaturaAyarlar_VergiDairesi),
                    CountryName = DalvoTix.Tools.SettingsTool.AyarOku(DalvoTix.Tools.SettingsTool.Ayarlar.EFaturaAyarlar_Ulke),
                    CityName = DalvoTix.Tools.SettingsTool.AyarOku(DalvoTix.Tools.SettingsTool.Ayarlar.EFaturaAyarlar_Il),
                    CitySubdivisionName = DalvoTix.Tools.SettingsTool.AyarOku(DalvoTix.Tools.SettingsTool.Ayarlar.EFaturaAyarlar_Ilce),
                    StreetName = DalvoTix.Tools.SettingsTool.AyarOku(DalvoTix.Tools.SettingsTool.Ayarlar.EFaturaAyarlar_Adres),
                    ElectronicMail = DalvoTix.Tools.SettingsTool.AyarOku(DalvoTix.Tools.SettingsTool.Ayarlar.EFaturaAyarlar_Email),
                    WebsiteURI = DalvoTix.Tools.SettingsTool.AyarOku(DalvoTix.Tools.SettingsTool.Ayarlar.EFaturaAyarlar_Website),
                    Telefax = DalvoTix.Tools.SettingsTool.AyarOku(DalvoTix.Tools.SettingsTool.Ayarlar.EFaturaAyarlar_Fax),
                    Telephone = DalvoTix.Tools.SettingsTool.AyarOku(DalvoTix.Tools.SettingsTool.Ayarlar.EFaturaAyarlar_Telefon),
                    Person_FirstName = DalvoTix.Tools.SettingsTool.AyarOku(DalvoTix.Tools.SettingsTool.Ayarlar.EFaturaAyarlar_Adi),
                    Person_FamilyName = DalvoTix.Tools.SettingsTool.AyarOku(DalvoTix.Tools.SettingsTool.Ayarlar.EFaturaAyarlar_Soyadi)
                }
            };
            System.Collections.Generic.List<DalvoTix.HizliService.Customer_Identification> list =
                new System.Collections.Generic.List<DalvoTix.HizliService.Customer_Identification>();
            // Customer from the form, with country fixed to TÜRKİYE; IdentificationID is read
            // again by EArsivGonder.
            hizliModel.customer = new DalvoTix.HizliService.Customer {
                customerIdentificationsOther = list.ToArray(),
                IdentificationID = this.TxtVergiNo.Text,
                PartyName = this.TxtFaturaUnvani.Text,
                TaxSchemeName = this.TxtVergiDaire.Text,
                CountryName = "TÜRKİYE",
                CityName = this.Txtİl.Text,
                CitySubdivisionName = this.Txtİlce.Text,
                StreetName = this.TxtAdres.Text,
                ElectronicMail = this.TxtEMail.Text,
                WebsiteURI = this.TxtWeb.Text,
                Telephone = this.TxtTelefon.Text,
                Person_FirstName = this.LblCariAdi.Text,
                Person_FamilyName = this.TxtCariSoyadi.Text
            };
            System.Collections.Generic.List<DalvoTix.HizliService.AdditionalDocumentReference> additionalDocumentReferences = new System.Collections.Generic.List<DalvoTix.HizliService.AdditionalDocumentReference> {
                new DalvoTix.HizliService.AdditionalDocumentReference {
                    ID = System.Guid.NewGuid().ToString(),
                    IssueDate = this.CmbTarih.Text,
                    DocumentType = "GONDERIM_SEKLI",
                    DocumentTypeCode = "ELEKTRONIK"
                }
            };
            hizliModel.additionalDocumentReferences = additionalDocumentReferences.ToArray();
            // Must run before the loop, which copies these text box values into each line's
            // exemption fields; unchecked clears both boxes.
            if (this.ChkKdv0.Checked) {
                this.TxtKdvİsKodu.Text = "317";
                this.TxtKdvİsAlani.Text = "17/4-s Engellilerin Eğitimleri, Meslekleri ve Günlük Yaşamlarına İlişkin Araç-Gereç ve Bilgisayar Programları";
            } else {
                this.TxtKdvİsKodu.Text = string.Empty;
                this.TxtKdvİsAlani.Text = string.Empty;
            }
            System.Collections.Generic.List<DalvoTix.HizliService.InvoiceLine> invoiceLines = new System.Collections.Generic.List<DalvoTix.HizliService.InvoiceLine>();
            // Line IDs start at 1 and follow row order.
            int num = 1;
            for (int i = 0; i < this.gridView1.RowCount; i++) {
                // One KDV tax per line, each value parsed from the row cell's string form; a null
                // cell throws.
                System.Collections.Generic.List<DalvoTix.HizliService.LineTax> lineTaxes = new System.Collections.Generic.List<DalvoTix.HizliService.LineTax> {
                    new DalvoTix.HizliService.LineTax {
                        Tax_Code = "0015",
                        Tax_Name = "KDV",
                        Tax_Base = System.Convert.ToDecimal(this.gridView1.GetRowCellValue(i, "colToplamTutar").ToString()),
                        Tax_Perc = System.Convert.ToDecimal(this.gridView1.GetRowCellValue(i, "Kdv").ToString()),
                        Tax_Amnt = System.Convert.ToDecimal(this.gridView1.GetRowCellValue(i, "colKdvTutar").ToString()),
                        Tax_Exem = this.TxtKdvİsAlani.Text,
                        Tax_Exem_Code = this.TxtKdvİsKodu.Text
                    }
                };
                // Price_Total and the tax base read the same colToplamTutar cell.
                invoiceLines.Add(new DalvoTix.HizliService.InvoiceLine {
                    ID = System.Convert.ToInt32(num.ToString()),
                    Item_Name = this.gridView1.GetRowCellValue(i, "Stok.StokAdi").ToString(),
                    Quantity_Amount = System.Convert.ToDecimal(this.gridView1.GetRowCellValue(i, "Miktar").ToString()),
                    Price_Amount = System.Convert.ToDecimal(this.gridView1.GetRowCellValue(i, "BirimFiyati").ToString()),
                    Quantity_Unit_User = this.gridView1.GetRowCellValue(i, "Birimi").ToString(),
                    Allowance_Percent = DalvoTix.Tools.EInvoiceTutarTool.IzgaraIskonto(this.gridView1, i, "IndirimOrani"),
                    Allowance_Amount = DalvoTix.Tools.EInvoiceTutarTool.IzgaraIskonto(this.gridView1, i, "colIndirimTutari"),
                    Price_Total = System.Convert.ToDecimal(this.gridView1.GetRowCellValue(i, "colToplamTutar").ToString()),
                    lineTaxes = lineTaxes.ToArray()
                });
                num++;
                // Reassigned on every pass; holds all lines only after the last row.
                hizliModel.invoiceLines = invoiceLines.ToArray();
            }
            // The model returned by HizliHazirla is what EArsivGonder sends.
            hizliModel = DalvoTix.Tools.EInvoiceTutarTool.HizliHazirla(hizliModel, this.gridView1, this.ChkKdvHaric.Checked, this.TxtGenelToplam.Value);
            return hizliModel;
        }

        /// <summary>
        /// The model is built before the client exists and before the user confirms, so the
        /// exemption text boxes are rewritten even if the user later answers No.
        /// </summary>
        private void EArsivGonder(int AppType, string faturano) {
            DalvoTix.HizliService.InvoiceModel hizliModelEarsiv = this.HizliModel_EArsivGonder(AppType);
            DalvoTix.HizliService.HizliServiceClient client = new DalvoTix.HizliService.HizliServiceClient();
            // Every service call runs inside the scope from CreateAuthorizedScope; the client is
            // closed only after that scope is disposed.
            using (DalvoTix.Tools.HizliApiManager.CreateAuthorizedScope(client)) {
                System.Collections.Generic.List<DalvoTix.HizliService.InputInvoiceModel> list = new System.Collections.Generic.List<DalvoTix.HizliService.InputInvoiceModel>();
                DalvoTix.HizliService.GibUserList gibUserList = null;
                // Types other than 3 look up the recipient by tax number with GetGibUserList(1,
                // "PK", ...); type 3 skips the lookup and leaves gibUserList null.
                if (AppType != 3) {
                    gibUserList = client.GetGibUserList(1, "PK", hizliModelEarsiv.customer.IdentificationID);
                    bool isSucceeded = gibUserList.IsSucceeded;
                }
                // A single entry is sent as a final document: not a draft, not a preview and not
                // an update. For types other than 3, the destination URN is the Alias of the first
                // returned user, so the lookup must return at least one entry; type 3 uses an
                // empty URN and never reads the null list.
                list.Add(new DalvoTix.HizliService.InputInvoiceModel {
                    AppType = AppType,
                    SourceUrn = DalvoTix.Tools.SettingsTool.AyarOku(DalvoTix.Tools.SettingsTool.Ayarlar.EFaturaAyarlar_GonderMail),
                    DestinationIdentifier = hizliModelEarsiv.customer.IdentificationID,
                    DestinationUrn = (AppType == 3) ? string.Empty : gibUserList.gibUserLists[0].Alias,
                    IsDraft = false,
                    IsDraftSend = false,
                    InvoiceModel = hizliModelEarsiv,
                    UpdateDocument = false,
                    IsPreview = false
                });
                // Only a Yes answer sends anything; on No the model is discarded, but any
                // recipient lookup has already been made.
                if (DalvoTix.Tools.OrtakMesaj.Show(this.TxtEArsivNo.Text + " Nolu E-Arşiv Faturanız Direk Gönderilecektir Emin Misiniz?", "Uyarı", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.None) == System.Windows.Forms.DialogResult.Yes) {
                    // Sends the one-element array built above and gets one output entry per input.
                    DalvoTix.HizliService.OutputInvoiceModel[] outputInvoiceModel = client.SendInvoiceModel(list.ToArray());
                    // HizliDogrula checks the service output with a false flag before the first
                    // entry's message is shown to the user.
                    DalvoTix.Tools.DisServisSonucTool.HizliDogrula(outputInvoiceModel, false);
                    DalvoTix.Tools.OrtakMesaj.Show(outputInvoiceModel[0].Message, "Medikal Otomasyon Ultimate", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.None);
                }
            }
            // Runs after the scope is disposed, whether or not anything was sent.
            client.Close();
        }
    }
}
