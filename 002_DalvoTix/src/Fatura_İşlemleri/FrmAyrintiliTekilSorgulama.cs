/*
 * Lets the user look up the lot and serial records for one product barcode in ÜTS and pick one,
 * with a production date, for an invoice line. Typing at least eight characters, or pressing
 * Sorgula, posts the same paged request to two endpoints through sorguGonder. Each JSON reply
 * becomes FaturaLotSeriSatir rows filtered to the barcode, and MergeEt folds them into one list
 * that is bound to the grid through SNCSorunce. Double-clicking a row or pressing the Seç button
 * runs SecVeKapat. It fills a missing production date from the row, then from a narrow second
 * query, then from the manual box, and finally by asking the user. The chosen values go into the
 * Selected properties, and the form closes with DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DalvoTix.Stoklar;
using DalvoTix.Tablo;
using DalvoTix.Tools;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace DalvoTix.Fatura_İşlemleri
{
    /// <summary>
    /// Fatura için ÜTS lot/seri/üretim tarihi seçim ekranı.
    /// Öncelik: Satırdaki üretim tarihi -> tekil ürün servisi -> manuel tarih -> kullanıcı onayı.
    /// </summary>
    public partial class FrmAyrintiliTekilSorgulama : XtraForm
    {
        #region ÜTS Servis URL'leri
        /// <summary>
        /// During a search both endpoints receive the same request object. The bildirim endpoint is
        /// read with the 404 flag off and the tekil endpoint with it on, so only the tekil reply
        /// turns an empty 404 into an empty list.
        /// </summary>
        private const string AYRINTILI_BILDIRIM_URL = "https://utsuygulama.saglik.gov.tr/UTS/uh/rest/ayrintiliBildirim/sorgula";
        private const string AYRINTILI_TEKIL_URUN_URL = "https://utsuygulama.saglik.gov.tr/UTS/rest/ayrintiliTekilUrun/sorgula";
        #endregion

        #region Properties
        /// <summary>
        /// Set only by SecVeKapat, just before the form closes with DialogResult.OK, and read by
        /// the caller afterwards. SelectedURT stays null when the user agrees to transfer without a
        /// production date.
        /// </summary>
        public string SelectedUNO { get; private set; }
        public string SelectedLNO { get; private set; }
        public string SelectedSNO { get; private set; }
        public DateTime? SelectedURT { get; private set; }
        #endregion

        #region Fields
        /// <summary>
        /// Built once in the constructor from this form, the grid view and the Raporlar drop-down
        /// button.
        /// </summary>
        private ExportTool export;
        /// <summary>
        /// Debounce timer for automatic searches. It is created with components as its container,
        /// so it is disposed along with the form.
        /// </summary>
        private System.Windows.Forms.Timer sorguTimer;
        /// <summary>
        /// Takes (url, request body, 404-as-empty flag) and returns the response text. Every ÜTS
        /// call in the form goes through it, and it is PostJson unless the internal constructor is
        /// given a substitute.
        /// </summary>
        private readonly Func<string, object, bool, string> sorguGonder;
        #endregion

        #region Constructor
        public FrmAyrintiliTekilSorgulama(string barkod)
            : this(barkod, null)
        {
        }

        internal FrmAyrintiliTekilSorgulama(string barkod, Func<string, object, bool, string> sorguGonder)
        {
            InitializeComponent();

            // A null argument falls back to PostJson, so the rest of the class calls sorguGonder
            // without a null check.
            this.sorguGonder = sorguGonder ?? PostJson;
            GorunumTool.Hazirla(this);
            // ÜTS ekranı da fatura işlemleri modülü olduğu için aynı Sapphire grid teması uygulanır.
            this.Shown += (s, e) => SapphireInvoiceTheme.Schedule(this);
            // ServicePointManager is static, so this protocol setting applies to the whole
            // process, not only to this form.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
            export = new ExportTool(this, gridView1, dropDownButton1);

            // These boxes feed BildirimRequestHazirla, which parses and clamps them again before
            // each search.
            TxtAdet.Text = "50";
            TxtSayfa.Text = "0";

            TxtManuelUretimTarihi.Text = string.Empty;
            // Manuel üretim tarihi serbest yazı tabanlı kullanılır.
            // Mask kaldırılır; kutu yazılabilir şekilde açılır.
            TxtManuelUretimTarihi.Enabled = true;
            TxtManuelUretimTarihi.Properties.ReadOnly = false;
            TxtManuelUretimTarihi.Properties.AllowFocused = true;
            // With no mask the field accepts any text. ManuelTarihOku validates it, and only when
            // a selection actually needs the manual date.
            TxtManuelUretimTarihi.Properties.Mask.MaskType = MaskType.None;
            TxtManuelUretimTarihi.Properties.NullValuePrompt = "örn: 2025-01-15 veya 15.01.2025";

            LabDurum.Text = string.Empty;

            // The timer must exist before the barcode is written below. Setting TxtUrunNo.Text
            // raises TextChanged, and OtomatikSorguBaslat returns early while sorguTimer is null,
            // so creating the timer later would drop the opening automatic search.
            sorguTimer = new System.Windows.Forms.Timer(components);
            // An automatic search waits for 800 ms without typing, and each keystroke restarts the
            // count.
            sorguTimer.Interval = 800;
            sorguTimer.Tick += SorguTimer_Tick;

            // A blank barcode leaves the box empty, and no search is scheduled.
            if (!string.IsNullOrWhiteSpace(barkod))
            {
                TxtUrunNo.Text = barkod.Trim();
            }
        }
        #endregion

        #region Timer & Automatic Search
        private void SorguTimer_Tick(object sender, EventArgs e)
        {
            // Automatic searches pass false, so failures and empty results appear only in
            // LabDurum, without message boxes.
            Sorgula(false);
        }

        private void OtomatikSorguBaslat()
        {
            if (sorguTimer == null)
                return;

            // Stopping and starting again resets the interval. A burst of keystrokes therefore
            // produces one search, after the last keystroke.
            sorguTimer.Stop();

            if (string.IsNullOrWhiteSpace(TxtUrunNo.Text))
                return;

            // Under eight trimmed characters nothing is scheduled. For example, "1234" waits,
            // while an 8-digit GTIN such as "12345670" starts the timer.
            if (TxtUrunNo.Text.Trim().Length < 8)
                return;

            sorguTimer.Start();
        }
        #endregion

        #region ÜTS Request Helpers
        /// <summary>
        /// ÜTS token bilgisi ayarlardan okunur.
        /// </summary>
        private string TokenOku()
        {
            // The token is read on every request and is not cached in the form.
            string token = SettingsTool.AyarOku(SettingsTool.Ayarlar.MedulaAyarlar_UtsToken);

            // A missing token stops the request before anything is sent. The exception is a
            // LotSeriSorguHatasi, so its message reaches the user unchanged.
            if (string.IsNullOrWhiteSpace(token))
                throw new LotSeriSorguHatasi("ÜTS erişim bilgisi eksik. Ayarlardan ÜTS token bilgisini kontrol edin.");

            return token.Trim();
        }

        private string PostJson(string fullUrl, object input, bool notFoundBosListeOlsun)
        {
            // The request dictionaries serialize to a JSON object keyed by the dictionary keys,
            // for example {"UNO":..., "ADT":50, "SAY":0}.
            string json = JsonConvert.SerializeObject(input, Formatting.Indented);

            // A new client is made per call and disposed at the end. GetResult blocks the calling
            // thread, and a wait past 60 seconds surfaces as TaskCanceledException, which
            // KaynaktanOku catches.
            using (var client = new HttpClient())
            {
                client.Timeout = TimeSpan.FromSeconds(60);
                client.DefaultRequestHeaders.Clear();
                client.DefaultRequestHeaders.Add("utsToken", TokenOku());
                client.DefaultRequestHeaders.Add("Accept", "application/json");

                using (var content = new StringContent(json, Encoding.UTF8, "application/json"))
                using (HttpResponseMessage response = client.PostAsync(fullUrl, content).GetAwaiter().GetResult())
                {
                    // 401 and 403 are checked before the body is read. They get a token-specific
                    // message instead of the generic status-code message.
                    if (response.StatusCode == HttpStatusCode.Unauthorized || response.StatusCode == HttpStatusCode.Forbidden)
                        throw new LotSeriSorguHatasi("ÜTS erişimi reddedildi. Ayarlardan ÜTS token bilgisini kontrol edin.");

                    string responseText = response.Content.ReadAsStringAsync().GetAwaiter().GetResult();

                    // Only for the flagged call, a 404 with an empty or {} body becomes a
                    // synthetic empty SNC array, which JsonSatirlaraCevir turns into an empty
                    // list. A 404 with any other body falls through and throws below.
                    if (response.StatusCode == HttpStatusCode.NotFound && notFoundBosListeOlsun)
                    {
                        if (string.IsNullOrWhiteSpace(responseText) || responseText.Trim() == "{}")
                            return "{\"SNC\":[]}";
                    }

                    // Any other non-success code throws with the numeric status; for example, 500
                    // gives "(HTTP 500)".
                    if (!response.IsSuccessStatusCode)
                        throw new LotSeriSorguHatasi("ÜTS servisi sorguyu tamamlayamadı (HTTP " + (int)response.StatusCode + ").");

                    return responseText;
                }
            }
        }

        /// <summary>
        /// Builds the paged search body from the text boxes and writes the clamped values back, so
        /// the boxes show what was sent.
        /// </summary>
        private object BildirimRequestHazirla()
        {
            var request = new Dictionary<string, object>();

            if (!string.IsNullOrWhiteSpace(TxtUrunNo.Text))
                request.Add("UNO", TxtUrunNo.Text.Trim());

            // ADT is kept within 1..250, with 50 as the fallback. "abc" or "0" gives 50, "300"
            // gives 250, and "120" stays 120.
            int adet = SayisalOku(TxtAdet.Text, 50);
            if (adet <= 0) adet = 50;
            if (adet > 250) adet = 250;

            // SAY may not go below zero. "-2" becomes 0, and unparsable text also gives 0.
            int sayfa = SayisalOku(TxtSayfa.Text, 0);
            if (sayfa < 0) sayfa = 0;

            TxtAdet.Text = adet.ToString();
            TxtSayfa.Text = sayfa.ToString();

            request.Add("ADT", adet);
            request.Add("SAY", sayfa);

            return request;
        }

        /// <summary>
        /// Narrow query for one row, used when picking. Blank lot or serial keys are left out, so a
        /// serial-only row sends only UNO and SNO, and paging is fixed at the first page of 50.
        /// </summary>
        private object TekilUrunRequestHazirla(string uno, string lotNo, string seriNo)
        {
            var request = new Dictionary<string, object>();

            if (!string.IsNullOrWhiteSpace(uno))
                request.Add("UNO", uno.Trim());

            if (!string.IsNullOrWhiteSpace(lotNo))
                request.Add("LNO", lotNo.Trim());

            if (!string.IsNullOrWhiteSpace(seriNo))
                request.Add("SNO", seriNo.Trim());

            request.Add("ADT", 50);
            request.Add("SAY", 0);

            return request;
        }

        /// <summary>
        /// Returns the fallback for blank or non-integer text. The trimmed text must also fit in an
        /// int, so "99999999999" falls back as well.
        /// </summary>
        private int SayisalOku(string text, int varsayilan)
        {
            if (string.IsNullOrWhiteSpace(text))
                return varsayilan;

            int deger;
            return int.TryParse(text.Trim(), out deger) ? deger : varsayilan;
        }
        #endregion

        #region Queries
        private void Sorgula(bool hataGoster)
        {
            // Stops any pending automatic search, so a manual click does not run the same query
            // twice.
            sorguTimer.Stop();

            try
            {
                if (string.IsNullOrWhiteSpace(TxtUrunNo.Text))
                {
                    if (hataGoster)
                        OrtakMesaj.Show("Ürün numarası boş olamaz.", "ÜTS", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    return;
                }

                LabDurum.Text = "Lot/seri sorgulanıyor...";
                // The grid is cleared before querying. An empty result or a failure therefore
                // leaves it empty, rather than showing the previous barcode's rows.
                SNCSorunce.DataSource = new List<FaturaLotSeriSatir>();

                string barkod = TxtUrunNo.Text.Trim();

                // Önemli: ÜTS'de aynı ürünün farklı lot/seri/tarih bilgileri
                // farklı endpointlerden dönebiliyor. Sonuçlar tek havuzda birleştirilir.
                var sonuc = CokluKaynaktanLotSeriGetir(BildirimRequestHazirla(), barkod);

                SonucuYazdir(sonuc, hataGoster);
            }
            catch (Exception ex)
            {
                // Exceptions other than LotSeriSorguHatasi are shown with the generic connection
                // text instead of their own message.
                string mesaj = SorguHataMesaji(ex);
                LabDurum.Text = mesaj;

                if (hataGoster)
                    OrtakMesaj.Show(mesaj, "ÜTS Lot / Seri Sorgulama Hatası", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Aynı ürün için ÜTS'de farklı veri eksiklikleri varsa biri hatalı veya eksik,
        /// diğeri bu eksikliği dolduruyor olabilir. Bu nedenle kaynaklar birleştirilir.
        /// </summary>
        private List<FaturaLotSeriSatir> CokluKaynaktanLotSeriGetir(object input, string barkod)
        {
            // Each source is read independently. A failure in one yields an empty list plus its
            // exception, so the other source can still produce rows.
            Exception hataBildirim;
            Exception hataTekilUrun;

            var bildirimListesi = KaynaktanOku(AYRINTILI_BILDIRIM_URL, input, false, "AYRINTILI_BILDIRIM", barkod, out hataBildirim);
            var tekilListesi = KaynaktanOku(AYRINTILI_TEKIL_URUN_URL, input, true, "AYRINTILI_TEKIL_URUN", barkod, out hataTekilUrun);

            var sonuc = new List<FaturaLotSeriSatir>();
            // Bildirim rows come first. When keys clash, the bildirim row is kept, and the tekil
            // row only fills its blank date, owner and UDI fields.
            MergeEt(sonuc, bildirimListesi.Concat(tekilListesi));

            // An error is raised only when nothing was found and at least one source failed; if
            // both failed, the bildirim error is used. Rows from one source hide the other's
            // failure, and two successful empty replies simply return an empty list.
            if (sonuc.Count == 0 && (hataBildirim != null || hataTekilUrun != null))
                throw new LotSeriSorguHatasi(SorguHataMesaji(hataBildirim ?? hataTekilUrun));

            return sonuc;
        }

        /// <summary>
        /// Only the four listed exception types become an empty list, and Newtonsoft's reader
        /// errors derive from JsonException, so they are included. Anything else propagates to
        /// Sorgula's catch.
        /// </summary>
        private List<FaturaLotSeriSatir> KaynaktanOku(string url, object input, bool notFoundBosListeOlsun, string kaynak, string barkod, out Exception hata)
        {
            hata = null;

            try
            {
                return JsonSatirlaraCevir(sorguGonder(url, input, notFoundBosListeOlsun), kaynak, barkod);
            }
            catch (Exception ex) when (ex is LotSeriSorguHatasi || ex is HttpRequestException || ex is System.Threading.Tasks.TaskCanceledException || ex is JsonException)
            {
                hata = ex;
                return new List<FaturaLotSeriSatir>();
            }
        }

        private static string SorguHataMesaji(Exception ex)
        {
            // LotSeriSorguHatasi messages are shown as they are, and every other exception is
            // replaced by one generic text.
            var localEx = ex as LotSeriSorguHatasi;
            return localEx == null ? "ÜTS lot/seri sorgusu tamamlanamadı. Bağlantıyı kontrol edip yeniden deneyin." : localEx.Message;
        }

        /// <summary>
        /// Each incoming row is looked up with a linear search, so merging n rows can take up to n²
        /// comparisons. Equal-key rows from the same source collapse too.
        /// </summary>
        private void MergeEt(List<FaturaLotSeriSatir> anaListe, IEnumerable<FaturaLotSeriSatir> ekListe)
        {
            foreach (var ek in ekListe)
            {
                // The match key is the product number, compared with GTIN zero-padding, plus lot
                // and serial, compared case-insensitively with null treated as empty.
                var mevcut = anaListe.FirstOrDefault(x =>
                    AyniBarkod(x.urunNumarasi, ek.urunNumarasi)
                    && Same(x.lotBatchNumarasi, ek.lotBatchNumarasi)
                    && Same(x.seriNumarasi, ek.seriNumarasi));

                if (mevcut == null)
                {
                    anaListe.Add(ek);
                    continue;
                }

                BilgiTamamla(mevcut, ek);
            }
        }

        private void BilgiTamamla(FaturaLotSeriSatir mevcut, FaturaLotSeriSatir ek)
        {
            if (mevcut == null || ek == null)
                return;

            // Only blank date, owner and UDI fields of the kept row are filled. Quantity,
            // notification fields, description and kaynak keep the first row's values.
            if (string.IsNullOrWhiteSpace(mevcut.uretimTarihiText))
                mevcut.uretimTarihiText = ek.uretimTarihiText;

            if (!mevcut.uretimTarihi.HasValue)
                mevcut.uretimTarihi = ek.uretimTarihi;

            if (string.IsNullOrWhiteSpace(mevcut.sonKullanmaTarihiText))
                mevcut.sonKullanmaTarihiText = ek.sonKullanmaTarihiText;

            if (!mevcut.sonKullanmaTarihi.HasValue)
                mevcut.sonKullanmaTarihi = ek.sonKullanmaTarihi;

            if (string.IsNullOrWhiteSpace(mevcut.sahibiUnvan))
                mevcut.sahibiUnvan = ek.sahibiUnvan;

            if (string.IsNullOrWhiteSpace(mevcut.essizKimlik))
                mevcut.essizKimlik = ek.essizKimlik;
        }

        private bool Same(string a, string b)
        {
            // null and "" compare equal, so a row without a serial matches another row without a
            // serial.
            return string.Equals(a ?? "", b ?? "", StringComparison.OrdinalIgnoreCase);
        }

        private bool AyniBarkod(string a, string b)
        {
            // "12345670" and "00000012345670" differ as strings, but both pass GtinMi and pad to
            // "00000012345670", so they count as the same product. GtinMi also rejects null before
            // PadLeft runs.
            return Same(a, b) || (GtinMi(a) && GtinMi(b) && a.PadLeft(14, '0') == b.PadLeft(14, '0'));
        }

        private static bool GtinMi(string barkod)
        {
            // Only strings of 8, 12, 13 or 14 digits qualify. All-zero strings are rejected, even
            // though their checksum is 0.
            if (string.IsNullOrEmpty(barkod) || (barkod.Length != 8 && barkod.Length != 12 && barkod.Length != 13 && barkod.Length != 14))
                return false;

            if (barkod.Any(c => c < '0' || c > '9') || barkod.All(c => c == '0'))
                return false;

            // Check-digit test: weights 1 and 3 alternate from the rightmost digit, and the sum
            // must be a multiple of 10. For "12345670": 0·1+7·3+6·1+5·3+4·1+3·3+2·1+1·3 = 60, so
            // it passes.
            int toplam = 0;
            int agirlik = 1;
            for (int i = barkod.Length - 1; i >= 0; i--)
            {
                toplam += (barkod[i] - '0') * agirlik;
                // Toggles the weight between 1 and 3: 4-1=3 and 4-3=1.
                agirlik = 4 - agirlik;
            }

            return toplam % 10 == 0;
        }

        private List<FaturaLotSeriSatir> JsonSatirlaraCevir(string json, string kaynak, string barkod)
        {
            var liste = new List<FaturaLotSeriSatir>();

            if (string.IsNullOrWhiteSpace(json))
                throw new LotSeriSorguHatasi("ÜTS lot/seri sorgusuna boş yanıt verdi.");

            // Malformed JSON throws a Newtonsoft reader exception here, which KaynaktanOku
            // catches.
            JObject root = JObject.Parse(json);

            JArray mesajlar = root["MSJ"] as JArray;
            if (mesajlar != null)
            {
                // The token code is checked first so it gets its own message. Any other message of
                // type HATA or ERROR rejects the whole reply, even when SNC also holds rows.
                if (mesajlar.OfType<JObject>().Any(m => Same(GetText(m, "KOD"), "NOT_A_VALID_TOKEN_ERROR")))
                    throw new LotSeriSorguHatasi("ÜTS token geçersiz veya süresi dolmuş. Ayarlardan ÜTS token bilgisini yenileyin.");

                if (mesajlar.OfType<JObject>().Any(m => Same(GetText(m, "TIP"), "HATA") || Same(GetText(m, "TIP"), "ERROR")))
                    throw new LotSeriSorguHatasi("ÜTS lot/seri sorgusunu reddetti. Erişim ayarlarını kontrol edin.");
            }

            // SNC may be the row array itself, or an object that carries the array under LST.
            JToken snc = root["SNC"];
            JArray lst = snc as JArray;

            if (lst == null)
            {
                JObject obj = snc as JObject;
                if (obj != null)
                    lst = obj["LST"] as JArray;
            }

            // An explicit null SNC means no rows. A missing SNC, or any other shape, is treated as
            // an unreadable reply.
            if (lst == null)
            {
                if (snc != null && snc.Type == JTokenType.Null)
                    return liste;

                throw new LotSeriSorguHatasi("ÜTS lot/seri sonuç yapısı okunamadı.");
            }

            foreach (JObject item in lst.OfType<JObject>())
            {
                var satir = new FaturaLotSeriSatir();

                satir.kaynak = kaynak;
                // Each property takes the first non-blank value among several key names, so either
                // reply style fills the same field.
                satir.urunNumarasi = GetText(item, "urunNumarasi", "UNO", "birincilUrunNumarasi");
                satir.urunTanimi = GetText(item, "urunTanimi", "MME", "etiketAdi");
                satir.seriNumarasi = GetText(item, "seriNumarasi", "SNO");
                satir.lotBatchNumarasi = GetText(item, "lotBatchNumarasi", "LNO");
                satir.adet = GetInt(item, "adet", "ADT");
                satir.bildirimId = GetText(item, "bildirimId", "BID", "VBI");
                satir.bildirimTipi = GetText(item, "bildirimTipi", "BTI");
                satir.bildirimDurumu = GetText(item, "bildirimDurumu", "BDU");
                satir.sahibiUnvan = GetText(item, "sahibiUnvan", "GKU", "AUN");
                satir.essizKimlik = GetText(item, "essizKimlik", "UDI");

                satir.uretimTarihiText = GetText(item, "uretimTarihiString", "URT");
                satir.sonKullanmaTarihiText = GetText(item, "sonKullanmaTarihiString", "SKT");
                // URT and SKT are read both as text and as dates. The text columns use the reply's
                // string when there is one; otherwise they are formatted from the parsed date
                // below, for example 15.01.2025.
                satir.uretimTarihi = GetDate(item, "uretimTarihi", "URT", "uretimTarihiString");
                satir.sonKullanmaTarihi = GetDate(item, "sonKullanmaTarihi", "SKT", "sonKullanmaTarihiString");

                if (string.IsNullOrWhiteSpace(satir.uretimTarihiText) && satir.uretimTarihi.HasValue)
                    satir.uretimTarihiText = satir.uretimTarihi.Value.ToString("dd.MM.yyyy");

                if (string.IsNullOrWhiteSpace(satir.sonKullanmaTarihiText) && satir.sonKullanmaTarihi.HasValue)
                    satir.sonKullanmaTarihiText = satir.sonKullanmaTarihi.Value.ToString("dd.MM.yyyy");

                // A row is kept only when its product matches the searched barcode (GTIN padding
                // allowed) and it carries a lot or a serial. Rows with neither are dropped,
                // because nothing could be selected from them.
                if (AyniBarkod(satir.urunNumarasi, barkod))
                {
                    if (!string.IsNullOrWhiteSpace(satir.lotBatchNumarasi) ||
                        !string.IsNullOrWhiteSpace(satir.seriNumarasi))
                    {
                        liste.Add(satir);
                    }
                }
            }

            return liste;
        }

        /// <summary>
        /// Only string and integer tokens count; other types, such as dates or floats, are skipped
        /// and the next name is tried. Returns "" rather than null when nothing matches.
        /// </summary>
        private string GetText(JToken item, params string[] names)
        {
            foreach (string name in names)
            {
                JToken token = item[name];
                if (token != null && (token.Type == JTokenType.String || token.Type == JTokenType.Integer))
                {
                    string text = token.ToString();
                    if (!string.IsNullOrWhiteSpace(text))
                        return text;
                }
            }

            return string.Empty;
        }

        private int? GetInt(JToken item, params string[] names)
        {
            // Absent fields, decimals and numbers too large for int all give null.
            string text = GetText(item, names);
            if (string.IsNullOrWhiteSpace(text))
                return null;

            int deger;
            if (int.TryParse(text, out deger))
                return deger;

            return null;
        }

        private DateTime? GetDate(JToken item, params string[] names)
        {
            // Names are tried in order. A value that parses as a date wins, an all-digit value is
            // treated as Unix time, and a name that yields neither moves on to the next name.
            foreach (string name in names)
            {
                JToken token = item[name];
                if (token == null || token.Type == JTokenType.Null)
                    continue;

                string text = token.ToString();
                if (string.IsNullOrWhiteSpace(text))
                    continue;

                DateTime date;
                if (DateTime.TryParse(text, out date))
                    return date;

                long unix;
                if (long.TryParse(text, out unix))
                    return UnixToDate(unix);
            }

            return null;
        }

        private DateTime? UnixToDate(long unix)
        {
            try
            {
                // Zero or negative values give null.
                if (unix <= 0)
                    return null;

                var epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

                // 13 or more digits are taken as milliseconds and fewer as seconds, so
                // 1700000000000 and 1700000000 name the same instant. The UTC result is converted
                // to local time.
                if (unix.ToString().Length >= 13)
                    return epoch.AddMilliseconds(unix).ToLocalTime();

                return epoch.AddSeconds(unix).ToLocalTime();
            }
            catch
            {
                // Values too large for DateTime throw out of AddMilliseconds or AddSeconds and
                // become null here.
                return null;
            }
        }

        private void SonucuYazdir(List<FaturaLotSeriSatir> sonuc, bool mesajGoster)
        {
            // With no rows, the grid keeps the empty list set by Sorgula. Only the status text,
            // plus a message box for manual searches, reports the result.
            if (sonuc == null || sonuc.Count == 0)
            {
                string mesaj = "Bu barkod için lot/seri kaydı bulunamadı. Ürün ÜTS'de takip edilmiyor olabilir veya bu kurum stoklarında görünmüyor olabilir.";
                LabDurum.Text = mesaj;

                if (mesajGoster)
                    OrtakMesaj.Show(mesaj, "ÜTS Sonucu", MessageBoxButtons.OK, MessageBoxIcon.Information);

                return;
            }

            // Binding a new list replaces all grid rows. The FaturaLotSeriSatir property names
            // must match the designer's column FieldName values.
            SNCSorunce.DataSource = sonuc;

            gridView1.OptionsBehavior.Editable = false;
            gridView1.OptionsView.ColumnAutoWidth = true;

            LabDurum.Text = "Lot/seri kayıt sayısı: " + sonuc.Count + " | Satıra çift tıklayarak üretim tarihini tamamlayıp faturaya aktarabilirsiniz.";
        }
        #endregion

        #region Selection
        private FaturaLotSeriSatir SeciliSatirOku()
        {
            // Null when no data row is focused, for example on the auto-filter row or in an empty
            // grid.
            var item = gridView1.GetFocusedRow() as FaturaLotSeriSatir;

            if (item == null)
                return null;

            // Üst alandaki barkod ile grid satırının ürün numarası eşleşmiyorsa satır seçilmiş sayılmaz.
            if (!AyniBarkod(item.urunNumarasi, TxtUrunNo.Text.Trim()))
                return null;

            return item;
        }

        private DateTime? UretimTarihiniTekilServistenTamamla(string uno, string lotNo, string seriNo)
        {
            Exception hata;
            object input = TekilUrunRequestHazirla(uno, lotNo, seriNo);
            // Request failures are absorbed into an empty list, so SecVeKapat's chain moves on to
            // the manual date.
            List<FaturaLotSeriSatir> liste = KaynaktanOku(AYRINTILI_TEKIL_URUN_URL, input, true, "AYRINTILI_TEKIL_URUN", uno, out hata);

            // Rows whose lot and serial match are compared, where a blank lot or serial matches
            // anything. Exactly one distinct date, which may itself be null, is returned; two
            // different dates are ambiguous and give null, and Take(2) stops after the second.
            var tarihler = liste
                .Where(x => (string.IsNullOrWhiteSpace(lotNo) || string.Equals(x.lotBatchNumarasi, lotNo, StringComparison.OrdinalIgnoreCase)) &&
                            (string.IsNullOrWhiteSpace(seriNo) || string.Equals(x.seriNumarasi, seriNo, StringComparison.OrdinalIgnoreCase)))
                .Select(x => x.uretimTarihi)
                .Distinct()
                .Take(2)
                .ToList();

            return tarihler.Count == 1 ? tarihler[0] : null;
        }

        private DateTime? ManuelTarihOku()
        {
            if (TxtManuelUretimTarihi == null)
                return null;

            // Manuel üretim tarihi yazı tabanlı alan olarak kullanılır.
            // Kullanıcı 2025-01-15, 15.01.2025, 15/01/2025 gibi girebilir.
            string text = TxtManuelUretimTarihi.Text;
            if (string.IsNullOrWhiteSpace(text))
                text = Convert.ToString(TxtManuelUretimTarihi.EditValue);

            if (string.IsNullOrWhiteSpace(text))
                return null;

            text = text.Trim();

            DateTime tarih;
            string[] formatlar = new string[]
            {
                "yyyy-MM-dd",
                "dd.MM.yyyy",
                "d.M.yyyy",
                "dd/MM/yyyy",
                "d/M/yyyy"
            };

            // Parsed with the tr-TR culture. For example, "5.1.2025" matches d.M.yyyy and gives 5
            // January 2025, and "2025-01-15" matches yyyy-MM-dd.
            if (DateTime.TryParseExact(text, formatlar, new CultureInfo("tr-TR"), DateTimeStyles.None, out tarih))
                return tarih;

            // A looser tr-TR parse for text that fits none of the exact formats.
            if (DateTime.TryParse(text, new CultureInfo("tr-TR"), DateTimeStyles.None, out tarih))
                return tarih;

            // A plain Exception. SecVeKapat catches it and shows the message, and the form stays
            // open so the date can be corrected.
            throw new Exception("Manuel üretim tarihi geçerli değil. Örnek: 2025-01-15 veya 15.01.2025");
        }

        private void SecVeKapat()
        {
            try
            {
                var secili = SeciliSatirOku();

                // SeciliSatirOku returns null when the focused row's product no longer matches the
                // text box. Editing the barcode after a search therefore blocks selection until a
                // new search is run.
                if (secili == null || (string.IsNullOrWhiteSpace(secili.lotBatchNumarasi) && string.IsNullOrWhiteSpace(secili.seriNumarasi)))
                {
                    OrtakMesaj.Show("Lütfen lot veya seri satırı seçiniz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // The production date is taken from the row itself, then the narrow tekil query,
                // then the manual box, and last the user's consent to continue without one. A
                // filled manual box is ignored whenever an earlier step supplies a date.
                DateTime? urt = secili.uretimTarihi;

                if (!urt.HasValue)
                    urt = UretimTarihiniTekilServistenTamamla(secili.urunNumarasi, secili.lotBatchNumarasi, secili.seriNumarasi);

                if (!urt.HasValue)
                    urt = ManuelTarihOku();

                if (!urt.HasValue)
                {
                    if (OrtakMesaj.Show("Üretim tarihi ÜTS'den bulunamadı.\r\nManuel üretim tarihi de girilmemiş.\r\n\r\nYine de lot/seri bilgisini üretim tarihi olmadan aktarmak istiyor musunuz?", "Üretim Tarihi Eksik", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                        return;
                }

                // Taken from the text box, which AyniBarkod matched to the row. It can differ from
                // the row's value only by letter case or GTIN zero-padding.
                SelectedUNO = TxtUrunNo.Text.Trim();
                SelectedLNO = secili.lotBatchNumarasi;
                SelectedSNO = secili.seriNumarasi;
                SelectedURT = urt;

                // Setting DialogResult lets a ShowDialog caller see OK and then read the Selected
                // properties.
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                OrtakMesaj.Show(ex.Message, "Seçim Hatası", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region Events
        /// <summary>
        /// Handler for the button captioned Seç, which selects a row rather than merely closing.
        /// </summary>
        private void BtnKapat_Click(object sender, EventArgs e)
        {
            SecVeKapat();
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            SecVeKapat();
        }

        private void BtnSorgula_Click(object sender, EventArgs e)
        {
            Sorgula(true);
        }
        #endregion

        private void TxtUrunNo_TextChanged(object sender, EventArgs e)
        {
            // Every edit reschedules the automatic search, including the programmatic ones from
            // the constructor and the product picker.
            OtomatikSorguBaslat();
        }

        private void BtnUrunSec_Click(object sender, EventArgs e)
        {
            try
            {
                using (var f = new FrmStokSec(false))
                {
                    f.ShowDialog(this);

                    // When f.secildi is true, the first entry of f.secilen is used. Writing its
                    // Barkod then triggers an automatic search through TextChanged.
                    Stok seciliStok = f.secildi ? f.secilen.FirstOrDefault() : null;

                    if (seciliStok != null)
                        TxtUrunNo.Text = seciliStok.Barkod;
                }
            }
            catch (Exception ex)
            {
                OrtakMesaj.Show(ex.Message, "Ürün Seçme Hatası", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Marks errors whose message is written for the user. SorguHataMesaji passes only these
        /// through unchanged.
        /// </summary>
        private sealed class LotSeriSorguHatasi : Exception
        {
            internal LotSeriSorguHatasi(string mesaj) : base(mesaj)
            {
            }
        }

        /// <summary>
        /// The lowercase property names are the FieldName strings of the designer's grid columns,
        /// so renaming one blanks its column. bildirimId is filled but has no column.
        /// </summary>
        public class FaturaLotSeriSatir
        {
            public string kaynak { get; set; }
            public string urunNumarasi { get; set; }
            public string urunTanimi { get; set; }
            public string seriNumarasi { get; set; }
            public string lotBatchNumarasi { get; set; }
            public int? adet { get; set; }
            public string bildirimId { get; set; }
            public string bildirimTipi { get; set; }
            public string bildirimDurumu { get; set; }
            public string sahibiUnvan { get; set; }
            public string essizKimlik { get; set; }
            /// <summary>
            /// The DateTime fields drive selection. The Text fields are what the grid shows, and
            /// they may hold the reply's raw string.
            /// </summary>
            public DateTime? uretimTarihi { get; set; }
            public string uretimTarihiText { get; set; }
            public DateTime? sonKullanmaTarihi { get; set; }
            public string sonKullanmaTarihiText { get; set; }
        }
    }
}
