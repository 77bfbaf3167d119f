/*
 * Tests the invoice screens' amount and record logic without a live database. FaturaIzgarasi
 * rebuilds a line grid with the unbound total columns and applies the VAT-inclusive or
 * VAT-exclusive view. Its summaries then feed the e-invoice preparers, whose output is checked
 * figure by figure. Other tests load a purchase UBL file into the preview screen and check the
 * record snapshot rebuilt from a list row. They also check that the voucher screen warns when its
 * lists cannot load, and how a saved total picks the VAT basis and how line directions are
 * validated.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;
using DalvoTix.Fatura_İşlemleri;
using DalvoTix.Tablo;
using DalvoTix.Tools;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;
using static DalvoTix.Tests.Modallar;

namespace DalvoTix.Tests
{
    public class FaturaTests
    {
        /// <summary>
        /// UBL aggregate and basic component namespaces, used to read the document that XmlHazirla
        /// returns.
        /// </summary>
        static readonly XNamespace Cac = "urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2";
        static readonly XNamespace Cbc = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2";

        /// <summary>
        /// One line for stock 1 in depot 1. As the expected totals show, oran is a percentage
        /// discount and tutar a fixed discount added to it: for example, 5% of 29.00 is 1.45, plus
        /// 1, gives 2.45.
        /// </summary>
        static StokHareket Satir(decimal miktar, decimal fiyat, int kdv, decimal oran = 0, decimal tutar = 0) =>
            new StokHareket { StokId = 1, DepoId = 1, Miktar = miktar, BirimFiyati = fiyat, Kdv = kdv, IndirimOrani = oran, IndirimTutar = tutar, Tarih = new DateTime(2026, 2, 3) };

        /// <summary>The invoice screens' line grid as their designers lay it out: the bound fields and the unbound, summed total columns.</summary>
        static GridView FaturaIzgarasi(Form form, IEnumerable<StokHareket> satirlar, bool kdvHaric)
        {
            var view = new GridView();
            var grid = new GridControl { MainView = view, Dock = DockStyle.Fill };
            form.Controls.Add(grid);
            // Bound columns are keyed by property name. IndirimTutar gets its own sum so that
            // fixed discounts can be added to the computed ones.
            foreach (var alan in new[] { "Miktar", "BirimFiyati", "Kdv", "IndirimOrani", "IndirimTutar" })
                view.Columns.AddVisible(alan, alan);
            view.Columns["IndirimTutar"].Summary.Add(SummaryItemType.Sum, "IndirimTutar", "{0:n2}");
            // Each unbound column gets the screen's column name as both its field name and its
            // Name, so lookups by either key find it.
            foreach (var ad in new[] { "colIndirimTutari", "colKdvHesap", "colKdvTutar", "colToplamTutar" })
            {
                var sutun = view.Columns.AddVisible(ad, ad);
                sutun.Name = ad;
                sutun.UnboundType = UnboundColumnType.Decimal;
                sutun.Summary.Add(SummaryItemType.Sum, ad, "{0:n2}");
            }
            // A BindingList over a copy of the lines; the form is shown before the VAT view is
            // applied.
            grid.DataSource = new BindingList<StokHareket>(satirlar.ToList());
            form.Show();
            // What each screen's ChkKdvHaric_CheckedChanged does before Toplamlar reads the summaries.
            EInvoiceTutarTool.KdvGorunumu(view, kdvHaric);
            // Recomputes the sums after KdvGorunumu has changed the unbound values, so Ozet reads
            // the new totals.
            view.UpdateSummary();
            return view;
        }

        /// <summary>
        /// Reads the column's summary value; a null value becomes 0 through
        /// Convert.ToDecimal(object).
        /// </summary>
        static decimal Ozet(GridView view, string sutun) => Convert.ToDecimal(view.Columns[sutun].SummaryItem.SummaryValue);

        /// <summary>Runs the action, then waits for the first dialog, closes it and returns its text.</summary>
        static string IlkMesaj(Action eylem) => Metinler(eylem, bekle: m => m.Count > 0).FirstOrDefault();

        [Fact]
        public void FrmFis_SunucuYokkenListeyiYuklemezVeUyarir()
        {
            // A folder unique to this run, passed to FrmFis and deleted in finally even when an
            // assertion fails.
            var klasor = Path.Combine(Path.GetTempPath(), "dalvotix-fis-" + Guid.NewGuid().ToString("N"));
            try
            {
                using (var form = new FrmFis(klasor))
                {
                    // The first dialog raised while Show runs must be the load warning.
                    Assert.Equal("Fatura ve fişler yüklenemedi. Bağlantınızı kontrol edip Yenile düğmesini kullanınız.", IlkMesaj(form.Show));
                    // The hareket list's failure must also appear, with its own text, in the
                    // status control named HareketListeDurumu.
                    var durum = Kontroller(form).Single(c => c.Name == "HareketListeDurumu");
                    Assert.Equal("Hareketler okunamadı. Bağlantınızı kontrol edip Yenile düğmesini kullanınız.", durum.Text);
                }
            }
            finally { if (Directory.Exists(klasor)) Directory.Delete(klasor, true); }
        }

        [Fact]
        public void FrmFis_ListeSatirindanAlinanFisKayitliFiseKarsiDogrulanir()
        {
            // A stored voucher with its scalar columns filled, so the copied row carries values
            // other than the defaults.
            var kayitli = new Fis
            {
                Id = 7, FisKodu = "F7", FisTuru = "Satış Faturası", CariId = 3, StokId = 4, FaturaUnvan = "Ali Kaya",
                CepTelefon = "5321234567", il = "İstanbul", ilce = "Kadıköy", Semt = "Moda", Adres = "Cad. 1",
                VergiDairesi = "Kadıköy", VergiNo = "1234567890", BelgeNo = "B7", Tarih = new DateTime(2026, 2, 3),
                Alacak = 0, Borc = 118m, ToplamTutar = 118m, AlisToplamTutar = 80m, Aciklama = "Peşin"
            };
            // The row as vw_Fisler_All lists that voucher: its columns under the view's names.
            var satir = new FisListeSatiri();
            // Copies each value-type or string property of Fis onto the same-named public property
            // of FisListeSatiri, ignoring case. Names the row does not have are skipped by the
            // null-conditional call.
            foreach (var kolon in typeof(Fis).GetProperties().Where(p => p.PropertyType.IsValueType || p.PropertyType == typeof(string)))
                typeof(FisListeSatiri).GetProperty(kolon.Name, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.IgnoreCase)?.SetValue(satir, kolon.GetValue(kayitli));

            // What FrmFis's Sil and Arşivle snapshot, and FisSilmeTool and ArsivTool check.
            var fis = satir.CanliFis();
            // Hatirla records the rebuilt voucher's state; Dogrula against the unchanged stored
            // voucher must pass.
            KayitSurumuTool.Hatirla(fis);
            KayitSurumuTool.Dogrula(fis, kayitli);
            // A clone with AlisToplamTutar changed from 80 to 85 stands for a stored record edited
            // after the snapshot, so Dogrula must throw InvalidOperationException.
            var degisen = kayitli.Clone();
            degisen.AlisToplamTutar = 85m;
            Assert.Throws<InvalidOperationException>(() => KayitSurumuTool.Dogrula(fis, degisen));
        }

        [Fact]
        public void FrmSatisFaturasi_KdvDahilToplamlarIleHizliModeliAyniTutarlariTasir()
        {
            using (var form = new Form())
            {
                var view = FaturaIzgarasi(form, new[] { Satir(2, 11.80m, 18), Satir(3, 10m, 20, oran: 10) }, false);
                // Toplamlar: general total, VAT, discount and the VAT-excluded amount.
                decimal genel = Ozet(view, "colToplamTutar"), kdv = Ozet(view, "colKdvTutar");
                // Trace: total 23.60 + 27.00 = 50.60. VAT is 3.60 + 4.50 = 8.10, where 3.60 =
                // 23.60 − 23.60 / 1.18 and 4.50 = 27.00 − 27.00 / 1.20. Discount is 3.00 from the
                // rate plus 0 fixed. Net is 50.60 − 8.10 = 42.50.
                Assert.Equal(new[] { 50.60m, 8.10m, 3.00m, 42.50m }, new[] { genel, kdv, Ozet(view, "colIndirimTutari") + Ozet(view, "IndirimTutar"), genel - kdv });

                // The lines as HizliFaturaIsle builds them from the grid cells, before HizliHazirla.
                var model = new HizliService.InvoiceModel
                {
                    invoiceheader = new HizliService.InvoiceHeader { InvoiceTypeCode = "SATIS", DocumentCurrencyCode = "TRY" },
                    invoiceLines = Enumerable.Range(0, view.RowCount).Select(i => new HizliService.InvoiceLine
                    {
                        ID = i + 1,
                        Quantity_Amount = Convert.ToDecimal(view.GetRowCellValue(i, "Miktar")),
                        Price_Amount = Convert.ToDecimal(view.GetRowCellValue(i, "BirimFiyati")),
                        Allowance_Amount = EInvoiceTutarTool.IzgaraIskonto(view, i, "colIndirimTutari"),
                        Price_Total = Convert.ToDecimal(view.GetRowCellValue(i, "colToplamTutar")),
                        lineTaxes = new[] { new HizliService.LineTax { Tax_Code = "0015", Tax_Name = "KDV", Tax_Perc = Convert.ToDecimal(view.GetRowCellValue(i, "Kdv")), Tax_Amnt = Convert.ToDecimal(view.GetRowCellValue(i, "colKdvTutar")) } }
                    }).ToArray()
                };
                // false is the screen's kdvHaric state, so grid prices are taken as VAT-inclusive;
                // genel is the payable total the header must carry.
                var gonderilen = EInvoiceTutarTool.HizliHazirla(model, view, false, genel);

                // Expected net unit prices are 11.80 / 1.18 = 10 and 10 / 1.20 = 8.333333, to six
                // places. Net line totals are 20.00 and 27.00 / 1.20 = 22.50. The 3.00 discount
                // appears as 2.50 net.
                Assert.Equal(new[] { 10m, 8.333333m }, gonderilen.invoiceLines.Select(x => x.Price_Amount));
                Assert.Equal(new[] { 20.00m, 22.50m }, gonderilen.invoiceLines.Select(x => x.Price_Total));
                Assert.Equal(new[] { 0m, 2.50m }, gonderilen.invoiceLines.Select(x => x.Allowance_Amount));
                Assert.Equal(new[] { 3.60m, 4.50m }, gonderilen.invoiceLines.Select(x => x.lineTaxes[0].Tax_Amnt));
                // LineExtensionAmount is the net sum 20.00 + 22.50 = 42.50, and PayableAmount is
                // the grid total 50.60. The header's tax amounts must add back to the grid VAT of
                // 8.10.
                Assert.Equal(new[] { 42.50m, 50.60m }, new[] { gonderilen.invoiceheader.LineExtensionAmount, gonderilen.invoiceheader.PayableAmount });
                Assert.Equal(kdv, gonderilen.invoiceheader.Taxes.Sum(x => x.Tax_Amnt));
            }
        }

        [Fact]
        public void FrmToptanSatisFaturasi_KdvHaricSatirlarSemayaUygunUblOlur()
        {
            using (var form = new Form())
            {
                var satirlar = new[] { Satir(5, 12.40m, 10), Satir(4, 7.25m, 20, oran: 5, tutar: 1) };
                var view = FaturaIzgarasi(form, satirlar, true);
                decimal genel = Ozet(view, "colToplamTutar");
                // VAT is 6.20 + 5.31 = 11.51, and the gross total is 62.00 + 26.55 + 11.51 =
                // 100.06.
                Assert.Equal(new[] { 100.06m, 11.51m }, new[] { genel, Ozet(view, "colKdvTutar") });

                // An unsigned invoice as the e-invoice builders write it, amounts still unset.
                const string ns = "xmlns='urn:oasis:names:specification:ubl:schema:xsd:Invoice-2' xmlns:cac='urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2' xmlns:cbc='urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2'";
                // Every amount in the template starts at 0 with currencyID TRY, so any non-zero
                // value checked below was written by XmlHazirla.
                string Tutar(string ad) => "<cbc:" + ad + " currencyID='TRY'>0</cbc:" + ad + ">";
                var xml = "<Invoice " + ns + "><cbc:UBLVersionID>2.1</cbc:UBLVersionID><cbc:CustomizationID>TR1.2</cbc:CustomizationID><cbc:ProfileID>TEMELFATURA</cbc:ProfileID>" +
                    "<cbc:ID>TPT2026000000001</cbc:ID><cbc:UUID>" + Guid.NewGuid() + "</cbc:UUID><cbc:IssueDate>2026-02-03</cbc:IssueDate><cbc:InvoiceTypeCode>SATIS</cbc:InvoiceTypeCode>" +
                    "<cbc:DocumentCurrencyCode>TRY</cbc:DocumentCurrencyCode><cbc:LineCountNumeric>2</cbc:LineCountNumeric><cac:AccountingSupplierParty/><cac:AccountingCustomerParty/>" +
                    "<cac:LegalMonetaryTotal>" + Tutar("LineExtensionAmount") + Tutar("TaxExclusiveAmount") + Tutar("TaxInclusiveAmount") + Tutar("PayableAmount") + "</cac:LegalMonetaryTotal>" +
                    string.Concat(satirlar.Select((s, i) => "<cac:InvoiceLine><cbc:ID>" + (i + 1) + "</cbc:ID><cbc:InvoicedQuantity unitCode='C62'>" + s.Miktar.Value.ToString(CultureInfo.InvariantCulture) + "</cbc:InvoicedQuantity>" +
                        Tutar("LineExtensionAmount") + "<cac:TaxTotal>" + Tutar("TaxAmount") + "<cac:TaxSubtotal>" + Tutar("TaxableAmount") + Tutar("TaxAmount") + "<cbc:Percent>0</cbc:Percent>" +
                        "<cac:TaxCategory><cac:TaxScheme><cbc:Name>KDV</cbc:Name><cbc:TaxTypeCode>0015</cbc:TaxTypeCode></cac:TaxScheme></cac:TaxCategory></cac:TaxSubtotal></cac:TaxTotal>" +
                        "<cac:Item><cbc:Name>Ürün " + (i + 1) + "</cbc:Name></cac:Item><cac:Price>" + Tutar("PriceAmount") + "</cac:Price></cac:InvoiceLine>")) + "</Invoice>";

                // XmlHazirla fills the zeroed template from the grid lines, using the
                // VAT-exclusive flag true and the grid total genel.
                var belge = XDocument.Parse(EInvoiceTutarTool.XmlHazirla(xml, EInvoiceTutarTool.Satirlar(view), true, genel));

                var toplam = belge.Root.Element(Cac + "LegalMonetaryTotal");
                // In element order: LineExtensionAmount and TaxExclusiveAmount are the net 88.55
                // (62.00 + 26.55); TaxInclusiveAmount and PayableAmount are the gross 100.06.
                Assert.Equal(new[] { "88.55", "88.55", "100.06", "100.06" }, toplam.Elements().Select(x => x.Value));
                Assert.Equal("11.51", (string)belge.Root.Element(Cac + "TaxTotal").Element(Cbc + "TaxAmount"));
                // The template has no document-level TaxTotal, so this element and its two
                // per-rate subtotals, 10 then 20, come from XmlHazirla.
                Assert.Equal(new[] { "10", "20" }, belge.Root.Element(Cac + "TaxTotal").Elements(Cac + "TaxSubtotal").Select(x => (string)x.Element(Cbc + "Percent")));
                var ikinci = belge.Root.Elements(Cac + "InvoiceLine").Last();
                // Second line: net 26.55, an AllowanceCharge of 2.45 where the template had none,
                // and the undiscounted unit price 7.25.
                Assert.Equal(new[] { "26.55", "2.45", "7.25" }, new[] { ikinci.Element(Cbc + "LineExtensionAmount"), ikinci.Element(Cac + "AllowanceCharge").Element(Cbc + "Amount"), ikinci.Element(Cac + "Price").Element(Cbc + "PriceAmount") }.Select(x => x.Value));
            }
        }

        [Fact]
        public void FrmAlisUblOnizleme_GelenFaturayiOkurVeEslesmeyenSatiriBekletir()
        {
            // Placeholders: {0} line ID, {1} unit code, {2} quantity, {3} line net and taxable
            // amount, {4} optional allowance, {5} tax, {6} percent, {7} item name, {8} optional
            // item identification, {9} unit price.
            const string satirSablonu = "<cac:InvoiceLine><cbc:ID>{0}</cbc:ID><cbc:InvoicedQuantity unitCode='{1}'>{2}</cbc:InvoicedQuantity><cbc:LineExtensionAmount currencyID='TRY'>{3}</cbc:LineExtensionAmount>{4}" +
                "<cac:TaxTotal><cbc:TaxAmount currencyID='TRY'>{5}</cbc:TaxAmount><cac:TaxSubtotal><cbc:TaxableAmount currencyID='TRY'>{3}</cbc:TaxableAmount><cbc:TaxAmount currencyID='TRY'>{5}</cbc:TaxAmount><cbc:Percent>{6}</cbc:Percent>" +
                "<cac:TaxCategory><cac:TaxScheme><cbc:TaxTypeCode>0015</cbc:TaxTypeCode></cac:TaxScheme></cac:TaxCategory></cac:TaxSubtotal></cac:TaxTotal><cac:Item><cbc:Name>{7}</cbc:Name>{8}</cac:Item>" +
                "<cac:Price><cbc:PriceAmount currencyID='TRY'>{9}</cbc:PriceAmount></cac:Price></cac:InvoiceLine>";
            // A party block with a VKN-scheme identifier and a name, used for both supplier and
            // customer.
            string Taraf(string vkn, string ad) => "<cac:Party><cac:PartyIdentification><cbc:ID schemeID='VKN'>" + vkn + "</cbc:ID></cac:PartyIdentification><cac:PartyName><cbc:Name>" + ad + "</cbc:Name></cac:PartyName></cac:Party>";
            var xml = "<Invoice xmlns='urn:oasis:names:specification:ubl:schema:xsd:Invoice-2' xmlns:cac='urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2' xmlns:cbc='urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2'>" +
                "<cbc:ID>ABC2026000000042</cbc:ID><cbc:UUID>6f1c2a3e-8d4b-4c5a-9e7f-0a1b2c3d4e5f</cbc:UUID><cbc:IssueDate>2026-02-03</cbc:IssueDate><cbc:InvoiceTypeCode>SATIS</cbc:InvoiceTypeCode><cbc:DocumentCurrencyCode>TRY</cbc:DocumentCurrencyCode>" +
                "<cac:AccountingSupplierParty>" + Taraf("1234567890", "Tedarik Medikal") + "</cac:AccountingSupplierParty><cac:AccountingCustomerParty>" + Taraf("9876543210", "Dalvo Eczane") + "</cac:AccountingCustomerParty>" +
                "<cac:TaxTotal><cbc:TaxAmount currencyID='TRY'>26.90</cbc:TaxAmount><cac:TaxSubtotal><cbc:TaxAmount currencyID='TRY'>12.50</cbc:TaxAmount><cac:TaxCategory><cac:TaxScheme><cbc:TaxTypeCode>0015</cbc:TaxTypeCode></cac:TaxScheme></cac:TaxCategory></cac:TaxSubtotal>" +
                "<cac:TaxSubtotal><cbc:TaxAmount currencyID='TRY'>14.40</cbc:TaxAmount><cac:TaxCategory><cac:TaxScheme><cbc:TaxTypeCode>0015</cbc:TaxTypeCode></cac:TaxScheme></cac:TaxCategory></cac:TaxSubtotal></cac:TaxTotal>" +
                "<cac:LegalMonetaryTotal><cbc:LineExtensionAmount currencyID='TRY'>197.00</cbc:LineExtensionAmount><cbc:PayableAmount currencyID='TRY'>223.90</cbc:PayableAmount></cac:LegalMonetaryTotal>" +
                string.Format(satirSablonu, 1, "C62", "10", "125.00", "", "12.50", "10", "Enjektör 5 ml", "<cac:StandardItemIdentification><cbc:ID>8690000000011</cbc:ID></cac:StandardItemIdentification>", "12.50") +
                string.Format(satirSablonu, 2, "BX", "2", "72.00", "<cac:AllowanceCharge><cbc:ChargeIndicator>false</cbc:ChargeIndicator><cbc:Amount currencyID='TRY'>8.00</cbc:Amount></cac:AllowanceCharge>", "14.40", "20", "Eldiven", "", "40.00") +
                "</Invoice>";
            var dosya = Path.Combine(Path.GetTempPath(), "dalvotix-gelen-" + Guid.NewGuid().ToString("N") + ".xml");
            // Written as UTF-8 without a byte-order mark, then opened as a stream for
            // AlisUblTool.Oku.
            File.WriteAllText(dosya, xml, new UTF8Encoding(false));
            try
            {
                AlisUblBelgesi belge;
                using (var akis = File.OpenRead(dosya))
                    belge = AlisUblTool.Oku(akis, 2);
                // Header amounts come from the document totals: 197.00 = 125.00 + 72.00, 26.90 =
                // 12.50 + 14.40, and 223.90 is their sum. VergiNo is the supplier's VKN, not the
                // customer's.
                Assert.Equal(new[] { 197.00m, 26.90m, 223.90m }, new[] { belge.Matrah, belge.Kdv, belge.Toplam });
                Assert.Equal("1234567890", belge.VergiNo);

                var enjektor = new Stok { Id = 7, StokKodu = "S-7", StokAdi = "Enjektör", Barkod = "8690000000011", Birimi = "Adet" };
                var oneriler = AlisUblTool.OtomatikEslesmeler(belge.Satirlar, new[] { enjektor, new Stok { Id = 8, StokKodu = "S-8", StokAdi = "Eldiven", Birimi = "Adet" } });
                using (var onizleme = new FrmAlisUblOnizleme(belge, new Cari { CariKodu = "T-1" }, new[] { new Depo { Id = 3, DepoAdi = "Merkez" } }, 3, oneriler, belge.KaynakXml))
                {
                    onizleme.Show();
                    var view = (GridView)((GridControl)onizleme.Controls.Find("UblUrunler", true).Single()).MainView;
                    // Kart shows the matched card as "code · name", or the prompt text for an
                    // unmatched line.
                    Assert.Equal(new object[] { "S-7 · Enjektör", "Eşleştirme gerekiyor" }, new[] { view.GetRowCellValue(0, "Kart"), view.GetRowCellValue(1, "Kart") });
                    // Toplam is line net plus tax: 125.00 + 12.50 = 137.50 and 72.00 + 14.40 =
                    // 86.40.
                    Assert.Equal(new object[] { 137.50m, 86.40m }, new[] { view.GetRowCellValue(0, "Toplam"), view.GetRowCellValue(1, "Toplam") });
                    var aktar = onizleme.Controls.Find("UblTaslagiYukle", true).Single();
                    // With one line unmatched, the import button is disabled and the label beside
                    // it counts the lines still needing a card.
                    Assert.Equal("1 satır için stok kartı seçin.", aktar.Parent.Controls.OfType<Label>().Single().Text);
                    Assert.False(aktar.Enabled);
                    Assert.Equal(3, onizleme.DepoId);
                    // Urunler follows row order, with null for the unmatched line.
                    Assert.Equal(new[] { enjektor, null }, onizleme.Urunler);
                }
            }
            finally { File.Delete(dosya); }
        }

        [Theory]
        [InlineData("Satış İade Faturası", "Stok Giriş", "Stok Çıkış", false)]
        [InlineData("Alış İade Faturası", "Stok Çıkış", "Stok Giriş", true)]
        [InlineData("Fiyat Farkı Faturası", null, "Stok Giriş", true)]
        public void FrmDigerFatura_KayitliToplamKdvTemeliniSecerVeKayitYonunuDenetler(string fisTuru, string hareket, string tersHareket, bool cariBorclanir)
        {
            var satirlar = new[] { Satir(2, 50m, 20), Satir(1, 19.99m, 10) };
            Assert.Equal(new[] { 100m, 120m, 19.99m, 21.99m }, satirlar.SelectMany(s => new[] { FiyatFarkiKayitTool.SatirToplami(s, false), FiyatFarkiKayitTool.SatirToplami(s, true) }));
            // A saved invoice whose stored total is the VAT-excluded sum.
            var fis = new Fis { Id = 5, FisKodu = "F0000000000000000005", FisTuru = fisTuru, CariId = 1, Tarih = new DateTime(2026, 2, 3), ToplamTutar = 141.99m };
            // Satış İade credits the account through Alacak, and the other two types debit it
            // through Borc; the unused side stays null.
            fis.Borc = cariBorclanir ? fis.ToplamTutar : null;
            fis.Alacak = cariBorclanir ? null : fis.ToplamTutar;
            using (var form = new Form())
            using (var kdvHaric = new CheckEdit())
            {
                // The stored 141.99 equals 120 + 21.99, the totals when VAT is added on top of the
                // prices. So YuklemeTemeli must tick kdvHaric, and the grid in that mode must
                // reproduce 141.99.
                EInvoiceTutarTool.YuklemeTemeli(satirlar, fis, kdvHaric);
                Assert.True(kdvHaric.Checked);
                Assert.Equal(141.99m, Ozet(FaturaIzgarasi(form, satirlar, kdvHaric.Checked), "colToplamTutar"));
            }

            // BtnKaydet ties each line to the invoice with the screen's stock direction.
            foreach (var s in satirlar) { s.FisKodu = fis.FisKodu; s.Hareket = hareket; }
            // With every line in the screen's direction and no cash movements, KontrolEt must
            // return no messages.
            Assert.Empty(FaturaKayitTool.KontrolEt(fis, null, satirlar, new KasaHareket[0]));
            // Switching only the second line to the opposite direction must yield exactly one
            // message. For Fiyat Farkı, whose lines carry no direction, setting Stok Giriş is
            // enough to fail.
            satirlar[1].Hareket = tersHareket;
            Assert.Equal(new[] { "Stok hareketi fatura fişine bağlı olmalıdır." }, FaturaKayitTool.KontrolEt(fis, null, satirlar, new KasaHareket[0]));
        }
    }
}
