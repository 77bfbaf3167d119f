/*
 * Collects the configured e-invoice providers and exposes each one as a source that can list
 * incoming invoices and download a single invoice document. TanimliKaynaklar builds one
 * GelenFaturaKaynak per provider whose username and password are both set, and binds
 * provider-specific list and download functions to it. Callers page through a date range with
 * Listele, passing back the next-page value from each GelenFaturaSayfa, then call BelgeyiAl on a
 * chosen GelenFatura. The download functions return null when a provider reports failure, and
 * BelgeyiAl turns that into an exception. Each WCF client lives for one call and is aborted in a
 * finally block.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;
using DalvoTix.EdmService;
using DalvoTix.HizliService;
using DalvoTix.QueryService;
using DalvoTix.UyumSoft;

namespace DalvoTix.Tools
{
    /// <summary>
    /// Kullanıcı bilgileri tanımlı e-fatura entegratörlerini, gelen faturaları
    /// listeleyen ve fatura belgesini indiren kaynaklar olarak toplar.
    /// </summary>
    internal sealed class GelenFaturaKaynak
    {
        /// <summary>
        /// Upper bound for a downloaded document: 16 * 1024 * 1024 = 16,777,216 bytes.
        /// </summary>
        internal const int BelgeSiniri = 16 * 1024 * 1024;

        /// <summary>
        /// Takes a start date, an end date and a page value, and returns one page; each provider
        /// reads the page value differently, as a page index or a record id.
        /// </summary>
        private readonly Func<DateTime, DateTime, int, GelenFaturaSayfa> liste;
        /// <summary>
        /// Returns the raw document bytes for an invoice, or null when the provider reports
        /// failure.
        /// </summary>
        private readonly Func<GelenFatura, byte[]> belge;

        internal GelenFaturaKaynak(string ad, Func<DateTime, DateTime, int, GelenFaturaSayfa> liste, Func<GelenFatura, byte[]> belge)
        {
            Ad = ad;
            this.liste = liste;
            this.belge = belge;
        }

        public string Ad { get; }

        internal GelenFaturaSayfa Listele(DateTime baslangic, DateTime bitis, int sayfa) => liste(baslangic, bitis, sayfa);

        /// <summary>
        /// Rejects a null result, an empty array, or any array longer than BelgeSiniri with the
        /// same error, so callers always get a non-empty document within the limit.
        /// </summary>
        internal byte[] BelgeyiAl(GelenFatura fatura)
        {
            var icerik = belge(fatura);
            if (icerik == null || icerik.Length == 0 || icerik.Length > BelgeSiniri) throw new InvalidDataException("Entegratör okunabilir bir fatura belgesi döndürmedi. (FATURA-ICERIK)");
            return icerik;
        }

        /// <summary>
        /// Providers are added in a fixed order and only when both credentials are set; if none are
        /// set the result is an empty array. The KolaySoft source always asks for the XML format.
        /// </summary>
        internal static GelenFaturaKaynak[] TanimliKaynaklar()
        {
            var kaynaklar = new List<GelenFaturaKaynak>();
            if (Tanimli(SettingsTool.Ayarlar.EFaturaAyarlar_KullaniciAdi, SettingsTool.Ayarlar.EFaturaAyarlar_Sifre))
                kaynaklar.Add(new GelenFaturaKaynak("Hızlı Bilişim", HizliListe, HizliBelge));
            if (Tanimli(SettingsTool.Ayarlar.EdmAyarlar_KullaniciAdi, SettingsTool.Ayarlar.EdmAyarlar_Sifre))
                kaynaklar.Add(new GelenFaturaKaynak("EDM", EdmListe, EdmBelge));
            if (Tanimli(SettingsTool.Ayarlar.EFaturaAyarlar_KolayKullaniciAdi, SettingsTool.Ayarlar.EFaturaAyarlar_KolaySifre))
                kaynaklar.Add(new GelenFaturaKaynak("KolaySoft", KolayListe, fatura => KolayGelenBelge(fatura.Ettn, "XML")));
            if (Tanimli(SettingsTool.Ayarlar.EFaturaAyarlar_UyumKullaniciAdi, SettingsTool.Ayarlar.EFaturaAyarlar_UyumSifre))
                kaynaklar.Add(new GelenFaturaKaynak("UyumSoft", UyumListe, UyumBelge));
            return kaynaklar.ToArray();
        }

        /// <summary>
        /// Both values must be non-blank; a username without a password does not count as
        /// configured.
        /// </summary>
        private static bool Tanimli(SettingsTool.Ayarlar kullanici, SettingsTool.Ayarlar sifre)
            => !string.IsNullOrWhiteSpace(SettingsTool.AyarOku(kullanici)) && !string.IsNullOrWhiteSpace(SettingsTool.AyarOku(sifre));

        /// <summary>
        /// Parses under tr-TR culture rules and yields null instead of throwing when the text is
        /// not a date.
        /// </summary>
        private static DateTime? TarihOku(string deger)
            => DateTime.TryParse(deger, CultureInfo.GetCultureInfo("tr-TR"), DateTimeStyles.None, out var tarih) ? tarih : (DateTime?)null;

        /// <summary>
        /// The sayfa argument is not used and the next-page value is always null, so a single call
        /// returns the whole range.
        /// </summary>
        private static GelenFaturaSayfa HizliListe(DateTime baslangic, DateTime bitis, int sayfa)
        {
            // The end date is moved to the last tick of its day, so a range ending on 5 March
            // includes invoices up to 23:59:59.9999999 that day.
            var yanit = HizliApiManager.BelgeleriListele(1, "IssueDate", baslangic, bitis.AddDays(1).AddTicks(-1), false);
            if (!yanit.IsSucceeded) throw new InvalidOperationException();
            return new GelenFaturaSayfa((yanit.documents ?? Array.Empty<Document>()).Where(x => x != null)
                .Select(x => new GelenFatura(x.UUID, x.DocumentId, x.TargetTitle, TarihOku(x.IssueDate))), null);
        }

        private static byte[] HizliBelge(GelenFatura fatura)
        {
            // Without an API key, the download goes through HizliOtomatikListe instead of the
            // service client.
            if (string.IsNullOrWhiteSpace(HizliApiManager.ApiKeyOku())) return HizliOtomatikListe.GelenBelgeGetir(fatura.Ettn);
            var client = new HizliServiceClient();
            try
            {
                using (HizliApiManager.CreateAuthorizedScope(client))
                {
                    var yanit = client.GetDocumentFile(1, fatura.Ettn.ToString("D"), "XML", false);
                    return yanit?.IsSucceeded == true ? yanit.DocumentFile : null;
                }
            }
            finally { client.Abort(); }
        }

        /// <summary>
        /// Start dates before 2024 use a single capped GetInvoice query. Later dates use paged
        /// listing through EdmFaturaListeleme.
        /// </summary>
        private static GelenFaturaSayfa EdmListe(DateTime baslangic, DateTime bitis, int sayfa)
        {
            if (baslangic.Year < 2024)
            {
                var eskiKayitlar = EdmIslemTool.Calistir((client, header) => client.GetInvoice(new GetInvoiceRequest
                {
                    REQUEST_HEADER = header,
                    HEADER_ONLY = "Y",
                    INVOICE_SEARCH_KEY = new GetInvoiceRequestINVOICE_SEARCH_KEY
                    {
                        DIRECTION = "IN",
                        START_DATE = baslangic,
                        START_DATESpecified = true,
                        END_DATE = bitis.AddDays(1).AddTicks(-1),
                        END_DATESpecified = true,
                        LIMIT = 100,
                        LIMITSpecified = true,
                        READ_INCLUDED = true,
                        READ_INCLUDEDSpecified = true
                    }
                }), "EDM e-Fatura ve e-Arşiv işlemleri", false) ?? Array.Empty<INVOICE>();
                var faturalar = eskiKayitlar.Where(x => x?.HEADER != null)
                    .Select(x => new GelenFatura(x.UUID, x.ID, x.HEADER.SUPPLIER, x.HEADER.ISSUE_DATE));
                // The query is capped at 100 records, so a full result may be missing invoices and
                // the caller is told to narrow the range.
                var uyari = eskiKayitlar.Length >= 100 ? "Daha eski faturaları bulmak için tarih aralığını daraltın." : null;
                return new GelenFaturaSayfa(faturalar, null, uyari);
            }

            // sayfa is zero-based and the service page is one-based: sayfa 0 asks for page 1. The
            // next-page value returned below is that same page number, so passing it back requests
            // the following page.
            var page = sayfa + 1;
            var response = EdmIslemTool.Calistir((client, header) => EdmFaturaListeleme.Getir(client, EdmFaturaListeleme.Sorgu(header, "IN", baslangic, bitis, page)),
                "EDM e-Fatura ve e-Arşiv işlemleri", false);
            var kayitlar = response?.INVOICE ?? Array.Empty<EdmBasicInvoice>();
            // The response must echo the requested page, a page size of 100 and the requested date
            // range, and hold at most 100 records; anything else fails the whole listing.
            if (response == null || response.PAGE != page || response.PAGE_LIMIT != 100 || response.DEFAULT_DATE_RANGE || kayitlar.Length > 100)
                throw new InvalidOperationException();
            // A full page of 100 suggests more records. Paging stops after page 1000 even then.
            var sonrakiSayfaVar = page < 1000 && kayitlar.Length == 100;
            var sonuclar = kayitlar.Where(x => x != null).Select(x => new GelenFatura(x.UUID, x.ID, x.CUSTOMER_NAME, x.ISSUE_DATE));
            return new GelenFaturaSayfa(sonuclar, sonrakiSayfaVar ? page : (int?)null);
        }

        private static byte[] EdmBelge(GelenFatura fatura)
        {
            var secilen = new INVOICE { UUID = fatura.Ettn.ToString("D"), ID = fatura.Numara };
            var sonuc = EdmIslemTool.Calistir((client, header) =>
                client.GetInvoice(EdmFaturaListeleme.BelgeIstegi(header, secilen, "IN", INVOICE_CONTENT_TYPE.XML, false)),
                "EDM e-Fatura ve e-Arşiv işlemleri", false);
            // The result counts only if exactly one invoice came back and its UUID matches the
            // requested ETTN; otherwise null is returned and BelgeyiAl raises an error.
            if (sonuc == null || sonuc.Length != 1 || !Guid.TryParse(sonuc[0]?.UUID, out var ettn) || ettn != fatura.Ettn) return null;
            return sonuc[0].CONTENT?.Value;
        }

        /// <summary>
        /// Credentials travel as username and password HTTP headers. These headers only apply to
        /// calls made inside the OperationContextScope, so sorgu must run within the using block.
        /// </summary>
        private static T KolaySorgu<T>(Func<QueryDocumentWSClient, T> sorgu)
        {
            var client = new QueryDocumentWSClient();
            try
            {
                client.InnerChannel.OperationTimeout = TimeSpan.FromSeconds(30);
                using (new OperationContextScope(client.InnerChannel))
                {
                    var requestProperty = new HttpRequestMessageProperty();
                    requestProperty.Headers.Add("username", KolaySoft.FrmKolayEFatListele.username);
                    requestProperty.Headers.Add("password", KolaySoft.FrmKolayEFatListele.password);
                    OperationContext.Current.OutgoingMessageProperties[HttpRequestMessageProperty.Name] = requestProperty;
                    return sorgu(client);
                }
            }
            finally { client.Abort(); }
        }

        /// <summary>
        /// kayit is a record-id cursor, not a page number.
        /// </summary>
        private static GelenFaturaSayfa KolayListe(DateTime baslangic, DateTime bitis, int kayit)
        {
            var yanit = KolaySorgu(client => client.QueryInboxDocumentsWithDocumentDate(
                baslangic.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture), bitis.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture),
                "1", "ALL", "NONE", "ALL", kayit.ToString(CultureInfo.InvariantCulture)));
            if (yanit == null || yanit.queryState != 0) throw new InvalidOperationException();
            var belgeler = yanit.documents ?? Array.Empty<ResponseDocument>();
            var sonuclar = belgeler.Where(x => x != null)
                .Select(x => new GelenFatura(x.document_uuid, x.document_id, x.source_title, TarihOku(x.document_issue_date)));
            // The next cursor is the highest record id in this batch. For example, kayit 0 and
            // maxRecordIdinList 250 give 250; an empty batch, or an id not above kayit, ends
            // paging.
            return new GelenFaturaSayfa(sonuclar, belgeler.Length == 0 || yanit.maxRecordIdinList <= kayit ? null : (int?)yanit.maxRecordIdinList);
        }

        internal static byte[] KolayGelenBelge(Guid ettn, string bicim)
        {
            // An empty ETTN is rejected before any request is sent.
            if (ettn == Guid.Empty) throw new GelenFaturaIcerikHatasi("Seçilen faturanın ETTN bilgisi geçersiz. (FATURA-KIMLIK)");
            try
            {
                var yanit = KolaySorgu(client => client.QueryInboxDocumentsWithGUIDList(new[] { ettn.ToString("D") }, bicim));
                return KolayBelgeIceriginiDogrula(yanit, ettn);
            }
            catch (CommunicationException hata) when (BoyutKotasiAsildi(hata))
            {
                throw new GelenFaturaIcerikHatasi("KolaySoft yanıtı desteklenen belge boyutunu aşıyor. (FATURA-BOYUT)", hata);
            }
            catch (FaultException hata) when (KolayDonusturmeHatasi(hata.Reason?.ToString()))
            {
                throw new GelenFaturaIcerikHatasi("KolaySoft seçilen faturayı istenen biçime dönüştüremedi. (FATURA-KOLAY-DONUSUM)", hata);
            }
        }

        /// <summary>
        /// Checks run in this order: a conversion message first (even when queryState signals
        /// failure), then content presence, then identity, then size. Anything other than exactly
        /// one returned document leaves belge null and gives the content error.
        /// </summary>
        internal static byte[] KolayBelgeIceriginiDogrula(DocumentQueryResponse cevap, Guid ettn)
        {
            var belge = cevap?.documents?.Length == 1 ? cevap.documents[0] : null;
            if (KolayDonusturmeHatasi(cevap?.stateExplanation) || KolayDonusturmeHatasi(belge?.state_explanation))
                throw new GelenFaturaIcerikHatasi("KolaySoft seçilen faturayı istenen biçime dönüştüremedi. (FATURA-KOLAY-DONUSUM)");
            if (cevap == null || cevap.queryState != 0 || belge?.document_content == null || belge.document_content.Length == 0)
                throw new GelenFaturaIcerikHatasi("KolaySoft seçilen faturanın içeriğini göndermedi. (FATURA-ICERIK)");
            if (!Guid.TryParse(belge.document_uuid, out var geriKalanEttn) || geriKalanEttn != ettn)
                throw new GelenFaturaIcerikHatasi("KolaySoft farklı bir fatura döndürdü. (FATURA-KIMLIK)");
            if (belge.document_content.Length > BelgeSiniri)
                throw new GelenFaturaIcerikHatasi("KolaySoft belgesi 16 MB sınırını aşıyor. (FATURA-BOYUT)");
            return belge.document_content;
        }

        /// <summary>
        /// Walks the InnerException chain, because the quota exception can be wrapped inside the
        /// communication exception.
        /// </summary>
        private static bool BoyutKotasiAsildi(Exception hata)
        {
            for (var mevcut = hata; mevcut != null; mevcut = mevcut.InnerException)
                if (mevcut is QuotaExceededException) return true;
            return false;
        }

        /// <summary>
        /// Uses a case-insensitive search under Turkish culture rules, so dotted and dotless i
        /// compare correctly in the provider's message.
        /// </summary>
        private static bool KolayDonusturmeHatasi(string metin)
            => !string.IsNullOrEmpty(metin) && CultureInfo.GetCultureInfo("tr-TR").CompareInfo.IndexOf(metin, "dönüştürülemedi", CompareOptions.IgnoreCase) >= 0;

        /// <summary>
        /// Unlike KolaySorgu, credentials go through WCF ClientCredentials rather than custom HTTP
        /// headers. They are read from static fields of FrmUyumEFatListele.
        /// </summary>
        private static T UyumSorgu<T>(Func<IntegrationClient, T> sorgu)
        {
            var client = new IntegrationClient();
            try
            {
                client.InnerChannel.OperationTimeout = TimeSpan.FromSeconds(30);
                client.ClientCredentials.UserName.UserName = FrmUyumEFatListele.username;
                client.ClientCredentials.UserName.Password = FrmUyumEFatListele.password;
                return sorgu(client);
            }
            finally { client.Abort(); }
        }

        private static GelenFaturaSayfa UyumListe(DateTime baslangic, DateTime bitis, int sayfa)
        {
            var yanit = UyumSorgu(client => client.GetInboxInvoiceList(new InboxInvoiceListQueryModel
            {
                PageIndex = sayfa,
                PageSize = 100,
                ExecutionStartDate = baslangic,
                ExecutionEndDate = bitis.AddDays(1).AddTicks(-1)
            }));
            if (yanit?.IsSucceded != true || yanit.Value == null) throw new InvalidOperationException();
            var page = yanit.Value;
            var sonuclar = (page.Items ?? Array.Empty<InboxInvoiceListItem>()).Where(x => x != null)
                .Select(x => new GelenFatura(x.DocumentId, x.InvoiceId, x.TargetTitle, x.ExecutionDate));
            // sayfa is a zero-based page index: with TotalPages 3, sayfa 0 gives 1 and sayfa 2
            // gives null.
            return new GelenFaturaSayfa(sonuclar, sayfa + 1 < page.TotalPages ? sayfa + 1 : (int?)null);
        }

        private static byte[] UyumBelge(GelenFatura fatura)
        {
            var yanit = UyumSorgu(client => client.GetInboxInvoiceData(fatura.Ettn.ToString("D")));
            // Returns null when the call does not succeed; BelgeyiAl turns that into an error.
            return yanit?.IsSucceded == true ? yanit.Value?.Data : null;
        }
    }
}
