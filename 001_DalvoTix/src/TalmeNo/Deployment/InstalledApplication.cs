/*
 * Starts DalvoTix.exe from the install root through the shell, with root as its working directory,
 * then closes the owning form.
 */
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace TalmeNo.Deployment
{
    internal static class InstalledApplication
    {
        internal static void OpenAndClose(Form owner, string root)
        {
            using (Process.Start(new ProcessStartInfo(Path.Combine(root, "DalvoTix.exe")) { WorkingDirectory = root, UseShellExecute = true })) { }
            owner.Close();
        }
    }
}
