/*
 * Keeps one random 32-byte secret per Windows user and database name, stored with DPAPI under
 * local application data, and returns it as 64 lowercase hex characters. A lock file held with no
 * sharing serializes concurrent callers, so two processes cannot both create the record. DisplayId
 * hashes the secret into a 16-character identifier. IsSupported restricts the settings-based
 * overload to one fixed server, SQL authentication and a named catalog.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Data.SqlClient;

namespace TalmeNo.Deployment
{
    internal static class InvoiceDeviceKey
    {
        /// <summary>
        /// Extra entropy for DPAPI; files protected with a different value cannot be unprotected
        /// here.
        /// </summary>
        private static readonly byte[] Entropy = Encoding.UTF8.GetBytes("TalmeNo.InvoiceDeviceKey.v1");
        private const string Server = "sql.customer.example,1433";
        /// <summary>
        /// DataSource must equal the constant text apart from case, so the same host written
        /// without its port is rejected.
        /// </summary>
        internal static bool IsSupported(SqlConnectionStringBuilder settings)
        { return settings != null && String.Equals(settings.DataSource, Server, StringComparison.OrdinalIgnoreCase) && !settings.IntegratedSecurity && !settings.UserInstance && String.IsNullOrEmpty(settings.AttachDBFilename) && !String.IsNullOrWhiteSpace(settings.InitialCatalog); }
        internal static string ReadOrCreate(SqlConnectionStringBuilder settings)
        { if (!IsSupported(settings)) throw new InvalidOperationException("Cihaz yetki hedefi doğrulanamadı."); return ReadOrCreate(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "TalmeNo", "MedikalOtomasyonUltimate", "InvoiceDevice"), settings.InitialCatalog); }
        internal static string ReadOrCreate(string directory, string database)
        {
            // Every ancestor folder is checked for reparse points before the folder is created.
            for (DirectoryInfo current = new DirectoryInfo(directory); current != null; current = current.Parent) RejectLink(current.FullName);
            Directory.CreateDirectory(directory); string hash;
            // The file name is the SHA-256 of the upper-cased database name, so "med" and "MED"
            // share one record.
            using (SHA256 sha = SHA256.Create()) hash = Hex(sha.ComputeHash(Encoding.UTF8.GetBytes(database.ToUpperInvariant())));
            string path = Path.Combine(directory, hash + ".dpapi"); RejectLink(path); RejectLink(path + ".lock"); byte[] proof = null;
            using (var gate = new FileStream(path + ".lock", FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.None))
            try
            {
                if (File.Exists(path))
                {
                    // Oversized files are rejected before decryption, and a valid record must
                    // unprotect to exactly 32 bytes.
                    if (new FileInfo(path).Length > 4096L) throw new InvalidDataException("Cihaz kaydı doğrulanamadı.");
                    proof = ProtectedData.Unprotect(File.ReadAllBytes(path), Entropy, DataProtectionScope.CurrentUser);
                    if (proof.Length != 32) throw new InvalidDataException("Cihaz kaydı doğrulanamadı.");
                }
                else
                {
                    proof = new byte[32]; using (var random = RandomNumberGenerator.Create()) random.GetBytes(proof);
                    // The record is written to a unique temporary file and then moved into place,
                    // so it never appears half-written. The finally removes the temporary file if
                    // the move fails.
                    string temporary = path + "." + Guid.NewGuid().ToString("N");
                    try { using (var stream = new FileStream(temporary, FileMode.CreateNew, FileAccess.Write, FileShare.None))
                            { byte[] protectedProof = ProtectedData.Protect(proof, Entropy, DataProtectionScope.CurrentUser); stream.Write(protectedProof, 0, protectedProof.Length); stream.Flush(true); }
                        File.Move(temporary, path); }
                    finally { if (File.Exists(temporary)) File.Delete(temporary); }
                }
                return Hex(proof);
            } finally { if (proof != null) Array.Clear(proof, 0, proof.Length); }
        }
        internal static string DisplayId(string proof)
        {
            // A NUL-terminated prefix followed by the 32 bytes parsed from 64 hex characters is
            // hashed, and the first 16 hex digits (8 bytes) form the identifier. Input shorter
            // than 64 characters throws from Substring.
            byte[] prefix = Encoding.UTF8.GetBytes("TalmeNo.InvoiceDevice\0"); byte[] value = new byte[prefix.Length + 32];
            Buffer.BlockCopy(prefix, 0, value, 0, prefix.Length);
            try { for (int offset = 0; offset < 32; offset++) value[prefix.Length + offset] = Convert.ToByte(proof.Substring(offset * 2, 2), 16);
                using (SHA256 hash = SHA256.Create()) return Hex(hash.ComputeHash(value)).Substring(0, 16); }
            finally { Array.Clear(value, 0, value.Length); }
        }
        /// <summary>
        /// For example, bytes 0A FF become "0aff".
        /// </summary>
        private static string Hex(byte[] value) { return BitConverter.ToString(value).Replace("-", "").ToLowerInvariant(); }
        /// <summary>
        /// Missing paths pass; only existing entries marked as reparse points are rejected.
        /// </summary>
        private static void RejectLink(string path)
        { if ((File.Exists(path) || Directory.Exists(path)) && (File.GetAttributes(path) & FileAttributes.ReparsePoint) != 0) throw new InvalidDataException("Cihaz kayıt yolu doğrulanamadı."); }
    }
}
