/*
 * Checks a SQL Server database's migration state against a catalog embedded in the assembly and,
 * when the catalog allows it, upgrades that database before program files are replaced. The
 * catalog is loaded once and validated against the assembly version. Its mode (verify-only,
 * compatibility, dual, or absent) then sets the connection rules, the history checks and whether
 * Prepare may change the schema. Open hardens the connection settings and confirms which database
 * and login it reached. State hashes each stored migration model and passes the hashes to
 * ValidateModels, which reports whether the latest catalog migration is recorded. Prepare starts
 * with State; only when no mode is set and the latest migration is missing does it lock, back up,
 * verify the backup, write a receipt, run the catalog batches in one serializable transaction and
 * record the history row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Threading;
using System.Xml.Linq;

namespace TalmeNo.Deployment
{
    static class DatabaseTransition
    {
        /// <summary>
        /// The catalog checks require these two migration IDs in its final positions, and State and
        /// ValidateModels look them up directly.
        /// </summary>
        const string HardeningId = "202610130100000_Harden_Data_Integrity";
        const string PrecisionId = "202610250100000_Invoice_UnitPrice_Precision";
        const string VerifyMode = "VerifyPreparedPrecisionV2";
        const string CompatibilityMode = "VerifyLegacyCompatibility";
        const string DualMode = "VerifyLegacyOrPreparedPrecisionV2";
        /// <summary>
        /// In compatibility and dual modes, a recorded alias ID is accepted in place of the
        /// baseline if a HistoricalAlias catalog row pairs the two and the stored model hash equals
        /// the baseline's expected hash.
        /// </summary>
        const string HistoricalBaseline = "202506012014297_RemoveDepoFromFis";
        const string HistoricalAlias = "202506012014296_RemoveDepoFromFis_AutomaticMigration";
        /// <summary>
        /// Loaded during type initialization, so a missing resource or a failed version check
        /// surfaces as a TypeInitializationException on first use of any member.
        /// </summary>
        static readonly XElement Catalog = LoadCatalog();
        static bool VerifyOnly { get { return (string)Catalog.Attribute("Mode") == VerifyMode; } }
        static bool DualCompatibility { get { return (string)Catalog.Attribute("Mode") == DualMode; } }
        static bool SupportsServerApproval { get { return DualCompatibility && (typeof(DatabaseTransition).Assembly.GetName().Version.Revision >= 117); } }
        /// <summary>
        /// Also true in dual mode, so every check guarded by Compatibility applies to dual catalogs
        /// too.
        /// </summary>
        static bool Compatibility { get { return (string)Catalog.Attribute("Mode") == CompatibilityMode || DualCompatibility; } }
        static XElement LoadCatalog()
        {
            using (var stream = typeof(DatabaseTransition).Assembly.GetManifestResourceStream("migration-catalog.xml")) {
                if (stream == null) throw new InvalidDataException("Geçiş kataloğu eksik.");
                var document = XElement.Load(stream);
                ValidateCatalogMode(document, typeof(DatabaseTransition).Assembly.GetName().Version);
                return document;
            }
        }

        /// <summary>
        /// Binds each catalog mode to one assembly version range; for any other version a catalog
        /// carrying a Mode attribute is rejected outright.
        /// </summary>
        internal static void ValidateCatalogMode(XElement catalog, Version version)
        {
            var mode = (string)catalog.Attribute("Mode");
            if (version == new Version(1, 1, 0, 86))
            {
                var migrationIds = catalog.Elements("Migration").Select(element => (string)element.Attribute("Id")).ToArray();
                if (mode != VerifyMode || (string)catalog.Attribute("Version") != version.ToString()
                    || (string)catalog.Attribute("Context") != "DalvoTix.Context.MedContext"
                    || migrationIds.Length < 3 || (string)catalog.Attribute("Latest") != PrecisionId
                    || migrationIds[migrationIds.Length - 1] != PrecisionId || migrationIds[migrationIds.Length - 2] != HardeningId
                    || (string)catalog.Attribute("Anchor") != migrationIds[migrationIds.Length - 3] || catalog.Elements("Batch").Any())
                    throw new InvalidDataException("Doğrulama kataloğu bu sürüm için geçerli değil.");
            }
            else if (version.Major == 1 && version.Minor == 1 && version.Build == 0 && version.Revision >= 87)
            {
                var migrationIds = catalog.Elements("Migration").Select(element => (string)element.Attribute("Id")).ToArray();
                var deferredPrecision = version.Revision >= 111;
                var preparedRows = catalog.Elements("PreparedPrecision").ToArray();
                // The \A...\z anchors and uppercase hex match the form State produces from
                // BitConverter output, so a stored hash compares by plain string equality.
                if (mode != (deferredPrecision ? DualMode : CompatibilityMode) || (string)catalog.Attribute("Version") != version.ToString()
                    || (string)catalog.Attribute("Context") != "DalvoTix.Context.MedContext"
                    || migrationIds.Length < 2 || migrationIds.Contains(PrecisionId)
                    || migrationIds[migrationIds.Length - 1] != HardeningId
                    || (string)catalog.Attribute("Latest") != HardeningId
                    || (string)catalog.Attribute("Anchor") != migrationIds[migrationIds.Length - 2]
                    || !catalog.Elements("Batch").Any()
                    || preparedRows.Length != (deferredPrecision ? 1 : 0)
                    || (deferredPrecision && ((string)preparedRows[0].Attribute("Id") != PrecisionId
                    || !System.Text.RegularExpressions.Regex.IsMatch((string)preparedRows[0].Attribute("ModelSHA256") ?? "", "\\A[A-F0-9]{64}\\z"))))
                    throw new InvalidDataException("Uyumluluk kataloğu bu sürüm için geçerli değil.");
            }
            else if (mode != null)
            {
                throw new InvalidDataException("Geçiş kataloğu bu sürüme ait değil.");
            }
        }
        internal static string Latest { get { return (string)Catalog.Attribute("Latest"); } }
        /// <summary>
        /// Every command gets a 120-second timeout; the backup and verify commands in Prepare raise
        /// theirs to 900 seconds.
        /// </summary>
        static SqlCommand Command(SqlConnection c, string sql, SqlTransaction tx = null) { return new SqlCommand(sql, c, tx) { CommandTimeout = 120 }; }
        static object Scalar(SqlConnection c, string sql, SqlTransaction tx = null) { using (var command = Command(c, sql, tx)) return command.ExecuteScalar(); }
        static void Execute(SqlConnection c, string sql, SqlTransaction tx = null) { using (var command = Command(c, sql, tx)) command.ExecuteNonQuery(); }
        /// <summary>
        /// Brackets an identifier and doubles any closing bracket, e.g. a]b becomes [a]]b], so
        /// table names can be concatenated into SQL text.
        /// </summary>
        static string Q(string value) { return "[" + value.Replace("]", "]]") + "]"; }
        internal static SqlConnectionStringBuilder ConnectionSettings(string connection)
        {
            var b = new SqlConnectionStringBuilder(connection);
            // System databases are refused regardless of case because the name is lowercased
            // before comparison.
            if (string.IsNullOrWhiteSpace(b.InitialCatalog) || new[] { "master", "model", "msdb", "tempdb" }.Contains(b.InitialCatalog.ToLowerInvariant()))
                throw new InvalidOperationException("Uygulama veritabanı belirlenemedi.");
            // Verify mode demands an encrypted connection without trusting the server certificate
            // and an explicit SQL login with a password; integrated security, user instances,
            // attached files and failover partners are all refused.
            if (VerifyOnly && (!b.Encrypt || b.TrustServerCertificate || b.IntegratedSecurity
                || string.IsNullOrWhiteSpace(b.UserID) || string.IsNullOrWhiteSpace(b.Password)
                || b.UserInstance || !string.IsNullOrEmpty(b.AttachDBFilename) || !string.IsNullOrEmpty(b.FailoverPartner)))
                throw new InvalidOperationException("Bu sürüm için doğrulanmış TLS ve onaylı SQL uygulama hesabı gerekiyor. TalmeNo desteğine başvurunuz. Dosyalar değiştirilmedi.");
            if (VerifyOnly) { b.Enlist = false; b.PersistSecurityInfo = false; }
            b.ConnectTimeout = 10;
            b.ApplicationName = "DalvoTix verified database transition";
            return b;
        }
        /// <summary>
        /// The caller owns and must dispose the returned connection; on any failure after
        /// construction, the connection is disposed before the exception is rethrown.
        /// </summary>
        static SqlConnection Open(string connection)
        {
            var settings = ConnectionSettings(connection);
            // DB_NAME() must match the requested catalog exactly, and in verify mode
            // ORIGINAL_LOGIN() must match the user ID ordinally, so a redirect to another database
            // or login is detected.
            var c = new SqlConnection(settings.ConnectionString); try { c.Open(); if (Convert.ToString(Scalar(c, "SELECT DB_NAME()")) != settings.InitialCatalog) throw new InvalidOperationException("Veritabanı kimliği uyuşmuyor."); if (VerifyOnly && !string.Equals(Convert.ToString(Scalar(c, "SELECT ORIGINAL_LOGIN()")), settings.UserID, StringComparison.Ordinal)) throw new InvalidOperationException("SQL uygulama hesabının kimliği uyuşmuyor. Dosyalar değiştirilmedi."); return c; }
            catch { c.Dispose(); throw; }
        }
        /// <summary>
        /// Returns whether the catalog's latest migration is recorded, throwing whenever the
        /// history, base tables or precision schema do not fit the current mode; passing a
        /// transaction makes every query run inside it.
        /// </summary>
        static bool State(SqlConnection c, SqlTransaction tx = null)
        {
            if (Convert.ToInt32(Scalar(c, "SELECT CASE WHEN OBJECT_ID(N'dbo.__MigrationHistory',N'U') IS NULL THEN 0 ELSE 1 END", tx)) != 1)
                throw new InvalidOperationException("Geçiş geçmişi bulunamadı. Veritabanı kopyasında inceleme gerekir; kayıtlar değiştirilmedi.");
            // Dictionary.Add throws if the same MigrationId appears twice for the context.
            var actual = new Dictionary<string, string>(StringComparer.Ordinal);
            using (var command = Command(c, "SELECT MigrationId,Model FROM dbo.__MigrationHistory WHERE ContextKey=@context", tx))
            {
                command.Parameters.AddWithValue("@context", (string)Catalog.Attribute("Context"));
                using (var reader = command.ExecuteReader())
                    while (reader.Read())
                    {
                        byte[] s;
                        // Hashes the raw model blob with SHA-256; BitConverter plus removing
                        // dashes yields 64 uppercase hex characters, the same form as the
                        // catalog's ModelSHA256 values.
                        using (var h = SHA256.Create()) s = h.ComputeHash((byte[])reader.GetValue(1));
                        actual.Add(reader.GetString(0), BitConverter.ToString(s).Replace("-", ""));
                    }
            }
            var latest = ValidateModels(actual);
            // All nine base tables must exist in dbo; the count must be exactly nine, one per
            // name.
            if (Convert.ToInt32(Scalar(c, "SELECT COUNT(*) FROM sys.tables WHERE schema_id=SCHEMA_ID('dbo') AND name IN(N'Fisler',N'Fisler_Arsiv',N'StokHareketleri',N'StokHareketleri_Arsiv',N'Cariler',N'Stoklar',N'Depolar',N'Kasalar',N'OdemeTurleri')", tx)) != 9)
                throw new InvalidOperationException("Veritabanının temel tablo yapısı uyumlu değil. Kayıtlar değiştirilmedi.");
            // Once the latest migration is recorded, both tables it introduces must also exist.
            if (latest && Convert.ToInt32(Scalar(c, "SELECT COUNT(*) FROM sys.tables WHERE schema_id=SCHEMA_ID('dbo') AND name IN(N'UygulamaDenetim',N'EdmGonderimKayitlari')", tx)) != 2)
                throw new InvalidOperationException("Kayıtlı geçiş ile gerçek tablo yapısı uyuşmuyor.");
            // In dual mode, a recorded precision row means the server has already prepared that
            // schema, so the same readiness check that verify mode always runs applies here.
            var preparedPrecision = DualCompatibility && actual.ContainsKey(PrecisionId);
            if (VerifyOnly || preparedPrecision) PreparedPriceSchema.RequireReady(c, tx, preparedPrecision, SupportsServerApproval);
            // Without a prepared precision row, compatibility modes need both protection objects
            // absent and BirimFiyati in both stock tables still at precision 12, scale 2; the
            // column count must be exactly two.
            if (Compatibility && !preparedPrecision && Convert.ToInt32(Scalar(c, "SELECT CASE WHEN\r\n                OBJECT_ID(N'dbo.MedInvoiceProtectionState') IS NULL\r\n                AND OBJECT_ID(N'dbo.MedCutoverMaintenance') IS NULL AND\r\n                (SELECT COUNT(*) FROM sys.columns WHERE\r\n                 object_id IN(OBJECT_ID(N'dbo.StokHareketleri'),OBJECT_ID(N'dbo.StokHareketleri_Arsiv'))\r\n                 AND name=N'BirimFiyati' AND system_type_id=106 AND user_type_id=106 AND precision=12 AND scale=2)=2\r\n                THEN 1 ELSE 0 END", tx)) != 1)
                throw new InvalidOperationException("Veritabanı bu uyumluluk güncellemesine uygun değil. Program dosyaları değiştirilmedi.");
            return latest;
        }

        internal static void RequirePreparedPrecision(IDataReader reader) { PreparedPriceSchema.RequireReady(reader, false); }

        /// <summary>
        /// Each recorded migration must be accepted in one of four ways: a catalog entry with a
        /// matching hash, the dual-mode precision row with the prepared hash, the baseline alias,
        /// or an older automatic migration. Anything else aborts.
        /// </summary>
        internal static bool ValidateModels(Dictionary<string, string> actual)
        {
            // ToDictionary throws if the catalog lists the same Id twice.
            var expected = Catalog.Elements("Migration").ToDictionary(e => (string)e.Attribute("Id"), e => (string)e.Attribute("ModelSHA256"), StringComparer.Ordinal);
            var aliasExists = Compatibility && Catalog.Elements("HistoricalAlias").Any(row => (string)row.Attribute("Id") == HistoricalAlias && (string)row.Attribute("CanonicalId") == HistoricalBaseline);
            var anchor = (string)Catalog.Attribute("Anchor");
            foreach (var pair in actual)
            {
                string expectedModel;
                if (expected.TryGetValue(pair.Key, out expectedModel))
                {
                    if (pair.Value != expectedModel) throw new InvalidOperationException("Geçiş modelinin kimliği uyuşmuyor. Veritabanında değişiklik yapılmadı.");
                    continue;
                }
                if (DualCompatibility && pair.Key == PrecisionId)
                {
                    if (pair.Value != (string)Catalog.Element("PreparedPrecision").Attribute("ModelSHA256")) throw new InvalidOperationException("Altı ondalıklı fiyat geçişinin model kimliği doğrulanamadı.");
                    continue;
                }
                if (aliasExists && pair.Key == HistoricalAlias && expected.TryGetValue(HistoricalBaseline, out expectedModel) && pair.Value == expectedModel) continue;
                // Automatic migration IDs start with a fixed-width 15-digit prefix, so an ordinal
                // comparison orders them by that prefix. One that sorts before Anchor is
                // tolerated; one at or after it stops the run.
                if (!System.Text.RegularExpressions.Regex.IsMatch(pair.Key, "^\\d{15}_AutomaticMigration$") || string.CompareOrdinal(pair.Key, anchor) >= 0)
                    throw new InvalidOperationException("Tanınmayan veya daha yeni bir veritabanı geçişi var. Bu paket uygulanmadı.");
            }
            // Every catalog migration except Latest must already be recorded; only the newest step
            // may be missing.
            if (expected.Keys.Any(id => id != Latest && !actual.ContainsKey(id))) throw new InvalidOperationException("Bu eski veritabanı sürümü için ek geçiş incelemesi gerekiyor. Kayıtlar değiştirilmedi.");
            var latest = actual.ContainsKey(Latest);
            if (DualCompatibility && actual.ContainsKey(PrecisionId) && !latest) throw new InvalidOperationException("Altı ondalıklı fiyat geçişinin önceki şeması doğrulanamadı.");
            // Verify mode signals a missing latest migration with a distinct exception type, which
            // Prepare catches to wait for server-side maintenance.
            if (VerifyOnly && !latest) throw new PrecisionMigrationRequired();
            return latest;
        }

        sealed class PrecisionMigrationRequired : InvalidOperationException
        {
            internal PrecisionMigrationRequired() : base("Veritabanı fiyat şeması geçişi gerekiyor.") { }
        }

        /// <summary>
        /// In compatibility modes a database without the latest migration is rejected here; verify
        /// mode already throws inside ValidateModels.
        /// </summary>
        internal static void Check(string connection) { using (var c = Open(connection)) if (!State(c) && Compatibility) throw new InvalidOperationException("Veritabanını önce yönetim panelinden hazırlayın."); }
        internal static bool RequiresProtectedWriter(string connection)
        {
            // Outside dual mode no connection is opened and the answer follows from the mode
            // alone.
            if (!DualCompatibility) return VerifyOnly;
            // Either protection object, or the recorded precision migration, marks the database as
            // needing the protected writer.
            using (var c = Open(connection)) return Convert.ToInt32(Scalar(c, "SELECT CASE WHEN OBJECT_ID(N'dbo.MedInvoiceProtectionState',N'U') IS NOT NULL\r\n                    OR OBJECT_ID(N'dbo.MedCutoverMaintenance',N'U') IS NOT NULL OR EXISTS\r\n                    (SELECT 1 FROM dbo.__MigrationHistory WHERE ContextKey=N'DalvoTix.Context.MedContext'\r\n                    AND MigrationId=N'202610250100000_Invoice_UnitPrice_Precision') THEN 1 ELSE 0 END")) == 1;
        }

        internal static bool UsesServerApproval(string connection)
        {
            if (!SupportsServerApproval) return false;
            using (var c = Open(connection))
            {
                if (Convert.ToInt32(Scalar(c, "SELECT CASE WHEN OBJECT_ID(N'dbo.MedInvoiceProtectionState',N'U') IS NULL THEN 0 ELSE 1 END")) == 0) return false;
                // Requires exactly one protection-state row whose ProtocolVersion is 3; zero or
                // several rows give false.
                return Convert.ToInt32(Scalar(c, "SELECT CASE WHEN COUNT(*)=1 AND MAX(ProtocolVersion)=3 THEN 1 ELSE 0 END FROM dbo.MedInvoiceProtectionState")) == 1;
            }
        }
        internal static void Prepare(string connection, string receiptPath, Action<string> progress)
        {
            // A null progress callback is replaced with a no-op so every later call is
            // unconditional.
            if (progress == null) progress = _ => { };
            using (var c = Open(connection))
            {
                progress("Veritabanı geçiş geçmişi doğrulanıyor…");
                bool ready;
                try { ready = State(c); }
                catch (PrecisionMigrationRequired)
                {
                    if (Convert.ToInt32(Scalar(c, "SELECT CASE WHEN OBJECT_ID(N'dbo.MedRelease11086Status',N'P') IS NOT NULL THEN 1 ELSE 0 END")) != 1)
                        throw new InvalidOperationException("Bu veritabanı merkezi güncelleme planına henüz alınmamış.");
                    // Each pass runs the status procedure, sleeps five seconds, then checks for
                    // the history row. A null result or attempt 120 aborts, so at most 120 sleeps
                    // (about ten minutes) occur. Once the row appears, State is re-run and may
                    // still throw.
                    for (var attempt = 0; ; attempt++)
                    {
                        var result = Scalar(c, "EXEC dbo.MedRelease11086Status");
                        if (result == null || result == DBNull.Value || attempt >= 120) throw new InvalidOperationException("Bakım tamamlanmadı. Güncelleyiciyi daha sonra yeniden açabilirsiniz.");
                        progress(Convert.ToInt32(result) == 1 ? "Veritabanınız sunucuda hazırlanıyor…" : "Merkezi bakım sırası bekleniyor…");
                        Thread.Sleep(5000);
                        if (Convert.ToInt32(Scalar(c, "SELECT COUNT(*) FROM dbo.__MigrationHistory WHERE ContextKey=N'DalvoTix.Context.MedContext' AND MigrationId=N'202610250100000_Invoice_UnitPrice_Precision'")) == 1) { ready = State(c); break; }
                    }
                }
                // Verify and compatibility modes never change the schema here; they either confirm
                // readiness or refuse.
                if (VerifyOnly || Compatibility)
                {
                    if (!ready) throw new InvalidOperationException("Veritabanını önce yönetim panelinden hazırlayın. Program dosyaları değiştirilmedi.");
                    progress("Hazır veritabanı doğrulandı; program dosyaları hazırlanıyor…");
                    return;
                }
                if (ready) { progress("Veritabanı güncel; program dosyaları hazırlanıyor…"); return; }
                // Both backup and ALTER permission are checked up front, before any lock or backup
                // is taken.
                if (Convert.ToInt32(Scalar(c, "SELECT CASE WHEN HAS_PERMS_BY_NAME(DB_NAME(),'DATABASE','BACKUP DATABASE')=1 AND HAS_PERMS_BY_NAME(DB_NAME(),'DATABASE','ALTER')=1 THEN 1 ELSE 0 END")) != 1)
                    throw new InvalidOperationException("Yedekleme ve veritabanı geçişi yetkisi doğrulanamadı. Kayıtlar değiştirilmedi.");
                // Uses a session-owned application lock with zero wait; sp_getapplock returns a
                // negative code when the lock is not granted, so a concurrent run fails
                // immediately instead of queueing.
                if (Convert.ToInt32(Scalar(c, "DECLARE @r int;EXEC @r=sys.sp_getapplock @Resource=N'DalvoTix.SchemaMigration',@LockMode=N'Exclusive',@LockOwner=N'Session',@LockTimeout=0;SELECT @r")) < 0)
                    throw new InvalidOperationException("Başka bir veritabanı güncellemesi sürüyor. Daha sonra yeniden deneyiniz.");
                string backupPath = null;
                // SqlException numbers 51000 to 51199 are rethrown with a message about
                // incompatible records and other SQL errors with a generic message; other
                // exceptions pass through. The finally block releases the lock on every path,
                // including the early return.
                try
                {
                    // Rechecked under the lock because another process may have completed the
                    // migration between the first check and acquiring the lock.
                    if (State(c)) return;
                    var directory = Convert.ToString(Scalar(c, "SELECT CAST(SERVERPROPERTY('InstanceDefaultBackupPath') AS nvarchar(4000))"));
                    // Without a server default backup path, uses the folder of the first rows data
                    // file; both slash styles are searched so Windows and Linux server paths work.
                    if (string.IsNullOrWhiteSpace(directory)) { var data = Convert.ToString(Scalar(c, "SELECT TOP(1) physical_name FROM sys.database_files WHERE type=0 ORDER BY file_id")); var i = Math.Max(data.LastIndexOf('/'), data.LastIndexOf('\\')); if (i < 0) throw new InvalidOperationException("Sunucunun yedek klasörü belirlenemedi."); directory = data.Substring(0, i + 1); }
                    var separator = directory.Contains("/") ? "/" : "\\";
                    // The path is on the server, and a fresh GUID keeps each backup file name
                    // unique.
                    backupPath = directory.TrimEnd('/', '\\') + separator + "DalvoTix-upgrade-" + Guid.NewGuid().ToString("N") + ".bak";
                    progress("Veritabanının doğrulanmış tam yedeği alınıyor…");
                    // THROW 51130 refuses to overwrite an existing file; COPY_ONLY keeps this
                    // backup out of the regular backup sequence, and CHECKSUM lets the next step
                    // verify page checksums.
                    using (var command = Command(c, "DECLARE @exists int;EXEC master.dbo.xp_fileexist @path,@exists OUTPUT;IF @exists=1 THROW 51130,'Unique backup path already exists',1;BACKUP DATABASE " + Q(c.Database) + " TO DISK=@path WITH COPY_ONLY,CHECKSUM,NOINIT"))
                    {
                        command.CommandTimeout = 900; command.Parameters.AddWithValue("@path", backupPath); command.ExecuteNonQuery();
                    }
                    using (var command = Command(c, "RESTORE VERIFYONLY FROM DISK=@path WITH FILE=1,CHECKSUM"))
                    {
                        command.CommandTimeout = 900; command.Parameters.AddWithValue("@path", backupPath); command.ExecuteNonQuery();
                    }
                    // The receipt is saved with status BackupVerified before any schema change and
                    // updated only after commit, so a receipt left in that state points to a
                    // verified backup whose migration was not confirmed.
                    var preBackup = new XElement("DatabaseUpgrade", new XAttribute("Database", c.Database), new XAttribute("ServerBackup", backupPath), new XAttribute("BackupVerified", true), new XAttribute("Migration", Latest), new XAttribute("Status", "BackupVerified"), new XAttribute("Utc", DateTime.UtcNow.ToString("o")));
                    preBackup.Save(receiptPath);
                    progress("Eski kayıtlar korunarak veritabanı hazırlanıyor…");
                    using (var transaction = c.BeginTransaction(IsolationLevel.Serializable))
                    {
                        var preCounts = new Dictionary<string, long>(StringComparer.Ordinal);
                        // Collects every user table except the history table, bracket-quoted so
                        // the names can be concatenated into later queries.
                        using (var command = Command(c, "SELECT s.name,t.name FROM sys.tables t JOIN sys.schemas s ON s.schema_id=t.schema_id WHERE t.is_ms_shipped=0 AND t.name<>'__MigrationHistory' ORDER BY s.name,t.name", transaction))
                        using (var reader = command.ExecuteReader())
                            while (reader.Read()) preCounts.Add(Q(reader.GetString(0)) + "." + Q(reader.GetString(1)), 0);
                        // TABLOCKX with HOLDLOCK keeps each table exclusively locked until the
                        // transaction ends, so no other session can change the counts being
                        // compared.
                        foreach (var table in preCounts.Keys.ToArray()) preCounts[table] = Convert.ToInt64(Scalar(c, "SELECT COUNT_BIG(*) FROM " + table + " WITH(TABLOCKX,HOLDLOCK)", transaction));
                        // Catalog batches run in document order inside the same transaction.
                        foreach (var batch in Catalog.Elements("Batch")) Execute(c, batch.Value, transaction);
                        // Only tables that existed before the batches are recounted; any change
                        // throws, and disposing the uncommitted transaction rolls everything back.
                        foreach (var pair in preCounts) if (Convert.ToInt64(Scalar(c, "SELECT COUNT_BIG(*) FROM " + pair.Key, transaction)) != pair.Value) throw new InvalidOperationException("Geçişte kayıt sayısı değişti; işlem geri alındı.");
                        using (var command = Command(c, "INSERT dbo.__MigrationHistory(MigrationId,ContextKey,Model,ProductVersion) VALUES(@id,@context,@model,@version)", transaction))
                        {
                            command.Parameters.AddWithValue("@id", Latest); command.Parameters.AddWithValue("@context", (string)Catalog.Attribute("Context"));
                            // The model is decoded from base64 in the catalog; its SHA-256 must
                            // equal Latest's catalog hash, or the State call below rejects it.
                            command.Parameters.Add("@model", SqlDbType.VarBinary, -1).Value = Convert.FromBase64String(Catalog.Element("LatestModel").Value);
                            command.Parameters.AddWithValue("@version", (string)Catalog.Attribute("EFVersion")); command.ExecuteNonQuery();
                        }
                        // Revalidates history, hashes and the new tables inside the transaction
                        // before committing.
                        if (!State(c, transaction)) throw new InvalidOperationException("Geçiş sonucu doğrulanamadı.");
                        transaction.Commit();
                    }
                    preBackup.SetAttributeValue("Status", "MigrationVerified"); preBackup.Save(receiptPath);
                    progress("Veritabanı geçişi tamamlandı; program dosyaları hazırlanıyor…");
                }
                catch (SqlException ex) { if (ex.Number >= 51000 && ex.Number < 51200) throw new InvalidOperationException("Eski veritabanındaki uyumsuz kayıtlar nedeniyle geçiş durdu. Kayıtlar silinmedi; doğrulanmış yedek korundu.", ex); throw new InvalidOperationException("Yedekleme veya veritabanı geçişi tamamlanamadı. Program dosyaları değiştirilmedi; yeniden deneyiniz.", ex); }
                finally { Execute(c, "EXEC sys.sp_releaseapplock @Resource=N'DalvoTix.SchemaMigration',@LockOwner=N'Session'"); }
            }
        }
    }
}
