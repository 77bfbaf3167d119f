/*
 * Exposes a read-only Entity Framework context over the stock-movement and document views, where
 * rows are unique only by Id together with ArsivKaydi. The connection string comes from settings,
 * and database initialization is disabled. Every SaveChanges overload throws.
 * FaturaNumaralariniEkle takes a document query and, if the log table exists and can be selected,
 * left-joins each document to its Durum 2 log row to attach an invoice number; otherwise every
 * number is null.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.Validation;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using DalvoTix.Tablo;
using DalvoTix.Tools;
using Expression = System.Linq.Expressions.Expression;
using ParameterExpression = System.Linq.Expressions.ParameterExpression;

namespace DalvoTix.Context
{
    public class MedReadContext : DbContext
	{
        public MedReadContext()
			: base(SettingsTool.AyarOku(SettingsTool.Ayarlar.DatabaseAyarlari_BaglantiCumlesi) ?? "Bağlantı Yok")
        {
			// Passing null disables the initializer, so EF never tries to create or migrate the
			// schema behind these views.
			Database.SetInitializer<MedReadContext>(null);
		}
         /// <summary>
         /// The caller keeps ownership of the connection; disposing this context does not close or
         /// dispose it.
         /// </summary>
         internal MedReadContext(DbConnection connection)
			: base(connection, contextOwnsConnection: false)
        {
			Database.SetInitializer<MedReadContext>(null);
		}

        public DbSet<StokHareketAll> StokHareketleriAll { get; set; }
        public DbSet<FisAll> FislerAll { get; set; }

        internal IQueryable<NumaraliFis> FaturaNumaralariniEkle(IQueryable<FisAll> fisler)
        {
            // The probe runs as its own query on each call. If the table is missing or SELECT is
            // not granted, the join below would fail, so the method falls back to null numbers.
            bool hasEdmTable = Database.SqlQuery<int>(@"SELECT CASE WHEN OBJECT_ID(N'dbo.EdmGonderimKayitlari',N'U') IS NOT NULL
                 AND HAS_PERMS_BY_NAME(N'dbo.EdmGonderimKayitlari',N'OBJECT',N'SELECT')=1 THEN 1 ELSE 0 END")
                .Single() == 1;
            if (!hasEdmTable)
                return fisler.Select(fis => new NumaraliFis { Fis = fis, FaturaNo = null });

            var edm = Set<EdmFaturaKaydi>().AsNoTracking().Where(x => x.Durum == 2);
            // GroupJoin plus DefaultIfEmpty is a left join, so documents without a log row still
            // appear with FaturaNo null. Example: a "Satış Faturası" whose log row has a BelgeNo
            // gets that BelgeNo. If another FislerAll row has the same FisKodu with a different Id
            // or ArsivKaydi, the match is ambiguous and FaturaNo stays null.
            return fisler.GroupJoin(edm,
                    fis => fis.FisKodu,
                    kayit => kayit.FisKodu,
                    (fis, edmKayitlari) => new { fis, edmKayitlari })
                .SelectMany(x => x.edmKayitlari.DefaultIfEmpty(), (x, kayit) => new NumaraliFis
                {
                    Fis = x.fis,
                    FaturaNo = kayit.BelgeNo != null &&
                               (x.fis.FisTuru == "Satış Faturası"
                                || x.fis.FisTuru == "Toptan Satış Faturası"
                                || x.fis.FisTuru == "Satış İade Faturası"
                                || x.fis.FisTuru == "Fiyat Farkı Faturası")
                               && !FislerAll.Any(other => other.FisKodu == x.fis.FisKodu
                                   && (other.Id != x.fis.Id || other.ArsivKaydi != x.fis.ArsivKaydi))
                        ? kayit.BelgeNo
                        : null
                });
        }

        public override int SaveChanges()
        {
            // Throwing here and in both async overloads stops tracked changes from being written
            // through this context.
            throw new InvalidOperationException("Rapor bağlantısı yalnızca okunabilir.");
        }

        public override Task<int> SaveChangesAsync()
        {
            throw new InvalidOperationException("Rapor bağlantısı yalnızca okunabilir.");
        }

        public override Task<int> SaveChangesAsync(CancellationToken token)
        {
            throw new InvalidOperationException("Rapor bağlantısı yalnızca okunabilir.");
        }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            modelBuilder.Conventions.Remove<System.Data.Entity.ModelConfiguration.Conventions.PluralizingTableNameConvention>();
            // With only Id as the key, two rows sharing an Id but differing in ArsivKaydi would
            // resolve to the same entity.
            modelBuilder.Entity<StokHareketAll>().HasKey(x => new { x.Id, x.ArsivKaydi }).ToTable("vw_StokHareketleri_All");
            modelBuilder.Entity<FisAll>().HasKey(x => new { x.Id, x.ArsivKaydi }).ToTable("vw_Fisler_All");
            var edm = modelBuilder.Entity<EdmFaturaKaydi>();
            // Keying on FisKodu means the join in FaturaNumaralariniEkle finds at most one log row
            // per document code.
            edm.HasKey(x => x.FisKodu).ToTable("EdmGonderimKayitlari", "dbo");
            edm.Property(x => x.FisKodu).HasMaxLength(20); edm.Property(x => x.BelgeNo).HasMaxLength(100);
            base.OnModelCreating(modelBuilder);
        }

        /// <summary>
        /// Projection result that pairs a document with its invoice number, which is null when no
        /// number applies.
        /// </summary>
        internal sealed class NumaraliFis { public FisAll Fis { get; set; } public string FaturaNo { get; set; } }
        internal sealed class EdmFaturaKaydi { public string FisKodu { get; set; } public string BelgeNo { get; set; } public int Durum { get; set; } }
	}
}
