using System;
using System.Data.SqlClient;
using System.IO;
using System.Text;
using DalvoTix.Tools;

namespace DalvoTix.WriterProfileProbe
{
    /// <summary>
    /// FirstPass (SetupCore.VerifyWriterProfile) starts this program in a folder that holds the
    /// payload's DalvoTix.exe, its libraries and its config, and reads only the exit code. Standard
    /// input holds an Int32 length and the UTF-8 main connection, then the same for the writer
    /// connection, then for staging a 16-byte database id and the 32-byte contract digest.
    /// With no argument it opens this Windows user's installed writer profile for the database's
    /// contract; --prepare-profile writes WriterProfile.dpapi here for that contract and the given
    /// writer login; --stage-profile does the same for the contract TalmeNo gave, or checks the
    /// ExistingWriterProfile.dpapi placed here against it. Every profile is opened through
    /// InvoiceWriterChannel, which also reaches the database with the writer login.
    /// </summary>
    internal static class Program
    {
        private const int Limit = 16384;
        private static readonly Encoding Utf8 = new UTF8Encoding(false, true);

        private static int Main(string[] args)
        {
            string mode = args.Length == 0 ? "" : args.Length == 1 ? args[0] : null;
            bool stage = mode == "--stage-profile";
            if (mode != "" && mode != "--prepare-profile" && !stage)
            {
                Console.Error.WriteLine("Kullanım: WriterProfileProbe [--prepare-profile | --stage-profile]; istek standart girdiden okunur.");
                return 2;
            }
            try
            {
                string connection, writer = null; Guid databaseId = Guid.Empty; byte[] contract = null;
                // The whole request is read before any of it is checked, so the caller's writes
                // always reach an open pipe; input longer than the largest request is refused.
                byte[] buffer = new byte[2 * (4 + Limit) + 16 + 32 + 1];
                int length = 0, read;
                try
                {
                    using (Stream stdin = Console.OpenStandardInput())
                        while (length < buffer.Length && (read = stdin.Read(buffer, length, buffer.Length - length)) > 0) length += read;
                    if (length == buffer.Length) throw BadRequest();
                    using (BinaryReader input = new BinaryReader(new MemoryStream(buffer, 0, length, false)))
                    {
                        connection = ReadText(input);
                        if (mode != "") writer = ReadText(input);
                        if (stage) { databaseId = new Guid(ReadExactly(input, 16)); contract = ReadExactly(input, 32); }
                        // Bytes after the last field mean the caller and this program disagree on
                        // the framing.
                        if (input.BaseStream.Position != length) throw BadRequest();
                    }
                }
                finally { Array.Clear(buffer, 0, buffer.Length); }
                SqlConnectionStringBuilder main = Parse(connection);
                SqlConnectionStringBuilder writerBuilder = writer == null ? null : Parse(writer);
                // The data layer reads the main connection from the settings; this folder has no
                // Settings.ini, so the request's connection is set in memory only.
                SettingsTool.AyarDegistir(SettingsTool.Ayarlar.DatabaseAyarlari_BaglantiCumlesi, connection);
                InvoiceWriterChannelRequest request = stage
                    ? new InvoiceWriterChannelRequest { Enabled = true, Server = main.DataSource, Database = main.InitialCatalog, LegacyLogin = main.UserID, DatabaseId = databaseId, ContractDigest = contract, ProtocolVersion = 2 }
                    : InvoiceScreenConnection.ReadContract();
                if (request == null) throw new InvalidOperationException("Veritabanında belge koruması kurulu değil.");
                string directory = InvoiceWriterChannel.ProfileDirectory;
                if (writerBuilder != null)
                {
                    request.Login = writerBuilder.UserID;
                    // A profile already installed for this user is never replaced while staging;
                    // it must open for the staged contract as it is.
                    string existing = Path.Combine(Environment.CurrentDirectory, "ExistingWriterProfile.dpapi");
                    File.WriteAllBytes(Path.Combine(Environment.CurrentDirectory, InvoiceWriterChannel.FileName), stage && File.Exists(existing) ? File.ReadAllBytes(existing) : InvoiceWriterChannel.EncodeForProvisioning(request, writer, false));
                    directory = Environment.CurrentDirectory;
                }
                using (InvoiceWriterChannel.OpenForV2Screen(request, directory)) { }
                return 0;
            }
            catch (Exception ex)
            {
                // Every failure, a bad request included, ends here with this program's message and
                // exit code 1; the caller reads WriterProfile.dpapi only after exit code 0 and
                // deletes this folder either way.
                Console.Error.WriteLine("WriterProfileProbe: " + ex.Message);
                return 1;
            }
        }

        private static string ReadText(BinaryReader input)
        {
            int length;
            try { length = input.ReadInt32(); }
            catch (EndOfStreamException) { throw BadRequest(); }
            if (length < 0 || length > Limit) throw BadRequest();
            byte[] bytes = ReadExactly(input, length);
            try { return Utf8.GetString(bytes); }
            catch (DecoderFallbackException) { throw BadRequest(); }
            finally { Array.Clear(bytes, 0, bytes.Length); }
        }

        private static byte[] ReadExactly(BinaryReader input, int length)
        {
            byte[] bytes = input.ReadBytes(length);
            if (bytes.Length != length) { Array.Clear(bytes, 0, bytes.Length); throw BadRequest(); }
            return bytes;
        }

        private static SqlConnectionStringBuilder Parse(string connection)
        {
            try { return new SqlConnectionStringBuilder(connection); }
            catch (ArgumentException) { throw new InvalidDataException("Profil isteğindeki bağlantı bilgisi geçersiz."); }
        }

        private static InvalidDataException BadRequest() { return new InvalidDataException("Profil isteği eksik veya bozuk; standart girdi beklenen biçimde değil."); }
    }
}
