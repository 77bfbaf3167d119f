/*
 * Collects the amount and note for one payment of a given payment type and turns them into a
 * KasaHareket; the record is not saved here, and the caller reads entity after the dialog returns.
 * The amount starts at the sum still due and is checked against it. The cash register is read from
 * this machine's settings. DialogResult is set to OK only when both checks pass.
 */
using DalvoTix.Tablo;
using DalvoTix.Tools;
using System;
using System.Windows.Forms;

namespace DalvoTix.Hızlı_Satış
{
    public partial class FrmOdemeEkrani : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The payment to add, or null when the screen was closed without saving.
        /// </summary>
        public KasaHareket entity;
        private readonly int odemeTuruId;
        private readonly decimal tutar;
        private readonly bool fazlaTutarKabul;

        /// <summary>
        /// tutar is the amount still due and the starting value; unless fazlaTutarKabul is set the
        /// payment may not exceed it.
        /// </summary>
        public FrmOdemeEkrani(int odemeTuruId, decimal tutar, bool fazlaTutarKabul)
        {
            InitializeComponent();
            GorunumTool.Hazirla(this);
            this.odemeTuruId = odemeTuruId;
            this.tutar = tutar;
            this.fazlaTutarKabul = fazlaTutarKabul;
            TxtTutar.Value = tutar;
            TalmeNoTasarim.YumusakDugme(BtnKaydet, true);
            TalmeNoTasarim.YumusakDugme(BtnKapat);
            TalmeNoTasarim.Pencere(this);
        }

        private void BtnKaydet_Click(object sender, EventArgs e)
        {
            decimal odenen = TxtTutar.Value;
            // && binds before ||, so zero or a negative amount is always rejected, and the upper
            // limit applies only when overpayment is not allowed. With tutar 100, an entry of 120
            // fails unless fazlaTutarKabul is set.
            if (odenen <= 0 || !fazlaTutarKabul && odenen > tutar)
            {
                OrtakMesaj.Uyari("Ödeme tutarı sıfırdan büyük ve en fazla " + tutar.ToString("C2") + " olmalıdır.", "Uyarı");
                return;
            }

            int kasaId;
            // A missing, non-numeric, zero or negative setting leaves entity null and keeps the
            // dialog open.
            if (!int.TryParse(SettingsTool.AyarOku(SettingsTool.Ayarlar.KasaAyarlar_VarsayinlanKasa), out kasaId) || kasaId <= 0)
            {
                OrtakMesaj.Uyari("Bu bilgisayarda varsayılan kasa seçilmemiş. Ayarlardan kasayı seçiniz.", "Uyarı");
                return;
            }

            // Tarih is set to the moment Kaydet is pressed; the form has no date field.
            entity = new KasaHareket
            {
                Hareket = "Kasa Giriş",
                KasaId = kasaId,
                OdemeTuruId = odemeTuruId,
                Tarih = DateTime.Now,
                Tutar = odenen,
                Aciklama = TxtAciklama.Text
            };
            DialogResult = DialogResult.OK;
            Close();
        }

        private void BtnKapat_Click(object sender, EventArgs e)
        {
            // Closing without Kaydet leaves entity null, which marks a cancelled payment.
            Close();
        }
    }
}
