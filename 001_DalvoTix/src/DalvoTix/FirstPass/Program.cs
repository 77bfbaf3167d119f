/*
 * Entry point that picks a mode from its arguments. "--apply" with a root, a settings hash and an
 * optional staged hash extracts three embedded resources into a fresh temp folder and passes their
 * paths to SetupCore.InstallWithSettings. "--prepare-device" with a root registers the device. No
 * arguments, or "--target" with a path, opens SetupForm. Any other argument shape returns 2.
 * SetupForm starts this same executable elevated in "--apply" mode and treats a nonzero exit code
 * as a failed file install, so these return values are what it relies on.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace DalvoTix.FirstPass
{
    static class Program
    {
        [STAThread]
        static int Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            if (args.Length == 3 || args.Length == 4)
            {
                if (args[0] == "--apply")
                {
                    // The "N" format gives 32 hex digits with no dashes, so each run unpacks into
                    // its own folder.
                    string payload = Path.Combine(Path.GetTempPath(), "DalvoTix-setup-payload-" + Guid.NewGuid().ToString("N"));
                    Directory.CreateDirectory(payload);
                    try
                    {
                        SetupCore.ExtractResource("payload.zip", Path.Combine(payload, "payload.zip"));
                        SetupCore.ExtractResource("payload.sig", Path.Combine(payload, "payload.zip.sig"));
                        SetupCore.ExtractResource("trust.xml", Path.Combine(payload, "trust.xml"));
                        // A fourth argument is passed on as the staged hash; with exactly three
                        // arguments, null is passed instead.
                        SetupCore.InstallWithSettings(args[1], Path.Combine(payload, "payload.zip"), Path.Combine(payload, "payload.zip.sig"), Path.Combine(payload, "trust.xml"), args[2], args.Length == 4 ? args[3] : null);
                        return 0;
                    }
                    catch (Exception error)
                    {
                        // The report path is null when neither folder accepts the file, and the
                        // message then leaves out the report line. The HResult prints as eight hex
                        // digits, so -2147024891 becomes 80070005.
                        string report = WriteFileFailure(args[1], error);
                        System.Windows.Forms.MessageBox.Show("Program dosyaları kurulamadı. Bağlantı ayarlarınız korundu.\r\n\r\nDestek kodu: DOSYA-" + error.HResult.ToString("X8") + (report == null ? "" : "\r\nDestek raporu: " + report), "Medikal Otomasyon Ultimate — Uyumluluk", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                        return 1;
                    }
                    finally { try { SetupCore.DeleteTemp(payload); } catch { } }
                }
            }
            if (args.Length == 2 && args[0] == "--prepare-device" && new Version("1.1.0.128") >= new Version(1,1,0,116)) return PrepareDevice(args[1]);
            // Three or four arguments whose first is not "--apply" also end here with 2, because
            // their count is neither 0 nor 2.
            if (args.Length != 0 && (args.Length != 2 || args[0] != "--target")) return 2;
            Application.Run(new SetupForm(args.Length == 2 ? args[1] : null));
            return 0;
        }
        static int PrepareDevice(string root)
        {
            try {
                // The trailing separator is trimmed so "C:\App\" and "C:\App" name the same root
                // for the checks below.
                root = Path.GetFullPath(root).TrimEnd(Path.DirectorySeparatorChar);
                SetupCore.ValidateRoot(root);
                SetupCore.RequireClosed(root);
                string settingsHash = SetupCore.Hash(Path.Combine(root, "Settings.ini"));
                LegacyUpgradePreparation.Prepare(root, settingsHash, null);
                string pending = null;
                System.Data.SqlClient.SqlConnectionStringBuilder s = new System.Data.SqlClient.SqlConnectionStringBuilder(SetupCore.ReadUpgradeConnection(root, settingsHash, ref pending));
                string request = new Version("1.1.0.128") >= new Version(1, 1, 0, 117) ? InvoiceUpgradeEnrollment.RegisterInvoiceApprovalDevice(s) : InvoiceUpgradeEnrollment.RegisterSharedDevice(s, SetupCore.EnrollmentDirectory, InvoiceUpgradeEnrollment.Endpoint);
                string outcome = request == null ? "Bu cihazın isteği onaylı." : "Kurulum isteği " + request;
                System.Windows.Forms.MessageBox.Show(s.InitialCatalog + "\r\n" + outcome, "TalmeNo — Kurulum Yetkisi");
                return 0;
            } catch (Exception) { System.Windows.Forms.MessageBox.Show("Cihaz kurulum isteği hazırlanamadı.", "TalmeNo — Kurulum Yetkisi"); return 1; }
        }

        /// <summary>
        /// Tries the install root first and the temp folder second, moving on when one throws.
        /// CreateNew never overwrites an existing file, and the UTC timestamp plus the GUID keep
        /// names distinct. Returns the first path written, or null when both attempts fail.
        /// </summary>
        internal static string WriteFileFailure(string root, Exception error)
        {
            string name = "DalvoTix-kurulum-hatasi-" + DateTime.UtcNow.ToString("yyyyMMdd-HHmmss") + "-" + Guid.NewGuid().ToString("N") + ".txt";
            foreach (string directory in new[] { root, Path.GetTempPath() })
            {
                try
                {
                    string file = Path.Combine(directory, name);
                    using (FileStream stream = new FileStream(file, FileMode.CreateNew, FileAccess.Write, FileShare.Read))
                    using (StreamWriter writer = new StreamWriter(stream))
                    {
                        writer.WriteLine("Medikal Otomasyon Ultimate — dosya kurulum raporu 1.1.0.128 Uyumluluk");
                        writer.WriteLine("UTC=" + DateTime.UtcNow.ToString("O"));
                        // Records that this failure happened before any database connection was
                        // opened.
                        writer.WriteLine("Phase=FileInstallation; DatabaseConnection=NOT_OPENED");
                        writer.WriteLine(error.ToString());
                    }
                    return file;
                }
                catch { }
            }
            return null;
        }
    }
}
