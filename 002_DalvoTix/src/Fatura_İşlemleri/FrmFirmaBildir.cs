/*
 * Sends a ÜTS verme notification for one product to a customer firm. The constructor picks which
 * static hand-over fields to read from the type of the active form, and Doldur copies them into
 * the text boxes. On Bildir, BildirimHazirla validates the boxes into a request dictionary, the
 * user confirms, and the dictionary is posted through _islem. The reply's messages, or its
 * notification ID, go to LblMesaj and a message box. OlayBaslat and OlayBitir bracket every send
 * that gets past the start check.
 */
using DalvoTix.Hızlı_Satış;
using DalvoTix.Tools;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace DalvoTix.Fatura_İşlemleri
{
    /// <summary>
    /// ÜTS verme bildirimi to the customer firm, filled from the hand-over fields of the screen
    /// that opened it.
    /// </summary>
    public partial class FrmFirmaBildir : DevExpress.XtraEditors.XtraForm
    {
        private const string VERME_BILDIRIMI_URL =
            "https://utsuygulama.saglik.gov.tr/UTS/uh/rest/bildirim/verme/ekle";

        /// <summary>
        /// Created after InitializeComponent; it both brackets each send and runs the post through
        /// OkuAsync.
        /// </summary>
        private readonly UtsIslemTool _islem;

        public FrmFirmaBildir()
        {
            // The opener is still the active window (or the active MDI child) while it builds
            // this form, so its hand-over fields are the ones just written.
            Form acan = Form.ActiveForm?.ActiveMdiChild ?? Form.ActiveForm;
            InitializeComponent();
            GorunumTool.Hazirla(this);
            _islem = new UtsIslemTool(this);
            UtsEkranTasarim.Hazirla(this);
            Shown += (s, e) => SapphireInvoiceTheme.Schedule(this);
            LblMesaj.Text = string.Empty;

            // An FrmSatis opener hands over only product and ÜTS numbers, so Belge No stays empty
            // and Adet falls back to "1". Any other opener, or no active form at all, reads the
            // FrmSatisFaturasi fields.
            if (acan is FrmToptanSatisFaturasi)
                Doldur(FrmToptanSatisFaturasi.UtsBarkod, FrmToptanSatisFaturasi.UtsNo, FrmToptanSatisFaturasi.BelgeNo, FrmToptanSatisFaturasi.Miktar);
            else if (acan is FrmSatis)
                Doldur(FrmSatis.gonderilecekveri, FrmSatis.gonderilecekveri4, null, null);
            else
                Doldur(FrmSatisFaturasi.UtsBarkod, FrmSatisFaturasi.UtsNo, FrmSatisFaturasi.BelgeNo, FrmSatisFaturasi.Miktar);
        }

        private void Doldur(string urunNo, string utsNo, string belgeNo, string miktar)
        {
            TxtUrunNo.Text = urunNo;
            TxtUtsNo.Text = utsNo;
            TxtBelgeNo.Text = belgeNo;
            // The grid hands the quantity over as text in the current culture, e.g. "2,00".
            TxtAdet.Text = decimal.TryParse(miktar, NumberStyles.Number, CultureInfo.CurrentCulture, out decimal adet)
                ? decimal.ToInt32(adet).ToString(CultureInfo.CurrentCulture) : "1";
        }

        private Dictionary<string, object> BildirimHazirla()
        {
            if (string.IsNullOrWhiteSpace(TxtUrunNo.Text))
                throw new InvalidOperationException("Ürün numarası boş olamaz.");
            if (!long.TryParse(TxtUtsNo.Text.Trim(), out long kurum))
                throw new InvalidOperationException("Firmanın ÜTS kurum numarasını giriniz.");
            // Equal emptiness means both are blank or both are filled, so exactly one of lot and
            // serial reaches the request.
            if (string.IsNullOrWhiteSpace(TxtLotNo.Text) == string.IsNullOrWhiteSpace(TxtSeriNo.Text))
                throw new InvalidOperationException("Lot numarası veya seri numarasından yalnızca birini giriniz.");
            // Text such as "2,5" fails int.TryParse and is rejected rather than rounded.
            if (!int.TryParse(TxtAdet.Text.Trim(), out int adet) || adet <= 0)
                throw new InvalidOperationException("Adet pozitif bir tam sayı olmalıdır.");

            // UNO, ADT as int and KUN as long are always sent; LNO or SNO is sent by the lot box;
            // BNO is sent only when given.
            Dictionary<string, object> input = new Dictionary<string, object>();
            input.Add("UNO", TxtUrunNo.Text.Trim());
            if (!string.IsNullOrWhiteSpace(TxtLotNo.Text))
                input.Add("LNO", TxtLotNo.Text.Trim());
            else
                input.Add("SNO", TxtSeriNo.Text.Trim());
            input.Add("ADT", adet);
            input.Add("KUN", kurum);
            if (!string.IsNullOrWhiteSpace(TxtBelgeNo.Text))
                input.Add("BNO", TxtBelgeNo.Text.Trim());
            return input;
        }

        private async void BtnKaydet_Click(object sender, EventArgs e)
        {
            // Returning here skips the finally block, so OlayBitir runs only for sends that
            // OlayBaslat allowed.
            if (_islem == null || !_islem.OlayBaslat())
                return;

            try
            {
                // Validation errors thrown here reach the catch before any confirmation and are
                // shown in LblMesaj and a message box.
                Dictionary<string, object> input = BildirimHazirla();
                // Declining returns inside the try, so the finally block still calls OlayBitir.
                if (OrtakMesaj.Show(
                        "Ürün No: " + TxtUrunNo.Text + Environment.NewLine +
                        "Firma ÜTS No: " + TxtUtsNo.Text + Environment.NewLine +
                        "Adet: " + TxtAdet.Text + Environment.NewLine + Environment.NewLine +
                        "Verme bildirimi yapılsın mı?",
                        "ÜTS Onay", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                    return;

                JObject sonuc = await _islem.OkuAsync(() => UtsServisTool.Post<JObject>(VERME_BILDIRIMI_URL, input));
                // A non-empty MSJ array is reported as its MET texts, one per line; otherwise the
                // send counts as done and SNC is shown as the ID.
                JArray mesajlar = sonuc["MSJ"] as JArray;
                LblMesaj.Text = mesajlar != null && mesajlar.Count > 0
                    ? string.Join(Environment.NewLine, mesajlar.Select(m => (string)m["MET"]))
                    : "Verme bildirimi yapıldı. Bildirim ID: " + (string)sonuc["SNC"];
                OrtakMesaj.Show(LblMesaj.Text, "ÜTS Sonucu", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                LblMesaj.Text = ex.Message;
                OrtakMesaj.Show(ex.Message, "ÜTS Verme Bildirimi Hatası", MessageBoxButtons.OK, MessageBoxIcon.Error);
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
