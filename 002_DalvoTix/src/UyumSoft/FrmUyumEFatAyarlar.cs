/*
 * Edits the UyumSoft user name and password kept by SettingsTool. The constructor fills both boxes
 * from the stored settings, and the save button writes both back together as one package, but only
 * after the administrator check passes.
 */
using DalvoTix.Tools;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;

namespace DalvoTix.UyumSoft
{
    public partial class FrmUyumEFatAyarlar : XtraForm
    {
        public FrmUyumEFatAyarlar()
        {
            InitializeComponent();
            GorunumTool.Hazirla(this);
            EFaturaEkranTool.Hazirla(this);
            TxtKullaniciAdi.Text = SettingsTool.AyarOku(SettingsTool.Ayarlar.EFaturaAyarlar_UyumKullaniciAdi);
            TxtSifre.Text = SettingsTool.AyarOku(SettingsTool.Ayarlar.EFaturaAyarlar_UyumSifre);
        }

        private void BtnKaydet_Click(object sender, EventArgs e)
        {
            // When the administrator check fails, nothing is written and the form stays open.
            if (!KullaniciGuvenlikTool.YoneticiKontrol())
                return;

            try
            {
                // Only the user name is trimmed; the password is stored exactly as typed, so
                // spaces at either end of it are kept.
                SettingsTool.PaketiKaydet(new Dictionary<SettingsTool.Ayarlar, string>
                {
                    { SettingsTool.Ayarlar.EFaturaAyarlar_UyumKullaniciAdi, TxtKullaniciAdi.Text.Trim() },
                    { SettingsTool.Ayarlar.EFaturaAyarlar_UyumSifre, TxtSifre.Text }
                });
            }
            catch (Exception ex)
            {
                // On failure the form stays open with the typed values so the user can try again;
                // the success message and Close run only after the save returns.
                OrtakMesaj.Uyari("UyumSoft ayarları kaydedilemedi: " + ex.Message, "Uyarı");
                return;
            }
            OrtakMesaj.Bilgi("UyumSoft ayarları kaydedildi.", "Bilgi");
            Close();
        }

        private void BtnKapat_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
