/*
 * Reads and writes chat messages and suggestions in a SQL Server database reached through the Chat
 * service connection setting. Liste and Kaydet both try stored procedures first and fall back to
 * parameterised SQL on the Mesajlar or Oneri tables. The suggestion procedures are used only when
 * FirmaHesabi accepts the connection string. The public-chat procedures fall back to SQL only when
 * the server reports the procedure missing. Callers reach both methods through the assignable Oku
 * and Gonder delegates.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace DalvoTix.Tools
{
    internal static class MesajServisTool
    {
        /// <summary>
        /// Assignable fields initialised to Liste and Kaydet; a call through them uses whatever is
        /// assigned at that moment.
        /// </summary>
        internal static Func<bool, string, DataTable> Oku = Liste;
        internal static Action<bool, string, string> Gonder = Kaydet;

        private static SqlConnection Baglanti()
        {
            SqlConnectionStringBuilder cs = new SqlConnectionStringBuilder(SettingsTool.ServisBaglantisi("Chat"));
            // Caps the connection attempt at 8 seconds; each command also sets an 8-second
            // CommandTimeout.
            cs.ConnectTimeout = 8;
            return new SqlConnection(cs.ConnectionString);
        }

        private static bool FirmaHesabi(SqlConnection connection)
        {
            SqlConnectionStringBuilder cs = new SqlConnectionStringBuilder(connection.ConnectionString);
            // Returns true only when all of these hold: the connection string names exactly this
            // data source, uses a SQL login rather than Windows authentication, requires
            // encryption without trusting the server certificate, has a password of at least 32
            // characters, and has a user ID other than the three listed names.
            return cs.DataSource.Equals("sohbet-sunucu.example,1433", StringComparison.OrdinalIgnoreCase)
                && !cs.IntegratedSecurity
                && cs.Encrypt
                && !cs.TrustServerCertificate
                && cs.Password.Length >= 32
                && !cs.UserID.Equals("sa", StringComparison.OrdinalIgnoreCase)
                && !cs.UserID.Equals("uyelik", StringComparison.OrdinalIgnoreCase)
                && !cs.UserID.Equals("üyelik", StringComparison.OrdinalIgnoreCase);
        }

        private static DataTable Liste(bool oneri, string firma)
        {
            using (SqlConnection connection = Baglanti())
            using (SqlCommand command = connection.CreateCommand())
            {
                command.CommandTimeout = 8;
                // The connection is not opened here, because SqlDataAdapter.Fill opens a closed
                // connection itself and closes it again.
                if (oneri && FirmaHesabi(connection))
                {
                    command.CommandType = CommandType.StoredProcedure;
                    command.CommandText = "dbo.DalvoTixCompanySuggestionList";
                    return Tablo(command);
                }

                if (!oneri)
                {
                    command.CommandType = CommandType.StoredProcedure;
                    command.CommandText = "dbo.DalvoTixPublicChatList";
                    // Error 2812 is SQL Server's "could not find stored procedure". Only that
                    // error falls through to the SELECT below; any other SqlException propagates.
                    try { return Tablo(command); }
                    catch (SqlException ex) when (ex.Number == 2812) { command.CommandType = CommandType.Text; }
                }

                // This query runs for suggestions when FirmaHesabi rejects the connection, and for
                // chat when the procedure is missing. Rows are sorted by Tarih or [Date] parsed as
                // dd.mm.yyyy text (style 104), then by the raw text.
                command.CommandText = oneri
                    ? "SELECT TOP (200) GondericiAdi,Oneri,Durum,Tarih FROM dbo.Oneri WHERE GondericiAdi=@firma ORDER BY TRY_CONVERT(datetime2,Tarih,104) DESC,Tarih DESC"
                    : "SELECT TOP (200) KullaniciAdi,Mesaj,[Date] FROM dbo.Mesajlar ORDER BY TRY_CONVERT(datetime2,[Date],104) DESC,[Date] DESC";
                if (oneri)
                {
                    command.Parameters.AddWithValue("@firma", firma);
                }
                return Tablo(command);
            }
        }

        private static DataTable Tablo(SqlCommand command)
        {
            DataTable table = new DataTable();
            try
            {
                using (SqlDataAdapter adapter = new SqlDataAdapter(command)) { adapter.Fill(table); }
                return table;
            }
            catch
            {
                // Disposes the partly filled table before rethrowing, so a failure hands nothing
                // back to the caller.
                table.Dispose();
                throw;
            }
        }

        private static void Kaydet(bool oneri, string name, string text)
        {
            using (SqlConnection connection = Baglanti())
            using (SqlCommand command = connection.CreateCommand())
            {
                command.CommandTimeout = 8;
                DateTime posted = DateTime.Now;
                bool firma = oneri && FirmaHesabi(connection);
                // Opened explicitly, unlike in Liste, because ExecuteScalar and ExecuteNonQuery
                // need an open connection.
                connection.Open();
                if (firma)
                {
                    command.CommandType = CommandType.StoredProcedure;
                    command.CommandText = "dbo.DalvoTixCompanySuggestionPost";
                    command.Parameters.Add("@message", SqlDbType.NVarChar, -1).Value = text;
                    command.Parameters.Add("@posted", SqlDbType.DateTime).Value = posted;
                    // The procedure must return 1; any other value counts as a failed send, and
                    // the exception reaches the caller.
                    if (Convert.ToInt32(command.ExecuteScalar()) != 1) { throw new InvalidOperationException(); }
                    return;
                }
                if (!oneri)
                {
                    command.CommandType = CommandType.StoredProcedure;
                    command.CommandText = "dbo.DalvoTixPublicChatPost";
                    command.Parameters.AddWithValue("@name", name);
                    command.Parameters.AddWithValue("@message", text);
                    command.Parameters.Add("@posted", SqlDbType.DateTime).Value = posted;
                    try
                    {
                        // On the fallback path the parameters are cleared, so the SQL insert can
                        // add @name again without a duplicate.
                        if (Convert.ToInt32(command.ExecuteScalar()) != 1) { throw new InvalidOperationException(); }
                        return;
                    }
                    catch (SqlException ex) when (ex.Number == 2812) { command.Parameters.Clear(); command.CommandType = CommandType.Text; }
                }
                command.CommandText = oneri
                    ? "INSERT INTO dbo.Oneri(GondericiAdi,Oneri,Durum,Tarih) VALUES(@name,@text,N'Bilgi İşleme Gönderildi.',@date)"
                    : "INSERT INTO dbo.Mesajlar(KullaniciAdi,Mesaj,[Date]) VALUES(@name,@text,@date)";
                command.Parameters.AddWithValue("@name", name);
                command.Parameters.AddWithValue("@text", text);
                command.Parameters.Add("@date", SqlDbType.DateTime).Value = posted;
                // Zero affected rows is treated as a failure.
                if (command.ExecuteNonQuery() == 0) { throw new InvalidOperationException(); }
            }
        }
    }
}
