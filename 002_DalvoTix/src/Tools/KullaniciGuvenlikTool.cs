/*
 * Keeps the signed-in session in static fields guarded by one lock and a generation counter.
 * Sign-in and sign-out both bump the counter, so an attempt that started earlier sees the change
 * and refuses to commit. Failed attempts are counted per trimmed, case-insensitive name, and five
 * inside the moving window block sign-in and password change. Admin and session checks reload the
 * user by stored id, compare the stored password hash and verify the same connection settings,
 * database and server. Saves, deletes and password changes run in a serializable transaction that
 * first takes one exclusive application lock, so these writes run one at a time.
 */
using DalvoTix.Context;
using DalvoTix.Tablo;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;

namespace DalvoTix.Tools
{
    public static class KullaniciGuvenlikTool
    {
        /// <summary>
        /// Kaydet accepts only these three role values; other stored values are mapped by Rol.
        /// </summary>
        public const string Yonetici = "Yönetici";
        public const string Personel = "Personel";
        public const string Pasif = "Pasif";
        private static readonly object sessionSync = new object();
        /// <summary>
        /// Maps a name to its failure count and the UTC end of its current window.
        /// </summary>
        private static readonly Dictionary<string, Tuple<int, DateTime>> failures = new Dictionary<string, Tuple<int, DateTime>>(StringComparer.OrdinalIgnoreCase);
        /// <summary>
        /// Bumped by Cikis and by each successful Giris; Giris compares it before and after its
        /// database work.
        /// </summary>
        private static long sessionGeneration;
        private static int sessionId;
        /// <summary>
        /// The password hash at sign-in; any later password change makes the session checks fail.
        /// </summary>
        private static string sessionHash;
        private static string sessionDatabase;
        private static string sessionServer;

        internal static long OturumSurumu { get { return System.Threading.Interlocked.Read(ref sessionGeneration); } }
        private static string sessionName;
        /// <summary>
        /// The connection-string setting read when sign-in began; every session check requires it
        /// to be unchanged.
        /// </summary>
        private static string sessionSettings;
        internal static int DenetimKullaniciId { get { return sessionId; } }
        internal static string DenetimKullaniciAdi { get { return sessionName ?? "Kimlik doğrulama / ilk kurulum"; } }

        public static void Cikis()
        {
            lock (sessionSync)
            {
                // The counter is bumped before anything is cleared, so a Giris already in progress
                // fails its final check. C# lock is re-entrant, so Giris can call this while
                // holding sessionSync.
                System.Threading.Interlocked.Increment(ref sessionGeneration);
                SharedInvoiceApproval.EndSession();
                AnaSayfa.KullaniciEntity = null;
                DalvoTix.Cariler.FrmCari.CariAktariminiTemizle();
                DalvoTix.Cariler.FrmCariSec.gonderilecekveri = null;
                sessionName = null;
                sessionId = 0;
                sessionHash = sessionDatabase = sessionServer = null;
                sessionSettings = null;
            }
        }

        /// <summary>
        /// Returns null for a null user and a stored role when it is one of the three known values.
        /// </summary>
        public static string Rol(Kullanici user)
        {
            if (user == null) return null;
            if (user.Gorevi == Yonetici || user.Gorevi == Personel || user.Gorevi == Pasif) return user.Gorevi;
            // Backward compatibility: first migrated admin role was named as username.
            return string.Equals(user.KullaniciAdi, Yonetici, StringComparison.OrdinalIgnoreCase) ? Yonetici : Personel;
        }

        private static bool Engelli(Tuple<int, DateTime> failure)
        {
            // Example: the fifth failure at 10:00 blocks the name until 10:01; a sixth attempt is
            // refused without extending that time.
            return failure.Item1 >= 5 && failure.Item2 > DateTime.UtcNow;
        }

        /// <summary>
        /// Failures inside the current one-minute window add to the count; otherwise it restarts
        /// at 1. Each failure pushes the window to one minute from now.
        /// </summary>
        private static Tuple<int, DateTime> SonrakiHata(Tuple<int, DateTime> failure)
        {
            var now = DateTime.UtcNow;
            // Example: count 4 with the window still open becomes 5; after the window has passed,
            // the next failure restarts at 1.
            return Tuple.Create(failure != null && failure.Item2 > now ? failure.Item1 + 1 : 1, now.AddMinutes(1));
        }

        public static bool Giris(string name, string password, Func<MedContext> factory = null)
        {
            long sessionGenerationBefore; string settingsOpened; Tuple<int, DateTime> failure;
            lock (sessionSync)
            {
                // Any previous session is ended first, so a failed attempt leaves no one signed
                // in.
                Cikis();
                sessionGenerationBefore = OturumSurumu;
                settingsOpened = SettingsTool.AyarOku(SettingsTool.Ayarlar.DatabaseAyarlari_BaglantiCumlesi);
            }
            name = (name ?? "").Trim();
            // An empty or over-long name fails without recording a failure.
            if (name.Length == 0 || name.Length > 100) return false;
            factory = factory == null ? new Func<MedContext>(() => new MedContext()) : factory;
            lock (sessionSync)
            {
                // A blocked name is refused before any database access.
                if (failures.TryGetValue(name, out failure) && Engelli(failure)) return false;
            }
            using (var c = factory())
            using (var transaction = c.Database.BeginTransaction(IsolationLevel.Serializable))
            {
                // Exactly one row must match; two or more rows with the name count as no user.
                var matches = c.Kullanicilar.Where(candidate => candidate.KullaniciAdi == name).Take(2).ToList();
                var u = matches.Count == 1 ? matches[0] : null;
                // An unknown name, a Pasif account and a wrong password are all recorded as the
                // same kind of failure.
                if (u == null || Rol(u) == Pasif || !ParolaTool.Dogrula(u.Parola, password))
                {
                    // A failure is recorded only if no other sign-in or sign-out ran meanwhile.
                    lock (sessionSync) { if (sessionGenerationBefore == OturumSurumu) failures[name] = SonrakiHata(failure); }
                    return false;
                }
                // A stored password that is not yet a hash is replaced with a hash of the entered
                // one, inside the same transaction.
                if (!ParolaTool.OzetMi(u.Parola))
                {
                    u.Parola = ParolaTool.EskiParolayiOzetle(password);
                    c.KimlikDogrulanmisParolaIslemi = true;
                    c.SaveChanges();
                }
                lock (sessionSync)
                {
                    // If any sign-in or sign-out happened, or the connection setting changed, the
                    // transaction is disposed uncommitted and any rehash is rolled back.
                    if (sessionGenerationBefore != OturumSurumu || !string.Equals(settingsOpened, SettingsTool.AyarOku(SettingsTool.Ayarlar.DatabaseAyarlari_BaglantiCumlesi), StringComparison.Ordinal)) return false;
                    transaction.Commit();
                    // Bumping again makes any other attempt that started meanwhile fail its own
                    // check.
                    System.Threading.Interlocked.Increment(ref sessionGeneration);
                    sessionName = u.KullaniciAdi; sessionId = u.Id; sessionHash = u.Parola;
                    sessionDatabase = c.Database.Connection.Database; sessionServer = c.Database.Connection.DataSource;
                    sessionSettings = settingsOpened;
                    // The page receives a copy holding only the id, name and resolved role, not
                    // the password hash.
                    AnaSayfa.KullaniciEntity = new Kullanici { Id = u.Id, KullaniciAdi = u.KullaniciAdi, Gorevi = Rol(u) };
                    failures.Remove(name); return true;
                }
            }
        }

        public static void YoneticiDogrula(MedContext context)
        {
            BaglantiDogrula(context);
            // With no session, sessionId is 0, and the id, hash and role must all match for the
            // check to pass.
            var u = context.Kullanicilar.AsNoTracking().SingleOrDefault(x => x.Id == sessionId);
            if (u == null || u.Parola != sessionHash || Rol(u) != Yonetici) throw new KullaniciYetkiHatasi("Bu işlem için geçerli yönetici oturumu gerekir.");
        }

        public static void OturumDogrula(MedContext context)
        {
            BaglantiDogrula(context);
            var u = context.Kullanicilar.AsNoTracking().SingleOrDefault(x => x.Id == sessionId);
            // Same checks as YoneticiDogrula, except any role other than Pasif is accepted.
            if (u == null || u.Parola != sessionHash || Rol(u) == Pasif) throw new KullaniciYetkiHatasi("Oturum geçersiz veya hesap kapatılmış; yeniden giriş yapınız.");
        }

        private static void BaglantiDogrula(MedContext context)
        {
            // The connection setting is compared exactly, while database and server names ignore
            // case.
            if (!string.Equals(sessionSettings, SettingsTool.AyarOku(SettingsTool.Ayarlar.DatabaseAyarlari_BaglantiCumlesi), StringComparison.Ordinal))
                throw new KullaniciYetkiHatasi("Bağlantı ayarları değişmiş; yeniden giriş yapınız.");
            if (!string.Equals(sessionDatabase, context.Database.Connection.Database, StringComparison.OrdinalIgnoreCase) || !string.Equals(sessionServer, context.Database.Connection.DataSource, StringComparison.OrdinalIgnoreCase))
                throw new KullaniciYetkiHatasi("Veritabanı değişmiş; yeniden giriş yapınız.");
        }

        public static bool YoneticiKontrol()
        {
            // Any exception, including a database error, shows the admin-only message and returns
            // false.
            try { using (var c = new MedContext()) YoneticiDogrula(c); return true; }
            catch (Exception) { OrtakMesaj.Show("Bu işlem yalnızca yönetici tarafından yapılabilir. Gerekirse yeniden giriş yapınız.", "Medikal Otomasyon Ultimate", MessageBoxButtons.OK, MessageBoxIcon.None); return false; }
        }

        /// <summary>
        /// Snapshots the same nine fields that Ayni compares, for callers to pass back later as the
        /// original.
        /// </summary>
        internal static Kullanici Kopya(Kullanici user)
        {
            return user == null ? null : new Kullanici
            {
                Id = user.Id,
                KullaniciAdi = user.KullaniciAdi,
                Parola = user.Parola,
                Adi = user.Adi,
                Soyadi = user.Soyadi,
                Gorevi = user.Gorevi,
                HatirlatmaSorusu = user.HatirlatmaSorusu,
                Cevap = user.Cevap,
                KayitTarihi = user.KayitTarihi
            };
        }

        /// <summary>
        /// False when either side is null, so a missing row never matches a snapshot.
        /// </summary>
        internal static bool Ayni(Kullanici a, Kullanici b)
        {
            return a != null && b != null && a.Id == b.Id && a.KullaniciAdi == b.KullaniciAdi
                && a.Parola == b.Parola && a.Adi == b.Adi && a.Soyadi == b.Soyadi && a.Gorevi == b.Gorevi
                && a.HatirlatmaSorusu == b.HatirlatmaSorusu && a.Cevap == b.Cevap
                && a.KayitTarihi == b.KayitTarihi;
        }

        private static void KullaniciYazmaKilidi(MedContext c)
        {
            // With a Transaction owner, the lock is released at commit or rollback. The call waits
            // up to 10 s, and a negative result means the lock was not granted.
            var result = c.Database.SqlQuery<int>("DECLARE @r int; EXEC @r=sys.sp_getapplock @Resource=@p0,@LockMode=N'Exclusive',@LockOwner=N'Transaction',@LockTimeout=10000; SELECT @r;", "DalvoTix.KullaniciKayit").Single();
            if (result < 0) throw new InvalidOperationException("Başka bir kullanıcı işlemi sürüyor. Yeniden deneyiniz.");
        }

        private static bool BaskaYoneticiVar(MedContext c, int id)
        {
            // Name and role are loaded and Rol is applied in memory, because its legacy name
            // mapping cannot run in the query.
            return c.Kullanicilar.AsNoTracking().Where(u => u.Id != id).Select(u => new { u.KullaniciAdi, u.Gorevi }).AsEnumerable().Any(u => Rol(new Kullanici { KullaniciAdi = u.KullaniciAdi, Gorevi = u.Gorevi }) == Yonetici);
        }

        public static bool Kaydet(Kullanici draft, string newPassword, Func<MedContext> factory = null, Action<string> report = null, Kullanici original = null)
        {
            factory = factory == null ? new Func<MedContext>(() => new MedContext()) : factory;
            report = report == null ? new Action<string>(s => OrtakMesaj.Show(s, "Medikal Otomasyon Ultimate", MessageBoxButtons.OK, MessageBoxIcon.None)) : report;
            try
            {
                // Id 0 means a new user. The name must be non-blank, at most 100 characters after
                // trimming and free of control characters, and the role one of the three
                // constants.
                if (draft == null || draft.Id < 0 || string.IsNullOrWhiteSpace(draft.KullaniciAdi) || draft.KullaniciAdi.Trim().Length > 100 || draft.KullaniciAdi.Any(char.IsControl) || !(new[] { Yonetici, Personel, Pasif }).Contains(draft.Gorevi))
                    throw new InvalidOperationException("Kullanıcı adı (en fazla 100 karakter) ve Yönetici/Personel/Pasif rolü zorunludur.");
                // An empty or null newPassword keeps the stored hash when editing an existing
                // user.
                var hash = string.IsNullOrEmpty(newPassword) ? null : ParolaTool.Ozet(newPassword);
                using (var c = factory())
                using (var transaction = c.Database.BeginTransaction(IsolationLevel.Serializable))
                {
                    KullaniciYazmaKilidi(c);
                    // An empty table allows a bootstrap save without a session, but only for a new
                    // admin.
                    if (c.Kullanicilar.Any()) YoneticiDogrula(c);
                    else { if (draft.Id != 0 || draft.Gorevi != Yonetici) throw new InvalidOperationException("İlk kullanıcı yönetici olmalıdır."); c.KimlikDogrulanmisParolaIslemi = true; }
                    var u = draft.Id > 0 ? c.Kullanicilar.SingleOrDefault(x => x.Id == draft.Id) : null;
                    if (draft.Id > 0 && u == null) throw new InvalidOperationException("Kullanıcı artık mevcut değil.");
                    // With an original snapshot, any field changed by another process since the
                    // form loaded cancels the save.
                    if (draft.Id > 0 && original != null && !Ayni(u, original)) throw new InvalidOperationException("Kullanıcı başka bir işlemde değişmiş; listeyi yenileyip yeniden açınız.");
                    // The trimmed name must not belong to any other id; for a new user the Id is
                    // 0, so every row is checked.
                    if (c.Kullanicilar.Any(x => x.KullaniciAdi == draft.KullaniciAdi.Trim() && x.Id != draft.Id)) throw new InvalidOperationException("Kullanıcı adı zaten kullanılıyor.");
                    if (u == null && hash == null) throw new InvalidOperationException("Yeni kullanıcı için parola zorunludur.");
                    // Example: demoting admin id 3 fails if 3 is the signed-in user or no other
                    // row resolves to Yonetici.
                    if (u != null && Rol(u) == Yonetici && draft.Gorevi != Yonetici && (u.Id == sessionId || !BaskaYoneticiVar(c, u.Id))) throw new InvalidOperationException("Kendi yönetici yetkinizi veya son yöneticiyi kapatamazsınız.");
                    var record = u ?? new Kullanici();
                    record.KullaniciAdi = draft.KullaniciAdi.Trim(); record.Adi = draft.Adi; record.Soyadi = draft.Soyadi; record.Gorevi = draft.Gorevi;
                    // The creation time is set only for new rows and kept on edits.
                    record.KayitTarihi = u == null ? (DateTime?)DateTime.Now : u.KayitTarihi;
                    if (hash != null) record.Parola = hash;
                    // The reminder question and answer are cleared on every save.
                    record.HatirlatmaSorusu = null; record.Cevap = null; if (u == null) c.Kullanicilar.Add(record);
                    c.SaveChanges(); transaction.Commit();
                    // SaveChanges assigns the Id of a new row, which is copied back to the draft.
                    draft.Id = record.Id; draft.KullaniciAdi = record.KullaniciAdi; draft.KayitTarihi = record.KayitTarihi;
                    // Renaming the signed-in user updates the name shown for the session.
                    if (record.Id == sessionId) sessionName = record.KullaniciAdi;
                    return true;
                }
            }
            catch (Exception ex) { report(ex is InvalidOperationException ? ex.Message : "Kullanıcı kaydedilemedi; işlem geri alındı."); return false; }
        }

        public static bool Sil(int id, Func<MedContext> factory = null, Action<string> report = null, Kullanici original = null)
        {
            factory = factory == null ? new Func<MedContext>(() => new MedContext()) : factory;
            report = report == null ? new Action<string>(s => OrtakMesaj.Show(s, "Medikal Otomasyon Ultimate", MessageBoxButtons.OK, MessageBoxIcon.None)) : report;
            try
            {
                using (var c = factory())
                using (var transaction = c.Database.BeginTransaction(IsolationLevel.Serializable))
                {
                    KullaniciYazmaKilidi(c);
                    // Only a valid admin session may delete, and the check runs after the lock so
                    // it sees the latest roles.
                    YoneticiDogrula(c);
                    var u = c.Kullanicilar.Find(id);
                    // The signed-in user, a missing id and the last admin cannot be deleted; '&&'
                    // binds first, so the admin condition needs both parts.
                    if (u == null || id == sessionId || Rol(u) == Yonetici && !BaskaYoneticiVar(c, id)) throw new InvalidOperationException("Aktif kullanıcı veya son yönetici silinemez.");
                    if (original != null && !Ayni(u, original)) throw new InvalidOperationException("Kullanıcı değişmiş; listeyi yenileyiniz.");
                    c.Kullanicilar.Remove(u); c.SaveChanges(); transaction.Commit(); return true;
                }
            }
            catch (Exception) { report("Kullanıcı silinemedi; yetkiyi ve seçili kaydın güncelliğini kontrol ediniz."); return false; }
        }

        /// <summary>
        /// Works by name and password and needs no session, so it also serves users who are not
        /// signed in.
        /// </summary>
        public static bool ParolaDegistir(string name, string current, string replacement, Func<MedContext> factory = null, Action<string> report = null)
        {
            factory = factory == null ? new Func<MedContext>(() => new MedContext()) : factory;
            report = report == null ? new Action<string>(s => OrtakMesaj.Show(s, "Medikal Otomasyon Ultimate", MessageBoxButtons.OK, MessageBoxIcon.None)) : report;
            try
            {
                var hash = ParolaTool.Ozet(replacement);
                var key = (name ?? "").Trim(); Tuple<int, DateTime> failure;
                // The same failure count and window as sign-in block the name before any database access.
                lock (sessionSync) { if (failures.TryGetValue(key, out failure) && Engelli(failure)) throw new InvalidOperationException("Mevcut parola doğrulanamadı."); }
                using (var c = factory())
                using (var transaction = c.Database.BeginTransaction(IsolationLevel.Serializable))
                {
                    KullaniciYazmaKilidi(c);
                    // As in Giris, the name must match exactly one row.
                    var matches = c.Kullanicilar.Where(candidate => candidate.KullaniciAdi == name).Take(2).ToList(); var u = matches.Count == 1 ? matches[0] : null;
                    if (u == null || Rol(u) == Pasif || !ParolaTool.Dogrula(u.Parola, current))
                    {
                        // Unlike Giris, each failure here is recorded without checking the session
                        // counter.
                        lock (sessionSync) { failures.TryGetValue(key, out failure); failures[key] = SonrakiHata(failure); }
                        throw new InvalidOperationException("Mevcut parola doğrulanamadı.");
                    }
                    c.KimlikDogrulanmisParolaIslemi = true;
                    // The reminder question and answer are cleared along with the new hash.
                    u.Parola = hash; u.Cevap = null; u.HatirlatmaSorusu = null;
                    c.SaveChanges(); transaction.Commit();
                    lock (sessionSync) failures.Remove(key);
                    // Changing one's own password signs out, since the stored hash no longer
                    // matches sessionHash.
                    if (u.Id == sessionId) Cikis();
                    return true;
                }
            }
            catch (Exception ex) { report(ex is InvalidOperationException ? ex.Message : "Parola değiştirilemedi; işlem geri alındı."); return false; }
        }
    }
}
