/*
 * Decides how invoice screens connect to the database, based on a protection contract row read
 * from dbo.MedInvoiceProtectionState over the configured connection string. ReadContract produces
 * that contract, or null when the table is absent. Open and OpenProtected turn it into a plain
 * context, a protocol-2 channel or a protocol-3 writer context, and protocol 3 first checks for
 * the session that SignInForServerApproval sets up. CanSave re-reads the state at save time so a
 * screen opened under one protection setup cannot save under another, and CreateForm turns
 * connection refusals into a warning. SignedArchiveMoveTool runs the archive-move procedure only
 * after one query confirms the contract, the procedure's signature and hash, and the held lock.
 */
using System;
using System.Data.SqlClient;
using System.IO;
using System.Security.Cryptography;
using System.Threading.Tasks;
using System.Windows.Forms;
using TalmeNo.Deployment;
using DalvoTix.Context;

namespace DalvoTix.Tools
{
    internal static class InvoiceScreenConnection
    {
        /// <summary>
        /// Generic message shared by every contract, connection-string and SQL failure, so the user
        /// sees one text whatever the cause.
        /// </summary>
        private const string Unavailable = "Belge bağlantısı doğrulanamadı. İşlem durduruldu. Bağlantıyı kontrol edin veya teknik desteğe başvurun.";
        private const string InvalidProfile = "Korunan belge bağlantı profili eksik, bozuk veya bu veritabanına ait değil. İşlem durduruldu. Teknik desteğe başvurun.";
        /// <summary>
        /// Null in normal use; once UseIsolatedProfile sets it, ReadContract accepts only one fixed
        /// server and catalog, and the protocol-2 path uses this directory instead of the default
        /// profile directory.
        /// </summary>
        private static string isolatedProfileDirectory;
        internal static MedContext Open() { return Open(false); }
        internal static MedContext OpenProtected() { return Open(true); }
        /// <summary>
        /// Does nothing unless a contract with protocol 3 exists; the device key for the configured
        /// catalog is read or created and signed in under the contract's DatabaseId.
        /// </summary>
        internal static async Task SignInForServerApproval()
        {
            var request = ReadContract(); if (request == null || request.ProtocolVersion != 3) return;
            string display = null;
            try
            {
                var sql = new SqlConnectionStringBuilder(SettingsTool.AyarOku(SettingsTool.Ayarlar.DatabaseAyarlari_BaglantiCumlesi));
                // The catalog must still be the one the contract was read from, guarding against
                // the setting changing between ReadContract and this point.
                if (!string.Equals(sql.InitialCatalog, request.Database, StringComparison.OrdinalIgnoreCase)) throw new InvoiceScreenConnectionException(Unavailable);
                // display is set before the sign-in call so a failed sign-in can show the device's
                // display id in the error; a failure while reading the key leaves it null and the
                // text omits it.
                var key = InvoiceDeviceKey.ReadOrCreate(sql); display = InvoiceDeviceKey.DisplayId(key);
                await SharedInvoiceApproval.SignIn(request.DatabaseId, key);
            }
            catch (Exception ex) when (ex is IOException || ex is CryptographicException || ex is InvalidOperationException || ex is UnauthorizedAccessException || ex is ArgumentException)
            { throw new InvoiceScreenConnectionException("Bu bilgisayarın fatura yetkisi TalmeNo'te doğrulanamadı." + (display == null ? "" : "\r\nİstek bilgisi " + display)); }
        }
        private static MedContext Open(bool requireProtected)
        {
            // No contract means protection is not installed: ordinary screens get a plain
            // MedContext, while callers that need protection are refused.
            var request = ReadContract(); if (request == null) { if (requireProtected) throw new InvoiceScreenConnectionException("İmzalı arşiv için v2 belge koruması etkin olmalıdır."); return new MedContext(); }
            try
            {
                if (request.ProtocolVersion == 3)
                {
                    // Checks for a server-approval session for this database id before any
                    // connection is built.
                    SharedInvoiceApproval.RequireSession(request.DatabaseId);
                    // The rebuilt string keeps no password in the opened connection's string, does
                    // not enlist in ambient transactions and disables MARS.
                    var sql = new SqlConnectionStringBuilder(SettingsTool.AyarOku(SettingsTool.Ayarlar.DatabaseAyarlari_BaglantiCumlesi)){PersistSecurityInfo=false,Enlist=false,MultipleActiveResultSets=false};
                    // The live setting must still match the contract (server and catalog
                    // case-insensitively, login exactly) and demand encryption with a validated
                    // certificate; any drift aborts with the generic message.
                    if (!string.Equals(sql.DataSource,request.Server,StringComparison.OrdinalIgnoreCase)||!string.Equals(sql.InitialCatalog,request.Database,StringComparison.OrdinalIgnoreCase)||!string.Equals(sql.UserID,request.LegacyLogin,StringComparison.Ordinal)||!sql.Encrypt||sql.TrustServerCertificate) throw new InvoiceScreenConnectionException(Unavailable);
                    var ctx=new PreciseInvoiceWriterContext(sql.ConnectionString);
                    // Expected values come straight from the contract, binding the writer context
                    // to the server, database, login, id and digest ReadContract saw; if enabling
                    // fails the context is disposed before the exception continues.
                    try{InvoiceProtectionIntegration.EnableForProvisionedChannel(ctx,new InvoiceProtectionOptions{Enabled=true,ExpectedServer=request.Server,ExpectedDatabase=request.Database,ExpectedLogin=request.LegacyLogin,ExpectedDatabaseId=request.DatabaseId,ExpectedContractDigest=request.ContractDigest,ProtocolVersion=request.ProtocolVersion});return ctx;}
                    catch{ctx.Dispose();throw;}
                }
                // Protocol-2 path: the channel opens from the isolated profile directory when one
                // is set, else from the default one.
                return InvoiceWriterChannel.OpenForV2Screen(request, isolatedProfileDirectory ?? InvoiceWriterChannel.ProfileDirectory);
            }
            catch (InvalidOperationException) { throw new InvoiceScreenConnectionException(InvalidProfile); }
        }
        /// <summary>
        /// Save-time check that warns and returns false instead of throwing. A protected context
        /// must still point at the same data source, catalog and user as a freshly opened protected
        /// context; an unprotected one may save only while no contract exists.
        /// </summary>
        internal static bool CanSave(MedContext context)
        {
            try
            {
                if (InvoiceProtectionIntegration.IsEnabled(context))
                {
                    // The fresh context is used only to learn the current protected target and is
                    // disposed right after the comparison.
                    using (var own = OpenProtected())
                    {
                        var sameServer = new SqlConnectionStringBuilder(context.Database.Connection.ConnectionString);
                        var protectedServer = new SqlConnectionStringBuilder(own.Database.Connection.ConnectionString);
                        if (StringComparer.OrdinalIgnoreCase.Equals(sameServer.DataSource, protectedServer.DataSource)
                            && StringComparer.OrdinalIgnoreCase.Equals(sameServer.InitialCatalog, protectedServer.InitialCatalog)
                            && StringComparer.Ordinal.Equals(sameServer.UserID, protectedServer.UserID)) return true;
                    }
                    // Reached when the protected target differs, for example because the
                    // configured catalog was switched after the screen opened.
                    throw new InvoiceScreenConnectionException("Belge bağlantı profili değişti. Ekranı kapatıp yeniden açın. Kayıt yapılmadı.");
                }
                if (ReadContract() == null) return true;
                // A contract now exists, but this screen's context was opened without protection,
                // so the screen must be reopened.
                throw new InvoiceScreenConnectionException("Belge koruması bu ekran açıldıktan sonra etkinleştirildi. Ekranı kapatıp yeniden açın. Kayıt yapılmadı.");
            }
            catch (InvoiceScreenConnectionException ex) { OrtakMesaj.Uyari(ex.Message, "Uyarı"); return false; }
        }
        /// <summary>
        /// A refusal thrown while constructing the form shows a warning and yields null, so callers
        /// must check for null before showing the form.
        /// </summary>
        internal static T CreateForm<T>(Func<T> create) where T : Form
        {
            try { return create.Invoke(); }
            catch (InvoiceScreenConnectionException ex) { OrtakMesaj.Uyari(ex.Message, "Uyarı"); return default(T); }
        }
        internal static InvoiceWriterChannelRequest ReadContract()
        {
            try
            {
                // A missing setting becomes an empty string and then fails the data-source check.
                // Messages raised in this method pass through unchanged, while SQL, parsing and
                // cast errors all become the generic message.
                SqlConnectionStringBuilder sql = new SqlConnectionStringBuilder(SettingsTool.AyarOku(SettingsTool.Ayarlar.DatabaseAyarlari_BaglantiCumlesi) ?? "");
                // Requires a named server and catalog and rejects user-instance and attached-file
                // connections outright.
                if (string.IsNullOrWhiteSpace(sql.DataSource) || string.IsNullOrWhiteSpace(sql.InitialCatalog)
                    || sql.UserInstance || !string.IsNullOrEmpty(sql.AttachDBFilename))
                    throw new InvoiceScreenConnectionException(Unavailable);
                sql.PersistSecurityInfo = false; sql.Enlist = false;
                // With an isolated profile only one fixed test server and catalog are accepted.
                if (isolatedProfileDirectory != null && (sql.DataSource != "127.0.0.1,11433" || sql.InitialCatalog != "MedOtomasyon_Test"))
                    throw new InvoiceScreenConnectionException(Unavailable);
                // TOP(2) is enough to detect a second row, since the contract must be exactly one
                // row.
                using (SqlConnection connection = new SqlConnection(sql.ConnectionString))
                using (SqlCommand command = new SqlCommand("SELECT TOP(2) DatabaseId, ProtocolVersion, Ready, ContractDigest FROM dbo.MedInvoiceProtectionState", connection) { CommandTimeout = 8 })
                {
                    connection.Open();
                    SqlDataReader reader;
                    try { reader = command.ExecuteReader(); }
                    catch (SqlException contractException) when (contractException.Number == 208) { return null; }
                    using (reader)
                    {
                        // These connection requirements apply only once the table exists, so
                        // unprotected databases can keep unencrypted or integrated-security
                        // connections.
                        if (!sql.Encrypt || sql.TrustServerCertificate || sql.IntegratedSecurity) throw new InvoiceScreenConnectionException("Korunan belgeler için doğrulanmış SQL sertifikası ve ayrı SQL hesapları gereklidir.");
                        if (!reader.Read()) throw new InvoiceScreenConnectionException(Unavailable);
                        // Only protocols 2 and 3 are accepted; a stored 1 or 4 gives the generic
                        // failure.
                        int protocol = reader.GetInt32(1); if (protocol < 2 || protocol > 3) throw new InvoiceScreenConnectionException(Unavailable);
                        Guid databaseId = reader.GetGuid(0); bool ready = reader.GetBoolean(2);
                        byte[] contractDigest = (byte[])reader.GetValue(3);
                        // A second row, an empty id or a digest that is not 32 bytes long all
                        // reject the contract.
                        if (reader.Read() || databaseId == Guid.Empty || contractDigest.Length != 32) throw new InvoiceScreenConnectionException(Unavailable);
                        // A well-formed contract with Ready false blocks writes with its own
                        // maintenance message instead of the generic one.
                        if (!ready) throw new InvoiceScreenConnectionException("Belge koruması hazırlık veya bakım durumunda. Belge yazma işlemleri geçici olarak kapalıdır.");
                        // Server, database and login come from the connection string, not the row,
                        // and become the expected values Open checks again.
                        return new InvoiceWriterChannelRequest { Enabled = true, Server = sql.DataSource, Database = sql.InitialCatalog, LegacyLogin = sql.UserID, DatabaseId = databaseId, ContractDigest = contractDigest, ProtocolVersion = protocol };
                    }
                }
            }
            catch (InvoiceScreenConnectionException) { throw; }
            catch (Exception ex) when (ex is SqlException || ex is InvalidOperationException || ex is ArgumentException || ex is InvalidCastException) { throw new InvoiceScreenConnectionException(Unavailable); }
        }
        /// <summary>
        /// Accepts the directory only when the application runs from a fixed folder under a TestRun
        /// folder, the profile sits directly in that folder with a MaintenanceProfile_ prefix, and
        /// OwnEnvironment.dpapi exists there; otherwise it throws and changes nothing.
        /// </summary>
        internal static void UseIsolatedProfile(string directory)
        {
            // TrimEnd drops the trailing separator of BaseDirectory so GetParent returns the
            // folder containing the application folder, not the application folder itself.
            var execution = Directory.GetParent(AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar));
            var profile = new DirectoryInfo(Path.GetFullPath(directory));
            if (execution == null || execution.Name != "Sql2017FullTransition20261116" || execution.Parent?.Name != "TestRun"
                || profile.Parent?.FullName != execution.FullName
                || !profile.Name.StartsWith("MaintenanceProfile_", StringComparison.Ordinal)
                || !File.Exists(Path.Combine(execution.FullName, "OwnEnvironment.dpapi")))
                throw new InvoiceScreenConnectionException(Unavailable);
            isolatedProfileDirectory = profile.FullName;
        }
    }

    internal static class SignedArchiveMoveTool
    {
        /// <summary>
        /// Pinned hex hashes of the archive-move procedure definition; the check query uses the
        /// second in server-approval mode and the first otherwise.
        /// </summary>
        private const string DefinitionDigest = "EA99876DFD25F27C084E0BB902558835960A0CD457CAABFC3BAD74B10E6E0F2B";
        private const string ServerDefinitionDigest = "D1ED77F8FAAC64A58A2667E5A6FBC18781063B43ED928F769B981FC203DABEEC";
        /// <summary>
        /// Returns false only when the context is not an invoice writer context; every other
        /// refusal throws the shared failure. On success the move has run inside the caller's open
        /// transaction, which the caller commits or rolls back.
        /// </summary>
        internal static bool TryMove(MedContext context, string table, string code)
        {
            if (!(context is InvoiceWriterContext)) return false;
            if (!InvoiceProtectionIntegration.IsEnabled(context)) throw Failure();
            KullaniciGuvenlikTool.YoneticiDogrula(context);
            // Only the two named tables are allowed, and the code must be 1 to 20 characters with
            // no surrounding spaces; " F123" is refused rather than trimmed.
            if ((table != "Fisler" && table != "StokHareketleri") || string.IsNullOrWhiteSpace(code) || code.Length > 20 || code != code.Trim() || context.Database.CurrentTransaction == null) throw Failure();
            // The raw connection and transaction let the check and the procedure run on the same
            // SqlTransaction as the EF context.
            var db = context.Database.Connection as SqlConnection; var trn = context.Database.CurrentTransaction.UnderlyingTransaction as SqlTransaction;
            if (db == null || trn == null || db.State != System.Data.ConnectionState.Open) throw Failure();
            bool server = InvoiceProtectionIntegration.UsesServerApproval(context);
            // Outside server-approval mode the check also requires the writer role and a
            // session-context value of 6.
            string authorization = server ? "" : "AND ISNULL(IS_ROLEMEMBER(N'DalvoTixPrecisionWriter'),0)=1 AND TRY_CONVERT(int,SESSION_CONTEXT(N'DalvoTix.PriceProtection'))=6";
            // One row survives only if the contract row Id 1, the ready state row matching its
            // digest and protocol mode, the procedure without EXECUTE AS signed by the named
            // certificate with the stored thumbprint, a live definition hash equal to both stored
            // and pinned values, and an exclusive app lock held in this transaction all line up.
            // HOLDLOCK keeps the contract and state rows as checked until the transaction ends.
            using (var check=new SqlCommand(@"SELECT COUNT_BIG(*)
FROM dbo.MedSignedArchiveContract a WITH(HOLDLOCK)
JOIN dbo.MedInvoiceProtectionState s WITH(HOLDLOCK) ON s.DatabaseId=a.DatabaseId AND s.ContractDigest=a.GuardContractDigest
JOIN sys.sql_modules m ON m.object_id=OBJECT_ID(N'dbo.MedSignedArchiveMove',N'P') AND m.execute_as_principal_id IS NULL
JOIN sys.crypt_properties p ON p.major_id=m.object_id AND p.crypt_type='SPVC'
JOIN sys.certificates c ON c.thumbprint=p.thumbprint AND c.name=N'MedSignedArchiveCertificate'
WHERE a.Id=1 AND a.ProtocolVersion=1 AND ((@server=0 AND s.ProtocolVersion IN(1,2)) OR (@server=1 AND s.ProtocolVersion=3)) AND s.Ready=1
AND a.CertificateThumbprint=c.thumbprint AND a.DefinitionHash=CONVERT(varbinary(32),@hash,2)
AND a.DefinitionHash=HASHBYTES('SHA2_256',CONVERT(varbinary(max),OBJECT_DEFINITION(m.object_id)))
AND APPLOCK_MODE(N'public',N'DalvoTix.InvoiceProtection.v1',N'Transaction')=N'Exclusive' " + authorization, db, trn))
            {check.CommandTimeout=30;check.Parameters.Add("@hash",System.Data.SqlDbType.VarChar,64).Value=server?ServerDefinitionDigest:DefinitionDigest;
            check.Parameters.Add("@server",System.Data.SqlDbType.Bit).Value=server;
            // Any count but exactly 1 aborts; it drops to 0 as soon as one condition fails.
            if(Convert.ToInt64(check.ExecuteScalar())!=1) throw Failure();}
            using (var cmd = new SqlCommand("dbo.MedSignedArchiveMove", db, trn)) {
                cmd.CommandType = System.Data.CommandType.StoredProcedure; cmd.CommandTimeout = 30;
                cmd.Parameters.Add("@TableName", System.Data.SqlDbType.NVarChar, 4000).Value = table;
                cmd.Parameters.Add("@FisKodu", System.Data.SqlDbType.NVarChar, 4000).Value = code;
                // The move runs in the caller's transaction; nothing is committed here.
                cmd.ExecuteNonQuery();
            }
            return true;
        }
        private static InvalidOperationException Failure() { return new InvalidOperationException("İmzalı arşiv bağlantısı doğrulanamadı. İşlem durduruldu; destek ekibine başvurunuz."); }
    }
}
