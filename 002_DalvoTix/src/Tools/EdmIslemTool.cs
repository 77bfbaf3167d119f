/*
 * Every EDM service call goes through one path. Calistir reads credentials and a company name from
 * settings and opens a client with a 30-second operation timeout. It logs in with a header from
 * Baslik, stores the returned session id in that same header, refreshes the header's transaction
 * id and date, and then passes client and header to the caller's operation. Any failure aborts the
 * client and becomes an EdmIslemHatasi, whose text HataMesaji builds from the failing stage and
 * the exception chain. The second namespace block holds the XML-serialized types for the
 * GetInvoiceBasic listing call, which EdmFaturaListeleme sends over its own channel.
 */
using System;
using System.Configuration;
using System.Globalization;
using System.Net;
using System.Reflection;
using System.Security.Authentication;
using System.ServiceModel;
using System.ServiceModel.Security;
using DalvoTix.EdmService;

namespace DalvoTix.Tools
{
    /// <summary>
    /// Merkezî EDM servis bağlantısı, oturum başlığı ve hata çevirisi.
    /// </summary>
    internal static class EdmIslemTool
    {
        /// <summary>
        /// Carries text that is already meant for the user, so HataMesaji returns it as is instead
        /// of classifying it.
        /// </summary>
        internal sealed class EdmIslemHatasi : InvalidOperationException
        {
            internal EdmIslemHatasi(string message) : base(message) { }
        }

        /// <summary>
        /// Throws when the result is missing or its RETURN_CODE is anything but 0; the code is
        /// written with invariant-culture digits, so the message reads the same under any locale.
        /// </summary>
        internal static void Dogrula(REQUEST_RETURNType result)
        {
            if (result == null || result.RETURN_CODE != 0)
            {
                throw new EdmIslemHatasi(result == null
                    ? "EDM işlem sonucu alınamadı."
                    : "EDM işlem sonucunu onaylamadı (sonuç kodu: " + result.RETURN_CODE.ToString(CultureInfo.InvariantCulture) + ").");
            }
        }

        /// <summary>
        /// SESSION_ID is "0" because no session exists before Login, and OturumKimligi rejects that
        /// same value as a returned id. CHANNEL_NAME is the trimmed company name, or a fixed
        /// fallback when it is blank. ACTION_DATESpecified must be true, or XmlSerializer leaves
        /// ACTION_DATE out of the request.
        /// </summary>
        internal static REQUEST_HEADERType Baslik(string firma, string islem)
        {
            Version version = typeof(EdmIslemTool).Assembly.GetName().Version;
            return new REQUEST_HEADERType
            {
                SESSION_ID = "0",
                CLIENT_TXN_ID = Guid.NewGuid().ToString(),
                APPLICATION_NAME = "Medikal Otomasyon Ultimate " + version + " / TalmeNo",
                CHANNEL_NAME = string.IsNullOrWhiteSpace(firma) ? "PROD company" : firma.Trim(),
                HOSTNAME = Environment.MachineName,
                ACTION_DATE = DateTime.Now,
                ACTION_DATESpecified = true,
                REASON = islem,
                COMPRESSED = "N"
            };
        }

        /// <summary>
        /// The company name falls back from the EDM title setting to the facility name and then to
        /// the general company name, each tried only when the previous one is blank. With
        /// firmaZorunlu, an empty result stops the call before any network work; otherwise Baslik
        /// substitutes its fallback.
        /// </summary>
        internal static T Calistir<T>(
            Func<EFaturaEDMPortClient, REQUEST_HEADERType, T> operation,
            string islem = "EDM e-Fatura ve e-Arşiv işlemleri",
            bool firmaZorunlu = false)
        {
            string username = SettingsTool.AyarOku(SettingsTool.Ayarlar.EdmAyarlar_KullaniciAdi);
            string password = SettingsTool.AyarOku(SettingsTool.Ayarlar.EdmAyarlar_Sifre);
            string firma = SettingsTool.AyarOku(SettingsTool.Ayarlar.EdmAyarlar_Unvan);
            if (string.IsNullOrWhiteSpace(firma)) firma = SettingsTool.AyarOku(SettingsTool.Ayarlar.EdmAyarlar_TesisAdi);
            if (string.IsNullOrWhiteSpace(firma)) firma = SettingsTool.AyarOku(SettingsTool.Ayarlar.GenelAyarlar_FirmaAdi);
            if (firmaZorunlu && string.IsNullOrWhiteSpace(firma))
            {
                throw new EdmIslemHatasi("EDM isteği için EDM Ayarları bölümünde firma unvanını tamamlayınız.");
            }
            return Calistir(username, password, firma, islem, operation);
        }

        /// <summary>
        /// The header object built for Login is mutated and reused, so the operation receives a
        /// header that already carries the session id.
        /// </summary>
        internal static T Calistir<T>(
            string username,
            string password,
            string firma,
            string islem,
            Func<EFaturaEDMPortClient, REQUEST_HEADERType, T> operation)
        {
            // This check runs outside the try and before any client exists, so missing credentials
            // open no connection and this exception reaches the caller unwrapped.
            if (string.IsNullOrWhiteSpace(username) ||
                string.IsNullOrWhiteSpace(password))
            {
                throw new EdmIslemHatasi("EDM bağlantı ayarlarını yönetici hesabıyla tamamlayınız.");
            }
            EFaturaEDMPortClient client = null;
            // asama advances before each step so that HataMesaji can name where the call failed,
            // for example "Oturum açma" when Login throws. Its "Bağlantı" value also lets
            // HataMesaji treat an InvalidOperationException during client construction as a
            // configuration problem.
            string asama = "Bağlantı";
            try
            {
                client = new EFaturaEDMPortClient();
                client.InnerChannel.OperationTimeout = TimeSpan.FromSeconds(30);
                REQUEST_HEADERType header = Baslik(firma, islem);

                asama = "Oturum açma";
                LoginResponse login = client.Login(new LoginRequest
                {
                    REQUEST_HEADER = header,
                    USER_NAME = username,
                    PASSWORD = password
                });
                header.SESSION_ID = OturumKimligi(login);
                // Gives the operation its own CLIENT_TXN_ID and timestamp, separate from the ones
                // sent with Login.
                IslemBasliginiYenile(header, islem);

                asama = "Servis işlemi";
                T result = operation(client, header);
                // If Close fails after a successful operation, the client is only aborted and the
                // result is still returned.
                try { client.Close(); }
                catch (CommunicationException) { client.Abort(); }
                catch (TimeoutException) { client.Abort(); }
                return result;
            }
            catch (Exception ex)
            {
                if (client != null) client.Abort();
                // EdmGonderimBelirsizHatasi keeps its own type so callers can still tell it apart.
                // Everything else becomes a new EdmIslemHatasi, including one thrown by
                // OturumKimligi, which keeps its text.
                if (ex is EdmGonderimBelirsizHatasi) throw;
                throw new EdmIslemHatasi(HataMesaji(ex, asama));
            }
        }

        /// <summary>Her yoklama için özgün ve oturumla tutarlı başlık kullanır.</summary>
        internal static void IslemBasliginiYenile(
            REQUEST_HEADERType header,
            string islem,
            Guid? istekId = null)
        {
            // A caller may pass istekId to send a chosen transaction id; otherwise each call draws
            // a new Guid.
            header.CLIENT_TXN_ID = (istekId ?? Guid.NewGuid()).ToString();
            header.ACTION_DATE = DateTime.Now;
            header.ACTION_DATESpecified = true;
            header.REASON = islem;
        }

        internal static string OturumKimligi(LoginResponse login)
        {
            // REQUEST_RETURN is checked only when it is present, so a response without it is
            // judged by SESSION_ID alone.
            if (login?.REQUEST_RETURN != null) Dogrula(login.REQUEST_RETURN);
            string sessionId = login?.SESSION_ID;
            // "0" counts as missing because it is the placeholder that Baslik sets before login.
            if (string.IsNullOrWhiteSpace(sessionId) || sessionId == "0")
            {
                throw new EdmIslemHatasi("EDM oturum kimliği alınamadı. EDM hesap bilgilerini ve entegrasyon yetkisini kontrol ediniz.");
            }
            return sessionId;
        }

        /// <summary>
        /// Tries the classifications in a fixed order: this class's own exceptions pass through;
        /// then a numeric service fault code; then TLS or timeout anywhere in the inner chain; then
        /// configuration, generic fault and communication; and finally a catch-all. Each text is
        /// "stage • tag", followed by CRLF and a hint.
        /// </summary>
        internal static string HataMesaji(Exception error, string asama = "Servis işlemi")
        {
            if (error is EdmIslemHatasi || error is EdmGonderimBelirsizHatasi) return error.Message;
            int? code = ServisHataKodu(error);
            if (code.HasValue)
            {
                string comment;
                // Several codes share one hint through fall-through cases. Codes that are not
                // listed get the default hint but still show their number.
                switch (code.Value)
                {
                    case 10001:
                    case 10002: comment = "EDM servis tarafında erişim hatası bildirdi."; break;
                    case 10005: comment = "Bilgisayarın tarih, saat ve saat dilimini kontrol ediniz."; break;
                    case 10003:
                    case 10004:
                    case 10006:
                    case 10007:
                    case 10008:
                    case 10009: comment = "EDM istek başlığını doğrulayamadı. Destek ekibine bildiriniz."; break;
                    case 10011: comment = "EDM oturumu sona erdi."; break;
                    case 11003: comment = "EDM hesabı askıya alınmış."; break;
                    case 11004:
                    case 11007:
                    case 11011:
                    case 11012:
                    case 11013: comment = "EDM hesap erişimini doğrulayamadı. Entegrasyon yetkisini kontrol ediniz."; break;
                    case 11014: comment = "Tarih aralığını daraltıp yeniden sorgulayınız."; break;
                    case 11017: comment = "EDM bu sorgu için belge kaydı bulamadı."; break;
                    case 11019:
                    case 11022: comment = "Belgedeki gönderici vergi kimliği EDM hesabındaki firmayla eşleşmiyor."; break;
                    case 11020: comment = "EDM fatura içeriğini alamadı."; break;
                    case 11023: comment = "Gönderici GİB etiketi EDM hesabındaki firmayla eşleşmiyor."; break;
                    default: comment = "EDM isteği reddetti. Destek ekibine hata kodunu bildiriniz."; break;
                }
                // For example, code 11014 at stage "Servis işlemi" gives "Servis işlemi •
                // EDM-11014", a line break and the date-range hint.
                return asama + " • EDM-" + code.Value.ToString(CultureInfo.InvariantCulture) + "\r\n" + comment;
            }
            // Walks from the outer exception inward and checks TLS before timeout at each level,
            // so the first level that matches decides the message.
            for (Exception current = error; current != null; current = current.InnerException)
            {
                WebException web = current as WebException;
                if (current is AuthenticationException || current is SecurityNegotiationException ||
                    (web != null && (web.Status == WebExceptionStatus.TrustFailure || web.Status == WebExceptionStatus.SecureChannelFailure)))
                {
                    return asama + " • EDM-TLS\r\nEDM güvenli bağlantısı kurulamadı. Windows tarihini ve sertifika güvenini kontrol ediniz.";
                }
                if (current is TimeoutException || (web != null && web.Status == WebExceptionStatus.Timeout))
                {
                    return asama + " • EDM-ZAMAN\r\nEDM zamanında yanıt vermedi.";
                }
            }
            // EdmIslemHatasi also derives from InvalidOperationException, but it has already
            // returned above, so only other InvalidOperationExceptions at the connection stage
            // reach this branch.
            if (error is ConfigurationErrorsException || (asama == "Bağlantı" && error is InvalidOperationException))
            {
                return asama + " • EDM-AYAR\r\nEDM servis yapılandırması doğrulanamadı.";
            }
            // Reached by faults that carry no usable code, because the code check runs first.
            if (error is FaultException)
                return asama + " • EDM-YANIT\r\nEDM servis hatası döndürdü.";
            if (error is CommunicationException || error is WebException)
                return asama + " • EDM-ERİŞİM\r\nEDM servisine ulaşılamadı veya servis yanıtı okunamadı.";
            return asama + " • EDM-İŞLEM\r\nEDM işlemi tamamlanamadı.";
        }

        internal static int? ServisHataKodu(Exception error)
        {
            // Returns the first non-zero ERROR_CODE of a FaultException<REQUEST_ERRORType> in the
            // chain and skips null details and zero codes; null means no such fault was found.
            for (Exception current = error; current != null; current = current.InnerException)
            {
                FaultException<REQUEST_ERRORType> fault = current as FaultException<REQUEST_ERRORType>;
                if (fault?.Detail != null && fault.Detail.ERROR_CODE != 0)
                {
                    return fault.Detail.ERROR_CODE;
                }
            }
            return null;
        }
    }
}

namespace DalvoTix.Tools
{
    /// <summary>e-Fatura ve e-Arşiv GetInvoiceBasic desteği.</summary>
    [MessageContract(IsWrapped = false)]
    public sealed class EdmBasicMessage
    {
        /// <summary>
        /// IsWrapped = false places this element directly in the SOAP body under the given name and
        /// namespace, with no extra wrapper.
        /// </summary>
        [MessageBodyMember(Name = "GetInvoiceBasicRequest", Namespace = EdmFaturaListeleme.Namespace, Order = 0)]
        public EdmBasicRequest Request;
    }

    [MessageContract(IsWrapped = false)]
    public sealed class EdmBasicResponse
    {
        [MessageBodyMember(Name = "GetInvoiceBasicResponse", Namespace = EdmFaturaListeleme.Namespace, Order = 0)]
        public EdmBasicPage Page;
    }

    /// <summary>
    /// Inherits REQUEST, so REQUEST_HEADER is sent alongside the search key.
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace = EdmFaturaListeleme.Namespace)]
    public sealed class EdmBasicRequest : REQUEST
    {
        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 0)]
        public EdmBasicSearch INVOICE_SEARCH_KEY { get; set; }
    }

    [System.Xml.Serialization.XmlType(Namespace = EdmFaturaListeleme.Namespace)]
    public sealed class EdmBasicSearch
    {
        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 0)]
        public int PAGE_LIMIT { get; set; }
        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 1)]
        public int PAGE { get; set; }
        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 2)]
        public string DIRECTION { get; set; }
        /// <summary>
        /// DataType "date" writes only the date part, with no time.
        /// </summary>
        [System.Xml.Serialization.XmlElement(DataType = "date", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 3)]
        public DateTime START_DATE { get; set; }
        [System.Xml.Serialization.XmlElement(DataType = "date", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 4)]
        public DateTime END_DATE { get; set; }
    }

    [System.Xml.Serialization.XmlType(Namespace = EdmFaturaListeleme.Namespace)]
    public sealed class EdmBasicPage
    {
        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 0)]
        public int PAGE { get; set; }
        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 1)]
        public int PAGE_LIMIT { get; set; }
        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 2)]
        public bool DEFAULT_DATE_RANGE { get; set; }
        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 3)]
        public DateTime DEFAULT_CR_START_DATE { get; set; }
        /// <summary>
        /// XmlSerializer's Specified convention applies here: when false, DEFAULT_CR_START_DATE is
        /// left out on write, and on read it tells whether the element was present.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool DEFAULT_CR_START_DATESpecified { get; set; }
        [System.Xml.Serialization.XmlElement("INVOICE", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 4)]
        public EdmBasicInvoice[] INVOICE { get; set; }
    }

    [System.Xml.Serialization.XmlType(Namespace = EdmFaturaListeleme.Namespace)]
    public sealed class EdmBasicInvoice
    {
        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 0)]
        public string PROFILE_NAME { get; set; }
        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 1)]
        public string ID { get; set; }
        /// <summary>
        /// These members are nullable, so a field absent from the response stays null instead of
        /// becoming zero or a minimum date.
        /// </summary>
        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 2)]
        public DateTime? ISSUE_DATE { get; set; }
        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 3)]
        public DateTime? CREATE_DATE { get; set; }
        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 4)]
        public double? PAYABLE_AMOUNT { get; set; }
        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 5)]
        public string CURRENCY_CODE { get; set; }
        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 6)]
        public string UUID { get; set; }
        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 7)]
        public string CUSTOMER_NAME { get; set; }
        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 8)]
        public string CUSTOMER_TAXNUMBER { get; set; }
        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 9)]
        public string GIB_INVOICE_TYPE_NAME { get; set; }
        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 10)]
        public string TO { get; set; }
        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 11)]
        public string STATUS_DESCRIPTION { get; set; }
        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 12)]
        public string DIRECTION { get; set; }
        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 13)]
        public string INVOICE_SEND_TYPE { get; set; }
        /// <summary>
        /// These are plain bools, so an absent element reads as false.
        /// </summary>
        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 14)]
        public bool ISACTIVE { get; set; }
        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 15)]
        public bool ISARCHIVED { get; set; }
        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 16)]
        public string ERP_REFERENCE { get; set; }
        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 17)]
        public string ERP_STATUS { get; set; }
        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 18)]
        public int? OTHER_ENTEGRATION { get; set; }
        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 19)]
        public string LAST_ERROR_MESSAGE { get; set; }
    }
}
