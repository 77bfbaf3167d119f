/*
 * Holds the result of one annual license query and turns its status, dates and remaining days into
 * Turkish display text. The status string decides everything. GirisAcik says whether login may
 * proceed, and Ozet picks the summary message. Tarihler and KalanSure also depend on whether dates
 * were supplied. No property checks that the status, dates and day count agree with each other, so
 * callers must build consistent instances.
 */
using System;
using System.Globalization;

namespace DalvoTix.Tools
{
    internal sealed class YillikLisansBilgisi
    {
        internal string Durum { get; }
        internal DateTime? Baslangic { get; }
        internal DateTime? Bitis { get; }
        internal int KalanGun { get; }
        internal Uri YenilemeAdresi { get; }

        /// <summary>
        /// Login stays open only for these three statuses. Expired, scheduled, denied,
        /// device_denied, unavailable, null and any other text keep it closed.
        /// </summary>
        internal bool GirisAcik => Durum == "legacy" || Durum == "active" || Durum == "preview";

        internal YillikLisansBilgisi(string durum, DateTime? baslangic = null, DateTime? bitis = null,
            int kalanGun = 0, Uri yenileme = null)
        {
            Durum = durum;
            Baslangic = baslangic;
            Bitis = bitis;
            KalanGun = kalanGun;
            YenilemeAdresi = yenileme;
        }

        internal string Ozet
        {
            get
            {
                switch (Durum)
                {
                    case "active":
                        // For active, zero days means it ends today, and 1 to 30 shows the count.
                        // For example, KalanGun 12 gives "Lisansın bitmesine 12 gün kaldı", while
                        // 31 or more gives the plain active text.
                        return KalanGun == 0 ? "Lisans bugün sona eriyor" :
                            KalanGun <= 30 ? "Lisansın bitmesine " + KalanGun + " gün kaldı" : "Lisans aktif";
                    case "preview": return "Lisans tarihleri kayıtlı";
                    case "expired": return "Lisans süresi doldu";
                    case "scheduled": return "Lisans dönemi henüz başlamadı";
                    case "denied": return "Lisans bu veritabanı için doğrulanamadı";
                    case "device_denied": return "Cihaz lisansı bu bilgisayar ve firma için doğrulanamadı";
                    case "unavailable": return "Lisans doğrulanamadı. Lisans Bilgisi’nden tekrar deneyin.";
                    // Legacy, null and any unrecognised status fall through to the plain active
                    // message, even though only some of them open login.
                    default: return "Lisans aktif";
                }
            }
        }

        internal string Tarihler
        {
            get
            {
                if (!Baslangic.HasValue || !Bitis.HasValue) return "Yıllık dönem tarihleri henüz tanımlanmadı.";
                // Uses the tr-TR culture with a day.month.year pattern and puts start and end on
                // two lines separated by CRLF.
                return string.Format(CultureInfo.GetCultureInfo("tr-TR"), "Başlangıç  {0:dd.MM.yyyy}\r\nBitiş  {1:dd.MM.yyyy}",
                    Baslangic.Value, Bitis.Value);
            }
        }

        internal string KalanSure
        {
            get
            {
                // Returns empty when there is no end date, whatever KalanGun holds. Negative and
                // zero counts both display as zero days.
                if (!Bitis.HasValue) return "";
                if (KalanGun < 0) return "Süresi doldu · 0 gün";
                if (KalanGun == 0) return "Bugün sona eriyor · 0 gün";
                return KalanGun + " gün kaldı";
            }
        }
    }
}
