/*
 * Wraps an Entity Framework save in a serializable SQL Server transaction, and runs that save only
 * after proving that the connection reaches the expected server, database and login, with the
 * expected protection objects in place. Execute passes a fixed list of document family codes to
 * ExecuteResolved. ExecuteResolved opens the connection if needed, takes an exclusive application
 * lock, runs Handshake and records the codes, either in the registry table or, for ProtocolVersion
 * 3, through SharedInvoiceApproval. It then calls the save delegate, re-checks the connection,
 * transaction and session, runs Handshake again and commits. Any failure rolls the transaction
 * back, and a connection whose session state is in doubt is cleared from the pool and closed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using System.Threading;
using DalvoTix.Context;

namespace DalvoTix.Tools
{
    internal static class InvoiceProtectionProtocol
    {
        /// <summary>
        /// Same text as the SESSION_CONTEXT key read and written in ExecuteResolved, where the SQL
        /// strings spell the key out literally.
        /// </summary>
        internal const string Marker = "DalvoTix.PriceProtection";
        /// <summary>
        /// Guard objects checked for every protocol version. Handshake prefixes each name with
        /// "dbo." and hashes them in ordinal order, so the configured digest depends on this exact
        /// set of names.
        /// </summary>
        private static readonly string[] GuardNames = new[] {
            "MedInvoiceGuard_Fisler","MedInvoiceGuard_StokHareketleri","MedInvoiceGuard_KasaHareketleri",
            "MedInvoiceGuard_Fisler_Arsiv","MedInvoiceGuard_StokHareketleri_Arsiv",
            "MedInvoiceGuard_KasaHareketleri_Arsiv","MedInvoiceProtectionRegistryGate" };
        /// <summary>
        /// Added to GuardNames only when ProtocolVersion is 2 or 3, giving 18 names (7 + 11). That
        /// total must also equal the row count of the contract table.
        /// </summary>
        private static readonly string[] HistoricalGuards = new[] {
            "MedInvoiceHistoricalGuard_Fisler","MedInvoiceHistoricalGuard_Fisler_Arsiv",
            "MedInvoiceHistoricalGuard_StokHareketleri","MedInvoiceHistoricalGuard_StokHareketleri_Arsiv",
            "MedInvoiceHistoricalGuard_KasaHareketleri","MedInvoiceHistoricalGuard_Stoklar",
            "MedInvoiceHistoricalGuard_Cariler","MedInvoiceHistoricalGuard_Depolar",
            "MedInvoiceHistoricalGuard_Kasalar","MedInvoiceHistoricalGuard_OdemeTurleri",
            "MedInvoiceHistoricalRegistryGate" };

        /// <summary>
        /// The resolver ignores the context and returns the given codes. A null or empty sequence
        /// throws only when ExecuteResolved calls the resolver, which happens inside the locked
        /// transaction after the first handshake. When protection is disabled, the resolver is
        /// never called.
        /// </summary>
        internal static bool Execute(MedContext context, InvoiceProtectionOptions options, IEnumerable<string> familyCodes, Func<MedContext, bool> save, CancellationToken cancellation)
        {
            return ExecuteResolved(context, options, c =>
            {
                string[] values = (familyCodes ?? Enumerable.Empty<string>()).ToArray();
                if (values.Length == 0)
                {
                    throw Failure("Belge ailesi kodları doğrulanamadı.");
                }
                return values;
            }, save, cancellation);
        }

        /// <summary>
        /// Returns the result of save. When options is null or disabled, it returns save(context)
        /// with no checks at all. resolveCodes runs inside the serializable transaction, so any
        /// reads it makes share that scope.
        /// </summary>
        internal static bool ExecuteResolved(MedContext context, InvoiceProtectionOptions options, Func<MedContext, IEnumerable<string>> resolveCodes, Func<MedContext, bool> save, CancellationToken cancellation)
        {
            if (save == null)
            {
                throw new ArgumentNullException("save");
            }
            if (options == null || !options.Enabled)
            {
                return save(context);
            }
            // A private copy, with the digest array cloned, so later changes to the caller's
            // options object cannot alter what ValidateTarget and both Handshake calls compare
            // against.
            options = new InvoiceProtectionOptions
            {
                Enabled = true, ExpectedServer = options.ExpectedServer,
                ExpectedDatabase = options.ExpectedDatabase, ExpectedLogin = options.ExpectedLogin,
                ExpectedDatabaseId = options.ExpectedDatabaseId,
                AllowLocalTestTransport = options.AllowLocalTestTransport,
                ProtocolVersion = options.ProtocolVersion,
                ExpectedContractDigest = options.ExpectedContractDigest == null
                    ? null
                    : (byte[])options.ExpectedContractDigest.Clone()
            };
            if (context == null)
            {
                throw new ArgumentNullException("context");
            }
            // This method begins and commits its own transaction, so a context that is already in
            // a transaction is refused.
            if (context.Database.CurrentTransaction != null)
            {
                throw Failure("İşlem mevcut bir transaction içine eklenemez.");
            }
            SqlConnection connection = context.Database.Connection as SqlConnection;
            if (connection == null)
            {
                throw Failure("SQL bağlantısı doğrulanamadı.");
            }
            // Checked before the connection is opened, so a wrong target or weak transport
            // settings fail without a round trip to the server.
            ValidateTarget(connection, options);
            cancellation.ThrowIfCancellationRequested();
            // The finally block closes the connection only if this method opened it, unless the
            // connection is poisoned.
            bool opened = connection.State != ConnectionState.Open;
            bool cleanup = false;
            // poisoned marks a connection whose session state cannot be trusted. At the end it
            // makes the pool be cleared and the connection closed rather than reused.
            bool poisoned = false;
            DbContextTransaction transaction = null;
            // Snapshot of the application session generation, compared after save to detect a
            // sign-in change made during the save.
            long authenticationGeneration = KullaniciGuvenlikTool.OturumSurumu;
            try
            {
                if (opened)
                {
                    connection.Open();
                }
                // Identifies the physical connection, so a reconnect during save is caught by the
                // post-save check.
                Guid clientConnection = connection.ClientConnectionId;
                // A non-null value under the protection key means an earlier run left the marker
                // on this pooled session, so the connection is poisoned and discarded.
                if (Scalar(connection, null, "SELECT SESSION_CONTEXT(N'DalvoTix.PriceProtection')") != DBNull.Value)
                {
                    poisoned = true;
                    throw Failure("Bağlantıda önceki işlemden kalan koruma işareti var.");
                }
                // Serializable isolation plus a lock owned by the transaction lets only one
                // protected save hold the lock at a time. Commit or rollback releases the lock.
                transaction = context.Database.BeginTransaction(IsolationLevel.Serializable);
                SqlTransaction sql = (SqlTransaction)transaction.UnderlyingTransaction;
                using (SqlCommand cmd = new SqlCommand(@"DECLARE @r int;
EXEC @r=sys.sp_getapplock @Resource=N'DalvoTix.InvoiceProtection.v1',@LockMode=N'Exclusive',
@LockOwner=N'Transaction',@LockTimeout=15000;SELECT @r", connection, sql))
                {
                    cmd.CommandTimeout = 20;
                    // sp_getapplock returns a negative code on timeout, deadlock or error. With a
                    // 15000 ms lock wait and a 20 second command timeout, a busy lock ends here.
                    if ((int)cmd.ExecuteScalar() < 0)
                    {
                        throw Failure("Başka bir korunan belge işlemi tamamlanamadı.");
                    }
                }
                // Runs inside the transaction before any write, so its HOLDLOCK reads stay locked
                // until commit.
                Handshake(connection, sql, options);
                KullaniciGuvenlikTool.OturumDogrula(context);
                // Version 3 uses server-issued approvals in place of the session marker and the
                // registry inserts.
                bool shared = options.ProtocolVersion == 3;
                if (!shared)
                {
                    // Sets the marker for versions 1 and 2. cleanup makes the finally block clear
                    // the marker even when a later step fails.
                    Command(connection, sql, "EXEC sys.sp_set_session_context @key=N'DalvoTix.PriceProtection',@value=6");
                    cleanup = true;
                }
                string[] codes = (resolveCodes(context) ?? Enumerable.Empty<string>()).ToArray();
                // Each code must be non-blank, at most 20 characters (the parameter width) and
                // free of leading or trailing whitespace. Codes that differ only in case count as
                // duplicates: ["A1", "a1"] fails although each code is valid on its own.
                bool unsafeCode = codes.Any(c => string.IsNullOrWhiteSpace(c) || c.Length > 20 || c != c.Trim());
                if (unsafeCode || codes.Distinct(StringComparer.OrdinalIgnoreCase).Count() != codes.Length)
                {
                    throw Failure("Belge ailesi kodları doğrulanamadı.");
                }
                // An ordinal sort gives a fixed order for the registry inserts and for the
                // document list sent in the approval request.
                codes = codes.OrderBy(c => c, StringComparer.Ordinal).ToArray();
                // Under version 3, an empty code list skips the approval request entirely.
                if (shared && codes.Length > 0)
                {
                    SharedInvoiceApproval.Register(connection, sql, options.ExpectedDatabaseId, codes);
                }
                // For versions 1 and 2, each code is inserted once. UPDLOCK with HOLDLOCK keeps
                // the existence check and the insert together within the transaction.
                foreach (string code in shared ? Enumerable.Empty<string>() : codes)
                {
                    cancellation.ThrowIfCancellationRequested();
                    using (SqlCommand command = new SqlCommand(@"IF NOT EXISTS(SELECT 1 FROM dbo.MedInvoiceProtectionRegistry WITH(UPDLOCK,HOLDLOCK) WHERE FisKodu=@code)
INSERT dbo.MedInvoiceProtectionRegistry(FisKodu) VALUES(@code)", connection, sql))
                    {
                        command.CommandTimeout = 30;
                        command.Parameters.Add("@code", SqlDbType.NVarChar, 20).Value = code;
                        command.ExecuteNonQuery();
                    }
                }
                // save runs on the same context, and so inside this transaction.
                bool saved = save(context);
                cancellation.ThrowIfCancellationRequested();
                // If save closed or replaced the connection or the transaction, its writes cannot
                // be tied to this transaction, so the run fails and the connection is poisoned.
                if (connection.State != ConnectionState.Open || connection.ClientConnectionId != clientConnection || context.Database.CurrentTransaction != transaction)
                {
                    poisoned = true;
                    throw Failure("Kayıt sırasında bağlantı veya transaction değişti.");
                }
                if (authenticationGeneration != KullaniciGuvenlikTool.OturumSurumu)
                {
                    throw Failure("Kayıt sırasında uygulama oturumu değişti.");
                }
                // A false result returns without a commit, and the finally block rolls back
                // everything, including the registry inserts.
                if (!saved)
                {
                    return false;
                }
                // The session and handshake checks repeat just before commit, so a change made
                // during save is caught while rollback is still possible.
                KullaniciGuvenlikTool.OturumDogrula(context);
                Handshake(connection, sql, options);
                transaction.Commit();
                transaction.Dispose();
                // A null transaction tells the finally block there is nothing to roll back.
                transaction = null;
                return true;
            }
            catch
            {
                // Any exception, including these validation failures, poisons the connection
                // before it is rethrown.
                poisoned = true;
                throw;
            }
            finally
            {
                // Reached after an exception or a false save. Failures of rollback or dispose only
                // mark the connection poisoned, so the original exception is not replaced.
                if (transaction != null)
                {
                    try { transaction.Rollback(); }
                    catch { poisoned = true; }
                    finally
                    {
                        try { transaction.Dispose(); }
                        catch { poisoned = true; }
                    }
                }
                if (cleanup)
                {
                    try
                    {
                        // Cleared with no transaction, so the reset is not undone by the rollback.
                        // The read-back confirms the pooled session no longer carries the marker.
                        Command(connection, null, "EXEC sys.sp_set_session_context @key=N'DalvoTix.PriceProtection',@value=NULL");
                        if (Scalar(connection, null, "SELECT SESSION_CONTEXT(N'DalvoTix.PriceProtection')") != DBNull.Value)
                        {
                            poisoned = true;
                        }
                    }
                    catch { poisoned = true; }
                }
                if (poisoned)
                {
                    // ClearPool discards pooled connections for this connection string, and Close
                    // still runs if ClearPool throws.
                    try { SqlConnection.ClearPool(connection); }
                    finally { connection.Close(); }
                }
                else if (opened)
                {
                    connection.Close();
                }
            }
        }

        /// <summary>
        /// Requires server, database, login, a 32-byte digest, a non-empty database id and
        /// ProtocolVersion 1, 2 or 3. The connection's data source and database must equal the
        /// expected ones, ignoring case.
        /// </summary>
        private static void ValidateTarget(SqlConnection connection, InvoiceProtectionOptions options)
        {
            if (string.IsNullOrWhiteSpace(options.ExpectedServer) || string.IsNullOrWhiteSpace(options.ExpectedDatabase) ||
                string.IsNullOrWhiteSpace(options.ExpectedLogin) ||
                options.ExpectedContractDigest == null || options.ExpectedContractDigest.Length != 32 ||
                options.ExpectedDatabaseId == Guid.Empty ||
                (options.ProtocolVersion != 1 && options.ProtocolVersion != 2 && options.ProtocolVersion != 3) ||
                !string.Equals(connection.DataSource, options.ExpectedServer, StringComparison.OrdinalIgnoreCase) ||
                !string.Equals(connection.Database, options.ExpectedDatabase, StringComparison.OrdinalIgnoreCase))
            {
                throw Failure("Hedef veritabanı kimliği doğrulanamadı.");
            }
            SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder(connection.ConnectionString);
            // Transport checks are skipped only for a LocalDB data source with the exact test
            // catalog name, and only when the option allows it.
            bool localTest = options.AllowLocalTestTransport
                && builder.DataSource.StartsWith(@"(localdb)\", StringComparison.OrdinalIgnoreCase)
                && string.Equals(builder.InitialCatalog, "MedOtomasyon_Test", StringComparison.Ordinal);
            // Otherwise the connection string must request encryption, must not trust the server
            // certificate and must not persist security info.
            if (!localTest && (!builder.Encrypt || builder.TrustServerCertificate
                || builder.PersistSecurityInfo))
            {
                throw Failure("SQL bağlantısının şifreleme ve sertifika ayarları doğrulanamadı.");
            }
        }

        /// <summary>
        /// Throws on the first mismatch between options and the server's login, permissions, state
        /// row, guard hashes, archive schema or contract digest. ExecuteResolved calls it before
        /// the first write and again before commit.
        /// </summary>
        private static void Handshake(SqlConnection connection, SqlTransaction transaction, InvoiceProtectionOptions options)
        {
            ValidateTarget(connection, options);
            // Yields 1 only when both the original and the current login equal the expected login
            // and the login is neither sysadmin, db_owner nor holder of database CONTROL. Versions
            // 1 and 2 also need DalvoTixPrecisionWriter. Version 3 needs MedCutoverCrud without
            // that role, may execute only the open and read approval procedures, and must have no
            // rights on the approval tables, no registry insert and no alter rights on the schema
            // or database.
            using (SqlCommand command = new SqlCommand(@"SELECT CASE WHEN ORIGINAL_LOGIN()=@login AND SUSER_SNAME()=@login
AND IS_SRVROLEMEMBER('sysadmin')=0 AND IS_MEMBER('db_owner')=0
AND ((@shared=0 AND IS_MEMBER('DalvoTixPrecisionWriter')=1) OR
 (@shared=1 AND IS_MEMBER('DalvoTixPrecisionWriter')=0 AND IS_MEMBER('MedCutoverCrud')=1
 AND HAS_PERMS_BY_NAME(DB_NAME(),'DATABASE','ALTER')=0 AND HAS_PERMS_BY_NAME(N'dbo','SCHEMA','ALTER')=0
 AND HAS_PERMS_BY_NAME('dbo.MedOpenInvoiceWriteApproval','OBJECT','EXECUTE')=1
 AND HAS_PERMS_BY_NAME('dbo.MedReadInvoiceApprovalGuard','OBJECT','EXECUTE')=1
 AND ISNULL(HAS_PERMS_BY_NAME('dbo.MedIssueInvoiceWriteApproval','OBJECT','EXECUTE'),0)=0
 AND HAS_PERMS_BY_NAME('dbo.MedInvoiceProtectionRegistry','OBJECT','INSERT')=0
 AND NOT EXISTS(SELECT 1 FROM (VALUES(N'dbo.MedInvoiceWriteApproval'),(N'dbo.MedInvoiceWriteApprovalDocument')) t(name)
 CROSS JOIN (VALUES(N'SELECT'),(N'INSERT'),(N'UPDATE'),(N'DELETE'),(N'ALTER'),(N'CONTROL')) p(permission)
 WHERE ISNULL(HAS_PERMS_BY_NAME(t.name,N'OBJECT',p.permission),0)<>0)))
AND HAS_PERMS_BY_NAME(DB_NAME(),'DATABASE','CONTROL')=0 THEN 1 ELSE 0 END", connection, transaction))
            {
                command.Parameters.Add("@login", SqlDbType.NVarChar, 128).Value = options.ExpectedLogin;
                command.Parameters.Add("@shared", SqlDbType.Bit).Value = options.ProtocolVersion == 3;
                if ((int)command.ExecuteScalar() != 1)
                {
                    throw Failure("Bu SQL kimliği hassas belge yazmaya yetkili değil.");
                }
            }
            // Exactly one ready row must match version, database id and digest, and the table must
            // hold only that one row, so any extra row fails.
            using (SqlCommand command = new SqlCommand(@"SELECT COUNT(*) FROM dbo.MedInvoiceProtectionState WITH(HOLDLOCK)
WHERE ProtocolVersion=@version AND Ready=1 AND DatabaseId=@id AND ContractDigest=@digest", connection, transaction))
            {
                command.Parameters.Add("@version", SqlDbType.Int).Value = options.ProtocolVersion;
                command.Parameters.Add("@id", SqlDbType.UniqueIdentifier).Value = options.ExpectedDatabaseId;
                command.Parameters.Add("@digest", SqlDbType.VarBinary, 32).Value = options.ExpectedContractDigest;
                if ((int)command.ExecuteScalar() != 1 || (int)Scalar(connection, transaction, "SELECT COUNT(*) FROM dbo.MedInvoiceProtectionState") != 1)
                {
                    throw Failure("Veritabanı koruma sürümü hazır değil.");
                }
            }
            StringBuilder canonical = new StringBuilder();
            // Versions 2 and 3 check 18 guards, and version 1 checks 7.
            string[] guards = options.ProtocolVersion >= 2 ? GuardNames.Concat(HistoricalGuards).ToArray() : GuardNames;
            foreach (string name in guards.OrderBy(n => n, StringComparer.Ordinal))
            {
                // Version 3 reads each hash through a procedure. The other versions hash the
                // trigger definition directly and return a row only when the trigger exists, is
                // enabled, is not marked not-for-replication and matches its stored contract hash.
                using (SqlCommand command = new SqlCommand(options.ProtocolVersion == 3
                    ? @"EXEC dbo.MedReadInvoiceApprovalGuard @Name=@name;"
                    : @"SELECT HASHBYTES('SHA2_256',CONVERT(varbinary(max),OBJECT_DEFINITION(t.object_id)))
FROM sys.triggers t JOIN dbo.MedInvoiceProtectionContract c ON c.ObjectName=@name
WHERE t.object_id=OBJECT_ID(@name,N'TR') AND t.is_disabled=0 AND t.is_not_for_replication=0
AND c.DefinitionHash=HASHBYTES('SHA2_256',CONVERT(varbinary(max),OBJECT_DEFINITION(t.object_id)))", connection, transaction))
                {
                    command.Parameters.Add("@name", SqlDbType.NVarChar, 128).Value = "dbo." + name;
                    object result = command.ExecuteScalar();
                    byte[] hash = result as byte[];
                    // No row gives null, so a missing, disabled or altered guard fails here.
                    if (hash == null || hash.Length != 32)
                    {
                        throw Failure("Veritabanı koruma sınırları eksik veya değişmiş.");
                    }
                    // Each entry is "dbo.Name", a NUL, the hash in uppercase hex and a newline.
                    // For example, bytes 0A FF become "0A-FF" and then "0AFF".
                    canonical.Append("dbo.").Append(name).Append('\0')
                        .Append(BitConverter.ToString(hash).Replace("-", string.Empty)).Append('\n');
                }
            }
            // The contract table needs exactly one row per guard checked, so an extra contract
            // entry fails as well.
            if ((int)Scalar(connection, transaction, "SELECT COUNT(*) FROM dbo.MedInvoiceProtectionContract") != guards.Length)
            {
                throw Failure("Koruma sözleşmesi nesne sayısı değişmiş.");
            }
            if (options.ProtocolVersion >= 2)
            {
                // The cash movement archive must exist, be empty and match the live table's
                // columns (name, position, type, size, precision, nullability, identity, computed,
                // collation), compared with EXCEPT in both directions.
                if ((int)Scalar(connection, transaction, @"SELECT CASE WHEN OBJECT_ID(N'dbo.KasaHareketleri_Arsiv',N'U') IS NOT NULL
AND NOT EXISTS(SELECT 1 FROM dbo.KasaHareketleri_Arsiv)
AND NOT EXISTS(SELECT name,ROW_NUMBER() OVER(ORDER BY column_id) AS ordinal,system_type_id,user_type_id,max_length,precision,scale,is_nullable,is_identity,is_computed,collation_name FROM sys.columns WHERE object_id=OBJECT_ID(N'dbo.KasaHareketleri')
 EXCEPT SELECT name,ROW_NUMBER() OVER(ORDER BY column_id) AS ordinal,system_type_id,user_type_id,max_length,precision,scale,is_nullable,is_identity,is_computed,collation_name FROM sys.columns WHERE object_id=OBJECT_ID(N'dbo.KasaHareketleri_Arsiv'))
AND NOT EXISTS(SELECT name,ROW_NUMBER() OVER(ORDER BY column_id) AS ordinal,system_type_id,user_type_id,max_length,precision,scale,is_nullable,is_identity,is_computed,collation_name FROM sys.columns WHERE object_id=OBJECT_ID(N'dbo.KasaHareketleri_Arsiv')
 EXCEPT SELECT name,ROW_NUMBER() OVER(ORDER BY column_id) AS ordinal,system_type_id,user_type_id,max_length,precision,scale,is_nullable,is_identity,is_computed,collation_name FROM sys.columns WHERE object_id=OBJECT_ID(N'dbo.KasaHareketleri')) THEN 1 ELSE 0 END") != 1)
                {
                    throw Failure("Arşiv şeması doğrulanamadı.");
                }
                // Both historical tables must be readable but not insertable, updatable, deletable
                // or alterable by this login.
                foreach (string tableName in new[] { "MedInvoiceHistoricalRows", "MedInvoiceHistoricalCodes" })
                {
                    using (SqlCommand command = new SqlCommand(@"SELECT CASE WHEN OBJECT_ID(@name,N'U') IS NOT NULL
AND HAS_PERMS_BY_NAME(@name,'OBJECT','SELECT')=1
AND HAS_PERMS_BY_NAME(@name,'OBJECT','INSERT')=0 AND HAS_PERMS_BY_NAME(@name,'OBJECT','UPDATE')=0
AND HAS_PERMS_BY_NAME(@name,'OBJECT','DELETE')=0 AND HAS_PERMS_BY_NAME(@name,'OBJECT','ALTER')=0 THEN 1 ELSE 0 END", connection, transaction))
                    {
                        command.Parameters.Add("@name", SqlDbType.NVarChar, 128).Value = "dbo." + tableName;
                        if ((int)command.ExecuteScalar() != 1)
                        {
                            throw Failure("Tarihsel kayıt sınırı yetkileri doğrulanamadı.");
                        }
                    }
                }
            }
            using (System.Security.Cryptography.SHA256 sha = System.Security.Cryptography.SHA256.Create())
            {
                // The SHA-256 of the UTF-8 canonical text must equal the configured 32-byte
                // digest.
                byte[] digest = sha.ComputeHash(Encoding.UTF8.GetBytes(canonical.ToString()));
                if (!digest.SequenceEqual(options.ExpectedContractDigest))
                {
                    throw Failure("Koruma sözleşmesi özeti doğrulanamadı.");
                }
            }
        }

        /// <summary>
        /// Runs one query with a 30 second timeout. Callers pass a null transaction for the checks
        /// made before the transaction begins and after it ends.
        /// </summary>
        private static object Scalar(SqlConnection connection, SqlTransaction transaction, string sql)
        {
            using (SqlCommand command = new SqlCommand(sql, connection, transaction))
            {
                command.CommandTimeout = 30;
                return command.ExecuteScalar();
            }
        }

        private static void Command(SqlConnection connection, SqlTransaction transaction, string sql)
        {
            using (SqlCommand command = new SqlCommand(sql, connection, transaction))
            {
                command.CommandTimeout = 30;
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Wraps each protocol failure message in a fixed prefix and suffix.
        /// </summary>
        private static InvalidOperationException Failure(string message)
        {
            return new InvalidOperationException("Fatura koruması: " + message + " İşlemi yeniden denemeden önce destek ekibine başvurunuz.");
        }
    }

    /// <summary>The server, database, login and contract that an invoice save is protected against.</summary>
    internal sealed class InvoiceProtectionOptions
    {
        internal bool Enabled;
        internal string ExpectedServer;
        internal string ExpectedDatabase;
        internal string ExpectedLogin;
        internal Guid ExpectedDatabaseId;
        internal byte[] ExpectedContractDigest;
        internal bool AllowLocalTestTransport;
        internal int ProtocolVersion;
    }
}
