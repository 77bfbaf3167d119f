/*
 * Exercises SetupCore's install, settings-staging and argument handling in a fresh temporary
 * folder per test. Each folder is seeded with an old DalvoTix.exe and a Settings.ini, and Dispose
 * deletes it. Payload builds a zip signed with a chosen RSA key and writes the trust XML beside
 * it, while BuiltPayload extracts the signed payload that FirstPass carries as resources. The
 * install tests take the Settings.ini hash before installing. A wrong signature, a conflicting
 * installed trust file or a settings change after hashing must throw and leave the old program and
 * no backup behind. One test runs the writer probe as a child process and feeds it one malformed
 * frame.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using DalvoTix.FirstPass;
using Xunit;

namespace DalvoTix.Tests.FirstPass
{
    public class SetupTests : IDisposable
    {
        /// <summary>
        /// xUnit creates a new instance for every test, so each test gets its own folder, which
        /// Dispose removes.
        /// </summary>
        readonly string root = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "fp-test-" + Guid.NewGuid().ToString("N"))).FullName;
        readonly string program = typeof(SetupCore).Assembly.Location;
        /// <summary>
        /// The constructor writes these bytes as DalvoTix.exe. Tests compare against them to see
        /// whether the file was replaced, kept, or saved into the backup.
        /// </summary>
        readonly byte[] oldExe = File.ReadAllBytes(typeof(SetupTests).Assembly.Location);
        /// <summary>
        /// Two-section settings text; a plain install must leave Settings.ini equal to exactly this
        /// string.
        /// </summary>
        const string Ini = "[DatabaseAyarlari]\r\nBaglantiCumlesi=Data Source=db.example;Initial Catalog=Med\r\n[GenelAyarlar]\r\nTema=Koyu\r\n";

        public SetupTests()
        {
            File.WriteAllBytes(Path.Combine(root, "DalvoTix.exe"), oldExe);
            File.WriteAllText(Path.Combine(root, "Settings.ini"), Ini);
        }
        public void Dispose() { Directory.Delete(root, true); }

        /// <summary>
        /// Builds payload.zip in a pkg folder, then signs the zip's SHA-256 with signer using
        /// PKCS#1 v1.5 padding. It also writes trust.xml holding trustText, the same text as the
        /// UpdateTrust.xml entry. A signer whose key differs from the one in trustText yields a
        /// signature that the trust cannot verify.
        /// </summary>
        string Payload(RSA signer, string trustText, out string signature, out string trust)
        {
            string work = Directory.CreateDirectory(Path.Combine(root, "pkg")).FullName, zip = Path.Combine(work, "payload.zip");
            using (var archive = ZipFile.Open(zip, ZipArchiveMode.Create))
            {
                // The FirstPass assembly file is stored under all three executable names, so every
                // program entry is a copy of one file.
                foreach (var name in new[] { "DalvoTix.exe", "MedGuncelleme.exe", "MedGuncel.exe" }) archive.CreateEntryFromFile(program, name);
                using (var writer = new StreamWriter(archive.CreateEntry("UpdateTrust.xml").Open())) writer.Write(trustText);
                using (var writer = new StreamWriter(archive.CreateEntry("Raporlar/Fatura.repx").Open())) writer.Write("rapor");
            }
            signature = zip + ".sig"; trust = Path.Combine(work, "trust.xml");
            // The signature covers the finished zip bytes, so it is computed only after the
            // archive has been disposed and written out.
            using (var sha = SHA256.Create()) File.WriteAllBytes(signature, signer.SignHash(sha.ComputeHash(File.ReadAllBytes(zip)), HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1));
            File.WriteAllText(trust, trustText);
            return zip;
        }

        /// <summary>
        /// Extracts the payload, signature and trust that FirstPass embeds into a built folder, so
        /// the tests check the files the build ships.
        /// </summary>
        string BuiltPayload(out string signature, out string trust)
        {
            string work = Directory.CreateDirectory(Path.Combine(root, "built")).FullName, zip = Path.Combine(work, "payload.zip");
            signature = zip + ".sig"; trust = Path.Combine(work, "trust.xml");
            SetupCore.ExtractResource("payload.zip", zip);
            SetupCore.ExtractResource("payload.sig", signature);
            SetupCore.ExtractResource("trust.xml", trust);
            return zip;
        }

        [Fact]
        public void BuiltPayloadVerifiesAndCarriesTheProgramsAt1_1_0_128()
        {
            string signature, trust, zip = BuiltPayload(out signature, out trust), files = Path.Combine(root, "files");
            // Verification runs against the shipped trust file before the archive is unpacked.
            MedUpdate.SafeUpdate.Verify(zip, signature, trust);
            MedUpdate.SafeUpdate.CheckRuntime(zip);
            ZipFile.ExtractToDirectory(zip, files);

            // The trust entry inside the payload must equal the separately shipped trust.xml.
            Assert.Equal(File.ReadAllText(trust), File.ReadAllText(Path.Combine(files, "UpdateTrust.xml")));
            foreach (var exe in new[] { "DalvoTix.exe", "MedGuncelleme.exe", "MedGuncel.exe" })
                Assert.Equal("1.1.0.128", System.Diagnostics.FileVersionInfo.GetVersionInfo(Path.Combine(files, exe)).FileVersion);
        }

        [Fact]
        public void ApplyInstallsSignedPayloadAndKeepsSettings()
        {
            string signature, trust, zip = BuiltPayload(out signature, out trust);
            // The staged-settings argument is null, so nothing is swapped into Settings.ini. The
            // return value is the backup zip's path, which is checked below.
            string backup = SetupCore.InstallWithSettings(root, zip, signature, trust, SetupCore.Hash(Path.Combine(root, "Settings.ini")), null);

            using (var payload = ZipFile.OpenRead(zip))
            using (var program = new MemoryStream())
            {
                payload.GetEntry("DalvoTix.exe").Open().CopyTo(program);
                Assert.Equal(program.ToArray(), File.ReadAllBytes(Path.Combine(root, "DalvoTix.exe")));
                // Every archive entry, including the nested Raporlar path, must exist under root
                // after the install.
                Assert.All(payload.Entries, e => Assert.True(File.Exists(Path.Combine(root, e.FullName)), e.FullName));
            }
            Assert.Equal(File.ReadAllText(trust), File.ReadAllText(Path.Combine(root, "UpdateTrust.xml")));
            Assert.Equal(Ini, File.ReadAllText(Path.Combine(root, "Settings.ini")));
            using (var archive = ZipFile.OpenRead(backup))
            using (var saved = new MemoryStream())
            {
                // The backup holds only the replaced DalvoTix.exe, with the old bytes written by
                // the constructor.
                Assert.Equal(new[] { "DalvoTix.exe" }, archive.Entries.Select(e => e.FullName).ToArray());
                archive.Entries[0].Open().CopyTo(saved);
                Assert.Equal(oldExe, saved.ToArray());
            }
        }

        [Theory]
        [InlineData("signature")]
        [InlineData("installed trust")]
        [InlineData("settings changed")]
        public void ApplyRefusesPayloadThatDoesNotMatch(string fault)
        {
            using (var key = RSA.Create())
            using (var other = RSA.Create())
            {
                string signature, trust;
                // In the signature case the zip is signed with other, while the trust text still
                // carries key's public key.
                string zip = Payload(fault == "signature" ? other : key, key.ToXmlString(false), out signature, out trust);
                // The hash is taken before the settings case appends a line, so the install sees a
                // file that no longer matches it.
                string hash = SetupCore.Hash(Path.Combine(root, "Settings.ini"));
                // A pre-existing UpdateTrust.xml holding a different public key from the package's
                // trust must block the install.
                if (fault == "installed trust") File.WriteAllText(Path.Combine(root, "UpdateTrust.xml"), other.ToXmlString(false));
                if (fault == "settings changed") File.AppendAllText(Path.Combine(root, "Settings.ini"), "x=1\r\n");

                Assert.Throws<InvalidOperationException>(() => SetupCore.InstallWithSettings(root, zip, signature, trust, hash, null));
                // A refused install leaves DalvoTix.exe unchanged and creates no firstpass-backup
                // file.
                Assert.Equal(oldExe, File.ReadAllBytes(Path.Combine(root, "DalvoTix.exe")));
                Assert.Empty(Directory.GetFiles(root, "firstpass-backup-*"));
            }
        }

        [Fact]
        public void StagedConnectionIsProtectedReadBackAndInstalled()
        {
            string settings = Path.Combine(root, "Settings.ini"), hash = SetupCore.Hash(settings);
            // The connection string is staged beside Settings.ini, not written into it; the
            // returned value is what ReadUpgradeConnection reads back.
            string staged = SetupCore.SaveAuthorizedConnection(root, settings, hash, null, "Data Source=db.example;Initial Catalog=Firma;User ID=firma");

            Assert.Equal(Ini, File.ReadAllText(settings));
            // The stage file starts with the settings hash on its own line, then the
            // DPAPI1-prefixed text, which ties it to this exact Settings.ini content.
            Assert.StartsWith(hash + "\nDPAPI1:", File.ReadAllText(PendingLegacySettings.StagePath(settings)));
            string read = staged;
            // Reading through the ref returns the plain connection string and leaves the staged
            // value as it was.
            Assert.Equal("Data Source=db.example;Initial Catalog=Firma;User ID=firma", SetupCore.ReadUpgradeConnection(root, hash, ref read));
            Assert.Equal(staged, read);

            string wrong = SetupCore.Hash(Path.Combine(root, "DalvoTix.exe"));
            // The hash of another file is refused, and so is the right hash once Settings.ini has
            // changed.
            Assert.Throws<InvalidOperationException>(() => PendingLegacySettings.Read(settings, wrong, ref read));
            File.AppendAllText(settings, "x=1\r\n");
            Assert.Throws<InvalidOperationException>(() => SetupCore.ReadUpgradeConnection(root, hash, ref read));
        }

        [Fact]
        public void InstallWithStagedSettingsSwapsInTheProtectedFile()
        {
            using (var key = RSA.Create())
            {
                string settings = Path.Combine(root, "Settings.ini"), hash = SetupCore.Hash(settings), signature, trust;
                string staged = SetupCore.SaveAuthorizedConnection(root, settings, hash, null, "Data Source=db.example;Initial Catalog=Firma");
                // pending is the settings text the install writes; its UTF-8 hash must equal the
                // hash of the installed Settings.ini.
                string pending = PendingLegacySettings.Read(settings, hash, ref staged);
                string zip = Payload(key, key.ToXmlString(false), out signature, out trust);

                SetupCore.InstallWithSettings(root, zip, signature, trust, hash, staged);

                Assert.Equal(PendingLegacySettings.Hash(Encoding.UTF8.GetBytes(pending)), SetupCore.Hash(settings));
                Assert.Contains("Initial Catalog=Firma", PendingLegacySettings.Unprotect(File.ReadAllText(settings)));
                Assert.False(File.Exists(PendingLegacySettings.StagePath(settings)));
                // The old Settings.ini is kept as exactly one legacy backup file, and the stage
                // file is gone.
                Assert.Single(Directory.GetFiles(root, "Settings.ini.legacy-*.bak"));
            }
        }

        /// <summary>
        /// Each case writes a 4-byte little-endian length and then the 3 bytes of a;b. A length of
        /// 64 promises more bytes than follow, -1 is negative, and 3 matches exactly but the text
        /// is not taken as a connection string.
        /// </summary>
        [Theory]
        [InlineData(64, "Profil isteği eksik veya bozuk")]
        [InlineData(-1, "Profil isteği eksik veya bozuk")]
        [InlineData(3, "bağlantı bilgisi geçersiz")]
        public void WriterProbeAnswersABadRequestWithItsOwnError(int length, string message)
        {
            // Laid out as SetupCore.VerifyWriterProfile does: the probe from FirstPass's resources
            // beside DalvoTix.exe, its libraries and its config under the probe's name.
            string probe = Directory.CreateDirectory(Path.Combine(root, "writer-check")).FullName, program = Path.GetDirectoryName(typeof(DalvoTix.Tools.InvoiceWriterChannel).Assembly.Location);
            // The probe runs from its own folder, so the program's libraries and DalvoTix.exe are
            // copied beside it.
            foreach (var file in Directory.GetFiles(program, "*.dll").Concat(new[] { Path.Combine(program, "DalvoTix.exe") })) File.Copy(file, Path.Combine(probe, Path.GetFileName(file)));
            // .NET loads an executable's configuration from its file name with .config appended,
            // hence the rename to the probe's name.
            File.Copy(Path.Combine(program, "DalvoTix.exe.config"), Path.Combine(probe, "WriterProfileProbe.exe.config"));
            SetupCore.ExtractResource("writer-probe.exe", Path.Combine(probe, "WriterProfileProbe.exe"));
            // Stdin carries the request frame and stderr the error text; redirection requires
            // UseShellExecute to be false.
            var start = new ProcessStartInfo(Path.Combine(probe, "WriterProfileProbe.exe"), "") { WorkingDirectory = probe, UseShellExecute = false, RedirectStandardInput = true, RedirectStandardError = true };
            using (var process = Process.Start(start))
            {
                // Verify mode's one frame: a length with fewer bytes behind it, a negative length,
                // and a whole frame that is not a connection string.
                using (var pipe = new BinaryWriter(process.StandardInput.BaseStream)) { pipe.Write(length); pipe.Write(Encoding.UTF8.GetBytes("a;b")); }
                // Disposing the BinaryWriter closed stdin, so the probe sees the end of its input.
                // Stderr is read to the end before waiting, so a full pipe cannot stall the probe.
                string error = process.StandardError.ReadToEnd();
                Assert.True(process.WaitForExit(60000));
                Assert.Equal(1, process.ExitCode);
                Assert.Contains("WriterProfileProbe: ", error);
                Assert.Contains(message, error);
            }
        }

        [Theory]
        [InlineData("--bogus")]
        [InlineData("--target")]
        [InlineData("--target", "a", "b")]
        [InlineData("--prepare-device", "a", "b", "c", "d")]
        public void MainRefusesArgumentShapesItDoesNotAccept(params string[] args)
        {
            // Main is invoked by reflection and its boxed int result must be 2 for every case. The
            // cases are an unknown flag, --target with no value or two values, and
            // --prepare-device with four values.
            Assert.Equal(2, typeof(SetupCore).Assembly.EntryPoint.Invoke(null, new object[] { args }));
        }
    }
}
