/*
 * Loads a voucher and its stock lines into a grid, fills the buyer fields and shows the totals,
 * then on Send asks the derived form for the buyer's alias and has it send the document after the
 * user confirms. The form keeps one database context for its whole life, and the loaded voucher
 * (fis) and its line list (satirlar) are the state that loading, totals, UBL building and sending
 * all share. UblOlustur builds the invoice from the grid and editors as they stand. It reads the
 * voucher's note, so a voucher must have been found before it is called.
 */
using DalvoTix.Context;
using DalvoTix.Tablo;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

namespace DalvoTix.Tools
{
    /// <summary>
    /// The common screen of the KolaySoft and UyumSoft senders: it loads a voucher and its lines,
    /// asks the provider whether the buyer is an e-invoice user and builds the UBL-TR document.
    /// The provider calls are left to the derived form.
    /// </summary>
    public abstract partial class EBelgeGonderimEkrani : XtraForm
    {
        /// <summary>
        /// Every voucher and line this form loads is read through this one context; the Disposed
        /// handler in the constructor releases it together with the form.
        /// </summary>
        readonly MedContext context = new MedContext();
        /// <summary>
        /// Stays null until a voucher with the typed code is found, and goes back to null when a
        /// later lookup finds nothing; the Send button checks it before anything else.
        /// </summary>
        Fis fis;
        /// <summary>
        /// Each load replaces this list with a new one instead of changing it, so the grid's
        /// DataSource has to be bound again after every load.
        /// </summary>
        List<StokHareket> satirlar = new List<StokHareket>();

        protected EBelgeGonderimEkrani(string fisKodu, string baslik)
        {
            // Must run first, because every following line works on designer-created controls.
            InitializeComponent();
            Text = baslik;
            GorunumTool.Hazirla(this);
            EFaturaEkranTool.Hazirla(this);
            Disposed += (s, e) => context.Dispose();
            // This is the default shown when no voucher is loaded; FisYukle overwrites it with the
            // voucher's date.
            CmbTarih.DateTime = DateTime.Now;
            // Binding the empty list gives the grid its rows source before any voucher is loaded.
            gridControl1.DataSource = satirlar;
            // Applies the grid's price-basis view for the checkbox's starting state, in the same
            // way the checkbox handler does.
            EInvoiceTutarTool.KdvGorunumu(gridView1, ChkKdvHaric.Checked);
            // A null code opens the form empty, and the user loads a voucher by typing its code.
            if (fisKodu != null)
            {
                TxtFisKodu.Text = fisKodu;
                FisYukle();
            }
        }

        /// <summary>
        /// Returns the buyer's GİB mailbox alias, or null when the buyer is not an e-invoice user
        /// and the document goes as e-archive.
        /// </summary>
        protected abstract string AliciEtiketi(string vkn);

        /// <summary>
        /// Sends the document and returns the provider's answer as text.
        /// </summary>
        protected abstract string Gonder(bool eArsiv, Guid uuid, string alias);

        private void FisYukle()
        {
            // Trimming lets a code typed with stray spaces still match the stored one.
            string fisKodu = TxtFisKodu.Text.Trim();
            try
            {
                // Include brings the customer in the same query, so the fallbacks below can read
                // fis.Cari. FirstOrDefault gives null for an unknown code.
                fis = context.Fisler.Include(c => c.Cari).FirstOrDefault(c => c.FisKodu == fisKodu);
                // Lines are read only for a found voucher. Ordering by Id keeps the grid rows, and
                // therefore the UBL line numbers, in a stable order.
                satirlar = fis == null ? new List<StokHareket>() :
                    context.StokHareketleri.Include(c => c.Stok).Where(c => c.FisKodu == fisKodu).OrderBy(c => c.Id).ToList();
                gridControl1.DataSource = satirlar;
                // On a miss the grid has just been cleared, and the totals are recomputed so the
                // previous voucher's figures do not stay on screen.
                if (fis == null)
                {
                    Toplamlar();
                    OrtakMesaj.Uyari("Bu koda ait fiş bulunamadı.", "Uyarı");
                    return;
                }
                // A voucher without a customer gets an empty Cari, so the fallbacks below read
                // nulls instead of failing.
                Cari cari = fis.Cari ?? new Cari();
                // Only the invoice title falls back when the voucher's value is blank. The ??
                // fallbacks below also keep an empty string stored on the voucher instead of the
                // customer's value.
                TxtFaturaUnvani.Text = string.IsNullOrWhiteSpace(fis.FaturaUnvan) ? cari.FaturaUnvani : fis.FaturaUnvan;
                TxtVergiNo.Text = fis.VergiNo ?? cari.VergiNo;
                TxtVergiDaire.Text = fis.VergiDairesi ?? cari.VergiDairesi;
                // Name, surname and e-mail have no voucher-level value and always come from the
                // customer.
                TxtAdi.Text = cari.CariAdi;
                TxtSoyadi.Text = cari.CariSoyadi;
                Txtİl.Text = fis.il ?? cari.Il;
                Txtİlce.Text = fis.ilce ?? cari.Ilce;
                TxtAdres.Text = fis.Adres ?? cari.Adres;
                TxtEMail.Text = cari.Email;
                TxtTelefon.Text = fis.CepTelefon ?? cari.CepTelefon;
                CmbTarih.DateTime = fis.Tarih ?? DateTime.Now;
                // Clears the previous send's result so it is not shown against the new voucher.
                TxtBelgeTuru.Text = TxtAlias.Text = TxtSonuc.Text = "";
                // The checkbox is passed in here and read on the next line, so the price basis is
                // settled before the grid view and totals are recomputed from it.
                EInvoiceTutarTool.YuklemeTemeli(satirlar, fis, ChkKdvHaric);
                EInvoiceTutarTool.KdvGorunumu(gridView1, ChkKdvHaric.Checked);
                Toplamlar();
            }
            catch (Exception ex)
            {
                // Any load failure, such as a database error, is only reported. Fields filled
                // before the failure keep their new values.
                OrtakMesaj.Hata(this, ex.Message);
            }
        }

        /// <summary>
        /// colToplamTutar holds the gross and colKdvTutar the VAT of each line in both price bases
        /// (see EInvoiceTutarTool.KdvGorunumu).
        /// </summary>
        private void Toplamlar()
        {
            // Sums the values the view shows for each row, so the result follows the column
            // meaning set by KdvGorunumu. Convert.ToDecimal turns a null cell into 0.
            Func<GridColumn, decimal> toplam = col => Enumerable.Range(0, gridView1.RowCount).Sum(i => Convert.ToDecimal(gridView1.GetRowCellValue(i, col)));
            TxtGenelToplam.Value = toplam(colToplamTutar);
            TxtKdvToplam.Value = toplam(colKdvTutar);
            // The VAT-exclusive total is derived, not summed; for example, a gross of 120 with VAT
            // of 20 gives 100.
            TxtKdvHaric.Value = TxtGenelToplam.Value - TxtKdvToplam.Value;
        }

        /// <summary>
        /// Builds the unsigned UBL-TR invoice of the loaded voucher. The amounts come from
        /// EInvoiceTutarTool.Plan; the derived form passes the text through the provider's
        /// preparation (XmlHazirla or UyumHazirla) before sending.
        /// </summary>
        protected string UblOlustur(bool eArsiv, Guid uuid)
        {
            // The default namespace of the root element. The cac and cbc prefixes are declared on
            // the root so that child elements use them.
            XNamespace inv = "urn:oasis:names:specification:ubl:schema:xsd:Invoice-2";
            // Plan turns the grid lines, the price basis and the grand total into per-line
            // quantity, unit price, net, tax and rate. The invoice lines below pair plan entry i
            // with grid row i, so Plan has to keep the grid's row order.
            var satir = EInvoiceTutarTool.Plan(EInvoiceTutarTool.Satirlar(gridView1), ChkKdvHaric.Checked, TxtGenelToplam.Value);
            DateTime tarih = CmbTarih.DateTime;
            // A missing setting becomes an empty string, so Kimlik can read its Length. An empty
            // id gets the TCKN scheme, because its length is not 10.
            string saticiVkn = (SettingsTool.AyarOku(SettingsTool.Ayarlar.EFaturaAyarlar_Vergi) ?? "").Trim();
            // XElement skips null content, so the Note and the e-archive
            // AdditionalDocumentReference disappear when their conditions give null. LineExtension
            // and TaxExclusive are the sum of line nets, while TaxInclusive and Payable take the
            // on-screen grand total. Line IDs start at 1. fis.Aciklama throws when no voucher is
            // loaded.
            XElement belge = new XElement(inv + "Invoice",
                new XAttribute(XNamespace.Xmlns + "cac", Cac), new XAttribute(XNamespace.Xmlns + "cbc", Cbc),
                B("UBLVersionID", "2.1"), B("CustomizationID", "TR1.2"), B("ProfileID", eArsiv ? "EARSIVFATURA" : "TICARIFATURA"),
                B("ID", TxtBelgeNo.Text.Trim()), B("CopyIndicator", "false"), B("UUID", uuid),
                B("IssueDate", tarih.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture)), B("IssueTime", tarih.ToString("HH:mm:ss", CultureInfo.InvariantCulture)),
                B("InvoiceTypeCode", "SATIS"), string.IsNullOrWhiteSpace(fis.Aciklama) ? null : B("Note", fis.Aciklama),
                B("DocumentCurrencyCode", "TRY"), B("LineCountNumeric", satir.Length),
                eArsiv ? new XElement(Cac + "AdditionalDocumentReference", B("ID", Guid.NewGuid()),
                    B("IssueDate", tarih.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture)), B("DocumentTypeCode", "ELEKTRONIK"), B("DocumentType", "GONDERIM_SEKLI")) : null,
                new XElement(Cac + "Signature", new XElement(Cbc + "ID", new XAttribute("schemeID", "VKN_TCKN"), saticiVkn),
                    new XElement(Cac + "SignatoryParty", Kimlik(saticiVkn), Adres(SettingsTool.AyarOku(SettingsTool.Ayarlar.EFaturaAyarlar_Adres),
                        SettingsTool.AyarOku(SettingsTool.Ayarlar.EFaturaAyarlar_Ilce), SettingsTool.AyarOku(SettingsTool.Ayarlar.EFaturaAyarlar_Il), SettingsTool.AyarOku(SettingsTool.Ayarlar.EFaturaAyarlar_Ulke))),
                    new XElement(Cac + "DigitalSignatureAttachment", new XElement(Cac + "ExternalReference", B("URI", "#Signature_" + uuid)))),
                new XElement(Cac + "AccountingSupplierParty", Taraf(saticiVkn, SettingsTool.AyarOku(SettingsTool.Ayarlar.EFaturaAyarlar_Unvan),
                    SettingsTool.AyarOku(SettingsTool.Ayarlar.EFaturaAyarlar_VergiDairesi), SettingsTool.AyarOku(SettingsTool.Ayarlar.EFaturaAyarlar_Adres),
                    SettingsTool.AyarOku(SettingsTool.Ayarlar.EFaturaAyarlar_Ilce), SettingsTool.AyarOku(SettingsTool.Ayarlar.EFaturaAyarlar_Il),
                    SettingsTool.AyarOku(SettingsTool.Ayarlar.EFaturaAyarlar_Ulke), SettingsTool.AyarOku(SettingsTool.Ayarlar.EFaturaAyarlar_Telefon),
                    SettingsTool.AyarOku(SettingsTool.Ayarlar.EFaturaAyarlar_Email), SettingsTool.AyarOku(SettingsTool.Ayarlar.EFaturaAyarlar_Adi),
                    SettingsTool.AyarOku(SettingsTool.Ayarlar.EFaturaAyarlar_Soyadi))),
                new XElement(Cac + "AccountingCustomerParty", Taraf(TxtVergiNo.Text.Trim(), TxtFaturaUnvani.Text, TxtVergiDaire.Text, TxtAdres.Text,
                    Txtİlce.Text, Txtİl.Text, "Türkiye", TxtTelefon.Text, TxtEMail.Text, TxtAdi.Text, TxtSoyadi.Text)),
                new XElement(Cac + "LegalMonetaryTotal", Tutar("LineExtensionAmount", satir.Sum(x => x.Net)), Tutar("TaxExclusiveAmount", satir.Sum(x => x.Net)),
                    Tutar("TaxInclusiveAmount", TxtGenelToplam.Value), Tutar("AllowanceTotalAmount", 0), Tutar("PayableAmount", TxtGenelToplam.Value)),
                satir.Select((x, i) => new XElement(Cac + "InvoiceLine", B("ID", i + 1),
                    new XElement(Cbc + "InvoicedQuantity", new XAttribute("unitCode", "C62"), x.Quantity.ToString(CultureInfo.InvariantCulture)),
                    Tutar("LineExtensionAmount", x.Net),
                    new XElement(Cac + "TaxTotal", Tutar("TaxAmount", x.Tax), new XElement(Cac + "TaxSubtotal", Tutar("TaxableAmount", x.Net), Tutar("TaxAmount", x.Tax),
                        B("Percent", x.Rate), new XElement(Cac + "TaxCategory", new XElement(Cac + "TaxScheme", B("Name", "KDV"), B("TaxTypeCode", "0015"))))),
                    new XElement(Cac + "Item", B("Name", ((StokHareket)gridView1.GetRow(i)).Stok?.StokAdi)),
                    new XElement(Cac + "Price", Tutar("PriceAmount", x.Unit)))));
            // Writes the document on one line, without the indentation whitespace.
            return belge.ToString(SaveOptions.DisableFormatting);
        }

        static readonly XNamespace Cac = "urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2";
        static readonly XNamespace Cbc = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2";

        /// <summary>
        /// Non-string values, such as the Guid or the line count, are written by XElement in their
        /// XML form.
        /// </summary>
        static XElement B(string ad, object deger) => new XElement(Cbc + ad, deger);

        /// <summary>
        /// The format drops trailing zeros, uses at most six decimals and always a dot: 27.50
        /// becomes "27.5" and 0 becomes "0".
        /// </summary>
        static XElement Tutar(string ad, decimal deger) => new XElement(Cbc + ad, new XAttribute("currencyID", "TRY"), deger.ToString("0.######", CultureInfo.InvariantCulture));

        /// <summary>
        /// Only a 10-character id is marked VKN; any other length, including 11 digits, is marked
        /// TCKN.
        /// </summary>
        static XElement Kimlik(string no) => new XElement(Cac + "PartyIdentification", new XElement(Cbc + "ID", new XAttribute("schemeID", no.Length == 10 ? "VKN" : "TCKN"), no));

        /// <summary>
        /// A null setting still produces its element, but an empty one.
        /// </summary>
        static XElement Adres(string sokak, string ilce, string il, string ulke) =>
            new XElement(Cac + "PostalAddress", B("StreetName", sokak), B("CitySubdivisionName", ilce), B("CityName", il), new XElement(Cac + "Country", B("Name", ulke)));

        /// <summary>
        /// A person (11-digit TCKN) also carries the first and family name, as GİB requires.
        /// </summary>
        static XElement Taraf(string vkn, string unvan, string vergiDairesi, string adres, string ilce, string il, string ulke, string telefon, string eposta, string adi, string soyadi) =>
            new XElement(Cac + "Party", Kimlik(vkn), new XElement(Cac + "PartyName", B("Name", unvan)), Adres(adres, ilce, il, ulke),
                new XElement(Cac + "PartyTaxScheme", new XElement(Cac + "TaxScheme", B("Name", vergiDairesi))),
                new XElement(Cac + "Contact", B("Telephone", telefon), B("ElectronicMail", eposta)),
                vkn.Length == 11 ? new XElement(Cac + "Person", B("FirstName", adi), B("FamilyName", soyadi)) : null);

        private void BtnGonder_Click(object sender, EventArgs e)
        {
            // A voucher with no lines cannot be sent, so it is stopped here before any provider
            // call.
            if (fis == null || satirlar.Count == 0)
            {
                OrtakMesaj.Uyari("Gönderilecek faturanın fişini yükleyiniz.", "Uyarı");
                return;
            }
            string vkn = TxtVergiNo.Text.Trim();
            // The identity is checked locally, before the provider is asked for an alias.
            if (!EFaturaEkranTool.KimlikGecerli(vkn))
            {
                OrtakMesaj.Uyari("Alıcının VKN / T.C. Kimlik No bilgisi geçersiz.", "Uyarı");
                return;
            }
            // The button is disabled to block a second click while provider calls run. The finally
            // block turns it back on, including when the user declines the confirmation.
            BtnGonder.Enabled = false;
            try
            {
                // A null alias chooses e-archive, and the same null sets the eArsiv argument of
                // the Gonder call below.
                string alias = AliciEtiketi(vkn);
                TxtBelgeTuru.Text = alias == null ? "E-Arşiv Fatura" : "E-Fatura";
                TxtAlias.Text = alias;
                if (OrtakMesaj.Show(TxtFaturaUnvani.Text + " adına " + TxtGenelToplam.Value.ToString("C2") + " tutarındaki fatura " + TxtBelgeTuru.Text +
                    " olarak gönderilsin mi?", "Fatura Gönder", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                    return;
                // Each confirmed send gets a new UUID, so no two attempts share one. The derived
                // Gonder receives it together with the archive flag and alias.
                TxtSonuc.Text = Gonder(alias == null, Guid.NewGuid(), alias);
                OrtakMesaj.Bilgi(this, TxtSonuc.Text, "Fatura Gönderimi");
            }
            catch (Exception ex)
            {
                // A failed alias lookup or send leaves TxtSonuc unchanged and only reports the
                // message.
                OrtakMesaj.Hata(this, ex.Message);
            }
            finally
            {
                BtnGonder.Enabled = true;
            }
        }

        private void TxtFisKodu_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The lookup button and Enter in the code box both reload from the database.
            FisYukle();
        }

        private void TxtFisKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) FisYukle();
        }

        private void ChkKdvHaric_CheckedChanged(object sender, EventArgs e)
        {
            // Only the view and the totals are refreshed; the lines are not read again.
            EInvoiceTutarTool.KdvGorunumu(gridView1, ChkKdvHaric.Checked);
            Toplamlar();
        }

        private void BtnKapat_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
