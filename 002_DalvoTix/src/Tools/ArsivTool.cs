/*
 * Moves one receipt (Fis), together with a linked partner receipt if it has one, out of the live
 * Fisler and StokHareketleri tables into their _Arsiv counterparts, and records the move in an
 * audit row. The public entry fills in a default context factory and reporter. It then either
 * hands the core work to InvoiceProtectionIntegration or runs it inside a local serializable
 * transaction. The core checks the caller's admin rights, that the code is unique, the optional
 * expected snapshot, and the link pair, then calls Tasi per code. Exceptions raised inside the try
 * become a message passed to report and a false return.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Xml.Linq;
using DalvoTix.Context;
using DalvoTix.Tablo;

namespace DalvoTix.Tools
{
    public static class ArsivTool
    {
        public static bool FisArsivle(string code, Func<MedContext> factory = null, Action<string> report = null)
        { return FisArsivle(code, factory, report, null); }
        /// <summary>
        /// When expected is non-null, the row found live must carry the same Id and pass
        /// KayitSurumuTool.Dogrula against that snapshot.
        /// </summary>
        internal static bool FisArsivle(string code, Func<MedContext> factory, Action<string> report, Fis expected)
        {
            if (factory == null) factory = () => new MedContext();
            if (report == null) report = message => OrtakMesaj.Show(message);
            try
            {
                using (var c = factory())
                {
                    // In this branch no local transaction is opened; Execute receives the single
                    // code and a callback running the core, and its result is returned as is.
                    if (InvoiceProtectionIntegration.IsEnabled(c))
                        return InvoiceProtectionIntegration.Execute(c, null, new[] { code }, x => ArsivleCore(x, code, expected));
                    // Commit happens only when rows were moved; on the already-archived early
                    // return the transaction is disposed uncommitted, so nothing is written.
                    using (var transaction = c.Database.BeginTransaction(System.Data.IsolationLevel.Serializable))
                    { bool changed; bool ok = ArsivleCore(c, code, out changed, expected); if (changed) transaction.Commit(); return ok; }
                }
            }
            catch (InvalidOperationException ex) { report(ex.Message); return false; }
            catch (System.Data.SqlClient.SqlException ex) when (ex.Number == 51500 || ex.Number == 51501) { report("Geçişten önceki fişler salt okunurdur. Arşivleme yapılmadı."); return false; }
            catch (Exception) { report("Arşivleme tamamlanamadı. İşlem geri alındı; listeyi yenileyip yeniden deneyin."); return false; }
        }
        static bool ArsivleCore(MedContext c, string code, Fis expected)
        { bool changed; return ArsivleCore(c, code, out changed, expected); }
        /// <summary>
        /// changed stays false unless rows were actually moved and audited, which tells the caller
        /// whether to commit.
        /// </summary>
        static bool ArsivleCore(MedContext c, string code, out bool changed, Fis expected)
        {
            changed = false;
            KullaniciGuvenlikTool.YoneticiDogrula(c);
            // Take(2) is enough to tell apart none, exactly one and duplicate codes without
            // loading every match.
            var bills = c.Fisler.Where(f => f.FisKodu == code).Take(2).ToList();
            if (bills.Count == 0)
            {
                // A code missing from the live table but present exactly once in the archive
                // counts as success, so repeating the call after a completed archive returns true
                // without changes.
                if (c.Database.SqlQuery<int>("SELECT COUNT(*) FROM dbo.Fisler_Arsiv WHERE FisKodu=@p0", code).Single() == 1) return true;
                throw new InvalidOperationException("Arşivlenecek fiş bulunamadı.");
            }
            if (bills.Count != 1) throw new InvalidOperationException("Fiş kodu tekil değil.");
            var bill = bills[0]; var codes = new[] { code };
            if (expected != null)
            {
                if (expected.Id != bill.Id) throw new InvalidOperationException("Seçili fiş değişmiş. Listeyi yenileyiniz.");
                KayitSurumuTool.Dogrula(expected, bill);
            }
            // The partner must exist exactly once and point back to this code; only then are both
            // codes moved together.
            if (!string.IsNullOrWhiteSpace(bill.FisBaglantiKodu))
            {
                var pair = c.Fisler.Where(f => f.FisKodu == bill.FisBaglantiKodu).Take(2).ToList();
                if (pair.Count != 1 || pair[0].FisBaglantiKodu != code) throw new InvalidOperationException("Bağlı belge doğrulanamadı.");
                codes = new[] { code, pair[0].FisKodu };
            }
            // Refuses when a receipt outside the set links to one of the codes, because moving
            // would leave that live row pointing at an archived code.
            if (c.Fisler.Any(f => codes.Contains(f.FisBaglantiKodu) && !codes.Contains(f.FisKodu))) throw new InvalidOperationException("Dışarıdan bağlı fiş var.");
            foreach (var itemCode in codes)
            {
                // For each code, stock movement rows are moved before the receipt row itself.
                Tasi(c, "StokHareketleri", itemCode); Tasi(c, "Fisler", itemCode);
            }
            // Degisiklikler receives an archive element with one code child per moved code, e.g.
            // two children for a linked pair.
            c.Database.ExecuteSqlCommand("INSERT INTO dbo.UygulamaDenetim(KullaniciId,KullaniciAdi,Degisiklikler) VALUES(@p0,@p1,@p2)",
                KullaniciGuvenlikTool.DenetimKullaniciId, KullaniciGuvenlikTool.DenetimKullaniciAdi,
                new XElement("archive", codes.Select(x => new XElement("code", x))).ToString());
            changed = true;
            return true;
        }
        static void Tasi(MedContext context, string table, string code)
        {
            // The signed mover gets first chance; when it reports success the generic copy below
            // is skipped.
            if (SignedArchiveMoveTool.TryMove(context, table, code)) return;
            // The table name is concatenated into SQL, so only these two names are accepted.
            if (table != "Fisler" && table != "StokHareketleri") throw new ArgumentException("Geçersiz tablo.");
            var columns = context.Database.SqlQuery<string>("SELECT name FROM sys.columns WHERE object_id=OBJECT_ID(@p0) AND is_computed=0 ORDER BY column_id", "dbo." + table).ToList();
            var archiveColumns = context.Database.SqlQuery<string>("SELECT name FROM sys.columns WHERE object_id=OBJECT_ID(@p0) AND is_computed=0 ORDER BY column_id", "dbo." + table + "_Arsiv").ToList();
            // Live and archive must list the same non-computed columns in equal number; e.g. 12
            // live columns against 11 archived ones throws before any row moves.
            if (columns.Count == 0 || columns.Count != archiveColumns.Count || columns.Except(archiveColumns).Any()) throw new InvalidOperationException("Arşiv şeması güncel tabloyla eşleşmiyor.");
            var list = string.Join(",", columns.Select(VeritabaniYedekTool.Kimlik));
            var fields = "dbo." + VeritabaniYedekTool.Kimlik(table + "_Arsiv");
            var live = "dbo." + VeritabaniYedekTool.Kimlik(table);
            // IDENTITY_INSERT is switched on only when the archive Id is an identity column, so
            // the rows keep their original Id values.
            bool identity = context.Database.SqlQuery<int>("SELECT CONVERT(int,COLUMNPROPERTY(OBJECT_ID(@p0),'Id','IsIdentity'))", "dbo." + table + "_Arsiv").Single() == 1;
            var set = identity ? "SET IDENTITY_INSERT " + fields + " ON;" : "";
            var off = identity ? "SET IDENTITY_INSERT " + fields + " OFF;" : "";
            // The rows are locked and copied to a temp table, deleted from the live table and
            // inserted from the copy. The CATCH block turns IDENTITY_INSERT back off and rethrows,
            // so the error reaches the caller's catch and the transaction is rolled back.
            context.Database.ExecuteSqlCommand("SELECT " + list + " INTO #ArsivTaslak FROM " + live + " WITH(UPDLOCK,HOLDLOCK) WHERE FisKodu=@code;" +
                "DELETE FROM " + live + " WHERE FisKodu=@code; BEGIN TRY " + set + " INSERT INTO " + fields + "(" + list + ") SELECT " + list + " FROM #ArsivTaslak;" + off +
                " DROP TABLE #ArsivTaslak; END TRY BEGIN CATCH " + off + " THROW; END CATCH;",
                new SqlParameter("@code", code));
        }
    }
}
