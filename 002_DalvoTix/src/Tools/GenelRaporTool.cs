/*
 * Loads and computes the rows for the two purchase/sales difference reports from the read context.
 * StokFark pairs each stock card's current prices with its net quantity from movements and derives
 * the differences in Hesapla. FisFark reads sales invoices, optionally limited by archive flag and
 * date range, and derives the amount difference per invoice. Rows with missing inputs keep null
 * results and get a Durum text, which the report layout highlights.
 */
using DalvoTix.Context;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace DalvoTix.Tools
{
    internal static class GenelRaporTool
    {
        internal static List<StokFarkSatiri> StokFark()
        {
            // Net stock is the sum of entries minus exits, with order rows (Siparis=1) excluded.
            // The LEFT JOIN with ISNULL gives stocks that have no movements a quantity of 0
            // instead of dropping them.
            const string sql = @"SELECT s.Id,s.StokKodu,s.StokAdi,s.Barkod,s.Birimi,s.AlisFiyati,s.AlisKdv,s.SatisFiyati,
                    ISNULL(h.Miktar,0) MevcutStok FROM dbo.Stoklar s LEFT JOIN (
                    SELECT StokId,SUM(CASE WHEN Hareket=N'Stok Giriş' THEN ISNULL(Miktar,0) WHEN Hareket=N'Stok Çıkış' THEN -ISNULL(Miktar,0) ELSE 0 END) Miktar
                    FROM dbo.vw_StokHareketleri_All WHERE Siparis=0 GROUP BY StokId) h ON h.StokId=s.Id ORDER BY s.StokKodu,s.Id";
            using (var x = new MedReadContext())
            {
                var rows = x.Database.SqlQuery<StokFarkSatiri>(sql).ToList();
                foreach (StokFarkSatiri row in rows) Hesapla(row);
                return rows;
            }
        }

        /// <summary>
        /// Works on nullable prices, so a missing purchase or sales price carries null into every
        /// result that uses it. For example, purchase 100 at 20% VAT gives 120, and sales 150 gives
        /// a unit difference of 30. With a stock of 5 that is 600 purchase, 750 sales and a
        /// difference of 150.
        /// </summary>
        internal static void Hesapla(StokFarkSatiri row)
        {
            row.KdvDahilAlis = row.AlisFiyati * (1m + (decimal)row.AlisKdv / 100m);
            row.BirimFark = row.SatisFiyati - row.KdvDahilAlis;
            row.TopluAlis = row.MevcutStok * row.KdvDahilAlis;
            row.TopluSatis = row.MevcutStok * row.SatisFiyati;
            row.TopluFark = row.TopluSatis - row.TopluAlis;
            row.Durum = row.AlisFiyati.HasValue && row.SatisFiyati.HasValue ? "" : "Fiyat eksik";
        }

        internal static List<FisFarkSatiri> FisFark(RaporAraligi filter)
        {
            if (filter == null) throw new ArgumentNullException("filter");
            // Archive and live invoices can share a numeric Id, so the Id column is prefixed with
            // "A:" or "G:" to keep keys unique across both.
            string sql = @"SELECT CONCAT(CASE WHEN f.ArsivKaydi=1 THEN 'A:' ELSE 'G:' END,f.Id) Id,f.FisKodu,f.FisTuru,f.BelgeNo,f.Tarih,
                c.CariKodu,LTRIM(RTRIM(ISNULL(c.CariAdi,N'')+N' '+ISNULL(c.CariSoyadi,N''))) CariAdi,
                f.ToplamTutar,f.AlisToplamTutar,f.ArsivKaydi,f.Aciklama
                FROM dbo.vw_Fisler_All f LEFT JOIN dbo.Cariler c ON c.Id=f.CariId
                WHERE f.FisTuru IN (N'Satış Faturası',N'Toptan Satış Faturası')";
            var p = new List<object>();
            // Filter values go in as SqlParameters, and only fixed clause text is appended to the
            // SQL.
            if (!filter.Arsiv) sql += " AND f.ArsivKaydi=0";
            if (filter.Baslangic.HasValue) { sql += " AND f.Tarih>=@bas"; p.Add(new SqlParameter("@bas", filter.Baslangic.Value)); }
            // The end date is inclusive for the whole day. For example, 31.03 becomes Tarih <
            // 01.04 00:00.
            if (filter.Bitis.HasValue)
            {
                // AddDays(1) on the largest DateTime date would overflow, so that case is compared
                // with <= against the SQL datetime maximum instead.
                if (filter.Bitis.Value == DateTime.MaxValue.Date)
                {
                    sql += " AND f.Tarih<=@son"; p.Add(new SqlParameter("@son", System.Data.SqlTypes.SqlDateTime.MaxValue.Value));
                }
                else { sql += " AND f.Tarih<@son"; p.Add(new SqlParameter("@son", filter.Bitis.Value.AddDays(1))); }
            }
            sql += " ORDER BY f.Tarih DESC,f.ArsivKaydi,f.Id DESC";
            using (var x = new MedReadContext())
            {
                var rows = x.Database.SqlQuery<FisFarkSatiri>(sql, p.ToArray()).ToList();
                foreach (FisFarkSatiri row in rows)
                {
                    // Fark stays null unless both totals are present, and Durum marks exactly
                    // those rows.
                    row.Fark = row.ToplamTutar.HasValue && row.AlisToplamTutar.HasValue
                        ? row.ToplamTutar.Value - row.AlisToplamTutar.Value : (decimal?)null;
                    row.Durum = row.ToplamTutar.HasValue && row.AlisToplamTutar.HasValue ? "" : "Tutar / maliyet eksik";
                }
                return rows;
            }
        }
    }
}
