/*
 * Starts the WinForms application. It sets rendering defaults before any window exists, routes
 * UI-thread exceptions to OrtakMesaj.Hata, installs the theme and runs TalmeNoAcilis.Baslat.
 * AnaSayfa opens only when the login dialog returns OK, and it receives that dialog's
 * AcilisLisansBilgisi and AcilisLisansKodu.
 */
using System;
using System.Windows.Forms;
using DalvoTix.Tools;

namespace DalvoTix
{
    internal static class Program
    {
        /// <summary>
        /// When true, the UI-thread exception handler appends the exception's stack trace to its
        /// message.
        /// </summary>
        internal static bool DetayliHataBilgisi;

        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
            Application.ThreadException += (s, e) => OrtakMesaj.Hata(e.Exception.Message + (DetayliHataBilgisi ? "\r\n" + e.Exception.StackTrace : ""));
            SapphireTheme.Install();
            TalmeNoAcilis.Baslat();
            using (var giris = new FrmKullaniciGiris())
            {
                if (giris.ShowDialog() != DialogResult.OK)
                    return;
                Application.Run(new AnaSayfa(giris.AcilisLisansBilgisi, giris.AcilisLisansKodu));
            }
        }
    }
}
