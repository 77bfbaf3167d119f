using System;
using System.Windows.Forms;
using DalvoTix.Tools;

namespace DalvoTix
{
    internal static class Program
    {
        internal static bool DetayliHataBilgisi;

        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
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
