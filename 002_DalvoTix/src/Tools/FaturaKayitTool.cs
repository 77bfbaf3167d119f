/*
 * Validates and saves an invoice document (Fis) together with an optional linked payment document,
 * the stock movements and cash movements tracked by the context, and reports problems through a
 * caller-supplied callback or a default message box. The public Kaydet and KaydetAlisAktarim both
 * lead into the private Kaydet, which runs KaydetCore either directly or through
 * InvoiceProtectionIntegration when that is enabled. KaydetCore checks an imported XML document
 * against the draft, then runs KontrolEt, the FluentValidation validators and EF's own validation
 * before it saves anything. Saves that involve a payment document or an XML import run in one
 * transaction, and a failed save undoes the link codes and the entities it added.
 * FisVeHareketleriDogrula compares what the context holds with a fresh database read.
 */
using DalvoTix.Context;
using DalvoTix.Tablo;
using DalvoTix.Validations;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace DalvoTix.Tools
{
    /// <summary>
    /// Alış faturaları XML'den taslağa, nihai kayıttan iadeye kadar tüm kayıt
    /// yollarında aynı ön/son kontrolleri kullanır.
    /// </summary>
    public static class FaturaKayitTool
    {
        /// <summary>UI örneğini daraltmadan sunucu benzeri invariant incelemesi yapar.</summary>
        public static List<string> KontrolEt(Fis fis, Fis odeme,
            IEnumerable<StokHareket> stoklar, IEnumerable<KasaHareket> kasalar)
        {
            // Fixes the price precision at 2 decimals and keeps the line-total check active, so
            // callers outside the save path get the strictest form of the rules.
            return KontrolEt(fis, odeme, stoklar, kasalar, 2);
        }

        /// <summary>
        /// Collects every broken rule instead of stopping at the first one, so the user sees all
        /// problems at once. A null fis returns right away, because every later rule reads its
        /// fields.
        /// </summary>
        private static List<string> KontrolEt(Fis fis, Fis odeme,
            IEnumerable<StokHareket> stoklar, IEnumerable<KasaHareket> kasalar,
            int fiyatHassasiyeti, bool kaynakTutarli = false)
        {
            const int indirimLimiti = 100;
            var hatalar = new List<string>();
            // Materialising both sequences once lets the two foreach passes and the sums below
            // enumerate them again without re-running a deferred query.
            stoklar = stoklar.ToList();
            kasalar = kasalar.ToList();
            if (fis == null)
            {
                hatalar.Add("Fatura fişi veya bağlantılı ödeme fişi bulunamadı.");
                return hatalar;
            }
            // Only these six invoice types may be saved here. A wrong type still lets the other
            // checks run, so more than one message can come back.
            if (!new[] { "Alış Faturası", "Alış İade Faturası", "Satış İade Faturası",
                "Toptan Satış Faturası", "Satış Faturası", "Fiyat Farkı Faturası" }.Contains(fis.FisTuru))
                hatalar.Add("Fatura türü bu kayıt işlemi için geçersiz.");
            var urunler = stoklar.ToList();
            var odemeler = kasalar.ToList();
            if (urunler.Count == 0) hatalar.Add("En az bir ürün zorunludur.");
            // A null Tutar counts as 0 in the sum. Example: payments of 40 and 60 against a
            // ToplamTutar of 90 give 100, which trips the overpayment rule.
            decimal odenen = odemeler.Sum(k => k.Tutar ?? 0);
            // Underpayment is allowed only when there is a current account to carry the open
            // balance. With a total of 100, a payment of 30 and CariId null or 0, the second
            // message is added.
            if (odenen > (fis.ToplamTutar ?? 0)) hatalar.Add("Ödeme toplamı fatura tutarını aşamaz.");
            if (odenen < (fis.ToplamTutar ?? 0) && (fis.CariId ?? 0) <= 0)
                hatalar.Add("Ödenmeyen tutar için geçerli bir cari seçiniz.");
            // && binds tighter than ||, so this reads as: no payment document while something was
            // paid, or a payment document whose ToplamTutar differs from the paid sum.
            if (odeme == null && odenen != 0 || odeme != null && odeme.ToplamTutar != odenen)
                hatalar.Add("Ödeme fişi tutarı kasa hareketleriyle eşleşmelidir.");

            // Header rules apply to the invoice and to the payment document alike. A null payment
            // document is skipped rather than reported.
            foreach (var belge in new[] { fis, odeme }.Where(b => b != null))
            {
                if (string.IsNullOrWhiteSpace(belge.FisKodu) || belge.FisKodu.Length > 20)
                    hatalar.Add("Fiş kodu boş olamaz ve 20 karakteri aşamaz.");
                if (string.IsNullOrWhiteSpace(belge.FisTuru) || !belge.Tarih.HasValue)
                    hatalar.Add("Fiş türü ve tarihi zorunludur.");
                if (!ParaGecerli(belge.ToplamTutar) || (belge.Borc.HasValue && !ParaGecerli(belge.Borc)) ||
                    (belge.Alacak.HasValue && !ParaGecerli(belge.Alacak)))
                    hatalar.Add("Fiş tutarları negatif olamaz ve en fazla iki ondalık basamaklı olmalıdır.");
            }
            // The two documents are later linked through each other's codes, so they must not
            // share one.
            if (odeme != null && fis.FisKodu == odeme.FisKodu) hatalar.Add("Fatura ve ödeme fişinin kodları farklı olmalıdır.");
            foreach (var h in stoklar)
            {
                // The quantity must be positive, at most 9999999999.99 and have no more than two
                // decimals. For example, 1.005 fails because rounding it to two places changes the
                // value.
                if (h.StokId <= 0 || h.DepoId <= 0 || !(h.Miktar > 0) || h.Miktar > 9999999999.99m ||
                    decimal.Round(h.Miktar.Value, 2) != h.Miktar.Value)
                    hatalar.Add("Stok hareketinde ürün, depo ve geçerli pozitif miktar zorunludur.");
                // The unit price precision comes from the caller: 2 for the public overload, and
                // the context's setting on the save path. VAT and the discount rate must stay
                // within 0 to 100, and a discount rate is required even when it is zero.
                if (!KdvFiyatDonusumTool.FiyatGecerli(h.BirimFiyati, fiyatHassasiyeti) ||
                    h.Kdv < 0 || h.Kdv > 100 || !h.IndirimOrani.HasValue || h.IndirimOrani < 0 || h.IndirimOrani > indirimLimiti ||
                    (h.IndirimTutar.HasValue && !ParaGecerli(h.IndirimTutar)))
                    hatalar.Add("Stok fiyatı, KDV veya indirim bilgisi geçersiz.");
                // The expected direction follows from the invoice type. Purchase return, wholesale
                // sale and sale invoices need "Stok Çıkış", price difference invoices need a null
                // Hareket, and all other types need "Stok Giriş".
                if (h.FisKodu != fis.FisKodu || h.Hareket != (fis.FisTuru == "Fiyat Farkı Faturası" ? null :
                    fis.FisTuru == "Alış İade Faturası" || fis.FisTuru == "Toptan Satış Faturası" ||
                    fis.FisTuru == "Satış Faturası" ? "Stok Çıkış" : "Stok Giriş") || !h.Tarih.HasValue)
                    hatalar.Add("Stok hareketi fatura fişine bağlı olmalıdır.");
            }
            foreach (var h in kasalar)
            {
                if (h.KasaId <= 0 || h.OdemeTuruId <= 0 || !ParaGecerli(h.Tutar) || !(h.Tutar > 0))
                    hatalar.Add("Kasa hareketinde kasa, ödeme türü ve geçerli pozitif tutar zorunludur.");
                // A cash line may belong to either document. Its direction is "Kasa Giriş" for the
                // same three outgoing types and "Kasa Çıkış" otherwise. For a price difference
                // invoice the direction depends on whether Borc is set.
                if ((h.FisKodu != fis.FisKodu && (odeme == null || h.FisKodu != odeme.FisKodu)) ||
                    h.Hareket != (fis.FisTuru == "Fiyat Farkı Faturası" ? (fis.Borc != null ? "Kasa Giriş" : "Kasa Çıkış") :
                    fis.FisTuru == "Alış İade Faturası" || fis.FisTuru == "Toptan Satış Faturası" ||
                    fis.FisTuru == "Satış Faturası" ? "Kasa Giriş" : "Kasa Çıkış") || !h.Tarih.HasValue)
                    hatalar.Add("Kasa hareketi fatura veya ödeme fişine bağlı olmalıdır.");
            }

            // The total must match the line sums under either SatirToplami variant (false or
            // true). Source-amount imports skip this, because their totals come from the XML. Any
            // InvalidOperationException raised while summing becomes one more message.
            try
            {
                if (!urunler.Any()) hatalar.Add("En az bir ürün zorunludur.");
                // Kaynak tutarlı kayıtlarda LineTotal/TaxAmount/GrandTotal ile yapay esneklik yoktur.
                if (!kaynakTutarli && fis.ToplamTutar != urunler.Sum(h => FiyatFarkiKayitTool.SatirToplami(h, false)) &&
                    fis.ToplamTutar != urunler.Sum(h => FiyatFarkiKayitTool.SatirToplami(h, true)))
                    hatalar.Add("Fatura toplamı satırların indirim ve KDV hesabıyla eşleşmiyor.");
            }
            catch (InvalidOperationException ex) { hatalar.Add(ex.Message); }
            // Distinct merges messages added more than once, such as one raised by several lines
            // or the empty-product message added twice above.
            return hatalar.Distinct().ToList();
        }

        private static bool ParaGecerli(decimal? tutar)
        {
            // Accepts 0 to 9999999999.99 with at most two decimals, and rejects null. Example:
            // 12.30 passes, but 12.345 fails because Round(12.345, 2) is not equal to 12.345.
            return tutar.HasValue && tutar >= 0 && tutar <= 9999999999.99m &&
                   decimal.Round(tutar.Value, 2) == tutar.Value;
        }

        public static bool Kaydet(MedContext context, Fis fis, Fis odeme,
            KasaHareket yeniKasa = null, Action<string> hataGoster = null)
        {
            // The general save path, with no XML import document.
            return Kaydet(context, fis, odeme, yeniKasa, hataGoster, null);
        }

        internal static bool KaydetAlisAktarim(MedContext context, Fis fis, Fis odeme,
            AlisUblBelgesi belge, Action<string> hataGoster = null)
        {
            // An XML import must always carry its document. A null argument throws here instead of
            // quietly saving as a plain invoice.
            return Kaydet(context, fis, odeme, null, hataGoster,
                belge ?? throw new ArgumentNullException(nameof(belge)));
        }

        private static bool Kaydet(MedContext context, Fis fis, Fis odeme,
            KasaHareket yeniKasa, Action<string> hataGoster, AlisUblBelgesi belge)
        {
            // When protection is off, the save runs directly on the given context and its
            // exceptions are handled only inside KaydetCore.
            if (!InvoiceProtectionIntegration.IsEnabled(context))
                return KaydetCore(context, fis, odeme, yeniKasa, hataGoster, belge);

            try
            {
                // Execute receives both documents and calls KaydetCore with the context it
                // supplies. Any exception escaping it becomes one generic protection-failure
                // message and a false result.
                return InvoiceProtectionIntegration.Execute(context, new[] { fis, odeme }, null,
                    c => KaydetCore(c, fis, odeme, yeniKasa, hataGoster, belge));
            }
            catch (Exception)
            {
                (hataGoster ?? (mesaj => OrtakMesaj.Show(mesaj, "Medikal Otomasyon Ultimate",
                    MessageBoxButtons.OK, MessageBoxIcon.None, null)))(
                    "İşlem tamamlanamadı. Koruma doğrulaması başarısız; kayıt oturumunu kapatıp destek ekibine başvurunuz.");
                return false;
            }
        }

        /// <summary>
        /// SaveChanges sonrası taze veritabanı okuması; kayıt hatalı fiş/hareket yazsa bile
        /// bunu geçerli saymaz.
        /// </summary>
        internal static bool FisVeHareketleriDogrula(MedContext context, Fis fis, Fis odeme)
        {
            // The codes are taken before the query, so the LINQ expressions capture plain strings.
            // A null payment document turns into a null code, and the filter then ignores it.
            string fisKodu = fis.FisKodu;
            string odemeKodu = odeme?.FisKodu;
            // Anonymous types with the same property names, types and order are equal by value.
            // Sorting both sides by Id lets SequenceEqual compare them row by row. Dates are
            // compared by day only.
            var beklenenFisler = new[] { fis, odeme }.Where(row => row != null).OrderBy(row => row.Id)
                .Select(row => new { row.Id, row.FisKodu, row.FisTuru, row.CariId, row.BelgeNo, row.Alacak,
                    row.Borc, row.ToplamTutar, row.FisBaglantiKodu, Gun = (DateTime?)row.Tarih.Value.Date })
                .ToList();
            // Invoice and stock rows are read through a separate read context on the same
            // connection, without tracking, so the tracked entities do not mask what the database
            // returned. Archived rows are excluded.
            using (var read = new MedReadContext(context.Database.Connection))
            {
                var gercekFisler = read.FislerAll.AsNoTracking()
                    .Where(row => !row.ArsivKaydi && (row.FisKodu == fisKodu || (odemeKodu != null && row.FisKodu == odemeKodu)))
                    .OrderBy(row => row.Id)
                    .Select(row => new { row.Id, row.FisKodu, row.FisTuru, row.CariId, row.BelgeNo, row.Alacak,
                        row.Borc, row.ToplamTutar, row.FisBaglantiKodu, Gun = (DateTime?)DbFunctions.TruncateTime(row.Tarih) })
                    .ToList();
                if (!beklenenFisler.SequenceEqual(gercekFisler)) return false;

                // The expected stock rows are every StokHareket tracked locally, while the
                // database side is limited to the invoice code. A tracked row under another code
                // therefore makes the comparison fail.
                var beklenenStoklar = context.StokHareketleri.Local.OrderBy(row => row.Id)
                    .Select(row => new { row.Id, row.StokId, row.DepoId, row.CariId, row.Hareket, row.Miktar,
                        row.Siparis, row.BirimFiyati, row.Kdv, row.IndirimOrani, row.IndirimTutar, Gun = (DateTime?)row.Tarih.Value.Date })
                    .ToList();
                var gercekStoklar = read.StokHareketleriAll.AsNoTracking()
                    .Where(row => !row.ArsivKaydi && row.FisKodu == fisKodu).OrderBy(row => row.Id)
                    .Select(row => new { row.Id, row.StokId, row.DepoId, row.CariId, row.Hareket, row.Miktar,
                        row.Siparis, row.BirimFiyati, row.Kdv, row.IndirimOrani, row.IndirimTutar, Gun = (DateTime?)DbFunctions.TruncateTime(row.Tarih) })
                    .ToList();
                if (!beklenenStoklar.SequenceEqual(gercekStoklar)) return false;
            }

            // Cash rows are read through the main context without tracking and with no archive
            // filter. They match on either document code.
            var beklenenKasalar = context.KasaHareketleri.Local.OrderBy(row => row.Id)
                .Select(row => new { row.Id, row.FisKodu, row.KasaId, row.OdemeTuruId, row.CariId,
                    row.Hareket, row.Tutar, Gun = (DateTime?)row.Tarih.Value.Date })
                .ToList();
            var gercekKasalar = context.KasaHareketleri.AsNoTracking()
                .Where(row => row.FisKodu == fisKodu || (odemeKodu != null && row.FisKodu == odemeKodu))
                .OrderBy(row => row.Id)
                .Select(row => new { row.Id, row.FisKodu, row.KasaId, row.OdemeTuruId, row.CariId,
                    row.Hareket, row.Tutar, Gun = (DateTime?)DbFunctions.TruncateTime(row.Tarih) })
                .ToList();
            return beklenenKasalar.SequenceEqual(gercekKasalar);
        }

        private static bool KaydetCore(MedContext context, Fis fis, Fis odeme,
            KasaHareket yeniKasa, Action<string> hataGoster, AlisUblBelgesi belge)
        {
            // A null callback falls back to a modal message box, so every failure path below can
            // call hataGoster without a null check.
            hataGoster = hataGoster ?? (message => OrtakMesaj.Show(message, "Medikal Otomasyon Ultimate",
                MessageBoxButtons.OK, MessageBoxIcon.None, null));
            // The current link codes are saved so the finally block can restore them if the save
            // does not complete.
            string eskiBaglanti = fis?.FisBaglantiKodu;
            string eskiBaglantiOdeme = odeme?.FisBaglantiKodu;
            var iptalEdilenEntityler = new List<object>();
            bool kaydedildi = false;
            try
            {
                // Forces change detection so the Local collections below reflect every movement
                // the caller added or edited.
                context.ChangeTracker.DetectChanges();
                var urunler = context.StokHareketleri.Local.ToList();
                var kasalar = context.KasaHareketleri.Local.ToList();
                // The new cash line is validated together with the tracked ones, but it is added
                // to the context only after all checks pass.
                if (yeniKasa != null) kasalar.Add(yeniKasa);
                if (belge != null)
                {
                    // An import draft must still be new (Id 0), a purchase invoice with a current
                    // account, and match the XML in code, number, tax number, date, totals,
                    // description and lines. Any drift throws and asks the user to reload the XML.
                    if (fis == null || fis.Id != 0 || fis.FisTuru != "Alış Faturası" || fis.CariId == null ||
                        fis.FisKodu != belge.FisKodu || fis.BelgeNo != belge.BelgeNo ||
                        fis.VergiNo != belge.VergiNo ||
                        fis.Tarih?.Date != belge.Tarih || fis.ToplamTutar != belge.Toplam ||
                        fis.Alacak != belge.Toplam || fis.Aciklama != AlisUblTool.Aciklama(belge) ||
                        !AlisUblTool.SatirlarUyumlu(belge, urunler))
                        throw new InvalidDataException(
                            "Aktarılan faturanın kimliği, tarihi veya toplamı değişmiş. Yeni bir taslak açıp XML’i tekrar seçiniz.");
                }
                // For source-amount imports, the line-total check in KontrolEt is switched off and
                // the XML amounts are archived after the save.
                bool kaynakTutarliKayit = belge?.KaynakTutarGerekli ?? false;
                // Set before the checks, so the validators see the XML tax base.
                if (belge != null) fis.AlisToplamTutar = belge.Matrah;
                var hatalar = KontrolEt(fis, odeme, urunler, kasalar,
                    KdvFiyatDonusumTool.FiyatHassasiyeti(context), kaynakTutarliKayit);
                if (hatalar.Count > 0)
                {
                    hataGoster(string.Join(Environment.NewLine, hatalar));
                    return false;
                }

                var fisValidator = new FisValidator(context);
                // Stops at the first failing entity, and each failure shows only that entity's
                // messages.
                if (!Dogrula(fisValidator, fis, hataGoster) || (odeme != null && !Dogrula(fisValidator, odeme, hataGoster)))
                    return false;
                // Stok kayıtları Edit ekranının gerçek validasyonundan geçirilir.
                foreach (var hareket in urunler)
                    if (!Dogrula(new StokHareketValidator(), hareket, hataGoster))
                        return false;
                foreach (var hareket in kasalar)
                    if (!Dogrula(new KasaHareketValidator(), hareket, hataGoster))
                        return false;

                // Each document points to the other's code. Without a payment document the invoice
                // link is cleared.
                fis.FisBaglantiKodu = odeme == null ? null : odeme.FisKodu;
                if (odeme != null) odeme.FisBaglantiKodu = fis.FisKodu;

                foreach (var kayit in new[] { fis, odeme }.Where(b => b != null))
                {
                    // Entities the context already tracks keep their state. Only detached
                    // documents are attached or added here.
                    if (context.Entry(kayit).State != EntityState.Detached) continue;
                    // A positive Id means an existing row, so it is attached as Modified. Anything
                    // else, including a negative placeholder Id, is reset to 0 and inserted.
                    if (kayit.Id > 0)
                    {
                        context.Fisler.Attach(kayit);
                        context.Entry(kayit).State = EntityState.Modified;
                    }
                    else
                    {
                        kayit.Id = 0;
                        context.Fisler.Add(kayit);
                        // Only entities added by this call are recorded, so a failure detaches
                        // them but leaves the caller's own tracked entities alone.
                        iptalEdilenEntityler.Add(kayit);
                    }
                }
                if (yeniKasa != null)
                {
                    context.KasaHareketleri.Add(yeniKasa);
                    iptalEdilenEntityler.Add(yeniKasa);
                }

                // EF's data-annotation validation runs across all tracked entities, which catches
                // anything the earlier validators allowed through.
                var nihaiHatalar = context.GetValidationErrors().SelectMany(e => e.ValidationErrors)
                    .Select(e => e.ErrorMessage).ToList();
                if (nihaiHatalar.Count > 0)
                {
                    hataGoster(string.Join(Environment.NewLine, nihaiHatalar));
                    return false;
                }
                // An invoice without a payment document or an import saves in one SaveChanges
                // call, with no explicit transaction.
                if (odeme == null && belge == null) context.SaveChanges();
                else
                {
                    // Mükerrer/cari son kontrolü ile XML arşivi var olan transaction'a
                    // dahil edilir.
                    var transaction = context.Database.CurrentTransaction == null
                        ? context.Database.BeginTransaction(IsolationLevel.Serializable) : null;
                    // When a transaction is already open, none is started here and committing is
                    // left to its owner. Otherwise disposing an uncommitted Serializable
                    // transaction rolls it back.
                    try
                    {
                        if (belge != null)
                        {
                            // CariId is known to be set, because the import check above rejects a
                            // null value.
                            int vendorId = fis.CariId.Value;
                            string vergiNo = AlisUblTool.VergiNumarasi(context.Cariler.AsNoTracking()
                                .Where(row => row.Id == vendorId).Select(row => row.VergiNo).SingleOrDefault());
                            // The vendor's tax number is read again inside the transaction, so a
                            // change made after the draft was checked still stops the import.
                            if (vergiNo != belge.VergiNo)
                                throw new InvalidDataException(
                                    "Seçilen cari kartın vergi numarası değişti. Aktarımı yeniden yapınız.");
                            AlisUblTool.MukerrerKaydiOnle(context, belge, vendorId);
                            if (kaynakTutarliKayit && !AlisUblKaynakArsivi.Yazilabilir(context))
                                throw new InvalidDataException(
                                    "Bu faturanın XML tutarlarını saklamak için veritabanında alış aktarım arşivi hazırlanmalıdır. (FATURA-XML-ARSIV)");
                        }
                        // Taslak fiş + karşı cari ödeme tek işlemde yazılır; ikisi ayrı
                        // SaveChanges çağrılarına bölünmez.
                        if (odeme != null)
                            FisKoduTool.ArsivKilitleriniSiraliAl(context, fis.FisKodu, odeme.FisKodu);
                        // Both documents and their movements are written in a single SaveChanges
                        // call.
                        context.SaveChanges();
                        // The XML archive is written after SaveChanges but inside the same
                        // transaction, so a failure in either one leaves neither committed.
                        if (kaynakTutarliKayit)
                            AlisUblKaynakArsivi.Kaydet(context, belge, urunler);
                        transaction?.Commit();
                    }
                    finally { transaction?.Dispose(); }
                }
                kaydedildi = true;
                return true;
            }
            catch (InvalidDataException exception) when (belge != null)
            {
                // Import-specific data errors already carry a message meant for the user, so it is
                // shown as it is.
                hataGoster(exception.Message);
                return false;
            }
            catch (Exception exception)
            {
                // A positive Id on a source-amount import means the invoice got a key before the
                // failure, so a dedicated message tells the user to check the list. Every other
                // case is translated by KayitHataMesaji.
                hataGoster(belge?.KaynakTutarGerekli == true && fis?.Id > 0
                    ? "Alış faturası ve kaynak XML kaydı birlikte doğrulanamadı. Pencereyi kapatıp fiş listesini kontrol edin. (FATURA-XML-KAYIT)"
                    : KayitHataMesaji(exception));
                return false;
            }
            finally
            {
                // On any failure the documents get their original link codes back and entities
                // added by this call are detached, so a retry starts from the same state.
                if (!kaydedildi)
                {
                    if (fis != null) fis.FisBaglantiKodu = eskiBaglanti;
                    if (odeme != null) odeme.FisBaglantiKodu = eskiBaglantiOdeme;
                    foreach (var entity in iptalEdilenEntityler)
                        context.Entry(entity).State = EntityState.Detached;
                }
            }
        }

        /// <summary>Hata iç istisnayı ifşa etmeden hareket sınıfı ve SQL numarasıyla anlatılır.</summary>
        private static string KayitHataMesaji(Exception error)
        {
            // Walks the InnerException chain and returns at the first recognised type. For
            // example, a wrapper around a SqlException with number 547 yields the rule-violation
            // message.
            for (Exception current = error; current != null; current = current.InnerException)
            {
                if (current is KullaniciYetkiHatasi) return "Fatura kaydedilmedi. " + current.Message;
                if (current is DbUpdateConcurrencyException)
                    return "Fatura veya bağlı hareket başka bir işlemde değişmiş ya da silinmiş. Fişi yeniden açıp miktarları kontrol edin.";
                // The SQL error number is mapped to a user message, and most messages include a
                // support code built from it. Unlisted numbers fall to the default branch, which
                // still shows the number.
                if (current is System.Data.SqlClient.SqlException sql)
                {
                    switch (sql.Number)
                    {
                        case 229:
                            return "SQL hesabının bu işlemi kaydetme yetkisi yok. Destek ekibine başvurun. (FATURA-SQL-229)";
                        case 547:
                            return "Fatura veya bağlı hareket veritabanı kuralına uymuyor. Ürün, depo, cari ve ödeme kayıtlarını kontrol edin. (FATURA-SQL-547)";
                        case 2601: case 2627: case 51002: case 51003: case 51004:
                            return "Fatura kaydı mevcut bir kayıtla çakışıyor. Fişler listesini yenileyip kaydı kontrol edin. (FATURA-SQL-" + sql.Number.ToString(CultureInfo.InvariantCulture) + ")";
                        case 1205: case 1222:
                            return "Aynı veriler başka bir işlemde kullanılıyor. Fişi yeniden açıp kontrol edin. (FATURA-SQL-" + sql.Number.ToString(CultureInfo.InvariantCulture) + ")";
                        default:
                            return "Fatura veritabanına kaydedilemedi. Destek ekibine şu kodu iletin. FATURA-SQL-" + sql.Number.ToString(CultureInfo.InvariantCulture);
                    }
                }
            }
            // Reached only when no exception in the chain matches a known type.
            return "Fatura kaydedilemedi. Destek ekibine FATURA-KAYIT kodunu iletin.";
        }

        private static bool Dogrula(FluentValidation.IValidator validator, DalvoTix.Interface.IEntity entity, Action<string> hataGoster)
        {
            // All messages from the validator are joined with newlines and shown in one call.
            var result = validator.Validate(entity);
            if (result.IsValid) return true;
            hataGoster(string.Join(Environment.NewLine, result.Errors.Select(e => e.ErrorMessage)));
            return false;
        }
    }
}
