/*
 * Deletes a Stok or Cari card by id inside a serializable transaction, following the same order:
 * locked read, dependency checks, Remove, SaveChanges, Commit. A Stok card is blocked by its
 * movements, Fisler rows, HizliSatislar rows whose Barkod matches any of its non-blank barcodes,
 * or archive rows. A Cari card is blocked by Fisler, stock or cash movements, Senetler rows
 * sharing its CariKodu, or archive rows. Refusals report their own message; other failures report
 * a generic one; both return false.
 */
using System.Data;
using System.Linq;
using DalvoTix.Context;
using DalvoTix.Tablo;

namespace DalvoTix.Tools
{
    public static class KartSilmeTool
    {
        /// <summary>
        /// Wrapper selecting the Stok branch of Sil.
        /// </summary>
        public static bool StokSil(int id, System.Func<MedContext> factory = null, System.Action<string> report = null)
        {
            return Sil(id, true, factory, report);
        }
        /// <summary>
        /// Wrapper selecting the Cari branch of Sil.
        /// </summary>
        public static bool CariSil(int id, System.Func<MedContext> factory = null, System.Action<string> report = null)
        {
            return Sil(id, false, factory, report);
        }

        private static bool Sil(int id, bool stok, System.Func<MedContext> factory, System.Action<string> report)
        {
            if (factory == null) factory = () => new MedContext();
            if (report == null) report = m => OrtakMesaj.Show(m, "Medikal Otomasyon Ultimate", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.None, null);
            try
            {
                if (id <= 0) throw new System.InvalidOperationException("Silmek için geçerli bir kart seçiniz.");
                using (MedContext c = factory())
                using (var tx = c.Database.BeginTransaction(IsolationLevel.Serializable))
                {
                    if (stok)
                    {
                        // The update and hold locks keep the card locked until commit, so
                        // concurrent deletes of the same id serialize here.
                        Stok kart = c.Stoklar.SqlQuery("SELECT * FROM dbo.Stoklar WITH(UPDLOCK,HOLDLOCK) WHERE Id=@p0", id).SingleOrDefault();
                        if (kart == null) throw new System.InvalidOperationException("Stok kartı artık mevcut değil; listeyi yenileyiniz.");
                        // Blank barcodes are dropped so that empty HizliSatislar.Barkod values
                        // cannot match. For example, Barkod set, Barkod2 "" and Barkod3 null give
                        // a one-element array; if all three are blank, the array is empty and that
                        // check never matches.
                        string[] barkodlar = new[] { kart.Barkod, kart.Barkod2, kart.Barkod3 }.Where(b => !string.IsNullOrWhiteSpace(b)).ToArray();
                        if (c.StokHareketleri.Any(h => h.StokId == id) || c.Fisler.Any(f => f.StokId == id) ||
                            c.HizliSatislar.Any(h => barkodlar.Contains(h.Barkod)) || ArsivVar(c, id, "StokId"))
                            throw new System.InvalidOperationException("Stok kartına bağlı hareket, fiş, arşiv veya hızlı satış kaydı var. Kart silinmedi.");
                        c.Stoklar.Remove(kart);
                    }
                    else
                    {
                        Cari kart = c.Cariler.SqlQuery("SELECT * FROM dbo.Cariler WITH(UPDLOCK,HOLDLOCK) WHERE Id=@p0", id).SingleOrDefault();
                        if (kart == null) throw new System.InvalidOperationException("Cari kartı artık mevcut değil; listeyi yenileyiniz.");
                        // Senetler are matched by CariKodu, not by id. The check is skipped when
                        // the code is blank, so a blank code cannot block on unrelated notes.
                        if (c.Fisler.Any(f => f.CariId == id) || c.StokHareketleri.Any(h => h.CariId == id) ||
                            c.KasaHareketleri.Any(h => h.CariId == id) ||
                            (!string.IsNullOrWhiteSpace(kart.CariKodu) && c.Senetler.Any(s => s.CariKodu == kart.CariKodu)) ||
                            ArsivVar(c, id, "CariId"))
                            throw new System.InvalidOperationException("Cari kartına bağlı fiş, stok/kasa hareketi, senet veya arşiv kaydı var. Kart silinmedi.");
                        c.Cariler.Remove(kart);
                    }
                    c.SaveChanges();
                    tx.Commit();
                }
                return true;
            }
            catch (System.InvalidOperationException ex) { report(ex.Message); return false; }
            catch (System.Exception) { report("Kart silinemedi. İşlem geri alındı; listeyi yenileyip tekrar deneyiniz."); return false; }
        }

        /// <summary>
        /// Checks both archive tables in turn and stops at the first nonzero count. OBJECT_ID with
        /// type 'U' is NULL when the table does not exist, which counts as 0.
        /// </summary>
        private static bool ArsivVar(MedContext c, int id, string column)
        {
            foreach (string table in new[] { "Fisler_Arsiv", "StokHareketleri_Arsiv" })
                if (c.Database.SqlQuery<int>("IF OBJECT_ID(N'dbo." + table + "',N'U') IS NULL SELECT 0 ELSE SELECT COUNT(*) FROM dbo.[" + table + "] WHERE [" + column + "]=@p0", id).Single() != 0)
                    return true;
            // Reached when neither table exists or neither has a matching row.
            return false;
        }
    }
}
