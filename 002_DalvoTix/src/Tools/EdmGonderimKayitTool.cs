/*
 * Records each outgoing EDM document in dbo.EdmGonderimKayitlari and moves it through a numeric
 * Durum state while keeping the EFatura or EArsiv counter in dbo.EdmSeriNolar in step. Hazirla
 * stores the XML and its SHA-256 hash with Durum 0. Baslat moves it to 1, and Belirsiz moves a
 * started send to 3. BaslatTekrar moves a Durum 3 row back to 1 once. KabulEt or Mutabakat ends at
 * 2 and advances the counter. Each method opens its own context from the optional factory, or a
 * new MedContext when none is given. It checks the session or administrator role before any
 * change.
 */
using System;
using System.Data;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace DalvoTix.Tools
{
    public static class EdmGonderimKayitTool
    {
        /// <summary>
        /// Needs administrator rights. It returns null when no row has this FisKodu, and
        /// SingleOrDefault throws if more than one does.
        /// </summary>
        public static EdmGonderimKaydi Bul(string billCode, Func<Context.MedContext> factory = null)
        {
            using (var db = (factory ?? (() => new Context.MedContext()))())
            {
                KullaniciGuvenlikTool.YoneticiDogrula(db);
                return db.Database.SqlQuery<EdmGonderimKaydi>(
                    "SELECT Id,Uuid,Xml,Hash,Durum,SiraNo,EArsiv,BelgeNo,DonusKodu FROM dbo.EdmGonderimKayitlari WHERE FisKodu=@p0",
                    billCode).SingleOrDefault();
            }
        }

        /// <summary>
        /// Settles a record from an EDM status response instead of a local accept. Both the remote
        /// identity and the local XML hash must match before any change is made.
        /// </summary>
        public static void Mutabakat(Guid id, EdmService.GetInvoiceStatusResponse response,
            Func<Context.MedContext> factory = null)
        {
            using (var db = (factory ?? (() => new Context.MedContext()))())
            using (var transaction = db.Database.BeginTransaction(IsolationLevel.Serializable))
            {
                KullaniciGuvenlikTool.YoneticiDogrula(db);
                // UPDLOCK and HOLDLOCK keep the row locked until commit, so a concurrent KabulEt
                // or Mutabakat waits instead of advancing the counter twice.
                var kaydi = db.Database.SqlQuery<EdmGonderimKaydi>(
                    "SELECT Id,Uuid,Xml,Hash,Durum,SiraNo,EArsiv,BelgeNo,DonusKodu FROM dbo.EdmGonderimKayitlari WITH(UPDLOCK,HOLDLOCK) WHERE Id=@p0", id).Single();
                var rapor = response?.INVOICE_STATUS;
                // The response must name the same UUID and document number, an outgoing direction
                // and a non-blank status, or nothing is changed.
                if (rapor == null || !Guid.TryParse(rapor.UUID, out var uuid) || uuid != kaydi.Uuid ||
                    rapor.ID != kaydi.BelgeNo || rapor.DIRECTION != "OUT" || string.IsNullOrWhiteSpace(rapor.STATUS))
                    throw new InvalidOperationException("EDM'den bu belgenin gönderim kaydı doğrulanamadı. Belge yeniden gönderime açılmadı.");
                // Recomputing the hash over the stored XML detects XML that differs from what
                // Hazirla hashed.
                byte[] hash;
                using (var sha256 = SHA256.Create())
                    hash = sha256.ComputeHash(Encoding.UTF8.GetBytes(kaydi.Xml));
                if (!hash.SequenceEqual(kaydi.Hash))
                    throw new InvalidOperationException("EDM yerel belge içeriği doğrulanamadı.");

                // An already settled record is left as it is.
                if (kaydi.Durum == 2)
                {
                    transaction.Commit();
                    return;
                }
                if (kaydi.Durum != 1 && kaydi.Durum != 3)
                    throw new InvalidOperationException("Bu belge henüz gönderime alınmadı.");
                var sequenceColumn = kaydi.EArsiv ? "EArsiv" : "EFatura";
                // The counter may still be at SiraNo-1, or already at SiraNo. For SiraNo 42, a
                // counter of 41 or 42 becomes "42", but 43 affects no row and throws, which rolls
                // the whole transaction back.
                if (db.Database.ExecuteSqlCommand(
                    $"UPDATE dbo.EdmSeriNolar SET {sequenceColumn}=@p1 WHERE Id=1 AND TRY_CONVERT(int,{sequenceColumn}) IN(@p2,@p3)",
                    id, kaydi.SiraNo.ToString(), kaydi.SiraNo - 1, kaydi.SiraNo) != 1)
                    throw new InvalidOperationException("EDM kaydı bulundu; yerel sıra numarası uyuşmuyor. Tekrar göndermeyiniz.");
                // The state change and audit row share the transaction with the counter update, so
                // all three commit together or none do.
                db.Database.ExecuteSqlCommand(@"UPDATE dbo.EdmGonderimKayitlari SET Durum=2,DonusKodu=0,DegisiklikUtc=SYSUTCDATETIME() WHERE Id=@p0", id);
                db.Database.ExecuteSqlCommand(
                    @"INSERT dbo.UygulamaDenetim(KullaniciId,KullaniciAdi,Degisiklikler) VALUES(@p0,@p1,@p2)",
                    KullaniciGuvenlikTool.DenetimKullaniciId, KullaniciGuvenlikTool.DenetimKullaniciAdi,
                    "<edmReconciled id=\"" + id + "\"/>");
                transaction.Commit();
            }
        }

        /// <summary>
        /// Validates the inputs, then creates or refreshes a Durum 0 draft under a serializable
        /// transaction. The counter is only checked here; it advances later in KabulEt or
        /// Mutabakat.
        /// </summary>
        public static EdmGonderimKaydi Hazirla(string number, string billCode, int sequence, bool archive,
            Func<Guid, string> makeXml, Func<Context.MedContext> factory = null)
        {
            if (string.IsNullOrWhiteSpace(number) || number.Length > 100 || string.IsNullOrWhiteSpace(billCode) ||
                billCode.Length > 20 || sequence < 1 || sequence > 999999999)
                throw new InvalidOperationException("EDM belge kimliği veya sıra numarası geçersiz.");
            using (var db = (factory ?? (() => new Context.MedContext()))())
            using (var transaction = db.Database.BeginTransaction(IsolationLevel.Serializable))
            {
                KullaniciGuvenlikTool.OturumDogrula(db);
                // The series is the number without its last nine characters. For example,
                // "ABC000000042" gives "ABC", and a number of nine characters or fewer is used
                // whole.
                var series = number.Length > 9 ? number.Substring(0, number.Length - 9) : number;
                // This one locked query finds any row that collides on document number, FisKodu,
                // or the same archive, series and sequence. Two or more hits mean the identifiers
                // are split across different records.
                var mevcutlar = db.Database.SqlQuery<EdmGonderimKaydi>(
                    @"SELECT Id,Uuid,Xml,Hash,Durum,SiraNo,EArsiv,BelgeNo,DonusKodu FROM dbo.EdmGonderimKayitlari WITH(UPDLOCK,HOLDLOCK)
                      WHERE BelgeNo=@p0 OR FisKodu=@p1 OR (EArsiv=@p2 AND Seri=@p3 AND SiraNo=@p4)",
                    number, billCode, archive, series, sequence).ToList();
                if (mevcutlar.Count > 1)
                    throw new InvalidOperationException("EDM belge kimliği daha önce kullanılmış.");
                // A new draft gets fresh Id and Uuid values. A reused draft keeps its Uuid, so
                // makeXml regenerates the document with the same identity.
                var kayit = mevcutlar.SingleOrDefault() ?? new EdmGonderimKaydi { Id = Guid.NewGuid(), Uuid = Guid.NewGuid(), SiraNo = sequence, EArsiv = archive };
                if (kayit.Durum != 0)
                    throw new InvalidOperationException("Bu belge daha önce gönderime alındı. Tekrar göndermeden önce EDM kaydını kontrol ediniz. UUID: " + kayit.Uuid);
                // A reused row must carry both this number and this FisKodu; matching on only one
                // of them means another draft owns it.
                if (mevcutlar.Count > 0 && db.Database.SqlQuery<int>(
                    "SELECT COUNT(*) FROM dbo.EdmGonderimKayitlari WHERE Id=@p0 AND BelgeNo=@p1 AND FisKodu=@p2",
                    kayit.Id, number, billCode).Single() != 1)
                    throw new InvalidOperationException("EDM numarası başka bir fişe veya belgeye ayrılmış.");
                var xml = makeXml(kayit.Uuid);
                byte[] hash;
                using (var sha256 = SHA256.Create())
                    hash = sha256.ComputeHash(Encoding.UTF8.GetBytes(xml));

                if (mevcutlar.Count > 0 && (kayit.SiraNo != sequence || kayit.EArsiv != archive))
                    throw new InvalidOperationException("Hazırlanan belge başka bir taslakla eşleşmiyor; önce mevcut EDM kaydını kontrol ediniz.");
                var sequenceColumn = archive ? "EArsiv" : "EFatura";
                // The stored counter must be exactly one below the requested sequence. For
                // example, "41" allows 42. A missing or non-numeric value also throws.
                if (!int.TryParse(db.Database.SqlQuery<string>(
                    $"SELECT {sequenceColumn} FROM dbo.EdmSeriNolar WITH(UPDLOCK,HOLDLOCK) WHERE Id=1").SingleOrDefault(), out var current) || current + 1 != sequence)
                    throw new InvalidOperationException("EDM sıra numarası başka bir istemcide değişti. Ekranı yenileyiniz.");
                if (mevcutlar.Count == 0)
                    db.Database.ExecuteSqlCommand(@"INSERT dbo.EdmGonderimKayitlari(Id,Uuid,BelgeNo,FisKodu,SiraNo,EArsiv,Xml,Hash,Durum,KullaniciId)
                        VALUES(@p0,@p1,@p2,@p3,@p4,@p5,@p6,@p7,0,@p8)", kayit.Id, kayit.Uuid, number, billCode, sequence, archive, xml, hash, KullaniciGuvenlikTool.DenetimKullaniciId);
                // The Durum=0 condition leaves a row that has already started unchanged.
                if (mevcutlar.Count > 0)
                    db.Database.ExecuteSqlCommand("UPDATE dbo.EdmGonderimKayitlari SET Xml=@p1,Hash=@p2,DegisiklikUtc=SYSUTCDATETIME() WHERE Id=@p0 AND Durum=0", kayit.Id, xml, hash);
                kayit.Xml = xml;
                kayit.Hash = hash;
                transaction.Commit();
                return kayit;
            }
        }

        /// <summary>
        /// Compare-and-set from 0 to 1. It succeeds only if the stored hash still equals the
        /// caller's, so XML replaced by a later Hazirla call makes it throw.
        /// </summary>
        public static void Baslat(Guid id, byte[] expectedHash, Func<Context.MedContext> factory = null)
        {
            using (var db = (factory ?? (() => new Context.MedContext()))())
            using (var transaction = db.Database.BeginTransaction())
            {
                KullaniciGuvenlikTool.OturumDogrula(db);
                if (db.Database.ExecuteSqlCommand("UPDATE dbo.EdmGonderimKayitlari SET Durum=1,DegisiklikUtc=SYSUTCDATETIME() WHERE Id=@p0 AND Durum=0 AND Hash=@p1", id, expectedHash) != 1)
                    throw new InvalidOperationException("EDM belge gönderimi zaten başlatılmış.");
                transaction.Commit();
            }
        }

        /// <summary>
        /// Marks a started send as 3 with the optional return code stored, or NULL when none is
        /// given. It uses no transaction, and a row not in state 1 is silently left unchanged.
        /// </summary>
        public static void Belirsiz(Guid id, int? returnCode, Func<Context.MedContext> factory = null)
        {
            using (var db = (factory ?? (() => new Context.MedContext()))())
            {
                KullaniciGuvenlikTool.OturumDogrula(db);
                db.Database.ExecuteSqlCommand("UPDATE dbo.EdmGonderimKayitlari SET Durum=3,DonusKodu=@p1,DegisiklikUtc=SYSUTCDATETIME() WHERE Id=@p0 AND Durum=1",
                    id, (object)returnCode ?? DBNull.Value);
            }
        }

        /// <summary>
        /// Reopens an uncertain send once. The audit marker built from the Id is both the guard in
        /// the update and the record written afterwards.
        /// </summary>
        internal static void BaslatTekrar(EdmGonderimKaydi plan, Func<Context.MedContext> factory = null)
        {
            if (!EdmTekrarTool.Izinli(plan)) throw new EdmIslemTool.EdmIslemHatasi("Bu EDM kaydı pilot yeniden gönderim kapsamına girmiyor.");
            using (var db = (factory ?? (() => new Context.MedContext()))())
            using (var transaction = db.Database.BeginTransaction(IsolationLevel.Serializable))
            {
                KullaniciGuvenlikTool.YoneticiDogrula(db);
                var iz = "<edmRetry id=\"" + plan.Id + "\"/>";
                // Every identity field of the plan must still match. A stored return code of 0
                // blocks the retry. An existing audit row with the same marker means the retry was
                // already used.
                if (db.Database.ExecuteSqlCommand(@"UPDATE dbo.EdmGonderimKayitlari
                    SET Durum=1, DegisiklikUtc=SYSUTCDATETIME()
                    WHERE Id=@p0 AND Uuid=@p1 AND BelgeNo=@p2 AND Hash=@p3 AND Durum=3
                    AND EArsiv=@p5 AND SiraNo=@p6
                    AND (DonusKodu IS NULL OR DonusKodu<>0)
                    AND NOT EXISTS (SELECT 1 FROM dbo.UygulamaDenetim WHERE Degisiklikler=@p4)",
                    plan.Id, plan.Uuid, plan.BelgeNo, plan.Hash, iz, plan.EArsiv, plan.SiraNo) != 1)
                    throw new EdmIslemTool.EdmIslemHatasi("Bu fatura için yeniden gönderim daha önce kullanılmış veya kayıt durumu değişmiş.");
                var seriKolon = plan.EArsiv ? "EArsiv" : "EFatura";
                // The counter must still sit just below SiraNo. Otherwise the exception is thrown
                // before Commit, and disposing the transaction undoes the state change.
                if (db.Database.SqlQuery<int>($"SELECT COUNT(*) FROM dbo.EdmSeriNolar WITH(UPDLOCK,HOLDLOCK) WHERE Id=1 AND TRY_CONVERT(int,{seriKolon})=@p0", plan.SiraNo - 1).Single() != 1)
                    throw new EdmIslemTool.EdmIslemHatasi("EDM sıra numarası değişmiş. Yeniden gönderim başlatılmadı.");
                db.Database.ExecuteSqlCommand("INSERT dbo.UygulamaDenetim(KullaniciId,KullaniciAdi,Degisiklikler) VALUES(@p0,@p1,@p2)",
                    KullaniciGuvenlikTool.DenetimKullaniciId, KullaniciGuvenlikTool.DenetimKullaniciAdi, iz);
                transaction.Commit();
            }
        }

        /// <summary>
        /// Finalizes a record that is in state 1. A record already in state 2 returns without
        /// changes, and any other state throws.
        /// </summary>
        public static void KabulEt(Guid id, Func<Context.MedContext> factory = null)
        {
            using (var db = (factory ?? (() => new Context.MedContext()))())
            using (var transaction = db.Database.BeginTransaction(IsolationLevel.Serializable))
            {
                KullaniciGuvenlikTool.OturumDogrula(db);
                var kaydi = db.Database.SqlQuery<EdmGonderimKaydi>(
                    "SELECT Id,Uuid,Xml,Hash,Durum,SiraNo,EArsiv,BelgeNo,DonusKodu FROM dbo.EdmGonderimKayitlari WITH(UPDLOCK,HOLDLOCK) WHERE Id=@p0", id).Single();
                if (kaydi.Durum == 2)
                    return;
                if (kaydi.Durum != 1)
                    throw new InvalidOperationException("EDM kabul işlemi doğrulanamadı.");
                var sequenceColumn = kaydi.EArsiv ? "EArsiv" : "EFatura";
                // Stricter than Mutabakat: only a counter of exactly SiraNo-1 is accepted. For
                // SiraNo 42, a counter already at 42 throws.
                if (db.Database.ExecuteSqlCommand(
                    $"UPDATE dbo.EdmSeriNolar SET {sequenceColumn}=@p1 WHERE Id=1 AND TRY_CONVERT(int,{sequenceColumn})=@p2",
                    id, kaydi.SiraNo.ToString(), kaydi.SiraNo - 1) != 1)
                    throw new InvalidOperationException("EDM kabul edildi; yerel sıra numarası doğrulanamadı. Tekrar göndermeyiniz.");
                db.Database.ExecuteSqlCommand(@"UPDATE dbo.EdmGonderimKayitlari SET Durum=2,DonusKodu=0,DegisiklikUtc=SYSUTCDATETIME() WHERE Id=@p0", id);
                db.Database.ExecuteSqlCommand(
                    "INSERT dbo.UygulamaDenetim(KullaniciId,KullaniciAdi,Degisiklikler) VALUES(@p0,@p1,@p2)",
                    KullaniciGuvenlikTool.DenetimKullaniciId, KullaniciGuvenlikTool.DenetimKullaniciAdi,
                    "<edmAccepted id=\"" + id + "\"/>");
                transaction.Commit();
            }
        }
    }
}
