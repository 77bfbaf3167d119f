/*
 * Saves a cash-type Fis (Tahsilat Fişi, Ödeme Fişi or Borç Girişi) together with the
 * KasaHareketleri rows the caller already tracks in the same context. Kaydet routes through
 * InvoiceProtectionIntegration.Execute when that is enabled, and otherwise calls KaydetCore
 * directly. KaydetCore checks the header, the lines, the totals, FisValidator, existence of the
 * cari, and EF validation, then adds a detached fis and calls SaveChanges. The lines come from
 * KasaHareketleri.Local, so they must be attached to this context before the call.
 */
using System;
using System.Data;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;
using FluentValidation.Results;
using DalvoTix.Context;
using DalvoTix.Tablo;
using DalvoTix.Validations;

namespace DalvoTix.Tools
{
    public static class KasaFisKayitTool
    {
        /// <summary>
        /// KaydetCore catches its own exceptions, so the catch here only sees failures raised by
        /// the protection layer; it reports the support message and returns false.
        /// </summary>
        public static bool Kaydet(MedContext context, Fis fis, Action<string> report = null)
        {
            if (!InvoiceProtectionIntegration.IsEnabled(context))
                return KaydetCore(context, fis, report);
            try
            {
                return InvoiceProtectionIntegration.Execute(context, new[] { fis }, null,
                    c => KaydetCore(c, fis, report));
            }
            catch (Exception)
            {
                (report ?? (m => OrtakMesaj.Show(m, "Medikal Otomasyon Ultimate", MessageBoxButtons.OK, MessageBoxIcon.None, null)))(
                    "İşlem tamamlanamadı. Koruma doğrulaması başarısız; kayıt oturumunu kapatıp destek ekibine başvurunuz.");
                return false;
            }
        }

        private static bool KaydetCore(MedContext context, Fis fis, Action<string> report = null)
        {
            if (report == null)
                report = m => OrtakMesaj.Show(m, "Medikal Otomasyon Ultimate", MessageBoxButtons.OK, MessageBoxIcon.None, null);
            // created and saved drive the finally block: a fis added by this call but not saved is
            // detached again, so a retry does not add it twice.
            bool created = false, saved = false;
            try
            {
                if (fis == null || !(fis.FisTuru == "Tahsilat Fişi" || fis.FisTuru == "Ödeme Fişi" || fis.FisTuru == "Borç Girişi") || !fis.Tarih.HasValue || !fis.CariId.HasValue || fis.CariId <= 0 || !ParaGecerli(fis.ToplamTutar))
                    throw new InvalidOperationException("Geçerli fiş türü, tarih, cari ve pozitif tutar zorunludur.");
                // Brings tracked states up to date before the queries, the Local read and the
                // Entry state check below.
                context.ChangeTracker.DetectChanges();
                // Blocked both when this fis links to another record and when any other fis links
                // to this one's FisKodu, excluding itself.
                if (!string.IsNullOrWhiteSpace(fis.FisBaglantiKodu) || context.Fisler.Any(f => f.FisBaglantiKodu == fis.FisKodu && f.Id != fis.Id))
                    throw new InvalidOperationException("Bu fiş bir faturaya bağlıdır. Ödemeyi bağlı olduğu faturadan düzenleyiniz.");
                // A Tahsilat fis must carry no Borc; the other types must carry no Alacak. For
                // example, a Tahsilat with Borc 50 is refused.
                decimal direct = (fis.FisTuru == "Tahsilat Fişi" ? fis.Borc : fis.Alacak) ?? 0;
                if (direct != 0) throw new InvalidOperationException("Fişte karşıt borç ve alacak tutarları birlikte bulunamaz.");
                // Local holds tracked entities of this context other than deleted ones, including
                // added lines not yet saved.
                var lines = context.KasaHareketleri.Local.ToList();
                string direction = fis.FisTuru == "Tahsilat Fişi" ? "Kasa Giriş" : "Kasa Çıkış";
                // Borç Girişi lines need an empty Hareket; the other types need Kasa Giriş or Kasa
                // Çıkış matching the fis type.
                if (lines.Count == 0 || lines.Any(k => !ParaGecerli(k.Tutar) || k.KasaId <= 0 || k.OdemeTuruId <= 0 || k.FisKodu != fis.FisKodu || k.CariId != fis.CariId || (fis.FisTuru == "Borç Girişi" ? !string.IsNullOrEmpty(k.Hareket) : k.Hareket != direction) || !k.Tarih.HasValue))
                    throw new InvalidOperationException("Kasa satırlarında pozitif tutar, kasa, ödeme türü ve doğru fiş bağlantısı zorunludur.");
                // Tutar is non-null here because ParaGecerli passed for every line.
                decimal kasaToplam = lines.Sum(k => k.Tutar.Value);
                // For example, lines of 100 and 50.25 need ToplamTutar 150.25, and a Tahsilat also
                // needs Alacak 150.25; the other types need Borc 150.25.
                if (kasaToplam != (fis.ToplamTutar ?? 0) || (fis.FisTuru == "Tahsilat Fişi" ? fis.Alacak : fis.Borc) != fis.ToplamTutar)
                    throw new InvalidOperationException("Fiş toplamı kasa hareketleriyle eşleşmelidir.");
                ValidationResult result = new FisValidator(context).Validate(fis);
                if (!result.IsValid)
                    throw new InvalidOperationException(string.Join(Environment.NewLine, result.Errors.Select(e => e.ErrorMessage)));
                if (!context.Cariler.Any(c => c.Id == fis.CariId))
                    throw new InvalidOperationException("Seçili cari artık mevcut değil.");
                // A detached fis with Id > 0 was loaded by another context, so it is refused
                // rather than inserted as a duplicate. New ones get Id 0 and are added.
                if (context.Entry(fis).State == EntityState.Detached)
                {
                    if (fis.Id > 0) throw new InvalidOperationException("Düzenlenen fiş aynı kayıt oturumunda yüklenmelidir.");
                    fis.Id = 0;
                    context.Fisler.Add(fis);
                    created = true;
                }
                // Running EF validation first turns entity errors into readable messages instead
                // of the generic failure text.
                var dbErrors = context.GetValidationErrors().SelectMany(e => e.ValidationErrors).Select(e => e.ErrorMessage).ToList();
                if (dbErrors.Count > 0)
                    throw new InvalidOperationException(string.Join(Environment.NewLine, dbErrors));
                context.SaveChanges();
                saved = true;
                return true;
            }
            catch (InvalidOperationException ex)
            {
                report(ex.Message);
                return false;
            }
            catch (Exception)
            {
                report("Fiş kaydedilemedi. İşlem geri alındı; bilgileri düzeltip tekrar deneyiniz.");
                return false;
            }
            finally { if (!saved && created) context.Entry(fis).State = EntityState.Detached; }
        }
        /// <summary>
        /// Accepts amounts above 0 and up to 9999999999.99 with at most two decimals. For example,
        /// 12.345 fails because it rounds to 12.35, and 0 fails the positivity test.
        /// </summary>
        private static bool ParaGecerli(decimal? value)
        {
            return value.HasValue && value > 0m && value <= 9999999999.99m && decimal.Round(value.Value, 2) == value.Value;
        }
    }
}
