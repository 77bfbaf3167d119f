/*
 * These tests drive the connection, login and main screens against a server address that cannot be
 * reached, and check the warnings, the status badge and whether the connection setting is kept.
 * Each action goes through Modallar.Yanitla, which answers and records the modal messages it
 * triggers. The last test clicks every item of the main page's module menu and checks that each
 * opens a screen or shows a message. Because the tests open forms and share program settings, the
 * assembly attribute turns off parallel runs.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using DalvoTix.Tools;
using Xunit;

// The tests open forms and answer the program's modal messages; run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DalvoTix.Tests
{
    public class ShellTests
    {
        /// <summary>
        /// Port 1 on the loopback address; every test here relies on the connection failing there.
        /// </summary>
        const string Ulasilamayan = "Data Source=127.0.0.1,1;User ID=dalvotix;Password=deneme";

        [Fact]
        public void FrmBaglanti_BosAdiReddederUlasilamayanSunucuyuBildirirAyariKaydetmez()
        {
            // The profile file gets a unique name in the temp folder and is deleted in the finally
            // block.
            string profil = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".dpapi");
            // The connection string is stored as UTF-8 protected with DPAPI for the current
            // Windows user, so only a process running as that same user can read it back.
            File.WriteAllBytes(profil, ProtectedData.Protect(Encoding.UTF8.GetBytes(Ulasilamayan), null, DataProtectionScope.CurrentUser));
            try
            {
                using (var form = new FrmBaglanti(profil))
                {
                    form.Show();
                    var rozet = Modallar.Bul<Label>(form, "SetupBadge");
                    var kaydet = Modallar.Bul<Button>(form, "BtnKaydet");
                    // An empty database name is rejected before any connection attempt, and the
                    // badge names the missing field.
                    Assert.Equal(new[] { "Uyarı: Veritabanı adını giriniz." }, Modallar.Yanitla(kaydet.PerformClick, DialogResult.OK));
                    Assert.Equal("Veritabanı adı gerekli", rozet.Text);

                    Modallar.Bul<Control>(form, "TxtDbAdi").Text = "DalvoTixDb";
                    // With a name entered, BtnServer attempts the connection and reports a single
                    // failure under the program's title.
                    Assert.Equal(new[] { "Medikal Otomasyon Ultimate: Bağlantı Başarısız" }, Modallar.Yanitla(Modallar.Bul<Button>(form, "BtnServer").PerformClick, DialogResult.OK));
                    Assert.Equal("Bağlantı kurulamadı", rozet.Text);
                    // Exactly one of the messages from saving must start with the database
                    // connection failure.
                    Assert.Single(Modallar.Yanitla(kaydet.PerformClick, DialogResult.OK), m => m.StartsWith("Bağlantı kurulamadı: Veritabanına bağlanılamadı"));
                    // The failed save leaves the connection setting empty, which assumes it was
                    // empty when the test began.
                    Assert.True(string.IsNullOrEmpty(SettingsTool.AyarOku(SettingsTool.Ayarlar.DatabaseAyarlari_BaglantiCumlesi)));
                }
            }
            finally { File.Delete(profil); }
        }

        [Fact]
        public void FrmKullaniciGiris_UlasilamayanSunucuyuBildirirIptalleKapanir()
        {
            // The current connection setting is saved here and written back in the finally block.
            string eski = SettingsTool.AyarOku(SettingsTool.Ayarlar.DatabaseAyarlari_BaglantiCumlesi);
            SettingsTool.AyarDegistir(SettingsTool.Ayarlar.DatabaseAyarlari_BaglantiCumlesi, Ulasilamayan + ";Initial Catalog=DalvoTixDb");
            try
            {
                FrmKullaniciGiris giris = null;
                // The failure is reported while the constructor runs, so construction is wrapped
                // in Yanitla, which answers with Cancel.
                var mesajlar = Modallar.Yanitla(() => giris = new FrmKullaniciGiris());
                Assert.Single(mesajlar, m => m.StartsWith("Bağlantı kurulamadı: Veritabanı sunucusuna bağlanılamadı."));
                using (giris)
                {
                    giris.Show();
                    Application.DoEvents();
                    // After the failure the form hides itself once shown, and its result is never
                    // OK.
                    Assert.False(giris.Visible);
                    Assert.NotEqual(DialogResult.OK, giris.DialogResult);
                }
            }
            finally { SettingsTool.AyarDegistir(SettingsTool.Ayarlar.DatabaseAyarlari_BaglantiCumlesi, eski); }
        }

        /// <summary>
        /// The first two cases fail the license check; according to its message, the third case
        /// gets past the license and is refused for the user name made of one space.
        /// </summary>
        [Theory]
        [InlineData("", "yönetici", "Uyarı: Lütfen Lisanslama İşlemini Yapınız...!!!")]
        [InlineData("BAŞKA KOD", "yönetici", "İşlem tamamlanamadı: Lütfen Lisanslama İşlemini Yapınız...!")]
        [InlineData("ISOLATED TEST", " ", "İşlem tamamlanamadı: Girdiğiniz Kullanıcı Adı veya Parola Yanlış...!")]
        public void FrmKullaniciGiris_LisansVeKullaniciAdiOlmadanGirisYapmaz(string lisans, string kullanici, string mesaj)
        {
            using (var giris = new FrmKullaniciGiris(Ulasilamayan))
            {
                giris.Show();
                Modallar.Bul<Control>(giris, "TxtLisanslama").Text = lisans;
                Modallar.Bul<Control>(giris, "TxtKullanici").Text = kullanici;
                Assert.Equal(new[] { mesaj }, Modallar.Yanitla(Modallar.Bul<Button>(giris, "BntGiris").PerformClick, DialogResult.OK));
                Assert.NotEqual(DialogResult.OK, giris.DialogResult);
            }
        }

        [Fact]
        public void AnaSayfa_TumModullerMenusundekiHerEkraniAcar()
        {
            var ana = new AnaSayfa();
            ana.Show();
            Application.DoEvents();
            // The first visible "Tüm Modüller" button is clicked so that the module menu gets its
            // items.
            Modallar.Kontroller(ana).OfType<Button>().First(c => c.Text == "Tüm Modüller" && c.Visible).PerformClick();
            // The private sapphireMenu field is read through reflection; each top-level item holds
            // screens in its drop-down, and those second-level items are what gets clicked.
            var menu = (ContextMenuStrip)typeof(AnaSayfa).GetField("sapphireMenu", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(ana);
            var ogeler = menu.Items.OfType<ToolStripMenuItem>().SelectMany(k => k.DropDownItems.OfType<ToolStripMenuItem>()).ToList();
            // The menu is closed before the items are clicked one by one.
            menu.Close();
            var ekranlar = new SortedSet<string>(StringComparer.Ordinal);
            var mesajlar = new SortedSet<string>(StringComparer.Ordinal);
            foreach (var oge in ogeler)
            {
                var once = Application.OpenForms.Cast<Form>().ToList();
                var gelen = Modallar.Yanitla(oge.PerformClick);
                var yeni = Application.OpenForms.Cast<Form>().Where(f => !once.Contains(f)).ToList();
                // Each item may open at most one new form and show at most one message, and must
                // do at least one of the two; a list that opens and then reports a load failure
                // counts 1 + 1.
                Assert.True(yeni.Count <= 1 && gelen.Count <= 1 && yeni.Count + gelen.Count > 0, oge.Text + ": " + yeni.Count + " ekran, " + string.Join(" | ", gelen));
                // Each new form is closed and disposed, so the next item starts from the same set
                // of open forms.
                foreach (var f in yeni) { ekranlar.Add(f.GetType().Name); f.Close(); f.Dispose(); }
                foreach (var m in gelen) mesajlar.Add(m.Substring(m.IndexOf(": ") + 2));
            }
            // SortedSet with the ordinal comparer orders the names, and Assert.Equal compares them
            // in sequence, so the expected list must also be in ordinal order; "Hakkinda" comes
            // last because 'H' sorts after 'F'.
            Assert.Equal(("FrmAlisSatisFark FrmAlmaBildirimi FrmAyrintiliBildirimSorgulama FrmAyrintiliTekilSorgulama FrmCari FrmDepo " +
                "FrmEFatGibSorgulama FrmEFatListele FrmEFatSgk FrmEdmEFatGibSorgula FrmEdmFatListele FrmFirmaSenetleri FrmFis " +
                "FrmFisKarZarar FrmHizliSatis FrmKasa FrmKasaHareketleri FrmKolayEFatGibSorgula FrmKolayEFatListele " +
                "FrmKolayEFaturaEArsiv FrmKvkk FrmMedulaYeni FrmMusteriSenetleri FrmOdemeTuru FrmRecLotVerme FrmRecSeriVerme " +
                "FrmRecsizLotVerme FrmRecsizSeriVerme FrmSms FrmStok FrmStokHareketleri FrmSutListesi FrmUrunBildirimSorgulama " +
                "FrmUyumEFatGibSorgula FrmUyumEFatListele FrmUyumEFaturaEArsiv FrmVermeBildirimi FrmWeb Hakkinda").Split(' '), ekranlar);
            // Every listed message must appear; the next assert allows others only when they match
            // one of its words.
            Assert.Superset(new HashSet<string> {
                "Ayarlar açılamadı. Yönetici oturumunuzu ve veritabanı bağlantınızı kontrol ediniz.",
                "Bağlantı açılamadı. İnternet bağlantınızı ve varsayılan tarayıcınızı kontrol ediniz.",
                "Belge bağlantısı doğrulanamadı. İşlem durduruldu. Bağlantıyı kontrol edin veya teknik desteğe başvurun.",
                "Bu işlem yalnızca yönetici tarafından yapılabilir. Gerekirse yeniden giriş yapınız.",
                "Ekran açılamadı. Bağlantınızı ve yetkilerinizi kontrol ediniz.",
                "Liste yüklenemedi. Bağlantınızı kontrol edip yeniden deneyiniz.",
                "Hızlı satış grupları yüklenemedi. Bağlantınızı kontrol ediniz.",
                "İlk Olarak Fatura Çıktısı Alınız." }, new HashSet<string>(mesajlar));
            // The lists that load after they open may report the missing database too.
            Assert.All(mesajlar, m => Assert.Matches("yüklenemedi|açılamadı|doğrulanamadı|yönetici|Çıktısı", m));
            // The main page is created outside a using block, so it is disposed by hand.
            ana.Dispose();
        }
    }
}
