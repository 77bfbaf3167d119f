/*
 * Gets catalog-specific SQL credentials for this Windows account from one fixed HTTPS
 * authorization endpoint, using a device proof kept on disk and approval in a remote panel.
 * TryAuthorizedConnection and RegisterSharedDevice upgrade a shared-login connection: they keep a
 * proof file, replay it through Request, and cache the connection string built from an approved
 * reply. Stage and StageProfile run a prepare/ack handshake signed with HMAC-SHA256, keyed by the
 * current SQL password, and write a writer profile between the two steps. Wait/Poll and
 * WaitForFleetConnection repeat requests until the server approves or the attempt count runs out.
 * Methods that rotate a proof or write a profile first take an exclusive ".lock" file stream, and
 * RequireUnlinked refuses directories reached through reparse points.
 */
using System;
using System.Data.SqlClient;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;

namespace DalvoTix.FirstPass
{
    /// <summary>
    /// Holds no instance state: members share only the constants below and the files under the
    /// directories they are given or derive.
    /// </summary>
    internal static class InvoiceUpgradeEnrollment
    {
        /// <summary>
        /// Data source that IsStageTarget and IsSharedConnection compare against case-insensitively
        /// and that Connection writes into every connection it builds.
        /// </summary>
        internal const string Server = "sql.example,1433";
        /// <summary>
        /// The only endpoint accepted: RequestStage, Request and RequestFleetConnection throw for
        /// any other Uri, and RegisterInvoiceApprovalDevice posts to it directly; the != checks use
        /// Uri's overloaded equality, not reference identity.
        /// </summary>
        internal static readonly Uri Endpoint = new Uri("https://auth.example/kurulum/yetki/v1/connection.php");
        /// <summary>
        /// Per-user local application data folder; Stage and Wait root their subfolders here, while
        /// TryAuthorizedConnection and RegisterSharedDevice take their directory from the caller.
        /// </summary>
        internal static string DataDirectory
        {
            get
            {
                return Path.Combine(
                    Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
                    "TalmeNo",
                    "MedikalOtomasyonUltimate");
            }
        }

        /// <summary>
        /// Server reply shared by every approval protocol. Retry is an internal field, so
        /// JavaScriptSerializer, which fills only public members, never sets it from JSON; the
        /// methods set it themselves after a 429, a 503 or a caught transport failure. A non-null
        /// request or device_request means approval is still pending.
        /// </summary>
        internal sealed class Reply
        {
            internal bool Retry;
            /// <summary>
            /// Pending-approval id checked by Request: on 202 it must be 32 lowercase hex
            /// characters, and on 200 it must be null.
            /// </summary>
            public string request { get; set; }
            public string database { get; set; }
            public string login { get; set; }
            public string password { get; set; }
            public string writer_login { get; set; }
            public string writer_password { get; set; }
            /// <summary>
            /// On 202 from the device endpoints this must be 64 lowercase hex characters beginning
            /// with InvoiceDeviceKey.DisplayId of this device's proof.
            /// </summary>
            public string device_request { get; set; }
            public bool approved { get; set; }
        }

        /// <summary>
        /// Reply of the stage handshake: prepare must echo the catalog, a non-empty database_id and
        /// a 64-hex contract_digest, and ack must set prepared to true.
        /// </summary>
        internal sealed class StagedProfile
        {
            public string database { get; set; }
            public string login { get; set; }
            public string password { get; set; }
            public Guid database_id { get; set; }
            public string contract_digest { get; set; }
            public bool prepared { get; set; }
        }

        /// <summary>
        /// True only for a SQL-login connection to Server with a catalog, Encrypt on,
        /// TrustServerCertificate off, a password of at least 32 characters and a login other than
        /// sa or either spelling of the shared login. Cached and freshly built connections must
        /// both pass it before being returned, cached or staged.
        /// </summary>
        internal static bool IsStageTarget(SqlConnectionStringBuilder baseline)
        {
            return string.Equals(baseline.DataSource, Server, StringComparison.OrdinalIgnoreCase) &&
                !string.IsNullOrWhiteSpace(baseline.InitialCatalog) &&
                !baseline.IntegratedSecurity && baseline.Encrypt && !baseline.TrustServerCertificate &&
                baseline.Password.Length >= 32 && !string.IsNullOrWhiteSpace(baseline.UserID) &&
                !baseline.UserID.Equals("sa", StringComparison.OrdinalIgnoreCase) &&
                !baseline.UserID.Equals("uyelik", StringComparison.OrdinalIgnoreCase) &&
                !baseline.UserID.Equals("üyelik", StringComparison.OrdinalIgnoreCase);
        }
        /// <summary>
        /// Recognises the shared-login connection the upgrade paths start from: same Server, SQL
        /// authentication, a catalog, and a login equal to either spelling of the shared login,
        /// ignoring case.
        /// </summary>
        internal static bool IsSharedConnection(SqlConnectionStringBuilder baseline)
        {
            return string.Equals(baseline.DataSource, Server, StringComparison.OrdinalIgnoreCase) &&
                !baseline.IntegratedSecurity && !string.IsNullOrWhiteSpace(baseline.InitialCatalog) &&
                (baseline.UserID.Equals("uyelik", StringComparison.OrdinalIgnoreCase) ||
                    baseline.UserID.Equals("üyelik", StringComparison.OrdinalIgnoreCase));
        }
        /// <summary>
        /// Named from the full hash of the upper-cased catalog, so catalog names that differ only
        /// in case share one proof file.
        /// </summary>
        internal static string AuthorizedProofPath(string directory, string database)
        {
            return Path.Combine(directory,
                "Authorized-" + PendingLegacySettings.Hash(Encoding.UTF8.GetBytes(database.ToUpperInvariant())) + ".proof");
        }
        /// <summary>
        /// Uses only the first 32 characters of the same hash, giving the cached connection for a
        /// catalog a name distinct from its proof.
        /// </summary>
        private static string AuthorizedConnectionPath(string directory, string database)
        {
            return Path.Combine(directory, "Bound-" +
                PendingLegacySettings.Hash(Encoding.UTF8.GetBytes(database.ToUpperInvariant())).Substring(0, 32) + ".dpapi");
        }
        /// <summary>
        /// Returns a catalog-specific connection without user interaction: null for a non-shared
        /// connection, the cached connection if one exists, otherwise one obtained by replaying an
        /// existing proof. It returns null when no proof exists or the server answers 410, 429 or
        /// still-pending, so the caller can fall back to RegisterSharedDevice.
        /// </summary>
        internal static SqlConnectionStringBuilder TryAuthorizedConnection(
            SqlConnectionStringBuilder current, string directory, Uri endpoint)
        {
            if (!IsSharedConnection(current)) return null;
            RequireUnlinked(directory);
            string proof = AuthorizedProofPath(directory, current.InitialCatalog);
            string cache = AuthorizedConnectionPath(directory, current.InitialCatalog);
            PendingLegacySettings.RejectLink(cache);
            // A cache over 8192 bytes, or one that fails IsStageTarget or names another catalog
            // after unprotecting, throws rather than being skipped, which stops the upgrade
            // instead of silently fetching a new connection.
            if (File.Exists(cache))
            {
                if (new FileInfo(cache).Length > 8192)
                    throw new InvalidDataException("Firma bağlantısı doğrulanamadı.");
                var cached = new SqlConnectionStringBuilder(
                    PendingLegacySettings.Unprotect(File.ReadAllText(cache)));
                if (!IsStageTarget(cached) || !cached.InitialCatalog.Equals(
                        current.InitialCatalog, StringComparison.OrdinalIgnoreCase))
                    throw new InvalidDataException("Firma bağlantısı doğrulanamadı.");
                return cached;
            }
            // This path never creates a proof: a missing file returns null.
            PendingLegacySettings.RejectLink(proof);
            if (!File.Exists(proof)) return null;
            bool expired;
            // setup is true, so the body carries only the catalog and the proof.
            Reply reply = Request(current.InitialCatalog, ReadProof(proof), endpoint, out expired, true);
            if (expired || reply == null || reply.Retry || reply.request != null) return null;
            return CacheAuthorizedConnection(current.InitialCatalog, cache, reply);
        }

        /// <summary>
        /// Builds the connection through Connection, which rejects reserved logins and values over
        /// 128 characters, clears the reply password, then re-checks IsStageTarget before writing.
        /// A password of 20 characters, for example, passes Connection but throws here, so the
        /// cache only ever receives a connection that passed both checks.
        /// </summary>
        private static SqlConnectionStringBuilder CacheAuthorizedConnection(
            string database, string cache, Reply reply)
        {
            PendingLegacySettings.RejectLink(cache);
            var builder = Connection(database, reply.login, reply.password);
            reply.password = null;
            if (!IsStageTarget(builder))
                throw new InvalidDataException("Firma bağlantısı doğrulanamadı.");
            PendingLegacySettings.WriteAtomic(cache, PendingLegacySettings.Protect(
                builder.ConnectionString), null);
            return builder;
        }
        /// <summary>
        /// Starts or continues device approval for the shared connection and returns the server's
        /// pending request id, or null once the server has approved and the connection has been
        /// cached. The exclusive lock on the proof's .lock file keeps two processes from rotating
        /// the same proof at once.
        /// </summary>
        internal static string RegisterSharedDevice(
            SqlConnectionStringBuilder current, string directory, Uri endpoint)
        {
            if (!IsSharedConnection(current))
                throw new InvalidOperationException("Ortak firma bağlantısı bulunamadı.");
            RequireUnlinked(directory);
            Directory.CreateDirectory(directory);
            string proof = AuthorizedProofPath(directory, current.InitialCatalog);
            PendingLegacySettings.RejectLink(proof);
            PendingLegacySettings.RejectLink(proof + ".lock");
            using (new FileStream(proof + ".lock", FileMode.OpenOrCreate,
                FileAccess.ReadWrite, FileShare.None))
            {
                // A proof last written 15 or more minutes ago is replaced before use; for example,
                // one written 20 minutes earlier is rotated and the new value is sent.
                if (File.Exists(proof) && File.GetLastWriteTimeUtc(proof) <=
                    DateTime.UtcNow.AddMinutes(-15))
                    PendingLegacySettings.WriteAtomic(proof,
                        PendingLegacySettings.Protect(NewProof()), null);
                string secret = LoadProof(proof);
                bool expired;
                Reply reply = Request(current.InitialCatalog, secret, endpoint, out expired, true);
                // On 410 the proof is rotated once and the request repeated; a second 410 leaves
                // reply null and the next check throws.
                if (expired)
                {
                    secret = NewProof();
                    PendingLegacySettings.WriteAtomic(proof,
                        PendingLegacySettings.Protect(secret), null);
                    reply = Request(current.InitialCatalog, secret, endpoint, out expired, true);
                }
                if (reply == null || reply.Retry)
                    throw new InvalidOperationException("Cihaz isteği oluşturulamadı. Tekrar deneyin.");
                // No request id means the server approved: the connection is cached, and the
                // returned builder is cleared at once because only the file is needed.
                if (reply.request == null)
                    CacheAuthorizedConnection(current.InitialCatalog,
                        AuthorizedConnectionPath(directory, current.InitialCatalog), reply).Clear();
                reply.password = null;
                return reply.request;
            }
        }
        /// <summary>
        /// Uses the real machine name, data directory and Endpoint; it returns false without any
        /// network traffic when the baseline is not a staging target or the machine name fails
        /// DeviceName's pattern.
        /// </summary>
        internal static bool Stage(
            SqlConnectionStringBuilder baseline,
            Func<StagedProfile, byte[], byte[]> encode,
            Action verifySettings,
            IProgress<string> progress)
        {
            if (!IsStageTarget(baseline) || string.IsNullOrEmpty(DeviceName)) return false;
            string directory = Path.Combine(DataDirectory, "InvoiceProtection", "v1");
            return StageProfile(baseline, directory, DeviceName, Endpoint,
                encode, verifySettings, progress);
        }

        /// <summary>
        /// Under an exclusive lock it sends prepare, validates the server's profile, lets encode
        /// produce profile bytes from it and any existing profile, writes the profile only on first
        /// install, then sends ack with the database id and contract digest. verifySettings runs
        /// before prepare, after encode and before ack, so the caller can abort between steps by
        /// throwing. It returns false only when prepare gets 410; every other failure throws.
        /// </summary>
        internal static bool StageProfile(
            SqlConnectionStringBuilder baseline,
            string directory,
            string device,
            Uri endpoint,
            Func<StagedProfile, byte[], byte[]> encode,
            Action verifySettings,
            IProgress<string> progress)
        {
            if (endpoint != Endpoint)
                throw new InvalidOperationException("Profil hazırlama hedefi doğrulanamadı.");
            // Runs before CreateDirectory so no folder is created through a redirected parent.
            RequireUnlinked(directory);
            Directory.CreateDirectory(directory);
            string profile = Path.Combine(directory, "WriterProfile.dpapi");
            string key = PendingLegacySettings.Hash(
                Encoding.UTF8.GetBytes(baseline.InitialCatalog.ToUpperInvariant())).Substring(0, 32);
            string proof = Path.Combine(directory, "Stage-" + key + ".proof");
            string compatibility = Path.Combine(directory, "TorraLioStage.proof");
            // For the TorraLio catalog an existing compatibility file takes precedence over the
            // hashed Stage file name.
            if (baseline.InitialCatalog.Equals("TorraLio", StringComparison.OrdinalIgnoreCase) &&
                File.Exists(compatibility))
                proof = compatibility;
            foreach (string path in new[] { profile, proof, profile + ".lock" })
                PendingLegacySettings.RejectLink(path);
            using (new FileStream(profile + ".lock",
                FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.None))
            {
                verifySettings();
                // A new secret is sent in prepare but saved only after prepare succeeds, so a 410
                // or an exception leaves no proof file and the next run generates a fresh one.
                string secret = File.Exists(proof) ? LoadProof(proof) : NewProof();
                StagedProfile unsigned = RequestStage(
                    baseline, device, secret, "prepare", "", endpoint,
                    DateTimeOffset.UtcNow.ToUnixTimeSeconds());
                if (unsigned == null) return false;
                if (!File.Exists(proof))
                    PendingLegacySettings.WriteAtomic(
                        proof, PendingLegacySettings.Protect(secret), null);
                progress.Report("Bu Windows hesabının fatura profili hazırlanıyor…");
                // The catalog echo is an exact, case-sensitive comparison, although the file keys
                // above ignore case.
                if (unsigned.database != baseline.InitialCatalog ||
                    unsigned.database_id == Guid.Empty ||
                    !Regex.IsMatch(unsigned.contract_digest ?? "", "\\A[0-9a-f]{64}\\z"))
                    throw new InvalidDataException("Fatura profili veritabanıyla eşleşmedi.");
                byte[] oldProfile = null;
                if (File.Exists(profile))
                {
                    PendingLegacySettings.RejectLink(profile);
                    // An existing profile larger than 36864 bytes throws before it is read into
                    // memory.
                    if (new FileInfo(profile).Length > 36864)
                        throw new InvalidDataException("Kurulu fatura profili doğrulanamadı.");
                    oldProfile = File.ReadAllBytes(profile);
                }
                byte[] encoded = encode(unsigned, oldProfile);
                verifySettings();
                // On first install the bytes go to a random .tmp opened with CreateNew, are
                // flushed to disk with Flush(true), and are then moved into place; File.Move fails
                // if a profile appeared meanwhile, and the finally removes the temp file whenever
                // the move did not happen. An existing profile is left as it is.
                if (oldProfile == null)
                {
                    string temporary = Path.Combine(directory, Guid.NewGuid().ToString("N") + ".tmp");
                    try
                    {
                        using (var stream = new FileStream(temporary, FileMode.CreateNew, FileAccess.Write, FileShare.None))
                        {
                            stream.Write(encoded, 0, encoded.Length);
                            stream.Flush(true);
                        }
                        File.Move(temporary, profile);
                    }
                    finally { if (File.Exists(temporary)) File.Delete(temporary); }
                }
                // For example, a 36-character hyphenated GUID, a slash and a 64-character digest
                // give a 101-character contract.
                string contract = unsigned.database_id.ToString("D") + "/" +
                    unsigned.contract_digest;
                verifySettings();
                // Comparing with != true treats a null reply as failure as well; for ack
                // RequestStage does not return null, because its 410 shortcut applies only to
                // prepare.
                if (RequestStage(baseline, device, secret, "ack", contract, endpoint,
                        DateTimeOffset.UtcNow.ToUnixTimeSeconds())?.prepared != true)
                    throw new InvalidOperationException(
                        "Profil sunucuya doğrulanamadı. Güncelleyiciyi yeniden açın.");
                progress.Report("Fatura profili bu Windows hesabı için hazır.");
                return true;
            }
        }

        /// <summary>
        /// Signs a newline-joined message with HMAC-SHA256, keyed by the UTF-8 bytes of the
        /// baseline password, and posts the same fields plus the signature as JSON; the password
        /// itself is not in the body. The key bytes are zeroed in finally, even if hashing throws.
        /// </summary>
        internal static StagedProfile RequestStage(
            SqlConnectionStringBuilder baseline, string device, string proof,
            string phase, string contract, Uri endpoint, long time)
        {
            if (endpoint != Endpoint)
                throw new InvalidOperationException("Profil hazırlama adresi doğrulanamadı.");
            // Any change in field order or separator changes the signature; with an empty
            // contract, as in prepare, the message ends with a trailing newline.
            string message = string.Join("\n", new[] { "invoice-profile-stage-v1", phase,
                baseline.InitialCatalog, baseline.UserID, device, proof,
                time.ToString(CultureInfo.InvariantCulture), contract });
            string signature;
            byte[] secret = Encoding.UTF8.GetBytes(baseline.Password);
            try
            {
                using (var hmac = new HMACSHA256(secret))
                    signature = BitConverter.ToString(
                        hmac.ComputeHash(Encoding.UTF8.GetBytes(message))).Replace("-", "").ToLowerInvariant();
            }
            finally { Array.Clear(secret, 0, secret.Length); }
            var serializer = new System.Web.Script.Serialization.JavaScriptSerializer
                { MaxJsonLength = 4096 };
            // ServicePointManager.SecurityProtocol is process-wide, so this setting applies to
            // every later connection in the process.
            if (endpoint.Scheme == Uri.UriSchemeHttps)
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
            using (var handler = new HttpClientHandler { AllowAutoRedirect = false, UseCookies = false })
            using (var client = new HttpClient(handler) { Timeout = TimeSpan.FromSeconds(10),
                MaxResponseContentBufferSize = 4096 })
            using (var content = new StringContent(serializer.Serialize(new {
                    action = "invoice-profile-stage-v1", phase,
                    database = baseline.InitialCatalog, login = baseline.UserID,
                    device, proof, time, signature, contract }),
                Encoding.UTF8, "application/json"))
            using (HttpResponseMessage reply = client.PostAsync(endpoint, content).GetAwaiter().GetResult())
            {
                // 410 returns null only during prepare, which makes StageProfile return false; any
                // other non-200 or non-JSON reply throws.
                if (reply.StatusCode == HttpStatusCode.Gone && phase == "prepare") return null;
                if (reply.StatusCode != HttpStatusCode.OK ||
                    reply.Content.Headers.ContentType?.MediaType != "application/json")
                    throw new InvalidOperationException(
                        "Fatura profili hazırlığı doğrulanamadı. Mevcut bağlantı ayarları korundu.");
                // A JSON null body throws; MaxJsonLength and MaxResponseContentBufferSize cap the
                // reply at 4096.
                return serializer.Deserialize<StagedProfile>(reply.Content.ReadAsStringAsync().GetAwaiter().GetResult())
                    ?? throw new InvalidDataException("Profil hazırlama yanıtı doğrulanamadı.");
            }
        }

        /// <summary>
        /// Blocking wait for update approval of a catalog, using a proof in
        /// DataDirectory/UpgradeEnrollment. The exclusive .lock stream is held for the whole poll,
        /// so a second updater on the same account and catalog fails to open the lock instead of
        /// rotating the proof.
        /// </summary>
        internal static Reply Wait(string database, IProgress<string> progress)
        {
            string root = Path.Combine(DataDirectory, "UpgradeEnrollment");
            RequireUnlinked(root);
            Directory.CreateDirectory(root);
            string path = Path.Combine(root,
                PendingLegacySettings.Hash(Encoding.UTF8.GetBytes(database.ToUpperInvariant())) + ".proof");
            PendingLegacySettings.RejectLink(path);
            PendingLegacySettings.RejectLink(path + ".lock");
            using (new FileStream(path + ".lock", FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.None))
                return Poll(database, path, progress);
        }

        /// <summary>
        /// Makes at most 16 requests, sleeping 12 s after a 429 and 10 s while pending; if every
        /// reply is pending, that is 16 sleeps or about 160 s before it throws.
        /// </summary>
        private static Reply Poll(string database, string path, IProgress<string> progress)
        {
            string secret = LoadProof(path);
            for (int attempt = 0; attempt < 16; attempt++)
            {
                bool expired;
                Reply reply = Request(database, secret, Endpoint, out expired);
                // Only a 410 on the first attempt rotates the proof and consumes that attempt
                // without sleeping; a later 410 gives a null reply and throws below.
                if (expired && attempt == 0)
                {
                    secret = NewProof();
                    PendingLegacySettings.WriteAtomic(path, PendingLegacySettings.Protect(secret), null);
                    continue;
                }
                if (reply == null) throw new InvalidOperationException("Güncelleme bağlantı onayının süresi doldu. Güncelleyiciyi yeniden açın.");
                // Approved means no retry and no request id; Request has already checked that the
                // reply names this catalog.
                if (!reply.Retry && reply.request == null) return reply;
                progress.Report(reply.Retry ? "TalmeNo onay hizmeti yoğun. Yeniden deneniyor…" : PendingMessage(DeviceName, reply.request));
                Thread.Sleep(reply.Retry ? 12000 : 10000);
            }
            throw new InvalidOperationException("TalmeNo bağlantı onayı bekleniyor. Onaydan sonra aynı güncelleyiciyi yeniden açabilirsiniz.");
        }

        /// <summary>
        /// Creates a new protected proof when the file is missing, then always reads it back
        /// through ReadProof, so fresh and existing proofs get the same validation.
        /// </summary>
        private static string LoadProof(string path)
        {
            if (!File.Exists(path)) PendingLegacySettings.WriteAtomic(path, PendingLegacySettings.Protect(NewProof()), null);
            return ReadProof(path);
        }

        /// <summary>
        /// Rejects files over 4096 bytes and any unprotected content that is not exactly 64 hex
        /// characters of either case; both throw InvalidDataException.
        /// </summary>
        private static string ReadProof(string path)
        {
            if (new FileInfo(path).Length > 4096) throw new InvalidDataException();
            string secret = PendingLegacySettings.Unprotect(File.ReadAllText(path));
            if (!Regex.IsMatch(secret, "\\A[0-9a-fA-F]{64}\\z")) throw new InvalidDataException();
            return secret;
        }

        /// <summary>
        /// Produces 32 bytes from the cryptographic RNG as 64 uppercase hex characters, which
        /// ReadProof's case-insensitive pattern accepts; the byte buffer is zeroed after
        /// formatting.
        /// </summary>
        private static string NewProof()
        {
            byte[] bytes = new byte[32];
            using (RandomNumberGenerator random = RandomNumberGenerator.Create()) random.GetBytes(bytes);
            try { return BitConverter.ToString(bytes).Replace("-", ""); }
            finally { Array.Clear(bytes, 0, bytes.Length); }
        }

        /// <summary>
        /// Returns the machine name when it has 1 to 63 characters, starts with a letter or digit,
        /// and continues with letters, digits, underscores or hyphens; otherwise null. For example,
        /// "PC-01" passes, while "PC 01" gives null, making Stage return false and the device
        /// methods throw.
        /// </summary>
        private static string DeviceName
        {
            get
            {
                string name = Environment.MachineName;
                if (!Regex.IsMatch(name, "\\A[A-Za-z0-9][A-Za-z0-9_-]{0,62}\\z")) return null;
                return name;
            }
        }

        /// <summary>
        /// A null or empty device falls back to a generic wording for this computer.
        /// </summary>
        internal static string PendingMessage(string device, string request)
        {
            return (String.IsNullOrEmpty(device) ? "Bu bilgisayar" : device) + " için TalmeNo panel onayı bekleniyor.\r\nİstek bilgisi " + request;
        }

        /// <summary>
        /// Single request with a 6 s timeout: it returns null when the server answers 200 with
        /// approved true, or this device's display id when it answers 202 with a 64-hex
        /// device_request beginning with that id; every other outcome throws.
        /// </summary>
        internal static string RegisterInvoiceApprovalDevice(SqlConnectionStringBuilder settings)
        {
            string device = DeviceName;
            if (device == null) throw new InvalidOperationException("Bilgisayar adı doğrulanamadı.");
            string proof = TalmeNo.Deployment.InvoiceDeviceKey.ReadOrCreate(settings);
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
            var serializer = new System.Web.Script.Serialization.JavaScriptSerializer { MaxJsonLength = 4096 };
            string body = serializer.Serialize(new {
                database = settings.InitialCatalog, proof, action = "invoice-device-v1", device });
            using (var handler = new HttpClientHandler { AllowAutoRedirect = false, UseCookies = false })
            using (var client = new HttpClient(handler) { Timeout = TimeSpan.FromSeconds(6), MaxResponseContentBufferSize = 4096 })
            using (var content = new StringContent(body, Encoding.UTF8, "application/json"))
            using (HttpResponseMessage reply = client.PostAsync(Endpoint, content).GetAwaiter().GetResult())
            {
                if ((reply.StatusCode != HttpStatusCode.OK &&
                        reply.StatusCode != HttpStatusCode.Accepted) ||
                    reply.Content.Headers.ContentType?.MediaType != "application/json")
                    throw new InvalidOperationException("Fatura yetki isteği TalmeNo'e ulaştırılamadı.");
                Reply value = serializer.Deserialize<Reply>(reply.Content.ReadAsStringAsync().GetAwaiter().GetResult());
                if (reply.StatusCode == HttpStatusCode.OK && value?.approved == true)
                    return null;
                if (reply.StatusCode == HttpStatusCode.Accepted && value != null &&
                    Regex.IsMatch(value.device_request ?? "", "\\A[0-9a-f]{64}\\z"))                {
                    string expected = TalmeNo.Deployment.InvoiceDeviceKey.DisplayId(proof);
                    // The prefix check ties the pending request to this device's proof, so a 202
                    // meant for another device falls through to the throw.
                    if (value.device_request.StartsWith(expected, StringComparison.Ordinal))
                        return expected;                }
                throw new InvalidOperationException("Fatura yetki isteği doğrulanamadı.");
            }
        }

        /// <summary>
        /// Makes up to 60 requests over one HttpClient. Transport errors and HttpClient timeouts
        /// become retries, while cancellation of the token propagates. It waits 15 s after a retry
        /// and 6 s while pending, so at least 6 and at most 15 minutes of delay pass before it
        /// throws.
        /// </summary>
        internal static async Task<SqlConnectionStringBuilder> WaitForFleetConnection(
            SqlConnectionStringBuilder current, IProgress<string> progress,
            CancellationToken cancellation)
        {
            string device = DeviceName;
            if (device == null) throw new InvalidOperationException("Bilgisayar adı doğrulanamadı.");
            string proof = TalmeNo.Deployment.InvoiceDeviceKey.ReadOrCreate(current);
            string fingerprint = TalmeNo.Deployment.InvoiceDeviceKey.DisplayId(proof);
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
            using (var handler = new HttpClientHandler { AllowAutoRedirect = false, UseCookies = false })
            using (var client = new HttpClient(handler) { Timeout = TimeSpan.FromSeconds(8), MaxResponseContentBufferSize = 4096 })
            {
                for (int attempt = 0; attempt < 60; attempt++)
                {
                    Reply reply;
                    try { reply = await RequestFleetConnection(client, Endpoint, current.InitialCatalog, device, proof, cancellation).ConfigureAwait(false); }
                    catch (HttpRequestException) { reply = new Reply { Retry = true }; }
                    catch (TaskCanceledException) when (!cancellation.IsCancellationRequested) { reply = new Reply { Retry = true }; }
                    // On this branch RequestFleetConnection has already checked the catalog, login
                    // and password length, and Connection validates them again; reply.database
                    // equals current.InitialCatalog apart from case.
                    if (!reply.Retry && reply.device_request == null)
                    {
                        var replyConnection = Connection(reply.database, reply.login, reply.password);
                        reply.password = null;
                        return replyConnection;
                    }
                    progress.Report(reply.Retry ? "TalmeNo bağlantısı yeniden deneniyor…" : PendingMessage(device, fingerprint));
                    await Task.Delay(TimeSpan.FromSeconds(reply.Retry ? 15 : 6), cancellation).ConfigureAwait(false);
                }
            }
            throw new InvalidOperationException("Panel onayı bekleniyor. Onaydan sonra güncelleyiciyi yeniden açabilirsiniz. Mevcut ayarlar korundu.");
        }

        /// <summary>
        /// Maps 429 and 503 to a retry reply and 410 to a terminal exception. It accepts 202 only
        /// with no credentials and a device_request tied to this proof, and 200 only with no
        /// device_request, the same catalog, a login and a password of at least 32 characters;
        /// anything else throws InvalidDataException. RecursionLimit 4 keeps deserialization to
        /// shallow JSON.
        /// </summary>
        internal static async Task<Reply> RequestFleetConnection(
            HttpClient client, Uri endpoint, string database, string device, string proof, CancellationToken cancellation)
        {
            if (endpoint != Endpoint) throw new InvalidOperationException("Güncelleme yetki adresi doğrulanamadı.");
            var json = new System.Web.Script.Serialization.JavaScriptSerializer { MaxJsonLength = 4096, RecursionLimit = 4 };
            string body = json.Serialize(new { database, device, proof, action = "invoice-device-fleet-connection-v1" });
            using (var content = new StringContent(body, Encoding.UTF8, "application/json"))
            using (HttpResponseMessage response = await client.PostAsync(endpoint, content, cancellation).ConfigureAwait(false))
            {
                if ((int)response.StatusCode == 429 || response.StatusCode == HttpStatusCode.ServiceUnavailable)
                    return new Reply { Retry = true };
                if (response.StatusCode == HttpStatusCode.Gone)
                    throw new InvalidOperationException("Bu cihaz için firma bağlantısı doğrulanamadı. TalmeNo desteğine başvurun. Mevcut ayarlar korundu.");
                if ((response.StatusCode != HttpStatusCode.OK && response.StatusCode != HttpStatusCode.Accepted) ||
                    response.Content.Headers.ContentType?.MediaType != "application/json")
                    throw new InvalidOperationException("TalmeNo bağlantı hizmeti doğrulanamadı. Mevcut ayarlar korundu.");
                Reply reply = json.Deserialize<Reply>(await response.Content.ReadAsStringAsync().ConfigureAwait(false));
                if (reply != null && response.StatusCode == HttpStatusCode.Accepted &&
                    Regex.IsMatch(reply.device_request ?? "", "\\A[0-9a-f]{64}\\z") &&
                    reply.device_request.StartsWith(TalmeNo.Deployment.InvoiceDeviceKey.DisplayId(proof), StringComparison.Ordinal) &&
                    reply.login == null && reply.password == null) return reply;
                if (reply != null && response.StatusCode == HttpStatusCode.OK && reply.device_request == null &&
                    String.Equals(reply.database, database, StringComparison.OrdinalIgnoreCase) &&
                    !String.IsNullOrWhiteSpace(reply.login) && (reply.password?.Length ?? 0) >= 32) return reply;
                throw new InvalidDataException("Bağlantı yanıtı onaylanan firma ve cihazla eşleşmedi.");
            }
        }

        /// <summary>
        /// With setup true the body carries only the catalog and proof; otherwise it adds the
        /// update action and DeviceName, which may be null. expired is true only for 410, with a
        /// null reply; 429 yields a Retry reply; 202 must carry a 32-lowercase-hex request; 200
        /// must carry no request and the same catalog. Unlike RequestFleetConnection, 503 throws
        /// here.
        /// </summary>
        internal static Reply Request(string database, string proof, Uri endpoint, out bool expired, bool setup = false)
        {
            if (endpoint != Endpoint) throw new InvalidOperationException("Güncelleme yetki adresi doğrulanamadı.");
            if (endpoint.Scheme == Uri.UriSchemeHttps) ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
            var serializer = new System.Web.Script.Serialization.JavaScriptSerializer { MaxJsonLength = 4096 };
            string body = setup
                ? serializer.Serialize(new { database, proof })
                : serializer.Serialize(new { database, proof, action = "invoice-update",
                    device = DeviceName });
            using (var handler = new HttpClientHandler { AllowAutoRedirect = false, UseCookies = false })
            using (var client = new HttpClient(handler) { Timeout = TimeSpan.FromSeconds(10), MaxResponseContentBufferSize = 4096 })
            using (var content = new StringContent(body, Encoding.UTF8, "application/json"))
            using (HttpResponseMessage reply = client.PostAsync(endpoint, content).GetAwaiter().GetResult())
            {
                expired = reply.StatusCode == HttpStatusCode.Gone;
                if (expired) return null;
                if ((int)reply.StatusCode == 429) return new Reply { Retry = true };
                if ((reply.StatusCode != HttpStatusCode.OK &&
                        reply.StatusCode != HttpStatusCode.Accepted) ||
                    reply.Content.Headers.ContentType?.MediaType != "application/json")
                    throw new InvalidOperationException("TalmeNo bağlantı onayı alınamadı. Kurulu ayarlar korundu.");
                Reply value = serializer.Deserialize<Reply>(reply.Content.ReadAsStringAsync().GetAwaiter().GetResult());
                if (value == null ||
                    (reply.StatusCode == HttpStatusCode.Accepted
                        ? !Regex.IsMatch(value.request ?? "", "\\A[0-9a-f]{32}\\z")
                        : value.request != null ||
                            !String.Equals(value.database, database, StringComparison.OrdinalIgnoreCase)))
                    throw new InvalidDataException("Güncelleme bağlantısı seçilen firmayla eşleşmedi.");
                return value;
            }
        }

        /// <summary>
        /// Requires non-blank catalog and login, a non-empty password, each at most 128 characters,
        /// and a login other than the reserved three. It then builds an encrypted,
        /// certificate-validated connection to Server with PersistSecurityInfo and Enlist off and
        /// an 8 s connect timeout.
        /// </summary>
        internal static SqlConnectionStringBuilder Connection(
            string database, string login, string password)
        {
            if (String.IsNullOrWhiteSpace(database) || database.Length > 128 ||
                String.IsNullOrWhiteSpace(login) || login.Length > 128 ||
                String.IsNullOrEmpty(password) || password.Length > 128 ||
                login.Equals("sa", StringComparison.OrdinalIgnoreCase) ||
                login.Equals("uyelik", StringComparison.OrdinalIgnoreCase) ||
                login.Equals("üyelik", StringComparison.OrdinalIgnoreCase))
                throw new InvalidDataException("Firmaya özel SQL profili doğrulanamadı.");
            var builder = new SqlConnectionStringBuilder
            {
                DataSource = Server, InitialCatalog = database, UserID = login,
                Password = password, Encrypt = true, TrustServerCertificate = false,
                PersistSecurityInfo = false, Enlist = false, ConnectTimeout = 8
            };
            // A carriage return, line feed or NUL in any value reaches the built string and throws
            // here.
            if (builder.ConnectionString.IndexOfAny(new[] { '\r', '\n', '\0' }) >= 0)
                throw new InvalidDataException("Firmaya özel SQL profili doğrulanamadı.");
            return builder;
        }

        /// <summary>
        /// Walks from path through every parent and throws if any existing one is a reparse point
        /// such as a junction or symbolic link; components that do not exist yet are skipped, so it
        /// can run before Directory.CreateDirectory.
        /// </summary>
        internal static void RequireUnlinked(string path)
        {
            for (DirectoryInfo current = new DirectoryInfo(path); current != null; current = current.Parent)
                if (current.Exists && (current.Attributes & FileAttributes.ReparsePoint) != 0)
                    throw new InvalidOperationException("Bağlantı profili yönlendirilmiş bir klasöre yazılamaz.");
        }
    }
}
