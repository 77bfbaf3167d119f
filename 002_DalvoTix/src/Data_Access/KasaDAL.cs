/*
 * Reads cash-box balances and totals, mostly through raw SQL over dbo.KasaHareketleri, with
 * columns mapped by name onto the nested row classes or GenelToplam. Every total treats a Hareket
 * of 'Kasa Giriş' as money in and 'Kasa Çıkış' as money out. A null Tutar counts as zero, and the
 * balance is in minus out. GenelToplamlariOku is also called by OdemeTuruDAL, which passes kasa
 * false so the totals are filtered by payment type instead. HareketOzetleri builds the same three
 * rows in memory from movements that are already loaded.
 */
using DalvoTix.Context;
using DalvoTix.Repositories;
using DalvoTix.Tablo;
using DalvoTix.Validations;
using System.Collections.Generic;
using System.Linq;

namespace DalvoTix.Data_Access
{
    public class KasaDAL : EntityRepositoryBase<MedContext, Kasa, KasaValidator>
    {
        // Kasa hareketlerinden ãretilen toplamlarla kasa bakiyesi raporu.
        public List<KasaSatiri> KasaListele(MedContext context)
        {
            // The derived table sums each box's movements once. The LEFT JOIN with ISNULL keeps
            // boxes that have no movements as zero rows; for example, in 500 and out 200 gives
            // Bakiye 300.
            return context.Database.SqlQuery<KasaSatiri>("SELECT k.Id,k.KasaKodu,k.KasaAdi,k.Aciklama,ISNULL(h.Giris,0) KasaGiris,ISNULL(h.Cikis,0) KasaCikis,ISNULL(h.Giris,0)-ISNULL(h.Cikis,0) Bakiye\r\n    FROM dbo.Kasalar k LEFT JOIN(SELECT KasaId,SUM(CASE WHEN Hareket=N'Kasa Giriş' THEN ISNULL(Tutar,0) ELSE 0 END) Giris,SUM(CASE WHEN Hareket=N'Kasa Çıkış' THEN ISNULL(Tutar,0) ELSE 0 END) Cikis FROM dbo.KasaHareketleri GROUP BY KasaId) h ON h.KasaId=k.Id ORDER BY k.KasaKodu,k.Id").ToList();
        }

        public List<OdemeOzeti> OdemeTuruToplamListele(MedContext context, int kasaId)
        {
            // Groups one box's movements by payment type, using the @p0 parameter bound to kasaId.
            // Grouping on OdemeTuruId keeps two types with the same name apart, and a movement
            // with no matching type still forms a row with a null OdemeTuruAdi.
            return context.Database.SqlQuery<OdemeOzeti>("SELECT o.OdemeTuruAdi,SUM(CASE WHEN h.Hareket=N'Kasa Giriş' THEN ISNULL(h.Tutar,0) ELSE 0 END) KasaGiris,SUM(CASE WHEN h.Hareket=N'Kasa Çıkış' THEN ISNULL(h.Tutar,0) ELSE 0 END) KasaCikis,\r\n    SUM(CASE WHEN h.Hareket=N'Kasa Giriş' THEN ISNULL(h.Tutar,0) WHEN h.Hareket=N'Kasa Çıkış' THEN -ISNULL(h.Tutar,0) ELSE 0 END) Bakiye FROM dbo.KasaHareketleri h LEFT JOIN dbo.OdemeTurleri o ON o.Id=h.OdemeTuruId WHERE h.KasaId=@p0 GROUP BY h.OdemeTuruId,o.OdemeTuruAdi", kasaId).ToList();
        }

        // Seçili kasa hareketlerinin giriş, çıkış ve bakiye özeti.
        internal static List<GenelToplam> HareketOzetleri(IEnumerable<KasaHareket> source)
        {
            // Materializes the source once so it is not enumerated twice. A movement with a null
            // Tutar still counts in KayitSayisi. For example, in 100 and 50 with out 30 gives 150
            // (2), 30 (1) and Bakiye 120 (3).
            List<KasaHareket> dt = source.ToList();
            List<KasaHareket> list = dt.Where((KasaHareket x) => x.Hareket == "Kasa Giriş").ToList();
            List<KasaHareket> list2 = dt.Where((KasaHareket x) => x.Hareket == "Kasa Çıkış").ToList();
            decimal num = list.Sum((KasaHareket x) => x.Tutar ?? 0m);
            decimal num2 = list2.Sum((KasaHareket x) => x.Tutar ?? 0m);
            return new List<GenelToplam>
            {
                new GenelToplam
                {
                    Bilgi = "Kasa Giriş",
                    KayitSayisi = list.Count,
                    Tutar = num
                },
                new GenelToplam
                {
                    Bilgi = "Kasa Çıkış",
                    KayitSayisi = list2.Count,
                    Tutar = num2
                },
                new GenelToplam
                {
                    Bilgi = "Bakiye",
                    KayitSayisi = list.Count + list2.Count,
                    Tutar = num - num2
                }
            };
        }

        // Seçili kasanın giriş çıkış ve toplam bilgilerini gösterir
        public List<GenelToplam> GenelToplamListele(MedContext context, int kasaId)
        {
            return KasaDAL.GenelToplamlariOku(context, kasaId, true);
        }

        internal static List<GenelToplam> GenelToplamlariOku(MedContext context, int id, bool kasa)
        {
            // The filter column comes from one of two fixed literals, while the id is passed as
            // @p0. COUNT(*) includes rows whose Tutar is null.
            List<GenelToplam> source = context.Database.SqlQuery<GenelToplam>("SELECT Hareket Bilgi,COUNT(*) KayitSayisi,ISNULL(SUM(Tutar),0) Tutar FROM dbo.KasaHareketleri WHERE " + (kasa ? "KasaId" : "OdemeTuruId") + "=@p0 AND Hareket IN(N'Kasa Giriş',N'Kasa Çıkış') GROUP BY Hareket", id).ToList();
            // A kind with no rows is replaced by a zero row, so the result always holds in, out
            // and Bakiye in that order. For example, only 400 in over 3 records gives 400/3, 0/0
            // and 400/3.
            GenelToplam genelToplam = source.SingleOrDefault((GenelToplam x) => x.Bilgi == "Kasa Giriş") ?? new GenelToplam
            {
                Bilgi = "Kasa Giriş"
            };
            GenelToplam genelToplam2 = source.SingleOrDefault((GenelToplam x) => x.Bilgi == "Kasa Çıkış") ?? new GenelToplam
            {
                Bilgi = "Kasa Çıkış"
            };
            return new List<GenelToplam>
            {
                genelToplam,
                genelToplam2,
                new GenelToplam
                {
                    Bilgi = "Bakiye",
                    KayitSayisi = genelToplam.KayitSayisi + genelToplam2.KayitSayisi,
                    Tutar = genelToplam.Tutar - genelToplam2.Tutar
                }
            };
        }

        /// <summary>
        /// Property names match the column aliases in KasaListele, which is how SqlQuery fills
        /// them.
        /// </summary>
        public sealed class KasaSatiri
        {
            public int Id { get; set; }
            public string KasaKodu { get; set; }
            public string KasaAdi { get; set; }
            public string Aciklama { get; set; }
            public decimal KasaGiris { get; set; }
            public decimal KasaCikis { get; set; }
            public decimal Bakiye { get; set; }
        }
        public sealed class OdemeOzeti
        {
            public string OdemeTuruAdi { get; set; }
            public decimal KasaGiris { get; set; }
            public decimal KasaCikis { get; set; }
            public decimal Bakiye { get; set; }
        }
    }
}
