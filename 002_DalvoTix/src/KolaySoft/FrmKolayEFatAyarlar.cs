/*
 * Lets the KolaySoft user name and password be edited. The constructor reads both settings into
 * the text boxes. Kaydet writes them back as one package after an administrator check, then closes
 * the form.
 */
using DalvoTix.Tools;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;

namespace DalvoTix.KolaySoft
{
    public partial class FrmKolayEFatAyarlar : XtraForm
    {
        public FrmKolayEFatAyarlar()
        {
            InitializeComponent();
            GorunumTool.Hazirla(this);
            EFaturaEkranTool.Hazirla(this);
            TxtKullaniciAdi.Text = SettingsTool.AyarOku(SettingsTool.Ayarlar.EFaturaAyarlar_KolayKullaniciAdi);
            TxtSifre.Text = SettingsTool.AyarOku(SettingsTool.Ayarlar.EFaturaAyarlar_KolaySifre);
        }

        private void BtnKaydet_Click(object sender, EventArgs e)
        {
            // A failed administrator check ends the click with nothing saved and the form left
            // open.
            if (!KullaniciGuvenlikTool.YoneticiKontrol())
                return;

            try
            {
                // The user name is trimmed, but the password is stored exactly as typed, so spaces
                // around it are kept.
                SettingsTool.PaketiKaydet(new Dictionary<SettingsTool.Ayarlar, string>
                {
                    { SettingsTool.Ayarlar.EFaturaAyarlar_KolayKullaniciAdi, TxtKullaniciAdi.Text.Trim() },
                    { SettingsTool.Ayarlar.EFaturaAyarlar_KolaySifre, TxtSifre.Text }
                });
            }
            catch (Exception ex)
            {
                // On failure the form stays open, so the entries can be corrected and saved again.
                OrtakMesaj.Uyari("KolaySoft ayarları kaydedilemedi: " + ex.Message, "Uyarı");
                return;
            }
            OrtakMesaj.Bilgi("KolaySoft ayarları kaydedildi.", "Bilgi");
            Close();
        }

        private void BtnKapat_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
