/*
 * Holds the fixed update addresses and builds an installer download address from a release
 * version, accepting only versions with all four numeric parts.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Net.NetworkInformation;
using System.Net.Security;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;

namespace MedUpdate
{
    internal static class UpdateChannel
    {
        internal const string DownloadPageUrl =
            "https://updates.example/guncelleme/ultimate-v3/";
        internal const string VersionUrl =
            "https://updates.example/guncelleme/ultimate-v3/DalvoTixVersion-v3.txt";
        internal const string PackageUrl =
            "https://updates.example/guncelleme/ultimate-v2/DalvoTixUpdate-v2.zip";
        internal const string SignatureUrl =
            "https://updates.example/guncelleme/ultimate-v2/DalvoTixUpdate-v2.zip.sig";

        internal static Version ReadReleaseVersion(string text)
        {
            Version result;
            if (!Version.TryParse((text ?? "").Trim(), out result) || result.Revision < 0)
                throw new InvalidDataException("Sürüm bilgisi okunamadı.");
            return result;
        }

        internal static string InstallerUrl(Version version)
        {
            if (version == null || version.Revision < 0)
                throw new ArgumentException("Dört bileşenli sürüm numarası gerekli.", "version");
            string text=version.ToString(4);
            return DownloadPageUrl+text+"/MedikalOtomasyon-Guncelleme-"+text+".exe";
        }
    }
}
