/*
 * Reads payment-type balances with the same in/out rules as KasaDAL, grouped around payment type
 * instead of cash box. It reuses KasaDAL.GenelToplamlariOku for the three-row total.
 */
using DalvoTix.Context;
using DalvoTix.Repositories;
using DalvoTix.Tablo;
using DalvoTix.Validations;
using System.Collections.Generic;
using System.Linq;

namespace DalvoTix.Data_Access
{
    public class OdemeTuruDAL : EntityRepositoryBase<MedContext, OdemeTuru, OdemeTuruValidator>
    {
        public List<OdemeSatiri> OdemeTuruListele(MedContext context)
        {
            // Each type's movements are summed once in the derived table. The LEFT JOIN keeps
            // types without movements at zero, ordered by code and then Id.
            return context.Database.SqlQuery<OdemeSatiri>("SELECT o.Id,o.OdemeTuruKodu,o.OdemeTuruAdi,o.Aciklama,ISNULL(h.Giris,0) KasaGiris,ISNULL(h.Cikis,0) KasaCikis,ISNULL(h.Giris,0)-ISNULL(h.Cikis,0) Bakiye\r\n    FROM dbo.OdemeTurleri o LEFT JOIN(SELECT OdemeTuruId,SUM(CASE WHEN Hareket=N'Kasa Giriş' THEN ISNULL(Tutar,0) ELSE 0 END) Giris,SUM(CASE WHEN Hareket=N'Kasa Çıkış' THEN ISNULL(Tutar,0) ELSE 0 END) Cikis FROM dbo.KasaHareketleri GROUP BY OdemeTuruId) h ON h.OdemeTuruId=o.Id ORDER BY o.OdemeTuruKodu,o.Id").ToList();
        }

        public List<KasaOzeti> KasaToplamListele(MedContext context, int odemeTuruId)
        {
            // Groups one type's movements by box. Grouping on KasaId keeps boxes with the same
            // name apart, and a movement whose box row is missing forms a group with a null code
            // and name.
            return context.Database.SqlQuery<KasaOzeti>("SELECT k.KasaKodu,k.KasaAdi,SUM(CASE WHEN h.Hareket=N'Kasa Giriş' THEN ISNULL(h.Tutar,0) ELSE 0 END) KasaGiris,SUM(CASE WHEN h.Hareket=N'Kasa Çıkış' THEN ISNULL(h.Tutar,0) ELSE 0 END) KasaCikis,\r\n    SUM(CASE WHEN h.Hareket=N'Kasa Giriş' THEN ISNULL(h.Tutar,0) WHEN h.Hareket=N'Kasa Çıkış' THEN -ISNULL(h.Tutar,0) ELSE 0 END) Bakiye FROM dbo.KasaHareketleri h LEFT JOIN dbo.Kasalar k ON k.Id=h.KasaId WHERE h.OdemeTuruId=@p0 GROUP BY h.KasaId,k.KasaKodu,k.KasaAdi", odemeTuruId).ToList();
        }

        public List<GenelToplam> GenelToplamListele(MedContext context, int odemeTuruId)
        {
            // Passing false makes the shared query filter on OdemeTuruId.
            return KasaDAL.GenelToplamlariOku(context, odemeTuruId, false);
        }

        /// <summary>
        /// Filled by column name from the aliases in OdemeTuruListele.
        /// </summary>
        public sealed class OdemeSatiri
        {
            public int Id { get; set; }
            public string OdemeTuruKodu { get; set; }
            public string OdemeTuruAdi { get; set; }
            public string Aciklama { get; set; }
            public decimal KasaGiris { get; set; }
            public decimal KasaCikis { get; set; }
            public decimal Bakiye { get; set; }
        }
        /// <summary>
        /// Filled by column name from KasaToplamListele; KasaKodu and KasaAdi can be null.
        /// </summary>
        public sealed class KasaOzeti
        {
            public string KasaKodu { get; set; }
            public string KasaAdi { get; set; }
            public decimal KasaGiris { get; set; }
            public decimal KasaCikis { get; set; }
            public decimal Bakiye { get; set; }
        }
    }
}
