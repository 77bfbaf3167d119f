/*
 * Runs a release's integrity scripts from SQL embedded in the assembly. Up requires both archive
 * tables, picks one of two FisKodu scripts based on the current data, then applies KartKodu.sql,
 * Denetim.sql and ArsivView.sql in that order. Every resource is read while Up builds its
 * statements, so a missing one throws before any SQL runs. Down always throws.
 */
using System.IO;
using System.Linq;
using System.Reflection;
using System.Data.Entity.Migrations;
using System.Text.RegularExpressions;

namespace DalvoTix.Migrations
{
    public sealed partial class Harden_Data_Integrity : DbMigration
    {
        /// <summary>
        /// Loads SQL embedded under the DalvoTix.ReleaseSql. prefix. A missing resource stops
        /// the migration before anything runs.
        /// </summary>
        private static string Resource(string name)
        {
            using (Stream stream = typeof(Harden_Data_Integrity).Assembly
                .GetManifestResourceStream("DalvoTix.ReleaseSql." + name))
            {
                if (stream == null) throw new System.InvalidOperationException("Migration kaynağı bulunamadı: " + name);
                using (StreamReader reader = new StreamReader(stream)) return reader.ReadToEnd();
            }
        }

        public override void Up()
        {
            // Error 51050 stops the release when either archive table from the earlier migrations
            // is missing.
            Sql(@"IF OBJECT_ID(N'dbo.Fisler_Arsiv',N'U') IS NULL OR OBJECT_ID(N'dbo.StokHareketleri_Arsiv',N'U') IS NULL THROW 51050,'Archive schema required before this release',1;");
            string numeric = Resource("FisKodu.sql");
            string legacy = Resource("FisKoduLegacy.sql");
            // The legacy script is chosen if any live or archived FisKodu is null or blank, or if
            // any value occurs more than once across both tables combined. For example, the same
            // code in Fisler and Fisler_Arsiv selects the legacy script.
            Sql("IF EXISTS(SELECT 1 FROM dbo.Fisler WHERE FisKodu IS NULL OR LEN(LTRIM(RTRIM(FisKodu)))=0)"
                + "\r\n OR EXISTS(SELECT 1 FROM dbo.Fisler_Arsiv WHERE FisKodu IS NULL OR LEN(LTRIM(RTRIM(FisKodu)))=0)"
                + "\r\n OR EXISTS(SELECT FisKodu FROM(SELECT FisKodu FROM dbo.Fisler UNION ALL SELECT FisKodu FROM dbo.Fisler_Arsiv)a GROUP BY FisKodu HAVING COUNT_BIG(*)>1)\r\nBEGIN\r\n" + legacy + "\r\nEND ELSE BEGIN\r\n" + numeric + "\r\nEND");
            Sql(Resource("KartKodu.sql"));
            Sql(Resource("Denetim.sql"));
            // GO is not T-SQL, so the script is split on lines holding only GO, in any letter
            // case. A script of A, a GO line, then B runs as two batches, and blank pieces are
            // skipped.
            string[] batches = Regex.Split(Resource("ArsivView.sql"), @"(?im)^GO\s*$");
            foreach (string batch in batches.Where(x => !string.IsNullOrWhiteSpace(x))) Sql(batch);
        }

        public override void Down()
        {
            throw new System.InvalidOperationException("Bu sürüm otomatik geri alınamaz. Önce doğrulanmış yedek ve tüm istemcilerin uyumlu sürüm planı gerekir.");
        }
    }
}
