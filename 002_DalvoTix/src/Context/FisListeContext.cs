using System;
using System.Data.Entity;
using System.Linq;
using DalvoTix.Context;
using DalvoTix.Tablo;

namespace DalvoTix.Tools
{
    /// <summary>
    /// Read-only source of the voucher list: vw_Fisler_All joined to its customer and item, with
    /// the e-invoice number from MedReadContext.
    /// </summary>
    public class FisListeContext : MedReadContext
    {
        public FisListeContext()
        {
            // With a null initializer, EF never creates or migrates the database for this context;
            // it only reads existing objects.
            Database.SetInitializer<FisListeContext>(null);
        }

        public IQueryable<FisListeSatiri> Liste(bool arsivDahil)
        {
            IQueryable<FisAll> fisler = FislerAll.AsNoTracking();
            if (!arsivDahil) fisler = fisler.Where(f => !f.ArsivKaydi);
            // Left joins keep vouchers whose customer or item is absent or missing, and their
            // customer and item columns come back null. The (int?) casts make the key types match
            // the nullable CariId and StokId, which join requires.
            return from n in FaturaNumaralariniEkle(fisler)
                   join c in Set<Cari>() on n.Fis.CariId equals (int?)c.Id into cariler
                   from c in cariler.DefaultIfEmpty()
                   join s in Set<Stok>() on n.Fis.StokId equals (int?)s.Id into stoklar
                   from s in stoklar.DefaultIfEmpty()
                   select new FisListeSatiri
                   {
                       // A live and an archived voucher may share an Id, so the prefix keeps the
                       // key unique.
                       SatirKimligi = (n.Fis.ArsivKaydi ? "A:" : "G:") + n.Fis.Id.ToString(),
                       Id = n.Fis.Id,
                       ArsivKaydi = n.Fis.ArsivKaydi,
                       FisKodu = n.Fis.FisKodu,
                       FisTuru = n.Fis.FisTuru,
                       FisBaglantiKodu = n.Fis.FisBaglantiKodu,
                       CariTuru = c.CariTuru,
                       CariKodu = c.CariKodu,
                       CariAdi = c.CariAdi,
                       CariSoyadi = c.CariSoyadi,
                       StokKodu = s.StokKodu,
                       StokAdi = s.StokAdi,
                       FaturaUnvan = n.Fis.FaturaUnvan,
                       CariId = n.Fis.CariId,
                       StokId = n.Fis.StokId,
                       CepTelefon = n.Fis.CepTelefon,
                       Il = n.Fis.Il,
                       Ilce = n.Fis.Ilce,
                       Semt = n.Fis.Semt,
                       Adres = n.Fis.Adres,
                       VergiDairesi = n.Fis.VergiDairesi,
                       VergiNo = n.Fis.VergiNo,
                       AlisToplamTutar = n.Fis.AlisToplamTutar,
                       BelgeNo = n.Fis.BelgeNo,
                       FaturaNo = n.FaturaNo,
                       Tarih = n.Fis.Tarih,
                       Saat = n.Fis.Tarih,
                       Alacak = n.Fis.Alacak,
                       Borc = n.Fis.Borc,
                       ToplamTutar = n.Fis.ToplamTutar,
                       // Sales are the two invoice types that GenelRaporTool also counts as sales.
                       SatisTutari = n.Fis.FisTuru == "Satış Faturası" || n.Fis.FisTuru == "Toptan Satış Faturası"
                           ? n.Fis.ToplamTutar
                           : null,
                       Aciklama = n.Fis.Aciklama
                   };
        }

        public static IQueryable<FisListeSatiri> SonKayitlar(IQueryable<FisListeSatiri> liste)
        {
            // This takes the newest 100 by Tarih, with SatirKimligi breaking ties so the cut is
            // repeatable. The tie-break compares text: on equal dates, live "G:" rows come before
            // archived "A:" ones, and "G:9" sorts above "G:10".
            return liste.OrderByDescending(x => x.Tarih).ThenByDescending(x => x.SatirKimligi).Take(100);
        }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            base.OnModelCreating(modelBuilder);
            // Table names are given explicitly because EF's pluralized defaults would not match.
            modelBuilder.Entity<Cari>().ToTable("Cariler");
            modelBuilder.Entity<Stok>().ToTable("Stoklar");
        }
    }

    /// <summary>
    /// One list row. SatirKimligi, not Id, is the value that is unique across live and archived
    /// rows.
    /// </summary>
    public sealed class FisListeSatiri
    {
        public string SatirKimligi { get; set; }
        public int Id { get; set; }
        public bool ArsivKaydi { get; set; }
        public string FisKodu { get; set; }
        public string FisTuru { get; set; }
        public string FisBaglantiKodu { get; set; }
        public string CariTuru { get; set; }
        public string CariKodu { get; set; }
        public string CariAdi { get; set; }
        public string CariSoyadi { get; set; }
        public string StokKodu { get; set; }
        public string StokAdi { get; set; }
        public string FaturaUnvan { get; set; }
        public int? CariId { get; set; }
        public int? StokId { get; set; }
        public string CepTelefon { get; set; }
        public string Il { get; set; }
        public string Ilce { get; set; }
        public string Semt { get; set; }
        public string Adres { get; set; }
        public string VergiDairesi { get; set; }
        public string VergiNo { get; set; }
        public decimal? AlisToplamTutar { get; set; }
        public string BelgeNo { get; set; }
        public string FaturaNo { get; set; }
        public DateTime? Tarih { get; set; }
        public DateTime? Saat { get; set; }
        public decimal? Alacak { get; set; }
        public decimal? Borc { get; set; }
        public decimal? ToplamTutar { get; set; }
        public decimal? SatisTutari { get; set; }
        public string Aciklama { get; set; }

        /// <summary>
        /// An untracked voucher carrying the row's columns, for the actions that work on live
        /// vouchers.
        /// </summary>
        public Fis CanliFis()
        {
            // An archived Id may equal a live voucher's Id, so an archived row must never stand in
            // for a live one.
            if (ArsivKaydi) throw new InvalidOperationException("Arşiv kaydı canlı fiş olarak kullanılamaz.");
            // Only the listed columns are copied; every other Fis member keeps its default.
            return new Fis
            {
                Id = Id, FisKodu = FisKodu, FisTuru = FisTuru, CariId = CariId, StokId = StokId,
                FaturaUnvan = FaturaUnvan, CepTelefon = CepTelefon, il = Il, ilce = Ilce, Semt = Semt,
                Adres = Adres, VergiDairesi = VergiDairesi, VergiNo = VergiNo, BelgeNo = BelgeNo,
                Tarih = Tarih, Alacak = Alacak, Borc = Borc, ToplamTutar = ToplamTutar,
                AlisToplamTutar = AlisToplamTutar, FisBaglantiKodu = FisBaglantiKodu, Aciklama = Aciklama
            };
        }
    }
}
