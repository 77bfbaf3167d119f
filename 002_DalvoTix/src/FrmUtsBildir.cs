/*
 * Fills an ÜTS "tüketiciye verme" form in one of two modes: with a prescription, the T.C. number
 * is required, and without one it is optional. The constructor picks the window that opened the
 * form. Load then fills the fields from HastaBilgisi, or else from that opener's static fields. On
 * Bildir, BildirimHazirla checks the fields and builds the request body. The body is posted
 * through UtsIslemTool and UtsServisTool, and the result is written to LblMesaj and shown in a
 * message box. The _islem gate is always released in a finally block.
 */
using DalvoTix.Hızlı_Satış;
using DalvoTix.Medula;
using DalvoTix.Tools;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace DalvoTix
{
    /// <summary>
    /// ÜTS "tüketiciye verme" notification for a patient with a prescription. The values come from
    /// HastaBilgisi when the opener sets it, otherwise from the static fields of the form that
    /// opened this one.
    /// </summary>
    public partial class FrmUtsBildir : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The endpoint that the tüketiciye verme body is posted to.
        /// </summary>
        private const string TUKETICIYE_VERME_URL =
            "https://utsuygulama.saglik.gov.tr/UTS/uh/rest/bildirim/tuketiciyeVerme/ekle";

        private readonly UtsIslemTool _islem;
        private readonly bool receteli;
        /// <summary>
        /// This is null when no FrmMedula or FrmSatis is open. Load then fills only the quantity
        /// and today's date, unless HastaBilgisi was set.
        /// </summary>
        private readonly Form acan;

        public MedulaHastaBilgisi HastaBilgisi { get; set; }

        /// <summary>
        /// The public constructor always opens the form in prescription mode; FrmRecUtsBildir
        /// passes false instead.
        /// </summary>
        public FrmUtsBildir() : this(true)
        {
        }

        protected FrmUtsBildir(bool receteli)
        {
            InitializeComponent();
            GorunumTool.Hazirla(this);
            this.receteli = receteli;
            // The opener is the window whose button or timer opened this one; a timer may fire while
            // it is not active, so an open FrmMedula or FrmSatis is taken then.
            acan = Form.ActiveForm?.ActiveMdiChild ?? Form.ActiveForm;
            // LastOrDefault takes the most recently opened FrmMedula or FrmSatis in the open-forms
            // list.
            if (!(acan is FrmMedula || acan is FrmSatis))
                acan = Application.OpenForms.Cast<Form>().LastOrDefault(f => f is FrmMedula || f is FrmSatis);
            if (!receteli) Text = "Medikal Otomasyon - ÜTS Reçetesiz Tüketiciye Verme Bildirimi";
            _islem = new UtsIslemTool(this);
            UtsEkranTasarim.Hazirla(this);
            LblMesaj.Text = string.Empty;
        }

        private void FrmUtsBildir_Load(object sender, EventArgs e)
        {
            TxtAdet.Text = "1";
            // This is the default transaction date, written as year-month-day; Doldur replaces it
            // only when it is given a parseable date.
            TxtGercekIslemTarihi.Text = DateTime.Today.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
            // Each opener fills the static fields with its own meaning: FrmMedula 8 barcode, 1-3
            // T.C./name/surname, 5 application date; FrmSatis 0 barcode, 1-3 T.C./name/surname, the
            // latter set only for a prescription.
            if (HastaBilgisi != null)
                Doldur(HastaBilgisi.Barkod, HastaBilgisi.HastaTc, HastaBilgisi.HastaAdi, HastaBilgisi.HastaSoyadi, HastaBilgisi.MuracaatTarihi);
            else if (acan is FrmMedula)
                Doldur(FrmMedula.gonderilecekveri8, FrmMedula.gonderilecekveri1, FrmMedula.gonderilecekveri2, FrmMedula.gonderilecekveri3, FrmMedula.gonderilecekveri5);
            else if (acan is FrmSatis)
                Doldur(FrmSatis.gonderilecekveri, receteli ? FrmSatis.gonderilecekveri1 : null, receteli ? FrmSatis.gonderilecekveri2 : null, receteli ? FrmSatis.gonderilecekveri3 : null, null);
        }

        private void Doldur(string barkod, string tc, string ad, string soyad, string muracaatTarihi)
        {
            TxtUrunNo.Text = barkod?.Trim();
            TxtTcKimlik.Text = tc?.Trim();
            TxtAd.Text = ad?.Trim();
            TxtSoyad.Text = soyad?.Trim();
            DateTime tarih;
            // A null or unparseable date leaves today's date in place. A day.month.year text read
            // under tr-TR is rewritten as year-month-day.
            if (DateTime.TryParse(muracaatTarihi, CultureInfo.GetCultureInfo("tr-TR"), DateTimeStyles.AllowWhiteSpaces, out tarih))
                TxtGercekIslemTarihi.Text = tarih.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Builds the body; the T.C. number is required with a prescription and sent without one
        /// only when it is given.
        /// </summary>
        private Dictionary<string, object> BildirimHazirla()
        {
            string urunNo = TxtUrunNo.Text.Trim(), lot = TxtLotNo.Text.Trim(), seri = TxtSeriNo.Text.Trim(), tc = TxtTcKimlik.Text.Trim();
            // The checks run before anything is sent. Lot and serial numbers are each optional,
            // but at least one of the two is required.
            if (urunNo.Length == 0)
                throw new InvalidOperationException("Ürün numarası (barkod) boş olamaz.");
            if (lot.Length == 0 && seri.Length == 0)
                throw new InvalidOperationException("Lot numarası veya seri numarası giriniz.");
            int adet;
            // Inputs such as "0", "-2" or "1.5" fail this check.
            if (!int.TryParse(TxtAdet.Text.Trim(), out adet) || adet <= 0)
                throw new InvalidOperationException("Adet pozitif bir tam sayı olmalıdır.");
            UtsServisTool.TarihDogrula(TxtGercekIslemTarihi.Text.Trim());

            // An empty lot or serial number is left out of the body rather than sent as an empty
            // string.
            var input = new Dictionary<string, object> { { "UNO", urunNo } };
            if (lot.Length > 0) input.Add("LNO", lot);
            if (seri.Length > 0) input.Add("SNO", seri);
            input.Add("ADT", adet);
            input.Add("GIT", TxtGercekIslemTarihi.Text.Trim());
            // Without a prescription, an empty T.C. number means the TKN key is omitted. A value
            // that is given is still validated and is sent as a number rather than as text.
            if (receteli || tc.Length > 0)
            {
                UtsServisTool.KimlikDogrula(tc);
                input.Add("TKN", long.Parse(tc, CultureInfo.InvariantCulture));
            }
            return input;
        }

        private async void BtnKaydet_Click(object sender, EventArgs e)
        {
            // When OlayBaslat returns false, the click does nothing. Once it returns true, the
            // finally block releases it on every path, including a failed check or a declined
            // confirmation.
            if (_islem == null || !_islem.OlayBaslat())
                return;

            try
            {
                Dictionary<string, object> input;
                try
                {
                    input = BildirimHazirla();
                }
                catch (InvalidOperationException ex)
                {
                    OrtakMesaj.Uyari(ex.Message, "Uyarı");
                    return;
                }

                if (OrtakMesaj.Soru(TxtUrunNo.Text.Trim() + " ürünü için " + TxtAdet.Text.Trim() + " adet tüketiciye verme bildirimi yapılacaktır. Devam edilsin mi?", "ÜTS Onay") != DialogResult.Yes)
                    return;

                try
                {
                    JObject sonuc = await _islem.OkuAsync(() => UtsServisTool.Post<JObject>(TUKETICIYE_VERME_URL, input));
                    JToken snc = sonuc["SNC"];
                    // SNC may be an object that holds BID or a plain value, and both are read as
                    // the notification ID.
                    string bildirimId = (string)(snc is JObject nesne ? nesne["BID"] : snc);
                    // A missing MSJ counts as empty, and blank MET texts are dropped. For example,
                    // MSJ entries "a" and " " add one line, "a", below the ID.
                    var mesajlar = (sonuc["MSJ"] as JArray ?? new JArray()).OfType<JObject>().Select(m => (string)m["MET"]).Where(m => !string.IsNullOrWhiteSpace(m));
                    LblMesaj.Text = string.Join(Environment.NewLine, new[] { "Tüketiciye verme bildirimi yapıldı. Bildirim ID: " + bildirimId }.Concat(mesajlar));
                    OrtakMesaj.Show(LblMesaj.Text, "ÜTS Sonucu", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch (Exception ex)
                {
                    // Errors from the post or from reading the reply stay visible in LblMesaj
                    // after the box is closed.
                    LblMesaj.Text = ex.Message;
                    OrtakMesaj.Show(ex.Message, "ÜTS Tüketiciye Verme Hatası", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            finally
            {
                _islem.OlayBitir();
            }
        }

        private void BtnKapat_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
