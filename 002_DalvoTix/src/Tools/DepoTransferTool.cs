/*
 * Saves and deletes warehouse transfers as pairs of stock movements: a "Stok Çıkış" row for the
 * source warehouse and a "Stok Giriş" row for the target, tied by a shared "Transfer:" + GUID
 * token. Kaydet validates its input, checks both warehouses and saves every pair in one
 * SaveChanges call. Sil locks the selected row in a serializable transaction, finds its partner by
 * token and removes both only when they mirror each other. Both methods take an optional context
 * factory and message callback, and they report problems through the callback and return false
 * instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DalvoTix.Context;
using DalvoTix.Tablo;

namespace DalvoTix.Tools
{
    public static class DepoTransferTool
    {
        /// <summary>
        /// The amount must be positive, at most 999999.99 and have at most 2 decimals, so 1.005 is
        /// rejected.
        /// </summary>
        public static bool MiktarGecerli(decimal? miktar)
        {
            return miktar.HasValue && miktar.Value > 0 && miktar.Value <= 999999.99M
                && decimal.Round(miktar.Value, 2) == miktar.Value;
        }

        public static bool Kaydet(
            IEnumerable<StokHareket> taslak,
            int cikisDepoId,
            int girisDepoId,
            DateTime tarih,
            Func<MedContext> contextOlustur = null,
            Action<string> hataGoster = null)
        {
            contextOlustur = contextOlustur ?? (() => new MedContext());
            hataGoster = hataGoster ?? (message => OrtakMesaj.Show(message, "Medikal Otomasyon Ultimate",
                MessageBoxButtons.OK, MessageBoxIcon.None, default(MessageBoxDefaultButton?)));
            try
            {
                // A null draft becomes an empty list, which the empty-list check below rejects.
                var satirlar = taslak?.ToList() ?? new List<StokHareket>();
                if (cikisDepoId <= 0 || girisDepoId <= 0 || cikisDepoId == girisDepoId)
                {
                    hataGoster("Geçerli ve farklı giriş/çıkış depoları seçiniz.");
                    return false;
                }
                // DateTime.MinValue is treated as an unset date.
                if (tarih == DateTime.MinValue || satirlar.Count == 0)
                {
                    hataGoster("Geçerli bir tarih ve en az bir ürün zorunludur.");
                    return false;
                }
                if (satirlar.Any(s => s == null || s.StokId <= 0 || !MiktarGecerli(s.Miktar)))
                {
                    hataGoster("Tüm satırlarda geçerli ürün ve pozitif, en fazla iki ondalıklı miktar zorunludur.");
                    return false;
                }

                using (var context = contextOlustur())
                {
                    if (!context.Depolar.Any(d => d.Id == cikisDepoId) || !context.Depolar.Any(d => d.Id == girisDepoId))
                    {
                        hataGoster("Seçili depolardan biri artık mevcut değil.");
                        return false;
                    }
                    foreach (var satir in satirlar)
                    {
                        // Each draft line gets its own token, so Sil finds exactly two rows per
                        // token.
                        var cift = "Transfer:" + Guid.NewGuid().ToString("N");
                        var cikis = HareketOlustur(satir, cikisDepoId, "Stok Çıkış", tarih);
                        var giris = HareketOlustur(satir, girisDepoId, "Stok Giriş", tarih);
                        // This overwrites the "Transfer" placeholder set by HareketOlustur.
                        cikis.DepoTransfer = giris.DepoTransfer = cift;
                        context.StokHareketleri.Add(cikis);
                        context.StokHareketleri.Add(giris);
                    }
                    // All pairs are saved in one SaveChanges call, which Entity Framework runs in
                    // one transaction, so either every row is written or none is.
                    context.SaveChanges();
                }
                return true;
            }
            catch (Exception)
            {
                hataGoster("Transfer kaydedilemedi. Bilgileri kontrol ederek tekrar deneyiniz.");
                return false;
            }
        }

        public static bool Sil(int id, Func<MedContext> contextOlustur = null, Action<string> hataGoster = null)
        {
            contextOlustur = contextOlustur ?? (() => new MedContext());
            hataGoster = hataGoster ?? (m => OrtakMesaj.Show(m, "Medikal Otomasyon Ultimate",
                MessageBoxButtons.OK, MessageBoxIcon.None, default(MessageBoxDefaultButton?)));
            try
            {
                // InvalidOperationException carries the user-facing text, which the first catch
                // shows unchanged.
                if (id <= 0)
                {
                    throw new InvalidOperationException("Geçerli bir transfer hareketi seçiniz.");
                }
                using (var context = contextOlustur())
                using (var tx = context.Database.BeginTransaction(System.Data.IsolationLevel.Serializable))
                {
                    // UPDLOCK and HOLDLOCK keep the selected row locked until the serializable
                    // transaction ends.
                    var secilen = context.StokHareketleri.SqlQuery(
                            "SELECT * FROM dbo.StokHareketleri WITH(UPDLOCK,HOLDLOCK) WHERE Id=@p0", id)
                        .SingleOrDefault();
                    if (secilen == null)
                    {
                        throw new InvalidOperationException("Transfer hareketi artık mevcut değil; listeyi yenileyiniz.");
                    }
                    Guid token;
                    // The token must be "Transfer:" followed by a 32-digit GUID in "N" format.
                    // Substring(9) skips that 9-character prefix, and rows holding only the
                    // placeholder are refused.
                    if (secilen.DepoTransfer == null ||
                        !secilen.DepoTransfer.StartsWith("Transfer:", StringComparison.Ordinal) ||
                        !Guid.TryParseExact(secilen.DepoTransfer.Substring(9), "N", out token))
                    {
                        throw new InvalidOperationException(
                            "Bu eski veya geçersiz transferin çift kimliği yok. Stok dengesini korumak için silme durduruldu.");
                    }
                    var cift = context.StokHareketleri
                        .Where(h => h.DepoTransfer == secilen.DepoTransfer)
                        .ToList();
                    if (cift.Count != 2 ||
                        cift.Count(h => h.Hareket == "Stok Giriş") != 1 ||
                        cift.Count(h => h.Hareket == "Stok Çıkış") != 1)
                    {
                        throw new InvalidOperationException(
                            "Transfer çifti eksik veya belirsiz; silme durduruldu.");
                    }
                    // The checks below are symmetric, so which of the two rows comes first does
                    // not change the outcome.
                    var girisKayit = cift[0];
                    var cikisKayit = cift[1];
                    // Every field HareketOlustur copies must match. The warehouses must differ,
                    // neither row may be an order, and neither may belong to a voucher.
                    if (girisKayit.DepoId == cikisKayit.DepoId ||
                        girisKayit.StokId != cikisKayit.StokId ||
                        !MiktarGecerli(girisKayit.Miktar) ||
                        girisKayit.Miktar != cikisKayit.Miktar ||
                        girisKayit.Tarih != cikisKayit.Tarih ||
                        girisKayit.Barkod != cikisKayit.Barkod ||
                        girisKayit.Birimi != cikisKayit.Birimi ||
                        girisKayit.SeriNo != cikisKayit.SeriNo ||
                        girisKayit.LotNo != cikisKayit.LotNo ||
                        girisKayit.UretimTar != cikisKayit.UretimTar ||
                        girisKayit.Aciklama != cikisKayit.Aciklama ||
                        girisKayit.CariId != cikisKayit.CariId ||
                        girisKayit.Kdv != cikisKayit.Kdv ||
                        girisKayit.BirimFiyati != cikisKayit.BirimFiyati ||
                        girisKayit.IndirimOrani != cikisKayit.IndirimOrani ||
                        girisKayit.IndirimTutar != cikisKayit.IndirimTutar ||
                        girisKayit.Siparis || cikisKayit.Siparis ||
                        !string.IsNullOrEmpty(girisKayit.FisKodu) || !string.IsNullOrEmpty(cikisKayit.FisKodu))
                    {
                        throw new InvalidOperationException(
                            "Transferin giriş ve çıkış bilgileri uyuşmuyor; silme durduruldu.");
                    }
                    // The archive table is queried only when it exists. Otherwise the count is 0.
                    if (context.Database.SqlQuery<int>(
                            "IF OBJECT_ID(N'dbo.StokHareketleri_Arsiv',N'U') IS NULL SELECT 0 ELSE SELECT COUNT(*) FROM dbo.StokHareketleri_Arsiv WHERE DepoTransfer=@p0",
                            secilen.DepoTransfer).Single() != 0)
                    {
                        throw new InvalidOperationException("Transferin arşiv bağlantısı var; silme durduruldu.");
                    }
                    // Both rows are removed and committed together. If an exception comes before
                    // Commit, disposing the transaction rolls it back.
                    context.StokHareketleri.RemoveRange(cift);
                    context.SaveChanges();
                    tx.Commit();
                }
                return true;
            }
            catch (InvalidOperationException ex)
            {
                hataGoster(ex.Message);
                return false;
            }
            catch (Exception)
            {
                hataGoster("Transfer silinemedi. İşlem geri alındı; iki hareket birlikte korundu.");
                return false;
            }
        }

        /// <summary>
        /// Copies the stock, unit, amount and trace fields and sets the caller's date. VAT, price,
        /// discount, account and voucher code are not set, so both rows share their defaults.
        /// </summary>
        private static StokHareket HareketOlustur(StokHareket satir, int depoId, string hareket, DateTime tarih)
        {
            return new StokHareket
            {
                StokId = satir.StokId,
                DepoId = depoId,
                Hareket = hareket,
                DepoTransfer = "Transfer",
                Barkod = satir.Barkod,
                Birimi = satir.Birimi,
                Miktar = satir.Miktar,
                SeriNo = satir.SeriNo,
                LotNo = satir.LotNo,
                UretimTar = satir.UretimTar,
                Aciklama = satir.Aciklama,
                Tarih = tarih,
                Siparis = false
            };
        }
    }
}
