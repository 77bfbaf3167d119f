/*
 * Recomputes e-invoice line amounts from DevExpress grid rows and writes them into an outgoing UBL
 * invoice, either as XML text or as an `InvoiceModel` object. `Satirlar` reads the grid into
 * `StokHareket` rows, and `Plan` turns those rows into `Line` amounts rounded to kuruş. `Plan`
 * throws unless the summed gross equals the screen total. `XmlHazirla` and `HizliHazirla` validate
 * the target document's shape, then overwrite its line, tax-subtotal and monetary amounts from
 * that plan. `KdvGorunumu` and `LegacyGorunumu` put the same rounding formulas into grid unbound
 * expressions, and `YuklemeTemeli` sets the VAT-mode checkbox from a saved total.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DalvoTix.HizliService;
using DalvoTix.UyumSoft;
using DalvoTix.Tablo;

namespace DalvoTix.Tools
{
    public static class EInvoiceTutarTool
    {
        /// <summary>
        /// Reads every grid row in the order shown, which is the order in which the screens build
        /// the e-invoice lines. A pending cell edit must be committed first, or the last typed
        /// value would be missed.
        /// </summary>
        public static StokHareket[] Satirlar(GridView view)
        {
            // Commits any open editor and the current row first, and throws if either commit is
            // refused.
            if (!view.PostEditor() || !view.UpdateCurrentRow())
                throw new InvalidOperationException("Satır düzenlemesini tamamlayınız.");
            // Maps every data-source row to its view handle; rows hidden by a filter get a
            // negative handle and are dropped, and sorting by handle gives display order.
            var handles = Enumerable.Range(0, view.DataController.ListSourceRowCount)
                .Select(view.GetRowHandle).Where(h => h >= 0).OrderBy(h => h).ToArray();
            // Throws when the grid is grouped, empty, or missing any data-source row, so every
            // stored row reaches the invoice in display order.
            if (view.GroupedColumns.Count != 0 || handles.Length == 0 || handles.Length != view.DataController.ListSourceRowCount)
                throw new InvalidOperationException("E-belge için tüm satırlar görünür olmalıdır. Filtreyi temizleyiniz.");
            return handles.Select(handle =>
            {
                var item = view.GetRow(handle);
                var props = System.ComponentModel.TypeDescriptor.GetProperties(item);
                // Reads a property by name via TypeDescriptor; a missing property, null or DBNull
                // all yield null rather than zero.
                Func<string, decimal?> value = name =>
                {
                    var p = props[name];
                    var v = p == null ? null : p.GetValue(item);
                    return v == null || v == DBNull.Value ? (decimal?)null : Convert.ToDecimal(v);
                };
                // A missing Kdv becomes -1, which `Plan` rejects; missing discount rate or amount
                // becomes 0.
                return new StokHareket
                {
                    Miktar = value("Miktar"),
                    BirimFiyati = value("BirimFiyati"),
                    Kdv = Convert.ToInt32(value("Kdv") ?? -1),
                    IndirimOrani = value("IndirimOrani") ?? 0,
                    IndirimTutar = value("IndirimTutar") ?? 0
                };
            }).ToArray();
        }

        public static Line[] Plan(System.Collections.Generic.IEnumerable<StokHareket> source, bool excluded, decimal expectedGross)
        {
            var lines = source.Select(row =>
            {
                // Rejects rows that fail the 6-decimal price check, have no quantity or a
                // non-positive one, have a VAT rate outside 0–100, a discount rate outside 0–100,
                // or a negative discount amount.
                if (!KdvFiyatDonusumTool.FiyatGecerli(row.BirimFiyati, 6) || !row.Miktar.HasValue || row.Miktar <= 0 || row.Kdv < 0 || row.Kdv > 100 ||
                    row.IndirimOrani < 0 || row.IndirimOrani > 100 || row.IndirimTutar < 0)
                    throw new InvalidOperationException("E-belge fiyat/miktar/KDV/iskonto bilgisi geçersiz.");
                var quantity = row.Miktar.Value;
                var price = row.BirimFiyati.Value;
                // For a rate of 18, the multiplier is 1.18.
                var multiplier = 1 + (decimal)row.Kdv / 100;
                // The percentage discount is applied first and the fixed discount amount
                // subtracted afterwards; only this result is rounded to 2 decimals.
                var beforeNet = quantity * price * (1 - row.IndirimOrani.GetValueOrDefault() / 100) - row.IndirimTutar.GetValueOrDefault();
                var net = decimal.Round(beforeNet, 2);
                // Example for the VAT-included case: quantity 2, price 59, rate 18, discount 10%
                // gives net 106.20 and tax round(106.20 − 106.20/1.18) = 16.20. Net excluding tax
                // is then 90.00.
                var tax = excluded ? decimal.Round(net * row.Kdv / 100, 2) : decimal.Round(net - net / multiplier, 2);
                var toplam = excluded ? net : net - tax;
                // Continuing the example, the undiscounted total 118.00 minus round(118 − 100)
                // gives 100.00 before discount. Allowance is therefore 10.00, Gross is 106.20 and
                // Unit is 50.000000.
                var beforeToplam = decimal.Round(quantity * price, 2);
                var beforeKdvHaric = excluded ? beforeToplam : beforeToplam - decimal.Round(beforeToplam - beforeToplam / multiplier, 2);
                // Throws if the net is negative, or if the discount would push net above the
                // pre-discount base. It also throws when `UblDogrulamaTool.KdvTutariUyumlu` does
                // not accept the base/rate/tax triple.
                if (toplam < 0 || beforeKdvHaric < toplam || !UblDogrulamaTool.KdvTutariUyumlu(toplam, row.Kdv, tax))
                    throw new InvalidOperationException("E-belgede matrah/KDV kuruş hesabı tam korunamıyor. Belge gönderilmedi.");
                return new Line { Quantity = quantity, Rate = row.Kdv, Net = toplam,
                    Tax = tax, Gross = toplam + tax,
                    BeforeNet = beforeKdvHaric, Allowance = beforeKdvHaric - toplam,
                    Unit = decimal.Round(excluded ? price : price / multiplier, 6) };
            }).ToArray();
            // Throws unless there is at least one line, `expectedGross` has no more than 2
            // decimals, and the summed line gross equals it exactly, compared without rounding.
            if (lines.Length == 0 || decimal.Round(expectedGross, 2) != expectedGross || lines.Sum(x => x.Gross) != expectedGross)
                throw new InvalidOperationException("E-belge satır toplamı, mevcut fatura/ekran toplamıyla eşleşmiyor. Gönderim durduruldu.");
            return lines;
        }
        /// <summary>
        /// Sets the VAT-mode checkbox so it matches the saved invoice total; unsaved invoices and
        /// invoices without a total are left unchanged.
        /// </summary>
        public static void YuklemeTemeli(System.Collections.Generic.IEnumerable<StokHareket> source, Fis fis, CheckEdit mode)
        {
            if (fis == null || fis.Id <= 0 || !fis.ToplamTutar.HasValue)
                return;
            var rows = source.ToArray();
            // Sums the rows under both pricing modes through `FiyatFarkiKayitTool.SatirToplami`,
            // with false and then true as the mode flag.
            var included = rows.Sum(x => FiyatFarkiKayitTool.SatirToplami(x, false));
            var excluded = rows.Sum(x => FiyatFarkiKayitTool.SatirToplami(x, true));
            // A saved total that matches neither sum throws before anything is changed.
            if (fis.ToplamTutar != included && fis.ToplamTutar != excluded)
                throw new InvalidOperationException("Kayıtlı fatura toplamı fiyat temeliyle eşleşmiyor. Veriler değiştirilmedi.");
            // The checkbox is changed only when the two sums differ; when they are equal, either
            // mode reproduces the total and the current choice stays.
            if (included != excluded)
                mode.Checked = fis.ToplamTutar == excluded;
        }


        /// <summary>
        /// Rewrites four unbound grid expressions inside one data update, so the grid recalculates
        /// once after `EndDataUpdate`.
        /// </summary>
        public static void KdvGorunumu(GridView view, bool excluded)
        {
            view.BeginDataUpdate();
            try
            {
                // This discount column reflects only the percentage discount; the fixed
                // `IndirimTutar` is not included.
                view.Columns["colIndirimTutari"].UnboundExpression = "[Miktar] * [BirimFiyati] / 100 * IsNull([IndirimOrani], 0)";
                // Same rounded net as `Plan`: percentage discount, then fixed discount, rounded to
                // 2 decimals.
                view.Columns["colKdvHesap"].UnboundExpression = "Round([Miktar] * [BirimFiyati] * (1 - IsNull([IndirimOrani], 0) / 100) - IsNull([IndirimTutar], 0), 2)";
                // Mirrors `Plan`'s tax formula: tax is added on top of net when prices exclude
                // VAT, and extracted from net when they include it.
                view.Columns["colKdvTutar"].UnboundExpression = excluded ? "Round([colKdvHesap] * ToDecimal([Kdv]) / 100, 2)" : "Round([colKdvHesap] - [colKdvHesap] / (1 + ToDecimal([Kdv]) / 100), 2)";
                view.Columns["colToplamTutar"].UnboundExpression = excluded ? "[colKdvHesap] + [colKdvTutar]" : "[colKdvHesap]";
            }
            finally { view.EndDataUpdate(); }
        }

        /// <summary>
        /// Returns the cell value as a decimal, with null or DBNull read as 0.
        /// </summary>
        internal static decimal IzgaraIskonto(GridView view, int rowHandle, string field)
        {
            var value = view.GetRowCellValue(rowHandle, field);
            return value == null || value == DBNull.Value ? 0 : Convert.ToDecimal(value);
        }

        /// <summary>
        /// Sets expressions on grid columns that follow `Plan`'s rounding. The `sgk` flag and the
        /// VAT mode choose which named columns receive them.
        /// </summary>
        public static void LegacyGorunumu(GridView view, bool excluded, bool sgk = false)
        {
            view.BeginDataUpdate();
            try
            {
                // The expressions below reference `IndirimOrani` and `IndirimTutar`; for each that
                // has no grid column, a hidden, read-only, non-editable column is added.
                foreach (var old in new[] { "IndirimOrani", "IndirimTutar" })
                {
                    if (view.Columns[old] != null)
                        continue;
                    var hidden = view.Columns.AddField(old);
                    hidden.Name = "SapphireSource" + old;
                    hidden.Visible = false;
                    hidden.OptionsColumn.AllowEdit = false;
                    hidden.OptionsColumn.ReadOnly = true;
                    hidden.OptionsColumn.AllowShowHide = false;
                }

                // These strings are `Plan`'s formulas written as grid expressions: `agreeAmount`
                // is the tax-exclusive net and `agreeTotal` the tax-exclusive base before
                // discount.
                var beforeTax = "Round([Miktar] * [BirimFiyati], 2)";
                var net = "Round([Miktar] * [BirimFiyati] * (1 - IsNull([IndirimOrani], 0) / 100) - IsNull([IndirimTutar], 0), 2)";
                var tax = excluded ? "Round((" + net + ") * ToDecimal([Kdv]) / 100, 2)" : "Round((" + net + ") - (" + net + ") / (1 + ToDecimal([Kdv]) / 100), 2)";
                var agreeAmount = excluded ? net : "(" + net + ") - (" + tax + ")";
                var agreeTotal = excluded ? beforeTax : "(" + beforeTax + ") - Round((" + beforeTax + ") - (" + beforeTax + ") / (1 + ToDecimal([Kdv]) / 100), 2)";
                // A missing target column throws instead of being skipped. An expression is
                // assigned only when it differs, which leaves unchanged columns as they are.
                Action<string, string> set = (name, expression) =>
                {
                    var column = view.Columns[name];
                    if (column == null) throw new InvalidOperationException("Eski e-belge tablo alanı eksik: " + name);
                    if (column.UnboundExpression != expression)
                        column.UnboundExpression = expression;
                };
                if (sgk)
                {
                    set("colToplamTutar", agreeAmount);
                    set("colKdvTutar", tax);
                }
                else if (excluded)
                {
                    set("colToplamTutar", agreeTotal);
                    set("colIndirimTutari", "(" + agreeTotal + ") - (" + agreeAmount + ")");
                    set("colKdvmatrah", agreeAmount);
                    set("colSatirNetToplam", agreeAmount);
                    set("colKdvTutar", tax);
                    set("colSatirToplam", "(" + agreeAmount + ") + (" + tax + ")");
                }
                else
                {
                    set("gridKdvHaric", "[BirimFiyati] / (1 + ToDecimal([Kdv]) / 100)");
                    set("gridToplamTutar", agreeTotal);
                    set("gridIndirimTutari", "(" + agreeTotal + ") - (" + agreeAmount + ")");
                    set("gridKdvmatrah", agreeAmount);
                    set("gridSatirNetToplam", agreeAmount);
                    set("gridKdvTutar", tax);
                    set("colSatirToplam", net);
                }
            }
            finally { view.EndDataUpdate(); }
        }

        /// <summary>
        /// Formats with up to 6 decimals, invariant culture and no trailing zeros, so 12.50 is
        /// written as "12.5".
        /// </summary>
        private static string F(decimal value)
        {
            return value.ToString("0.######", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// A missing amount element throws; its text must parse as a decimal in invariant culture.
        /// </summary>
        private static decimal A(XElement element)
        {
            if (element == null) throw new InvalidOperationException("E-belgede zorunlu tutar alanı eksik.");
            return decimal.Parse(element.Value, CultureInfo.InvariantCulture);
        }

        private static readonly XNamespace Cac = "urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2";
        private static readonly XNamespace Cbc = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2";

        /// <summary>
        /// Only overwrites an existing cbc element and never creates one. It also stamps the TRY
        /// currency attribute.
        /// </summary>
        private static void Amount(XElement parent, string name, decimal value)
        {
            var element = parent.Element(Cbc + name);
            if (element == null)
                throw new InvalidOperationException("E-belgede " + name + " eksik.");
            element.Value = F(value);
            element.SetAttributeValue("currencyID", "TRY");
        }

        /// <summary>
        /// Computes the plan before parsing, so a total mismatch stops the work before the XML is
        /// touched. DTD processing is prohibited and no resolver is used while loading.
        /// </summary>
        public static string XmlHazirla(string xml, System.Collections.Generic.IEnumerable<StokHareket> source, bool excluded, decimal expectedGross)
        {
            var lines = Plan(source, excluded, expectedGross);
            XDocument document;
            using (var reader = XmlReader.Create(new StringReader(xml), new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null }))
                document = XDocument.Load(reader);
            var root = document.Root;
            // Any XML-DSig signature element anywhere in the document causes a throw.
            if (root.Descendants(XName.Get("Signature", "http://www.w3.org/2000/09/xmldsig#")).Any())
                throw new InvalidOperationException("İmzalı XML tutarları yeniden yazılamaz.");
            if (root.Name != XName.Get("Invoice", "urn:oasis:names:specification:ubl:schema:xsd:Invoice-2") ||
                (string)root.Element(Cbc + "DocumentCurrencyCode") != "TRY")
                throw new InvalidOperationException("Desteklenmeyen e-belge türü/para birimi.");
            // Only the SATIS, IADE and ISTISNA type codes pass. Any withholding total or non-zero
            // document-level allowance/charge throws.
            var invoiceType = (string)root.Element(Cbc + "InvoiceTypeCode");
            if (!new[] { "SATIS", "IADE", "ISTISNA" }.Contains(invoiceType) ||
                root.Elements(Cac + "WithholdingTaxTotal").Any() ||
                root.Elements(Cac + "AllowanceCharge").Any(x => A(x.Element(Cbc + "Amount")) != 0))
                throw new InvalidOperationException("Tevkifat/özel matrah/belge ek masrafı için doğrulanmış tutar sözleşmesi yok. Gönderim durduruldu.");
            // Every document-level tax subtotal must carry tax type code 0015.
            if (root.Elements(Cac + "TaxTotal").Elements(Cac + "TaxSubtotal")
                .Any(x => (string)x.Element(Cac + "TaxCategory")?.Element(Cac + "TaxScheme")?.Element(Cbc + "TaxTypeCode") != "0015"))
                throw new InvalidOperationException("KDV dışı vergi yeniden eşlenemez.");
            var invoiceLines = root.Elements(Cac + "InvoiceLine").ToArray();
            if (root.Element(Cbc + "LineCountNumeric") != null)
                root.Element(Cbc + "LineCountNumeric").Value = lines.Length.ToString(CultureInfo.InvariantCulture);
            // The document must have exactly as many InvoiceLine elements as the plan, matched by
            // position.
            if (invoiceLines.Length != lines.Length) throw new InvalidOperationException("E-belge satır sayısı eşleşmiyor.");
            var monetary = root.Element(Cac + "LegalMonetaryTotal");
            // A non-zero prepaid, charge-total or rounding amount in LegalMonetaryTotal throws.
            if (monetary == null || monetary.Elements().Any(x =>
                new[] { "PrepaidAmount", "ChargeTotalAmount", "PayableRoundingAmount" }.Contains(x.Name.LocalName) && A(x) != 0))
                throw new InvalidOperationException("Desteklenmeyen belge düzeyi tutar düzeltmesi.");
            for (int i = 0; i < invoiceLines.Length; i++)
            {
                var el = invoiceLines[i];
                var line = lines[i];
                // The line's InvoicedQuantity must equal the planned quantity exactly.
                if (A(el.Element(Cbc + "InvoicedQuantity")) != line.Quantity || el.Elements(Cac + "WithholdingTaxTotal").Any())
                    throw new InvalidOperationException("E-belge satır miktarı/vergi türü eşleşmiyor.");
                var tax = el.Element(Cac + "TaxTotal");
                var sub = tax?.Element(Cac + "TaxSubtotal");
                // Requires exactly one TaxTotal holding exactly one TaxSubtotal with tax type code
                // 0015.
                if (tax == null || sub == null || el.Elements(Cac + "TaxTotal").Count() != 1 ||
                    tax.Elements(Cac + "TaxSubtotal").Count() != 1 ||
                    (string)sub.Element(Cac + "TaxCategory")?.Element(Cac + "TaxScheme")?.Element(Cbc + "TaxTypeCode") != "0015")
                    throw new InvalidOperationException("E-belge KDV eşlemesi doğrulanamadı.");
                Amount(el, "LineExtensionAmount", line.Net);
                Amount(tax, "TaxAmount", line.Tax);
                Amount(sub, "TaxableAmount", line.Net);
                Amount(sub, "TaxAmount", line.Tax);
                sub.Element(Cbc + "Percent").Value = F(line.Rate);
                var price = el.Element(Cac + "Price");
                // A non-zero line charge (`ChargeIndicator` true) or any price-level
                // allowance/charge throws; line discounts are accepted because they are replaced
                // below.
                if (el.Elements(Cac + "AllowanceCharge").Any(x => (string)x.Element(Cbc + "ChargeIndicator") == "true" && A(x.Element(Cbc + "Amount")) != 0) ||
                    price.Elements(Cac + "AllowanceCharge").Any())
                    throw new InvalidOperationException("Satır/fiyat düzeyi ek masraf yeniden eşlenemez.");
                Amount(price, "PriceAmount", line.Unit);
                // When Unit × Quantity rounds to `BeforeNet`, the per-unit price is kept.
                // Otherwise the price is written as the whole pre-discount base, with a
                // BaseQuantity equal to the quantity. BaseQuantity uses the invoiced unit code, or
                // C62 when there is none.
                price.Elements(Cbc + "BaseQuantity").Remove();
                if (decimal.Round(line.Unit * line.Quantity, 2) != line.BeforeNet)
                {
                    Amount(price, "PriceAmount", line.BeforeNet);
                    price.Element(Cbc + "PriceAmount").AddAfterSelf(new XElement(Cbc + "BaseQuantity",
                        new XAttribute("unitCode", (string)el.Element(Cbc + "InvoicedQuantity").Attribute("unitCode") ?? "C62"),
                        F(line.Quantity)));
                }
                // Existing line allowances are replaced by a single discount worth `Allowance` on
                // `BeforeNet`, inserted before the line's TaxTotal.
                el.Elements(Cac + "AllowanceCharge").Remove();
                if (line.Allowance != 0)
                    tax.AddBeforeSelf(new XElement(Cac + "AllowanceCharge",
                        new XElement(Cbc + "ChargeIndicator", "false"),
                        new XElement(Cbc + "Amount", new XAttribute("currencyID", "TRY"), F(line.Allowance)),
                        new XElement(Cbc + "BaseAmount", new XAttribute("currencyID", "TRY"), F(line.BeforeNet))));
            }
            // Groups the rewritten lines by their Percent text; because `F` formatted it, equal
            // rates give equal keys. Each group clones the first line's subtotal.
            var subtotals = invoiceLines.GroupBy(x => (string)x.Element(Cac + "TaxTotal").Element(Cac + "TaxSubtotal").Element(Cbc + "Percent"))
                .Select(group =>
                {
                    var sub = new XElement(group.First().Element(Cac + "TaxTotal").Element(Cac + "TaxSubtotal"));
                    // The category key joins every descendant's name with its leaf value. Lines
                    // that share a rate but differ anywhere in their TaxCategory throw.
                    Func<XElement, string> categoryKey = categoryNode => string.Join("|", categoryNode.DescendantsAndSelf()
                        .Select(x => x.Name.ToString() + "=" + (x.HasElements ? "" : x.Value)));
                    var category = categoryKey(sub.Element(Cac + "TaxCategory"));
                    if (group.Any(x => categoryKey(x.Element(Cac + "TaxTotal").Element(Cac + "TaxSubtotal").Element(Cac + "TaxCategory")) != category))
                        throw new InvalidOperationException("Aynı KDV oranında farklı vergi kategorileri var.");
                    Amount(sub, "TaxableAmount", group.Sum(x => A(x.Element(Cbc + "LineExtensionAmount"))));
                    Amount(sub, "TaxAmount", group.Sum(x => A(x.Element(Cac + "TaxTotal").Element(Cbc + "TaxAmount"))));
                    return sub;
                }).ToArray();
            // Replaces all document-level TaxTotal elements with one rebuilt TaxTotal, placed
            // directly before LegalMonetaryTotal.
            root.Elements(Cac + "TaxTotal").Remove();
            monetary.AddBeforeSelf(new XElement(Cac + "TaxTotal",
                new XElement(Cbc + "TaxAmount", new XAttribute("currencyID", "TRY"), F(lines.Sum(x => x.Tax))), subtotals));
            Amount(monetary, "LineExtensionAmount", lines.Sum(x => x.Net));
            Amount(monetary, "TaxExclusiveAmount", lines.Sum(x => x.Net));
            // Tax-inclusive and payable amounts are set to `expectedGross`, which `Plan` already
            // proved equals the summed line gross.
            Amount(monetary, "TaxInclusiveAmount", expectedGross);
            Amount(monetary, "PayableAmount", expectedGross);
            // Discounts now sit inside each line's net, so an existing AllowanceTotalAmount is set
            // to 0.
            if (monetary.Element(Cbc + "AllowanceTotalAmount") != null) Amount(monetary, "AllowanceTotalAmount", 0);
            var result = document.ToString(SaveOptions.DisableFormatting);
            // The unformatted result goes through both `UblDogrulamaTool` checks before it is
            // returned.
            UblDogrulamaTool.Dogrula(result);
            UblDogrulamaTool.TutarDogrula(result);
            return result;
        }

        /// <summary>
        /// Per-line plan: Net is tax-exclusive after discount, and Gross is Net + Tax. BeforeNet is
        /// the tax-exclusive base before discount, Allowance is their difference, and Unit is the
        /// tax-exclusive unit price at 6 decimals.
        /// </summary>
        public sealed class Line { public decimal Quantity, Rate, Net, Tax, Gross, BeforeNet, Allowance, Unit; }
        /// <summary>
        /// Serializes the invoice under the UBL Invoice-2 root, rewrites it through `XmlHazirla`
        /// with the grid's rows, and returns a newly deserialized object.
        /// </summary>
        public static InvoiceType UyumHazirla(InvoiceType invoice, GridView view, bool excluded, decimal expectedGross)
        {
            var serializer = new XmlSerializer(typeof(InvoiceType), new XmlRootAttribute("Invoice") { Namespace = "urn:oasis:names:specification:ubl:schema:xsd:Invoice-2" });
            string xml;
            using (var writer = new StringWriter(CultureInfo.InvariantCulture))
            {
                serializer.Serialize(writer, invoice);
                xml = writer.ToString();
            }
            using (var reader = new StringReader(XmlHazirla(xml, Satirlar(view), excluded, expectedGross)))
                return (InvoiceType)serializer.Deserialize(reader);
        }

        /// <summary>
        /// Reads the rows from the grid and uses the row-based overload.
        /// </summary>
        public static InvoiceModel HizliHazirla(InvoiceModel invoice, GridView view, bool excluded, decimal expectedGross)
        {
            return HizliHazirla(invoice, Satirlar(view), excluded, expectedGross);
        }

        public static InvoiceModel HizliHazirla(
            InvoiceModel invoice,
            System.Collections.Generic.IEnumerable<StokHareket> source,
            bool excluded,
            decimal expectedGross)
        {
            // Round-trips the invoice through DataContractSerializer, so the edits go to a fresh
            // object graph and not to the caller's invoice.
            var lines = Plan(source, excluded, expectedGross);
            var serializer = new DataContractSerializer(typeof(InvoiceModel));
            InvoiceModel edited;
            using (var stream = new MemoryStream())
            {
                serializer.WriteObject(stream, invoice);
                stream.Position = 0;
                edited = (InvoiceModel)serializer.ReadObject(stream);
            }
            var header = edited.invoiceheader;
            // Requires TRY currency, one of the three allowed type codes, a line count equal to
            // the plan's, and no non-zero document allowances, charges or rounding.
            if (header == null ||
                header.DocumentCurrencyCode != "TRY" ||
                !new[] { "SATIS", "IADE", "ISTISNA" }.Contains(header.InvoiceTypeCode) ||
                edited.invoiceLines == null ||
                edited.invoiceLines.Length != lines.Length ||
                (edited.allowanceCharges ?? new AllowanceCharge[0]).Any(x => x.Amount != 0) ||
                header.ChargeTotalAmount != 0 || header.PayableRoundingAmount != 0)
                throw new InvalidOperationException("Hızlı e-belge türü/para birimi/satır/ek tutar sözleşmesi doğrulanamadı.");
            for (int i = 0; i < lines.Length; i++)
            {
                var line = edited.invoiceLines[i];
                var plan = lines[i];
                // Each line needs the planned quantity and exactly one tax, with code 0015; a
                // non-zero line allowance/charge throws.
                if (line.Quantity_Amount != plan.Quantity ||
                    line.lineTaxes == null ||
                    line.lineTaxes.Length != 1 ||
                    line.lineTaxes[0].Tax_Code != "0015" ||
                    (line.lineAllowanceCharges ?? new AllowanceCharge[0]).Any(x => x.Amount != 0))
                    throw new InvalidOperationException("Hızlı satır miktarı/vergi türü eşleşmiyor.");
                // This model has no base quantity, so a unit price that does not reproduce
                // `BeforeNet` is recomputed as `BeforeNet / Quantity` at 6 decimals. It throws if
                // that still fails to round back.
                var price = plan.Unit;
                if (decimal.Round(price * plan.Quantity, 2) != plan.BeforeNet)
                    price = decimal.Round(plan.BeforeNet / plan.Quantity, 6);
                if (decimal.Round(price * plan.Quantity, 2) != plan.BeforeNet)
                    throw new InvalidOperationException("Hızlı modelinde fiyat baz miktarı yok; net fiyat 6 ondalıkla tam temsil edilemiyor.");
                line.ID = i + 1;
                line.Price_Amount = price;
                line.Price_Total = plan.Net;
                line.Allowance_Percent = 0;
                line.Allowance_Amount = plan.Allowance;
                line.lineAllowanceCharges = null;
                line.lineTaxes[0].Tax_Base = plan.Net;
                line.lineTaxes[0].Tax_Perc = plan.Rate;
                line.lineTaxes[0].Tax_Amnt = plan.Tax;
                // Checks that round(price × quantity) minus the allowance equals the planned net,
                // since `BeforeNet − Allowance = Net`.
                if (decimal.Round(decimal.Round(price * plan.Quantity, 2) - line.Allowance_Amount, 2) != line.Price_Total)
                    throw new InvalidOperationException("Hızlı satır mutabakatı başarısız.");
            }
            header.LineExtensionAmount = lines.Sum(x => x.Net);
            header.AllowanceTotalAmount = 0;
            header.TaxInclusiveAmount = expectedGross;
            header.PayableAmount = expectedGross;
            // Header taxes are grouped by code, rate, exemption code and exemption text;
            // `Tax_Base` sums the lines' `Price_Total`, which was set to each planned net.
            header.Taxes = edited.invoiceLines.GroupBy(x => new { Code = x.lineTaxes[0].Tax_Code, Perc = x.lineTaxes[0].Tax_Perc, ExCode = x.lineTaxes[0].Tax_Exem_Code, Ex = x.lineTaxes[0].Tax_Exem })
                .Select(g => new LineTax
                {
                    Tax_Code = g.Key.Code,
                    Tax_Name = g.First().lineTaxes[0].Tax_Name,
                    Tax_Perc = g.Key.Perc,
                    Tax_Exem_Code = g.Key.ExCode,
                    Tax_Exem = g.Key.Ex,
                    Tax_Base = g.Sum(x => x.Price_Total),
                    Tax_Amnt = g.Sum(x => x.lineTaxes[0].Tax_Amnt)
                }).ToArray();
            return edited;
        }
    }
}
