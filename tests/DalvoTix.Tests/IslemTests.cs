/*
 * Drives forms and saving tools of the main program and asserts the exact dialog and report texts
 * they produce. Each step runs through Mesajlar, which waits for a count of dialogs and an
 * optional condition and then returns their texts. The tools KasaFisKayitTool, SayimKayitTool and
 * KullaniciGuvenlikTool are checked by feeding records that fail their checks and one that passes
 * them, and every call must return false. The exchange-rate test swaps the program's static text
 * reader and cache path for a local HttpListener and a temp file, and restores both in finally.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using DalvoTix.Bankalar;
using DalvoTix.Context;
using DalvoTix.Raporlar;
using DalvoTix.Sms;
using DalvoTix.Tablo;
using DalvoTix.Tools;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;
using static DalvoTix.Tests.Modallar;

namespace DalvoTix.Tests
{
    public class IslemTests
    {
        const string Yonetici = "Bu işlem yalnızca yönetici tarafından yapılabilir. Gerekirse yeniden giriş yapınız.";
        const string ListeYok = "Liste yüklenemedi. Bağlantınızı kontrol edip yeniden deneyiniz.";

        /// <summary>
        /// Runs the step until adet dialogs have shown and bitti holds; each dialog is recorded as
        /// "caption: text" and closed (a question answers "Hayır").
        /// </summary>
        static List<string> Mesajlar(Action adim, int adet = 1, Func<bool> bitti = null) =>
            Yanitla(adim, bekle: m => m.Count >= adet && (bitti == null || bitti()));

        /// <summary>
        /// Opens AnaSayfa, clicks the ribbon item named oge and returns the dialogs that click
        /// produced. The form list taken before the click is used to assert that no new form was
        /// left open.
        /// </summary>
        static List<string> MenudenAc(string oge)
        {
            using (var ana = new AnaSayfa())
            {
                ana.Show();
                var once = Application.OpenForms.Cast<Form>().ToList();
                var ribbon = Kontroller(ana).OfType<DevExpress.XtraBars.Ribbon.RibbonControl>().Single();
                var mesajlar = Mesajlar(() => ribbon.Items.Single(i => i.Name == oge).PerformClick());
                // Forms whose InvokeRequired is true belong to another thread and are left out of
                // the check.
                Assert.Empty(Application.OpenForms.Cast<Form>().Where(f => !f.InvokeRequired && !once.Contains(f)));
                return mesajlar;
            }
        }

        [Fact]
        public void TahsilatFisi_KayitAraciGecersizFisiReddedipBaglantisizKaydetmez()
        {
            var raporlar = new List<string>();
            using (var context = new MedContext())
            {
                // The first slip has no CariId. The second's 10.005 has three decimals and gets
                // the same text. The third passes these checks, so its false return comes with the
                // third, different report.
                Assert.False(KasaFisKayitTool.Kaydet(context, new Fis { FisTuru = "Tahsilat Fişi", Tarih = DateTime.Today, ToplamTutar = 100m, Alacak = 100m }, raporlar.Add));
                Assert.False(KasaFisKayitTool.Kaydet(context, new Fis { FisTuru = "Ödeme Fişi", Tarih = DateTime.Today, CariId = 3, ToplamTutar = 10.005m, Borc = 10.005m }, raporlar.Add));
                Assert.False(KasaFisKayitTool.Kaydet(context, new Fis { FisTuru = "Borç Girişi", Tarih = DateTime.Today, CariId = 3, ToplamTutar = 100m, Borc = 100m }, raporlar.Add));
            }
            const string zorunlu = "Geçerli fiş türü, tarih, cari ve pozitif tutar zorunludur.";
            Assert.Equal(new[] { zorunlu, zorunlu, "Fiş kaydedilemedi. İşlem geri alındı; bilgileri düzeltip tekrar deneyiniz." }, raporlar);
        }

        [Fact]
        public void SayimFisi_KayitAraciTurVeTarihIsterBaglantisizKaydetmez()
        {
            var raporlar = new List<string>();
            using (var context = new MedContext())
            {
                // The first FisTuru is not a type SayimKayitTool accepts and the second slip has
                // no Tarih, so both get the same text. The third passes these checks and gets the
                // other report.
                Assert.False(SayimKayitTool.Kaydet(context, new Fis { FisTuru = "Tahsilat Fişi", Tarih = DateTime.Today }, raporlar.Add));
                Assert.False(SayimKayitTool.Kaydet(context, new Fis { FisTuru = "Sayım Eksiği Fişi" }, raporlar.Add));
                Assert.False(SayimKayitTool.Kaydet(context, new Fis { FisTuru = "Sayım Fazlası Fişi", Tarih = DateTime.Today }, raporlar.Add));
            }
            const string zorunlu = "Geçerli sayım fişi ve tarih zorunludur.";
            Assert.Equal(new[] { zorunlu, zorunlu, "Sayım fişi kaydedilemedi. İşlem geri alındı; bilgileri düzeltip tekrar deneyiniz." }, raporlar);
        }

        [Fact]
        public void FisKarZarar_BaglantisizListelemeyiVeTersTarihAraliginiUyarir()
        {
            using (var form = new FrmFisKarZarar())
            {
                var listele = Bul<SimpleButton>(form, "BtnListele");
                // Show starts the list load; waiting until BtnListele is enabled again means the
                // load has finished before the dialogs are compared.
                Assert.Equal(new[] { "Uyarı: " + ListeYok }, Mesajlar(form.Show, bitti: () => listele.Enabled));
                Assert.Equal("Yüklenemedi. Bağlantınızı kontrol edip yeniden deneyiniz.", Bul<Label>(form, "DepoListeDurumu").Text);
                // A start of 1 February after an end of 31 January is refused with a single
                // warning. Once the end is moved to the start date, the click loads again and gets
                // the list warning.
                Bul<DateEdit>(form, "DateBaslangic").EditValue = new DateTime(2026, 2, 1);
                Bul<DateEdit>(form, "DateBitis").EditValue = new DateTime(2026, 1, 31);
                Assert.Equal(new[] { "Uyarı: Geçerli bir tarih aralığı seçiniz; başlangıç bitişten sonra olamaz." }, Mesajlar(listele.PerformClick));
                Bul<DateEdit>(form, "DateBitis").EditValue = new DateTime(2026, 2, 1);
                Assert.Equal(new[] { "Uyarı: " + ListeYok }, Mesajlar(listele.PerformClick, bitti: () => listele.Enabled));
            }
        }

        [Fact]
        public void Sms_TopluGonderimFiltredeKalaniSayarAyarsizGonderimiReddedipMesajiKorur()
        {
            // In these cases GonderimXml reduces every number to ten digits and drops repeats.
            // Both +90 (532) 123-45-67 and 05321234567 become 5321234567, and 542 111 22 33
            // becomes 5421112233.
            Assert.EndsWith("<msgheader>BASLIK</msgheader></header><body><msg>Merhaba</msg><no>5321234567</no><no>5421112233</no></body></mainbody>",
                SmsServisTool.GonderimXml("kullanici", "parola", "BASLIK", "Merhaba", new[] { "+90 (532) 123-45-67", "05321234567", "542 111 22 33" }));
            using (var form = new FrmSms())
            {
                Assert.Equal(new[] { "Uyarı: " + ListeYok }, Mesajlar(form.Show));
                Bul<GridControl>(form, "gridControl1").DataSource = new List<Cari>
                {
                    new Cari { Id = 1, CariTuru = "Hasta", CariAdi = "Ayşe", CepTelefon = "05321234567" },
                    new Cari { Id = 2, CariTuru = "Kurum", CariAdi = "Şifa", CepTelefon = "05331234567" },
                    new Cari { Id = 3, CariTuru = " hasta", CariAdi = "Ali", CepTelefon = "05341234567" }
                };
                // Filtering on Hasta keeps Ayşe and also Ali, whose CariTuru is " hasta", so the
                // question counts 2 rows. Because the helper answers Hayır, nothing is sent.
                Bul<LookUpEdit>(form, "SmsCariTuru").EditValue = "Hasta";
                var mesaj = Bul<MemoEdit>(form, "TxtMesaj");
                mesaj.Text = "Randevunuz yarın.";
                Assert.Equal(new[] { "SMS Gönderimi: Arama ve filtre sonrası listede kalan 2 cari için toplu SMS gönderilsin mi?" },
                    Mesajlar(Bul<SimpleButton>(form, "BtnTopluGonder").PerformClick));
                // The single send through BtnGonder is refused with one SMS dialog, and the memo
                // keeps the typed text.
                Assert.Equal(new[] { "SMS: Gönderim doğrulanamadı. Mesaj korundu. SMS kullanıcı, parola ve gönderici ayarlarını tamamlayınız." },
                    Mesajlar(Bul<SimpleButton>(form, "BtnGonder").PerformClick));
                Assert.Equal("Randevunuz yarın.", mesaj.Text);
            }
        }

        [Fact]
        public void Yedekleme_YoneticiOlmayanaAcilmazAracSistemVeritabaniniVeGoreceYoluReddeder()
        {
            // The backup menu item shows only the Yonetici message, and MenudenAc confirms that no
            // form stays open.
            Assert.Equal(new[] { "Medikal Otomasyon Ultimate: " + Yonetici }, MenudenAc("BarYedekleme"));
            // Yedekle refuses the master catalog and GeriYukle refuses a relative .bak path, each
            // with its own ArgumentException message.
            var hata = Assert.Throws<ArgumentException>(() => VeritabaniYedekTool.Yedekle("Data Source=127.0.0.1,1;Initial Catalog=master", "/var/opt/mssql/yedek.bak"));
            Assert.Equal("Yalnızca uygulama veritabanı için işlem yapılabilir.", hata.Message);
            hata = Assert.Throws<ArgumentException>(() => VeritabaniYedekTool.GeriYukle("Data Source=127.0.0.1,1;Initial Catalog=Med", "yedek.bak"));
            Assert.Equal("SQL sunucusunda tam .bak dosya yolunu giriniz.", hata.Message);
            // Kimlik wraps the name in square brackets and doubles each closing bracket, so Med]X
            // becomes [Med]]X].
            Assert.Equal("[Med]]X]", VeritabaniYedekTool.Kimlik("Med]X"));
        }

        [Fact]
        public void Kullanicilar_KaydetRolVeParolayiDenetlerBaglantisizKaydetmez()
        {
            var raporlar = new List<string>();
            // Müdür is not one of the accepted roles, and kisa is shorter than the second message
            // allows. The third user passes both checks and gets the final report.
            Assert.False(KullaniciGuvenlikTool.Kaydet(new Kullanici { KullaniciAdi = "ayse", Gorevi = "Müdür" }, "yeterliParola", null, raporlar.Add));
            Assert.False(KullaniciGuvenlikTool.Kaydet(new Kullanici { KullaniciAdi = "ayse", Gorevi = KullaniciGuvenlikTool.Personel }, "kisa", null, raporlar.Add));
            Assert.False(KullaniciGuvenlikTool.Kaydet(new Kullanici { KullaniciAdi = "ayse", Gorevi = KullaniciGuvenlikTool.Yonetici }, "yeterliParola", null, raporlar.Add));
            Assert.Equal(new[]
            {
                "Kullanıcı adı (en fazla 100 karakter) ve Yönetici/Personel/Pasif rolü zorunludur.",
                "Yeni parola 12 ile 128 karakter arasında olmalı ve yalnızca boşluklardan oluşmamalıdır.",
                "Kullanıcı kaydedilemedi; işlem geri alındı."
            }, raporlar);
        }

        /// <summary>
        /// The feed has three currencies. USD is fully priced, JPY has Unit 100 and empty banknote
        /// prices, and XDR has an empty ForexSelling and no banknote elements.
        /// </summary>
        const string Kurlar = "<?xml version=\"1.0\" encoding=\"UTF-8\"?><Tarih_Date Tarih=\"05.01.2026\" Date=\"01/05/2026\" Bulten_No=\"2026/3\">"
            + "<Currency Kod=\"USD\" CurrencyCode=\"USD\"><Unit>1</Unit><Isim>ABD DOLARI</Isim><ForexBuying>42.9512</ForexBuying><ForexSelling>43.0286</ForexSelling><BanknoteBuying>42.9211</BanknoteBuying><BanknoteSelling>43.0931</BanknoteSelling></Currency>"
            + "<Currency Kod=\"JPY\" CurrencyCode=\"JPY\"><Unit>100</Unit><Isim>JAPON YENİ</Isim><ForexBuying>27.3010</ForexBuying><ForexSelling>27.4818</ForexSelling><BanknoteBuying></BanknoteBuying><BanknoteSelling></BanknoteSelling></Currency>"
            + "<Currency Kod=\"XDR\" CurrencyCode=\"XDR\"><Unit>1</Unit><Isim>ÖZEL ÇEKME HAKKI (SDR)</Isim><ForexBuying>58.5</ForexBuying><ForexSelling></ForexSelling></Currency></Tarih_Date>";

        [Fact]
        public void Kurlar_MerkezBankasiXmliniListelerSonraOnbellektenCevrimdisiGosterir()
        {
            var okuyucu = YardimciServisTool.MetinOku;
            var onbellek = ExchangeTool.CachePath;
            var klasor = Path.Combine(Path.GetTempPath(), "kurlar-" + Guid.NewGuid().ToString("N"));
            // Binding port 0 lets the OS pick a free port, which is released at once so
            // HttpListener can take it.
            var bos = new System.Net.Sockets.TcpListener(IPAddress.Loopback, 0); bos.Start(); int port = ((IPEndPoint)bos.LocalEndpoint).Port; bos.Stop();
            var dinleyici = new HttpListener(); dinleyici.Prefixes.Add($"http://127.0.0.1:{port}/"); dinleyici.Start();
            // The listener serves a single request with Kurlar; later fetches find nothing
            // answering.
            ThreadPool.QueueUserWorkItem(_ => { var c = dinleyici.GetContext(); var b = Encoding.UTF8.GetBytes(Kurlar); c.Response.OutputStream.Write(b, 0, b.Length); c.Response.Close(); });
            string istenen = null;
            // The program's own reader fetches the central bank's address from the listener instead.
            YardimciServisTool.MetinOku = url => { istenen = url; return okuyucu($"http://127.0.0.1:{port}/kurlar/today.xml"); };
            // The cache goes to a fresh temp folder, so the offline fallback can only read what
            // this test wrote.
            ExchangeTool.CachePath = Path.Combine(klasor, "Kurlar.xml");
            try
            {
                using (var form = new FrmKurlar())
                {
                    var baslik = Bul<Label>(form, "DepoListeBasligi");
                    // No dialog is expected; the wait ends once the title has changed from its
                    // initial text.
                    Assert.Empty(Mesajlar(form.Show, 0, () => baslik.Text != "Döviz Kurları"));
                    // The form asked for the central bank URL, which the replacement reader
                    // recorded before fetching from the listener instead.
                    Assert.Equal("https://www.tcmb.gov.tr/kurlar/today.xml", istenen);
                    Assert.Equal("Döviz Kurları • 05.01.2026", baslik.Text);
                    var satirlar = (List<DovizKurlari>)Bul<GridControl>(form, "gridControl1").DataSource;
                    // XDR, whose ForexSelling is empty, is not listed, and JPY's empty
                    // BanknoteBuying reads as null.
                    Assert.Equal(new[] { "USD", "JPY" }, satirlar.Select(x => x.CurrencyCode));
                    Assert.Equal(new decimal?[] { 43.0286m, 100, null }, new[] { satirlar[0].ForexSelling, satirlar[1].Unit, satirlar[1].BanknoteBuying });
                    // The fetched XML is written to the cache unchanged, and the refresh below
                    // reads it back from there.
                    Assert.Equal(Kurlar, File.ReadAllText(ExchangeTool.CachePath));
                    dinleyici.Stop();
                    // With the listener stopped the refresh cannot fetch, so the title shows the
                    // cached bulletin date followed by the bracketed note.
                    Assert.Empty(Mesajlar(Bul<SimpleButton>(form, "BtnYenile").PerformClick, 0, () => baslik.Text.EndsWith(")")));
                    Assert.Equal("Döviz Kurları • 05.01.2026 (çevrimdışı, son kayıtlı kurlar)", baslik.Text);
                }
            }
            finally
            {
                // The reader and cache path are static, so they are restored even when an
                // assertion fails.
                YardimciServisTool.MetinOku = okuyucu;
                ExchangeTool.CachePath = onbellek;
                dinleyici.Close();
                if (Directory.Exists(klasor)) Directory.Delete(klasor, true);
            }
        }
    }
}
