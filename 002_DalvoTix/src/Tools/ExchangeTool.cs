/*
 * Downloads an XML list of currency rates, validates it into DovizKurlari items with its rate
 * date, and keeps the last good download as a local cache file. Yukle fetches the text, parses it
 * with Cozumle, and writes the raw text to CachePath only after parsing succeeds. On a fetch or
 * parse failure it parses the cached copy instead and sets Onbellek on the result. DovizKuruCek
 * passes only the rate list to callers.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using DalvoTix.Tablo;

namespace DalvoTix.Tools
{
    /// <summary>
    /// Onbellek is true only when the data came from the cache file.
    /// </summary>
    internal sealed class DovizSonucu { internal List<DovizKurlari> Kurlar; internal DateTime Tarih; internal bool Onbellek; }

    public class ExchangeTool
    {
        internal static DovizSonucu Cozumle(string xml)
        {
            XmlReaderSettings settings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null, MaxCharactersInDocument = 2000000 };
            XElement root;
            using (StringReader reader = new StringReader(xml))
            using (XmlReader xr = XmlReader.Create(reader, settings)) root = XElement.Load(xr);
            DateTime rateDate;
            // The root must be a Tarih_Date element whose Tarih attribute matches dd.MM.yyyy
            // exactly; anything else throws InvalidDataException.
            if (root.Name.LocalName != "Tarih_Date" || !DateTime.TryParseExact((string)root.Attribute("Tarih"), "dd.MM.yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out rateDate)) throw new InvalidDataException();

            List<DovizKurlari> rates = new List<DovizKurlari>();
            foreach (XElement row in root.Elements("Currency"))
            {
                string code = (string)row.Attribute("CurrencyCode");
                if (code == "XDR") continue;
                int unit;
                // Each row needs a three-character code, a positive integer Unit and a code not
                // seen earlier in the document, and one bad row rejects the whole document; XDR
                // rows are skipped before this check.
                if (string.IsNullOrWhiteSpace(code) || code.Length != 3 || !int.TryParse((string)row.Element("Unit"), out unit) || unit <= 0 || rates.Any(x => x.CurrencyCode == code)) throw new InvalidDataException();
                DovizKurlari item = new DovizKurlari { CurrencyCode = code, Isim = (string)row.Element("Isim"), Unit = unit, ForexBuying = Sayi(row, "ForexBuying"), ForexSelling = Sayi(row, "ForexSelling"), BanknoteBuying = Sayi(row, "BanknoteBuying"), BanknoteSelling = Sayi(row, "BanknoteSelling") };
                rates.Add(item);
            }
            if (rates.Count == 0) throw new InvalidDataException();
            return new DovizSonucu { Kurlar = rates, Tarih = rateDate };
        }

        private static decimal? Sayi(XElement row, string field)
        {
            string value = (string)row.Element(field);
            if (string.IsNullOrWhiteSpace(value)) return null;
            decimal sonuc;
            // A blank or missing field gives null, but any other text must be a plain non-negative
            // invariant decimal: "32.1545" parses, while "32,1545" and "-1" throw because only a
            // decimal point is allowed.
            if (!decimal.TryParse(value, NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out sonuc) || sonuc < 0) throw new InvalidDataException();
            return sonuc;
        }

        internal static string CachePath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "TalmeNo", "DalvoTix", "Kurlar.xml");
        internal static DovizSonucu Yukle()
        {
            try
            {
                string ham = YardimciServisTool.MetinOku("https://www.tcmb.gov.tr/kurlar/today.xml");
                DovizSonucu sonuc = Cozumle(ham);
                try
                {
                    // IO and permission failures while caching are swallowed, so a good download
                    // is still returned.
                    Directory.CreateDirectory(Path.GetDirectoryName(CachePath));
                    // The text goes to a uniquely named temp file and is then swapped in, so the
                    // cache is never half written; File.Replace needs an existing target, hence
                    // Move for the first write.
                    string path = CachePath + "." + Guid.NewGuid().ToString("N") + ".tmp";
                    try
                    {
                        File.WriteAllText(path, ham);
                        if (File.Exists(CachePath)) File.Replace(path, CachePath, null); else File.Move(path, CachePath);
                    }
                    finally { if (File.Exists(path)) File.Delete(path); }
                }
                catch (IOException) { }
                catch (UnauthorizedAccessException) { }
                return sonuc;
            }
            catch
            {
                // With no cache file the original error is rethrown; a cache that fails to parse
                // throws from here too.
                if (!File.Exists(CachePath)) throw;
                DovizSonucu sonuc = Cozumle(File.ReadAllText(CachePath));
                sonuc.Onbellek = true;
                return sonuc;
            }
        }

        public List<DovizKurlari> DovizKuruCek()
        {
            return Yukle().Kurlar;
        }
    }
}
