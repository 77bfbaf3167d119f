/*
 * Backs up and restores the application database from .bak files on the SQL server, working
 * through a master connection. Every path is first checked locally and then passed as a command
 * parameter. Database names are bracket-quoted, and system databases are refused. A restore checks
 * the file's header and checksum, then takes a verified safety backup before it replaces anything.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;

namespace DalvoTix.Tools
{
    public static class VeritabaniYedekTool
    {
        /// <summary>
        /// Quotes the name as a bracketed identifier, doubling any ']'; for example, "a]b" becomes
        /// "[a]]b]". Empty names and names over 128 characters are rejected.
        /// </summary>
        public static string Kimlik(string name)
        {
            if (string.IsNullOrWhiteSpace(name) || name.Length > 128) throw new ArgumentException("Veritabanı adı geçersiz.");
            return "[" + name.Replace("]", "]]") + "]";
        }

        /// <summary>
        /// Checks only that the path is rooted and ends in .bak. It does not check that the file
        /// exists, because the path is read by the SQL server.
        /// </summary>
        public static void YolDogrula(string path)
        {
            if (string.IsNullOrWhiteSpace(path) || !Path.IsPathRooted(path) ||
                !path.EndsWith(".bak", StringComparison.OrdinalIgnoreCase))
                throw new ArgumentException("SQL sunucusunda tam .bak dosya yolunu giriniz.");
        }

        private static void Execute(SqlConnection connection, string sql, string path)
        {
            using (var cmd = new SqlCommand(sql, connection))
            {
                // Timeout in seconds, long enough for large backup and restore commands.
                cmd.CommandTimeout = 600;
                if (path != null) cmd.Parameters.Add("@path", SqlDbType.NVarChar, 4000).Value = path;
                cmd.ExecuteNonQuery();
            }
        }

        public static void Yedekle(string connectionString, string path)
        {
            YolDogrula(path);
            var builder = new SqlConnectionStringBuilder(connectionString);
            HedefDogrula(builder.InitialCatalog);
            var database = Kimlik(builder.InitialCatalog);
            builder.InitialCatalog = "master";
            using (var connection = new SqlConnection(builder.ConnectionString))
            {
                connection.Open();
                // COPY_ONLY leaves the regular backup chain untouched, and INIT overwrites earlier
                // backup sets in the file.
                Execute(connection, "BACKUP DATABASE " + database + " TO DISK=@path WITH COPY_ONLY, CHECKSUM, INIT", path);
                Execute(connection, "RESTORE VERIFYONLY FROM DISK=@path WITH CHECKSUM", path);
            }
        }

        public static void GeriYukle(string connectionString, string path)
        {
            YolDogrula(path);
            var builder = new SqlConnectionStringBuilder(connectionString);
            HedefDogrula(builder.InitialCatalog);
            var databaseName = builder.InitialCatalog;
            var database = Kimlik(databaseName);
            builder.InitialCatalog = "master";
            using (var connection = new SqlConnection(builder.ConnectionString))
            {
                connection.Open();
                using (var command = new SqlCommand("RESTORE HEADERONLY FROM DISK=@path", connection))
                {
                    command.Parameters.Add("@path", System.Data.SqlDbType.NVarChar, 4000).Value = path;
                    using (var reader = command.ExecuteReader())
                    {
                        // The file must hold exactly one backup set. It must be a full database
                        // backup (BackupType 1) of this same database, ignoring case.
                        if (!reader.Read() || !string.Equals(Convert.ToString(reader["DatabaseName"]), databaseName, StringComparison.OrdinalIgnoreCase) ||
                            Convert.ToInt32(reader["BackupType"]) != 1)
                            throw new InvalidOperationException("Yedek hedef veritabanına ait tam yedek olmalıdır.");
                        if (reader.Read())
                            throw new InvalidOperationException("Dosyada birden fazla yedek var. Tek bir tam yedek seçiniz.");
                    }
                }
                Execute(connection, "RESTORE VERIFYONLY FROM DISK=@path WITH CHECKSUM", path);
                // The safety backup goes in the same folder as the source file. For example,
                // "D:\Yedek\app.bak" gives "D:\Yedek\DalvoTix-geri-yukleme-oncesi-<32 hex
                // digits>.bak".
                var separator = path.StartsWith("/") ? "/" : "\\";
                var folderIndex = path.LastIndexOf(separator, StringComparison.Ordinal);
                var rollbackPath = path.Substring(0, folderIndex + 1) + "DalvoTix-geri-yukleme-oncesi-" +
                    Guid.NewGuid().ToString("N") + ".bak";
                // The current database is backed up and verified before the restore, so there is a
                // copy to return to if the restore goes wrong.
                Execute(connection, "BACKUP DATABASE " + database + " TO DISK=@path WITH COPY_ONLY, CHECKSUM, NOINIT", rollbackPath);
                Execute(connection, "RESTORE VERIFYONLY FROM DISK=@path WITH CHECKSUM", rollbackPath);
                try
                {
                    // SINGLE_USER with ROLLBACK IMMEDIATE disconnects other sessions so that
                    // RESTORE can replace the database.
                    Execute(connection, "ALTER DATABASE " + database + " SET SINGLE_USER WITH ROLLBACK IMMEDIATE", null);
                    Execute(connection, "RESTORE DATABASE " + database + " FROM DISK=@path WITH REPLACE, CHECKSUM", path);
                }
                finally
                {
                    // Runs even when the restore fails, so the database is never left in
                    // single-user mode.
                    Execute(connection, "ALTER DATABASE " + database + " SET MULTI_USER WITH ROLLBACK IMMEDIATE", null);
                }
            }
        }

        /// <summary>
        /// Rejects empty names and the system databases master, model, msdb and tempdb, ignoring
        /// case.
        /// </summary>
        internal static void HedefDogrula(string name)
        {
            if (string.IsNullOrWhiteSpace(name) || Array.Exists(new[] { "master", "model", "msdb", "tempdb" },
                x => string.Equals(x, name, StringComparison.OrdinalIgnoreCase)))
                throw new ArgumentException("Yalnızca uygulama veritabanı için işlem yapılabilir.");
        }
    }
}
