/*
 * Validates, saves and deletes cheque/bond (Senet) records inside a serializable transaction that
 * also holds a SQL Server application lock. Kopya and Ayni work on every read/write property found
 * by reflection. Kaydet and Sil use them as an optimistic concurrency check: the row read under
 * the lock must still equal the snapshot the caller loaded. Failures never escape. They are
 * reported through the report callback and turn into a false result.
 */
using DalvoTix.Context;
using DalvoTix.Tablo;
using System.Linq;
using System;
using System.Collections.Generic;

using System.Data;
using System.Reflection;
using System.Windows.Forms;
using System.Data.Entity;

namespace DalvoTix.Tools
{
    public static class SenetKayitTool
    {
        /// <summary>
        /// Cached once. Kopya and Ayni use the same property set, so a copy always compares equal
        /// to its source.
        /// </summary>
        private static readonly PropertyInfo[] Fields = typeof(Senet).GetProperties().Where(p => p.CanRead && p.CanWrite).ToArray();

        public static Senet Kopya(Senet value)
        {
            if (value == null) return null;
            var copy = new Senet();
            foreach (var p in Fields) p.SetValue(copy, p.GetValue(value));
            return copy;
        }

        /// <summary>
        /// Two nulls do not compare equal, so a missing row never passes as unchanged.
        /// </summary>
        public static bool Ayni(Senet a, Senet b)
        {
            return a != null && b != null && Fields.All(p => Equals(p.GetValue(a), p.GetValue(b)));
        }

        /// <summary>
        /// Rejects a bad draft before any database work. Dates must fall in the SQL datetime range
        /// (from 1753-01-01), and the due date may not come before the issue date by calendar day.
        /// The amount check allows only two decimals, so 12.341 rounds to 12.34, differs from the
        /// input, and is rejected.
        /// </summary>
        public static void Dogrula(Senet s)
        {
            if (s == null || !new[] { "Müşteri", "Firma" }.Contains(s.Hareket) || !new[] { "Çek", "Senet" }.Contains(s.BelgeTuru))
                throw new InvalidOperationException("Geçerli müşteri/firma yönü ve çek/senet türü seçiniz.");
            if (string.IsNullOrWhiteSpace(s.SenetNo) || s.SenetNo.Trim().Length > 100 || string.IsNullOrWhiteSpace(s.CariKodu))
                throw new InvalidOperationException("Çek/senet numarası (en fazla 100 karakter) ve cari zorunludur.");
            if (!s.BasTarih.HasValue || !s.BitTarih.HasValue || s.BasTarih.Value < new DateTime(1753, 1, 1) || s.BitTarih.Value < new DateTime(1753, 1, 1)
                || s.BasTarih.Value > System.Data.SqlTypes.SqlDateTime.MaxValue.Value || s.BitTarih.Value > System.Data.SqlTypes.SqlDateTime.MaxValue.Value
                || s.BasTarih.Value.Date > s.BitTarih.Value.Date)
                throw new InvalidOperationException("Geçerli düzenleme tarihi ve vade zorunludur; vade düzenleme tarihinden önce olamaz.");
            if (!s.Tutar.HasValue || s.Tutar.Value <= 0 || s.Tutar.Value > 9999999999.99m || decimal.Round(s.Tutar.Value, 2) != s.Tutar.Value) throw new InvalidOperationException("Tutar pozitif, en fazla iki ondalıklı ve geçerli sınırda olmalıdır.");
        }

        /// <summary>
        /// The lock is owned by the transaction, so it must be taken after BeginTransaction and is
        /// released on commit or rollback. Negative return codes (timeout after 10 s, cancel,
        /// deadlock, error) abort the save, so concurrent saves and deletes run one at a time.
        /// </summary>
        private static void KilitAl(MedContext context)
        {
            int result = context.Database.SqlQuery<int>("DECLARE @r int; EXEC @r=sys.sp_getapplock @Resource=@p0,@LockMode=N'Exclusive',@LockOwner=N'Transaction',@LockTimeout=10000; SELECT @r;", "DalvoTix.SenetKayit").Single();
            if (result < 0) throw new InvalidOperationException("Başka bir çek/senet işlemi sürüyor. Taslağınızı koruyarak yeniden deneyiniz.");
        }

        /// <summary>
        /// The factory and report parameters let callers supply their own context and message sink.
        /// Otherwise a new MedContext and OrtakMesaj.Show are used.
        /// </summary>
        public static bool Kaydet(Senet draft, Senet original = null, Func<MedContext> factory = null, Action<string> report = null)
        {
            factory = factory ?? (() => new MedContext());
            report = report ?? (s => OrtakMesaj.Show(s));
            try
            {
                Dogrula(draft);
                using (var context = factory())
                using (var tx = context.Database.BeginTransaction(System.Data.IsolationLevel.Serializable))
                {
                    DalvoTix.Tools.KullaniciGuvenlikTool.OturumDogrula(context);
                    KilitAl(context);
                    Senet current = draft.Id > 0 ? context.Senetler.SingleOrDefault(s => s.Id == draft.Id) : null;
                    // An existing record must match the caller's original snapshot field by field,
                    // and its direction may not change. If original is null or the row was
                    // deleted, Ayni is false, so the save stops.
                    if (draft.Id > 0 && (!Ayni(current, original) || current.Hareket != draft.Hareket)) throw new InvalidOperationException("Çek/senet değişmiş veya silinmiş; listeyi yenileyiniz.");
                    string code = draft.CariKodu.Trim();
                    // Take(2) is enough to tell "exactly one" from "none" or "duplicate" without
                    // loading every match.
                    var caris = context.Cariler.Where(x => x.CariKodu == code).Select(x => new { x.CariAdi, x.CariSoyadi }).Take(2).ToList();
                    if (caris.Count != 1) throw new InvalidOperationException("Cari kaydı tekil olarak doğrulanamadı.");
                    string number = draft.SenetNo.Trim();
                    // The draft's own Id is excluded, so an update does not clash with itself. The
                    // number and cari code are compared trimmed.
                    if (context.Senetler.Any(s => s.Id != draft.Id && s.Hareket == draft.Hareket && s.BelgeTuru == draft.BelgeTuru && s.CariKodu == code && s.SenetNo == number)) throw new InvalidOperationException("Bu cari için aynı tür ve numaralı kayıt zaten var.");
                    var row = Kopya(draft); row.SenetNo = number; row.CariKodu = code; row.CariAdi = (caris[0].CariAdi + " " + caris[0].CariSoyadi).Trim();
                    // A new row gets Id 0 so the database assigns the key. An update copies the
                    // values onto the tracked entity instead of attaching a second instance.
                    if (current == null) { row.Id = 0; context.Senetler.Add(row); }
                    else context.Entry(current).CurrentValues.SetValues(row);
                    context.SaveChanges(); tx.Commit();
                    // The draft is only brought in line with the stored values, including the new
                    // Id and the cari name, after the commit succeeds. A failed save leaves it
                    // untouched.
                    draft.Id = current == null ? row.Id : current.Id; draft.SenetNo = number; draft.CariKodu = code; draft.CariAdi = row.CariAdi;
                    return true;
                }
            }
            catch (Exception x) { report(x is InvalidOperationException ? x.Message : "Çek/senet kaydedilemedi; işlem geri alındı, taslak korunmuştur."); return false; }
        }

        public static bool Sil(Senet original, Func<MedContext> factory = null, Action<string> report = null)
        {
            factory = factory ?? (() => new MedContext());
            report = report ?? (s => OrtakMesaj.Show(s));
            try
            {
                using (var context = factory())
                using (var tx = context.Database.BeginTransaction(System.Data.IsolationLevel.Serializable))
                {
                    DalvoTix.Tools.KullaniciGuvenlikTool.YoneticiDogrula(context);
                    KilitAl(context);
                    // A null original looks up Id 0, which returns null and fails the comparison
                    // below.
                    Senet current = context.Senetler.Find(original == null ? 0 : (int?)original.Id);
                    if (!Ayni(current, original)) throw new InvalidOperationException("Seçili çek/senet değişmiş veya silinmiş; listeyi yenileyiniz.");
                    context.Senetler.Remove(current); context.SaveChanges(); tx.Commit(); return true;
                }
            }
            catch (Exception x) { report(x is InvalidOperationException ? x.Message : "Çek/senet silinemedi; işlem geri alındı."); return false; }
        }
    }
}
