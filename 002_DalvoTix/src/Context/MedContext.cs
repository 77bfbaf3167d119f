using System.Data.Entity;
using DalvoTix.Tablo;
using DalvoTix.Tools;

namespace DalvoTix.Context
{
    public class MedContext : DbContext
    {
        /// <summary>
        /// With no configured connection string, the fallback text makes the connection fail on
        /// first use. The connection is not opened here, so a caller may still replace it.
        /// </summary>
        public MedContext()
            : base(SettingsTool.AyarOku(SettingsTool.Ayarlar.DatabaseAyarlari_BaglantiCumlesi) ?? "Bağlantı Yok")
        {
            Database.SetInitializer(new MigrationBaslatmaTool());
        }

        public MedContext(string nameOrConnectionString)
            : base(nameOrConnectionString)
        {
            Database.SetInitializer(new MigrationBaslatmaTool());
        }

        public DbSet<Stok> Stoklar { get; set; }
        public DbSet<Cari> Cariler { get; set; }
        public DbSet<Fis> Fisler { get; set; }
        public DbSet<StokHareket> StokHareketleri { get; set; }
        public DbSet<KasaHareket> KasaHareketleri { get; set; }
        public DbSet<Kasa> Kasalar { get; set; }
        public DbSet<Depo> Depolar { get; set; }
        public DbSet<OdemeTuru> OdemeTurleri { get; set; }
        public DbSet<Kullanici> Kullanicilar { get; set; }
        public DbSet<Senet> Senetler { get; set; }
        public DbSet<KvkkCari> KvkkCariler { get; set; }
        public DbSet<SmsMesaj> SmsMesajlar { get; set; }
        public DbSet<EdmSeriNo> EdmSeriNolar { get; set; }
        public DbSet<HizliSatis> HizliSatislar { get; set; }
        public DbSet<HizliSatisGrup> HizliSatisGruplari { get; set; }

        /// <summary>
        /// Set by the login tool before it writes a password hash whose owner it has verified.
        /// </summary>
        public bool KimlikDogrulanmisParolaIslemi { get; set; }

        /// <summary>
        /// Set by the consent screen before it saves a consent confirmed by SMS code.
        /// </summary>
        public bool SmsKoduDogrulandi { get; set; }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            modelBuilder.Entity<Stok>().ToTable("Stoklar");
            modelBuilder.Entity<Cari>().ToTable("Cariler");
            modelBuilder.Entity<Fis>().ToTable("Fisler");
            modelBuilder.Entity<StokHareket>().ToTable("StokHareketleri");
            modelBuilder.Entity<KasaHareket>().ToTable("KasaHareketleri");
            modelBuilder.Entity<Kasa>().ToTable("Kasalar");
            modelBuilder.Entity<Depo>().ToTable("Depolar");
            modelBuilder.Entity<OdemeTuru>().ToTable("OdemeTurleri");
            modelBuilder.Entity<Kullanici>().ToTable("Kullanicilar");
            modelBuilder.Entity<Senet>().ToTable("Senetler");
            modelBuilder.Entity<KvkkCari>().ToTable("KvkkCariler");
            modelBuilder.Entity<SmsMesaj>().ToTable("SmsMesajlar");
            modelBuilder.Entity<EdmSeriNo>().ToTable("EdmSeriNolar");
            modelBuilder.Entity<HizliSatis>().ToTable("HizliSatislar");
            modelBuilder.Entity<HizliSatisGrup>().ToTable("HizliSatisGruplari");
            // Receipt codes are 20 characters since Fix_FisKodu_And_Add_Fis_Indexes.
            modelBuilder.Entity<Fis>().Property(x => x.FisKodu).HasMaxLength(20);
            modelBuilder.Entity<Fis>().Property(x => x.FisBaglantiKodu).HasMaxLength(20);
            modelBuilder.Entity<StokHareket>().Property(x => x.FisKodu).HasMaxLength(20);
            modelBuilder.Entity<KasaHareket>().Property(x => x.FisKodu).HasMaxLength(20);
            modelBuilder.Entity<Fis>().HasOptional(x => x.Depo).WithMany().Map(m => m.MapKey("Depo_Id"));
            base.OnModelCreating(modelBuilder);
        }
    }
}
