using System;
using System.Data.Entity;
using System.Linq;
using DalvoTix.Context;
using DalvoTix.Tablo;

namespace DalvoTix.Tools
{
    /// <summary>
    /// Read-only source of the stock movement list: vw_StokHareketleri_All joined to its item,
    /// depot and customer.
    /// </summary>
    public class StokHareketListeContext : MedReadContext
    {
        public StokHareketListeContext()
        {
            // Turns off database initialization for this type, so querying the view never tries to
            // create or migrate the schema.
            Database.SetInitializer<StokHareketListeContext>(null);
        }

        /// <summary>
        /// Returns an unexecuted query, which must be run while this context is alive.
        /// </summary>
        public IQueryable<StokHareketListeSatiri> Liste(bool arsivDahil)
        {
            // Rows are only read, so change tracking is skipped.
            IQueryable<StokHareketAll> hareketler = StokHareketleriAll.AsNoTracking();
            if (!arsivDahil) hareketler = hareketler.Where(h => !h.ArsivKaydi);
            // Left joins keep archived movements whose item, depot or customer is gone.
            return from h in hareketler
                   join s in Set<Stok>() on h.StokId equals s.Id into stoklar
                   from s in stoklar.DefaultIfEmpty()
                   join d in Set<Depo>() on h.DepoId equals d.Id into depolar
                   from d in depolar.DefaultIfEmpty()
                   join c in Set<Cari>() on h.CariId equals (int?)c.Id into cariler
                   from c in cariler.DefaultIfEmpty()
                   select new StokHareketListeSatiri
                   {
                       // A live row and an archived row may share an Id, so the prefix keeps the
                       // key unique: live 42 gives "G:42" and archived 42 gives "A:42".
                       SatirKimligi = (h.ArsivKaydi ? "A:" : "G:") + h.Id.ToString(),
                       Id = h.Id,
                       ArsivKaydi = h.ArsivKaydi,
                       FisKodu = h.FisKodu,
                       Hareket = h.Hareket,
                       StokKodu = s.StokKodu,
                       StokAdi = s.StokAdi,
                       Barkod = h.Barkod,
                       Birimi = h.Birimi,
                       SeriNo = h.SeriNo,
                       LotNo = h.LotNo,
                       UretimTar = h.UretimTar,
                       DepoKodu = d.DepoKodu,
                       DepoAdi = d.DepoAdi,
                       Miktar = h.Miktar,
                       Kdv = h.Kdv,
                       BirimFiyati = h.BirimFiyati,
                       IndirimOrani = h.IndirimOrani,
                       Tarih = h.Tarih,
                       Saat = h.Tarih,
                       Aciklama = h.Aciklama,
                       CariAdi = c.CariAdi,
                       CariSoyadi = c.CariSoyadi,
                       FaturaUnvani = c.FaturaUnvani
                   };
        }

        public static IQueryable<StokHareketListeSatiri> SonKayitlar(IQueryable<StokHareketListeSatiri> liste)
        {
            // The second key breaks ties at equal Tarih by comparing text, so "G:" sorts above
            // "A:" and "G:9" above "G:10".
            return liste.OrderByDescending(x => x.Tarih).ThenByDescending(x => x.SatirKimligi).Take(100);
        }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Liste joins Set<Stok>, Set<Depo> and Set<Cari>, so those entities need their tables
            // mapped here.
            base.OnModelCreating(modelBuilder);
            modelBuilder.Entity<Stok>().ToTable("Stoklar");
            modelBuilder.Entity<Depo>().ToTable("Depolar");
            modelBuilder.Entity<Cari>().ToTable("Cariler");
        }
    }

    public sealed class StokHareketListeSatiri
    {
        public string SatirKimligi { get; set; }
        public int Id { get; set; }
        public bool ArsivKaydi { get; set; }
        public string FisKodu { get; set; }
        public string Hareket { get; set; }
        public string StokKodu { get; set; }
        public string StokAdi { get; set; }
        public string Barkod { get; set; }
        public string Birimi { get; set; }
        public string SeriNo { get; set; }
        public string LotNo { get; set; }
        public DateTime? UretimTar { get; set; }
        public string DepoKodu { get; set; }
        public string DepoAdi { get; set; }
        public decimal? Miktar { get; set; }
        public int Kdv { get; set; }
        public decimal? BirimFiyati { get; set; }
        public decimal? IndirimOrani { get; set; }
        public DateTime? Tarih { get; set; }
        public DateTime? Saat { get; set; }
        public string Aciklama { get; set; }
        public string CariAdi { get; set; }
        public string CariSoyadi { get; set; }
        public string FaturaUnvani { get; set; }
    }
}
