/*
 * Queries a remote license service over JSON POST for the annual license period of the database
 * named in the stored connection string, and reports application openings to the same endpoint.
 * Codes starting with MO-PC- are device codes. For these, the Windows MachineGuid is combined with
 * the database name into a hashed device code, then signed with HMAC-SHA256 using a per-database
 * secret to form a device proof. SorgulaAsync sends the request, reads a size-capped body and
 * passes it to Oku, which validates every field before building a YillikLisansBilgisi. Registry,
 * key, network and parse failures become an "unavailable" result or a boolean instead of an
 * exception. The exception is HizliLisansKimliginiOku, which throws when a device code cannot be
 * proven.
 */
using System;
using System.Data.SqlClient;
using System.Globalization;
using System.Net;
using System.Net.Http;
using System.Security;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;

namespace DalvoTix.Tools
{
    internal static class YillikLisansTool
    {
        /// <summary>
        /// Shared client with redirects disabled, so a 3xx answer is returned as is. SorgulaAsync
        /// then treats it as a failure, and AcilisiBildirAsync returns false because it is not 204.
        /// </summary>
        private static readonly HttpClient Client;
        private static readonly Uri Endpoint;

        static YillikLisansTool()
        {
            Client = new HttpClient(new HttpClientHandler { AllowAutoRedirect = false })
            { Timeout = TimeSpan.FromSeconds(7) };
            Endpoint = new Uri("https://www.lisans-sunucusu.example/lisans/v1/durum.php");
        }

        internal static bool CihazKoduMu(String code)
        {
            // Ignores leading whitespace and letter case, so " mo-pc-1" counts as a device code.
            // Null returns false.
            return code != null && code.TrimStart().StartsWith("MO-PC-", StringComparison.OrdinalIgnoreCase);
        }

        internal static bool Etkin => false;

        /// <summary>
        /// Returns the device license setting only when Etkin is true and that setting is a device
        /// code. Otherwise it returns the stored login code.
        /// </summary>
        internal static string GirisLisansKodunuOku()
        {
            var cihaz = SettingsTool.AyarOku(SettingsTool.Ayarlar.GirisBilgisi_CihazLisansKodu);
            return Etkin && CihazKoduMu(cihaz)
                ? cihaz
                : SettingsTool.AyarOku(SettingsTool.Ayarlar.GirisBilgisi_Giris);
        }

        /// <summary>Seçili lisans kodunu okur; cihaz lisansında veritabanını ve cihaz kanıtını da verir.
        /// Cihaz kaydı doğrulanamazsa hata fırlatır.</summary>
        internal static string HizliLisansKimliginiOku(out string database, out string proof)
        {
            string code; database = proof = null;
            code = GirisLisansKodunuOku();
            // A non-device code is returned with database and proof left null.
            if (!CihazKoduMu(code)) return code;
            database = KayitliVeritabani();
            // A proof is produced only when the database name is non-blank and MachineGuid parses.
            // Registry or key errors matched by the filter are swallowed and reach the same throw
            // below, while any other exception propagates.
            try { Guid machine; if (!string.IsNullOrWhiteSpace(database) && MakineKimliginiOku(out machine)) { proof = CihazKaniti(database, machine); return code; } }
            catch (Exception error) when (CihazOkumaHatasi(error)) { }
            throw new InvalidOperationException("Hızlı Bilişim bağlantısı için cihaz lisansı doğrulanamadı.");
        }

        /// <summary>Kayıtlı veritabanı için yıllık lisans dönemini sunucudan sorgular.</summary>
        internal static Task<YillikLisansBilgisi> KayitliLisansiSorgulaAsync(string code, CancellationToken stop, bool activate = false)
        {
            string database;
            database = KayitliVeritabani();
            // A blank code or missing database gives "unavailable" without any network request.
            if (string.IsNullOrWhiteSpace(code) || string.IsNullOrWhiteSpace(database))
                return Task.FromResult(new YillikLisansBilgisi("unavailable"));
            // Non-device codes are sent exactly as stored. Device codes are trimmed, uppercased
            // and sent with a proof and the activate flag.
            if (!CihazKoduMu(code)) return SorgulaAsync(Client, Endpoint, code, database, stop);
            try
            {
                Guid machine;
                if (MakineKimliginiOku(out machine))
                    return SorgulaAsync(Client, Endpoint, code.Trim().ToUpperInvariant(), database, stop,
                        CihazKaniti(database, machine), activate);
            }
            catch (Exception error) when (CihazOkumaHatasi(error)) { }
            // Reached when MachineGuid cannot be read or a filtered read error occurred.
            return Task.FromResult(new YillikLisansBilgisi("unavailable"));
        }

        private static bool MakineKimliginiOku(out Guid machine)
        {
            // Chooses the 64-bit registry view on a 64-bit OS, so a 32-bit process reads the same
            // key. A missing key or a value that is not a GUID string returns false.
            var view = Environment.Is64BitOperatingSystem
                ? Microsoft.Win32.RegistryView.Registry64 : Microsoft.Win32.RegistryView.Registry32;
            using (var root = Microsoft.Win32.RegistryKey.OpenBaseKey(
                Microsoft.Win32.RegistryHive.LocalMachine, view))
            using (var key = root.OpenSubKey(@"SOFTWARE\Microsoft\Cryptography"))
                return Guid.TryParse(key?.GetValue("MachineGuid") as string, out machine);
        }

        private static string CihazKaniti(string database, Guid machine)
        {
            // The secret comes from InvoiceDeviceKey.ReadOrCreate for a folder under
            // LocalApplicationData and the given database, so each database has its own key.
            string secret = TalmeNo.Deployment.InvoiceDeviceKey.ReadOrCreate(System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "TalmeNo", "MedikalOtomasyonUltimate", "AnnualDevice"), database);
            return CihazKanitiUret(machine, database, secret);
        }
        /// <summary>
        /// Keys HMAC-SHA256 with the UTF-8 secret and signs a fixed prefix, a NUL and the hashed
        /// device code. The result is 64 lowercase hex characters.
        /// </summary>
        internal static string CihazKanitiUret(Guid machine, string database, string secret)
        { using (var hmac = new HMACSHA256(Encoding.UTF8.GetBytes(secret))) return BitConverter.ToString(hmac.ComputeHash(Encoding.UTF8.GetBytes("TalmeNo.Workstation.v1\0" + CihazKodunuUret(machine, database)))).Replace("-", "").ToLowerInvariant(); }

        /// <summary>
        /// Filter for exception types that registry access and key reading can raise. Only these
        /// are swallowed by callers, and anything else escapes.
        /// </summary>
        private static bool CihazOkumaHatasi(Exception error)
        {
            // SecurityException ve Framework CryptographicException'lar IOException kökenli değildir.
            return error is SecurityException || error is UnauthorizedAccessException
                || error is System.IO.IOException || error is CryptographicException;
        }

        /// <summary>
        /// Takes InitialCatalog from the stored connection string. A malformed string raises
        /// ArgumentException and yields null, and an empty catalog is rejected later by the
        /// whitespace checks.
        /// </summary>
        private static string KayitliVeritabani()
        {
            try
            { return new SqlConnectionStringBuilder(SettingsTool.AyarOku(
                SettingsTool.Ayarlar.DatabaseAyarlari_BaglantiCumlesi)).InitialCatalog; }
            catch (ArgumentException) { return null; }
        }

        internal static Task<bool> AcilisiBildirAsync(string code, string version, CancellationToken stop)
        { string database = KayitliVeritabani();
          // With no code or database, nothing is sent and the result is true.
          if (string.IsNullOrWhiteSpace(code) || string.IsNullOrWhiteSpace(database)) return Task.FromResult(true);
          // The hashed device code is sent for every code, but the proof is added only for device
          // codes. The code itself is sent untrimmed.
          try { Guid machine; if (MakineKimliginiOku(out machine)) return AcilisiBildirAsync(Client, Endpoint, code, database, CihazKodunuUret(machine, database), version, stop, CihazKoduMu(code) ? CihazKaniti(database, machine) : null); }
          catch (Exception error) when (CihazOkumaHatasi(error)) { }
          // An unreadable machine identity also skips the report and returns true.
          return Task.FromResult(true); }

        internal static string CihazKodunuUret(Guid machine, string database)
        { using (var hash = SHA256.Create())
          { string text = "TalmeNo.AnnualDevice.v1\0" + database.Trim().ToUpperInvariant() + "\0" + machine.ToString("N");
            return BitConverter.ToString(hash.ComputeHash(Encoding.UTF8.GetBytes(text))).Replace("-", "").ToLowerInvariant(); } }

        /// <summary>
        /// Succeeds only when the server answers 204 No Content. Any other status, cancellation
        /// (including the client's own 7-second timeout) or a transport error gives false.
        /// </summary>
        internal static async Task<bool> AcilisiBildirAsync(HttpClient client, Uri address, string code,
            string database, string device, string version, CancellationToken stop, string proof = null)
        {
            var input = new JObject { ["code"] = code, ["database"] = database,
                ["device"] = device, ["openedVersion"] = version };
            // The deviceProof key is left out entirely when there is no proof, instead of being
            // sent as null.
            if (proof != null) input["deviceProof"] = proof;
            using (var content = new StringContent(input.ToString(Newtonsoft.Json.Formatting.None),
                Encoding.UTF8, "application/json"))
            {
                try
                {
                    using (HttpResponseMessage resp = await client.PostAsync(address, content, stop)
                        .ConfigureAwait(false))
                        return resp.StatusCode == HttpStatusCode.NoContent;
                }
                catch (OperationCanceledException) { return false; }
                catch (HttpRequestException) { return false; }
                catch (System.IO.IOException) { return false; }
            }
        }

        internal static async Task<YillikLisansBilgisi> SorgulaAsync(HttpClient client, Uri address,
            string code, string database, CancellationToken stop, string proof = null, bool activate = false)
        {
            // The linked source lets either the caller's token or the 7-second deadline below
            // cancel both the send and the body reads.
            using (var deadline = CancellationTokenSource.CreateLinkedTokenSource(stop))
            using (var request = new HttpRequestMessage(HttpMethod.Post, address))
            {
                deadline.CancelAfter(TimeSpan.FromSeconds(7));
                var input = new JObject { ["code"] = code, ["database"] = database };
                if (proof != null) input["deviceProof"] = proof;
                if (activate) input["activateDevice"] = true;
                request.Content = new StringContent(input.ToString(Newtonsoft.Json.Formatting.None),
                    Encoding.UTF8, "application/json");
                try
                {
                    using (HttpResponseMessage response = await client.SendAsync(request,
                        HttpCompletionOption.ResponseHeadersRead, deadline.Token).ConfigureAwait(false))
                    {
                        // A non-2xx status throws HttpRequestException, which the handlers below
                        // turn into "unavailable".
                        response.EnsureSuccessStatusCode();
                        // MediaType excludes parameters such as charset, so "application/json;
                        // charset=utf-8" still passes, while any other type is rejected.
                        if (response.Content.Headers.ContentType?.MediaType != "application/json")
                            return new YillikLisansBilgisi("unavailable");
                        using (var stream = await response.Content.ReadAsStreamAsync().ConfigureAwait(false))
                        using (var buffer = new System.IO.MemoryStream())
                        {
                            var bytes = new byte[1024]; int read;
                            // Reads in 1 KB chunks and rejects bodies over 4096 bytes before
                            // writing the chunk that would exceed the limit. For example, four
                            // full chunks total exactly 4096 and are accepted, but one more byte
                            // is refused.
                            while ((read = await stream.ReadAsync(bytes, 0, bytes.Length, deadline.Token)
                                .ConfigureAwait(false)) != 0)
                            { if (buffer.Length + read > 4096) return new YillikLisansBilgisi("unavailable");
                              buffer.Write(bytes, 0, read); }
                            var result = JObject.Parse(Encoding.UTF8.GetString(buffer.ToArray()));
                            var parsedResult = Oku(result, address);
                            // A legacy answer for a device code becomes device_denied, so device
                            // codes cannot open login through the legacy status.
                            return CihazKoduMu(code) && parsedResult.Durum == "legacy"
                                ? new YillikLisansBilgisi("device_denied") : parsedResult;
                        }
                    }
                }
                catch (OperationCanceledException) { return new YillikLisansBilgisi("unavailable"); }
                catch (HttpRequestException) { return new YillikLisansBilgisi("unavailable"); }
                catch (System.IO.IOException) { return new YillikLisansBilgisi("unavailable"); }
                catch (Newtonsoft.Json.JsonException) { return new YillikLisansBilgisi("unavailable"); }
                catch (OverflowException) { return new YillikLisansBilgisi("unavailable"); }
            }
        }

        private static YillikLisansBilgisi Oku(JObject result, Uri address)
        {
            // A missing or non-string status becomes null and ends as "unavailable".
            var status = result["status"]?.Type == Newtonsoft.Json.Linq.JTokenType.String ? (string)result["status"] : null;
            // These statuses are returned without dates or days, so Tarihler and KalanSure show
            // their empty forms.
            if (status == "legacy" || status == "denied" || status == "device_denied")
                return new YillikLisansBilgisi(status);
            if (status != "active" && status != "expired" && status != "scheduled" && status != "preview")
                return new YillikLisansBilgisi("unavailable");
            // Both dates must be JSON strings in exactly the four-digit-year, two-digit month and
            // day pattern, start must not be after end, and days must be a JSON integer. Otherwise
            // the result is "unavailable".
            if (result["startsOn"]?.Type != Newtonsoft.Json.Linq.JTokenType.String
                || result["endsOn"]?.Type != Newtonsoft.Json.Linq.JTokenType.String
                || !DateTime.TryParseExact((string)result["startsOn"], "yyyy-MM-dd",
                    CultureInfo.InvariantCulture, DateTimeStyles.None, out var start)
                || !DateTime.TryParseExact((string)result["endsOn"], "yyyy-MM-dd",
                    CultureInfo.InvariantCulture, DateTimeStyles.None, out var end)
                || start > end || result["days"]?.Type != Newtonsoft.Json.Linq.JTokenType.Integer)
                return new YillikLisansBilgisi("unavailable");
            int days = (int)result["days"];
            // Active requires days of zero or more, and expired requires a negative count.
            // Scheduled and preview accept any sign.
            if ((status == "active" && days < 0) || (status == "expired" && days >= 0))
                return new YillikLisansBilgisi("unavailable");
            string ticket = result["ticket"]?.Type == Newtonsoft.Json.Linq.JTokenType.String ? (string)result["ticket"] : null;
            // The value must be exactly 43 characters of letters, digits, '_' or '-'. It is placed
            // in the fragment of a renewal path resolved against the endpoint's host, and any
            // other value leaves the renewal address null.
            Uri target = ticket != null && Regex.IsMatch(ticket, @"\A[A-Za-z0-9_-]{43}\z")
                ? new Uri(address, "/lisans/yenile.php#r=" + ticket) : null;
            return new YillikLisansBilgisi(status, start, end, days, target);
        }
    }
}
