/*
 * Writes and reads a per-user encrypted profile that holds the connection string for a separate
 * invoice-writing login, and opens a MedContext on it. EncodeForProvisioning validates a request
 * and connection string, serializes them in a fixed binary layout and protects the bytes with
 * DPAPI for the current user. The Open methods read that file back and check every field against
 * the request and against the application's main connection setting. They then validate the stored
 * connection string and register the new context with InvoiceProtectionIntegration. Every
 * rejection surfaces as the same Failure exception, and plaintext buffers are zeroed after use.
 */
using System;
using System.IO;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using DalvoTix.Context;

namespace DalvoTix.Tools
{
    internal sealed class InvoiceWriterChannelRequest
    {
        internal bool Enabled;
        internal string Server;
        internal string Database;
        internal string Login;
        internal string LegacyLogin;
        internal Guid DatabaseId;
        internal byte[] ContractDigest;
        /// <summary>
        /// Snapshot and the profile reader accept only versions 1 and 2.
        /// </summary>
        internal int ProtocolVersion = 1;
    }

    internal static class InvoiceWriterChannel
    {
        internal const string FileName = "WriterProfile.dpapi";
        /// <summary>
        /// Upper bound on the plaintext profile; the encrypted file may be up to 4096 bytes larger.
        /// </summary>
        private const int Limit = 32768;
        /// <summary>
        /// Passed to both Protect and Unprotect, so a profile protected with other entropy fails to
        /// decrypt.
        /// </summary>
        private static readonly byte[] Entropy = Encoding.UTF8.GetBytes("TalmeNo.InvoiceWriterChannel.v1");
        private static readonly byte[] Magic = Encoding.ASCII.GetBytes("HTINVOICEWRITER");
        /// <summary>
        /// No byte-order mark, and invalid bytes throw; that exception derives from
        /// ArgumentException, so OpenValidated turns it into Failure.
        /// </summary>
        private static readonly Encoding Utf8 = new UTF8Encoding(false, true);
        internal static MedContext Open(InvoiceWriterChannelRequest request)
        {
            // Returns null for an absent or disabled request, so callers can treat the channel as
            // optional.
            if (request == null || !request.Enabled) return null;
            return OpenCore(request, ProfileDirectory, false);
        }

        internal static string ProfileDirectory
        {
            get
            {
                // Per-user location under LocalApplicationData, matching the CurrentUser DPAPI
                // scope.
                return System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "TalmeNo", "MedikalOtomasyonUltimate", "InvoiceProtection", "v1");
            }
        }

        internal static MedContext OpenForV2Screen(InvoiceWriterChannelRequest request, string directory)
        {
            // Unlike Open, an absent or disabled request throws here. The writer login is read
            // from the profile rather than taken from the request.
            if (request == null || request.ProtocolVersion != 2 || !request.Enabled) throw Failure();
            return OpenValidated(request, directory, false, true);
        }

        internal static MedContext OpenForIsolatedTest(InvoiceWriterChannelRequest request, string directory)
        {
            if (request == null || !request.Enabled) return null;
            if (!IsTest(request)) throw Failure();
            return OpenCore(request, directory, true);
        }

        private static bool IsTest(InvoiceWriterChannelRequest r)
        {
            // Uses the same LocalDB prefix and database name that EnableForIsolatedTest demands.
            return r.Server != null && r.Server.StartsWith(@"(localdb)\", StringComparison.OrdinalIgnoreCase) && r.Database == "MedOtomasyon_Test";
        }

        private static InvoiceWriterChannelRequest Snapshot(InvoiceWriterChannelRequest r)
        {
            // Requires trimmed server, database and login; a non-empty DatabaseId; a 32-byte
            // digest; version 1 or 2; and a writer login that differs from the legacy login,
            // ignoring case.
            if (r == null || string.IsNullOrWhiteSpace(r.Server) || string.IsNullOrWhiteSpace(r.Database) || string.IsNullOrWhiteSpace(r.Login) || string.IsNullOrWhiteSpace(r.LegacyLogin) || r.Server != r.Server.Trim() || r.Database != r.Database.Trim() || r.Login != r.Login.Trim()
                || r.DatabaseId == Guid.Empty || r.ContractDigest == null || r.ContractDigest.Length != 32 || (r.ProtocolVersion != 1 && r.ProtocolVersion != 2) || string.Equals(r.Login, r.LegacyLogin, StringComparison.OrdinalIgnoreCase)) throw Failure();
            // Returns a copy with the digest cloned, so later changes to the caller's request
            // cannot affect the validated one.
            return new InvoiceWriterChannelRequest { Enabled = r.Enabled, Server = r.Server, Database = r.Database, Login = r.Login, LegacyLogin = r.LegacyLogin,
                DatabaseId = r.DatabaseId, ContractDigest = (byte[])r.ContractDigest.Clone(), ProtocolVersion = r.ProtocolVersion };
        }

        private static void Validate(SqlConnectionStringBuilder b, InvoiceWriterChannelRequest r, bool test)
        {
            // Allows only SQL logins with a password, with no credential persistence, enlistment,
            // user instance or attached file, and a connect timeout of 1 to 30 seconds. Server and
            // database must match ignoring case, and the login must match exactly. Outside test
            // mode the connection must be encrypted, must not trust the server certificate and
            // must not target the test database; in test mode it must target it.
            if (b.IntegratedSecurity || string.IsNullOrWhiteSpace(b.Password) || b.PersistSecurityInfo || b.Enlist || b.UserInstance || !string.IsNullOrEmpty(b.AttachDBFilename) || b.ConnectTimeout < 1 || b.ConnectTimeout > 30 ||
                !string.Equals(b.DataSource, r.Server, StringComparison.OrdinalIgnoreCase) || !string.Equals(b.InitialCatalog, r.Database, StringComparison.OrdinalIgnoreCase) ||
                !string.Equals(b.UserID, r.Login, StringComparison.Ordinal) || (!test && (!b.Encrypt || b.TrustServerCertificate || IsTest(r))) || (test && !IsTest(r))) throw Failure();
        }

        /// <summary>
        /// Layout: magic bytes, tag byte 2, version as Int32, 16 GUID bytes, 32 digest bytes, then
        /// server, database, login and connection string, each length-prefixed. The stored
        /// connection string is the builder's normalized form, the same one Validate checked.
        /// </summary>
        internal static byte[] EncodeForProvisioning(InvoiceWriterChannelRequest request, string connection, bool isolatedTest)
        {
            InvoiceWriterChannelRequest r = Snapshot(request);
            SqlConnectionStringBuilder b = new SqlConnectionStringBuilder(connection);
            Validate(b, r, isolatedTest);
            byte[] plain = null;
            try
            {
                using (MemoryStream ms = new MemoryStream())
                {
                    // leaveOpen keeps ms usable for ToArray and GetBuffer after the writer is
                    // disposed and flushed.
                    using (BinaryWriter writer = new BinaryWriter(ms, Utf8, true))
                    {
                        writer.Write(Magic); writer.Write((byte)2); writer.Write(r.ProtocolVersion); writer.Write(r.DatabaseId.ToByteArray()); writer.Write(r.ContractDigest);
                        Write(writer, r.Server); Write(writer, r.Database); Write(writer, r.Login); Write(writer, b.ConnectionString);
                    }
                    plain = ms.ToArray();
                    // ToArray returned a copy, so the stream's own buffer is zeroed as well.
                    Array.Clear(ms.GetBuffer(), 0, (int)ms.Length);
                }
                // Checked before encryption, so a profile written here passes the reader's
                // plaintext limit.
                if (plain.Length > Limit) throw Failure();
                return ProtectedData.Protect(plain, Entropy, DataProtectionScope.CurrentUser);
            }
            finally { if (plain != null) Array.Clear(plain, 0, plain.Length); }
        }

        private static void Write(BinaryWriter writer, string value)
        {
            byte[] bytes = Utf8.GetBytes(value);
            // Each string is an Int32 length followed by raw UTF-8 bytes, capped at 16384 to match
            // Read.
            try { if (bytes.Length > 16384) throw Failure(); writer.Write(bytes.Length); writer.Write(bytes); }
            finally { Array.Clear(bytes, 0, bytes.Length); }
        }

        private static string Read(BinaryReader reader)
        {
            int length = reader.ReadInt32();
            // Rejects negative or oversized lengths and any length beyond the bytes left, so a
            // truncated profile fails instead of yielding a short string.
            if (length < 0 || length > 16384 || length > reader.BaseStream.Length - reader.BaseStream.Position) throw Failure();
            byte[] bytes = reader.ReadBytes(length);
            try { return Utf8.GetString(bytes); }
            finally { Array.Clear(bytes, 0, bytes.Length); }
        }

        private static MedContext OpenCore(InvoiceWriterChannelRequest request, string directory, bool test)
        {
            return OpenValidated(request, directory, test, false);
        }

        private static MedContext OpenValidated(InvoiceWriterChannelRequest request, string directory, bool test, bool resolveLogin)
        {
            InvoiceWriterContext writer = null;
            byte[] plain = null;
            try
            {
                // With resolveLogin the request is not snapshotted yet, because its login is
                // replaced by the one stored in the profile.
                InvoiceWriterChannelRequest r = resolveLogin ? request : Snapshot(request);
                // Refuses to open while an ambient System.Transactions transaction exists.
                if (System.Transactions.Transaction.Current != null) throw Failure();
                // The main connection must use a SQL login equal to LegacyLogin, on the same
                // server and database. A missing setting yields an empty builder, which fails
                // these comparisons.
                SqlConnectionStringBuilder main = new SqlConnectionStringBuilder(SettingsTool.AyarOku(SettingsTool.Ayarlar.DatabaseAyarlari_BaglantiCumlesi) ?? "");
                if (main.IntegratedSecurity || !string.Equals(main.UserID, r.LegacyLogin, StringComparison.OrdinalIgnoreCase) || !string.Equals(main.DataSource, r.Server, StringComparison.OrdinalIgnoreCase) || !string.Equals(main.InitialCatalog, r.Database, StringComparison.OrdinalIgnoreCase)) throw Failure();
                string path = System.IO.Path.Combine(System.IO.Path.GetFullPath(directory), FileName);
                FileInfo file = new FileInfo(path);
                string connectionText;
                // Each existing ancestor directory, and then the file itself, must not be a
                // reparse point such as a junction or symbolic link.
                for (DirectoryInfo current = file.Directory; current != null; current = current.Parent)
                    if (current.Exists && (current.Attributes & FileAttributes.ReparsePoint) != 0) throw Failure();
                if (!file.Exists || file.Length == 0 || file.Length > Limit + 4096 || (file.Attributes & FileAttributes.ReparsePoint) != 0) throw Failure();
                byte[] encrypted;
                using (FileStream source = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.Read))
                {
                    // Size is checked again on the open stream, since the file may have changed
                    // after FileInfo looked at it.
                    if (source.Length == 0 || source.Length > Limit + 4096) throw Failure();
                    encrypted = new byte[(int)source.Length];
                    int offset = 0, read;
                    while (offset < encrypted.Length && (read = source.Read(encrypted, offset, encrypted.Length - offset)) > 0) offset += read;
                    if (offset != encrypted.Length) throw Failure();
                    plain = ProtectedData.Unprotect(encrypted, Entropy, DataProtectionScope.CurrentUser);
                }
                if (plain.Length > Limit) throw Failure();
                using (MemoryStream ms = new MemoryStream(plain, false))
                using (BinaryReader reader = new BinaryReader(ms, Utf8))
                {
                    if (!reader.ReadBytes(Magic.Length).SequenceEqual(Magic)) throw Failure();
                    // Tag 1 means version 1 with no Int32 field, and tag 2 is followed by the
                    // version. Any other tag gives 0, which fails the next check.
                    // EncodeForProvisioning always writes tag 2.
                    byte versionTag = reader.ReadByte(); int version = versionTag == 1 ? 1 : (versionTag == 2 ? reader.ReadInt32() : 0);
                    // Fields are compared in the order they were written, and any mismatch throws.
                    if (version != r.ProtocolVersion || (version != 1 && version != 2) || new Guid(reader.ReadBytes(16)) != r.DatabaseId || !reader.ReadBytes(32).SequenceEqual(r.ContractDigest) ||
                        Read(reader) != r.Server || Read(reader) != r.Database) throw Failure();
                    string loginText = Read(reader);
                    // The stored login is validated through Snapshot together with the request
                    // fields, with the version fixed at 2.
                    if (resolveLogin) r = Snapshot(new InvoiceWriterChannelRequest { Enabled = true, Server = r.Server, Database = r.Database, Login = loginText, LegacyLogin = r.LegacyLogin, DatabaseId = r.DatabaseId, ContractDigest = r.ContractDigest, ProtocolVersion = 2 });
                    else if (loginText != r.Login) throw Failure();
                    // Any bytes left after the connection string make the profile invalid.
                    connectionText = Read(reader); if (reader.BaseStream.Position != reader.BaseStream.Length) throw Failure();
                }
                SqlConnectionStringBuilder b = new SqlConnectionStringBuilder(connectionText);
                // The stored connection string is checked again against the request as finally
                // resolved.
                Validate(b, r, test);
                if (r.ProtocolVersion == 2) VerifyUnitPricePrecision(b.ConnectionString);
                // Version 2 first confirms that the database columns keep six decimals, then uses
                // the context whose model maps BirimFiyati with that precision.
                writer = r.ProtocolVersion == 2 ? new PreciseInvoiceWriterContext(b.ConnectionString) : new InvoiceWriterContext(b.ConnectionString);
                InvoiceProtectionOptions options = new InvoiceProtectionOptions { Enabled = true, ExpectedServer = r.Server, ExpectedDatabase = r.Database, ExpectedLogin = r.Login, ExpectedDatabaseId = r.DatabaseId, ExpectedContractDigest = r.ContractDigest, AllowLocalTestTransport = test, ProtocolVersion = r.ProtocolVersion };
                // The new context has not opened its connection yet, which
                // EnableForProvisionedChannel requires.
                if (test) InvoiceProtectionIntegration.EnableForIsolatedTest(writer, options);
                else InvoiceProtectionIntegration.EnableForProvisionedChannel(writer, options);
                return writer;
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException || ex is CryptographicException || ex is SqlException || ex is ArgumentException || ex is InvalidOperationException || ex is System.Security.SecurityException)
            {
                // The listed exception types, including Failure's own InvalidOperationException,
                // are replaced by a fresh Failure after any created context is disposed.
                if (writer != null) writer.Dispose();
                throw Failure();
            }
            finally { if (plain != null) Array.Clear(plain, 0, plain.Length); }
        }

        private static void VerifyUnitPricePrecision(string connectionString)
        {
            using (SqlConnection connection = new SqlConnection(connectionString))
            using (SqlCommand command = new SqlCommand("SELECT COUNT(*) FROM sys.columns\nWHERE object_id IN (OBJECT_ID(N'dbo.StokHareketleri', N'U'), OBJECT_ID(N'dbo.StokHareketleri_Arsiv', N'U'))\n  AND name=N'BirimFiyati' AND system_type_id=106 AND user_type_id=106 AND precision=18 AND scale=6", connection))
            {
                command.CommandTimeout = 8;
                connection.Open();
                // Expects one matching column in each of the two tables: BirimFiyati with the
                // given type ids, precision 18 and scale 6. A missing table or a different type
                // gives a count other than 2 and throws.
                if ((int)command.ExecuteScalar() != 2) throw Failure();
            }
        }

        /// <summary>
        /// One fixed message for every rejection, so callers cannot tell which check failed.
        /// </summary>
        private static InvalidOperationException Failure() { return new InvalidOperationException("Ayrı fatura bağlantısı doğrulanamadı. İşlem durduruldu; destek ekibine başvurunuz."); }
    }

    internal class InvoiceWriterContext : DalvoTix.Context.MedContext
    {
        internal InvoiceWriterContext(string connection)
        {
            // A null initializer stops Entity Framework from creating or checking the database for
            // this context type.
            Database.SetInitializer<InvoiceWriterContext>(null);
            // ConnectionString can only be replaced while the connection is closed.
            if (Database.Connection.State != System.Data.ConnectionState.Closed) throw new InvalidOperationException("Yeni fatura oturumu gerekli.");
            Database.Connection.ConnectionString = connection;
        }
    }

    internal sealed class PreciseInvoiceWriterContext : InvoiceWriterContext
    {
        internal PreciseInvoiceWriterContext(string connection) : base(connection) { Database.SetInitializer<PreciseInvoiceWriterContext>(null); }
        protected override void OnModelCreating(System.Data.Entity.DbModelBuilder modelBuilder)
        {
            base.OnModelCreating(modelBuilder);
            // Entity Framework maps decimals as (18,2) by default; this model keeps six decimals
            // for unit prices, and the separate type gets its own cached model.
            modelBuilder.Entity<DalvoTix.Tablo.StokHareket>().Property(row => row.BirimFiyati).HasPrecision(18, 6);
        }
    }

    internal sealed class InvoiceScreenConnectionException : InvalidOperationException
    {
        internal InvoiceScreenConnectionException(string message) : base(message) { }
    }
}
