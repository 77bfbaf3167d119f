/*
 * Checks UBL invoice XML in two independent ways, each throwing InvalidOperationException when it
 * fails. Dogrula validates against XSD schemas embedded in the assembly, which are compiled once
 * on first use and shared by every call. TutarDogrula parses amounts with the invariant culture
 * and compares them as exact decimals. It checks currencies, tax groups, document totals and each
 * line's price, quantity and tax arithmetic, using KdvTutariUyumlu for the per-line tax tolerance.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Schema;
using System.Globalization;

namespace DalvoTix.Tools {
    public static class UblDogrulamaTool {
        /// <summary>
        /// Lazy in its default mode loads the schemas once across threads. If LoadSchemas throws,
        /// that exception is cached and rethrown on every later access.
        /// </summary>
        static readonly Lazy<XmlSchemaSet> schemas = new Lazy<XmlSchemaSet>(LoadSchemas);

        private static XmlSchemaSet LoadSchemas() {
            // With a null resolver, schema imports and includes are not fetched, so every schema
            // they reference must itself be an embedded resource for Compile to succeed.
            var set = new XmlSchemaSet { XmlResolver = null };
            var assembly = typeof(UblDogrulamaTool).Assembly;
            var resources = assembly.GetManifestResourceNames()
                .Where(n => n.StartsWith("DalvoTix.UBL21.") && n.EndsWith(".xsd"));
            foreach (var resourceName in resources) {
                using (var stream = assembly.GetManifestResourceStream(resourceName))
                using (var reader = XmlReader.Create(stream, new XmlReaderSettings { DtdProcessing = DtdProcessing.Parse, XmlResolver = null, MaxCharactersFromEntities = 100000 }))
                    set.Add(XmlSchema.Read(reader, null));
            }
            // With no schema loaded, unknown elements would raise only warnings, which are not
            // reported under the default validation flags, so every document would pass.
            if (set.Count == 0) throw new InvalidOperationException("UBL şemaları bulunamadı.");
            // Compiling here makes broken cross-schema references fail inside LoadSchemas instead
            // of during validation.
            set.Compile();
            return set;
        }

        public static void Dogrula(string xml) {
            var errors = new List<string>();
            var settings = new XmlReaderSettings {
                Schemas = schemas.Value,
                ValidationType = ValidationType.Schema,
                DtdProcessing = DtdProcessing.Prohibit,
                XmlResolver = null
            };
            // Because a handler is attached, schema errors are collected rather than thrown.
            // Malformed XML still throws XmlException from Read.
            settings.ValidationEventHandler += (sender, args) => errors.Add(args.Message);
            using (var reader = XmlReader.Create(new StringReader(xml), settings)) {
                // The reader validates as it advances, so reading to the end checks the whole
                // document.
                while (reader.Read()) { }
            }
            if (errors.Count > 0) throw new InvalidOperationException("UBL XML geçersiz: " + string.Join("; ", errors.Take(3)));
        }
        /// <summary>
        /// The tax must have at most two decimals and lie within 0.005 of net*rate/100. For
        /// example, net 33.33 at 18 gives 5.9994: a tax of 6.00 passes (off by 0.0006), but 5.99
        /// fails (off by 0.0094).
        /// </summary>
        internal static bool KdvTutariUyumlu(decimal net, decimal rate, decimal tax) {
            var expected = net * rate / 100;
            return tax == decimal.Round(tax, 2) && Math.Abs(expected - tax) <= 0.005M;
        }

        public static void TutarDogrula(string xml) {
            XDocument document;
            using (var reader = XmlReader.Create(new StringReader(xml), new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null }))
                document = XDocument.Load(reader);
            XNamespace cac = "urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2";
            XNamespace cbc = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2";
            var lines = document.Root.Elements(cac + "InvoiceLine").ToArray();
            var total = document.Root.Element(cac + "LegalMonetaryTotal");
            if (lines.Length == 0 || total == null) throw new InvalidOperationException("UBL satır veya belge toplamı eksik.");
            // A missing element counts as 0, and non-numeric text makes decimal.Parse throw
            // FormatException.
            Func<XElement, decimal> amount = element => element == null ? 0 : decimal.Parse(element.Value, CultureInfo.InvariantCulture);
            string currency = (string)document.Root.Element(cbc + "DocumentCurrencyCode");
            // Every currencyID attribute anywhere in the document must equal DocumentCurrencyCode.
            if (string.IsNullOrWhiteSpace(currency) || document.Root.Descendants().Attributes("currencyID").Any(a => a.Value != currency))
                throw new InvalidOperationException("UBL para birimleri eşleşmiyor.");
            // Only nonzero document-level adjustments are rejected, so zero-valued allowance,
            // charge, prepaid or rounding elements pass.
            if (document.Root.Elements(cac + "AllowanceCharge").Any(x => amount(x.Element(cbc + "Amount")) != 0) || total.Elements().Any(x => new[] { "AllowanceTotalAmount", "ChargeTotalAmount", "PrepaidAmount", "PayableRoundingAmount" }.Contains(x.Name.LocalName) && amount(x) != 0))
                throw new InvalidOperationException("UBL belge düzeyi tutar düzeltmesi için doğrulanmış sözleşme yok.");
            var taxSubtotals = document.Root.Elements(cac + "TaxTotal").SelectMany(x => x.Elements(cac + "TaxSubtotal")).ToArray();
            // A line without a TaxSubtotal contributes rate 0. Since the group percents are sorted
            // but not deduplicated, lines at 1 and 18 give [1,18]; groups [1,18] pass, while
            // [1,1,18] or [18] fail.
            var rates = lines.Select(x => amount(x.Element(cac + "TaxTotal")?.Element(cac + "TaxSubtotal")?.Element(cbc + "Percent"))).Distinct().OrderBy(x => x).ToArray();
            if (taxSubtotals.Length == 0 || !taxSubtotals.Select(x => amount(x.Element(cbc + "Percent"))).OrderBy(x => x).SequenceEqual(rates))
                throw new InvalidOperationException("UBL belge KDV grupları eksik veya yinelenmiş.");
            decimal lineTotal = lines.Sum(line => amount(line.Element(cbc + "LineExtensionAmount")));
            decimal taxTotal = document.Root.Elements(cac + "TaxTotal").Sum(t => amount(t.Element(cbc + "TaxAmount")));
            // With no adjustments, lines of 100 and 50 taxed 18 and 9 require 150 for
            // LineExtensionAmount and TaxExclusiveAmount, and 177 for TaxInclusiveAmount and
            // PayableAmount.
            if (amount(total.Element(cbc + "LineExtensionAmount")) != lineTotal || amount(total.Element(cbc + "TaxExclusiveAmount")) != lineTotal ||
                amount(total.Element(cbc + "TaxInclusiveAmount")) != lineTotal + taxTotal || amount(total.Element(cbc + "PayableAmount")) != lineTotal + taxTotal)
                throw new InvalidOperationException("UBL satır/vergi/ödenecek toplamları eşleşmiyor.");
            if (taxTotal != lines.Sum(line => amount(line.Element(cac + "TaxTotal")?.Element(cbc + "TaxAmount"))))
                throw new InvalidOperationException("UBL satır KDV toplamı eşleşmiyor.");
            foreach (var line in lines) {
                var net = amount(line.Element(cbc + "LineExtensionAmount"));
                var baseQuantity = amount(line.Element(cac + "Price")?.Element(cbc + "BaseQuantity"));
                // A missing BaseQuantity defaults to 1. One that is present but zero or negative
                // is rejected next.
                if (line.Element(cac + "Price")?.Element(cbc + "BaseQuantity") == null) baseQuantity = 1;
                if (baseQuantity <= 0)
                    throw new InvalidOperationException("UBL fiyat baz miktarı pozitif olmalıdır.");
                var price = amount(line.Element(cac + "Price")?.Element(cbc + "PriceAmount"));
                if (price < 0 || decimal.Round(price, 6) != price)
                    throw new InvalidOperationException("UBL fiyat hassasiyeti geçersiz.");
                // ChargeIndicator must be exactly the text "false", so charges and variants such
                // as "False" are rejected.
                if (line.Elements(cac + "AllowanceCharge").Any(x => (string)x.Element(cbc + "ChargeIndicator") != "false" || amount(x.Element(cbc + "Amount")) < 0))
                    throw new InvalidOperationException("UBL satır indirim/masrafı geçersiz.");
                var tax = line.Element(cac + "TaxTotal")?.Element(cac + "TaxSubtotal");
                var rate = amount(tax?.Element(cbc + "Percent"));
                var taxAmount = amount(line.Element(cac + "TaxTotal")?.Element(cbc + "TaxAmount"));
                // The subtotal's taxable amount must equal the line net, and its tax must equal
                // the line TaxAmount. That tax must also be within KdvTutariUyumlu's tolerance.
                if (tax == null || rate < 0 || rate > 100 || amount(tax.Element(cbc + "TaxableAmount")) != net || amount(tax.Element(cbc + "TaxAmount")) != taxAmount || !KdvTutariUyumlu(net, rate, taxAmount))
                    throw new InvalidOperationException("UBL satır KDV matrah/oran/tutarı eşleşmiyor.");
                // For example, price 10.5, quantity 3 and base 2 give 15.75; an allowance of 0.75
                // then requires a net of 15.00. decimal.Round rounds midpoints to even.
                var gross = amount(line.Element(cac + "Price")?.Element(cbc + "PriceAmount")) * amount(line.Element(cbc + "InvoicedQuantity")) / baseQuantity;
                var allowance = line.Elements(cac + "AllowanceCharge").Sum(x => amount(x.Element(cbc + "Amount")));
                if (decimal.Round(decimal.Round(gross, 2) - allowance, 2) != net || net < 0 || amount(line.Element(cbc + "InvoicedQuantity")) <= 0)
                    throw new InvalidOperationException("UBL birim fiyat/miktar/indirim hesabı eşleşmiyor.");
            }
            // For each group, the taxable amount must equal the summed nets, and the tax must
            // equal the summed line taxes, of the lines whose percent matches it.
            foreach (var taxGroup in document.Root.Elements(cac + "TaxTotal").SelectMany(x => x.Elements(cac + "TaxSubtotal"))) {
                decimal percent = amount(taxGroup.Element(cbc + "Percent"));
                var groupedLines = lines.Where(line => amount(line.Element(cac + "TaxTotal")?.Element(cac + "TaxSubtotal")?.Element(cbc + "Percent")) == percent).ToArray();
                if (amount(taxGroup.Element(cbc + "TaxableAmount")) != groupedLines.Sum(line => amount(line.Element(cbc + "LineExtensionAmount"))) ||
                    amount(taxGroup.Element(cbc + "TaxAmount")) != groupedLines.Sum(line => amount(line.Element(cac + "TaxTotal")?.Element(cbc + "TaxAmount"))))
                    throw new InvalidOperationException("UBL KDV oranı bazında matrah/toplam eşleşmiyor.");
            }
        }
    }
}
