using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using DalvoTix.Tools;
using Xunit;

namespace DalvoTix.Tests.DataLayer
{
    public class DataLayerAyarTests
    {
        const string EskiAyarlar = "665JouKXZvjSmpxc8FMLb6Ek0ZXADaPEzmbY7uLHCG3vKzZjVMz9VgzeAcHL9FG/bsPYTItGIcS++847VPPNLw==";

        [Fact]
        public void SettingsTool_EskiDosyayiOkurDpapiBicimindeKaydedipGeriOkur()
        {
            // SettingsTool keeps Settings.ini beside the running program; the files a run leaves
            // there are restored afterwards.
            string path = Path.Combine(Application.StartupPath, "Settings.ini");
            string[] files = { path, path + ".previous", path + ".lock" };
            var saved = new string[files.Length];
            for (int i = 0; i < files.Length; i++) saved[i] = File.Exists(files[i]) ? File.ReadAllText(files[i]) : null;
            string key = Environment.GetEnvironmentVariable("DALVOTIX_LEGACY_KEY");
            try
            {
                Environment.SetEnvironmentVariable("DALVOTIX_LEGACY_KEY", "eski-anahtar");
                File.WriteAllText(path, EskiAyarlar);
                typeof(SettingsTool).TypeInitializer.Invoke(null, null);
                Assert.Equal("Server=eski;Database=Med", SettingsTool.AyarOku(SettingsTool.Ayarlar.DatabaseAyarlari_BaglantiCumlesi));

                SettingsTool.AyarDegistir(SettingsTool.Ayarlar.GenelAyarlar_FirmaAdi, "Şifa Medikal");
                SettingsTool.Save();
                string text = File.ReadAllText(path);
                Assert.StartsWith("DPAPI1:", text);
                Assert.Contains("FirmaAdi", Encoding.UTF8.GetString(ProtectedData.Unprotect(Convert.FromBase64String(text.Substring(7)), null, DataProtectionScope.CurrentUser)));
                Assert.StartsWith("DPAPI1:", File.ReadAllText(path + ".previous"));

                Environment.SetEnvironmentVariable("DALVOTIX_LEGACY_KEY", null);
                typeof(SettingsTool).TypeInitializer.Invoke(null, null);
                Assert.Equal("Şifa Medikal", SettingsTool.AyarOku(SettingsTool.Ayarlar.GenelAyarlar_FirmaAdi));
                Assert.Equal("Server=eski;Database=Med", SettingsTool.AyarOku(SettingsTool.Ayarlar.DatabaseAyarlari_BaglantiCumlesi));

                // A file changed by another process since it was read is not overwritten.
                File.WriteAllText(path, "[GenelAyarlar]\nFirmaAdi=Baska\n");
                Assert.Throws<InvalidOperationException>(() => SettingsTool.Save());
            }
            finally
            {
                Environment.SetEnvironmentVariable("DALVOTIX_LEGACY_KEY", key);
                for (int i = 0; i < files.Length; i++)
                {
                    if (saved[i] != null) File.WriteAllText(files[i], saved[i]);
                    else if (File.Exists(files[i])) File.Delete(files[i]);
                }
                typeof(SettingsTool).TypeInitializer.Invoke(null, null);
            }
        }

        [Theory]
        [InlineData("wh6BMyoaAKkmp+5Tn8P6Lg==", "eski-anahtar", Crypto.CryptoTypes.encTypeRijndael, "Şube 1")]
        [InlineData(EskiAyarlar, "eski-anahtar", Crypto.CryptoTypes.encTypeTripleDES, "[DatabaseAyarlari]\nBaglantiCumlesi=Server=eski;Database=Med\n")]
        public void Crypto_AnahtarVeAlgoritmayaGoreCozer(string sifreli, string anahtar, Crypto.CryptoTypes tur, string beklenen)
        {
            Assert.Equal(beklenen, new Crypto().Decrypt(sifreli, anahtar, tur));
            Assert.ThrowsAny<CryptographicException>(() => new Crypto().Decrypt(sifreli, "yanlis", tur));
            Assert.ThrowsAny<Exception>(() => new Crypto().Decrypt(sifreli, anahtar, 1 - tur));
        }

        [Theory]
        [InlineData("", false)]
        [InlineData("            ", false)]
        [InlineData("kisaParola1", false)]
        [InlineData("yeterliParola", true)]
        public void ParolaTool_UzunlukKurali(string parola, bool gecerli)
        {
            var ex = Record.Exception(() => ParolaTool.Kontrol(parola));
            Assert.Equal(gecerli, ex == null);
            if (!gecerli) Assert.Throws<InvalidOperationException>(() => ParolaTool.Ozet(parola));
        }

        [Fact]
        public void ParolaTool_OzetPbkdf2IleDogrulanir()
        {
            string ozet = ParolaTool.Ozet("yeterliParola");
            string[] parts = ozet.Split('$');
            Assert.Equal(new[] { "PBKDF2-SHA256", "600000" }, new[] { parts[0], parts[1] });
            using (var pbkdf2 = new Rfc2898DeriveBytes("yeterliParola", Convert.FromBase64String(parts[2]), 600000, HashAlgorithmName.SHA256))
                Assert.Equal(Convert.ToBase64String(pbkdf2.GetBytes(32)), parts[3]);
            Assert.True(ParolaTool.OzetMi(ozet));
            Assert.True(ParolaTool.Dogrula(ozet, "yeterliParola"));
            Assert.False(ParolaTool.Dogrula(ozet, "yeterliParolA"));
            Assert.False(ParolaTool.Dogrula(ozet.Replace("$600000$", "$1000$"), "yeterliParola"));
            // A stored value that is not yet a hash is compared as plain text.
            Assert.True(ParolaTool.Dogrula("eski", "eski"));
            Assert.False(ParolaTool.Dogrula("eski", "eski "));
        }
    }
}
