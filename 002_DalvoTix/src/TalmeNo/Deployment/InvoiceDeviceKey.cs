/*
 * Keeps one random 32-byte key per user and database on local disk, protected by Windows DPAPI for
 * the current user, and derives a short hex label from it. The settings-based entry accepts only
 * SQL-login connections to the one fixed server with a named database, then passes a per-user
 * folder to the path-based routine, which refuses linked paths, serialises callers with a lock
 * file, and either unprotects the stored key or creates and stores a new one.
 */
using System;
using System.Data.SqlClient;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace TalmeNo.Deployment
{
    internal static class InvoiceDeviceKey
    {
        private static readonly byte[] Entropy =
            Encoding.UTF8.GetBytes("TalmeNo.InvoiceDeviceKey.v1");
        private const string Server = "db.example,1433";

        internal static bool IsSupported(SqlConnectionStringBuilder settings)
        {
            return settings != null &&
                string.Equals(settings.DataSource, Server, StringComparison.OrdinalIgnoreCase) &&
                !settings.IntegratedSecurity && !settings.UserInstance &&
                string.IsNullOrEmpty(settings.AttachDBFilename) &&
                !string.IsNullOrWhiteSpace(settings.InitialCatalog);
        }

        internal static string ReadOrCreate(SqlConnectionStringBuilder settings)
        {
            if (!IsSupported(settings)) throw new InvalidOperationException("Cihaz yetki hedefi doğrulanamadı.");
            string directory=Path.Combine(Environment.GetFolderPath(
                Environment.SpecialFolder.LocalApplicationData), "TalmeNo",
                "MedikalOtomasyonUltimate", "InvoiceDevice");
            return ReadOrCreate(directory, settings.InitialCatalog);
        }

        internal static string ReadOrCreate(string directory, string database)
        {
            // Every existing ancestor up to the drive root is checked, so a junction or symlink
            // anywhere on the path stops the call before anything is created.
            for (var parent=new DirectoryInfo(directory); parent!=null; parent=parent.Parent)
                RejectLink(parent.FullName);
            Directory.CreateDirectory(directory);
            string id;
            // The file name is the SHA-256 of the upper-cased database name, so names differing
            // only in case share one key file.
            using (var sha=SHA256.Create()) id=Hex(sha.ComputeHash(
                Encoding.UTF8.GetBytes(database.ToUpperInvariant())));
            string path=Path.Combine(directory, id+".dpapi");
            RejectLink(path); RejectLink(path+".lock"); byte[] key=null;
            // FileShare.None makes a second concurrent opener, in any process, fail with an
            // IOException instead of racing to create the key.
            using (var handle=new FileStream(path+".lock", FileMode.OpenOrCreate,
                FileAccess.ReadWrite, FileShare.None))
            try
            {
                if (File.Exists(path))
                {
                    if (new FileInfo(path).Length>4096) throw new InvalidDataException("Cihaz kaydı doğrulanamadı.");
                    key=ProtectedData.Unprotect(File.ReadAllBytes(path), Entropy,
                        DataProtectionScope.CurrentUser);
                    if (key.Length!=32) throw new InvalidDataException("Cihaz kaydı doğrulanamadı.");
                }
                else
                {
                    key=new byte[32];
                    using (var random=RandomNumberGenerator.Create()) random.GetBytes(key);
                    // The key is written to a uniquely named file, flushed to disk, then moved
                    // into place, so the key file never appears half written; the finally removes
                    // the temporary file if the move did not happen.
                    string temporary=path+"."+Guid.NewGuid().ToString("N");
                    try
                    {
                        using (var write=new FileStream(temporary, FileMode.CreateNew,
                            FileAccess.Write, FileShare.None))
                        {
                            byte[] protectedKey=ProtectedData.Protect(key, Entropy,
                                DataProtectionScope.CurrentUser);
                            write.Write(protectedKey, 0, protectedKey.Length);
                            write.Flush(true);
                        }
                        File.Move(temporary, path);
                    }
                    finally { if (File.Exists(temporary)) File.Delete(temporary); }
                }
                // The caller gets 64 lowercase hex characters; the byte buffer is zeroed in the
                // finally below.
                return Hex(key);
            }
            finally { if (key!=null) Array.Clear(key, 0, key.Length); }
        }

        internal static string DisplayId(string proof)
        {
            byte[] salt=Encoding.UTF8.GetBytes("TalmeNo.InvoiceDevice\0");
            byte[] material=new byte[salt.Length+32];
            Buffer.BlockCopy(salt, 0, material, 0, salt.Length);
            try
            {
                // Only the first 64 characters are parsed; a shorter proof throws
                // ArgumentOutOfRangeException and a non-hex pair throws FormatException.
                for (int i=0;i<32;i++)material[salt.Length+i]=Convert.ToByte(
                    proof.Substring(i*2,2),16);
                // The label is the first 16 hex characters, that is 8 bytes, of the SHA-256 over
                // the salt followed by the 32 key bytes.
                using (var sha=SHA256.Create()) return Hex(sha.ComputeHash(material)).Substring(0,16);
            }
            finally { Array.Clear(material, 0, material.Length); }
        }

        private static string Hex(byte[] value)
        {
            return BitConverter.ToString(value).Replace("-", "").ToLowerInvariant();
        }

        private static void RejectLink(string path)
        {
            // A path that does not exist passes; an existing file or folder with the reparse-point
            // attribute throws.
            if ((File.Exists(path) || Directory.Exists(path)) && (File.GetAttributes(path)
                & FileAttributes.ReparsePoint)!=0) throw new InvalidDataException("Cihaz kayıt yolu doğrulanamadı.");
        }
    }
}
