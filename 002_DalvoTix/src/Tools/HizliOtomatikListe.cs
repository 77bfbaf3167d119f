/*
 * Fetches incoming-invoice lists, a single incoming invoice's XML and the remaining credit balance
 * by posting JSON to a fixed HTTPS endpoint. Every request goes through OkuAsync, which validates
 * credentials, adds device proof fields for device-code licenses, maps HTTP and transport failures
 * to messages with "HZ-" support codes, and deserializes a Reply. The list reply holds a base64
 * SOAP envelope that ReadDocumentList unwraps into a DocumentList. The synchronous wrappers read
 * credentials from settings and the license from YillikLisansTool, then block on the async
 * versions using one shared HttpClient. GelenFatura and GelenFaturaSayfa hold list entries, and
 * Dogrula matches a fetched document against the chosen entry.
 */
using System;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Runtime.Serialization;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml;
using DalvoTix.HizliService;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace DalvoTix.Tools
{
    /// <summary>
    /// An IOException subtype carrying a message and an optional inner cause.
    /// </summary>
    internal sealed class GelenFaturaIcerikHatasi : IOException
    {
        internal GelenFaturaIcerikHatasi(string mesaj, Exception neden = null) : base(mesaj, neden) { }
    }

    internal sealed class GelenFatura
    {
        /// <summary>
        /// An unparsable ETTN leaves Guid.Empty, and a null number becomes "" after trimming;
        /// GelenFaturaSayfa drops entries in either state.
        /// </summary>
        internal GelenFatura(string ettn, string numara, string tedarikci, DateTime? tarih)
        {
            Guid.TryParse(ettn, out var kimlik);
            Ettn = kimlik; Numara = numara?.Trim() ?? ""; Tedarikci = tedarikci; Tarih = tarih;
        }
        internal Guid Ettn { get; }
        public string Numara { get; }
        public string Tedarikci { get; }
        public DateTime? Tarih { get; }
        /// <summary>
        /// Compares the ETTN and an exact, case-sensitive number. Because Numara was trimmed on
        /// construction, belge.BelgeNo must equal the trimmed value or InvalidDataException is
        /// thrown.
        /// </summary>
        internal void Dogrula(AlisUblBelgesi belge)
        {
            if (belge.Ettn != Ettn || !string.Equals(belge.BelgeNo, Numara, StringComparison.Ordinal)) throw new InvalidDataException("Entegratörden gelen belge, listede seçtiğiniz faturayla uyuşmuyor. (FATURA-KIMLIK)");
        }
    }

    internal sealed class GelenFaturaSayfa
    {
        internal GelenFaturaSayfa(System.Collections.Generic.IEnumerable<GelenFatura> faturalar, int? sonraki = null, string not = null)
        {
            // Keeps only entries with a parsed ETTN and a non-empty number, copied into an array.
            Faturalar = System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Where(faturalar, x => x.Ettn != Guid.Empty && x.Numara.Length > 0));
            Sonraki = sonraki;
            Not = not;
        }
        internal GelenFatura[] Faturalar { get; }
        internal int? Sonraki { get; }
        internal string Not { get; }
    }

    internal static class HizliOtomatikListe
    {
        const string Address = "https://lisans.example/api/ultimate/hizli-documents-v1.php";
        const string Soap = "http://schemas.xmlsoap.org/soap/envelope/", Contract = "http://tempuri.org/";
        /// <summary>
        /// Limits on decoded bytes: 8 MiB for a list and 16 MiB for an invoice. Their base64
        /// lengths, (n+2)/3*4, are 11,184,812 and 22,369,624 characters.
        /// </summary>
        const int MaxList = 8 * 1024 * 1024, MaxInvoice = 16 * 1024 * 1024;
        /// <summary>
        /// Shared by every synchronous wrapper; built once in the static constructor.
        /// </summary>
        static readonly HttpClient Client;

        /// <summary>
        /// The synchronous wrappers block with GetAwaiter().GetResult(). Every await below uses
        /// ConfigureAwait(false), so continuations do not need the blocked calling thread.
        /// </summary>
        internal static DocumentList Getir(int appType, string dateType, DateTime start, DateTime end, bool draft)
        {
            var username = SettingsTool.AyarOku(SettingsTool.Ayarlar.EFaturaAyarlar_KullaniciAdi);
            var password = SettingsTool.AyarOku(SettingsTool.Ayarlar.EFaturaAyarlar_Sifre);
            // Also outputs database and proof, which OkuAsync adds to the body only when the
            // license is a device code.
            var license = YillikLisansTool.HizliLisansKimliginiOku(out var database, out var proof);
            return GetirAsync(Client, license, username, password, appType, dateType, start, end, draft, database, proof).GetAwaiter().GetResult();
        }

        /// <summary>
        /// The range covers whole days: start becomes midnight of its date and end becomes the last
        /// tick of its day (23:59:59.9999999). Both are written without a UTC offset.
        /// </summary>
        internal static async Task<DocumentList> GetirAsync(HttpClient client, string license, string username, string password, int appType, string dateType, DateTime start, DateTime end, bool draft, string database = null, string proof = null)
        {
            var reply = await OkuAsync(client, license, username, password, new
            {
                license,
                username,
                password,
                filter = new
                {
                    appType,
                    dateType,
                    draft,
                    start = XmlConvert.ToString(start.Date, XmlDateTimeSerializationMode.Unspecified),
                    end = XmlConvert.ToString(end.Date.AddTicks(TimeSpan.TicksPerDay - 1), XmlDateTimeSerializationMode.Unspecified)
                }
            }, "fatura listesine", "L", database, proof).ConfigureAwait(false);
            try
            {
                // The encoded length is checked before decoding, so an oversized reply is rejected
                // without allocating the decoded buffer.
                if (string.IsNullOrEmpty(reply.DocumentList) || reply.DocumentList.Length > (MaxList + 2) / 3 * 4) throw ConnectionError("fatura listesine", "L-RESPONSE");
                // ConnectionError produces an InvalidOperationException, which the catch below
                // does not match, so "L-RESPONSE" and "L-SIZE" keep their own codes.
                return ReadDocumentList(Convert.FromBase64String(reply.DocumentList));
            }
            catch (Exception hata) when (hata is FormatException || hata is SerializationException || hata is XmlException)
            {
                // FormatException comes from bad base64, and SerializationException or
                // XmlException from an unexpected envelope; all three are reported as "L-XML".
                throw ConnectionError("fatura listesine", "L-XML");
            }
        }

        internal static decimal KontorGetir()
        {
            var license = YillikLisansTool.HizliLisansKimliginiOku(out var database, out var proof);
            return KontorGetirAsync(Client, license, SettingsTool.AyarOku(SettingsTool.Ayarlar.EFaturaAyarlar_KullaniciAdi), SettingsTool.AyarOku(SettingsTool.Ayarlar.EFaturaAyarlar_Sifre), database, proof).GetAwaiter().GetResult();
        }

        internal static byte[] GelenBelgeGetir(Guid ettn)
        {
            var license = YillikLisansTool.HizliLisansKimliginiOku(out var database, out var proof);
            return GelenBelgeGetirAsync(Client, license, SettingsTool.AyarOku(SettingsTool.Ayarlar.EFaturaAyarlar_KullaniciAdi), SettingsTool.AyarOku(SettingsTool.Ayarlar.EFaturaAyarlar_Sifre), ettn, database, proof).GetAwaiter().GetResult();
        }

        /// <summary>
        /// The ETTN is sent in hyphenated "D" form. Checks run in order: encoded length
        /// ("F-RESPONSE"), then decoded size of 0 or over MaxInvoice ("F-SIZE"), then invalid
        /// base64 ("F-XML"). The bytes are returned without being parsed.
        /// </summary>
        internal static async Task<byte[]> GelenBelgeGetirAsync(HttpClient client, string license, string username, string password, Guid ettn, string database = null, string proof = null)
        {
            if (ettn == Guid.Empty) throw new ArgumentException("Fatura ETTN bilgisi geçersiz.", nameof(ettn));
            var reply = await OkuAsync(client, license, username, password, new { license, username, password, documentKind = "incomingInvoiceXml", ettn = ettn.ToString("D") }, "fatura içeriğine", "F", database, proof).ConfigureAwait(false);
            if (string.IsNullOrEmpty(reply.InvoiceXml) || reply.InvoiceXml.Length > (MaxInvoice + 2) / 3 * 4) throw ConnectionError("fatura içeriğine", "F-RESPONSE");
            try { var payload = Convert.FromBase64String(reply.InvoiceXml); if (payload.Length == 0 || payload.Length > MaxInvoice) throw ConnectionError("fatura içeriğine", "F-SIZE"); return payload; }
            catch (FormatException) { throw ConnectionError("fatura içeriğine", "F-XML"); }
        }

        internal static async Task<decimal> KontorGetirAsync(HttpClient client, string license, string username, string password, string database = null, string proof = null)
        {
            var reply = await OkuAsync(client, license, username, password, new { license, username, password, documentKind = "creditBalance" }, "kontör bilgisine", "K", database, proof).ConfigureAwait(false);
            // Parsed with invariant culture, allowing only a leading sign and a dot. "-12.5"
            // parses, but "1,250.00" or an exponent fails with "K-RESPONSE".
            if (!decimal.TryParse(reply.RemainCredit, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out var credit)) throw ConnectionError("kontör bilgisine", "K-RESPONSE");
            return credit;
        }

        /// <summary>
        /// License and credentials are checked before any request is built. Status 401, 403 and 429
        /// get their own messages, and any other failure becomes kod plus "-HTTP" and the number,
        /// for example 500 on a list call gives "HZ-L-HTTP500". These InvalidOperationExceptions
        /// are not caught by the handlers below. HttpClient's 26-second timeout surfaces as an
        /// OperationCanceledException and becomes "-TIMEOUT".
        /// </summary>
        static async Task<Reply> OkuAsync(HttpClient client, string license, string username, string password, object body, string konu, string kod, string database, string proof)
        {
            if (string.IsNullOrWhiteSpace(license)) throw new InvalidOperationException("Otomatik Hızlı Teknoloji bağlantısı için Medikal Otomasyon lisansı tanımlı olmalı.");
            if (string.IsNullOrWhiteSpace(username) || string.IsNullOrWhiteSpace(password)) throw new InvalidOperationException("Hızlı Teknoloji e-Fatura kullanıcı bilgilerini tamamlayın.");
            using (var request = new HttpRequestMessage(HttpMethod.Post, Address))
            {
                // The anonymous body is turned into a JObject so the device fields can be added
                // before serializing.
                var payload = JObject.FromObject(body);
                if (YillikLisansTool.CihazKoduMu(license))
                {
                    payload["database"] = database;
                    payload["deviceProof"] = proof;
                }
                request.Content = new StringContent(payload.ToString(Newtonsoft.Json.Formatting.None), Encoding.UTF8, "application/json");
                try
                {
                    using (var response = await client.SendAsync(request).ConfigureAwait(false))
                    {
                        if (response.StatusCode == HttpStatusCode.Unauthorized) throw new InvalidOperationException("Hızlı Teknoloji oturum açmayı reddetti. E-Fatura hesabı ve servis yetkisini kontrol edin.");
                        if (response.StatusCode == HttpStatusCode.Forbidden) throw new InvalidOperationException("Bu Medikal Otomasyon lisansı için otomatik sorgulama yetkisi bulunamadı.");
                        if ((int)response.StatusCode == 429) throw new InvalidOperationException("Hızlı Teknoloji sorgulama isteği yoğun. Biraz sonra tekrar deneyin.");
                        if (!response.IsSuccessStatusCode) throw ConnectionError(konu, kod + "-HTTP" + (int)response.StatusCode);
                        // An empty or "null" body deserializes to null and is reported as
                        // "-RESPONSE", as is malformed JSON through the JsonException handler.
                        return JsonConvert.DeserializeObject<Reply>(await response.Content.ReadAsStringAsync().ConfigureAwait(false)) ?? throw ConnectionError(konu, kod + "-RESPONSE");
                    }
                }
                catch (HttpRequestException) { throw ConnectionError(konu, kod + "-NETWORK"); }
                catch (OperationCanceledException) { throw ConnectionError(konu, kod + "-TIMEOUT"); }
                catch (JsonException) { throw ConnectionError(konu, kod + "-RESPONSE"); }
            }
        }

        /// <summary>
        /// The XmlReader prohibits DTDs, has no resolver and caps document characters at MaxList.
        /// Each ReadStartElement requires the exact name and namespace: Envelope, an optional
        /// Header that is skipped, Body, then GetDocumentListResponse. A mismatch throws
        /// XmlException, which GetirAsync reports as "L-XML".
        /// </summary>
        static DocumentList ReadDocumentList(byte[] payload)
        {
            if (payload.Length == 0 || payload.Length > MaxList) throw ConnectionError("fatura listesine", "L-SIZE");
            using (var stream = new MemoryStream(payload, false))
            using (var reader = XmlReader.Create(stream, new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null, MaxCharactersInDocument = MaxList }))
            {
                reader.ReadStartElement("Envelope", Soap);
                if (reader.IsStartElement("Header", Soap)) reader.Skip();
                reader.ReadStartElement("Body", Soap);
                reader.ReadStartElement("GetDocumentListResponse", Contract);
                var dictionary = new XmlDictionary();
                // The root element name and namespace are set explicitly because the result
                // element, GetDocumentListResult, differs from the type's own contract name;
                // object graphs are capped at 250,000 items.
                var serializer = new DataContractSerializer(typeof(DocumentList), new DataContractSerializerSettings { RootName = dictionary.Add("GetDocumentListResult"), RootNamespace = dictionary.Add(Contract), MaxItemsInObjectGraph = 250000 });
                var result = (DocumentList)serializer.ReadObject(reader);
                // Closes the response, Body and Envelope elements in reverse order of opening.
                reader.ReadEndElement(); reader.ReadEndElement(); reader.ReadEndElement();
                return result ?? throw ConnectionError("fatura listesine", "L-XML");
            }
        }

        /// <summary>
        /// Returns the exception rather than throwing it, so callers can write "throw
        /// ConnectionError(...)" or use it after "??".
        /// </summary>
        static InvalidOperationException ConnectionError(string konu, string kod) => new InvalidOperationException("Hızlı Teknoloji " + konu + " ulaşılamadı. Destek kodu HZ-" + kod + ".");

        static HizliOtomatikListe()
        {
            // Redirects, cookies and default credentials are turned off. The response buffer is
            // the base64 length of the largest invoice plus 128 bytes.
            Client = new HttpClient(new HttpClientHandler { AllowAutoRedirect = false, UseCookies = false, UseDefaultCredentials = false }) { Timeout = TimeSpan.FromSeconds(26), MaxResponseContentBufferSize = (MaxInvoice + 2) / 3 * 4 + 128 };
        }

        /// <summary>
        /// Each call reads only its own field, and fields absent from the JSON stay null.
        /// </summary>
        sealed class Reply
        {
            [JsonProperty("documentList")] public string DocumentList { get; set; }
            [JsonProperty("remainCredit")] public string RemainCredit { get; set; }
            [JsonProperty("invoiceXml")] public string InvoiceXml { get; set; }
        }
    }
}
