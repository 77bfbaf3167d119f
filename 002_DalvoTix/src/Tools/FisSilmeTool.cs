/*
 * Deletes a voucher, together with its linked voucher when a link code is given and all their
 * stock and cash movements, after confirming the selection still matches the database. Sil
 * validates the arguments, then either hands SilCore to InvoiceProtectionIntegration.Execute with
 * both codes or runs it in its own serializable transaction. InvalidOperationException carries
 * user-facing messages. Other failures become a generic message with an SQL support code, and SQL
 * error 229 gets its own permission text.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DalvoTix.Context;
using DalvoTix.Tablo;

namespace DalvoTix.Tools
{
    public static class FisSilmeTool
    {
        public static bool Sil(int id, string kod, string baglanti,
            Func<MedContext> contextOlustur = null, Action<string> hataGoster = null,
            Fis beklenen = null)
        {
            contextOlustur = contextOlustur ?? (() => new MedContext());
            hataGoster = hataGoster ?? (m => OrtakMesaj.Show(m, "Medikal Otomasyon Ultimate",
                MessageBoxButtons.OK, MessageBoxIcon.None, default(MessageBoxDefaultButton?)));
            try
            {
                // Both a positive id and a non-blank code are required.
                if (id <= 0 || string.IsNullOrWhiteSpace(kod))
                    throw new InvalidOperationException("Silmek için geçerli bir fiş seçiniz.");
                using (var context = contextOlustur())
                {
                    // When the integration is enabled, its Execute result is returned and no local
                    // transaction is opened.
                    if (InvoiceProtectionIntegration.IsEnabled(context))
                        return InvoiceProtectionIntegration.Execute(context, null, new[] { kod, baglanti },
                            c => SilCore(c, id, kod, baglanti, beklenen));
                    using (var tx = context.Database.BeginTransaction(IsolationLevel.Serializable))
                    {
                        SilCore(context, id, kod, baglanti, beklenen);
                        tx.Commit();
                    }
                }
                return true;
            }
            catch (InvalidOperationException ex) { hataGoster(ex.Message); return false; }
            catch (Exception ex)
            {
                var sql = ex.GetBaseException() as SqlException;
                string mesaj = sql?.Number == 229
                    ? "SQL hesabının fiş silme yetkisi yok. İşlem geri alındı. (FİŞ-SİL-SQL-229)"
                    : "Fiş silinemedi. İşlem geri alındı; listeyi yenileyip fişi kontrol edin.";
                // Other SQL errors add their number, for example "Destek kodu: FİŞ-SİL-SQL-1205".
                if (sql != null && sql.Number != 229)
                    mesaj += " Destek kodu: FİŞ-SİL-SQL-" + sql.Number.ToString(CultureInfo.InvariantCulture);
                hataGoster(mesaj); return false;
            }
        }
        private static bool SilCore(MedContext context, int id, string kod, string baglanti,
            Fis beklenen)
        {
            var fis = context.Fisler.SingleOrDefault(f => f.Id == id);
            // The row must still have the same code and link. A null link and an empty link are
            // treated alike.
            if (fis == null || fis.FisKodu != kod || (fis.FisBaglantiKodu ?? "") != (baglanti ?? ""))
                throw new InvalidOperationException("Seçili fiş değişmiş veya silinmiş. Listeyi yenileyiniz.");
            // When the caller passed an expected snapshot, KayitSurumuTool.Dogrula compares it
            // with the current row.
            if (beklenen != null) KayitSurumuTool.Dogrula(beklenen, fis);
            // A whitespace-only link, or a link pointing to the voucher itself, is refused.
            if (!string.IsNullOrEmpty(baglanti) &&
                (string.IsNullOrWhiteSpace(baglanti) || baglanti == kod))
                throw new InvalidOperationException("Fiş bağlantısı geçersiz; silme durduruldu.");
            var kodlar = string.IsNullOrEmpty(baglanti) ? new[] { kod } : new[] { kod, baglanti };
            var fisler = context.Fisler.Where(f => kodlar.Contains(f.FisKodu)).ToList();
            // Each code must match exactly one voucher.
            if (fisler.Count != kodlar.Length ||
                kodlar.Any(k => fisler.Count(f => f.FisKodu == k) != 1))
                throw new InvalidOperationException("Fiş kodu yinelenmiş veya bağlı fiş bulunamadı; silme durduruldu.");
            // The linked voucher must point back to this one.
            if (kodlar.Length == 2 && fisler.Single(f => f.FisKodu == baglanti).FisBaglantiKodu != kod)
                throw new InvalidOperationException("Bağlı fiş karşılıklı olarak doğrulanamadı; silme durduruldu.");
            var ids = fisler.Select(f => f.Id).ToArray();
            // No voucher outside the pair may link to either code.
            if (context.Fisler.Any(f => !ids.Contains(f.Id) && kodlar.Contains(f.FisBaglantiKodu)))
                throw new InvalidOperationException("Başka fişler bu kayda bağlı; silme durduruldu.");
            foreach (string ad in kodlar)
            if (context.Database.SqlQuery<int>(
                    "IF OBJECT_ID(N'dbo.Fisler_Arsiv',N'U') IS NOT NULL " +
                    "SELECT COUNT(*) FROM dbo.Fisler_Arsiv WHERE FisKodu=@p0 OR FisBaglantiKodu=@p0 " +
                    "ELSE SELECT 0", ad).Single() != 0)
                throw new InvalidOperationException("Arşivde bu fişle ilişkili kayıt var; silme durduruldu.");
            // Movements and vouchers are removed in a single SaveChanges call, inside the
            // surrounding transaction.
            context.StokHareketleri.RemoveRange(
                context.StokHareketleri.Where(h => kodlar.Contains(h.FisKodu)));
            context.KasaHareketleri.RemoveRange(
                context.KasaHareketleri.Where(h => kodlar.Contains(h.FisKodu)));
            context.Fisler.RemoveRange(fisler);
            context.SaveChanges();
            return true;
        }
    }
}
