using System;
using System.IO;
using System.Text;

namespace DalvoTix.FirstPass
{
    /// <summary>
    /// A Settings.ini still in the legacy encrypted form is staged in the protected form, when the
    /// support key is set for this process. The file itself is replaced only by the install.
    /// </summary>
    internal static class LegacyUpgradePreparation
    {
        internal static void Prepare(string root, string settingsHash, IProgress<string> progress)
        {
            string settings = Path.Combine(root, "Settings.ini");
            PendingLegacySettings.RejectLink(settings);
            PendingLegacySettings.RejectLink(settings + ".lock");
            using (new FileStream(settings + ".lock", FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.None))
            {
                byte[] bytes = File.ReadAllBytes(settings);
                if (PendingLegacySettings.Hash(bytes) != settingsHash) throw new InvalidOperationException("Bağlantı ayarları değişti. Güncelleyiciyi yeniden açın.");
                string text = Encoding.UTF8.GetString(bytes).TrimStart('\uFEFF');
                if (text.StartsWith("DPAPI1:", StringComparison.Ordinal) || text.TrimStart().StartsWith("[", StringComparison.Ordinal)) return;
                if (string.IsNullOrWhiteSpace(Environment.GetEnvironmentVariable("DALVOTIX_LEGACY_KEY", EnvironmentVariableTarget.Process))) return;
                if (progress != null) progress.Report("Eski bağlantı ayarları güvenli biçime hazırlanıyor…");
                string ini = SetupCore.DecryptLegacy(root, text);
                SetupCore.ParseConnection(ini);
                PendingLegacySettings.Save(settings, bytes, PendingLegacySettings.Protect(ini));
            }
        }
    }
}
