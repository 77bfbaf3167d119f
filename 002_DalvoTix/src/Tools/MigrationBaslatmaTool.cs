/*
 * Entity Framework initializer that makes sure the database exists and that its migration history
 * is in an accepted state before use. If opening fails with error 4060, it connects to master,
 * checks create rights, refuses when the database exists but is unreachable, and creates it. A
 * session-scoped application lock then serializes clients, and it is released in finally. An empty
 * database gets the baseline schema built from the RemoveDepoFromFis model, plus a bootstrap
 * marker and a history row. A database without history is accepted only when its marker matches
 * that baseline. Databases carrying the price-precision migration or the protection/cutover tables
 * are only verified; any others have pending migrations applied.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity.Migrations.Infrastructure;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Xml;
using System.Xml.Linq;
using DalvoTix.Context;
using DalvoTix.Migrations;

namespace DalvoTix.Tools
{
    public sealed class MigrationBaslatmaTool : System.Data.Entity.IDatabaseInitializer<MedContext>
    {
        public void InitializeDatabase(MedContext context)
        {
            // exists stays false only when opening fails with error 4060; any other SqlException
            // propagates out of the initializer.
            bool exists=false;
            using(var masterProbe=new SqlConnection(context.Database.Connection.ConnectionString))
                try{masterProbe.Open();exists=true;}
                catch(SqlException e)when(e.Errors.Cast<SqlError>().Any(error=>error.Number==4060)){}
            if(!exists)
            {
                // A copy of the connection string with the catalog switched to master, used only
                // to create the database.
                var master=new SqlConnectionStringBuilder(context.Database.Connection.ConnectionString);
                string catalog=master.InitialCatalog;master.InitialCatalog="master";
                using(var connection=new SqlConnection(master.ConnectionString))
                {
                    connection.Open();
                    // Creation rights are checked before anything is changed, so a login without
                    // them gets an access error instead of a failed CREATE.
                    using(var check=new SqlCommand("SELECT CASE WHEN HAS_PERMS_BY_NAME(NULL,NULL,'CREATE ANY DATABASE')=1 OR IS_SRVROLEMEMBER('sysadmin')=1 OR IS_SRVROLEMEMBER('dbcreator')=1 THEN 1 ELSE 0 END",connection))
                        if(Convert.ToInt32(check.ExecuteScalar())!=1)throw new InvalidOperationException("Veritabanına erişilemiyor. Bağlantı ve erişim yetkisini kontrol ediniz; veriler değiştirilmedi.");
                    // A non-null DB_ID means the database is there and the open failed on access,
                    // so the code aborts instead of creating it.
                    using(var probe=new SqlCommand("SELECT DB_ID(@name)",connection)){probe.Parameters.AddWithValue("@name",catalog);if(probe.ExecuteScalar()!=DBNull.Value)throw new InvalidOperationException("Veritabanı mevcut ancak bu hesapla erişilemiyor. Veriler değiştirilmedi.");}
                    // Error 1801 (database already exists) is swallowed, covering another client
                    // creating the same database between the probe and this CREATE.
                    using(var create=new SqlCommand("CREATE DATABASE "+VeritabaniYedekTool.Kimlik(catalog),connection)){create.CommandTimeout=60;try{create.ExecuteNonQuery();}catch(SqlException e){if(e.Number!=1801)throw;}}
                }
            }
            using (var connection = new SqlConnection(context.Database.Connection.ConnectionString))
            {
                // Clearing the pool after a failed open keeps the next Open from being served by a
                // pool still reflecting that failure.
                if(!exists)SqlConnection.ClearPool(connection);
                connection.Open();
                // sp_getapplock returns a negative value when the lock is not granted within 60000
                // ms. The command timeout of 65 seconds lets the server-side timeout fire first. A
                // Session owner keeps the lock across the transactions below until the explicit
                // release.
                using (var locker = new SqlCommand("DECLARE @r int; EXEC @r=sys.sp_getapplock @Resource=N'DalvoTix.SchemaMigration',@LockMode=N'Exclusive',@LockOwner=N'Session',@LockTimeout=60000;SELECT @r;", connection)) { locker.CommandTimeout = 65; if (Convert.ToInt32(locker.ExecuteScalar()) < 0) throw new InvalidOperationException("Başka bir istemci veritabanını güncelliyor. İşlem bitince uygulamayı yeniden açınız."); }
                try
                {
                // A database counts as empty when it has no user tables.
                bool empty; using (var _c = new SqlCommand("SELECT COUNT(*) FROM sys.tables WHERE is_ms_shipped=0", connection)) empty = Convert.ToInt32(_c.ExecuteScalar()) == 0;
                if (empty)
                {
                    // Schema, marker and history share one transaction, so a failure leaves the
                    // database empty and the next start takes this path again.
                    using (var tx = connection.BeginTransaction())
                    using (var createSchema = new SqlCommand(BaslangicSemasiSql(context.Database.Connection.ConnectionString), connection, tx))
                    {
                        createSchema.CommandTimeout = 120; createSchema.ExecuteNonQuery();
                        // The CHECK(Id=1) primary key allows a single marker row, which stores the
                        // baseline migration id.
                        using (var bootstrap = new SqlCommand("CREATE TABLE dbo.MedSchemaBootstrap(Id int NOT NULL PRIMARY KEY CHECK(Id=1),Baslangic nvarchar(150) NOT NULL);INSERT dbo.MedSchemaBootstrap VALUES(1,@version)", connection, tx))
                        { bootstrap.Parameters.AddWithValue("@version", ((IMigrationMetadata)new RemoveDepoFromFis()).Id); bootstrap.ExecuteNonQuery(); }
                        BaslangicGecmisiniKaydet(connection, tx); tx.Commit();
                    }
                }
                // After the empty path the history table exists, so this branch runs only for a
                // pre-existing database lacking history. It writes history only when the marker
                // names the same baseline.
                using (var _c = new SqlCommand("SELECT CASE WHEN OBJECT_ID(N'dbo.__MigrationHistory',N'U') IS NULL THEN 0 ELSE 1 END", connection))
                if (Convert.ToInt32(_c.ExecuteScalar()) == 0)
                { using(var _c1=new SqlCommand("IF OBJECT_ID(N'dbo.MedSchemaBootstrap',N'U') IS NULL SELECT 0 ELSE SELECT COUNT(*) FROM dbo.MedSchemaBootstrap WHERE Id=1 AND Baslangic=@version",connection)){_c1.Parameters.AddWithValue("@version",((IMigrationMetadata)new RemoveDepoFromFis()).Id);if(Convert.ToInt32(_c1.ExecuteScalar())!=1)throw new InvalidOperationException("Bu mevcut veritabanının migration geçmişi yok. Veri değiştirilmedi; önce şema/geçiş denetimi gerekir.");} using(var tx=connection.BeginTransaction()){BaslangicGecmisiniKaydet(connection,tx);tx.Commit();}}
                var configuration = new Configuration { TargetDatabase = new System.Data.Entity.Infrastructure.DbConnectionInfo(context.Database.Connection.ConnectionString, "System.Data.SqlClient") };
                var applied = new HashSet<string>(StringComparer.Ordinal);
                // Applied migration ids for this context key, compared ordinally.
                using (var _c = new SqlCommand("SELECT MigrationId FROM dbo.__MigrationHistory WHERE ContextKey=@context", connection)) { _c.Parameters.AddWithValue("@context", configuration.ContextKey); using (var reader = _c.ExecuteReader()) while (reader.Read()) applied.Add(reader.GetString(0)); }
                // Either condition switches to verify-only mode: history and the prepared price
                // schema are checked, and the method returns without running the migrator.
                using (var _c = new SqlCommand("SELECT CASE WHEN OBJECT_ID(N'dbo.MedInvoiceProtectionState') IS NOT NULL OR OBJECT_ID(N'dbo.MedCutoverMaintenance') IS NOT NULL THEN 1 ELSE 0 END", connection))
                    if (applied.Contains("202610250100000_Invoice_UnitPrice_Precision") || Convert.ToInt32(_c.ExecuteScalar()) == 1)
                    {
                        RequirePreparedPriceHistory(connection, configuration, applied);
                        TalmeNo.Deployment.PreparedPriceSchema.RequireReady(connection, null, includeView: true, allowServerApproval: true);
                        return;
                    }
                var migrator = new System.Data.Entity.Migrations.DbMigrator(configuration);
                    // The Entity Framework initializer runs only when some local migration is
                    // missing from history; true makes it use the supplied context's connection.
                    if (migrator.GetLocalMigrations().Any(id => !applied.Contains(id)))
                        new System.Data.Entity.MigrateDatabaseToLatestVersion<MedContext, Configuration>(true).InitializeDatabase(context);
                    return;
                }
                finally { using (var unlock = new SqlCommand("EXEC sys.sp_releaseapplock @Resource=N'DalvoTix.SchemaMigration',@LockOwner=N'Session'", connection)) unlock.ExecuteNonQuery(); }
            }
        }

        /// <summary>
        /// The history must contain the precision migration, with no other id ordering after the
        /// hardening migration's id and no local migration left unapplied. The stored Model blobs
        /// of the hardening and precision rows must then match their expected models byte for byte.
        /// </summary>
        static void RequirePreparedPriceHistory(SqlConnection connection, Configuration configuration, HashSet<string> applied)
        {
            IMigrationMetadata hardening = new Harden_Data_Integrity();
            if (!applied.Contains("202610250100000_Invoice_UnitPrice_Precision")
                || applied.Any(id => string.CompareOrdinal(id, hardening.Id) > 0 && id != "202610250100000_Invoice_UnitPrice_Precision")
                || new System.Data.Entity.Migrations.DbMigrator(configuration).GetLocalMigrations().Any(id => !applied.Contains(id)))
                throw new InvalidOperationException("Altı ondalıklı şemanın geçiş geçmişi doğrulanamadı.");
            using (var history = new SqlCommand("SELECT Model FROM dbo.__MigrationHistory WHERE ContextKey=@context AND MigrationId=@migration", connection))
            {
                history.Parameters.Add("@context", SqlDbType.NVarChar, 300).Value = configuration.ContextKey;
                var migration = history.Parameters.Add("@migration", SqlDbType.NVarChar, 150);
                migration.Value = hardening.Id;
                // ExecuteScalar yields null when no row matches, which fails the pattern and
                // throws just as a differing blob does.
                if (!(history.ExecuteScalar() as byte[] is byte[] previous)
                    || !previous.SequenceEqual(Convert.FromBase64String(hardening.Target)))
                    throw new InvalidOperationException("Altı ondalıklı fiyat geçişinin önceki modeli doğrulanamadı.");
                // The same command is reused with only the migration id parameter changed.
                migration.Value = "202610250100000_Invoice_UnitPrice_Precision";
                if (!(history.ExecuteScalar() as byte[] is byte[] current)
                    || !current.SequenceEqual(Convert.FromBase64String(InvoicePrecisionModel.Target())))
                    throw new InvalidOperationException("Altı ondalıklı fiyat geçişinin model kimliği doğrulanamadı.");
            }
        }

        /// <summary>
        /// Callers only reach this when __MigrationHistory is absent, because it creates the table
        /// before inserting the baseline row.
        /// </summary>
        static void BaslangicGecmisiniKaydet(SqlConnection connection, SqlTransaction transaction)
        {
            IMigrationMetadata metadata = new RemoveDepoFromFis();
            // Keeps the part of the Entity Framework assembly's product version before any '+',
            // e.g. "a.b.c+build" becomes "a.b.c".
            var version = System.Diagnostics.FileVersionInfo.GetVersionInfo(typeof(System.Data.Entity.DbContext).Assembly.Location).ProductVersion.Split('+')[0];
            using (var insert = new SqlCommand("CREATE TABLE dbo.__MigrationHistory(MigrationId nvarchar(150) NOT NULL,ContextKey nvarchar(300) NOT NULL,Model varbinary(max) NOT NULL,ProductVersion nvarchar(32) NOT NULL,CONSTRAINT PK_MedMigrationHistory PRIMARY KEY(MigrationId,ContextKey));INSERT dbo.__MigrationHistory(MigrationId,ContextKey,Model,ProductVersion) VALUES(@id,@context,@model,@version);", connection, transaction))
            { insert.Parameters.AddWithValue("@id", metadata.Id); insert.Parameters.AddWithValue("@context", new Configuration().ContextKey); insert.Parameters.Add("@model", SqlDbType.VarBinary, -1).Value = Convert.FromBase64String(metadata.Target); insert.Parameters.AddWithValue("@version", version); insert.ExecuteNonQuery(); }
        }

        /// <summary>
        /// The baseline model is stored base64-encoded and gzip-compressed, and is read with DTD
        /// processing prohibited and no resolver. Single throws unless exactly one SqlClient Schema
        /// element exists; its manifest token and store items feed SqlProviderServices to produce
        /// the CREATE script.
        /// </summary>
        public static string BaslangicSemasiSql(string connectionString)
        {
            using (var stream = new System.IO.MemoryStream(Convert.FromBase64String(((IMigrationMetadata)new RemoveDepoFromFis()).Target)))
            using (var gzip = new System.IO.Compression.GZipStream(stream, System.IO.Compression.CompressionMode.Decompress))
            using (var xml = XmlReader.Create(gzip, new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null }))
            {
                var schema = XDocument.Load(xml).Descendants().Single(element => element.Name.LocalName == "Schema" && (string)element.Attribute("Provider") == "System.Data.SqlClient");
                using (var schemaReader = schema.CreateReader())
                {
                    var items = new System.Data.Entity.Core.Metadata.Edm.StoreItemCollection(new[] { schemaReader });
                    return System.Data.Entity.SqlServer.SqlProviderServices.Instance.CreateDatabaseScript((string)schema.Attribute("ProviderManifestToken"), items);
                }
            }
        }
    }
}
