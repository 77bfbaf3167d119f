/*
 * Saves a stock-count Fis (Sayım Fazlası Fişi or Sayım Eksiği Fişi) with the StokHareketleri rows
 * already tracked in the caller's context. Kaydet uses InvoiceProtectionIntegration.Execute when
 * enabled, otherwise it calls KaydetCore directly. KaydetCore refuses any cari, borç/alacak, link
 * or cash rows, checks every stock line against the fis, runs FisValidator and EF validation, adds
 * a detached fis, and saves. A fis added but not saved is detached again in finally.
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
    public static class SayimKayitTool
    {
        /// <summary>
        /// Protection-layer failures produce the support message and false; KaydetCore handles its
        /// own errors.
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
            if (report == null) report = m => OrtakMesaj.Show(m, "Medikal Otomasyon Ultimate", MessageBoxButtons.OK, MessageBoxIcon.None, null);
            bool created = false, saved = false;
            try
            {
                if (fis == null || (fis.FisTuru != "Sayım Fazlası Fişi" && fis.FisTuru != "Sayım Eksiği Fişi") || !fis.Tarih.HasValue)
                    throw new InvalidOperationException("Geçerli sayım fişi ve tarih zorunludur.");
                context.ChangeTracker.DetectChanges();
                // A count fis must stand alone: no cari, zero Borc and Alacak, no link to another
                // fis, and no other fis linking to its FisKodu.
                if (fis.CariId.HasValue || fis.Borc.GetValueOrDefault() != 0 || fis.Alacak.GetValueOrDefault() != 0 || !string.IsNullOrWhiteSpace(fis.FisBaglantiKodu) || context.Fisler.Any(f => f.FisBaglantiKodu == fis.FisKodu && f.Id != fis.Id))
                    throw new InvalidOperationException("Sayım fişi cari borç/alacak veya ödeme bağlantısı içeremez.");
                // Only lines tracked and not deleted in this context are checked and saved with
                // the fis.
                var lines = context.StokHareketleri.Local.ToList();
                // Fazlası lines must be Stok Giriş and Eksiği lines Stok Çıkış.
                string direction = fis.FisTuru == "Sayım Fazlası Fişi" ? "Stok Giriş" : "Stok Çıkış";
                // Each line also needs a valid stock, depot and date, a quantity accepted by
                // DepoTransferTool.MiktarGecerli, no order flag, no cari, and no transfer marker.
                if (lines.Count == 0 || lines.Any(h => h.StokId <= 0 || h.DepoId <= 0 || !DepoTransferTool.MiktarGecerli(h.Miktar) || h.Hareket != direction || h.FisKodu != fis.FisKodu || !h.Tarih.HasValue || h.Siparis || h.CariId.HasValue || !string.IsNullOrEmpty(h.DepoTransfer)))
                    throw new InvalidOperationException("Sayımda en az bir ürün, geçerli depo ve pozitif, en fazla iki ondalıklı miktar zorunludur. Hareketler sayım fişine bağlı olmalıdır.");
                // Any tracked KasaHareketleri row, even one unrelated to this fis, blocks the
                // save.
                if (context.KasaHareketleri.Local.Any()) throw new InvalidOperationException("Sayım fişi kasa hareketi içeremez.");
                ValidationResult result = new FisValidator(context).Validate(fis);
                if (!result.IsValid) throw new InvalidOperationException(string.Join(Environment.NewLine, result.Errors.Select(e => e.ErrorMessage)));
                // A detached fis with Id > 0 came from another context and is refused; a new one
                // is added with Id 0.
                if (context.Entry(fis).State == EntityState.Detached)
                {
                    if (fis.Id > 0) throw new InvalidOperationException("Düzenlenen fiş aynı kayıt oturumunda yüklenmelidir.");
                    fis.Id = 0;
                    context.Fisler.Add(fis);
                    created = true;
                }
                // EF validation errors are collected and reported as readable text before
                // SaveChanges.
                var dbErrors = context.GetValidationErrors().SelectMany(e => e.ValidationErrors).Select(e => e.ErrorMessage).ToList();
                if (dbErrors.Count > 0) throw new InvalidOperationException(string.Join(Environment.NewLine, dbErrors));
                context.SaveChanges();
                saved = true;
                return true;
            }
            catch (InvalidOperationException ex) { report(ex.Message); return false; }
            catch (Exception) { report("Sayım fişi kaydedilemedi. İşlem geri alındı; bilgileri düzeltip tekrar deneyiniz."); return false; }
            finally { if (!saved && created) context.Entry(fis).State = EntityState.Detached; }
        }
    }
}
