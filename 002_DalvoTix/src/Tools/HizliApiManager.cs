/*
 * Wraps the invoicing SOAP client so that each authorized call first logs in for a fresh token
 * through GetToken. CreateAuthorizedScope then attaches that token as a Bearer header for the
 * client's channel, and the client is aborted in a finally block after use. GibKayitlariniSorgula
 * validates an identifier, runs the registry list query with the detailed XML query as a fallback,
 * and IlkPostaKutusu picks the first mailbox alias. SonrakiFaturaNo derives the next invoice
 * number from the last one the service reports. BelgeleriListele fetches document lists and
 * retries once when the token is rejected.
 */
#nullable disable
using DalvoTix.HizliService;
using System;
using System.Linq;
using System.Net;
using System.ServiceModel.Channels;
using System.Text.RegularExpressions;

namespace DalvoTix.Tools
{
    public static class HizliApiManager
    {
        /// <summary>
        /// Returned by GerekliApiKeyOku only when neither settings nor the environment supply a
        /// key.
        /// </summary>
        private const string LegacyApiKey = "YOUR_LEGACY_API_KEY";
        /// <summary>
        /// Sent with every UtilEncrypt request in EncryptAndSave.
        /// </summary>
        private const string SecretKey = "YOUR_SECRET_KEY";

        /// <summary>
        /// Settings win over the DALVOTIX_HIZLI_API_KEY environment variable; both are trimmed, and
        /// null comes back when neither is set. A blank result also switches BelgeleriListele to
        /// the automatic listing path.
        /// </summary>
        internal static string ApiKeyOku()
        {
            string anahtar = SettingsTool.AyarOku(
                SettingsTool.Ayarlar.EFaturaAyarlar_HizliApiKey);
            if (!string.IsNullOrWhiteSpace(anahtar)) return anahtar.Trim();

            return Environment.GetEnvironmentVariable("DALVOTIX_HIZLI_API_KEY")?.Trim();
        }

        /// <summary>
        /// Unlike ApiKeyOku, a null or whitespace result is replaced by LegacyApiKey, so Login
        /// always receives some key.
        /// </summary>
        internal static string GerekliApiKeyOku()
        {
            string anahtar = ApiKeyOku();
            return string.IsNullOrWhiteSpace(anahtar) ? LegacyApiKey : anahtar;
        }

        /// <summary>
        /// Null means the identifier has no registration (an empty record array); an exception
        /// means the lookup failed or the first record has no alias.
        /// </summary>
        internal static string EFaturaAliciAdresi(string vergiNo)
        {
            return IlkPostaKutusu(GibKayitlariniSorgula(vergiNo));
        }

        internal static GibUser[] GibKayitlariniSorgula(string vergiNo)
        {
            // Null is normalized to an empty string before the format check and before it is sent
            // to the service.
            vergiNo = (vergiNo ?? string.Empty).Trim();
            // Malformed identifiers are rejected locally, before any login or network call.
            if (!EFaturaEkranTool.KimlikGecerli(vergiNo))
                throw new HizliOnizlemeTool.Hata("GIB-BICIM",
                    "Mükellef sorgusu için 10 haneli VKN veya 11 haneli T.C. kimlik numarası giriniz.");

            HizliServiceClient client = new HizliServiceClient();
            try
            {
                // Set before the scope is created so the 30-second limit also covers the login,
                // which GetToken leaves unchanged at 30 seconds or less.
                client.InnerChannel.OperationTimeout = TimeSpan.FromSeconds(30);
                // Both delegates run inside this one scope, so the fallback query reuses the same
                // token instead of logging in again.
                using (CreateAuthorizedScope(client))
                    return AliciKayitlariniCoz(vergiNo,
                        delegate { return client.GetGibUserList(1, "PK", vergiNo); },
                        delegate { return client.GetGibUserListUserXml("PK", vergiNo); });
            }
            finally
            {
                client.Abort();
            }
        }

        /// <summary>
        /// The queries arrive as delegates, so the fallback rule runs without a live client. Only
        /// exceptions carrying one of the two codes in the filter trigger the detailed query. If
        /// that query yields null, the original exception is rethrown with its stack intact;
        /// anything it throws itself propagates.
        /// </summary>
        internal static GibUser[] AliciKayitlariniCoz(
            string vergiNo,
            Func<GibUserList> sorgu,
            Func<GibUserListUserXml> ayrintiliSorgu)
        {
            try
            {
                return GibKayitlariniOku(sorgu());
            }
            catch (HizliOnizlemeTool.Hata ex)
            when (ex.Kod == "GIB-ALICI-YOK" || ex.Kod == "GIB-ALICI-DOGRULANAMADI")
            {
                GibUser[] ayrintili = GibXmlKayitlariniOku(ayrintiliSorgu(), vergiNo);
                if (ayrintili != null) return ayrintili;
                throw;
            }
        }

        /// <summary>
        /// A successful reply returns its list. A failed reply with no records and a recognised
        /// no-record message returns an empty array, and everything else throws. Example: a failed
        /// reply with no lists and the message "Mükellef kaydı bulunamadı." returns an empty array,
        /// which IlkPostaKutusu turns into null.
        /// </summary>
        internal static GibUser[] GibKayitlariniOku(GibUserList result)
        {
            if (result == null)
                throw new HizliOnizlemeTool.Hata("GIB-YANIT", "Hızlı Bilişim, alıcının e-Fatura mükellef sorgusuna yanıt vermedi.");

            if (!result.IsSucceeded)
            {
                if ((result.gibUserLists == null || result.gibUserLists.Length == 0)
                    && KayitYokYaniti(result.Message))
                    return Array.Empty<GibUser>();

                throw HizliOnizlemeTool.ServisReddi(result.Message, "GIB-RET",
                    "Hızlı Bilişim mükellef sorgusunu reddetti");
            }

            // A successful reply without a list counts as an error, not as "no registration".
            if (result.gibUserLists == null)
                throw new HizliOnizlemeTool.Hata("GIB-LISTE", "Hızlı Bilişim, mükellef sorgusu yanıtında alıcı listesi döndürmedi.");

            return result.gibUserLists;
        }

        /// <summary>
        /// Returns null for anything it cannot turn into records, so the caller rethrows the first
        /// query's error. It returns an empty array only for a failed reply with no user and a
        /// no-record message.
        /// </summary>
        private static GibUser[] GibXmlKayitlariniOku(GibUserListUserXml result, string vergiNo)
        {
            if (result == null) return null;

            UserXml alici = result.gibUser;

            if (!result.IsSucceeded)
                return alici == null && KayitYokYaniti(result.Message) ? Array.Empty<GibUser>() : null;

            // The returned identifier must equal the queried one exactly after trimming, so a
            // reply about another taxpayer is ignored.
            if (alici == null || !string.Equals(alici.Identifier?.Trim(),
                vergiNo, StringComparison.Ordinal) || alici.DocumentList == null)
                return null;

            // Invoice documents are flattened to their non-deleted aliases and then to those
            // aliases' names. Only trimmed names longer than the 9-character "urn:mail:" prefix
            // are kept, and each becomes one GibUser with the queried identifier and the user's
            // title and type. Example: " urn:mail:a " becomes "urn:mail:a", while a bare
            // "urn:mail:" is dropped.
            GibUser[] kayitlar = alici.DocumentList
                .Where(belge => string.Equals(belge?.DocumentType?.Trim(),
                    "Invoice", StringComparison.OrdinalIgnoreCase))
                .SelectMany(belge => belge.AliasList ?? Array.Empty<Alias>())
                .Where(etiket => etiket != null && !etiket.DeletionTime.HasValue)
                .SelectMany(etiket => etiket.Name ?? Array.Empty<string>())
                .Select(adres => adres?.Trim())
                .Where(adres => adres != null && adres.Length > 9 &&
                    adres.StartsWith("urn:mail:", StringComparison.OrdinalIgnoreCase))
                .Select(adres => new GibUser
                {
                    Identifier = vergiNo,
                    Alias = adres,
                    Title = alici.Title,
                    Type = alici.Type
                })
                .ToArray();

            // An empty result maps to null so the caller rethrows instead of reporting "no
            // registration".
            return kayitlar.Length == 0 ? null : kayitlar;
        }

        private static bool KayitYokYaniti(string mesaj)
        {
            return mesaj != null && mesaj.Length <= 160 &&
                Regex.IsMatch(
                    mesaj.Trim().ToLower(
                        System.Globalization.CultureInfo.GetCultureInfo("tr-TR")),
                    @"\A(?:(?:alıcı (?:(?:vkn|tckn) için |için )?)|(?:(?:vkn|tckn) için ))?(?:(?:e-fatura )?mükellef kaydı bulunamadı|e-fatura (?:kaydı|kullanıcısı) bulunamadı|e-fatura mükellefi değil(?:dir)?)\.?\z");
        }

        /// <summary>
        /// An empty array yields null. Only the first record is used, so a blank alias there throws
        /// even when later records have one.
        /// </summary>
        internal static string IlkPostaKutusu(GibUser[] kayitlar)
        {
            if (kayitlar.Length == 0) return null;

            string alias = kayitlar[0]?.Alias;
            if (string.IsNullOrWhiteSpace(alias))
                throw new HizliOnizlemeTool.Hata("ALICI",
                    "Alıcı e-Fatura mükellefi ancak servis kullanılabilir posta kutusu adresi döndürmedi.");

            return alias;
        }

        /// <summary>
        /// appType 1 reads the e-invoice prefix setting and any other value reads the e-archive
        /// prefix. The prefix must be 7 characters because the service's 16-character number is the
        /// prefix plus 9 digits.
        /// </summary>
        internal static string SonrakiFaturaNo(int appType)
        {
            string onEk = SettingsTool.AyarOku(appType == 1
                ? SettingsTool.Ayarlar.EFaturaAyarlar_FaturaNo
                : SettingsTool.Ayarlar.EFaturaAyarlar_EArsivNo);
            if (string.IsNullOrWhiteSpace(onEk) || onEk.Length != 7)
                throw new HizliOnizlemeTool.Hata("NUMARA-ONEK",
                    (appType == 1 ? "E-Fatura" : "E-Arşiv") +
                    " numara öneki boş veya 7 karakter uzunluğunda değil. Hızlı Bilişim ayarlarını kontrol edin.");

            HizliServiceClient client = new HizliServiceClient();
            try
            {
                using (CreateAuthorizedScope(client))
                {
                    InvoiceIdAndDateModel sonuc = client.GetLastInvoiceIdAndDate(appType, onEk);
                    if (sonuc == null)
                        throw new HizliOnizlemeTool.Hata("NUMARA-YANIT",
                            "Hızlı Bilişim son fatura numarası sorgusuna yanıt vermedi.");
                    if (!sonuc.IsSucceeded)
                        throw HizliOnizlemeTool.ServisReddi(sonuc.Message, "NUMARA-RET",
                            "Hızlı Bilişim son fatura numarası sorgusunu reddetti");

                    int siradakiSiraNo;
                    // Accepts only a 16-character id that starts with the prefix and whose last 9
                    // characters parse as plain digits, since NumberStyles.None forbids signs and
                    // spaces. 999999999 is refused because its successor needs 10 digits.
                    if (string.IsNullOrEmpty(sonuc.InvoiceId) || sonuc.InvoiceId.Length != 16 ||
                        !sonuc.InvoiceId.StartsWith(onEk, StringComparison.Ordinal) ||
                        !int.TryParse(sonuc.InvoiceId.Substring(7), System.Globalization.NumberStyles.None,
                            System.Globalization.CultureInfo.InvariantCulture, out siradakiSiraNo) ||
                        siradakiSiraNo >= 999999999)
                        throw new HizliOnizlemeTool.Hata("NUMARA-SERI",
                            "Hızlı Bilişim’in döndürdüğü son fatura numarası ayarlardaki seriyle eşleşmiyor veya geçerli bir sıra numarası içermiyor.");

                    // Example: prefix ABC0001 and last id ABC0001000000041 give sequence 41 and
                    // the result ABC0001000000042.
                    return onEk + (siradakiSiraNo + 1).ToString("D9",
                        System.Globalization.CultureInfo.InvariantCulture);
                }
            }
            finally
            {
                client.Abort();
            }
        }

        /// <summary>Formdan gelen kullanıcı adı ve parolayı Hızlı'nın UtilEncrypt metoduyla şifreler
        /// ve doğrudan ayarlara yazar.</summary>
        public static void EncryptAndSave(string username, string password)
        {
            // Only the username and password returned by the service are written, and Save
            // persists them; nothing is written when the call fails.
            using (HizliServiceClient client = new HizliServiceClient())
            {
                LoginOut result = client.UtilEncrypt(new LoginUtil
                {
                    username = username,
                    password = password,
                    secretKey = SecretKey
                });
                if (result == null || !result.IsSucceeded)
                    throw new Exception("UtilEncrypt başarısız: " + (result != null ? result.Message : ""));

                SettingsTool.AyarDegistir(SettingsTool.Ayarlar.EFaturaAyarlar_KullaniciAdi, result.username);
                SettingsTool.AyarDegistir(SettingsTool.Ayarlar.EFaturaAyarlar_Sifre, result.password);
                SettingsTool.Save();
            }
        }

        /// <summary>
        /// Her çağrıda taze bir Token döndürür. Token önbellekleme YOK.
        /// </summary>
        public static string GetToken()
        {
            HizliServiceClient client = new HizliServiceClient();
            try
            {
                return GetToken(client);
            }
            finally
            {
                client.Abort();
            }
        }

        /// <summary>
        /// Credentials are read from settings on every call, and blank values throw before any
        /// network traffic. The first succeeded output with a valid token wins. Otherwise the first
        /// non-null output decides the error: no reply, success without a usable token, or a
        /// service rejection. Timeouts and communication or web errors are passed to Siniflandir
        /// under the OTURUM code.
        /// </summary>
        private static string GetToken(HizliServiceClient client)
        {
            string username = SettingsTool.AyarOku(SettingsTool.Ayarlar.EFaturaAyarlar_KullaniciAdi);
            string password = SettingsTool.AyarOku(SettingsTool.Ayarlar.EFaturaAyarlar_Sifre);
            if (string.IsNullOrWhiteSpace(username) || string.IsNullOrWhiteSpace(password))
                throw new HizliOnizlemeTool.Hata("OTURUM-AYAR",
                    "Hızlı Bilişim e-Fatura ayarlarındaki kullanıcı adı veya parola boş.");

            string apiKey = GerekliApiKeyOku();
            System.ServiceModel.IClientChannel kanal = client.InnerChannel;
            TimeSpan sure = kanal.OperationTimeout;
            try
            {
                // Caps only this login at 30 seconds so a slow login cannot hold the caller's
                // longer limit.
                if (sure > TimeSpan.FromSeconds(30))
                    kanal.OperationTimeout = TimeSpan.FromSeconds(30);

                LoginOutput[] result = client.Login(new LoginInput
                {
                    username = username,
                    password = password,
                    apiKey = apiKey
                });
                LoginOutput login = result?.FirstOrDefault(x => x != null
                    && x.IsSucceeded && GecerliToken(x.Token));
                if (login == null)
                {
                    var sonuc = result?.FirstOrDefault(x => x != null);
                    if (sonuc == null)
                        throw new HizliOnizlemeTool.Hata("OTURUM-YANIT",
                            "Hızlı Bilişim giriş isteğine yanıt vermedi.");
                    if (sonuc.IsSucceeded)
                        throw new HizliOnizlemeTool.Hata("OTURUM-TOKEN",
                            "Hızlı Bilişim giriş yanıtında geçerli bir oturum anahtarı döndürmedi.");
                    throw HizliOnizlemeTool.ServisReddi(sonuc.Message, "OTURUM-RET",
                        "Hızlı Bilişim oturum açmayı reddetti");
                }
                return login.Token;
            }
            catch (Exception ex)
            when (ex is TimeoutException || ex is System.ServiceModel.CommunicationException
            || ex is WebException)
            {
                throw HizliOnizlemeTool.Siniflandir("OTURUM", "Hızlı Bilişim oturumu", ex);
            }
            finally
            {
                // The caller's longer timeout is put back for its following calls only while the
                // channel has not faulted.
                if (sure > TimeSpan.FromSeconds(30)
                && kanal.State != System.ServiceModel.CommunicationState.Faulted)
                    kanal.OperationTimeout = sure;
            }
        }

        /// <summary>
        /// Accepts 1 to 8192 characters, all printable ASCII from '!' to '~', so spaces, control
        /// characters and non-ASCII never reach the Authorization header.
        /// </summary>
        internal static bool GecerliToken(string token)
        {
            return !string.IsNullOrEmpty(token) && token.Length <= 8192
                && token.All(c => c >= '!' && c <= '~');
        }

        /// <summary>
        /// Looks for "Geçersiz Token" anywhere in the message using Turkish case-insensitive
        /// comparison, and for "Invalid Token" ordinally ignoring case.
        /// </summary>
        private static bool TokenReddedildi(string mesaj)
        {
            return !string.IsNullOrEmpty(mesaj) &&
                   (System.Globalization.CultureInfo.GetCultureInfo("tr-TR").CompareInfo.IndexOf(mesaj,
                        "Geçersiz Token", System.Globalization.CompareOptions.IgnoreCase) >= 0 ||
                    mesaj.IndexOf("Invalid Token", StringComparison.OrdinalIgnoreCase) >= 0);
        }

        /// <summary>
        /// A blank configured API key selects HizliOtomatikListe instead of the authorized SOAP
        /// call. Each invocation of the delegate builds a new client and logs in again, which gives
        /// BelgeListesiniGetir's retry a fresh token.
        /// </summary>
        internal static DocumentList BelgeleriListele(int appType, string dateType, DateTime baslangic,
            DateTime bitis, bool taslak)
        {
            bool otomatik = string.IsNullOrWhiteSpace(ApiKeyOku());
            return BelgeListesiniGetir(delegate
            {
                if (otomatik) return HizliOtomatikListe.Getir(
                    appType, dateType, baslangic, bitis, taslak);
                HizliServiceClient client = new HizliServiceClient();
                try
                {
                    using (CreateAuthorizedScope(client))
                        return client.GetDocumentList(appType, dateType, baslangic,
                            bitis, false, false, taslak, "ALL", null);
                }
                finally { client.Abort(); }
            }, otomatik);
        }

        /// <summary>
        /// The request runs a second time only when the first reply failed with a token-rejection
        /// message. A null reply or a repeated rejection throws, with wording chosen by otomatik.
        /// Any other failed reply is returned to the caller unchecked.
        /// </summary>
        internal static DocumentList BelgeListesiniGetir(
            Func<DocumentList> iste, bool otomatik)
        {
            DocumentList sonuc = iste();
            if (sonuc != null && !sonuc.IsSucceeded && TokenReddedildi(sonuc.Message))
                sonuc = iste();
            if (sonuc == null)
                throw new InvalidOperationException("Hızlı Teknoloji fatura listesi yanıtı alınamadı.");
            if (!sonuc.IsSucceeded && TokenReddedildi(sonuc.Message))
                throw new InvalidOperationException(otomatik
                    ? "Hızlı Teknoloji otomatik listeleme oturumunu reddetti. TalmeNo desteğine bildirin."
                    : "Hızlı Teknoloji yeni oturumu da reddetti. Bağlantınızın dış IP adresini ve varsa VPN veya proxy ayarlarını kontrol edin.");
            return sonuc;
        }

        public static System.ServiceModel.OperationContextScope CreateAuthorizedScope(HizliServiceClient client)
        {
            return CreateAuthorizedScope(client, GetToken);
        }

        /// <summary>
        /// The login delegate runs before the scope opens, so the Login request carries no Bearer
        /// header and a login failure leaves no scope to dispose. The header applies to calls on
        /// this channel until the returned scope is disposed, which is why callers make their calls
        /// inside a using block.
        /// </summary>
        internal static System.ServiceModel.OperationContextScope CreateAuthorizedScope(
            HizliServiceClient client, Func<HizliServiceClient, string> login)
        {
            string token = login(client);
            System.ServiceModel.OperationContextScope scope
                = new System.ServiceModel.OperationContextScope(client.InnerChannel);
            var request = new HttpRequestMessageProperty();
            request.Headers.Add("Authorization", "Bearer " + token);
            System.ServiceModel.OperationContext.Current
                .OutgoingMessageProperties[HttpRequestMessageProperty.Name] = request;
            return scope;
        }
    }
}
