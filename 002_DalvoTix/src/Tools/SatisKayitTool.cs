/*
 * Checks and saves a sale made of a sales receipt and a linked payment receipt, together with the
 * stock and cash movements the context tracks locally. Kaydet either calls KaydetCore directly or,
 * when the protection integration is enabled, runs it through
 * InvoiceProtectionIntegration.Execute. KaydetCore runs KontrolEt's business rules, then the
 * FluentValidation validators, then links the two receipts to each other, attaches them, runs EF
 * validation, and saves inside a transaction after archive locks are taken. Each failure is shown
 * through the hataGoster callback and returns false. If the save does not commit, the link codes
 * are restored and newly added entities are detached.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Validation;
using System.Linq;
using FluentValidation;
using DalvoTix.Context;
using DalvoTix.Tablo;
using DalvoTix.Validations;

namespace DalvoTix.Tools
{
    public static class SatisKayitTool
    {
        /// <summary>
        /// Returns every rule violation as a message, and an empty list means the sale passes;
        /// KaydetCore calls it before changing any entity.
        /// </summary>
        public static List<string> KontrolEt(Fis fis, Fis odeme, IEnumerable<StokHareket> stoklar, IEnumerable<KasaHareket> kasalar)
        {
            const int maxDiscountPercent = 100;
            var hatalar = new List<string>();
            // The sequences are materialized once, so the Any and the two Sum passes below do not
            // enumerate a lazy source again.
            stoklar = stoklar.ToList();
            kasalar = kasalar.ToList();
            // When either receipt is missing, only this message is returned, because every later
            // check reads both receipts.
            if (fis == null || odeme == null)
            {
                hatalar.Add("Satış fişi veya bağlantılı ödeme fişi bulunamadı.");
                return hatalar;
            }

            foreach (Fis fisNesnesi in new[] { fis, odeme })
            {
                if (string.IsNullOrWhiteSpace(fisNesnesi.FisKodu) || fisNesnesi.FisKodu.Length > 20)
                {
                    hatalar.Add("Fiş kodu boş olamaz ve 20 karakteri aşamaz.");
                }

                if (string.IsNullOrWhiteSpace(fisNesnesi.FisTuru) || fisNesnesi.Tarih == null)
                {
                    hatalar.Add("Fiş türü ve tarihi zorunludur.");
                }

                // ToplamTutar is required because ParaGecerli rejects null, while Borc and Alacak
                // are checked only when present.
                if (!ParaGecerli(fisNesnesi.ToplamTutar)
                    || (fisNesnesi.Borc != null && !ParaGecerli(fisNesnesi.Borc))
                    || (fisNesnesi.Alacak != null && !ParaGecerli(fisNesnesi.Alacak)))
                {
                    hatalar.Add("Fiş tutarları negatif olamaz ve en fazla iki ondalık basamaklı olmalıdır.");
                }
            }

            // Movements are matched to a receipt by code below, so equal codes would make the two
            // receipts impossible to tell apart.
            if (fis.FisKodu == odeme.FisKodu)
            {
                hatalar.Add("Satış ve ödeme fişinin kodları farklı olmalıdır.");
            }

            foreach (StokHareket hareket in stoklar)
            {
                // The quantity must be above zero, at most 9999999999.99 and have no more than two
                // decimals; for example 1.005 fails because it rounds to 1.00.
                if (hareket.StokId <= 0 || hareket.DepoId <= 0
                    || hareket.Miktar == null || hareket.Miktar <= 0 || hareket.Miktar > 9999999999.99m
                    || decimal.Round(hareket.Miktar.Value, 2) != hareket.Miktar.Value)
                {
                    hatalar.Add("Stok hareketinde ürün, depo ve geçerli pozitif miktar zorunludur.");
                }

                // KDV may be anywhere from 0 to 100 inclusive, and a discount rate is required
                // even when it is zero.
                if (!ParaGecerli(hareket.BirimFiyati) || hareket.Kdv < 0 || hareket.Kdv > 100
                    || hareket.IndirimOrani == null || hareket.IndirimOrani < 0 || hareket.IndirimOrani > maxDiscountPercent
                    || (hareket.IndirimTutar != null && !ParaGecerli(hareket.IndirimTutar)))
                {
                    hatalar.Add("Stok fiyatı, KDV veya indirim bilgisi geçersiz.");
                }

                // Stock lines must carry the sales receipt's code and the exact movement text
                // "Stok Çıkış".
                if (hareket.FisKodu != fis.FisKodu || hareket.Hareket != "Stok Çıkış" || hareket.Tarih == null)
                {
                    hatalar.Add("Stok hareketi satış fişine bağlı olmalıdır.");
                }
            }

            foreach (KasaHareket hareket in kasalar)
            {
                if (hareket.KasaId <= 0 || hareket.OdemeTuruId <= 0 || !ParaGecerli(hareket.Tutar) || hareket.Tutar <= 0)
                {
                    hatalar.Add("Kasa hareketinde kasa, ödeme türü ve geçerli pozitif tutar zorunludur.");
                }

                // A cash line may belong to either receipt, but it must be a "Kasa Giriş" movement
                // with a date.
                if ((hareket.FisKodu != fis.FisKodu && hareket.FisKodu != odeme.FisKodu)
                    || hareket.Hareket != "Kasa Giriş" || hareket.Tarih == null)
                {
                    hatalar.Add("Kasa hareketi satış veya ödeme fişine bağlı olmalıdır.");
                }
            }

            // If SatirToplami throws InvalidOperationException, its message is added as a
            // validation error instead of escaping.
            try
            {
                if (!stoklar.Any())
                {
                    hatalar.Add("En az bir ürün zorunludur.");
                }
                // The total is accepted if it exactly equals the line sum under either value of
                // SatirToplami's flag; there is no rounding tolerance.
                if (fis.ToplamTutar != stoklar.Sum(h => FiyatFarkiKayitTool.SatirToplami(h, false))
                    && fis.ToplamTutar != stoklar.Sum(h => FiyatFarkiKayitTool.SatirToplami(h, true)))
                {
                    hatalar.Add("Fatura toplamı satırların indirim ve KDV hesabıyla eşleşmiyor.");
                }
            }
            catch (InvalidOperationException ex)
            {
                hatalar.Add(ex.Message);
            }

            // The same message is added once per bad row, so three invalid stock lines still
            // produce a single line of text.
            return hatalar.Distinct().ToList();
        }

        /// <summary>
        /// For example, 12.30 passes because decimal equality ignores trailing zeros, while 12.345
        /// and any negative amount fail.
        /// </summary>
        private static bool ParaGecerli(decimal? tutar) =>
            tutar != null && tutar >= 0 && tutar <= 9999999999.99m
            && decimal.Round(tutar.Value, 2) == tutar.Value;

        /// <summary>
        /// When the protection integration is enabled, any exception from Execute is reported with
        /// a fixed protection-failure message and the method returns false.
        /// </summary>
        public static bool Kaydet(MedContext context, Fis fis, Fis odeme, KasaHareket yeniKasa = null,
            Action<string> hataGoster = null)
        {
            if (!InvoiceProtectionIntegration.IsEnabled(context))
            {
                return KaydetCore(context, fis, odeme, yeniKasa, hataGoster);
            }

            try
            {
                return InvoiceProtectionIntegration.Execute(
                    context,
                    new[] { fis, odeme },
                    null,
                    invoiceContext => KaydetCore(invoiceContext, fis, odeme, yeniKasa, hataGoster));
            }
            catch (Exception)
            {
                (hataGoster ?? (mesaj => OrtakMesaj.Show(mesaj, "Medikal Otomasyon Ultimate"))).Invoke(
                    "İşlem tamamlanamadı. Koruma doğrulaması başarısız; kayıt oturumunu kapatıp destek ekibine başvurunuz.");
                return false;
            }
        }

        private static bool KaydetCore(MedContext context, Fis fis, Fis odeme, KasaHareket yeniKasa = null,
            Action<string> hataGoster = null)
        {
            // With no callback given, messages fall back to OrtakMesaj.Show.
            hataGoster = hataGoster ?? (message => OrtakMesaj.Show(message, "Medikal Otomasyon Ultimate"));
            // The original link codes are captured so the finally block can put them back if
            // nothing commits.
            string originalFis = fis.FisBaglantiKodu;
            string originalPayment = odeme == null ? null : odeme.FisBaglantiKodu;
            var detached = new List<object>();
            bool committed = false;
            try
            {
                // DetectChanges runs before reading Local, so entities added through changed
                // navigation properties appear in the collections.
                context.ChangeTracker.DetectChanges();
                var stoklar = context.StokHareketleri.Local.ToList();
                var kasalar = context.KasaHareketleri.Local.ToList();
                // yeniKasa is not tracked yet, so it is checked here alongside the tracked
                // movements and added to the set only after all checks pass.
                if (yeniKasa != null)
                {
                    kasalar.Add(yeniKasa);
                }
                var hatalar = KontrolEt(fis, odeme, stoklar, kasalar);
                if (hatalar.Count > 0)
                {
                    hataGoster(string.Join(Environment.NewLine, hatalar));
                    return false;
                }

                // Validation stops at the first entity that fails, so the user sees only that
                // validator's messages.
                var fisValidator = new FisValidator(context);
                if (!Dogrula(fisValidator, fis, hataGoster)
                    || !Dogrula(fisValidator, odeme, hataGoster))
                {
                    return false;
                }
                foreach (StokHareket hareket in stoklar)
                {
                    if (!Dogrula(new StokHareketValidator(), hareket, hataGoster))
                    {
                        return false;
                    }
                }
                foreach (KasaHareket hareket in kasalar)
                {
                    if (!Dogrula(new KasaHareketValidator(), hareket, hataGoster))
                    {
                        return false;
                    }
                }

                // Each receipt stores the other's code; this is the first change to any entity, so
                // the returns above leave nothing to restore.
                fis.FisBaglantiKodu = odeme.FisKodu;
                odeme.FisBaglantiKodu = fis.FisKodu;
                foreach (Fis kayitFis in new[] { fis, odeme })
                {
                    if (context.Entry(kayitFis).State == EntityState.Detached)
                    {
                        // An unsaved receipt (Id zero or negative) has its Id reset to 0 and is
                        // added; a positive Id is attached as Modified, so all of its columns are
                        // written.
                        if (kayitFis.Id <= 0)
                        {
                            kayitFis.Id = 0;
                            context.Set<Fis>().Add(kayitFis);
                            // Recorded so the finally block can detach it again if the save fails.
                            detached.Add(kayitFis);
                        }
                        else
                        {
                            context.Set<Fis>().Attach(kayitFis);
                            context.Entry(kayitFis).State = EntityState.Modified;
                        }
                    }
                }
                if (yeniKasa != null)
                {
                    context.Set<KasaHareket>().Add(yeniKasa);
                    detached.Add(yeniKasa);
                }
                // EF's own entity validation runs over every tracked entry, catching rules the
                // FluentValidation validators may not cover.
                var validationErrors = context.GetValidationErrors().SelectMany(e => e.ValidationErrors).Select(e => e.ErrorMessage).ToList();
                if (validationErrors.Count > 0)
                {
                    hataGoster(string.Join(Environment.NewLine, validationErrors));
                    return false;
                }

                // If the caller already opened a transaction, this code joins it and leaves the
                // commit to the caller; otherwise it opens its own serializable transaction, which
                // is rolled back on dispose if Commit is never reached.
                var ownsTransaction = context.Database.CurrentTransaction == null;
                using (var salesTransaction = ownsTransaction
                    ? context.Database.BeginTransaction(System.Data.IsolationLevel.Serializable)
                    : null)
                {
                    // The archive locks for both codes are taken inside the transaction and before
                    // SaveChanges.
                    FisKoduTool.ArsivKilitleriniSiraliAl(context, fis.FisKodu, odeme.FisKodu);
                    context.SaveChanges();
                    if (salesTransaction != null)
                    {
                        salesTransaction.Commit();
                    }
                }
                // This is set only after SaveChanges and any owned commit succeed, so the undo in
                // finally is skipped only for a completed save.
                committed = true;
                return true;
            }
            catch (Exception)
            {
                // Any exception, including a lock or save failure, is turned into one generic
                // message and the details are discarded.
                hataGoster("Satış kaydedilemedi. Bilgilerinizi kontrol ederek tekrar deneyiniz.");
                return false;
            }
            finally
            {
                if (!committed)
                {
                    fis.FisBaglantiKodu = originalFis;
                    if (odeme != null)
                    {
                        odeme.FisBaglantiKodu = originalPayment;
                    }
                    foreach (object entity in detached)
                    {
                        // Detaching removes the entities added above from the context, so a later
                        // SaveChanges on the same context does not insert them.
                        context.Entry(entity).State = EntityState.Detached;
                    }
                }
            }
        }

        /// <summary>
        /// Reports all of a validator's error messages as one newline-joined text and returns
        /// whether the entity was valid.
        /// </summary>
        private static bool Dogrula(IValidator validator, DalvoTix.Interface.IEntity entity, Action<string> hataGoster)
        {
            var sonuc = validator.Validate(entity);
            if (sonuc.IsValid)
            {
                return true;
            }
            hataGoster(string.Join(Environment.NewLine, sonuc.Errors.Select(e => e.ErrorMessage)));
            return false;
        }
    }
}
