using IniParser;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

namespace DalvoTix.Tools
{
    /// <summary>
    /// Ayarlar.ini okuma-yazma araçları
    /// </summary>
    public static class SettingsTool
    {
        /// <summary>
        /// Key for the older TripleDES file format, read from the environment; empty when the
        /// variable is not set.
        /// </summary>
        private static string Parola = Environment.GetEnvironmentVariable("DALVOTIX_LEGACY_KEY") ?? string.Empty;
        /// <summary>
        /// Ayarlar sınıfı
        /// </summary>
        public enum Ayarlar : int
        {
            //[SatışAyarları]
            /// <summary>
            /// Varsayılan Depo
            /// </summary>
            SatisAyarlar_VarsayinlanDepo,
            /// <summary>
            /// Varsayılan Kasa
            /// </summary>
            KasaAyarlar_VarsayinlanKasa,
            //[AçıkRıza.Metni]
            /// <summary>
            /// Açık Rıza Mektini
            /// </summary>
            AcikRizaMetni_Metni,
            /// <summary>
            /// Açık Rıza Siteyenlenme Mektini
            /// </summary>
            AcikRizaMetni_SiteMetni,
            //[GenelAyarlar]
            /// <summary>
            /// Açılışta Güncelleme Denetimi
            /// </summary>
            GenelAyarlar_GuncellemeKontrol,
            /// <summary>
            /// Kurum Adı
            /// </summary>
            GenelAyarlar_FirmaAdi,
            /// <summary>
            /// Yetkili Kişi Adı
            /// </summary>
            GenelAyarlar_YetkiliKisi,
            /// <summary>
            /// Kurum İl Bilgisi
            /// </summary>
            GenelAyarlar_İl,
            /// <summary>
            /// Kurum İlçe Bilgisi
            /// </summary>
            GenelAyarlar_İlce,
            /// <summary>
            /// Şube Bilgisi
            /// </summary>
            GenelAyarlar_Sube,
            /// <summary>
            /// SMS Göderici Adı
            /// </summary>
            SmsAyarlar_GondericiAdi,
            //[SmsAyarlar]
            /// <summary>
            /// Xml Api Kullanıcı Adı
            /// </summary>
            SmsAyarlar_KullaniciAdi,
            /// <summary>
            /// Xml Api Şifresi
            /// </summary>
            SmsAyarlar_Sifre,
            //[MedulaAyarlar]
            /// <summary>
            /// Medula Tesis No
            /// </summary>
            MedulaAyarlar_TesisNo,
            /// <summary>
            /// Medula Şifresi
            /// </summary>
            MedulaAyarlar_Sifre,
            /// <summary>
            /// Medula Sorumlu Müdür
            /// </summary>
            MedulaAyarlar_MesulMedur,
            /// <summary>
            /// Medula Belge No
            /// </summary>
            MedulaAyarlar_BelgeNo,
            /// <summary>
            /// Medula UTS Tokeni
            /// </summary>
            MedulaAyarlar_UtsToken,
            /// <summary>
            /// Medula HAS Tesis No
            /// </summary>
            MedulaAyarlar_HasTesisNo,
            /// <summary>
            /// Medula HAS Tesis No 1
            /// </summary>
            MedulaAyarlar_HasTesisNo1,
            /// <summary>
            /// Medula HAS Tesis No 2
            /// </summary>
            MedulaAyarlar_HasTesisNo2,
            /// <summary>
            /// Otomatik Yedek Kayıt Kopyalama Yeri
            /// </summary>
            YedeklemeAyarlari_YedeklemeYeri,
            //[EFaturaAyarlar]
            /// <summary>
            /// E-Fatura Kullanıcı Adı
            /// </summary>
            EFaturaAyarlar_KullaniciAdi,
            /// <summary>
            /// E-Fatura Şifresi
            /// </summary>
            EFaturaAyarlar_Sifre,
            /// <summary>
            /// E-Fatura Tesis No
            /// </summary>
            EFaturaAyarlar_TesisNo,
            /// <summary>
            /// E-Fatura Tesisat Adı
            /// </summary>
            EFaturaAyarlar_TesisAdi,
            /// <summary>
            /// E-Fatura Tesisatın Vergi ya da T.C. KimlikNo
            /// </summary>
            EFaturaAyarlar_Vergi,
            /// <summary>
            /// E-Fatura Ünvan
            /// </summary>
            EFaturaAyarlar_Unvan,
            /// <summary>
            /// E-Fatura Vergi Dairesi
            /// </summary>
            EFaturaAyarlar_VergiDairesi,
            /// <summary>
            /// E-Fatura Ülke Adı
            /// </summary>
            EFaturaAyarlar_Ulke,
            /// <summary>
            /// E-Fatura İl Adı
            /// </summary>
            EFaturaAyarlar_Il,
            /// <summary>
            /// E-Fatura İlçe Adı
            /// </summary>
            EFaturaAyarlar_Ilce,
            /// <summary>
            /// E-Fatura Adres
            /// </summary>
            EFaturaAyarlar_Adres,
            /// <summary>
            /// E-Fatura Epostası
            /// </summary>
            EFaturaAyarlar_Email,
            /// <summary>
            /// E-Fatura Website
            /// </summary>
            EFaturaAyarlar_Website,
            /// <summary>
            /// E-Fatura Faks
            /// </summary>
            EFaturaAyarlar_Fax,
            /// <summary>
            /// E-Fatura Telefon
            /// </summary>
            EFaturaAyarlar_Telefon,
            /// <summary>
            /// E-Fatura Kullanıcı Adı
            /// </summary>
            EFaturaAyarlar_Adi,
            /// <summary>
            /// E-Fatura Kullanıcı Soyadı
            /// </summary>
            EFaturaAyarlar_Soyadi,
            /// <summary>
            /// E-Fatura Fatura Tasarımı
            /// </summary>
            EFaturaAyarlar_Tasarim,
            /// <summary>
            /// E-Fatura Fatura No Bilgisi
            /// </summary>
            EFaturaAyarlar_FaturaNo,
            /// <summary>
            /// E-Fatura Arşiv No Bilgisi
            /// </summary>
            EFaturaAyarlar_EArsivNo,
            /// <summary>
            /// E-Fatura Posta Gönder Bilgisi
            /// </summary>
            EFaturaAyarlar_GonderMail,
            /// <summary>
            /// E-Fatura Hesap Bilgisi
            /// </summary>
            EFaturaAyarlar_HesapNo,
            /// <summary>
            /// E-Fatura Iban Bilgisi
            /// </summary>
            EFaturaAyarlar_Iban,
            /// <summary>
            /// E-Fatura Kullanıcı Bilgisi
            /// </summary>
            EFaturaAyarlar_Hotmail,
            /// <summary>
            /// E-Fatura Kullanıcı Şifre Bilgisi
            /// </summary>
            EFaturaAyarlar_HotmailSifre,
            /// <summary>
            /// E-Fatura Kullanıcı Bilgisi
            /// </summary>
            EFaturaAyarlar_KolayKullaniciAdi,
            /// <summary>
            /// E-Fatura Kullanıcı Şifre Bilgisi
            /// </summary>
            EFaturaAyarlar_KolaySifre,
            /// <summary>
            /// E-Fatura Kullanıcı Bilgisi
            /// </summary>
            EFaturaAyarlar_UyumKullaniciAdi,
            /// <summary>
            /// E-Fatura Kullanıcı Şifre Bilgisi
            /// </summary>
            EFaturaAyarlar_UyumSifre,
            /// <summary>
            /// E-Fatura JWT Bilgilendirme
            /// </summary>
            EFaturaAyarlar_EFaturaJWTBilgilendirme,
            /// <summary>
            /// E-Fatura Hızlı Api Anahtar Kodu
            /// </summary>
            EFaturaAyarlar_HizliApiKey,
            /// <summary>
            /// Denetleyici JWT Version
            /// </summary>
            EFatura_JWTVersion,
            //[EDMAyarlar]
            /// <summary>
            /// E-DM Kullanıcı Adı
            /// </summary>
            EdmAyarlar_KullaniciAdi,
            /// <summary>
            /// E-DM Şifresi
            /// </summary>
            EdmAyarlar_Sifre,
            /// <summary>
            /// E-DM Tesis No
            /// </summary>
            EdmAyarlar_TesisNo,
            /// <summary>
            /// E-DM Tesisat Adı
            /// </summary>
            EdmAyarlar_TesisAdi,
            /// <summary>
            /// E-DM Tesisatın Vergi ya da T.C. KimlikNo
            /// </summary>
            EdmAyarlar_Vergi,
            /// <summary>
            /// E-DM Ünvan
            /// </summary>
            EdmAyarlar_Unvan,
            /// <summary>
            /// E-DM Vergi Dairesi
            /// </summary>
            EdmAyarlar_VergiDairesi,
            /// <summary>
            /// E-DM Ülke Adı
            /// </summary>
            EdmAyarlar_Ulke,
            /// <summary>
            /// E-DM İl Adı
            /// </summary>
            EdmAyarlar_Il,
            /// <summary>
            /// E-DM İlçe Adı
            /// </summary>
            EdmAyarlar_Ilce,
            /// <summary>
            /// E-DM Adres
            /// </summary>
            EdmAyarlar_Adres,
            /// <summary>
            /// E-DM Epostası
            /// </summary>
            EdmAyarlar_Email,
            /// <summary>
            /// E-DM Website
            /// </summary>
            EdmAyarlar_Website,
            /// <summary>
            /// E-DM Faks
            /// </summary>
            EdmAyarlar_Fax,
            /// <summary>
            /// E-DM Telefon
            /// </summary>
            EdmAyarlar_Telefon,
            /// <summary>
            /// E-DM Kullanıcı Adı
            /// </summary>
            EdmAyarlar_Adi,
            /// <summary>
            /// E-DM Kullanıcı Soyadı
            /// </summary>
            EdmAyarlar_Soyadi,
            /// <summary>
            /// E-DM Fatura Tasarımı
            /// </summary>
            EdmAyarlar_Tasarim,
            /// <summary>
            /// E-DM Fatura No Bilgisi
            /// </summary>
            EdmAyarlar_FaturaNo,
            /// <summary>
            /// E-DM Arşiv No Bilgisi
            /// </summary>
            EdmAyarlar_EArsivNo,
            /// <summary>
            /// E-DM Posta Gönder Bilgisi
            /// </summary>
            EdmAyarlar_GonderMail,
            /// <summary>
            /// E-DM Hesap Bilgisi
            /// </summary>
            EdmAyarlar_HesapNo,
            /// <summary>
            /// E-DM Iban Bilgisi
            /// </summary>
            EdmAyarlar_Iban,
            /// <summary>
            /// E-DM Fatura Seri No
            /// </summary>
            EdmAyarlar_FatSeriNo,
            /// <summary>
            /// E-DM Arşiv Fatura Seri No
            /// </summary>
            EdmAyarlar_ArsivSeriNo,
            //[GirisBilgisi]
            /// <summary>
            /// Kayıtlı Oturum Açma Satır
            /// </summary>
            GirisBilgisi_Giris,
            //[DatabaseAyarlari]
            /// <summary>
            /// Veritabanı Bağlantı Cümlesi
            /// </summary>
            DatabaseAyarlari_BaglantiCumlesi,
            /// <summary>
            /// Ana Veritabanı Kurulum Bağlantı Cümlesi
            /// </summary>
            DatabaseAyarlari_KurulumBaglantisi,
            /// <summary>
            /// Cihaza bağlı master lisans kodu
            /// </summary>
            GirisBilgisi_CihazLisansKodu

        }
        private static IniParser.FileIniDataParser _parser = new FileIniDataParser();
        private static IniParser.Model.IniData _data;
        private static string _dosyaadi = "Settings.ini";
        /// <summary>
        /// Loads the settings once. A "DPAPI1:" prefix means Base64 data protected for the current
        /// Windows user; other non-empty text is tried as the older TripleDES format and read as-is
        /// if that fails.
        /// </summary>
        static SettingsTool()
        {
            string path = Path.Combine(Application.StartupPath, _dosyaadi);
            string saved = File.Exists(path) ? File.ReadAllText(path) : string.Empty;
            // The raw file text is kept so Save can detect a change by another process.
            lastSavedText = saved;
            if (saved.StartsWith("DPAPI1:"))
            {
                saved = Encoding.UTF8.GetString(ProtectedData.Unprotect(
                    Convert.FromBase64String(saved.Substring(7)), null, DataProtectionScope.CurrentUser));
            }
            else if (!string.IsNullOrWhiteSpace(saved))
            {
                try { saved = new Crypto().Decrypt(saved, Parola, Crypto.CryptoTypes.encTypeTripleDES); } catch { }
            }
            using (var str = new MemoryStream(Encoding.UTF8.GetBytes(saved)))
            {
                using (var reader = new StreamReader(str))
                {
                    _data = _parser.ReadData(reader);
                }
            }
        }

        /// <summary>
        /// Servis hesabıyla yalnız veritabanını seçilen hedefe yönlendirir.
        /// </summary>
        public static string ServisBaglantisi(string database)
        {
            // A missing connection string gives an empty builder, so the result holds only the
            // database name.
            var builder = new SqlConnectionStringBuilder(AyarOku(Ayarlar.DatabaseAyarlari_BaglantiCumlesi) ?? "")
            {
                InitialCatalog = database
            };
            return builder.ConnectionString;
        }

        /// <summary>
        /// Ini dosyasında ayar değerini değiştirir
        /// </summary>
        /// <param name="ayar">Değiştirmek istediğiniz ayar</param>
        /// <param name="value">Kaydedilecek değeri</param>
        public static void AyarDegistir(Ayarlar ayar, string value)
        {
            // The enum name gives section and key, e.g. MedulaAyarlar_TesisNo becomes section
            // "MedulaAyarlar", key "TesisNo".
            var gelenAyar = ayar.ToString().Split(Convert.ToChar("_"));
            if (_data != null)
            {
                if (_data.Sections.Count(c => c.SectionName == gelenAyar[0]) == 0)
                {//section Oluştur
                    _data.Sections.AddSection(gelenAyar[0]);
                    _data[gelenAyar[0]].AddKey(gelenAyar[1]);
                }
                else
                {
                    _data[gelenAyar[0]].AddKey(gelenAyar[1]);
                }
                // Changes only the in-memory data; nothing is written until Save.
                _data[gelenAyar[0]][gelenAyar[1]] = value;
            }
        }

        /// <summary>
        /// Update checking is on unless the setting parses as false; a missing or unreadable value
        /// counts as on.
        /// </summary>
        internal static bool AcilistaGuncellemeKontroluAcik
        {
            get
            {
                bool enabled;
                return !bool.TryParse(AyarOku(Ayarlar.GenelAyarlar_GuncellemeKontrol), out enabled) || enabled;
            }
        }

        /// <summary>
        /// Ini Dosyasından belirlenen ayar değerini okur.
        /// </summary>
        /// <param name="ayar">Okutmak istediğiniz ayar</param>
        /// <returns></returns>
        public static string AyarOku(Ayarlar ayar)
        {
            var gelenAyar = ayar.ToString().Split(Convert.ToChar("_"));
            // Returns null when the section or key is missing.
            return _data?[gelenAyar[0]]?[gelenAyar[1]];
        }

        private static string lastSavedText;

        /// <summary>
        /// Output is "DPAPI1:" plus Base64 of the protected UTF-8 bytes, the form the static
        /// constructor recognises.
        /// </summary>
        private static string Protect(string text)
        {
            return "DPAPI1:" + Convert.ToBase64String(ProtectedData.Protect(
                Encoding.UTF8.GetBytes(text), null, DataProtectionScope.CurrentUser));
        }

        /// <summary>
        /// Ayarlar ini dosyasındaki tüm değişiklikleri kaydeder
        /// </summary>
        public static void PaketiKaydet(IDictionary<Ayarlar,string> values)
        {
            if (values == null) throw new ArgumentNullException("values");
            IniParser.Model.IniData original;
            // The copy is made by writing the data to text and parsing it again, so later changes
            // do not reach it.
            using (var stream = new MemoryStream(Encoding.UTF8.GetBytes(_data.ToString())))
            using (var reader = new StreamReader(stream)) { original = _parser.ReadData(reader); }
            try
            {
                foreach (var item in values) AyarDegistir(item.Key, item.Value);
                Save();
            }
            catch { _data = original; throw; }
        }
        public static void Save()
        {
            string path = Path.Combine(Application.StartupPath, _dosyaadi);
            string temp = path + "." + Guid.NewGuid().ToString("N") + ".tmp";
            string backup = temp + ".backup";
            // A ".lock" file opened with no sharing keeps other processes out of the save while
            // the handle is open.
            using (new FileStream(path + ".lock", FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.None))
            try
            {
                string current = File.Exists(path) ? File.ReadAllText(path) : string.Empty;
                // Saving stops if the file differs from what this process last read or wrote,
                // rather than overwrite another process's changes.
                if (current != lastSavedText)
                {
                    throw new InvalidOperationException("Ayar dosyası başka bir işlem tarafından değiştirildi. Uygulamayı yeniden açınız.");
                }
                string next = Protect(_data.ToString());
                File.WriteAllText(temp, next);
                if (File.Exists(path))
                {
                    string previous = current;
                    // An older-format file is converted to the DPAPI form before it becomes the
                    // ".previous" copy, so the backup is never kept in the old format.
                    if (!previous.StartsWith("DPAPI1:"))
                    {
                        try { previous = new Crypto().Decrypt(previous, Parola, Crypto.CryptoTypes.encTypeTripleDES); } catch { }
                        previous = Protect(previous);
                    }
                    File.WriteAllText(backup, previous);
                    if (File.Exists(path + ".previous")) File.Replace(backup, path + ".previous", null);
                    else File.Move(backup, path + ".previous");
                    // The new content goes to a temporary file first and replaces the settings
                    // file in one step, so a failed write leaves the old file in place.
                    File.Replace(temp, path, null);
                }
                else File.Move(temp, path);
                lastSavedText = next;
            }
            finally
            {
                // Temporary files are removed whatever happened; after success they have already
                // been moved.
                if (File.Exists(temp)) File.Delete(temp);
                if (File.Exists(backup)) File.Delete(backup);
            }
        }
    }
}
