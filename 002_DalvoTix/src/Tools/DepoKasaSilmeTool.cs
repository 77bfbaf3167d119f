/*
 * Deletes a single OdemeTuru, Depo or Kasa row by id, refusing when any live or archive row still
 * points at it. Each path defaults the context factory to a new MedContext and the reporter to an
 * OrtakMesaj dialog, so callers can supply both. Work runs in one serializable transaction in a
 * fixed order: read the row with UPDLOCK,HOLDLOCK, run the dependency checks, then Remove,
 * SaveChanges and Commit. Refusals are InvalidOperationException messages passed to the reporter
 * unchanged; any other failure reports a generic message, and the transaction is disposed without
 * commit.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DalvoTix.Context;
using DalvoTix.Tablo;

namespace DalvoTix.Tools
{
    public static class DepoKasaSilmeTool
    {
        /// <summary>
        /// Returns true only after Commit. An id of zero or less is rejected before any context is
        /// created.
        /// </summary>
        public static bool OdemeTuruSil(int id, Func<MedContext> factory = null, Action<string> report = null)
        {
            if (factory == null) factory = () => new MedContext();
            if (report == null) report = m => OrtakMesaj.Show(m, "Medikal Otomasyon Ultimate", MessageBoxButtons.OK, MessageBoxIcon.None, null);
            try
            {
                if (id <= 0) throw new InvalidOperationException("Geçerli bir ödeme türü seçiniz.");
                using (MedContext c = factory())
                using (var tx = c.Database.BeginTransaction(IsolationLevel.Serializable))
                {
                    // UPDLOCK,HOLDLOCK keeps the row locked until the transaction ends, so a
                    // second session running this delete for the same id waits here instead of
                    // racing.
                    OdemeTuru o = c.OdemeTurleri.SqlQuery("SELECT * FROM dbo.OdemeTurleri WITH(UPDLOCK,HOLDLOCK) WHERE Id=@p0", id).SingleOrDefault();
                    // A null result means the row disappeared after the caller's list was loaded.
                    if (o == null) throw new InvalidOperationException("Ödeme türü artık mevcut değil.");
                    // The live table is checked through EF and the archive table through ArsivVar;
                    // a hit on either aborts before Remove.
                    if (c.KasaHareketleri.Any(h => h.OdemeTuruId == id) || ArsivVar(c, "KasaHareketleri_Arsiv", "OdemeTuruId", id))
                        throw new InvalidOperationException("Ödeme türüne bağlı hareket var. Kayıt silinmedi.");
                    c.OdemeTurleri.Remove(o);
                    c.SaveChanges();
                    tx.Commit();
                }
                return true;
            }
            catch (InvalidOperationException ex) { report(ex.Message); return false; }
            catch (Exception) { report("Ödeme türü silinemedi. İşlem geri alındı."); return false; }
        }
        /// <summary>
        /// Thin wrapper selecting the Depo branch of Sil; varsayilanId overrides the default read
        /// from settings.
        /// </summary>
        public static bool DepoSil(int id, Func<MedContext> factory = null, Action<string> report = null, int? varsayilanId = null)
        {
            return Sil(id, true, factory, report, varsayilanId);
        }
        /// <summary>
        /// Thin wrapper selecting the Kasa branch of Sil.
        /// </summary>
        public static bool KasaSil(int id, Func<MedContext> factory = null, Action<string> report = null, int? varsayilanId = null)
        {
            return Sil(id, false, factory, report, varsayilanId);
        }

        private static bool Sil(int id, bool depo, Func<MedContext> factory, Action<string> report, int? varsayilanId)
        {
            if (factory == null) factory = () => new MedContext();
            if (report == null) report = m => OrtakMesaj.Show(m, "Medikal Otomasyon Ultimate", MessageBoxButtons.OK, MessageBoxIcon.None, null);
            try
            {
                if (id <= 0) throw new System.InvalidOperationException("Silmek için geçerli bir kayıt seçiniz.");
                int configured;
                // The setting is read only when the caller gave no varsayilanId. An empty or
                // non-numeric setting leaves it null, so the check below never matches. For
                // example, a setting of "3" with id 3 is refused.
                if (!varsayilanId.HasValue && int.TryParse(SettingsTool.AyarOku(depo ? SettingsTool.Ayarlar.SatisAyarlar_VarsayinlanDepo : SettingsTool.Ayarlar.KasaAyarlar_VarsayinlanKasa), out configured)) varsayilanId = configured;
                // Comparing the int? with id is false when varsayilanId is null, so deletion is
                // allowed.
                if (varsayilanId == id) throw new System.InvalidOperationException("Varsayılan depo/kasa silinemez. Önce ayarlardan başka bir varsayılan seçiniz.");
                using (MedContext c = factory())
                using (var tx = c.Database.BeginTransaction(IsolationLevel.Serializable))
                {
                    if (depo)
                    {
                        Depo row = c.Depolar.SqlQuery("SELECT * FROM dbo.Depolar WITH(UPDLOCK,HOLDLOCK) WHERE Id=@p0", id).SingleOrDefault();
                        if (row == null) throw new System.InvalidOperationException("Depo artık mevcut değil; listeyi yenileyiniz.");
                        // A Depo is blocked by stock movements, by Fisler rows reached through the
                        // Depo navigation, and by the two archive tables; the Fisler archive uses
                        // the column Depo_Id.
                        if (c.StokHareketleri.Any(h => h.DepoId == id) || c.Fisler.Any(f => f.Depo.Id == id) || ArsivVar(c, "StokHareketleri_Arsiv", "DepoId", id) || ArsivVar(c, "Fisler_Arsiv", "Depo_Id", id))
                            throw new System.InvalidOperationException("Depoya bağlı stok, transfer, fiş veya arşiv kaydı var. Depo silinmedi.");
                        c.Depolar.Remove(row);
                    }
                    else
                    {
                        Kasa row = c.Kasalar.SqlQuery("SELECT * FROM dbo.Kasalar WITH(UPDLOCK,HOLDLOCK) WHERE Id=@p0", id).SingleOrDefault();
                        if (row == null) throw new System.InvalidOperationException("Kasa artık mevcut değil; listeyi yenileyiniz.");
                        if (c.KasaHareketleri.Any(h => h.KasaId == id) || ArsivVar(c, "KasaHareketleri_Arsiv", "KasaId", id))
                            throw new System.InvalidOperationException("Kasaya bağlı hareket veya arşiv kaydı var. Kasa silinmedi.");
                        c.Kasalar.Remove(row);
                    }
                    // SaveChanges issues the DELETE inside the transaction. If it throws, Commit
                    // is skipped and disposing tx rolls the delete back.
                    c.SaveChanges();
                    tx.Commit();
                }
                return true;
            }
            catch (System.InvalidOperationException ex) { report(ex.Message); return false; }
            catch (System.Exception) { report("Silme tamamlanamadı. İşlem geri alındı; listeyi yenileyip tekrar deneyiniz."); return false; }
        }
        private static bool ArsivVar(MedContext c, string table, string column, int id)
        {
            return c.Database.SqlQuery<int>("IF COL_LENGTH(N'dbo." + table + "',N'" + column + "') IS NULL SELECT 0 ELSE EXEC sp_executesql N'SELECT COUNT(*) FROM dbo.[" + table + "] WHERE [" + column + "]=@id',N'@id int',@id=@p0", id).Single() != 0;
        }
    }
}
