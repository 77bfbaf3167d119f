using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace DalvoTix.FirstPass
{
    /// <summary>
    /// Settings.ini text protected for the current Windows user ("DPAPI1:" plus Base64, the form
    /// SettingsTool writes), and the staged copy that replaces Settings.ini at the end of an install.
    /// The stage file starts with the hash of the Settings.ini it was prepared from.
    /// </summary>
    internal static class PendingLegacySettings
    {
        internal static string Hash(byte[] data)
        {
            using (var sha = SHA256.Create()) return BitConverter.ToString(sha.ComputeHash(data)).Replace("-", "");
        }
        internal static string Protect(string text)
        {
            return "DPAPI1:" + Convert.ToBase64String(ProtectedData.Protect(Encoding.UTF8.GetBytes(text), null, DataProtectionScope.CurrentUser));
        }
        internal static string Unprotect(string text)
        {
            if (!text.StartsWith("DPAPI1:", StringComparison.Ordinal)) throw new CryptographicException("Ayar metni korumalı biçimde değil.");
            return Encoding.UTF8.GetString(ProtectedData.Unprotect(Convert.FromBase64String(text.Substring(7)), null, DataProtectionScope.CurrentUser));
        }
        internal static string StagePath(string settings)
        {
            return settings + ".staged";
        }
        internal static void RejectLink(string path)
        {
            if ((File.Exists(path) || Directory.Exists(path)) && (File.GetAttributes(path) & FileAttributes.ReparsePoint) != 0)
                throw new InvalidOperationException("Kurulum dosyası bir bağlantı olamaz.");
        }
        /// <summary>
        /// Returns the staged protected text. The stage must belong to the Settings.ini whose hash
        /// is given, and must hash to stagedHash when one is given; stagedHash is set to its hash.
        /// </summary>
        internal static string Read(string settings, string settingsHash, ref string stagedHash)
        {
            string stage = StagePath(settings);
            RejectLink(stage);
            byte[] bytes = File.ReadAllBytes(stage);
            string hash = Hash(bytes), text = Encoding.UTF8.GetString(bytes);
            if ((stagedHash != null && hash != stagedHash) || text.IndexOf('\n') != settingsHash.Length || !text.StartsWith(settingsHash, StringComparison.Ordinal))
                throw new InvalidOperationException("Hazırlanan bağlantı ayarları değişti. Güncelleyiciyi yeniden açın.");
            stagedHash = hash;
            return text.Substring(settingsHash.Length + 1);
        }
        /// <summary>
        /// Stages protectedText for the Settings.ini whose current content is settingsBytes and
        /// returns the stage file's path.
        /// </summary>
        internal static string Save(string settings, byte[] settingsBytes, string protectedText)
        {
            string stage = StagePath(settings);
            RejectLink(stage);
            WriteAtomic(stage, Hash(settingsBytes) + "\n" + protectedText, null);
            return stage;
        }
        /// <summary>
        /// Writes a temporary file beside path, flushed to disk, then swaps it in; the replaced
        /// file is kept as backup when a backup path is given.
        /// </summary>
        internal static void WriteAtomic(string path, string text, string backup)
        {
            RejectLink(path);
            string temp = path + "." + Guid.NewGuid().ToString("N") + ".tmp";
            try
            {
                byte[] data = new UTF8Encoding(false).GetBytes(text);
                using (var stream = new FileStream(temp, FileMode.CreateNew, FileAccess.Write, FileShare.None)) { stream.Write(data, 0, data.Length); stream.Flush(true); }
                if (File.Exists(path)) File.Replace(temp, path, backup);
                else File.Move(temp, path);
            }
            finally { if (File.Exists(temp)) File.Delete(temp); }
        }
    }
}
