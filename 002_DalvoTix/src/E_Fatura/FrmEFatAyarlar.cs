/*
 * Loads the e-invoice settings into the form's text boxes when it is built and writes them back
 * when the user saves. The user name and password are re-encrypted only if their boxes differ from
 * what they held once construction finished. If that encryption fails, the form shows a warning
 * and saves none of the other fields. Saving is blocked for users who fail the administrator
 * check.
 */
using DevExpress.XtraEditors;
using DalvoTix.Tools;
using System;

namespace DalvoTix.E_Fatura
{
    /// <summary>Hızlı Bilişim connection, company and numbering settings (EFaturaAyarlar_* keys).</summary>
    public partial class FrmEFatAyarlar : XtraForm
    {
        /// <summary>
        /// These hold the credential boxes' text as it stood at the end of construction. The save
        /// handler compares against them to decide whether to encrypt again.
        /// </summary>
        private readonly string kayitliKullanici;
        private readonly string kayitliSifre;

        public FrmEFatAyarlar()
        {
            InitializeComponent();
            GorunumTool.Hazirla(this);
            EFaturaEkranTool.Hazirla(this);
            // Each box is filled from its own key. The user name and password are not in this
            // list, so they are not loaded here.
            foreach (var (alan, anahtar) in Alanlar()) alan.Text = SettingsTool.AyarOku(anahtar);
            // This is taken after every setup call, so boxes the user never touched compare equal
            // and skip encryption.
            kayitliKullanici = TxtKullaniciAdi.Text;
            kayitliSifre = TxtSifre.Text;
        }

        /// <summary>
        /// The user name and password are stored as Hızlı's UtilEncrypt returns them, so they are
        /// not in this list; only changed credentials are encrypted and written again.
        /// </summary>
        private (TextEdit, SettingsTool.Ayarlar)[] Alanlar() => new[]
        {
            (TxtHizliApiKey, SettingsTool.Ayarlar.EFaturaAyarlar_HizliApiKey),
            (TxtVergi, SettingsTool.Ayarlar.EFaturaAyarlar_Vergi),
            (TxtUnvan, SettingsTool.Ayarlar.EFaturaAyarlar_Unvan),
            (TxtVergiDairesi, SettingsTool.Ayarlar.EFaturaAyarlar_VergiDairesi),
            (TxtTesisNo, SettingsTool.Ayarlar.EFaturaAyarlar_TesisNo),
            (TxtTesisAdi, SettingsTool.Ayarlar.EFaturaAyarlar_TesisAdi),
            (TxtAdi, SettingsTool.Ayarlar.EFaturaAyarlar_Adi),
            (TxtSoyadi, SettingsTool.Ayarlar.EFaturaAyarlar_Soyadi),
            (TxtUlke, SettingsTool.Ayarlar.EFaturaAyarlar_Ulke),
            (TxtIl, SettingsTool.Ayarlar.EFaturaAyarlar_Il),
            (TxtIlce, SettingsTool.Ayarlar.EFaturaAyarlar_Ilce),
            (TxtAdres, SettingsTool.Ayarlar.EFaturaAyarlar_Adres),
            (TxtTelefon, SettingsTool.Ayarlar.EFaturaAyarlar_Telefon),
            (TxtFax, SettingsTool.Ayarlar.EFaturaAyarlar_Fax),
            (TxtEMail, SettingsTool.Ayarlar.EFaturaAyarlar_Email),
            (TxtWeb, SettingsTool.Ayarlar.EFaturaAyarlar_Website),
            (TxtGonderici, SettingsTool.Ayarlar.EFaturaAyarlar_GonderMail),
            (TxtTasarim, SettingsTool.Ayarlar.EFaturaAyarlar_Tasarim),
            (TxtEFaturaNo, SettingsTool.Ayarlar.EFaturaAyarlar_FaturaNo),
            (TxtEArsivNo, SettingsTool.Ayarlar.EFaturaAyarlar_EArsivNo),
            (TxtBankaAdi, SettingsTool.Ayarlar.EFaturaAyarlar_HesapNo),
            (TxtIban, SettingsTool.Ayarlar.EFaturaAyarlar_Iban)
        };

        private void BtnKaydet_Click(object sender, EventArgs e)
        {
            // A failed check returns at once, so nothing is written.
            if (!KullaniciGuvenlikTool.YoneticiKontrol()) return;

            // A change to either value sends both to be encrypted together.
            if (TxtKullaniciAdi.Text != kayitliKullanici || TxtSifre.Text != kayitliSifre)
            {
                try
                {
                    HizliApiManager.EncryptAndSave(TxtKullaniciAdi.Text, TxtSifre.Text);
                }
                catch (Exception ex)
                {
                    OrtakMesaj.Uyari("Hızlı Bilişim kullanıcı bilgileri kaydedilemedi.\r\n" +
                        HizliOnizlemeTool.Siniflandir("AYAR", "Hızlı Bilişim kullanıcı bilgisi şifreleme", ex).Message, "Uyarı");
                    // The early return leaves every other setting unsaved and the form open.
                    return;
                }
            }

            // All 22 pairs are written, changed or not, then persisted with a single Save call.
            foreach (var (alan, anahtar) in Alanlar()) SettingsTool.AyarDegistir(anahtar, alan.Text);
            SettingsTool.Save();
            Close();
        }

        private void BtnKapat_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
