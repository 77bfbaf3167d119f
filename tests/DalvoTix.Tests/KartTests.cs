/*
 * Tests DevExpress card and list screens once their own load has shown its message. Rows are then
 * put into the grid by hand to check calculated columns, bulk price changes, column visibility and
 * the validation dialogs shown before saving. Mesajlar runs an action and returns the texts of the
 * dialogs it opened. ListeEkrani opens a screen and expects exactly its one load message.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DalvoTix.Depolar;
using DalvoTix.Fiyat_Değiştir;
using DalvoTix.Kasalar;
using DalvoTix.Stok_Hareketleri;
using DalvoTix.Tablo;
using DalvoTix.Tools;
using DalvoTix.Veresiye;
using DalvoTix.Ödeme_Türü;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;
using static DalvoTix.Tests.Modallar;

namespace DalvoTix.Tests
{
    public class KartTestsSirasi { }

    public class KartTests
    {
        /// <summary>Runs eylem until bekle holds, closing every dialog it opens; returns the dialogs' texts in order.</summary>
        static List<string> Mesajlar(Action eylem, Func<List<string>, bool> bekle = null) => Metinler(eylem, bekle: bekle);

        /// <summary>Opens a list screen that ListeYuklemeTool fills; with no database it shows its own message.</summary>
        static Form ListeEkrani(Type ekran)
        {
            var form = (Form)Activator.CreateInstance(ekran);
            Assert.Equal(new[] { "Liste yüklenemedi. Bağlantınızı kontrol edip yeniden deneyiniz." }, Mesajlar(form.Show, m => m.Count == 1));
            return form;
        }

        [Fact]
        public void FrmTopluFiyat_OraniYalnizSuzulenVeFiyatiOlanSatirlaraUygular()
        {
            // Only S1 both matches the search and has a price. S2 matches but has no SatisFiyati,
            // and S3 does not match.
            var stoklar = new BindingList<Stok>
            {
                new Stok { Id = 1, StokKodu = "S1", StokAdi = "Eldiven", SatisFiyati = 99.99m, AlisFiyati = 80m },
                new Stok { Id = 2, StokKodu = "S2", StokAdi = "Eldiven Steril" },
                new Stok { Id = 3, StokKodu = "S3", StokAdi = "Sargı Bezi", SatisFiyati = 40m }
            };
            using (var form = new FrmTopluFiyat())
            {
                Assert.Equal(new[] { "Stok listesi yüklenemedi. Bağlantınızı kontrol edip yeniden deneyiniz." }, Mesajlar(form.Show));
                Bul<GridControl>(form, "gridControl1").DataSource = stoklar;
                Bul<TextEdit>(form, "DepoArama").Text = "eldiven";
                // A 12.5 rate turns 99.99 into 99.99 × 1.125 = 112.48875, stored as 112.49. The
                // other rows and AlisFiyati stay as they were.
                Bul<CalcEdit>(form, "CalcOran").EditValue = 12.5m;
                Bul<SimpleButton>(form, "BtnUygula").PerformClick();

                Assert.Equal(new decimal?[] { 112.49m, null, 40m }, stoklar.Select(s => s.SatisFiyati));
                Assert.Equal(80m, stoklar[0].AlisFiyati);
            }
        }

        [Fact]
        public void FrmDepoTransfer_KaydetmedenOnceGirisDeposunuVeMiktariDenetler()
        {
            using (var form = new FrmDepoTransfer(1))
            {
                Assert.Equal(new[] { "Depolar okunamadı. Bağlantınızı kontrol edip ekranı yeniden açınız." }, Mesajlar(form.Show));
                var kaydet = Bul<SimpleButton>(form, "BtnKaydet");
                ((BindingList<StokHareket>)Bul<GridControl>(form, "gridControl1").DataSource).Add(new StokHareket { StokId = 7, Miktar = 1.255m });

                // With no giriş depot chosen, the save stops at the depot check. After depot 2 is
                // chosen, it stops at the row check, because 1.255 has three decimals.
                Assert.Equal(new[] { "Geçerli ve farklı giriş/çıkış depoları seçiniz." }, Mesajlar(kaydet.PerformClick));
                Bul<LookUpEdit>(form, "LookGirisDepo").EditValue = 2;
                Assert.Equal(new[] { "Tüm satırlarda geçerli ürün ve pozitif, en fazla iki ondalıklı miktar zorunludur." }, Mesajlar(kaydet.PerformClick));
                // Failed checks keep the screen open, so nothing typed is lost.
                Assert.False(form.IsDisposed);
            }
        }

        [Theory]
        [InlineData(typeof(FrmKasa), "TxtKasaKodu", "Kasa adı boş geçilemez.")]
        [InlineData(typeof(FrmOdemeTuru), "TxtOdemeTuruKodu", "Ödeme türü adı boş geçilemez.")]
        public void KasaVeOdemeTuru_YeniKartAdsizKaydedilmez(Type ekran, string kodAlani, string mesaj)
        {
            using (var form = ListeEkrani(ekran))
            {
                // BtnEkle cannot fetch an automatic code and asks for one. With a code typed but
                // no name, the save is refused with the screen's own message.
                Assert.Equal(new[] { "Otomatik kod alınamadı. Bağlantınızı kontrol ediniz veya kodu giriniz." }, Mesajlar(Bul<SimpleButton>(form, "BtnEkle").PerformClick));
                Bul<TextEdit>(form, kodAlani).Text = "07";
                Assert.Equal(new[] { mesaj }, Mesajlar(Bul<SimpleButton>(form, "BtnKaydet").PerformClick));
            }
        }

        [Fact]
        public void FrmStokHareketleri_SatirTutarlariniVeKdvyiHesaplar()
        {
            // The form is given a temp folder of its own, which finally removes whatever it
            // created.
            string klasor = Path.Combine(Path.GetTempPath(), "dalvotix-kart-" + Guid.NewGuid().ToString("N"));
            try
            {
                using (var form = new FrmStokHareketleri(klasor))
                {
                    // The wait ends at the first dialog; the status label then carries its own
                    // read error.
                    Assert.Equal(new[] { "Stok hareketleri yüklenemedi. Bağlantınızı kontrol edip Yenile düğmesini kullanınız." }, Mesajlar(form.Show, m => m.Count == 1));
                    Assert.StartsWith("Hareketler okunamadı.", Bul<Label>(form, "HareketListeDurumu").Text);
                    var grid = Bul<GridControl>(form, "gridControl1");
                    grid.DataSource = new List<StokHareketListeSatiri>
                    {
                        new StokHareketListeSatiri { SatirKimligi = "C1", Hareket = "Stok Çıkış", Miktar = 3m, BirimFiyati = 10m, IndirimOrani = 10m, Kdv = 20 }
                    };
                    var view = (GridView)grid.MainView;
                    // Worked through the row: 3 × 10 = 30, 10% discount 3, base 27, 20% KDV 5.4,
                    // line total 27 + 5.4 = 32.4.
                    Assert.Equal(new object[] { 30m, 3m, 27m, 5.4m, 32.4m },
                        new[] { "colToplamTutar", "colIndirimTutari", "colKdvMatrah", "colKdvTutar", "colSatirToplam" }.Select(c => view.GetRowCellValue(0, c)));
                }
            }
            finally { if (Directory.Exists(klasor)) Directory.Delete(klasor, true); }
        }

        [Theory]
        [InlineData(typeof(FrmMusteriSenetleri), "Alacakli", "Borclu")]
        [InlineData(typeof(FrmFirmaSenetleri), "Borclu", "Alacakli")]
        public void SenetListesi_KalanGunuVeToplamiHesaplar(Type ekran, string gorunen, string gizli)
        {
            using (var form = ListeEkrani(ekran))
            {
                var grid = Bul<GridControl>(form, "gridControl1");
                grid.DataSource = new List<Senet>
                {
                    new Senet { Id = 1, SenetNo = "S1", BelgeTuru = "Senet", BitTarih = DateTime.Today.AddDays(3), Tutar = 100m },
                    new Senet { Id = 2, SenetNo = "Ç1", BelgeTuru = "Çek", BitTarih = DateTime.Today.AddDays(-2), Tutar = 50.25m }
                };
                var view = (GridView)grid.MainView;
                // Days left count from today, giving 3 and -2. The Tutar summary adds 100 + 50.25
                // = 150.25.
                Assert.Equal(new object[] { 3, -2 }, new[] { 0, 1 }.Select(i => view.GetRowCellValue(i, "colVadeGunu")));
                Assert.Equal(150.25m, Convert.ToDecimal(view.Columns["Tutar"].SummaryItem.SummaryValue));
                // The two screens show opposite party columns, so each case names which one is
                // visible and which hidden.
                Assert.True(view.Columns[gorunen].Visible);
                Assert.False(view.Columns[gizli].Visible);
            }
        }
    }
}
