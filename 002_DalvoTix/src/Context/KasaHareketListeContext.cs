using System;
using System.Data.Entity;
using System.Linq;
using DalvoTix.Context;
using DalvoTix.Tablo;

namespace DalvoTix.Tools
{
    /// <summary>
    /// Read-only source of the cash movement list: KasaHareketleri, plus KasaHareketleri_Arsiv
    /// where that table exists, joined to the cash box, payment type and customer.
    /// </summary>
    public class KasaHareketListeContext : MedReadContext
    {
        public KasaHareketListeContext()
        {
            // With a null initializer, EF never creates or migrates the database for this context.
            Database.SetInitializer<KasaHareketListeContext>(null);
        }

        /// <summary>
        /// No migration creates the archive table, so it is looked up, together with this
        /// login's right to read it.
        /// </summary>
        public bool ArsivMevcut()
        {
            // This returns 1 only when the user table exists and SELECT on it is granted. It runs
            // a query on every call.
            return Database.SqlQuery<int>(@"SELECT CASE WHEN OBJECT_ID(N'dbo.KasaHareketleri_Arsiv',N'U') IS NOT NULL
                 AND HAS_PERMS_BY_NAME(N'dbo.KasaHareketleri_Arsiv',N'OBJECT',N'SELECT')=1 THEN 1 ELSE 0 END")
                .Single() == 1;
        }

        public IQueryable<KasaHareketListeSatiri> Liste(bool arsivDahil)
        {
            // Both branches must project the same member names, types and order, or Concat cannot
            // combine them. ArsivKaydi marks which source a row came from.
            var hareketler = Set<KasaHareket>().Select(h => new
            {
                h.Id, ArsivKaydi = false, h.FisKodu, h.Hareket, h.KasaId, h.OdemeTuruId, h.CariId, h.Tarih, h.Tutar, h.Aciklama
            });
            // The archive check queries the database immediately, while the query is being built,
            // not when the list is read.
            if (arsivDahil && ArsivMevcut())
                hareketler = hareketler.Concat(Set<KasaHareketArsivi>().Select(h => new
                {
                    h.Id, ArsivKaydi = true, h.FisKodu, h.Hareket, h.KasaId, h.OdemeTuruId, h.CariId, h.Tarih, h.Tutar, h.Aciklama
                }));
            // Left joins keep archived movements whose cash box, payment type or customer is gone.
            return from h in hareketler
                   join k in Set<Kasa>() on h.KasaId equals k.Id into kasalar
                   from k in kasalar.DefaultIfEmpty()
                   join o in Set<OdemeTuru>() on h.OdemeTuruId equals o.Id into odemeTurleri
                   from o in odemeTurleri.DefaultIfEmpty()
                   join c in Set<Cari>() on h.CariId equals (int?)c.Id into cariler
                   from c in cariler.DefaultIfEmpty()
                   select new KasaHareketListeSatiri
                   {
                       // Live and archived Ids can overlap, so the prefix keeps the key unique.
                       SatirKimligi = (h.ArsivKaydi ? "A:" : "G:") + h.Id.ToString(),
                       Id = h.Id,
                       ArsivKaydi = h.ArsivKaydi,
                       FisKodu = h.FisKodu,
                       Hareket = h.Hareket,
                       KasaKodu = k.KasaKodu,
                       KasaAdi = k.KasaAdi,
                       OdemeTuruKodu = o.OdemeTuruKodu,
                       OdemeTuruAdi = o.OdemeTuruAdi,
                       CariKodu = c.CariKodu,
                       CariAdi = c.CariAdi,
                       CariSoyadi = c.CariSoyadi,
                       Tarih = h.Tarih,
                       Saat = h.Tarih,
                       Tutar = h.Tutar,
                       Aciklama = h.Aciklama
                   };
        }

        public static IQueryable<KasaHareketListeSatiri> SonKayitlar(IQueryable<KasaHareketListeSatiri> liste)
        {
            // This uses the same ordering as the voucher list: the newest 100, with ties broken by
            // SatirKimligi compared as text.
            return liste.OrderByDescending(x => x.Tarih).ThenByDescending(x => x.SatirKimligi).Take(100);
        }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            base.OnModelCreating(modelBuilder);
            modelBuilder.Entity<KasaHareket>().ToTable("KasaHareketleri");
            // The table is named with dbo to match the object that ArsivMevcut checks.
            modelBuilder.Entity<KasaHareketArsivi>().ToTable("KasaHareketleri_Arsiv", "dbo");
            modelBuilder.Entity<Kasa>().ToTable("Kasalar");
            modelBuilder.Entity<OdemeTuru>().ToTable("OdemeTurleri");
            modelBuilder.Entity<Cari>().ToTable("Cariler");
        }

        /// <summary>
        /// Its members must keep the same types as the matching KasaHareket members so the Concat
        /// above can combine the two projections.
        /// </summary>
        internal sealed class KasaHareketArsivi
        {
            public int Id { get; set; }
            public string FisKodu { get; set; }
            public string Hareket { get; set; }
            public int KasaId { get; set; }
            public int OdemeTuruId { get; set; }
            public int? CariId { get; set; }
            public DateTime? Tarih { get; set; }
            public decimal? Tutar { get; set; }
            public string Aciklama { get; set; }
        }
    }

    public sealed class KasaHareketListeSatiri
    {
        public string SatirKimligi { get; set; }
        public int Id { get; set; }
        public bool ArsivKaydi { get; set; }
        public string FisKodu { get; set; }
        public string Hareket { get; set; }
        public string KasaKodu { get; set; }
        public string KasaAdi { get; set; }
        public string OdemeTuruKodu { get; set; }
        public string OdemeTuruAdi { get; set; }
        public string CariKodu { get; set; }
        public string CariAdi { get; set; }
        public string CariSoyadi { get; set; }
        public DateTime? Tarih { get; set; }
        public DateTime? Saat { get; set; }
        public decimal? Tutar { get; set; }
        public string Aciklama { get; set; }
    }
}
