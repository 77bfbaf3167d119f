using System;
using System.Collections.Generic;
using System.Linq;
using DalvoTix.Data_Access;
using DalvoTix.Raporlar;
using DalvoTix.Tablo;
using DevExpress.XtraReports.UI;
using Xunit;

namespace DalvoTix.Tests
{
    public class CariEkstreTests
    {
        static readonly Cari Cari = new Cari { CariKodu = "C-001", CariAdi = "Ayşe", CariSoyadi = "Kaya", FaturaUnvani = "Kaya Medikal", Telefon = "0212" };
        static readonly List<CariDAL.CariHareketSatiri> Hareketler = new List<CariDAL.CariHareketSatiri>
        {
            new CariDAL.CariHareketSatiri { FisKodu = "F1", FisTuru = "Satış Faturası", Tarih = new DateTime(2026, 1, 5), Alacak = 1500m, Bakiye = 1500m },
            new CariDAL.CariHareketSatiri { FisKodu = "T1", FisTuru = "Tahsilat", Tarih = new DateTime(2026, 1, 9), Borc = 400m, Bakiye = 1100m }
        };

        static string[] Metinler(XRControl kontrol)
        {
            return new[] { kontrol.Text }.Concat(kontrol.Controls.SelectMany(Metinler)).Where(x => !string.IsNullOrEmpty(x)).ToArray();
        }

        [Theory]
        [InlineData(false, 1100, "TOPLAM ALACAK", "1.100,00 ₺", "2 hareket")]
        [InlineData(true, 250, "FİLTRELİ ALACAK", "250,00 ₺", "2 eşleşen hareket")]
        public void StatementLaysOutRowsAndTotals(bool filtreli, decimal bakiye, string etiket, string net, string durum)
        {
            using (var rapor = new FrmCariHareket(Cari, Hareketler, filtreli, bakiye))
            using (var hesaplanan = new FrmCariHareket(Cari, rapor.Satirlar))
            {
                Assert.Equal(1100m, hesaplanan.SonBakiye);
                // The layout's widths are hundredths of an inch: 1069 fills A4 landscape within its margins.
                Assert.Equal(ReportUnit.HundredthsOfAnInch, rapor.ReportUnit);
                Assert.Equal(new[] { "F1", "T1" }, rapor.Satirlar.Select(s => s.FisKodu));
                Assert.Equal(new[] { 0m, 400m }, rapor.Satirlar.Select(s => s.Borc));
                var altlik = rapor.Bands.OfType<ReportFooterBand>().Single();
                var metinler = Metinler(altlik);
                Assert.Equal(new[] { etiket, "1.500,00 ₺", etiket.Replace("ALACAK", "BORÇ"), "400,00 ₺", "GÜNCEL NET BAKİYE", net }, metinler.Take(6));
                Assert.StartsWith(durum, metinler[6]);
                Assert.Contains(Metinler(rapor.Bands.OfType<ReportHeaderBand>().Single()), x => x == "Kaya Medikal • Ayşe Kaya");
                Assert.Equal("FisKodu", rapor.Bands.OfType<DetailBand>().Single().Controls.OfType<XRTable>().Single().Rows[0].Cells[1].DataBindings[0].DataMember);
            }
        }
    }
}
