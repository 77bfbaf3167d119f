/*
 * Reads a UBL invoice XML stream into an AlisUblBelgesi and rejects anything the purchase screen
 * cannot store exactly. Oku buffers and parses the stream, checks header, parties and document
 * totals, and calls SatirOku per line, which relies on KdvOku, IzOku, Alan, Metin and Tutar. Every
 * validation failure is an InvalidDataException built by Hata, and SatirOku prefixes the line
 * number to it. The remaining helpers match lines to stock, compare saved movements with the
 * document and guard against duplicates. MukerrerKaydiOnle takes a transaction-owned SQL Server
 * application lock before calling KayitVar, so it must run inside an open transaction.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using DalvoTix.Context;
using DalvoTix.Tablo;

namespace DalvoTix.Tools {
    internal static class AlisUblTool {
        /// <summary>
        /// Aciklama joins this prefix and the suffix around the ETTN. The suffix is added only when
        /// some line's amounts recomputed from the stored price differ from the XML amounts.
        /// </summary>
        internal const string AciklamaOnEki = "UBL ETTN: ";
        internal const string KaynakTutarIsareti = " · XML tutarları";

        /// <summary>
        /// fiyatHassasiyeti is the number of decimal places of the price field. It is passed to
        /// every line and kept on the result.
        /// </summary>
        internal static AlisUblBelgesi Oku(Stream input, int fiyatHassasiyeti) {
            byte[] b;
            using (var memory = new MemoryStream()) {
                var buffer = new byte[81920];
                int n;
                while ((n = input.Read(buffer, 0, buffer.Length)) != 0) {
                    // The size is checked before each chunk is written, so a stream above 16777216
                    // bytes (16 MiB) fails without buffering the extra chunk.
                    if (memory.Length + n > 16777216L) throw Hata("Fatura XML dosyası izin verilen boyutu aşıyor.");
                    memory.Write(buffer, 0, n);
                }
                // The bytes are kept because they are returned as KaynakXml, and they are parsed
                // again from a separate read-only stream.
                b = memory.ToArray();
            }
            XDocument d;
            // DTDs are prohibited, no resolver is used and the character count is capped, so the
            // parser fetches no external content and does not expand entities.
            using (var ms = new MemoryStream(b, false))
            using (var r = XmlReader.Create(ms, new XmlReaderSettings {
                DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null, MaxCharactersInDocument = 16777216L
            })) d = XDocument.Load(r);
            var root = d.Root;
            // A Word 2003 XML root gets its own message. Any other root that is not a UBL Invoice
            // falls to the next check.
            if (root?.Name == WordDocument) throw Hata("Bu dosya Word XML biçiminde kaydedilmiş. E-fatura listesindeki XML İndir düğmesinden orijinal dosyayı kaydedip seçin.");
            if (root?.Name != Invoice + "Invoice") throw Hata("Tek bir UBL fatura XML’i seçiniz.");
            var typ = Metin(root, Cbc + "InvoiceTypeCode");
            if (typ != "SATIS" && typ != "ISTISNA") throw Hata("Bu fatura türü alış aktarımına uygun değil.");
            if (Metin(root, Cbc + "DocumentCurrencyCode") != "TRY") throw Hata("Alış aktarımı yalnız TL faturaları destekler.");
            var belgeNo = Metin(root, Cbc + "ID");
            Guid ettn;
            // The invoice number must be 1 to 100 characters with no control characters, and the
            // UUID must parse to a non-empty Guid. The Guid later yields the voucher code.
            if (belgeNo.Length == 0 || belgeNo.Length > 100 || belgeNo.Any(char.IsControl) ||
                !Guid.TryParse(Metin(root, Cbc + "UUID"), out ettn) || ettn == Guid.Empty)
                throw Hata("Fatura numarası veya ETTN geçersiz.");
            DateTime tarih;
            // Only the exact yyyy-MM-dd form is accepted. Years before 1753, the lower bound of
            // SQL Server datetime, are rejected.
            if (!DateTime.TryParseExact(Metin(root, Cbc + "IssueDate"), "yyyy-MM-dd",
                CultureInfo.InvariantCulture, DateTimeStyles.None, out tarih) || tarih.Year < 1753)
                throw Hata("Fatura tarihi geçersiz.");
            // Alan returns null for a missing parent, so a missing party yields null here instead
            // of an exception. A duplicated element still throws.
            var supplier = Alan(Alan(root, Cac + "AccountingSupplierParty"), Cac + "Party");
            var customer = Alan(Alan(root, Cac + "AccountingCustomerParty"), Cac + "Party");
            // VergiNumaralari returns an empty array for a null party, so a missing supplier also
            // fails the single-number check.
            var vergiNolar = VergiNumaralari(supplier);
            if (vergiNolar.Length != 1) throw Hata("Tedarikçinin VKN veya TCKN bilgisi tek olarak belirlenemedi.");
            var aliciNolar = VergiNumaralari(customer);
            if (customer == null) throw Hata("Faturanın alıcı bilgileri eksik.");
            // An invoice whose supplier number also appears among the customer's numbers is
            // refused.
            if (aliciNolar.Contains(vergiNolar[0])) throw Hata("Alıcı ve tedarikçi kimlikleri aynı.");
            // Document-level withholding is refused outright. Document-level allowances or charges
            // are refused only when their amount is non-zero.
            if (root.Elements(Cac + "WithholdingTaxTotal").Any() ||
                root.Elements(Cac + "AllowanceCharge").Any(x => Tutar(Alan(x, Cbc + "Amount"), true, 0, true) != 0))
                throw Hata("Belge düzeyinde indirim, masraf veya tevkifat aktarılamıyor.");
            // Taking 501 elements is enough to detect more than 500 lines without materialising
            // the rest.
            var lines = root.Elements(Cac + "InvoiceLine").Take(501).ToArray();
            if (lines.Length == 0 || lines.Length > 500) throw Hata("Faturada 1 ile 500 arasında ürün satırı olmalı.");
            var rows = lines.Select((line, index) => SatirOku(line, index + 1, fiyatHassasiyeti)).ToArray();
            // Each trace entry becomes one stock movement, and SatirlarUyumlu expects that many
            // rows, so the limit applies to the total entries.
            if (rows.Sum(x => x.Izler.Length) > 500)
                throw Hata("Seri numaraları ayrıldığında 500 stok hareketi sınırı aşılıyor.");
            var toplam = Alan(root, Cac + "LegalMonetaryTotal");
            // Totals are rebuilt from the lines: lines of 100.00 and 50.00 net with 20.00 and
            // 10.00 VAT give matrah 150, kdv 30, odenecek 180.
            decimal matrah = rows.Sum(x => x.Matrah), kdv = rows.Sum(x => x.KdvTutari), odenecek = matrah + kdv;
            // Every header total must equal the rebuilt value, and optional fields default to that
            // value, so an absent field passes. Prepaid, charge and rounding amounts must be
            // absent or zero. KdvOku is called with null here, so document subtotals are not
            // checked against a line base.
            if (odenecek == 0 || odenecek > 9999999999.99m ||
                Tutar(Alan(toplam, Cbc + "LineExtensionAmount")) != matrah ||
                Tutar(Alan(toplam, Cbc + "TaxExclusiveAmount"), false, matrah) != matrah ||
                Tutar(Alan(toplam, Cbc + "TaxInclusiveAmount"), false, odenecek) != odenecek ||
                Tutar(Alan(toplam, Cbc + "PayableAmount")) != odenecek ||
                Tutar(Alan(toplam, Cbc + "PrepaidAmount"), false, 0) != 0 ||
                Tutar(Alan(toplam, Cbc + "ChargeTotalAmount"), false, 0) != 0 ||
                Tutar(Alan(toplam, Cbc + "PayableRoundingAmount"), false, 0) != 0 ||
                KdvOku(root, null) != kdv) throw Hata("Belge tutarları satırlarla uyuşmuyor veya ödenecek tutar mevcut alış ekranında tam korunamıyor.");
            // An absent or zero allowance total is accepted. A non-zero one must equal the sum of
            // the line discounts.
            var iskonto = Tutar(Alan(toplam, Cbc + "AllowanceTotalAmount"), false, 0);
            if (iskonto != 0 && iskonto != rows.Sum(row => row.Indirim))
                throw Hata("Belge düzeyindeki indirim satırlarla uyuşmuyor.");
            return new AlisUblBelgesi {
                Ettn = ettn, BelgeNo = belgeNo, Tarih = tarih, VergiNo = vergiNolar[0],
                Tedarikci = TarafAdi(supplier), Alici = TarafAdi(customer),
                AliciVergiNo = string.Join(", ", aliciNolar), Matrah = matrah, Kdv = kdv,
                Toplam = odenecek, Satirlar = rows, KaynakXml = b, FiyatHassasiyeti = fiyatHassasiyeti
            };
        }

        /// <summary>
        /// index is 1-based and used only in the error prefix. scale is the price field's decimal
        /// places.
        /// </summary>
        static AlisUblSatiri SatirOku(XElement line, int index, int scale) {
            try {
                var q = Alan(line, Cbc + "InvoicedQuantity");
                // Quantity is required but not treated as money, so no currency is checked. It
                // must be positive, at most 9999999999.99 and have at most 2 decimals. The unit
                // code is trimmed, upper-cased and must be 1 to 12 characters.
                var miktar = Tutar(q, true, 0, false);
                var birim = ((string)q.Attribute("unitCode") ?? "").Trim().ToUpperInvariant();
                if (miktar <= 0 || miktar > 9999999999.99m || decimal.Round(miktar, 2) != miktar ||
                    birim.Length == 0 || birim.Length > 12) throw Hata("Miktar veya birim geçersiz.");
                var price = Alan(line, Cac + "Price");
                var bq = Alan(price, Cbc + "BaseQuantity");
                // BaseQuantity is optional and defaults to 1. If it names a unit, that unit must
                // equal the line unit ignoring case. Price-level allowances are refused.
                decimal baseQty = Tutar(bq, false, 1, false);
                var baseUnit = (string)bq?.Attribute("unitCode");
                if (baseQty <= 0 || (!string.IsNullOrWhiteSpace(baseUnit) &&
                    !StringComparer.OrdinalIgnoreCase.Equals(baseUnit.Trim(), birim)) ||
                    price != null && price.Elements(Cac + "AllowanceCharge").Any())
                    throw Hata("Fiyat baz miktarı veya birimi aktarılamıyor.");
                // The unit price is PriceAmount divided by the base quantity, for example 25.00
                // for 10 gives 2.5. A missing Price makes PriceAmount null, and the required Tutar
                // call throws.
                decimal fiyat = Tutar(Alan(price, Cbc + "PriceAmount")) / baseQty;
                // With scale 2 the stored price is rounded with decimal.Round's default to-even
                // rule. Otherwise it is kept unrounded, and KdvFiyatDonusumTool.FiyatGecerli
                // decides whether it fits the scale.
                decimal fiyatSaklanan = scale == 2 ? decimal.Round(fiyat, scale) : fiyat;
                if (fiyat < 0 || !KdvFiyatDonusumTool.FiyatGecerli(fiyatSaklanan, scale))
                    throw Hata($"Birim fiyat mevcut {scale} ondalıklı fiyat alanında saklanamıyor.");
                if (line.Elements(Cac + "WithholdingTaxTotal").Any()) throw Hata("Tevkifatlı satır aktarılamıyor.");
                decimal indirim = 0, matrah; int kdv;
                // Only discounts are allowed: ChargeIndicator must be "false" or "0", and the
                // amount non-negative with at most 2 decimals. The amounts are summed into
                // indirim.
                foreach (var c in line.Elements(Cac + "AllowanceCharge")) {
                    var ind = Metin(c, Cbc + "ChargeIndicator");
                    decimal d = Tutar(Alan(c, Cbc + "Amount"), true, 0);
                    if ((ind != "false" && ind != "0") || d < 0 ||
                        decimal.Round(d, 2) != d) throw Hata("Satır masrafı veya indirim tutarı aktarılamıyor.");
                    indirim += d;
                }
                matrah = Tutar(Alan(line, Cbc + "LineExtensionAmount"));
                // All TaxSubtotal elements under every line TaxTotal are counted together, and
                // more than one is refused.
                var taxes = line.Elements(Cac + "TaxTotal").SelectMany(t => t.Elements(Cac + "TaxSubtotal")).ToArray();
                if (taxes.Length > 1) throw Hata("Bir satırda birden çok vergi aktarılamıyor.");
                var tax = taxes.SingleOrDefault();
                // The rate is read from the subtotal, otherwise from its TaxCategory. It is
                // required only when a subtotal exists, so a line without tax gets rate 0.
                var percentElement = Alan(tax, Cbc + "Percent") ?? Alan(Alan(tax, Cac + "TaxCategory"), Cbc + "Percent");
                decimal oran = Tutar(percentElement, tax != null, 0, false);
                if (oran < 0 || oran > 100 || decimal.Truncate(oran) != oran)
                    throw Hata("KDV oranı mevcut alış alanında tam saklanamıyor.");
                kdv = (int)oran;
                // Passing matrah makes KdvOku check each subtotal's TaxableAmount against the line
                // net. kdvKurus is the tax rounded to cents.
                decimal kdvHam = KdvOku(line, matrah), kdvKurus = decimal.Round(kdvHam, 2);
                // The net is computed from the unrounded price and must round to
                // LineExtensionAmount: 3 × 2.5 − 0.50 gives 7.00.
                decimal hesaplananMatrah = miktar * fiyat - indirim;
                // The tax may be computed from the stated net or from the computed net, and
                // KdvUyumlu accepts either. For example 7.00 at 20 gives 1.40.
                decimal ornekMatrah = matrah * oran / 100m, ornekKdv = hesaplananMatrah * oran / 100m;
                if (matrah < 0 || matrah > 9999999999.99m || indirim > 9999999999.99m ||
                    decimal.Round(hesaplananMatrah, 2) != matrah ||
                    kdvHam < 0 || !KdvUyumlu(kdvHam, kdvKurus, ornekMatrah) && !KdvUyumlu(kdvHam, kdvKurus, ornekKdv))
                    throw Hata("Miktar, fiyat, iskonto, matrah ve KDV tutarı kuruşuna kadar uyuşmuyor.");
                // These amounts are rebuilt from the stored, possibly rounded, price. A difference
                // from the XML amounts marks the line as needing source amounts.
                decimal saklananMatrah = decimal.Round(miktar * fiyatSaklanan - indirim, 2);
                decimal saklananKdv = decimal.Round(saklananMatrah * oran / 100m, 2);
                var item = Alan(line, Cac + "Item");
                var ad = Metin(item, Cbc + "Name");
                // The Description is used when the Name is empty. The result must be 1 to 500
                // characters.
                if (ad.Length == 0) ad = Metin(item, Cbc + "Description");
                if (ad.Length == 0 || ad.Length > 500) throw Hata("Ürün adı eksik veya çok uzun.");
                // A barcode is a StandardItemIdentification ID without a schemeID, or either
                // identification kind whose schemeID is in BarkodTurleri ignoring case. Values are
                // trimmed, kept at 1 to 100 characters and de-duplicated ignoring case.
                var barkodlar = (item?.Elements() ?? Enumerable.Empty<XElement>())
                    .Where(e => e.Name == Cac + "StandardItemIdentification" || e.Name == Cac + "AdditionalItemIdentification")
                    .Select(e => new { Element = e, Id = Alan(e, Cbc + "ID") })
                    .Where(x => x.Id != null && (x.Element.Name == Cac + "StandardItemIdentification" && x.Id.Attribute("schemeID") == null ||
                        BarkodTurleri.Contains(((string)x.Id.Attribute("schemeID") ?? "").Trim(), StringComparer.OrdinalIgnoreCase)))
                    .Select(x => x.Id.Value.Trim())
                    .Where(x => x.Length > 0 && x.Length <= 100)
                    .Distinct(StringComparer.OrdinalIgnoreCase)
                    .ToArray();
                // When there is no ItemInstance, one blank entry is added, so every line has at
                // least one trace entry and HareketMiktari never divides by zero.
                var izler = (item?.Elements(Cac + "ItemInstance").Take(501) ?? Enumerable.Empty<XElement>())
                    .Select(IzOku).DefaultIfEmpty(new AlisUblIz { LotNo = "", SeriNo = "" }).ToArray();
                // Several entries are split one piece each. The unit must map to ADET, the
                // quantity must equal the entry count, and each serial must be non-empty and
                // unique.
                if (izler.Length > 1) {
                    if (KarsilastirmaBirimi(birim) != "ADET" || miktar != izler.Length ||
                        izler.Any(x => x.SeriNo.Length == 0) ||
                        izler.Select(x => x.SeriNo).Distinct(StringComparer.Ordinal).Count() != izler.Length)
                        throw Hata("Birden çok lot veya seri kaydının ürün miktarlarına dağılımı belirlenemedi.");
                    // Each piece gets a cent-rounded net and tax, which times the quantity must
                    // reproduce the line exactly. For example 3 pieces at 10.00 with 20% give
                    // 30.00 net, and 2.00 × 3 = 6.00 VAT. Discounts are refused here.
                    decimal parcaNet = decimal.Round(fiyatSaklanan, 2),
                        parcaKdv = decimal.Round(parcaNet * oran / 100m, 2);
                    if (indirim != 0 || parcaNet * miktar != matrah || parcaKdv * miktar != kdvKurus)
                        throw Hata("Seri numaraları ayrıldığında satırın iskonto, matrah veya KDV tutarı tam korunamıyor.");
                }
                return new AlisUblSatiri {
                    No = Metin(line, Cbc + "ID"), Ad = ad, Birim = birim, Barkodlar = barkodlar,
                    AliciKodu = Metin(Alan(item, Cac + "BuyersItemIdentification"), Cbc + "ID"),
                    SaticiKodu = Metin(Alan(item, Cac + "SellersItemIdentification"), Cbc + "ID"),
                    Izler = izler, Miktar = miktar, Fiyat = fiyatSaklanan, KaynakFiyat = fiyat, Indirim = indirim, Matrah = matrah, Kdv = kdv,
                    KdvTutari = kdvKurus,
                    KaynakTutarGerekli = izler.Length == 1 && (saklananMatrah != matrah || saklananKdv != kdvKurus)
                };
            } catch (InvalidDataException ex) {
                throw Hata($"Satır {index}. {ex.Message}");
            }
        }

        /// <summary>
        /// The source tax must be less than 0.01 away from the computed tax. Its cent value must
        /// equal either rounding mode, so a computed 0.125 accepts both 0.12 and 0.13.
        /// </summary>
        static bool KdvUyumlu(decimal kaynak, decimal kurus, decimal hesab) =>
            Math.Abs(kaynak - hesab) < .01m && (kurus == decimal.Round(hesab, 2) ||
            kurus == decimal.Round(hesab, 2, MidpointRounding.AwayFromZero));

        internal static string Aciklama(AlisUblBelgesi belge) => AciklamaOnEki + belge.Ettn.ToString("D") +
            (belge.KaynakTutarGerekli ? KaynakTutarIsareti : "");

        /// <summary>
        /// Serial and lot become "" when absent. The manufacture date is optional but follows the
        /// same format and year rule as the invoice date.
        /// </summary>
        static AlisUblIz IzOku(XElement instance) {
            var result = new AlisUblIz {
                SeriNo = Metin(instance, Cbc + "SerialID"),
                LotNo = Metin(Alan(instance, Cac + "LotIdentification"), Cbc + "LotNumberID")
            };
            var tarih = Metin(instance, Cbc + "ManufactureDate");
            if (tarih.Length == 0) return result;
            DateTime uretim;
            if (!DateTime.TryParseExact(tarih, "yyyy-MM-dd", CultureInfo.InvariantCulture,
                DateTimeStyles.None, out uretim) || uretim.Year < 1753) throw Hata("Üretim tarihi geçersiz.");
            result.UretimTarihi = uretim;
            return result;
        }

        /// <summary>
        /// Sums the TaxAmount of each TaxTotal. Subtotals are required when the amount is non-zero,
        /// and they must add up to it. Each subtotal must be VAT, either TaxTypeCode 0015 or no
        /// code with the name KDV. When net is given, an optional TaxableAmount must equal it.
        /// </summary>
        static decimal KdvOku(XElement owner, decimal? net) {
            decimal toplam = 0;
            foreach (var total in owner.Elements(Cac + "TaxTotal")) {
                decimal amount = Tutar(Alan(total, Cbc + "TaxAmount"));
                var subtotals = total.Elements(Cac + "TaxSubtotal").ToArray();
                if (subtotals.Length == 0 && amount != 0) throw Hata("KDV alt toplamı eksik.");
                if (subtotals.Sum(x => Tutar(Alan(x, Cbc + "TaxAmount"))) != amount) throw Hata("KDV toplamı alt satırlarla uyuşmuyor.");
                foreach (var subtotal in subtotals) {
                    var scheme = Alan(Alan(subtotal, Cac + "TaxCategory"), Cac + "TaxScheme");
                    var code = Metin(scheme, Cbc + "TaxTypeCode");
                    if (code != "0015" && !(code.Length == 0 && Metin(scheme, Cbc + "Name").Equals("KDV", StringComparison.OrdinalIgnoreCase)))
                        throw Hata("KDV dışındaki vergiler bu alış ekranına aktarılamıyor.");
                    if (net != null && Tutar(Alan(subtotal, Cbc + "TaxableAmount"), false, net.Value) != net.Value)
                        throw Hata("KDV matrahı satır tutarıyla uyuşmuyor.");
                }
                toplam += amount;
            }
            return toplam;
        }

        /// <summary>
        /// The legal registration name is tried first, then the party name, then the person's first
        /// and family names. The result can be empty.
        /// </summary>
        static string TarafAdi(XElement party) {
            var name = Metin(Alan(party, Cac + "PartyLegalEntity"), Cbc + "RegistrationName");
            if (name.Length != 0) return name;
            name = Metin(Alan(party, Cac + "PartyName"), Cbc + "Name");
            if (name.Length != 0) return name;
            var person = Alan(party, Cac + "Person");
            return (Metin(person, Cbc + "FirstName") + " " + Metin(person, Cbc + "FamilyName")).Trim();
        }

        /// <summary>
        /// Collects PartyIdentification IDs and PartyTaxScheme CompanyIDs whose schemeID is absent,
        /// empty, VKN or TCKN. Values that VergiNumarasi rejects are dropped, and duplicates are
        /// removed.
        /// </summary>
        static string[] VergiNumaralari(XElement party) {
            if (party == null) return Array.Empty<string>();
            return party.Elements(Cac + "PartyIdentification").Select(x => Alan(x, Cbc + "ID"))
                .Concat(party.Elements(Cac + "PartyTaxScheme").Select(x => Alan(x, Cbc + "CompanyID")))
                .Where(x => x != null && new[] { "", "VKN", "TCKN" }.Contains(
                    ((string)x.Attribute("schemeID") ?? "").Trim().ToUpperInvariant()))
                .Select(x => VergiNumarasi(x.Value)).Where(x => x != null).Distinct(StringComparer.Ordinal).ToArray();
        }

        /// <summary>
        /// Whitespace is removed and 10 or 11 ASCII digits are required, so "123 456 7890" gives
        /// "1234567890" and anything else gives null.
        /// </summary>
        internal static string VergiNumarasi(string value) {
            value = new string((value ?? "").Where(c => !char.IsWhiteSpace(c)).ToArray());
            return value.Length is 10 or 11 && value.All(c => c is >= '0' and <= '9') ? value : null;
        }

        /// <summary>
        /// Gives a 20-character code that is the same for the same ETTN: "U" plus 19 SHA-256 bytes,
        /// each mapped by its low 5 bits into a 32-letter alphabet without I, L, O or U.
        /// </summary>
        internal static string EttnKodu(Guid ettn) {
            const string alphabet = "0123456789ABCDEFGHJKMNPQRSTVWXYZ";
            using (var sha = SHA256.Create())
                return "U" + new string(sha.ComputeHash(ettn.ToByteArray()).Take(19)
                    .Select(x => alphabet[x & 31]).ToArray());
        }

        /// <summary>
        /// Returns one entry per line in line order. A stock is chosen only when the buyer code and
        /// barcodes together hit exactly one stock and BirimEslesmesi returns true. Otherwise the
        /// entry is null. Take(2) is enough to detect ambiguity.
        /// </summary>
        internal static Stok[] OtomatikEslesmeler(IEnumerable<AlisUblSatiri> lines, IEnumerable<Stok> stoklar) {
            var byCode = stoklar.Where(x => !string.IsNullOrWhiteSpace(x.StokKodu))
                .ToLookup(x => x.StokKodu.Trim(), StringComparer.OrdinalIgnoreCase);
            var byBarcode = stoklar.SelectMany(x => new[] { x.Barkod, x.Barkod2, x.Barkod3 }
                .Where(code => !string.IsNullOrWhiteSpace(code)).Select(code => new { Code = code.Trim(), Stock = x }))
                .ToLookup(x => x.Code, x => x.Stock, StringComparer.OrdinalIgnoreCase);
            return lines.Select(line => {
                var exact = byCode[line.AliciKodu].Concat(line.Barkodlar.SelectMany(code => byBarcode[code]))
                    .Distinct().Take(2).ToArray();
                if (exact.Length != 1 || BirimEslesmesi(line.Birim, exact[0].Birimi) != true) return null;
                return exact[0];
            }).ToArray();
        }

        /// <summary>
        /// A blank stock unit gives false, and equal raw units ignoring case give true. Otherwise
        /// an unknown XML unit gives null, and known units compare in canonical form, so "C62" and
        /// "Adet" both give ADET and match.
        /// </summary>
        internal static bool? BirimEslesmesi(string xmlUnit, string stockUnit) {
            string left = KarsilastirmaBirimi(xmlUnit), right = KarsilastirmaBirimi(stockUnit);
            if (string.IsNullOrWhiteSpace(stockUnit)) return false;
            if (string.Equals(xmlUnit, stockUnit.Trim(), StringComparison.OrdinalIgnoreCase)) return true;
            return left == null ? null : left == right;
        }

        /// <summary>
        /// Upper-cases the value and folds İ, Ç and Ü to ASCII before mapping synonyms to one
        /// canonical unit. Unknown units give null.
        /// </summary>
        static string KarsilastirmaBirimi(string value) {
            switch ((value ?? "").Trim().ToUpperInvariant().Replace("İ", "I").Replace("Ç", "C").Replace("Ü", "U")) {
                case "C62": case "NIU": case "H87": case "ADET": case "UNIT": case "AD": case "ADET(UNIT)": return "ADET";
                case "KUTU": case "BX": return "KUTU";
                case "PAKET": case "PK": return "PAKET";
                case "CIFT": case "PR": return "CIFT";
                case "SET": return "SET";
                case "KILOGRAM": case "KG": case "KGM": return "KG";
                case "GRAM": case "G": case "GRM": return "G";
                case "LITRE": case "L": case "LTR": return "L";
                case "METRE": case "M": case "MTR": return "M";
                case "METREKARE": case "M2": case "MTK": return "M2";
                default: return null;
            }
        }

        /// <summary>
        /// The read context shares the connection and joins the current transaction, if there is
        /// one, so it sees uncommitted rows under the same lock. A match means the same voucher
        /// code, or a purchase invoice with the same number for the same account or the same
        /// space-stripped tax number.
        /// </summary>
        internal static bool KayitVar(MedContext context, AlisUblBelgesi belge, int cariId) {
            var code = belge.FisKodu; var number = belge.BelgeNo; var tax = belge.VergiNo;
            using (var db = new MedReadContext(context.Database.Connection)) {
                var transaction = context.Database.CurrentTransaction;
                if (transaction != null) db.Database.UseTransaction(transaction.UnderlyingTransaction);
                return db.FislerAll.Any(f => f.FisKodu == code || f.FisTuru == "Alış Faturası" &&
                    f.BelgeNo == number && (f.CariId == cariId || f.VergiNo.Replace(" ", "") == tax));
            }
        }

        /// <summary>
        /// Rows are compared in order, line by line and entry by entry, against the split quantity,
        /// stored price, rate, line discount and trace data. A null serial or lot counts as "". A
        /// percentage discount must be zero.
        /// </summary>
        internal static bool SatirlarUyumlu(AlisUblBelgesi belge, IReadOnlyList<StokHareket> rows) {
            if (rows.Count != belge.Satirlar.Sum(x => x.Izler.Length)) return false;
            int index = 0;
            foreach (var line in belge.Satirlar) foreach (var iz in line.Izler) {
                var row = rows[index++];
                if (row.Miktar != line.HareketMiktari || row.BirimFiyati != line.Fiyat || row.Kdv != line.Kdv ||
                    row.IndirimOrani != 0 || row.IndirimTutar != line.Indirim || (row.SeriNo ?? "") != iz.SeriNo ||
                    (row.LotNo ?? "") != iz.LotNo || row.UretimTar != iz.UretimTarihi) return false;
            }
            return true;
        }

        /// <summary>
        /// The lock name hashes the supplier tax number and the upper-cased invoice number. The
        /// exclusive lock is owned by the transaction and waits up to 8000 ms. A negative result
        /// from sp_getapplock aborts. KayitVar runs under the lock, so two machines cannot both
        /// pass the duplicate check.
        /// </summary>
        internal static void MukerrerKaydiOnle(MedContext context, AlisUblBelgesi belge, int cariId) {
            string kilit;
            using (var sha = SHA256.Create()) kilit = "DalvoTix.PurchaseUBL." + Convert.ToBase64String(sha.ComputeHash(
                Encoding.UTF8.GetBytes(belge.VergiNo + ":" + belge.BelgeNo.ToUpperInvariant())));
            if (context.Database.SqlQuery<int>(@"DECLARE @r int;
EXEC @r=sys.sp_getapplock @Resource=@p0,@LockMode=N'Exclusive',@LockOwner=N'Transaction',@LockTimeout=8000;SELECT @r",
                kilit).Single() < 0) throw Hata("Bu fatura başka bir bilgisayarda işleniyor. Listeyi yenileyip tekrar kontrol ediniz.");
            if (KayitVar(context, belge, cariId)) throw Hata("Bu fatura canlı listede veya arşivde zaten kayıtlı.");
        }

        /// <summary>
        /// A null parent gives null, and a second matching child throws. Otherwise the first match
        /// or null is returned.
        /// </summary>
        static XElement Alan(XElement parent, XName name) {
            var values = parent?.Elements(name).Take(2).ToArray();
            if (values?.Length == 2) throw Hata("UBL belgesinde " + name.LocalName + " alanı birden fazla.");
            return values?.FirstOrDefault();
        }

        static string Metin(XElement parent, XName name) => ((string)Alan(parent, name) ?? "").Trim();

        /// <summary>
        /// An absent optional element returns yoksa, and an absent required one throws. Parsing is
        /// invariant, allowing only a sign and a decimal point. For money fields, a currencyID is
        /// optional but must be TRY when present.
        /// </summary>
        static decimal Tutar(XElement element, bool gerekli = true, decimal yoksa = 0m, bool para = true) {
            if (element == null && !gerekli) return yoksa;
            decimal value;
            if (element == null || !decimal.TryParse(element.Value.Trim(), NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint,
                CultureInfo.InvariantCulture, out value) || (para && element.Attribute("currencyID") is { } currency && currency.Value != "TRY"))
                throw Hata("XML içindeki sayısal alan veya para birimi geçersiz.");
            return value;
        }

        static InvalidDataException Hata(string message) => new InvalidDataException(message);
        static readonly XNamespace Invoice = "urn:oasis:names:specification:ubl:schema:xsd:Invoice-2";
        static readonly XName WordDocument = XName.Get("wordDocument", "http://schemas.microsoft.com/office/word/2003/wordml");
        static readonly XNamespace Cac = "urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2";
        static readonly XNamespace Cbc = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2";
        static readonly string[] BarkodTurleri = { "GTIN", "EAN", "EAN8", "EAN13", "UPC", "BARKOD", "BARCODE" };
    }
}
