using Newtonsoft.Json.Linq;
using System;
using System.Linq;
using DalvoTix.HizliService;

namespace DalvoTix.Tools
{
    /// <summary>
    /// Checks the replies of the outside services before the callers read them.
    /// </summary>
    internal static class DisServisSonucTool
    {
        /// <summary>
        /// A Hızlı send counts as done only when every result is present and succeeded; otherwise
        /// the service message is thrown, so the caller shows its "not verified" warning. No reply
        /// is moved to an approved state here: every caller passes onayluDurumaDusur false.
        /// </summary>
        internal static void HizliDogrula(OutputInvoiceModel[] sonuc, bool onayluDurumaDusur)
        {
            if (sonuc == null || sonuc.Length == 0 || sonuc.Any(x => x == null))
                throw new InvalidOperationException("Hızlı Bilişim gönderime sonuç döndürmedi.");
            var red = sonuc.FirstOrDefault(x => !x.IsSucceeded);
            if (red != null)
                throw new InvalidOperationException(string.IsNullOrWhiteSpace(red.Message)
                    ? "Hızlı Bilişim belgeyi kabul etmedi." : red.Message);
        }

        /// <summary>
        /// Reads an ÜTS reply. A reply whose MSJ list carries an error (TIP HATA/ERROR or an invalid
        /// token) or whose MSJ is not a list raises InvalidOperationException with the service text.
        /// </summary>
        internal static T UtsOku<T>(string json)
        {
            JObject sonuc = JObject.Parse(json);
            JToken msj = sonuc["MSJ"];
            if (msj != null && msj.Type != JTokenType.Null && !(msj is JArray))
            {
                throw new InvalidOperationException("ÜTS yanıtı beklenen biçimde değil.");
            }

            var hatalar = (msj as JArray ?? new JArray()).OfType<JObject>()
                .Where(m => (string)m["TIP"] == "HATA" || (string)m["TIP"] == "ERROR" || (string)m["KOD"] == "NOT_A_VALID_TOKEN_ERROR")
                .Select(m => (string)m["MET"] ?? (string)m["KOD"]).ToList();
            if (hatalar.Count > 0)
            {
                throw new InvalidOperationException("ÜTS işlemi reddetti: " + string.Join(Environment.NewLine, hatalar));
            }

            return sonuc.ToObject<T>();
        }

        /// <summary>
        /// A notification counts as done only when SNC carries its id: the id itself, or an object
        /// with a BID.
        /// </summary>
        internal static void UtsIslemDogrula(JObject sonuc)
        {
            JToken snc = sonuc?["SNC"];
            string kimlik = snc is JObject nesne ? (string)nesne["BID"] : snc != null && snc.Type == JTokenType.String ? (string)snc : null;
            if (string.IsNullOrWhiteSpace(kimlik))
            {
                throw new InvalidOperationException("ÜTS bildirim kimliği dönmedi.");
            }
        }
    }
}
