/*
 * Each test shows a program form, finds its controls by name through Modallar.Bul, types values or
 * clicks buttons, and checks the modal texts that Mesajlar collects along with the state the form
 * is left in. Mesajlar answers every dialog it catches, so a click returns only after its dialogs
 * are closed, and it can keep pumping messages until a control changes when the result arrives
 * later. Tests that change the thread culture or a program setting put them back in a finally
 * block.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DalvoTix.Hızlı_Satış;
using DalvoTix.Medula;
using DalvoTix.Reçete_Takip;
using DalvoTix.Sut_Listesi;
using DalvoTix.Tools;
using DalvoTix.Üts;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;
using Xunit;
using static DalvoTix.Tests.Modallar;
using Timer = System.Windows.Forms.Timer;

namespace DalvoTix.Tests
{
    /// <summary>
    /// Mesajlar answers with OK by default, unlike Modallar's Cancel, and its bitti condition
    /// ignores the collected texts, so a test can wait on a label's text instead.
    /// </summary>
    public class SatisMedulaTests
    {
        // Runs eylem, answers every dialog it opens with cevap, and waits (for async handlers) until
        // bitti holds; returns the dialogs' texts in order.
        static List<string> Mesajlar(Action eylem, DialogResult cevap = DialogResult.OK, Func<bool> bitti = null) =>
            Metinler(eylem, cevap, bitti == null ? null : new Func<List<string>, bool>(m => bitti()));

        [Fact]
        public void FrmOdemeEkrani_KalaniAsanOdemeyiReddederKasaGirisiHazirlar()
        {
            var kultur = Thread.CurrentThread.CurrentCulture;
            // Under tr-TR the limit in the rejection message is formatted with a comma decimal
            // separator, as "100,00"; the finally block restores the caller's culture.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("tr-TR");
            try
            {
                // FrmSatis opens it for a split payment with the amount still due and no overpayment.
                using (var frm = new FrmOdemeEkrani(7, 100m, false))
                {
                    // The constructor's 7 comes back as the payment type and its 100 as the
                    // prefilled amount, as the asserts below check.
                    frm.Show();
                    var tutar = Bul<CalcEdit>(frm, "TxtTutar");
                    var kaydet = Bul<SimpleButton>(frm, "BtnKaydet");
                    Assert.Equal(100m, tutar.Value);

                    tutar.EditValue = 150m;
                    // 150 is above the remaining 100, so the save is refused with one message
                    // quoting the limit, and no entity is built.
                    Assert.Equal(new[] { "Ödeme tutarı sıfırdan büyük ve en fazla 100,00 ₺ olmalıdır." }, Mesajlar(kaydet.PerformClick));
                    Assert.Null(frm.entity);

                    tutar.EditValue = 60m;
                    Bul<MemoEdit>(frm, "TxtAciklama").Text = "Kart";
                    // The default register setting "3" is what ends up in the entity's KasaId; the
                    // finally block sets it back to null.
                    SettingsTool.AyarDegistir(SettingsTool.Ayarlar.KasaAyarlar_VarsayinlanKasa, "3");
                    // 60 lies within the allowed range above zero and at most 100, so the save
                    // raises no dialog and closes the form with OK.
                    Assert.Empty(Mesajlar(kaydet.PerformClick));
                    Assert.Equal(DialogResult.OK, frm.DialogResult);
                    // The entity combines the fixed movement "Kasa Giriş", the register from the
                    // setting, the payment type from the constructor, and the amount and
                    // description typed into the form.
                    Assert.Equal(("Kasa Giriş", 3, 7, 60m, "Kart"), (frm.entity.Hareket, frm.entity.KasaId, frm.entity.OdemeTuruId, frm.entity.Tutar, frm.entity.Aciklama));
                }
            }
            finally
            {
                SettingsTool.AyarDegistir(SettingsTool.Ayarlar.KasaAyarlar_VarsayinlanKasa, null);
                Thread.CurrentThread.CurrentCulture = kultur;
            }
        }

        [Fact]
        public void FrmCik_HastaBilgisindenTeslimFormunuYazdirir()
        {
            // What FrmMedulaYeni's "Çıktı Yazdır" reads from the prescription: two material rows,
            // their SUT codes and quantities joined, the delivery date equal to the application date.
            var bilgi = new MedulaHastaBilgisi
            {
                SutKodu = "A1-A2", MalzemeAdi = "Bez L\r\n Ped M", Adet = "1-2", HastaTc = "12345678901",
                MuracaatTarihi = "05.03.2026", TeslimTarihi = "05.03.2026", Barkod = "8680001000017",
                HastaYakini = "Ali Kaya", HastaYakiniTc = "10987654321", Telefon = "5321234567", Adres = "Kadıköy"
            };
            // HastaBilgisi is set before Show, so the form's load can fill the text boxes from it,
            // as the next two asserts check.
            using (var frm = new FrmCik { HastaBilgisi = bilgi })
            {
                frm.Show();
                Assert.Equal("12345678901", Bul<TextEdit>(frm, "TxtHastaTc").Text);
                Assert.Equal("Ali Kaya", Bul<TextEdit>(frm, "TxtHastaYakini").Text);
                // A correction typed into the screen is what gets printed.
                Bul<TextEdit>(frm, "TxtAdet").Text = "3";

                // The report is built by invoking the private TeslimRaporu through reflection, so
                // nothing is printed; Invoke throws if the method is renamed, made static or given
                // parameters.
                using (var rapor = (XtraReport)typeof(FrmCik).GetMethod("TeslimRaporu", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(frm, null))
                {
                    // The asserts that follow rely on the labels' order inside the single detail
                    // band, for example index 1 for the title and indices 3 to 5 for the SUT
                    // caption, its value and the material caption.
                    var etiketler = rapor.Bands.OfType<DetailBand>().Single().Controls.OfType<XRLabel>().ToList();
                    Assert.Equal("HASTA TESLİM FORMU", etiketler[1].Text);
                    Assert.Equal(new[] { "SUT Kodu", "A1-A2", "Malzeme" }, etiketler.Skip(3).Take(3).Select(x => x.Text));
                    var malzeme = etiketler.Single(x => x.Text.StartsWith("Bez L"));
                    // The line break of the two-line material name survives into the label; the
                    // text is split on '\n' and '\r' is trimmed, so the check passes with either
                    // line ending.
                    Assert.Equal(new[] { "Bez L", " Ped M" }, malzeme.Text.Split('\n').Select(x => x.TrimEnd('\r')));
                    // The two-line material label is 48 high, and the "Adet" caption sits at Y
                    // 198, so any change to row heights shows up in these numbers.
                    Assert.Equal(48f, malzeme.HeightF);
                    var adet = etiketler.Single(x => x.Text == "Adet");
                    Assert.Equal(198f, adet.LocationF.Y);
                    // The value after the "Adet" caption is the "3" typed into the form, not the
                    // "1-2" from the patient data.
                    Assert.Equal("3", etiketler[etiketler.IndexOf(adet) + 1].Text);
                    Assert.Contains(etiketler, x => x.Text == "Teslim Alan T.C. Kimlik No");
                    Assert.Equal(2, etiketler.Count(x => x.Text == "İmza"));
                }
            }
        }

        [Fact]
        public void FrmMedulaYeni_TarayiciBaslamazsaDurumuGosterirEkranKullanilirKalir()
        {
            // As BarMedula opens it: WebView2 cannot start here, so the program's own status shows.
            using (var frm = new FrmMedulaYeni())
            {
                Label durum = null;
                // Bul runs inside the action, after Show has built the form; the browser failure
                // is reported later, so Mesajlar pumps messages until the status ends with "tekrar
                // deneyiniz." (at most 30 s), and no dialog may appear meanwhile.
                Assert.Empty(Mesajlar(() => { frm.Show(); durum = Bul<Label>(frm, "MedulaBaglantiDurumu"); }, bitti: () => durum.Text.EndsWith("tekrar deneyiniz.")));
                Assert.Equal("Medula tarayıcısı başlatılamadı. Yenile düğmesini kullanarak tekrar deneyiniz.", durum.Text);
                // The menu group stays disabled while there is no browser.
                Assert.False(Bul<GroupControl>(frm, "GrupMenu").Enabled);

                // The screen is painted and stays open; the customer table still answers.
                var tablo = Bul<SimpleButton>(frm, "BtnTablo");
                // Refresh and DoEvents paint the form before the click, so the customer-table
                // check runs on a painted screen; the load failure then comes as exactly one
                // message.
                Assert.Equal(new[] { "Cari listesi yüklenemedi. Bağlantınızı kontrol edip yeniden deneyiniz." }, Mesajlar(() => { frm.Refresh(); Application.DoEvents(); tablo.PerformClick(); }));
                Assert.False(frm.IsDisposed);
                // The button keeps its caption after the failure, and the form is not disposed.
                Assert.Equal("Cari Tablosu", tablo.Text);
            }
        }

        /// <summary>
        /// This is the final message the first three cases expect after their confirmation is
        /// answered with Yes.
        /// </summary>
        public const string Eksik = "ÜTS erişim bilgisi eksik. Yönetici hesabıyla ayarları kontrol ediniz.";

        /// <summary>
        /// alanlar holds "Name=value" pairs for text boxes, olmayanlar names that must not exist on
        /// that screen, govde the confirmation body with '|' standing for line breaks, and hata the
        /// final message. The FrmRecLotVerme case fails on the 4-digit T.C. number before any
        /// confirmation, so govde is null and only one dialog appears. In the FrmRecsizLotVerme
        /// case TxtAdet is never set and TxtTarih is empty, yet the body shows "ADT: 1" and no GIT
        /// line.
        /// </summary>
        [Theory]
        [InlineData(typeof(FrmVermeBildirimi), "TxtUrunNo=8680001000017;TxtLotNo=L-42;TxtAdet=2;TxtUtsNo=2616000000000;TxtBelgeNo=F-9;TxtTarih=2026-03-05", "", "UNO: 8680001000017|LNO: L-42|ADT: 2|KUN: 2616000000000|BNO: F-9|GIT: 2026-03-05", Eksik)]
        [InlineData(typeof(FrmRecSeriVerme), "TxtUrunNo= 8680001000017 ;TxtSeriNo=S-7;TxtTcKimlik=12345678901;TxtAd=Ayşe;TxtSoyad=Kaya;TxtTarih=2026-03-05", "TxtLotNo;TxtAdet;TxtUtsNo;TxtBelgeNo", "UNO: 8680001000017|SNO: S-7|TKN: 12345678901|TUA: Ayşe|TUS: Kaya|GIT: 2026-03-05", Eksik)]
        [InlineData(typeof(FrmRecsizLotVerme), "TxtUrunNo=8680001000017;TxtLotNo=L-1;TxtTarih=", "TxtSeriNo;TxtTcKimlik;TxtAd;BtnCariSec", "UNO: 8680001000017|LNO: L-1|ADT: 1", Eksik)]
        [InlineData(typeof(FrmRecLotVerme), "TxtUrunNo=8680001000017;TxtLotNo=L-1;TxtTcKimlik=1234", "TxtSeriNo;TxtUtsNo", null, "T.C. kimlik numarası 11 rakam olmalıdır.")]
        public void FrmUtsVerme_GonderilecekBildirimiGosterirTokensizGondermez(Type ekran, string alanlar, string olmayanlar, string govde, string hata)
        {
            using (var frm = (Form)Activator.CreateInstance(ekran))
            {
                frm.Show();
                // RemoveEmptyEntries turns the empty olmayanlar of the first case into no names,
                // and Find with true also searches nested controls.
                Assert.All(olmayanlar.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries), ad => Assert.Empty(frm.Controls.Find(ad, true)));
                // "TxtTarih=" splits into the name and an empty string, so that field is set to
                // empty; in the FrmRecSeriVerme case the product number is typed with spaces and
                // the body expects it without them.
                foreach (var alan in alanlar.Split(';').Select(x => x.Split('=')))
                    Bul<TextEdit>(frm, alan[0]).Text = alan[1];
                var mesaj = Bul<LabelControl>(frm, "LblMesaj");

                // The confirmation is answered with Yes so that sending continues, and the wait
                // ends once LblMesaj gets any text.
                var metinler = Mesajlar(Bul<SimpleButton>(frm, "BtnKaydet").PerformClick, DialogResult.Yes, () => mesaj.Text.Length > 0);

                Assert.Equal(hata, mesaj.Text);
                // The last dialog repeats the label's final message.
                Assert.Equal(hata, metinler.Last());
                // Line endings are normalised to '\n' before the check, and EndsWith skips the
                // screen-specific heading before " Bildirimi yapılacak.".
                if (govde != null)
                    Assert.EndsWith(" Bildirimi yapılacak.\n" + govde.Replace("|", "\n") + "\n\nDevam etmek istiyor musunuz?", metinler[0].Replace("\r\n", "\n"));
                // A confirmation plus the final message makes 2 dialogs, and a failed validation
                // makes 1.
                Assert.Equal(govde == null ? 1 : 2, metinler.Count);
            }
        }

        [Theory]
        [InlineData(typeof(FrmReceteSorgu), "Reçete Takip", "BitTarih", "Reçete Bitiş")]
        [InlineData(typeof(FrmRaporSorgu), "Rapor Takip", "BitTarih", "Rapor Bitiş")]
        [InlineData(typeof(FrmSutListesi), "SUT Listesi", "SutKodu", "SUT Kodu")]
        public void TakipListesi_BasligiKurarVeritabaniYoksaUyarir(Type ekran, string baslik, string sutun, string sutunBasligi)
        {
            using (var frm = (Form)Activator.CreateInstance(ekran))
            {
                Label durum = null;
                // Show runs inside the action so the status label exists once it returns; the list
                // load fails later, so the wait ends when the status starts with "Yüklenemedi".
                var metinler = Mesajlar(() => { frm.Show(); durum = Bul<Label>(frm, "DepoListeDurumu"); }, bitti: () => durum.Text.StartsWith("Yüklenemedi"));

                Assert.Equal(baslik, frm.Text);
                Assert.Equal(baslik, Bul<Label>(frm, "DepoListeBasligi").Text);
                // The form must contain exactly one grid; if its main view is not a GridView the
                // pattern match yields null and the assert fails.
                Assert.Equal(sutunBasligi, Kontroller(frm).OfType<DevExpress.XtraGrid.GridControl>().Single().MainView is GridView view ? view.Columns[sutun].Caption : null);
                Assert.Equal(new[] { "Liste yüklenemedi. Bağlantınızı kontrol edip yeniden deneyiniz." }, metinler);
                Assert.Equal("Yüklenemedi. Bağlantınızı kontrol edip yeniden deneyiniz.", durum.Text);
                // The refresh button stays enabled after the failure, so the list can be loaded
                // again.
                Assert.True(Bul<SimpleButton>(frm, "BtnGuncelle").Enabled);
            }
        }
    }
}
