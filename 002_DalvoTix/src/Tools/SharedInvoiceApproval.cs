/*
 * Holds a sign-in token for an approval service and uses it to get a secret that lets a
 * ProtocolVersion 3 invoice save go ahead on the server. SignIn exchanges a proof for a token and
 * stores it with the database id and the current application session generation. GetSession
 * rejects the stored session once either of those changes. Register, called inside
 * InvoiceProtectionProtocol's locked transaction, sends the SQL transaction id, session id and
 * document codes, then passes the returned 32-byte secret to a stored procedure on that same
 * transaction.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Security.Cryptography;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace DalvoTix.Tools
{
    internal static class SharedInvoiceApproval
    {
        /// <summary>
        /// Matches the ProtocolVersion value that InvoiceProtectionProtocol treats as shared
        /// approval mode.
        /// </summary>
        internal const int Protocol = 3;
        private static readonly Uri Origin = new Uri("https://approval.example/fatura/v1/");
        /// <summary>
        /// Redirects are not followed, so a redirect response is not a success status and fails in
        /// Post.
        /// </summary>
        private static readonly HttpClient Client = new HttpClient(new HttpClientHandler
        {
            AllowAutoRedirect = false
        }) { Timeout = TimeSpan.FromSeconds(8) };
        /// <summary>
        /// An immutable snapshot that is replaced as a whole, so a reader never sees a token paired
        /// with another sign-in's generation.
        /// </summary>
        private sealed class Session
        {
            internal readonly Guid Database;
            internal readonly string Token;
            internal readonly long Generation;
            internal Session(Guid database, string token, long generation)
            { Database = database; Token = token; Generation = generation; }
        }
        /// <summary>
        /// Read with Volatile.Read and written with Interlocked.Exchange. Null means signed out.
        /// </summary>
        private static Session current;

        internal static void EndSession()
        { Interlocked.Exchange(ref current, null); }

        internal static async Task SignIn(Guid database, string proof)
        {
            // If the application session changes while the request is pending, the token is
            // dropped rather than stored, and later GetSession calls throw.
            long generation = KullaniciGuvenlikTool.OturumSurumu;
            string token = await Post(Client, new Uri(Origin, "oturum.php"), "token", new
            {
                database = database.ToString("D"), proof
            }, null).ConfigureAwait(false);
            // The token must be 2 to 2048 lowercase hex characters, a dot, then exactly 64
            // lowercase hex characters.
            if (!Regex.IsMatch(token, @"\A[0-9a-f]{2,2048}\.[0-9a-f]{64}\z"))
            {
                throw Failure();
            }
            if (generation == KullaniciGuvenlikTool.OturumSurumu)
            {
                Interlocked.Exchange(ref current, new Session(database, token, generation));
            }
        }

        internal static void RequireSession(Guid database)
        { GetSession(database); }

        internal static void Register(SqlConnection connection, SqlTransaction tx, Guid database,
            string[] documents)
        {
            Session session = GetSession(database);
            // Ties the approval to this SQL transaction and server session id, both read on the
            // caller's transaction.
            long transaction; int spid;
            using (SqlCommand command = new SqlCommand(
                "SELECT CURRENT_TRANSACTION_ID(), CONVERT(int,@@SPID);", connection, tx))
            using (SqlDataReader reader = command.ExecuteReader(CommandBehavior.SingleRow))
            {
                if (!reader.Read())
                {
                    throw Failure();
                }
                transaction = reader.GetInt64(0);
                spid = reader.GetInt32(1);
            }
            // Blocks on the call because Register is synchronous. Post uses ConfigureAwait(false),
            // so it does not resume on the caller's context.
            string secret = Post(Client, new Uri(Origin, "yazma-izni.php"), "approval", new
            {
                transaction, spid, documents
            }, session.Token).GetAwaiter().GetResult();
            // Comparing by reference means a sign-out or a new sign-in during the request fails
            // the call.
            if (GetSession(database) != session || !Regex.IsMatch(secret, @"\A[0-9a-f]{64}\z"))
            {
                throw Failure();
            }
            // Two hex characters make each byte, so "0aff…" starts 0x0A, 0xFF. The array is zeroed
            // once the procedure has run or failed.
            byte[] bytes = new byte[32];
            try
            {
                for (int i = 0; i < bytes.Length; i++)
                {
                    bytes[i] = byte.Parse(secret.Substring(i * 2, 2), NumberStyles.HexNumber,
                        CultureInfo.InvariantCulture);
                }
                using (SqlCommand command = new SqlCommand("dbo.MedOpenInvoiceWriteApproval", connection, tx))
                {
                    command.CommandType = CommandType.StoredProcedure;
                    command.CommandTimeout = 10;
                    command.Parameters.Add("@Secret", SqlDbType.VarBinary, bytes.Length).Value = bytes;
                    command.ExecuteNonQuery();
                }
            }
            finally { Array.Clear(bytes, 0, bytes.Length); }
        }

        /// <summary>
        /// Throws unless the stored session is for this database and was created under the current
        /// application session generation.
        /// </summary>
        private static Session GetSession(Guid database)
        {
            Session value = Volatile.Read(ref current);
            if (value == null || value.Database != database
                || value.Generation != KullaniciGuvenlikTool.OturumSurumu)
            {
                throw Failure();
            }
            return value;
        }

        /// <summary>
        /// Posts model as JSON, with a bearer token when one is given, and returns the string value
        /// of field from a JSON object reply. An 8 second deadline covers both the send and the
        /// body read.
        /// </summary>
        internal static async Task<string> Post(HttpClient client, Uri endpoint, string field,
            object model, string token)
        {
            using (HttpRequestMessage request = new HttpRequestMessage(HttpMethod.Post, endpoint))
            using (CancellationTokenSource deadline = new CancellationTokenSource(TimeSpan.FromSeconds(8)))
            {
                if (token != null)
                {
                    request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", token);
                }
                request.Content = new StringContent(JsonConvert.SerializeObject(model),
                    Encoding.UTF8, "application/json");
                // Network, stream, JSON and cancellation errors all become the same Failure
                // exception.
                try
                {
                    using (HttpResponseMessage response = await client
                        .SendAsync(request, HttpCompletionOption.ResponseHeadersRead, deadline.Token)
                        .ConfigureAwait(false))
                    {
                        // Needs a success status and the exact "application/json" media type.
                        if (!response.IsSuccessStatusCode
                            || response.Content.Headers.ContentType?.MediaType != "application/json")
                        {
                            throw Failure();
                        }
                        using (Stream body = await response.Content.ReadAsStreamAsync().ConfigureAwait(false))
                        using (MemoryStream memory = new MemoryStream())
                        {
                            byte[] chunk = new byte[1024]; int read;
                            while ((read = await body.ReadAsync(chunk, 0, chunk.Length, deadline.Token)
                                .ConfigureAwait(false)) > 0)
                            {
                                // The body is capped at 4096 bytes, checked before each write:
                                // 4096 bytes pass and 4097 fail.
                                if (memory.Length + read > 4096)
                                {
                                    throw Failure();
                                }
                                memory.Write(chunk, 0, read);
                            }
                            // A body that is not an object, or a field that is missing or not a
                            // string, fails.
                            JToken value = JObject.Parse(Encoding.UTF8.GetString(memory.ToArray()))[field];
                            if (value == null || value.Type != JTokenType.String)
                            {
                                throw Failure();
                            }
                            return (string)value;
                        }
                    }
                }
                catch (Exception caught) when (caught is HttpRequestException
                    || caught is IOException || caught is JsonException || caught is OperationCanceledException)
                { throw Failure(); }
            }
        }

        internal static InvalidOperationException Failure()
        {
            return new InvalidOperationException("Sunucu fatura yazma iznini doğrulamadı. "
                + "Program oturumunuzu yeniden açın veya TalmeNo desteğine başvurun.");
        }
    }
}
