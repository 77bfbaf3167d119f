/*
 * Builds a query from the filter boxes, posts it to a remote product-record service and shows the
 * returned rows in the grid. A click on BtnSorgula passes the _islem busy gate, and Sorgula then
 * calls RequestHazirla on the UI thread. It runs ServisCagir through _islem.OkuAsync and hands the
 * reply to SonucuYazdir, which binds the SNC list and shows any MSJ messages. LabDurum carries
 * status text across these steps, and SonucuYazdir reads it back to decide whether to show "Kayıt
 * bulunamadı.".
 */
using DevExpress.XtraEditors;
using DalvoTix.Stoklar;
using DalvoTix.Tablo;
using DalvoTix.Tools;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace DalvoTix.Üts
{
    public partial class FrmAyrintiliTekilSorgulama : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Shared busy and event gate: BtnSorgula_Click brackets its work with OlayBaslat and
        /// OlayBitir, and Sorgula also returns early while Mesgul is set.
        /// </summary>
        private readonly UtsIslemTool _islem;
        private const string FULL_URL = "https://utsuygulama.saglik.gov.tr/UTS/rest/ayrintiliTekilUrun/sorgula";
        private ExportTool export;

        public FrmAyrintiliTekilSorgulama()
        {
            InitializeComponent();
            GorunumTool.Hazirla(this);
            _islem = new UtsIslemTool(this);
            UtsEkranTasarim.Hazirla(this);
            // ServicePointManager.SecurityProtocol is process-wide, so this setting also applies
            // to connections opened elsewhere in the program after the form is created.
            ServicePointManager.SecurityProtocol =
                SecurityProtocolType.Tls |
                SecurityProtocolType.Tls11 |
                SecurityProtocolType.Tls12;

            // Report exports read from gridView1 and are offered through the "Raporlar" drop-down
            // button.
            export = new ExportTool(this, gridView1, dropDownButton1);
            TxtAdet.Text = "15";
            TxtSayfa.Text = "0";
            LabDurum.Text = string.Empty;
        }

        // ==================== ÜTS SONUÇ SINIFLARI ====================

        public class AyrintiliTekilSonuc
        {
            /// <summary>
            /// Grid columns bind by FieldName to the property names of AyrintiliTekilUrun, so
            /// renaming a property blanks its column.
            /// </summary>
            public List<AyrintiliTekilUrun> SNC { get; set; }
            public List<UtsMesaj> MSJ { get; set; }
        }

        public class UtsMesaj
        {
            public string KOD { get; set; }
            public string TIP { get; set; }
            public string MET { get; set; }
            public object MPA { get; set; }
        }

        /// <summary>
        /// The grid shows the *String date properties, while the long? date fields are bound to no
        /// column.
        /// </summary>
        public class AyrintiliTekilUrun
        {
            public long? sahibi { get; set; }
            public string urunNumarasi { get; set; }
            public string urunTanimi { get; set; }
            public string seriNumarasi { get; set; }
            public string lotBatchNumarasi { get; set; }
            public int? adet { get; set; }
            public string essizKimlik { get; set; }
            public long? olusturulmaTarihi { get; set; }
            public string olusturulmaTarihiString { get; set; }
            public string sahibiUnvan { get; set; }
            public long? sonKullanmaTarihi { get; set; }
            public string sonKullanmaTarihiString { get; set; }
            public long? uretimTarihi { get; set; }
            public string uretimTarihiString { get; set; }
            public long? ureticiIthalatciKurumNo { get; set; }
        }

        // ==================== SERVİS ÇAĞRISI ====================

        private AyrintiliTekilSonuc ServisCagir(object input)
        {
            // Deserializes the reply into AyrintiliTekilSonuc; it is called from a delegate inside
            // OkuAsync, so it must not touch controls.
            return UtsServisTool.Post<AyrintiliTekilSonuc>(FULL_URL, input);
        }

        // ==================== REQUEST HAZIRLA ====================

        private object RequestHazirla()
        {
            // A key is added only when its box is non-blank, so empty filters are left out of the
            // request rather than sent as empty strings.
            var dict = new Dictionary<string, object>();

            if (!string.IsNullOrWhiteSpace(TxtUrunNo.Text)) dict.Add("UNO", TxtUrunNo.Text.Trim());
            if (!string.IsNullOrWhiteSpace(TxtLotNo.Text)) dict.Add("LNO", TxtLotNo.Text.Trim());
            if (!string.IsNullOrWhiteSpace(TxtSeriNo.Text)) dict.Add("SNO", TxtSeriNo.Text.Trim());
            if (!string.IsNullOrWhiteSpace(TxtEssizKimlik.Text)) dict.Add("UDI", TxtEssizKimlik.Text.Trim());

            if (!string.IsNullOrWhiteSpace(TxtUik.Text))
            {
                long uik;
                // This exception is caught in Sorgula, which shows it in an error dialog and sets
                // the status to "Sorgu hatası.".
                if (!long.TryParse(TxtUik.Text.Trim(), out uik))
                    throw new Exception("Üretici/İthalatçı Kurum No sayısal olmalıdır.");
                dict.Add("UIK", uik);
            }

            // Example: "abc" or "0" becomes 15, "500" becomes 250 and "40" stays 40.
            int adet = SayisalOku(TxtAdet.Text, 15);
            if (adet <= 0) adet = 15;
            if (adet > 250) adet = 250;

            // A blank box, non-numeric text or "-2" all become page 0.
            int sayfa = SayisalOku(TxtSayfa.Text, 0);
            if (sayfa < 0) sayfa = 0;

            dict.Add("ADT", adet);
            dict.Add("SAY", sayfa);

            return dict;
        }

        private int SayisalOku(string text, int varsayilan)
        {
            // Falls back to the default on blank or unparsable text, but a negative number parses
            // as is, so callers clamp it.
            if (string.IsNullOrWhiteSpace(text)) return varsayilan;
            int sonuc;
            if (!int.TryParse(text.Trim(), out sonuc)) return varsayilan;
            return sonuc;
        }

        // ==================== SORGULAMA ====================

        private async Task Sorgula()
        {
            if (_islem == null || _islem.Mesgul) return;
            gridControl1.DataSource = null;

            try
            {
                gridControl1.DataSource = null;
                // SonucuYazdir compares against this exact placeholder text, so the two strings
                // must stay the same.
                LabDurum.Text = "Sorgulanıyor...";
                var input = RequestHazirla();
                // The input is built before OkuAsync, so the service call works from a prepared
                // dictionary instead of reading the text boxes.
                var sonuc = await _islem.OkuAsync(() => ServisCagir(input));

                SonucuYazdir(sonuc);
            }
            catch (Exception ex)
            {
                LabDurum.Text = "Sorgu hatası.";
                OrtakMesaj.Show(ex.Message, "ÜTS Ayrıntılı Tekil Ürün Sorgulama Hatası",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        // ==================== SONUCU GRIDE YAZDIR ====================

        private void SonucuYazdir(AyrintiliTekilSonuc sonuc)
        {
            if (sonuc == null)
            {
                LabDurum.Text = "ÜTS sonuç dönmedi.";
                return;
            }

            if (sonuc.MSJ != null && sonuc.MSJ.Count > 0)
            {
                // Each message's MET text goes on its own line, in both the status label and the
                // information dialog.
                var mesajlar = string.Join(Environment.NewLine, sonuc.MSJ.Select(x => x.MET));
                LabDurum.Text = mesajlar;
                OrtakMesaj.Show(mesajlar, "ÜTS Sonucu", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            if (sonuc.SNC == null || sonuc.SNC.Count == 0)
            {
                gridControl1.DataSource = null;
                // Service messages already replaced the placeholder, so "not found" is written
                // only when nothing else was shown.
                if (string.IsNullOrWhiteSpace(LabDurum.Text) || LabDurum.Text == "Sorgulanıyor...")
                    LabDurum.Text = "Kayıt bulunamadı.";
                return;
            }

            gridControl1.DataSource = sonuc.SNC;
            gridView1.OptionsBehavior.Editable = false;
            gridView1.OptionsView.ColumnAutoWidth = true;
            LabDurum.Text = "Toplam kayıt: " + sonuc.SNC.Count;
        }

        // ==================== BUTON OLAYLARI ====================

        private async void BtnSorgula_Click(object sender, EventArgs e)
        {
            // If OlayBaslat refuses, the handler returns before the try, so OlayBitir runs only
            // for events that actually started.
            if (_islem == null || !_islem.OlayBaslat()) return;
            try
            {
                if (_islem == null || _islem.Mesgul) return;
                await Sorgula();
            }
            catch (Exception ex)
            {
                OrtakMesaj.Uyari(ex.Message, "Uyarı");
            }
            finally
            {
                _islem.OlayBitir();
            }
        }

        private void BtnTemizle_Click(object sender, EventArgs e)
        {
            TxtUrunNo.Text = string.Empty;
            TxtLotNo.Text = string.Empty;
            TxtSeriNo.Text = string.Empty;
            TxtEssizKimlik.Text = string.Empty;
            TxtUik.Text = string.Empty;
            // These reset values match the defaults set in the constructor.
            TxtAdet.Text = "15";
            TxtSayfa.Text = "0";
            LabDurum.Text = string.Empty;
            gridControl1.DataSource = null;
        }

        private void BtnKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void BtnUrunSec_Click(object sender, EventArgs e)
        {
            try
            {
                FrmStokSec frm = new FrmStokSec(false);
                frm.ShowDialog(this);

                // Only the first selected stock is used, and its Barkod becomes the product-number
                // filter.
                if (frm.secildi)
                {
                    Stok secilen = frm.secilen.FirstOrDefault();
                    if (secilen != null)
                        TxtUrunNo.Text = secilen.Barkod;
                }
            }
            catch (Exception ex)
            {
                OrtakMesaj.Show(ex.Message, "Ürün Seçme Hatası", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
