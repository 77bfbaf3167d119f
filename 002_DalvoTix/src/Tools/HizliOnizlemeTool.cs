/*
 * Builds an invoice preview through the Hızlı Bilişim service and shows it in a window, running
 * each stage (recipient mailbox lookup, invoice model preparation, service call, display) through
 * Asama so that any exception other than Hata becomes a Hata carrying that stage's code. Goster
 * prepares the model, resolves the recipient mailbox unless appType is 3, builds a preview-only
 * request and hands it to IcerigiGetir. IcerigiGetir opens an authorized scope on a new client and
 * checks the reply in YanitiOku. ServisReddi sorts service rejection texts by keyword into a
 * reason and, in some recipient cases, a replacement code. Mesaj and FaturaAkisUyarisi turn any
 * exception into a user text ending in a "HIZ-" support code.
 */
using System;
using System.Threading;
using System.Linq;
using System.ServiceModel;
using System.Windows.Forms;
using DalvoTix.HizliService;

namespace DalvoTix.Tools
{
    internal static class HizliOnizlemeTool
    {
        /// <summary>
        /// Runs the recipient lookup under stage code "GIB", so a WCF or network failure comes back
        /// as a Hata whose code starts with "GIB".
        /// </summary>
        internal static string MukellefAdresi(string kimlik)
        {
            return Asama("GIB", "Alıcının e-Fatura mükellef sorgusu", () => HizliApiManager.EFaturaAliciAdresi(kimlik));
        }

        /// <summary>
        /// Catches only the two codes meaning the recipient could not be confirmed, returning null
        /// and raising the flag so a caller can still preview with a warning; every other exception
        /// propagates. ServisReddi assigns those codes only when it is called with kod "GIB-RET".
        /// </summary>
        internal static string OnizlemeMukellefAdresi(Func<string> sorgu, out bool turDogrulanamadi)
        {
            // Reset first so the flag is false whenever the lookup succeeds or fails with any
            // other error.
            turDogrulanamadi = false;
            try
            {
                return sorgu();
            }
            catch (Hata h) when (h.Kod == "GIB-ALICI-YOK" || h.Kod == "GIB-ALICI-DOGRULANAMADI")
            {
                turDogrulanamadi = true;
                return null;
            }
        }

        /// <summary>
        /// Fetches the next invoice number under stage code "NUMARA", with the same error
        /// classification as every other stage.
        /// </summary>
        internal static string Numara(int appType)
        {
            return Asama("NUMARA", "Fatura numarası kontrolü", () => HizliApiManager.SonrakiFaturaNo(appType));
        }

        /// <summary>
        /// A non-null aliciAdresi is used as given and skips the lookup; turDogrulanamadi only
        /// reaches the preview form and does not change the request.
        /// </summary>
        internal static void Goster(IWin32Window owner, int appType, Func<InvoiceModel> modelHazirla, string gondericiAdresi, string aliciAdresi = null, bool turDogrulanamadi = false)
        {
            var model = Asama("BELGE", "Fatura verilerinin hazırlanması", modelHazirla);
            var aliciKimlik = model?.customer?.IdentificationID;
            // Checked for every appType because the identifier is always sent as
            // DestinationIdentifier, even when no mailbox is needed.
            if (string.IsNullOrWhiteSpace(aliciKimlik)) throw new Hata("ALICI-KIMLIK", "Faturanın alıcı VKN / T.C. kimlik numarası boş.");
            // For appType 3 no mailbox is looked up and DestinationUrn is sent as an empty string;
            // any other value requires a non-blank mailbox.
            if (appType != 3)
            {
                // Only null triggers a lookup; an empty or blank address passed in is kept and
                // then fails the check below with code "ALICI".
                aliciAdresi = aliciAdresi ?? MukellefAdresi(aliciKimlik);
                if (string.IsNullOrWhiteSpace(aliciAdresi)) throw new Hata("ALICI", "Alıcı için e-Fatura posta kutusu (PK) bulunamadı.");
            }
            // These flag values describe a pure preview; IcerigiGetir rejects any input whose
            // flags differ, so they must change together with that guard.
            var input = new InputInvoiceModel
            {
                AppType = appType,
                SourceUrn = gondericiAdresi,
                DestinationIdentifier = aliciKimlik,
                DestinationUrn = appType == 3 ? string.Empty : aliciAdresi,
                InvoiceModel = model,
                IsPreview = true,
                IsDraft = false,
                IsDraftSend = false,
                UpdateDocument = false
            };
            // The client factory is passed rather than a client, so a failure while constructing
            // the client is also classified under "YANIT".
            var html = Asama("YANIT", "Hızlı Bilişim önizleme isteği", () => IcerigiGetir(input, () => new HizliServiceClient()));
            // Asama needs a return value, so the dialog result is returned and discarded; the form
            // is disposed once the dialog closes.
            Asama("GORUNTULEME", "Windows önizleme penceresi", () =>
            {
                using (var frm = new E_Fatura.FrmEFatGoruntule(html, turDogrulanamadi))
                    return frm.ShowDialog(owner);
            });
        }

        /// <summary>
        /// The 30-second operation timeout is set before the session scope opens. The finally block
        /// aborts the client on every path, success included. Only CreateAuthorizedScope is staged
        /// here as "OTURUM"; a failure inside SendInvoiceModel is classified by the caller's stage
        /// ("YANIT" when reached from Goster).
        /// </summary>
        internal static string IcerigiGetir(InputInvoiceModel input, Func<HizliServiceClient> istemci)
        {
            var client = istemci();
            try
            {
                client.InnerChannel.OperationTimeout = TimeSpan.FromSeconds(30);
                // The scope is disposed right after the send returns, before the finally block
                // aborts the client.
                using (Asama("OTURUM", "Hızlı Bilişim oturumu", () => HizliApiManager.CreateAuthorizedScope(client)))
                    return IcerigiGetir(input, client.SendInvoiceModel);
            }
            finally
            {
                client.Abort();
            }
        }

        /// <summary>
        /// Takes the send operation as a delegate, so the guard and reply checks work with any
        /// sender. The guard lets only preview requests through, and the input is wrapped in a
        /// one-element array.
        /// </summary>
        internal static string IcerigiGetir(InputInvoiceModel input, Func<InputInvoiceModel[], OutputInvoiceModel[]> istek)
        {
            if (input == null || !input.IsPreview || input.IsDraft || input.IsDraftSend || input.UpdateDocument)
                throw new Hata("ISTEK", "Önizleme isteği güvenli biçimde hazırlanamadı.");
            return YanitiOku(istek(new[] { input })).HtmlContent;
        }

        /// <summary>
        /// Checks run in a fixed order: missing or empty first, then count, then success flag, then
        /// HTML. A lone null element counts as empty, but [null, x] fails the first test and is
        /// reported as "COKLU-YANIT".
        /// </summary>
        internal static OutputInvoiceModel YanitiOku(OutputInvoiceModel[] sonuc)
        {
            if (sonuc == null || sonuc.Length == 0 || (sonuc.Length == 1 && sonuc[0] == null))
                throw new Hata("BOS-YANIT", "Hızlı Bilişim önizleme isteğine sonuç döndürmedi.");
            if (sonuc.Length != 1)
                throw new Hata("COKLU-YANIT", "Hızlı Bilişim tek fatura için birden fazla önizleme sonucu döndürdü.");
            // Passed with code "RET", not "GIB-RET", so the recipient-specific branches of
            // ServisReddi never apply and the code stays "RET".
            if (!sonuc[0].IsSucceeded)
                throw ServisReddi(sonuc[0].Message, "RET", "Hızlı Bilişim önizlemeyi reddetti");
            if (string.IsNullOrWhiteSpace(sonuc[0].HtmlContent))
                throw new Hata("HTML-YOK", "Hızlı Bilişim başarılı yanıt verdi ancak görüntülenecek fatura içeriğini döndürmedi.");
            return sonuc[0];
        }

        /// <summary>
        /// The conditional chain is read top to bottom and the first matching keyword group wins. A
        /// message containing both "token expired" and "vkn" therefore gets the session reason. The
        /// code changes only through AliciSorguReddi, and only when kod is "GIB-RET" and the
        /// message does not mention the sender. The result is islem, ". " and the chosen reason.
        /// </summary>
        internal static Hata ServisReddi(string mesaj, string kod, string islem)
        {
            // Computed once before the chain. It is false for any code other than "GIB-RET", so
            // the sender/recipient split only affects that code.
            var gonderici = kod == "GIB-RET" && Icerir(mesaj, "gönderici", "gonderici", "sender", "source identifier", "sourceurn");
            // Example: kod "GIB-RET" with message "Alıcı VKN geçersiz" misses every earlier group,
            // hits the VKN group with gonderici false, and leaves with kod
            // "GIB-ALICI-DOGRULANAMADI". The last two branches separate a blank message from an
            // unrecognized one.
            var neden =
                Icerir(mesaj, "geçersiz token", "invalid token", "token süresi", "token expired", "ip adresi") ? "servis oturumu geçersiz veya bağlantının IP adresiyle eşleşmiyor." :
                Icerir(mesaj, "apikey", "api key", "api anahtar") ? "servis API anahtarını kabul etmedi veya anahtar eksik." :
                Icerir(mesaj, "kullanıcı adı", "username", "parola", "password", "şifre") ? "servis e-Fatura kullanıcı bilgilerini kabul etmedi." :
                Icerir(mesaj, "yetki", "unauthorized", "forbidden") ? "hesabın bu işleme ait web servis yetkisini kontrol edin." :
                Icerir(mesaj, "xslt", "tasarım", "şablon", "template") ? "fatura tasarımı veya şablonu servis tarafından kabul edilmedi." :
                kod == "GIB-RET" && !gonderici && Icerir(mesaj, "posta kutusu bulunamadı", "pk bulunamadı") ? AliciSorguReddi(ref kod, "GIB-ALICI-YOK", "servis kullanılabilir e-Fatura posta kutusu bulamadı. Alıcının posta kutusu ve mükellef kaydını Hızlı Bilişim portalından kontrol edin.") :
                kod == "GIB-RET" && !gonderici && Icerir(mesaj, "mükellef kaydı bulunamadı", "e-fatura mükellefi değildir", "e-fatura mükellefi değil", "e-fatura kullanıcısı bulunamadı", "kayıtlı kullanıcı bulunamadı") ? AliciSorguReddi(ref kod, "GIB-ALICI-YOK", "servis alıcının e-Fatura kaydını kesinleştiremedi. Alıcının mükellef kaydını Hızlı Bilişim portalından doğrulayın.") :
                Icerir(mesaj, "vkn", "tckn", "vergi kimlik", "vergi no", "kimlik no", "t.c. kimlik") ? (kod == "GIB-RET" ? (gonderici ? "servis, gönderici kimliğini kabul etmedi. Hızlı Bilişim e-Fatura ayarındaki firma VKN / T.C. kimlik numarasını kontrol edin." : AliciSorguReddi(ref kod, "GIB-ALICI-DOGRULANAMADI", "alıcı numarası biçim kontrolünden geçti. Servis, mükellef veya posta kutusu kaydını doğrulamadı. Alıcının kaydını Hızlı Bilişim portalından kontrol edin.")) : "belgedeki vergi veya T.C. kimlik numarasını kontrol edin.") :
                Icerir(mesaj, "posta kutusu", "alias", "urn", "birim adresi") ? "gönderici birim adresini ve alıcı posta kutusu adresini kontrol edin." :
                Icerir(mesaj, "fatura serisi", "seri no", "önek", "prefix", "invoice id", "fatura numara") ? "fatura serisini ve numara ayarlarını kontrol edin." :
                Icerir(mesaj, "senaryo", "profileid", "profile id", "tıbbi cihaz", "tibbicihaz") ? "e-belge senaryosunu ve ürün bilgilerini kontrol edin." :
                Icerir(mesaj, "kdv", "iskonto", "matrah", "tutar") ? "servis fatura tutarı, matrah, KDV veya iskonto doğrulamasını reddetti." :
                Icerir(mesaj, "kontör", "kredi", "credit") ? "Hızlı Bilişim kontör veya kredi durumunu kontrol edin." :
                string.IsNullOrWhiteSpace(mesaj) ? "servis ret gerekçesini bildirmedi." : "servis yanıtındaki ret gerekçesi tanınamadı.";
            return new Hata(kod, islem + ". " + neden);
        }

        /// <summary>
        /// Returns the reason while replacing the code through ref, so a single branch of the
        /// conditional expression can set both.
        /// </summary>
        static string AliciSorguReddi(ref string kod, string yeniKod, string neden)
        {
            kod = yeniKod;
            return neden;
        }

        static bool Icerir(string mesaj, params string[] kelimeler)
        {
            if (string.IsNullOrWhiteSpace(mesaj)) return false;
            if (mesaj.Length > 2048) mesaj = mesaj.Substring(0, 2048);
            var karsilastirma = System.Globalization.CultureInfo.GetCultureInfo("tr-TR").CompareInfo;
            return kelimeler.Any(kelime => karsilastirma.IndexOf(mesaj, kelime, System.Globalization.CompareOptions.IgnoreCase) >= 0 || mesaj.IndexOf(kelime, StringComparison.OrdinalIgnoreCase) >= 0);
        }

        /// <summary>
        /// A Hata passes through unchanged, so in nested stages the innermost code wins. A session
        /// failure inside the "YANIT" stage keeps its "OTURUM" code.
        /// </summary>
        static T Asama<T>(string kod, string ad, Func<T> islem)
        {
            try { return islem(); }
            catch (Exception hata) when (!(hata is Hata)) { throw Siniflandir(kod, ad, hata); }
        }

        /// <summary>
        /// Walks the exception and its InnerException chain. The first link that matches one of
        /// five checks (HTTP 401/403, timeout, TLS, SOAP fault, unreachable host) decides, and the
        /// checks are tried in that order within each link. Example: a WebException with Status
        /// Timeout wrapped in a CommunicationException during "YANIT" yields "YANIT-ZAMAN".
        /// </summary>
        internal static Hata Siniflandir(string kod, string ad, Exception hata)
        {
            if (hata is Hata mevcut) return mevcut;
            for (Exception cur = hata; cur != null; cur = cur.InnerException)
            {
                if (cur is System.Net.WebException web && web.Response is System.Net.HttpWebResponse response && (response.StatusCode == System.Net.HttpStatusCode.Unauthorized || response.StatusCode == System.Net.HttpStatusCode.Forbidden))
                    return new Hata(kod + "-HTTP-YETKI", ad + " sırasında Hızlı Bilişim erişim yetkisini reddetti.");
                if (cur is TimeoutException || (cur is System.Net.WebException t && t.Status == System.Net.WebExceptionStatus.Timeout))
                    return new Hata(kod + "-ZAMAN", ad + " zaman aşımına uğradı.");
                if (cur is System.ServiceModel.Security.SecurityNegotiationException || (cur is System.Net.WebException tls && (tls.Status == System.Net.WebExceptionStatus.TrustFailure || tls.Status == System.Net.WebExceptionStatus.SecureChannelFailure)))
                    return new Hata(kod + "-TLS", ad + " sırasında güvenli bağlantı kurulamadı. Windows tarihi ve sertifika güvenini kontrol edin.");
                // The fault reason goes to ServisReddi with kod plus "-SOAP", so the
                // recipient-specific branches never apply here.
                if (cur is FaultException f)
                    return ServisReddi(f.Reason?.ToString(), kod + "-SOAP", ad + " sırasında servis hata döndürdü");
                if (cur is EndpointNotFoundException || (cur is System.Net.WebException dns && (dns.Status == System.Net.WebExceptionStatus.ConnectFailure || dns.Status == System.Net.WebExceptionStatus.NameResolutionFailure || dns.Status == System.Net.WebExceptionStatus.ProxyNameResolutionFailure)))
                    return new Hata(kod + "-AG", ad + " sırasında Hızlı Bilişim sunucusuna ulaşılamadı.");
            }
            // These two checks, unlike the loop, look only at the outermost exception.
            if (hata is System.ServiceModel.Security.MessageSecurityException) return new Hata(kod + "-GUVENLIK", ad + " sırasında servis oturumu veya mesaj güvenliği doğrulanamadı.");
            if (hata is CommunicationException || hata is System.Net.WebException) return new Hata(kod + "-ILETISIM", ad + " sırasında servis iletişimi tamamlanamadı.");
            // Only for the "BELGE" stage, and only on an exact message match. The message is shown
            // with its trailing "not sent" or "stopped" sentence removed, keeping the bare stage
            // code.
            if (kod == "BELGE" && hata is InvalidOperationException && new[] { "E-belge için tüm satırlar görünür olmalıdır. Filtreyi temizleyiniz.", "E-belge fiyat/miktar/KDV/iskonto bilgisi geçersiz.", "E-belgede matrah/KDV kuruş hesabı tam korunamıyor. Belge gönderilmedi.", "E-belge satır toplamı, mevcut fatura/ekran toplamıyla eşleşmiyor. Gönderim durduruldu.", "Hızlı e-belge türü/para birimi/satır/ek tutar sözleşmesi doğrulanamadı.", "Hızlı satır miktarı/vergi türü eşleşmiyor.", "Hızlı modelinde fiyat baz miktarı yok; net fiyat 6 ondalıkla tam temsil edilemiyor.", "Hızlı satır mutabakatı başarısız.", "Satır düzenlemesini tamamlayınız." }.Contains(hata.Message))
                return new Hata(kod, hata.Message.Replace(" Belge gönderilmedi.", "").Replace(" Gönderim durduruldu.", ""));
            if (kod == "BELGE" && (hata is FormatException || hata is NullReferenceException || hata is OverflowException))
                return new Hata(kod + "-SATIR", "Fatura satırlarında eksik veya geçersiz alan var. Ürün bilgisi, miktar ve birim fiyatı kontrol edin.");
            // Fallback for anything unrecognized: the bare stage code with a generic message.
            return new Hata(kod, ad + " tamamlanamadı. Destek kodunu TalmeNo’e iletin.");
        }

        /// <summary>
        /// Unclassified exceptions get code "ONIZLEME", shown as "HIZ-ONIZLEME". A Hata keeps its
        /// own code, for example "HIZ-ALICI".
        /// </summary>
        internal static string Mesaj(Exception hata)
        {
            var sunum = Siniflandir("ONIZLEME", "Hızlı Bilişim önizlemesi", hata);
            return "Hızlı Bilişim önizlemesi açılamadı.\n\n" + sunum.Message + "\n\nDestek kodu: HIZ-" + sunum.Kod;
        }

        /// <summary>
        /// Without a send, the preview message is used. After a send has started, the exception is
        /// not classified at all. Otherwise it is classified under "GONDERIM-HAZIRLIK".
        /// </summary>
        internal static string FaturaAkisUyarisi(Exception hata, bool gonder, bool gonderimBasladi)
        {
            if (!gonder) return Mesaj(hata);
            // Once sending has begun, the outcome is unknown, so a fixed warning against resending
            // replaces any error detail.
            if (gonderimBasladi) return "Fatura gönderimi doğrulanamadı. Yeniden göndermeden önce Hızlı Bilişim portalında belge durumunu kontrol ediniz.";
            var sunum = Siniflandir("GONDERIM-HAZIRLIK", "Hızlı Bilişim gönderim hazırlığı", hata);
            return "Fatura gönderimi başlamadı.\n\n" + sunum.Message + "\n\nDestek kodu: HIZ-" + sunum.Kod;
        }

        /// <summary>
        /// Derives from InvalidOperationException; Asama's filter and Siniflandir's first check let
        /// it pass unchanged, carrying Kod into the "HIZ-" support code.
        /// </summary>
        internal sealed class Hata : InvalidOperationException
        {
            internal string Kod { get; }

            internal Hata(string kod, string mesaj) : base(mesaj)
            {
                Kod = kod;
            }
        }
    }
}
