using DevExpress.XtraEditors;
using DalvoTix.Cariler;
using DalvoTix.Stoklar;
using DalvoTix.Tablo;
using DalvoTix.Tools;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace DalvoTix.Üts
{
    /// <summary>
    /// Shared screen of the ÜTS give notifications: to another institution (verme) or to a
    /// consumer (tüketiciye verme) by lot or serial number, with or without the patient's
    /// identity. Each screen keeps only the fields it sends.
    /// </summary>
    public partial class FrmUtsVerme : XtraForm
    {
        private readonly UtsIslemTool _islem;
        private readonly bool _kuruma;
        private readonly bool _receteli;
        private readonly bool _seri;
        private readonly bool _lot;

        private const string VERME_URL =
            "https://utsuygulama.saglik.gov.tr/UTS/uh/rest/bildirim/verme/ekle";

        private const string TUKETICIYE_VERME_URL =
            "https://utsuygulama.saglik.gov.tr/UTS/uh/rest/bildirim/tuketiciyeVerme/ekle";

        /// <summary>
        /// kuruma keeps both lot and serial fields, the institution and the document number;
        /// otherwise seri picks the serial field or the lot and quantity fields, and receteli adds
        /// the patient's identity.
        /// </summary>
        protected FrmUtsVerme(string baslik, bool kuruma, bool receteli, bool seri)
        {
            InitializeComponent();
            _kuruma = kuruma;
            _receteli = !kuruma && receteli;
            _seri = kuruma || seri;
            _lot = kuruma || !seri;
            Text = "Medikal Otomasyon - " + baslik;
            lblbaslik.Text = baslik;
            // Fields the screen does not send are removed before the layout, which shows every
            // editor it finds.
            var kaldir = new List<Control>();
            if (!_kuruma) kaldir.AddRange(new Control[] { TxtUtsNo, labelControl2, TxtBelgeNo, labelControl7 });
            if (!_receteli) kaldir.AddRange(new Control[] { TxtTcKimlik, labelControl8, TxtAd, labelControl9, TxtSoyad, labelControl10 });
            if (!_seri) kaldir.AddRange(new Control[] { TxtSeriNo, labelControl4 });
            if (!_lot) kaldir.AddRange(new Control[] { TxtLotNo, labelControl3, TxtAdet, labelControl5 });
            if (!_kuruma && !_receteli) kaldir.Add(BtnCariSec);
            foreach (Control c in kaldir) c.Dispose();
            BtnCariSec.Text = _kuruma ? "Kurum Seç" : "Hasta Seç";

            GorunumTool.Hazirla(this);
            _islem = new UtsIslemTool(this);
            UtsEkranTasarim.Hazirla(this);
            Temizle();
        }

        private void Temizle()
        {
            foreach (TextEdit t in new[] { TxtUrunNo, TxtUtsNo, TxtBelgeNo, TxtLotNo, TxtSeriNo, TxtTcKimlik, TxtAd, TxtSoyad }.Where(x => !x.IsDisposed))
                t.Text = string.Empty;
            if (_lot) TxtAdet.Text = "1";
            TxtTarih.Text = DateTime.Today.ToString("yyyy-MM-dd");
            LblMesaj.Text = string.Empty;
        }

        /// <summary>
        /// Builds the notification body from the fields, trimmed. A filled serial number is sent
        /// instead of lot and quantity. Missing or malformed values throw before anything is sent.
        /// </summary>
        private Dictionary<string, object> RequestHazirla()
        {
            if (string.IsNullOrWhiteSpace(TxtUrunNo.Text))
                throw new InvalidOperationException("Ürün numarasını giriniz.");

            var input = new Dictionary<string, object> { { "UNO", TxtUrunNo.Text.Trim() } };
            if (_seri && !string.IsNullOrWhiteSpace(TxtSeriNo.Text))
            {
                input.Add("SNO", TxtSeriNo.Text.Trim());
            }
            else
            {
                int adet;
                if (!_lot || string.IsNullOrWhiteSpace(TxtLotNo.Text))
                    throw new InvalidOperationException(_lot ? "Lot numarasını giriniz." : "Seri numarasını giriniz.");
                if (!int.TryParse(TxtAdet.Text.Trim(), out adet) || adet <= 0)
                    throw new InvalidOperationException("Adet pozitif bir tam sayı olmalıdır.");
                input.Add("LNO", TxtLotNo.Text.Trim());
                input.Add("ADT", adet);
            }

            if (_kuruma)
            {
                long kurum;
                if (!long.TryParse(TxtUtsNo.Text.Trim(), out kurum))
                    throw new InvalidOperationException("Alıcı kurumun ÜTS numarası sayısal olmalıdır.");
                if (string.IsNullOrWhiteSpace(TxtBelgeNo.Text))
                    throw new InvalidOperationException("Belge numarasını giriniz.");
                input.Add("KUN", kurum);
                input.Add("BNO", TxtBelgeNo.Text.Trim());
            }

            if (_receteli)
            {
                UtsServisTool.KimlikDogrula(TxtTcKimlik.Text);
                input.Add("TKN", long.Parse(TxtTcKimlik.Text.Trim()));
                input.Add("TUA", TxtAd.Text.Trim());
                input.Add("TUS", TxtSoyad.Text.Trim());
            }

            // The date is optional; when given it must be yyyy-MM-dd exactly.
            if (!string.IsNullOrWhiteSpace(TxtTarih.Text))
            {
                UtsServisTool.TarihDogrula(TxtTarih.Text.Trim());
                input.Add("GIT", TxtTarih.Text.Trim());
            }

            return input;
        }

        private async void BtnKaydet_Click(object sender, EventArgs e)
        {
            if (_islem == null || !_islem.OlayBaslat())
                return;

            try
            {
                Dictionary<string, object> input = RequestHazirla();
                if (OrtakMesaj.Show(
                        lblbaslik.Text + " yapılacak." + Environment.NewLine +
                        string.Join(Environment.NewLine, input.Select(x => x.Key + ": " + x.Value)) + Environment.NewLine + Environment.NewLine +
                        "Devam etmek istiyor musunuz?",
                        "ÜTS Onay",
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question) != DialogResult.Yes)
                    return;

                string url = _kuruma ? VERME_URL : TUKETICIYE_VERME_URL;
                Sonuc sonuc = await _islem.OkuAsync(() => UtsServisTool.Post<Sonuc>(url, input));

                // Service messages take precedence over the id, as on the receipt screen.
                if (sonuc.MSJ != null && sonuc.MSJ.Count > 0)
                    LblMesaj.Text = string.Join(Environment.NewLine, sonuc.MSJ.Select(x => x.MET));
                else
                    LblMesaj.Text = "Bildirim yapıldı. Bildirim ID: " + sonuc.SNC;

                OrtakMesaj.Show(LblMesaj.Text, "ÜTS Sonucu", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                LblMesaj.Text = ex.Message;
                OrtakMesaj.Show(ex.Message, "ÜTS Bildirim Hatası", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                _islem.OlayBitir();
            }
        }

        /// <summary>
        /// Opens the stock picker and returns the first card chosen, or null.
        /// </summary>
        internal static Stok UrunSec(IWin32Window sahip)
        {
            using (FrmStokSec frm = new FrmStokSec(false))
            {
                frm.ShowDialog(sahip);
                return frm.secildi ? frm.secilen.FirstOrDefault() : null;
            }
        }

        private void BtnUrunSec_Click(object sender, EventArgs e)
        {
            try
            {
                Stok secilen = UrunSec(this);
                if (secilen == null)
                    return;

                // The card's lot and serial numbers are copied only into fields this screen has.
                TxtUrunNo.Text = secilen.Barkod;
                if (_lot && !string.IsNullOrWhiteSpace(secilen.LotNo)) TxtLotNo.Text = secilen.LotNo;
                if (_seri && !string.IsNullOrWhiteSpace(secilen.SeriNo)) TxtSeriNo.Text = secilen.SeriNo;
            }
            catch (Exception ex)
            {
                OrtakMesaj.Show(ex.Message, "Ürün Seçme Hatası", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void BtnCariSec_Click(object sender, EventArgs e)
        {
            try
            {
                using (FrmCariSec frm = new FrmCariSec(false))
                {
                    if (frm.ShowDialog(this) != DialogResult.OK || frm.CariItem == null)
                        return;

                    // An institution card gives its ÜTS number; a patient card its T.C. number
                    // (VergiNo) and name.
                    if (_kuruma)
                    {
                        TxtUtsNo.Text = frm.CariItem.UtsNo;
                        return;
                    }

                    TxtTcKimlik.Text = frm.CariItem.VergiNo;
                    TxtAd.Text = frm.CariItem.CariAdi;
                    TxtSoyad.Text = frm.CariItem.CariSoyadi;
                }
            }
            catch (Exception ex)
            {
                OrtakMesaj.Show(ex.Message, "Cari Seçme Hatası", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void BtnTemizle_Click(object sender, EventArgs e)
        {
            Temizle();
        }

        private void BtnKapat_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
