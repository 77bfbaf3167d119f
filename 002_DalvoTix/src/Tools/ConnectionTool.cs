/*
 * Builds and tests SQL Server connection strings for setup and startup. KurulumBaglantisi takes
 * its base connection from the first available source: an explicit string, then a stored setting,
 * then a per-user DPAPI-protected profile file. It checks that the result names a server and
 * credentials, then points it at the requested database. UygulamaVeritabaniDogrula and
 * CheckConnection open test connections with 5-second limits and turn every failure into false
 * instead of throwing.
 */
using System;
using System.Data.SqlClient;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace DalvoTix.Tools
{
    public static class ConnectionTool
    {
        /// <summary>
        /// Kurulum bağlantı profili, yalnızca bu Windows hesabının DPAPI
        /// anahtarıyla korunan yerel bir dosya olarak saklanır.
        /// </summary>
        internal static string KurulumProfilYolu => Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
            "TalmeNo", "MedikalOtomasyonUltimate", "SqlConnection.dpapi");

        /// <summary>
        /// Keeps the server and credentials from the resolved settings and replaces only
        /// InitialCatalog, so a profile aimed at one database can be retargeted to another.
        /// </summary>
        public static string KurulumBaglantisi(string existing, string database)
        {
            var ayarlar = KurulumAyarlari(existing, KurulumProfilYolu);

            ayarlar.InitialCatalog = database;
            return ayarlar.ConnectionString;
        }

        /// <summary>
        /// The profile path is a parameter, so another file can be read without touching the fixed
        /// per-user location.
        /// </summary>
        internal static SqlConnectionStringBuilder KurulumAyarlari(string existing, string profilePath)
        {
            SqlConnectionStringBuilder ayarlar;
            if (!string.IsNullOrWhiteSpace(existing))
                ayarlar = new SqlConnectionStringBuilder(existing);
            else
            {
                // This stored setting is read only when no explicit string is given, and it takes
                // priority over the profile file.
                string eski = SettingsTool.AyarOku(SettingsTool.Ayarlar.DatabaseAyarlari_KurulumBaglantisi);
                if (!string.IsNullOrWhiteSpace(eski))
                    ayarlar = new SqlConnectionStringBuilder(eski);
                else
                {
                    byte[] profil;
                    // A missing file or folder becomes KurulumProfiliEksikException, so callers
                    // can tell an absent profile apart; other IO errors pass through unchanged.
                    try { profil = File.ReadAllBytes(profilePath); }
                    catch (FileNotFoundException exception) { throw new KurulumProfiliEksikException(exception); }
                    catch (DirectoryNotFoundException exception) { throw new KurulumProfiliEksikException(exception); }
                    // Decryption uses the current Windows user's key, so a profile written under
                    // another account fails here rather than with the missing-profile exception.
                    var cozulen = ProtectedData.Unprotect(profil, null, DataProtectionScope.CurrentUser);
                    // The decrypted bytes are zeroed in finally, even when parsing throws.
                    try { ayarlar = new SqlConnectionStringBuilder(Encoding.UTF8.GetString(cozulen)); }
                    finally { Array.Clear(cozulen, 0, cozulen.Length); }
                }
            }

            // Whatever the source, the settings need a server and, unless integrated security is
            // on, both a user ID and a password.
            if (string.IsNullOrWhiteSpace(ayarlar.DataSource) || (!ayarlar.IntegratedSecurity &&
                (string.IsNullOrWhiteSpace(ayarlar.UserID) || string.IsNullOrWhiteSpace(ayarlar.Password))))
                throw new InvalidOperationException("Bağlantı yapılandırması eksik. Destek ekibine başvurunuz.");

            return ayarlar;
        }

        /// <summary>
        /// It derives from InvalidOperationException, so handlers for the base type also catch it.
        /// </summary>
        internal sealed class KurulumProfiliEksikException : InvalidOperationException
        {
            internal KurulumProfiliEksikException(Exception cause)
                : base("Bu Windows hesabında kurulum bağlantı profili bulunamadı.", cause) { }
        }

        /// <summary>
        /// A null, empty or whitespace-only string means first-time setup is still needed.
        /// </summary>
        public static bool IlkKurulumGerekli(string connectionString) => string.IsNullOrWhiteSpace(connectionString);

        /// <summary>
        /// Son verilen bağlantının, bu uygulamanın zorunlu tablolarını barındıran
        /// MED veritabanı olduğunu doğrular.
        /// </summary>
        public static bool UygulamaVeritabaniDogrula(string value)
        {
            // Any failure, such as a malformed string, an unreachable server or a query error,
            // returns false.
            try
            {
                var builder = new SqlConnectionStringBuilder(value) { ConnectTimeout = 5 };
                using (var connection = new SqlConnection(builder.ConnectionString))
                {
                    connection.Open();
                    using (var command = connection.CreateCommand())
                    {
                        command.CommandTimeout = 5;
                        // Yields 1 only when all three dbo user tables exist in the connected
                        // database.
                        command.CommandText =
                            "SELECT CASE WHEN OBJECT_ID(N'dbo.Kullanicilar',N'U') IS NOT NULL " +
                            "AND OBJECT_ID(N'dbo.Stoklar',N'U') IS NOT NULL " +
                            "AND OBJECT_ID(N'dbo.Fisler',N'U') IS NOT NULL THEN 1 ELSE 0 END";
                        return Convert.ToInt32(command.ExecuteScalar()) == 1;
                    }
                }
            }
            catch (Exception) { return false; }
        }

        public static bool CheckConnection(string SqlServerConnectionString)
        {
            try
            {
                // Null is treated as an empty string; a string without both a server and a
                // database returns false before any connection attempt.
                var builder = new SqlConnectionStringBuilder(SqlServerConnectionString ?? "");
                if (string.IsNullOrWhiteSpace(builder.DataSource) ||
                    string.IsNullOrWhiteSpace(builder.InitialCatalog)) return false;

                builder.ConnectTimeout = 5;
                using (var conn = new SqlConnection(builder.ConnectionString))
                {
                    conn.Open();
                    // True means only that the connection opened; no schema is checked here.
                    return true;
                }
            }
            catch (Exception) { return false; }
        }
    }
}
