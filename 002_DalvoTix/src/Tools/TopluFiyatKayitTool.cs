/*
 * Saves a bulk price edit from a caller-supplied context only after checking that every pending
 * change edits an existing stock row's three price fields. Any violation rejects the whole draft
 * before SaveChanges, and errors are passed to report, or a message box by default.
 */
using DalvoTix.Context;
using System;
using System.Data;
using System.Data.Entity;
using System.Linq;

namespace DalvoTix.Tools
{
    public static class TopluFiyatKayitTool
    {
        /// <summary>Validates and saves a stock-only price draft.</summary>
        public static bool Kaydet(MedContext context, Action<string> report = null)
        {
            report = report ?? new Action<string>(m => OrtakMesaj.Show(m, "Medikal Otomasyon Ultimate", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.None));
            try
            {
                // Detecting changes first updates entry states for edits made to tracked entities
                // before they are inspected.
                context.ChangeTracker.DetectChanges();
                var changes = context.ChangeTracker.Entries().Where(e => e.State != EntityState.Unchanged && e.State != EntityState.Detached).ToList();
                // A single added or deleted entity, or a change to any other entity type, rejects
                // the whole draft.
                if (changes.Any(e => !(e.Entity is Tablo.Stok) || e.State != EntityState.Modified)) throw new InvalidOperationException("Toplu fiyat işleminde yalnızca mevcut stok fiyatları güncellenebilir.");
                var priceFields = new[] { "AlisFiyati", "SatisFiyati", "ToptanSatis" };
                foreach (var entry in changes)
                {
                    // Every non-price property must still equal its original value; Equals also
                    // handles null and boxed values.
                    if (entry.CurrentValues.PropertyNames.Any(p => !priceFields.Contains(p) && !Equals(entry.CurrentValues[p], entry.OriginalValues[p]))) throw new InvalidOperationException("Toplu fiyat işleminde fiyat dışındaki alanlar değiştirilemez.");
                    // Only price fields actually marked modified are checked, so unchanged prices
                    // pass as they are.
                    foreach (var field in priceFields.Where(p => entry.Property(p).IsModified))
                    {
                        var value = (decimal?)entry.CurrentValues[field];
                        // Example: 12.345 fails because rounding to 2 places gives 12.35; 10.50
                        // passes; null, negatives and values above 9999999999.99 fail.
                        if (!value.HasValue || value < 0 || value > 9999999999.99m || decimal.Round(value.Value, 2) != value.Value) throw new InvalidOperationException("Fiyatlar negatif veya boş olamaz; en fazla iki ondalık basamak içermelidir.");
                    }
                }
                // Reached only after every entry passed, so an invalid draft writes nothing.
                context.SaveChanges();
                return true;
            }
            catch (InvalidOperationException ex) { report(ex.Message); return false; }
            catch (Exception) { report("Fiyatlar kaydedilemedi. İşlem geri alındı; taslağı düzeltip tekrar deneyiniz."); return false; }
        }
    }
}
