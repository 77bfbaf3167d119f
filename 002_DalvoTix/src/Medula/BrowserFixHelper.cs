/*
 * Checks and adjusts local browser prerequisites before a web page is used. ApplyFixes runs three
 * independent steps in a fixed order: it writes a per-executable browser emulation value under
 * HKCU, looks for a registered Java runtime under HKLM, then reads one ActiveX zone setting under
 * HKCU. Only the first step writes to the registry; the other two only read and warn through
 * OrtakMesaj.Show.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using Microsoft.Win32;
using DalvoTix.Tools;

namespace DalvoTix.Medula
{
    /// <summary>
    /// Medula açılmadan önce Internet Explorer / WebBrowser uyumluluk ayarlarını
    /// ve Java / ActiveX varlığını kontrol eder + gerektiğinde yönlendirir.
    /// </summary>
    public static class BrowserFixHelper
    {
        /// <summary>
        /// Hepsini bir arada çağıran yöntem
        /// </summary>
        public static void ApplyFixes()
        {
            // Each step has its own try/catch, so a registry error in the emulation step is shown
            // as a warning and the Java and ActiveX checks still run.
            try
            {
                SetBrowserEmulation();
            }
            catch (Exception ex)
            {
                OrtakMesaj.Show(
                    "Tarayıcı uyumluluk ayarı yapılamadı.\r\nDetay: " + ex.Message,
                    "Browser Fix",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
            }

            try
            {
                CheckJavaInstalled();
            }
            catch (Exception ex)
            {
                OrtakMesaj.Show(
                    "Java kontrolü yapılırken bir hata oluştu.\r\nDetay: " + ex.Message,
                    "Java Kontrolü",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
            }

            try
            {
                CheckActiveXSettings();
            }
            catch (Exception ex)
            {
                OrtakMesaj.Show(
                    "ActiveX ayarları okunurken hata oluştu.\r\nDetay: " + ex.Message,
                    "ActiveX Kontrolü",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// WebBrowser kontrolüne modern emülasyon seviyesi uygular.
        /// </summary>
        private static void SetBrowserEmulation()
        {
            int browserMajor;
            // A throwaway WebBrowser is created only to read the installed engine's major version,
            // and it is disposed straight after.
            using (WebBrowser wb = new WebBrowser())
            {
                browserMajor = wb.Version.Major;
            }

            int ieMode;
            // Maps the major version to the emulation value: 11 or higher gives 11001, 10 gives
            // 10001, 9 gives 9999, 8 gives 8888, and anything below 8, such as 7, falls back to
            // 7000.
            if (browserMajor >= 11)
                ieMode = 11001; // IE 11 Edge modu
            else if (browserMajor == 10)
                ieMode = 10001;
            else if (browserMajor == 9)
                ieMode = 9999;
            else if (browserMajor == 8)
                ieMode = 8888;
            else
                ieMode = 7000;

            // The value is keyed by the running executable's file name, so a renamed executable
            // gets a separate entry and the old one is left behind.
            string appName = Process.GetCurrentProcess().ProcessName + ".exe";

            // CreateSubKey opens the key, or creates it when it is absent, so the first run on a
            // fresh profile still works.
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(
                @"SOFTWARE\Microsoft\Internet Explorer\Main\FeatureControl\FEATURE_BROWSER_EMULATION",
                RegistryKeyPermissionCheck.ReadWriteSubTree))
            {
                object v = key.GetValue(appName);
                // The value is written only when it is missing or differs. An existing value that
                // is not a DWORD makes the int cast throw, and ApplyFixes turns that into a
                // warning.
                if (v == null || (int)v != ieMode)
                {
                    key.SetValue(appName, ieMode, RegistryValueKind.DWord);
                }
            }
        }

        /// <summary>
        /// Bilgisayarda 32-bit (x86) Java Runtime (JRE) var mı kontrol eder.
        /// Yoksa kullanıcıya Java 8 kurulum önerisi gösterir.
        /// </summary>
        private static void CheckJavaInstalled()
        {
            bool javaFound = false;

            // Both the native path and the WOW6432Node path are tried, so a runtime registered in
            // either registry view counts.
            string[] registryPaths =
            {
                @"SOFTWARE\JavaSoft\Java Runtime Environment",
                @"SOFTWARE\WOW6432Node\JavaSoft\Java Runtime Environment"
            };

            foreach (var path in registryPaths)
            {
                using (RegistryKey key = Registry.LocalMachine.OpenSubKey(path))
                {
                    // A path counts only when its CurrentVersion string is non-empty and names a
                    // subkey that exists. A missing key or an empty value moves on to the next
                    // path.
                    if (key == null) continue;
                    string currentVersion = key.GetValue("CurrentVersion") as string;
                    if (string.IsNullOrEmpty(currentVersion)) continue;

                    using (RegistryKey versionKey = key.OpenSubKey(currentVersion))
                    {
                        if (versionKey != null)
                        {
                            javaFound = true;
                            // The first match ends the search, so the second path is skipped when
                            // the first already qualifies.
                            break;
                        }
                    }
                }
            }

            if (!javaFound)
            {
                OrtakMesaj.Show(
                    "Bu bilgisayarda Internet Explorer için 32-bit Java Runtime (JRE) bulunamadı.\r\n" +
                    "Medula güvenlik anahtarı bu nedenle görünmeyebilir.\r\n\r\n" +
                    "Lütfen Oracle/JAVA sitesinden 'Java 8 (x86)' sürümünü kurun.",
                    "Java Bulunamadı",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// (Opsiyonel) ActiveX ayarlarının açık mı diye okur.
        /// Kapalıysa uyarır.
        /// </summary>
        private static void CheckActiveXSettings()
        {
            // The key is opened read-only. When the zone key does not exist, the check ends with
            // no warning.
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(
                @"Software\Microsoft\Windows\CurrentVersion\Internet Settings\Zones\3", false))
            {
                if (key == null)
                    return;

                object val = key.GetValue("1200");
                // Only a DWORD value of exactly 3 triggers the warning. A missing value, a non-int
                // value or any other number shows nothing.
                if (val is int intVal)
                {
                    if (intVal == 3)
                    {
                        OrtakMesaj.Show(
                            "Internet Explorer güvenlik ayarlarında 'ActiveX denetimlerini çalıştır' seçeneği DEVRE DIŞI.\r\n" +
                            "Medula güvenlik anahtarı bu yüzden yüklenmeyebilir.\r\n\r\n" +
                            "IE / Edge-IE Mode içinde:\r\n" +
                            "   → Internet Options → Security → Internet → Custom level\r\n" +
                            "   → 'Run ActiveX controls and plug-ins' = Enable/PROMPT\r\n" +
                            "şeklinde değiştirmenizi öneririm.",
                            "ActiveX Devre Dışı",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Warning);
                    }
                }
            }
        }
    }
}
