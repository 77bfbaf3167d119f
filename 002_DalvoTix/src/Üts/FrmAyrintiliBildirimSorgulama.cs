/*
 * Builds a filtered request from the text boxes, posts it to the ÜTS notification query service
 * and binds the returned rows to the grid. Both query buttons go through SorguCalistir, which
 * wraps the work in OlayBaslat/OlayBitir and reports exceptions. Sorgula gets its request body
 * from RequestHazirla and stores the offset from the reply in _sonOffset. The next-page button
 * reuses that offset, so it works only after a page whose reply carried one.
 */
using DevExpress.XtraEditors;
using DalvoTix.Model;
using DalvoTix.Tools;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace DalvoTix.Üts
{
    /// <summary>
    /// Lists the institution's ÜTS notifications filtered by product, lot, serial, document or
    /// notification id, one page at a time.
    /// </summary>
    public partial class FrmAyrintiliBildirimSorgulama : XtraForm
    {
        private readonly UtsIslemTool _islem;
        private readonly ExportTool export;
        /// <summary>
        /// Offset returned with the last page that had rows. It is null before any query, after a
        /// failed or empty page, and after Temizle, and in each case the next-page button refuses
        /// to run.
        /// </summary>
        private string _sonOffset;

        private const string BILDIRIM_SORGULA_URL =
            "https://utsuygulama.saglik.gov.tr/UTS/uh/rest/bildirim/sorgula/offset";

        public FrmAyrintiliBildirimSorgulama()
        {
            InitializeComponent();
            GorunumTool.Hazirla(this);
            _islem = new UtsIslemTool(this);
            UtsEkranTasarim.Hazirla(this);
            export = new ExportTool(this, gridView1, dropDownButton1);
            TxtAdet.Text = "50";
            LabDurum.Text = string.Empty;
        }

        public class BildirimSorguSonuc
        {
            public SorguSonucPayload SNC { get; set; }
            public List<Mesaj> MSJ { get; set; }
        }

        /// <summary>
        /// Only filled filters are sent, trimmed. The page size is kept within 1..500 (50 when
        /// empty or not a number); a blank offset asks for the first page.
        /// </summary>
        private Dictionary<string, object> RequestHazirla(string offset)
        {
            var input = new Dictionary<string, object>();
            // Each key is paired with its box, and blank boxes are skipped. Filling only the lot
            // box with " L1 " sends just LNO = "L1".
            foreach (var alan in new[] { ("UNO", TxtUrunNo), ("LNO", TxtLotNo), ("SNO", TxtSeriNo), ("BNO", TxtBelgeNo), ("BID", TxtBildirimId) })
                if (!string.IsNullOrWhiteSpace(alan.Item2.Text)) input.Add(alan.Item1, alan.Item2.Text.Trim());

            int adet;
            // Text such as "abc", "0" or "-3" falls back to 50, and "800" is sent as 500.
            if (!int.TryParse(TxtAdet.Text.Trim(), out adet) || adet <= 0) adet = 50;
            input.Add("ADT", Math.Min(adet, 500));
            if (!string.IsNullOrWhiteSpace(offset)) input.Add("OFF", offset);
            return input;
        }

        private async System.Threading.Tasks.Task Sorgula(string offset)
        {
            // The grid and the stored offset are cleared first, so a failed page leaves nothing
            // to page on from.
            gridControl1.DataSource = null;
            _sonOffset = null;
            LabDurum.Text = "Sorgulanıyor...";
            Dictionary<string, object> input = RequestHazirla(offset);
            BildirimSorguSonuc sonuc = await _islem.OkuAsync(() => UtsServisTool.Post<BildirimSorguSonuc>(BILDIRIM_SORGULA_URL, input));

            // Service messages are joined one per line and are shown whether or not rows came
            // back.
            string mesaj = sonuc?.MSJ != null && sonuc.MSJ.Count > 0 ? string.Join(Environment.NewLine, sonuc.MSJ.Select(x => x.MET)) : null;
            List<SorguSonucItem> satirlar = sonuc?.SNC?.LST;
            // A null reply, a missing SNC and an empty list all end here. The status shows the
            // service messages if any, otherwise "Kayıt bulunamadı.".
            if (satirlar == null || satirlar.Count == 0)
            {
                LabDurum.Text = mesaj ?? "Kayıt bulunamadı.";
                return;
            }

            // A blank offset here marks the last page, and the status only adds the continuation
            // note when the offset is not blank.
            _sonOffset = sonuc.SNC.OFF;
            gridControl1.DataSource = satirlar;
            LabDurum.Text = (mesaj == null ? "" : mesaj + Environment.NewLine) + "Sayfadaki kayıt sayısı: " + satirlar.Count +
                (string.IsNullOrWhiteSpace(_sonOffset) ? "" : " | Devam kaydı var.");
        }

        /// <summary>
        /// Exceptions are caught inside because an async void method called from a click handler
        /// cannot pass them back to its caller.
        /// </summary>
        private async void SorguCalistir(bool sonraki)
        {
            // This return sits before the try, so OlayBitir runs only when OlayBaslat succeeded.
            if (_islem == null || !_islem.OlayBaslat())
                return;

            try
            {
                // This return is inside the try, so the finally block still calls OlayBitir.
                if (sonraki && string.IsNullOrWhiteSpace(_sonOffset))
                {
                    OrtakMesaj.Show("Sonraki sayfa bilgisi bulunmamaktadır.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                await Sorgula(sonraki ? _sonOffset : null);
            }
            catch (Exception ex)
            {
                LabDurum.Text = "Sorgu hatası.";
                OrtakMesaj.Show(ex.Message, "ÜTS Ayrıntılı Bildirim Sorgulama Hatası", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                _islem.OlayBitir();
            }
        }

        private void BtnSorgula_Click(object sender, EventArgs e)
        {
            SorguCalistir(false);
        }

        private void BtnSonrakiSayfa_Click(object sender, EventArgs e)
        {
            SorguCalistir(true);
        }

        private void BtnTemizle_Click(object sender, EventArgs e)
        {
            foreach (TextEdit t in new[] { TxtUrunNo, TxtLotNo, TxtSeriNo, TxtBelgeNo, TxtBildirimId })
                t.Text = string.Empty;
            // Resets the page size to the same default of 50 that the constructor sets.
            TxtAdet.Text = "50";
            _sonOffset = null;
            LabDurum.Text = string.Empty;
            gridControl1.DataSource = null;
        }

        private void BtnKapat_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
