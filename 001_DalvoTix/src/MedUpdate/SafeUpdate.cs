using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Security.Cryptography;
using System.Xml.Linq;

namespace MedUpdate
{
    /// <summary>
    /// Checks and unpacks a signed update package. trust.xml holds the RSA public key
    /// (RSAKeyValue); the signature is RSA PKCS#1 over the SHA-256 of the package.
    /// </summary>
    internal static class SafeUpdate
    {
        internal static void Verify(string zip, string signature, string trust)
        {
            using (RSA rsa = RSA.Create())
            using (SHA256 sha = SHA256.Create())
            using (FileStream stream = File.OpenRead(zip))
            {
                bool valid;
                try { rsa.FromXmlString(File.ReadAllText(trust)); valid = rsa.VerifyHash(sha.ComputeHash(stream), File.ReadAllBytes(signature), HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1); }
                catch (Exception ex) when (ex is CryptographicException || ex is System.Xml.XmlException || ex is FormatException) { valid = false; }
                if (!valid) throw new InvalidOperationException("Güncelleme paketinin imzası doğrulanamadı. Dosyalar değiştirilmedi.");
            }
        }
        /// <summary>
        /// The runtime the package's configuration asks for must be the one this process runs on.
        /// </summary>
        internal static void CheckRuntime(string zip)
        {
            using (ZipArchive archive = ZipFile.OpenRead(zip))
            {
                ZipArchiveEntry entry = archive.GetEntry("DalvoTix.exe.config");
                if (entry == null) throw new InvalidDataException("Kurulum paketi eksik.");
                XElement runtime;
                using (Stream stream = entry.Open()) runtime = XElement.Load(stream).Descendants("supportedRuntime").FirstOrDefault();
                if (runtime == null || (string)runtime.Attribute("version") != "v" + Environment.Version.ToString(2))
                    throw new InvalidOperationException("Bu bilgisayardaki .NET Framework sürümü güncellemeyi çalıştıramaz.");
            }
        }
        /// <summary>
        /// Returns the full path of name under root, refusing a rooted name or one that leaves root.
        /// </summary>
        internal static string Inside(string root, string name)
        {
            string full = Path.GetFullPath(root).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
            if (string.IsNullOrEmpty(name) || Path.IsPathRooted(name)) throw new InvalidDataException("Geçersiz kurulum dosyası adı.");
            string path = Path.GetFullPath(Path.Combine(full, name));
            if (!path.StartsWith(full, StringComparison.OrdinalIgnoreCase)) throw new InvalidDataException("Kurulum dosyası program klasörünün dışında.");
            return path;
        }
        internal static void Install(string zip, string folder)
        {
            InstallWithFinalStep(zip, folder, null);
        }
        /// <summary>
        /// Each file is written beside its target and then swapped in; finalStep runs after the last
        /// file.
        /// </summary>
        internal static void InstallWithFinalStep(string zip, string folder, Action finalStep)
        {
            using (ZipArchive archive = ZipFile.OpenRead(zip))
                foreach (ZipArchiveEntry entry in archive.Entries)
                {
                    string target = Inside(folder, entry.FullName.Replace('/', Path.DirectorySeparatorChar).Replace('\\', Path.DirectorySeparatorChar));
                    if (entry.Name.Length == 0) { Directory.CreateDirectory(target); continue; }
                    Directory.CreateDirectory(Path.GetDirectoryName(target));
                    string temp = target + "." + Guid.NewGuid().ToString("N") + ".tmp";
                    try
                    {
                        entry.ExtractToFile(temp);
                        if (File.Exists(target)) File.Replace(temp, target, null);
                        else File.Move(temp, target);
                    }
                    finally { if (File.Exists(temp)) File.Delete(temp); }
                }
            if (finalStep != null) finalStep();
        }
    }
}
