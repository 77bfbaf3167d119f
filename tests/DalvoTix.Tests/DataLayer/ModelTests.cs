using System;
using System.Data.Entity;
using System.Data.Entity.Core.Metadata.Edm;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.Migrations.Infrastructure;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using DalvoTix.Context;
using DalvoTix.Migrations;
using DalvoTix.Tools;
using Xunit;

namespace DalvoTix.Tests.DataLayer
{
    /// <summary>
    /// Builds the contexts' models offline, as EF builds them for the SQL Server provider.
    /// </summary>
    internal static class OfflineModel
    {
        /// <summary>
        /// Registers every DbSet&lt;&gt; property's entity, then applies the context's own
        /// configuration, then builds for the SQL Server 2008 manifest without opening a
        /// connection.
        /// </summary>
        internal static DbModel Build(Action<DbModelBuilder> onModelCreating, Type contextType)
        {
            var builder = new DbModelBuilder();
            // GetProperties returns no fixed order, so sorting by ordinal name keeps the
            // registration order the same on every run.
            foreach (var set in contextType.GetProperties().Where(p => p.PropertyType.IsGenericType && p.PropertyType.GetGenericTypeDefinition() == typeof(DbSet<>)).OrderBy(p => p.Name, StringComparer.Ordinal))
            {
                // Entity<T> and HasEntitySetName are called by reflection because T is known only
                // at run time. Each set takes its property's name instead of one derived from the
                // type.
                var entity = typeof(DbModelBuilder).GetMethod("Entity").MakeGenericMethod(set.PropertyType.GetGenericArguments()[0]).Invoke(builder, null);
                entity.GetType().GetMethod("HasEntitySetName").Invoke(entity, new object[] { set.Name });
            }
            // Runs after registration so the context's configuration overrides the defaults set
            // above.
            onModelCreating(builder);
            return builder.Build(new DbProviderInfo("System.Data.SqlClient", "2008"));
        }

        internal static EntityType Table(DbModel model, string table)
        {
            // Single throws if no entity set, or more than one, maps to the table.
            return model.StoreModel.Container.EntitySets.Single(s => s.Table == table).ElementType;
        }

        /// <summary>
        /// A migration's Target is its model's EDMX, gzip-compressed and Base64-encoded.
        /// </summary>
        internal static XDocument Edmx(string target)
        {
            using (var stream = new GZipStream(new MemoryStream(Convert.FromBase64String(target)), CompressionMode.Decompress))
                return XDocument.Load(stream);
        }

        internal static XElement Ssdl(XDocument edmx)
        {
            // Picks the storage schema out of the EDMX. Single fails if no schema, or several,
            // carry the SqlClient provider.
            return edmx.Descendants().Single(e => e.Name.LocalName == "Schema" && (string)e.Attribute("Provider") == "System.Data.SqlClient");
        }
    }

    internal sealed class ModelMedContext : MedContext
    {
        /// <summary>
        /// The model is built from provider info alone, so this connection string is never used to
        /// connect here.
        /// </summary>
        internal ModelMedContext() : base("Data Source=127.0.0.1,1;Initial Catalog=Yok") { }
        /// <summary>
        /// The subclass exists to hand the protected OnModelCreating to the offline builder.
        /// </summary>
        internal DbModel Model() { return OfflineModel.Build(OnModelCreating, typeof(MedContext)); }
    }

    internal sealed class ModelReadContext : MedReadContext
    {
        internal ModelReadContext() : base(new System.Data.SqlClient.SqlConnection()) { }
        internal DbModel Model() { return OfflineModel.Build(OnModelCreating, typeof(MedReadContext)); }
    }

    public class DataLayerModelTests
    {
        static readonly string[] StokHareketKolonlari = { "Id", "FisKodu", "Hareket", "StokId", "Barkod", "Birimi", "SeriNo", "LotNo", "UretimTar", "DepoId", "DepoTransfer", "CariId", "Miktar", "Kdv", "BirimFiyati", "IndirimOrani", "IndirimTutar", "Tarih", "Aciklama", "Siparis" };
        static readonly string[] FisKolonlari = { "Id", "FisKodu", "FisTuru", "CariId", "StokId", "FaturaUnvan", "CepTelefon", "Il", "Ilce", "Semt", "Adres", "VergiDairesi", "VergiNo", "BelgeNo", "Tarih", "Alacak", "Borc", "ToplamTutar", "AlisToplamTutar", "FisBaglantiKodu", "Aciklama" };

        [Fact]
        public void MedContext_ModeliTablolaraVeMigrationKolonlarinaEslenir()
        {
            DbModel model;
            using (var context = new ModelMedContext()) model = context.Model();
            // Constructing the context installs the schema initializer for it.
            Assert.IsType<MigrationBaslatmaTool>(DbConfiguration.DependencyResolver.GetService(typeof(IDatabaseInitializer<MedContext>), null));
            string[] tablolar = model.StoreModel.Container.EntitySets.Select(s => s.Table).OrderBy(t => t, StringComparer.Ordinal).ToArray();
            Assert.Equal(new[] { "Cariler", "Depolar", "EdmSeriNolar", "Fisler", "HizliSatisGruplari", "HizliSatislar", "KasaHareketleri", "Kasalar", "Kullanicilar", "KvkkCariler", "OdemeTurleri", "Senetler", "SmsMesajlar", "StokHareketleri", "Stoklar" }, tablolar);

            // The archive copies and the views list these columns, so the live tables must hold
            // exactly them (Fisler also holds the Depo_Id of its depot link).
            var stokHareket = OfflineModel.Table(model, "StokHareketleri");
            Assert.Equal(StokHareketKolonlari.OrderBy(c => c), stokHareket.Properties.Select(p => p.Name).OrderBy(c => c));
            var fis = OfflineModel.Table(model, "Fisler");
            // Fis spells some properties in lower case (il, ilce), so names are compared ignoring
            // case.
            Assert.Equal(FisKolonlari.Concat(new[] { "Depo_Id" }).OrderBy(c => c, StringComparer.OrdinalIgnoreCase), fis.Properties.Select(p => p.Name).OrderBy(c => c, StringComparer.OrdinalIgnoreCase), StringComparer.OrdinalIgnoreCase);
            Assert.True(fis.Properties.Single(p => p.Name == "Depo_Id").Nullable);

            // Receipt codes are nvarchar(20), the length FisKoduTool produces.
            foreach (var kolon in new[] { Tuple.Create("Fisler", "FisKodu"), Tuple.Create("Fisler", "FisBaglantiKodu"), Tuple.Create("StokHareketleri", "FisKodu"), Tuple.Create("KasaHareketleri", "FisKodu") })
            {
                var property = OfflineModel.Table(model, kolon.Item1).Properties.Single(p => p.Name == kolon.Item2);
                Assert.Equal("nvarchar", property.TypeName);
                // The column length follows the generator: a new code's length must equal
                // MaxLength, which the read model pins at 20.
                Assert.Equal(FisKoduTool.YeniKod().Length, property.MaxLength);
            }
            Assert.Equal(new[] { "Id" }, OfflineModel.Table(model, "Kullanicilar").KeyMembers.Select(k => k.Name));
            Assert.Equal("decimal", stokHareket.Properties.Single(p => p.Name == "BirimFiyati").TypeName);
        }

        [Fact]
        public void MedReadContext_ArsivGorunumleriniBilesikAnahtarlaOkur()
        {
            DbModel model;
            using (var context = new ModelReadContext()) model = context.Model();
            var stok = OfflineModel.Table(model, "vw_StokHareketleri_All");
            var fis = OfflineModel.Table(model, "vw_Fisler_All");
            // Id alone would not separate a live row from an archived one with the same Id, so
            // both views key on Id and ArsivKaydi, in that order.
            Assert.Equal(new[] { "Id", "ArsivKaydi" }, stok.KeyMembers.Select(k => k.Name));
            Assert.Equal(new[] { "Id", "ArsivKaydi" }, fis.KeyMembers.Select(k => k.Name));
            Assert.Equal(StokHareketKolonlari.Concat(new[] { "ArsivKaydi" }).OrderBy(c => c), stok.Properties.Select(p => p.Name).OrderBy(c => c));
            Assert.Equal(FisKolonlari.Concat(new[] { "ArsivKaydi" }).OrderBy(c => c), fis.Properties.Select(p => p.Name).OrderBy(c => c));
            Assert.Equal(20, OfflineModel.Table(model, "EdmGonderimKayitlari").Properties.Single(p => p.Name == "FisKodu").MaxLength);
        }

        /// <summary>
        /// Each row gives the migration class, whether its stored StokHareket has UretimTar, and
        /// whether its FisKodu is capped at 20. The first migration has neither, as the initial
        /// schema test below also expects.
        /// </summary>
        public static TheoryData<string, bool, bool> Migrations => new TheoryData<string, bool, bool>
        {
            { "RemoveDepoFromFis", false, false },
            { "Add_StokHareket_UretimTar", true, false },
            { "Add_StokHareket_Indexes", true, false },
            { "Add_StokHareket_DeleteLog", true, false },
            { "Fix_FisKodu_And_Add_Fis_Indexes", true, true },
            { "Add_Fis_DeleteLog", true, true },
            { "Add_Fisler_All_View_And_Archive_Table", true, true },
            { "Add_StokHareketleri_All_View_And_Archive", true, true },
            { "Harden_Data_Integrity", true, true },
        };

        [Theory]
        [MemberData(nameof(Migrations))]
        public void Migration_TargetModeliYuklenirVeSemaAdiminaUyar(string name, bool uretimTar, bool fisKodu20)
        {
            // A renamed class makes GetType return null and CreateInstance throw.
            var migration = (IMigrationMetadata)Activator.CreateInstance(typeof(Configuration).Assembly.GetType("DalvoTix.Migrations." + name));
            Assert.EndsWith("_" + name, migration.Id);
            var ssdl = OfflineModel.Ssdl(OfflineModel.Edmx(migration.Target));
            var stokHareket = ssdl.Elements().Single(e => e.Name.LocalName == "EntityType" && (string)e.Attribute("Name") == "StokHareket");
            Assert.Equal(uretimTar, stokHareket.Elements().Any(e => (string)e.Attribute("Name") == "UretimTar"));
            var fisKodu = stokHareket.Elements().Single(e => (string)e.Attribute("Name") == "FisKodu");
            // A missing MaxLength attribute means nvarchar(max).
            Assert.Equal(fisKodu20 ? "20" : null, (string)fisKodu.Attribute("MaxLength"));
        }

        [Fact]
        public void SonMigrationTarget_GuncelModelleAyni()
        {
            // With automatic migrations off, EF refuses to run when the model differs from the
            // last migration's stored model.
            XDocument current = new XDocument();
            using (var context = new ModelMedContext())
            using (var writer = current.CreateWriter()) EdmxWriter.WriteEdmx(context.Model(), writer);
            // Harden_Data_Integrity must be the newest migration. A later one has to take its
            // place here, or this test compares against an outdated stored model.
            var last = OfflineModel.Edmx(((IMigrationMetadata)new Harden_Data_Integrity()).Target);
            // Only the storage schemas are compared.
            Assert.True(XNode.DeepEquals(OfflineModel.Ssdl(current), OfflineModel.Ssdl(last)));
            var precision = OfflineModel.Ssdl(OfflineModel.Edmx(InvoicePrecisionModel.Target()));
            var birimFiyati = precision.Descendants().Single(e => (string)e.Attribute("Name") == "BirimFiyati");
            // Unit prices keep six decimals, e.g. the 8.333333 in the Hizli invoice test.
            Assert.Equal("6", (string)birimFiyati.Attribute("Scale"));
        }

        [Fact]
        public void HardenDataIntegrity_SurumBetikleriniVeArsivKaydiGorunumleriniCalistirir()
        {
            var migration = new Harden_Data_Integrity();
            migration.Up();
            // Up only records operations. Operations is non-public, so reflection reads them back.
            var operations = ((System.Collections.IEnumerable)typeof(System.Data.Entity.Migrations.DbMigration).GetProperty("Operations", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(migration))
                .OfType<System.Data.Entity.Migrations.Model.SqlOperation>().Select(o => o.Sql).ToList();
            Assert.Contains(operations, sql => sql.Contains("THROW 51050"));
            Assert.Contains(operations, sql => sql.Contains("UX_Fisler_FisKodu") && sql.Contains("tr_Fisler_FisKodu"));
            Assert.Contains(operations, sql => sql.Contains("CREATE TABLE dbo.EdmGonderimKayitlari"));
            foreach (var view in new[] { "vw_Fisler_All", "vw_StokHareketleri_All" })
                Assert.Contains(operations, sql => sql.Contains("VIEW dbo." + view) && sql.Contains("CAST(1 AS bit) AS ArsivKaydi"));
            // GO is a client-side batch separator, not T-SQL, and inside a SqlOperation it would
            // fail on the server.
            Assert.DoesNotContain(operations, sql => System.Text.RegularExpressions.Regex.IsMatch(sql, @"(?im)^GO\s*$"));
        }

        [Fact]
        public void BaslangicSemasi_IlkMigrationModelindenTablolariKurar()
        {
            string sql = MigrationBaslatmaTool.BaslangicSemasiSql("Data Source=127.0.0.1,1;Initial Catalog=Yok");
            Assert.Contains("create table [dbo].[Fisler]", sql);
            Assert.Contains("[Depo_Id] [int] null", sql);
            // Built from the first migration, so FisKodu is still unbounded and UretimTar is
            // absent.
            Assert.Contains("[FisKodu] [nvarchar](max)", sql);
            Assert.DoesNotContain("UretimTar", sql);
            Assert.Contains("create table [dbo].[Kullanicilar]", sql);
        }
    }
}
