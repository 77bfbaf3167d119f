/*
 * Runs database backup and restore from a form that checks administrator rights when built, then
 * lays itself out around the backup-folder editor and a restore-path box created in code. Each
 * button handler re-checks admin status, validates a path that lives on the SQL Server machine,
 * and hands the work to the shared runner `islem`, which runs the Backup or Restore delegate with
 * one more admin check inside. A successful restore sets `restored` and disables both buttons, so
 * later operations need the program reopened.
 */
using DevExpress.XtraEditors;
using System;
using System.Drawing;
using DalvoTix.Context;
using DalvoTix.Tools;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System.Windows.Forms;

namespace DalvoTix
{
    public partial class FrmYedekleme : DevExpress.XtraEditors.XtraForm
    {
        private readonly DigerIslemTool islem;
        private bool restored;
        /// <summary>
        /// Kept as fields rather than direct calls so code in this assembly can swap them; both
        /// take the connection string first and the server-side file path second.
        /// </summary>
        internal Action<string, string> Backup = VeritabaniYedekTool.Yedekle;
        internal Action<string, string> Restore = VeritabaniYedekTool.GeriYukle;
        /// <summary>
        /// Not created in the designer; it appears on the form only through
        /// DigerIslemTasarim.Alanlar below.
        /// </summary>
        private readonly TextEdit geriDosya = new TextEdit { Name = "TxtGeriYuklemeDosyasi" };

        public FrmYedekleme()
        {
            // Runs before InitializeComponent, so if the check throws, construction stops before
            // any control exists.
            using (var db = new MedContext()) KullaniciGuvenlikTool.YoneticiDogrula(db);
            InitializeComponent();
            GorunumTool.Hazirla(this);
            islem = new DigerIslemTool(this, true);
            TxtYedeklemeYeri.Text = SettingsTool.AyarOku(SettingsTool.Ayarlar.YedeklemeAyarlari_YedeklemeYeri);
            var kapat = new SimpleButton { Name = "BtnKapat", Text = "Kapat" };
            kapat.Click += (s, e) => Close();
            var panel = DigerIslemTasarim.Govde(this, "Yedekleme ve Geri Yükleme", new[] { BtnYedekleme, BtnGeriYukleme, kapat });
            Size = new Size(780, 470);
            DigerIslemTasarim.Alanlar(panel, new[] { TxtYedeklemeYeri, geriDosya },
                new[] { "SQL Sunucusundaki Yedek Klasörü", "Geri Yüklenecek Tam .bak Dosya Yolu" });
            DigerIslemTasarim.Not(panel, "Bu yollar SQL Server bilgisayarına aittir. Yedek dosyası bilgisayarınıza indirilmez.\nGeri yükleme mevcut verileri değiştirir; işlem öncesinde ayrı bir güvenlik yedeği alınır.");
        }
        private void LblSite_Click(object sender, EventArgs e) => YardimciServisTool.BaglantiAc("https://www.vendor.example/");

        private void BtnYedekleme_Click(object sender, EventArgs e)
        {
            // After a restore both handlers return at once, and Mesgul stops a second operation
            // from starting while one is running.
            if (restored || islem.Mesgul || !KullaniciGuvenlikTool.YoneticiKontrol()) return;
            string klasor = (TxtYedeklemeYeri.Text ?? "").Trim().TrimEnd('/', '\\');
            // The separator follows the folder's leading slash: "/var/bak/" becomes
            // "/var/bak/MedikalYedek-<32 hex digits>.bak", while "D:\Yedek\" becomes
            // "D:\Yedek\MedikalYedek-….bak"; the "N" format gives the GUID without hyphens.
            string dosya = $"{klasor}{(klasor.StartsWith("/") ? "/" : "\\")}MedikalYedek-{Guid.NewGuid():N}.bak";
            try
            {
                // An empty folder and any exception from YolDogrula both lead to the same warning.
                if (klasor.Length == 0) throw new ArgumentException();
                VeritabaniYedekTool.YolDogrula(dosya);
            }
            catch
            {
                OrtakMesaj.Uyari("SQL sunucusundaki tam yedek klasörü yolunu giriniz.", "Uyarı");
                return;
            }

            // The connection string is read on the UI thread at click time, before the work
            // starts.
            string baglanti = SettingsTool.AyarOku(SettingsTool.Ayarlar.DatabaseAyarlari_BaglantiCumlesi);
            islem.Baslat(() =>
            {
                // Admin rights are checked again right before the backup, inside the background
                // work.
                using (var db = new MedContext()) KullaniciGuvenlikTool.YoneticiDogrula(db);
                Backup(baglanti, dosya);
                return dosya;
            }, result =>
            {
                // The folder is saved as the new default only after success; if saving fails, the
                // user is only warned, since the backup file already exists.
                try { SettingsTool.PaketiKaydet(new System.Collections.Generic.Dictionary<SettingsTool.Ayarlar, string> { { SettingsTool.Ayarlar.YedeklemeAyarlari_YedeklemeYeri, klasor } }); }
                catch { OrtakMesaj.Uyari("Yedek oluşturuldu; klasör tercihi kaydedilemedi.", "Uyarı"); }
                OrtakMesaj.Bilgi("Yedek oluşturuldu ve doğrulandı. SQL sunucusundaki dosya: " + result, "Bilgi");
            }, "Yedekleme tamamlanamadı. Sunucudaki klasör yolunu, SQL yedekleme yetkisini ve disk alanını kontrol ediniz.", true);
        }

        private void BtnGeriYukleme_Click(object sender, EventArgs e)
        {
            if (restored || islem.Mesgul || !KullaniciGuvenlikTool.YoneticiKontrol()) return;
            string dosya = geriDosya.Text.Trim();
            try { VeritabaniYedekTool.YolDogrula(dosya); }
            catch { OrtakMesaj.Uyari("SQL sunucusundaki tam .bak dosya yolunu giriniz.", "Uyarı"); return; }
            // Any answer other than Yes cancels without touching the database.
            if (OrtakMesaj.Soru("Seçili veritabanı bu yedekten geri yüklenecek. Mevcut veriler önce ayrı bir güvenlik yedeğine alınacak. Devam edilsin mi?", "İşlem onayı") != DialogResult.Yes) return;

            string baglanti = SettingsTool.AyarOku(SettingsTool.Ayarlar.DatabaseAyarlari_BaglantiCumlesi);
            islem.Baslat(() =>
            {
                using (var db = new MedContext()) KullaniciGuvenlikTool.YoneticiDogrula(db);
                Restore(baglanti, dosya);
                return null;
            }, result =>
            {
                // Locks the form for good, so stale in-memory data can't be backed up or restored
                // again until restart.
                restored = true; BtnYedekleme.Enabled = BtnGeriYukleme.Enabled = false;
                OrtakMesaj.Bilgi("Geri yükleme tamamlandı. Verileri yeniden yüklemek için programı kapatıp yeniden açınız.", "Bilgi");
            }, "Geri yükleme tamamlanamadı. Yedek dosyasının hedef veritabanına ait olduğunu ve sunucu yetkilerini kontrol ediniz.", true);
        }
        /// <summary>
        /// The editor's button only shows guidance; no folder picker opens, because a local path
        /// means nothing on a remote server.
        /// </summary>
        private void TxtYedeklemeYeri_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) => OrtakMesaj.Bilgi("SQL sunucusundaki tam klasör yolunu yazınız. Yerel klasör seçimi uzak SQL sunucusunda kullanılamaz.", "Bilgi");
    }
}
