/*
 * Looks up one product number in the ÜTS device service and fills twelve value labels with the
 * first product returned. The Sorgula click trims the typed number and posts it through
 * UtsServisTool inside UtsIslemTool's OkuAsync. It then hands the result to SonucuYazdir, which
 * first resets every label through Temizle. OlayBaslat and OlayBitir bracket each query.
 */
using DevExpress.XtraEditors;
using DalvoTix.Model;
using DalvoTix.Tools;
using System;
using System.Linq;
using System.Windows.Forms;

namespace DalvoTix.Üts
{
    /// <summary>
    /// Looks up a medical device by its product number through the ÜTS product query and shows
    /// the first product found.
    /// </summary>
    public partial class FrmUrunBildirimSorgulama : XtraForm
    {
        private readonly UtsIslemTool _islem;

        private const string URUN_SORGULA_URL =
            "https://utsuygulama.saglik.gov.tr/UTS/rest/tibbiCihaz/urunSorgula";

        public FrmUrunBildirimSorgulama()
        {
            InitializeComponent();
            GorunumTool.Hazirla(this);
            _islem = new UtsIslemTool(this);
            UtsEkranTasarim.Hazirla(this);
            Temizle();
        }

        /// <summary>
        /// A new array is built on every access, and position i must match position i of the value
        /// array in SonucuYazdir, so both lists must change together.
        /// </summary>
        private LabelControl[] Degerler => new[]
        {
            labelControl13, labelControl14, labelControl15, labelControl16, labelControl17, labelControl18,
            labelControl19, labelControl20, labelControl21, labelControl22, labelControl23, labelControl25
        };

        /// <summary>
        /// The constructor, SonucuYazdir and BtnTemizle_Click all use this to reset the labels and
        /// the status line.
        /// </summary>
        private void Temizle()
        {
            foreach (LabelControl l in Degerler) l.Text = "—";
            LabDurum.Text = "Ürün numarasını girip Sorgula düğmesine basınız.";
        }

        /// <summary>
        /// Only the first entry of urunDetayList is shown, in the order of the result cards. With
        /// no entry, the service's own messages are shown when it sent any.
        /// </summary>
        private void SonucuYazdir(Sonuc sonuc)
        {
            // Clearing first keeps an earlier query's values from staying on screen when this
            // result is empty.
            Temizle();
            UrunDetayList urun = sonuc?.UrunDetayList?.FirstOrDefault();
            if (urun == null)
            {
                // Each service message's MET goes on its own line. A null result or an empty MSJ
                // list falls back to the not-found text.
                LabDurum.Text = sonuc?.MSJ != null && sonuc.MSJ.Count > 0
                    ? string.Join(Environment.NewLine, sonuc.MSJ.Select(x => x.MET))
                    : "Aradığınız ürün bulunamadı.";
                return;
            }

            string[] degerler =
            {
                urun.birincilUrunNumarasi, urun.ureticiFirma, urun.markaAdi, urun.versiyonModel, urun.etiketAdi,
                urun.referansKatalogNo, Convert.ToString(urun.gmdnKodu), urun.sutKodu, urun.durumBaslangicTarihi,
                urun.kayitDurumu, urun.takipDurumu, Convert.ToString(urun.urunSayisi)
            };
            // Null, empty or blank values show as a dash, matching Temizle.
            for (int i = 0; i < degerler.Length; i++)
                Degerler[i].Text = string.IsNullOrWhiteSpace(degerler[i]) ? "—" : degerler[i];
            // The count covers every entry returned, though only the first is shown: with two
            // matches, the first product appears with a count of 2.
            LabDurum.Text = "Bulunan ürün sayısı: " + sonuc.UrunDetayList.Count;
        }

        private async void BtnSorgula_Click(object sender, EventArgs e)
        {
            // This return sits outside try, so OlayBitir is called only after OlayBaslat returned
            // true.
            if (_islem == null || !_islem.OlayBaslat())
                return;

            try
            {
                if (string.IsNullOrWhiteSpace(TxtUrunNo.Text))
                {
                    OrtakMesaj.Uyari("Ürün numarasını giriniz.", "Uyarı");
                    // This return is inside try, so finally still calls OlayBitir.
                    return;
                }

                string urunNumarasi = TxtUrunNo.Text.Trim();
                LabDurum.Text = "Sorgulanıyor...";
                Sonuc sonuc = await _islem.OkuAsync(() =>
                    UtsServisTool.Post<Sonuc>(URUN_SORGULA_URL, new { urunNumarasi = urunNumarasi }));
                SonucuYazdir(sonuc);
            }
            catch (Exception ex)
            {
                LabDurum.Text = "Sorgu hatası.";
                OrtakMesaj.Show(ex.Message, "ÜTS Tıbbi Cihaz Sorgulama Hatası", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                _islem.OlayBitir();
            }
        }

        private void BtnUrunSec_Click(object sender, EventArgs e)
        {
            try
            {
                // A null selection leaves the typed number unchanged.
                var secilen = FrmUtsVerme.UrunSec(this);
                if (secilen != null)
                    TxtUrunNo.Text = secilen.Barkod;
            }
            catch (Exception ex)
            {
                OrtakMesaj.Show(ex.Message, "Ürün Seçme Hatası", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void BtnTemizle_Click(object sender, EventArgs e)
        {
            TxtUrunNo.Text = string.Empty;
            Temizle();
        }

        private void BtnKapat_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
