/*
 * Sends JSON requests to the ÜTS web service and converts each reply into a typed result,
 * separating clear failures from outcomes that cannot be confirmed. Post reads the token setting,
 * posts the body and hands the reply text to Oku. Transport errors, non-success status codes,
 * unreadable replies and unverifiable replies to notification calls become
 * UtsIslemBelirsizException, so callers can tell the user to check the record before resending.
 * BildirimMi decides which URLs count as notifications, and the two Dogrula helpers check input
 * before a request is built.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RestSharp;
using System;
using System.Globalization;
using System.Linq;

namespace DalvoTix.Tools
{
    /// <summary>
    /// ÜTS web servis erişimi.
    /// </summary>
    internal static class UtsServisTool
    {
        /// <summary>
        /// A missing token throws a plain InvalidOperationException before anything is sent, so it
        /// is never reported as an uncertain outcome.
        /// </summary>
        internal static T Post<T>(string url, object input)
        {
            var token = SettingsTool.AyarOku(SettingsTool.Ayarlar.MedulaAyarlar_UtsToken);
            if (string.IsNullOrWhiteSpace(token))
            {
                throw new InvalidOperationException("ÜTS erişim bilgisi eksik. Yönetici hesabıyla ayarları kontrol ediniz.");
            }

            // The timeout is in milliseconds, so this is 30 seconds.
            var client = new RestClient(url) { Timeout = 30000 };
            RestRequest request = new RestRequest(Method.POST);
            request.AddHeader("Accept", "application/json");
            request.AddHeader("Content-Type", "application/json; charset=utf-8");
            request.AddHeader("utsToken", token.Trim());
            request.AddJsonBody(input);
            IRestResponse response;
            try
            {
                response = client.Execute(request);
            }
            catch (Exception)
            {
                // Any exception while executing means the request may or may not have reached the
                // service, so it is reported as an uncertain outcome.
                throw new UtsIslemBelirsizException("ÜTS bağlantısı tamamlanamadı. Tekrar bildirim yapmadan önce işlem durumunu kontrol ediniz.");
            }

            if (response == null || !response.IsSuccessful)
            {
                throw new UtsIslemBelirsizException("ÜTS bağlantısı tamamlanamadı. Bildirim yaptıysanız yeniden göndermeden önce ÜTS kayıtlarından durumunu kontrol ediniz.");
            }

            return Oku<T>(response.Content, url);
        }

        /// <summary>
        /// Product queries are only checked for a urunDetayList array; every other URL goes through
        /// DisServisSonucTool.UtsOku and, for notifications, an extra identity check.
        /// </summary>
        internal static T Oku<T>(string json, string url)
        {
            if (string.IsNullOrWhiteSpace(json))
            {
                throw new UtsIslemBelirsizException("ÜTS boş yanıt verdi. Bildirim durumunu kontrol ediniz.");
            }

            try
            {
                if (url.EndsWith("/urunSorgula", StringComparison.Ordinal))
                {
                    JObject obj = JObject.Parse(json);
                    if (!(obj["urunDetayList"] is JArray))
                    {
                        throw new InvalidOperationException("ÜTS ürün sorgusu doğrulanamadı. Bağlantı ve erişim bilgilerini kontrol ediniz.");
                    }

                    return obj.ToObject<T>();
                }

                JObject result;
                try
                {
                    result = DisServisSonucTool.UtsOku<JObject>(json);
                }
                catch (InvalidOperationException)
                {
                    // When UtsOku rejects the reply, an MSJ entry with TIP HATA or ERROR or the
                    // invalid-token code counts as a clear refusal, and the original exception is
                    // rethrown; a notification reply without such a marker is treated as
                    // uncertain, and parse errors here fall to the JsonException handler.
                    JObject raw = JObject.Parse(json);
                    JArray messages = raw["MSJ"] as JArray;
                    bool unauthorized = messages != null && messages.OfType<JObject>().Any(m => (string)m["TIP"] == "HATA" ||
                        (string)m["TIP"] == "ERROR" || (string)m["KOD"] == "NOT_A_VALID_TOKEN_ERROR");
                    if (BildirimMi(url) && !unauthorized)
                    {
                        throw new UtsIslemBelirsizException("ÜTS bildirim sonucu doğrulanamadı. Tekrar göndermeden önce işlem durumunu kontrol ediniz.");
                    }
                    throw;
                }

                if (BildirimMi(url))
                {
                    try
                    {
                        DisServisSonucTool.UtsIslemDogrula(result);
                    }
                    catch (InvalidOperationException)
                    {
                        throw new UtsIslemBelirsizException("ÜTS bildirim kimliği doğrulanamadı. Tekrar göndermeden önce işlem durumunu kontrol ediniz.");
                    }
                }

                return result.ToObject<T>();
            }
            catch (JsonException)
            {
                throw new UtsIslemBelirsizException("ÜTS yanıtı okunamadı. Bildirimi tekrarlamadan önce işlem durumunu kontrol ediniz.");
            }
        }

        /// <summary>
        /// A URL ending in /ekle matches, as does one containing /iptal in any letter case; /ekle
        /// matches only at the very end.
        /// </summary>
        internal static bool BildirimMi(string url)
        {
            return url.EndsWith("/ekle", StringComparison.Ordinal) || url.IndexOf("/iptal", StringComparison.OrdinalIgnoreCase) >= 0 ||
                url.IndexOf("almakIstemiyorumOlarakIsaretle", StringComparison.Ordinal) >= 0;
        }

        internal static void TarihDogrula(string text)
        {
            DateTime date;
            // Requires a four-digit year, a two-digit month and a two-digit day joined by hyphens,
            // so a single-digit month fails.
            if (!DateTime.TryParseExact(text, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
            {
                throw new InvalidOperationException("İşlem tarihini yyyy-AA-gg biçiminde giriniz.");
            }
        }

        internal static void KimlikDogrula(string text)
        {
            // Surrounding spaces are trimmed first; null, whitespace-only input and any character
            // other than an ASCII digit fail the check.
            if (text == null || text.Trim().Length != 11 || !text.Trim().All(c => c >= '0' && c <= '9'))
            {
                throw new InvalidOperationException("T.C. kimlik numarası 11 rakam olmalıdır.");
            }
        }
    }
}
