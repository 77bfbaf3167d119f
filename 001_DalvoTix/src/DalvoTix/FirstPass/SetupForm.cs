/*
 * Update window that finds the installed program folder and runs a background readiness check.
 * When the button is clicked, it re-verifies everything and launches this executable elevated with
 * "--apply". CheckReadiness fills verifiedSettingsHash, verifiedStagedHash and deviceRequest, and
 * RunInstall compares fresh hashes against them, so the button is enabled only after a successful
 * check. The busy flag blocks closing while work runs, and approvalWait lets a close request
 * cancel the approval wait instead. After success, the install path is saved in the registry and
 * the same button opens the program.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Microsoft.Win32;

namespace DalvoTix.FirstPass
{
    sealed class SetupForm : Form
    {
        readonly string target;
        readonly UpdateView view;
        readonly Label status = new Label();
        readonly Button install = new Button();
        /// <summary>
        /// True while CheckReadiness or RunInstall runs; FormClosing refuses to close the window
        /// while it is set.
        /// </summary>
        bool busy;
        /// <summary>
        /// Once set, the button opens the program instead of installing.
        /// </summary>
        bool complete;
        /// <summary>
        /// Non-null only while StageFleetConnection is awaited, so a close request can cancel that
        /// wait.
        /// </summary>
        CancellationTokenSource approvalWait;
        /// <summary>
        /// Settings.ini hash accepted by the readiness check. A generic install failure clears it,
        /// which keeps the button disabled.
        /// </summary>
        string verifiedSettingsHash;
        string verifiedStagedHash;
        string deviceRequest;

        internal SetupForm(string initial)
        {
            Text = "Medikal Otomasyon Ultimate — Güncelleme 1.1.0.128 Uyumluluk";
            // An empty result from Discover means no folder or more than one. The Shown handler
            // then skips the check, so the button stays disabled.
            target = initial ?? Discover();
            install.Enabled = false;
            install.Text = "Güncelle";
            view = new UpdateView(this, target, status, install);
            if (string.IsNullOrWhiteSpace(target)) view.SetStatus("Kurulum bulunamadı", "Mevcut program klasörü doğrulanamadı. TalmeNo desteğine başvurun.", false);
            else view.SetStatus("Uygunluk kontrolü", "Mevcut ayarlar ve veritabanı kontrol ediliyor…", false);
            install.Click += async delegate {
                if (complete) { OpenApplication(); return; }
                await RunInstall();
            };
            Shown += async delegate { if (!string.IsNullOrWhiteSpace(target)) await CheckReadiness(); };
            FormClosing += delegate(object sender, FormClosingEventArgs e) {
                // Closing is refused while busy. During the approval wait, the first close request
                // only cancels the wait, and the user must close again once busy clears.
                if (!busy) return; e.Cancel = true; if (approvalWait != null) approvalWait.Cancel(); else status.Text = "İşlemin tamamlanmasını bekleyin.";
            };
        }
        /// <summary>
        /// Shortcut targets are preferred over the registry value and the standard folders. Each
        /// list is filtered to rooted, normalized, case-insensitively distinct folders that hold
        /// both DalvoTix.exe and Settings.ini. Take(2) is enough to tell one match from several.
        /// One match is returned, while two give "" without consulting the next list. Example:
        /// shortcuts to valid folders C:\A and C:\B give "" even when the registry names C:\A.
        /// </summary>
        static string Discover()
        {
            var hinted = new List<string>();
            var candidates = new List<string>();
            using (var key = Registry.CurrentUser.OpenSubKey(@"Software\TalmeNo\MedikalOtomasyonUltimate"))
                if (key != null && key.GetValue("InstallPath") is string) candidates.Add((string)key.GetValue("InstallPath"));
            // Three base folders times three names add nine candidates after the registry entry.
            foreach (string directory in new[] { Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles), Environment.GetFolderPath(Environment.SpecialFolder.ProgramFilesX86), string.IsNullOrEmpty(Environment.SystemDirectory) ? "" : Path.GetPathRoot(Environment.SystemDirectory) })
                foreach (string name in new[] { "DalvoTix", "MedikalOtomasyon", "Medikal Otomasyon Ultimate" }) candidates.Add(Path.Combine(directory, name));
            try {
                // Shortcut targets are read through late-bound COM calls. If the shell object
                // cannot be created, the hinted list stays empty and only candidates are used.
                Type shell = Type.GetTypeFromProgID("WScript.Shell");
                object wsh = Activator.CreateInstance(shell);
                try {
                    foreach (string desktop in new[] { Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory), Environment.GetFolderPath(Environment.SpecialFolder.CommonDesktopDirectory) })
                        if (Directory.Exists(desktop)) foreach (string link in Directory.GetFiles(desktop, "*.lnk")) {
                            object shortcut = null;
                            try {
                                shortcut = wsh.GetType().InvokeMember("CreateShortcut", BindingFlags.InvokeMethod, null, wsh, new object[] { link });
                                string target = (string)shortcut.GetType().InvokeMember("TargetPath", BindingFlags.GetProperty, null, shortcut, null);
                                if (Path.GetFileName(target).Equals("DalvoTix.exe", StringComparison.OrdinalIgnoreCase)) hinted.Add(Path.GetDirectoryName(target));
                            } catch { } finally { if (shortcut != null) Marshal.ReleaseComObject(shortcut); }
                        }
                } finally { Marshal.ReleaseComObject(wsh); }
            } catch { }
            foreach (var list in new[] { hinted, candidates }) {
                string[] valid = list.Where(path => !string.IsNullOrWhiteSpace(path) && Path.IsPathRooted(path)).Select(Path.GetFullPath)
                    .Distinct(StringComparer.OrdinalIgnoreCase).Where(path => File.Exists(Path.Combine(path, "DalvoTix.exe")) && File.Exists(Path.Combine(path, "Settings.ini"))).Take(2).ToArray();
                if (valid.Length == 1) return valid[0];
                if (valid.Length > 1) return "";
            }
            return "";
        }
        async Task CheckReadiness()
        {
            busy = true; view.SetStatus("Uygunluk kontrolü", "Mevcut ayarlar ve veritabanı kontrol ediliyor…", true);
            try {
                // The Progress is created on the UI thread, so text is posted back to it. Updates
                // stop once busy clears or the form is disposed.
                var progress = new Progress<string>(text => { if (busy && !IsDisposed) status.Text = text; });
                string hash = await Task.Run(() => { SetupCore.ValidateRoot(target); string path = Path.Combine(target, "Settings.ini"); string value = SetupCore.Hash(path);
                    if (SetupCore.UsesStagedLegacySettings) { SetupCore.RequireClosed(target); LegacyUpgradePreparation.Prepare(target, value, progress); }
                    // The callback captures the device request reported during database
                    // preparation so the ready message can show it.
                    verifiedStagedHash = SetupCore.PrepareDatabase(target, value, null, progress, request => deviceRequest = request);
                    // Rehashing after the database work detects a Settings.ini change made in the
                    // meantime.
                    if (SetupCore.Hash(path) != value) throw new InvalidOperationException(); return value; });
                verifiedSettingsHash = hash;
                view.SetStatus("Güncellemeye hazır", deviceRequest == null ? "Kontroller tamamlandı. Güncellemeyi başlatabilirsiniz." : "Cihaz isteği panelde. İstek bilgisi " + deviceRequest + ". Güncelle düğmesi onaydan sonra kuruluma devam eder.", false);
                install.Enabled = true;
            } catch (Exception error) {
                // Only InvalidOperationException messages reach the user; other errors get a
                // generic text. The button stays disabled in both cases.
                view.SetStatus("Güncelleme başlatılamadı", error is InvalidOperationException ? error.Message : "Uygunluk kontrolü tamamlanamadı. Sistem yöneticinizle iletişime geçin.", false);
            } finally { busy = false; }
        }
        async Task RunInstall()
        {
            busy = true; install.Enabled = false;
            try {
                string root = Path.GetFullPath(target).TrimEnd(Path.DirectorySeparatorChar);
                SetupCore.ValidateRoot(root); SetupCore.RequireClosed(root);
                string expectedSettings = SetupCore.Hash(Path.Combine(root, "Settings.ini"));
                // The settings file must still match what the readiness check approved.
                if (expectedSettings != verifiedSettingsHash) throw new InvalidOperationException("Bağlantı ayarları değişti. Güncelleyiciyi yeniden açın.");
                view.SetStatus("Güncelleme hazırlanıyor", "Son uygunluk kontrolü yapılıyor…", true);
                var progress = new Progress<string>(text => { if (!IsDisposed) status.Text = text; });
                string stagedHash = await Task.Run(() => SetupCore.PrepareDatabase(root, expectedSettings, verifiedStagedHash, progress, null));
                // The second preparation must reproduce the staged hash from the check, and
                // Settings.ini must still be unchanged.
                if (stagedHash != verifiedStagedHash || SetupCore.Hash(Path.Combine(root, "Settings.ini")) != expectedSettings) throw new InvalidOperationException("Ayarlar değişti. Kurulumu yeniden başlatınız.");
                using (var wait = new CancellationTokenSource()) {
                    approvalWait = wait;
                    try {
                        stagedHash = await Task.Run(() => SetupCore.StageFleetConnection(root, expectedSettings, stagedHash, progress, wait.Token));
                        // Stored right away so a later retry compares against the newly staged
                        // value.
                        verifiedStagedHash = stagedHash;
                        // Catches a cancellation that arrives after StageFleetConnection has
                        // already returned.
                        wait.Token.ThrowIfCancellationRequested();
                    } finally { approvalWait = null; }
                }
                string settingsHash = expectedSettings;
                // With a staged hash, Settings.ini is expected to change during the install. The
                // expected hash afterwards is therefore computed from the pending content instead
                // of the current file.
                if (stagedHash != null) {
                    string pending = PendingLegacySettings.Read(Path.Combine(root, "Settings.ini"), expectedSettings, ref stagedHash);
                    settingsHash = PendingLegacySettings.Hash(System.Text.Encoding.UTF8.GetBytes(pending));
                }
                view.SetStatus("Windows izni bekleniyor", "Devam etmek için Windows iznini onaylayın.", true);
                // Builds the three- or four-argument "--apply" form that Program accepts. The root
                // is quoted because it may contain spaces.
                string arguments = "--apply \"" + root + "\" " + expectedSettings;
                if (stagedHash != null) arguments += " " + stagedHash;
                // The runas verb requests elevation and takes effect only with UseShellExecute.
                var info = new ProcessStartInfo(Application.ExecutablePath, arguments) { UseShellExecute = true, Verb = "runas", WorkingDirectory = root };
                // WaitForExit runs on a worker thread so the window stays responsive while the
                // elevated process works.
                using (var process = Process.Start(info)) { await Task.Run(process.WaitForExit); if (process.ExitCode != 0) throw new InvalidOperationException("Veritabanı kontrolü tamamlandı; program dosyaları kurulamadı. Açılan hata ekranındaki destek kodunu ve raporu teknik desteğe iletiniz."); }
                if (SetupCore.Hash(Path.Combine(root, "Settings.ini")) != settingsHash) throw new InvalidOperationException("Kurulum sonrası ayar bütünlüğü doğrulanamadı. Teknik desteğe başvurunuz.");
                using (RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\TalmeNo\MedikalOtomasyonUltimate")) key.SetValue("InstallPath", root);
                complete = true; view.SetStatus("Güncelleme tamamlandı", "Program açılıyor. Gerektiğinde masaüstündeki kısayolu kullanabilirsiniz.", false);
                install.Text = "Programı Aç";
            } catch (System.ComponentModel.Win32Exception error) when (error.NativeErrorCode == 1223) {
                view.SetStatus("Windows izni iptal edildi", "Yeniden denemek için Güncelle düğmesine basın.", false);
            } catch (OperationCanceledException) {
                view.SetStatus("Güncelleme durduruldu", "Panel onayı beklenirken işlem durduruldu. Mevcut program ve ayarlar korundu.", false);
            } catch (Exception error) { verifiedSettingsHash = null; view.SetStatus("Güncelleme tamamlanamadı", error is InvalidOperationException ? error.Message : "TalmeNo desteğine başvurun.", false); }
            finally { busy = false; install.Enabled = complete || verifiedSettingsHash != null; }
            // Runs after finally, so busy is already false when the program is opened.
            if (complete) OpenApplication();
        }
        void OpenApplication()
        {
            try { TalmeNo.Deployment.InstalledApplication.OpenAndClose(this, target); }
            catch (Exception) { view.SetStatus("Güncelleme tamamlandı", "Programı Aç düğmesiyle yeniden deneyebilir veya masaüstü kısayolunu kullanabilirsiniz.", false); }
        }
    }
}
