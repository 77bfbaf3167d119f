/*
 * Reads products and their stock: a barcode lookup that prompts the user, a check for barcodes
 * already used by other products, and quantity lists built from dbo.vw_StokHareketleri_All.
 * Quantities count only 'Stok Giriş' minus 'Stok Çıkış' rows with Siparis=0, while the movement
 * history also returns order rows. BarkodSorgusu is the single barcode query behind both the
 * lookup and the conflict check. The raw SQL results map by column name onto the nested row
 * classes, so aliases and property names must stay in step.
 */
using DalvoTix.Context;
using DalvoTix.Repositories;
using DalvoTix.Tablo;
using DalvoTix.Validations;
using System.Collections.Generic;
using System.Linq;

using DalvoTix.Stoklar;
using DalvoTix.Tools;
using System;
using System.Windows.Forms;
namespace DalvoTix.Data_Access
{
    public class StokDAL : EntityRepositoryBase<MedContext, Stok, StokValidator>
    {
        public sealed class StokListeSatiri
        {
            public int Id { get; set; }
            public string StokKodu { get; set; }
            public string StokAdi { get; set; }
            public string SutKodu { get; set; }
            public string Barkod { get; set; }
            public string Barkod2 { get; set; }
            public string Barkod3 { get; set; }
            public string Birimi { get; set; }
            public string Beden { get; set; }
            public string Marka { get; set; }
            public string Model { get; set; }
            public string SeriNo { get; set; }
            public string LotNo { get; set; }
            public int AlisKdv { get; set; }
            public int Satiskdv { get; set; }
            public decimal? AlisFiyati { get; set; }
            public decimal? SatisFiyati { get; set; }
            public decimal? ToptanSatis { get; set; }
            public string Aciklama { get; set; }
            public decimal StokGiris { get; set; }
            public decimal StokCikis { get; set; }
            public decimal MevcutStok { get; set; }
            public string DepoAdi { get; set; }
        }

        /// <summary>
        /// Products without counted movements keep zero totals through the LEFT JOIN and ISNULL;
        /// for example, in 10 and out 3 gives MevcutStok 7. DepoAdi is an empty placeholder that
        /// StokListele fills in afterwards.
        /// </summary>
        private const string ListeSql =
            @"SELECT s.Id,s.StokKodu,s.StokAdi,s.SutKodu,s.Barkod,s.Barkod2,s.Barkod3,
            s.Birimi,s.Beden,s.Marka,s.Model,s.SeriNo,s.LotNo,s.AlisKdv,s.Satiskdv,s.AlisFiyati,s.SatisFiyati,s.ToptanSatis,s.Aciklama,
            ISNULL(h.Giris,0) AS StokGiris,ISNULL(h.Cikis,0) AS StokCikis,
            ISNULL(h.Giris,0)-ISNULL(h.Cikis,0) AS MevcutStok,CAST('' AS nvarchar(1)) AS DepoAdi
            FROM dbo.Stoklar s LEFT JOIN (
                SELECT StokId,SUM(CASE WHEN Hareket=N'Stok Giriş' THEN ISNULL(Miktar,0) ELSE 0 END) AS Giris,
                SUM(CASE WHEN Hareket=N'Stok Çıkış' THEN ISNULL(Miktar,0) ELSE 0 END) AS Cikis
                FROM dbo.vw_StokHareketleri_All WHERE Siparis=0 GROUP BY StokId
            ) h ON h.StokId=s.Id ORDER BY s.StokKodu,s.Id";

        public static DalvoTix.Tablo.Stok BarkodlaBul(DalvoTix.Context.MedContext context, string value)
        {
            // Without an owner window, several matches end in a warning instead of a selection
            // dialog.
            return BarkodlaBul(context, value, null);
        }
        public static DalvoTix.Tablo.Stok BarkodlaBul(DalvoTix.Context.MedContext context, string value, System.Windows.Forms.IWin32Window owner)
        {
            // Blank input returns null without any message.
            if (string.IsNullOrWhiteSpace(value))
                return null;

            try
            {
                // The query stays deferred so it can be run again after the dialog to re-check the
                // chosen product.
                var query = BarkodSorgusu(context, value);
                // Ordering by code and then Id gives the dialog a stable order.
                var matches = query.OrderBy(x => x.StokKodu).ThenBy(x => x.Id).ToList();
                if (matches.Count == 1)
                    return matches[0];
                if (matches.Count == 0)
                {
                    OrtakMesaj.Uyari("Aradığınız barkod ürünler arasında bulunamadı.", "Uyarı");
                    return null;
                }

                if (owner == null)
                {
                    OrtakMesaj.Uyari("Bu barkod birden fazla üründe kayıtlı. Ürün seçimini kullanınız.",
                        "Uyarı");
                    return null;
                }

                // The using block disposes the dialog on every exit path.
                using (var form = new FrmStokSec(matches))
                {
                    // Cancelling, or closing without a selection, returns null.
                    if (form.ShowDialog(owner) != DialogResult.OK || !form.secildi)
                        return null;

                    int selectedId = form.secilen[0].Id;
                    // Re-running the barcode query limited to the chosen Id returns null, with a
                    // warning, if that product no longer carries this barcode.
                    var selected = query.SingleOrDefault(stock => stock.Id == selectedId);
                    if (selected == null)
                    {
                        OrtakMesaj.Uyari(
                            "Seçilen ürün artık bu barkodla eşleşmiyor. Barkodu yeniden okutunuz.",
                            "Uyarı");
                    }
                    return selected;
                }
            }
            catch (Exception)
            {
                // Any exception, including a database failure, ends in this warning and null, so
                // callers get the same null as when nothing matches.
                OrtakMesaj.Uyari("Ürün okunamadı. Bağlantınızı kontrol edip yeniden deneyiniz.", "Uyarı");
                return null;
            }
        }

        /// <summary>
        /// A product matches if the code equals any of its three barcode columns. Each enumeration
        /// of the returned query goes to the database.
        /// </summary>
        private static IQueryable<DalvoTix.Tablo.Stok> BarkodSorgusu(DalvoTix.Context.MedContext context, string code)
        {
            return context.Stoklar.Where(stock => stock.Barkod == code ||
                stock.Barkod2 == code || stock.Barkod3 == code);
        }

        internal static bool YeniBarkodCakismasiVar(DalvoTix.Context.MedContext context,
            DalvoTix.Tablo.Stok stock)
        {
            // Blank barcodes are skipped, and a repeated barcode is checked only once.
            var barkodlar = new[] { stock.Barkod, stock.Barkod2, stock.Barkod3 }
                .Where(value => !string.IsNullOrWhiteSpace(value)).Distinct();
            foreach (string barkod in barkodlar)
            {
                var query = BarkodSorgusu(context, barkod);
                if (!query.Any(other => other.Id != stock.Id))
                    continue;
                // A barcode the saved product already carries in the database is not reported,
                // even if other products share it. Only barcodes new to the product count, and for
                // a product with Id 0 or less every shared barcode counts. For example, product 5
                // keeps A, which 7 also has, and gets B, which 9 has: A passes and B returns true.
                if (stock.Id > 0 && query.Any(owner => owner.Id == stock.Id))
                    continue;
                return true;
            }
            return false;
        }

        public List<StokListeSatiri> StokListele(MedContext context)
        {
            // Totals and warehouse names come from two separate queries and are merged in memory
            // by product Id.
            List<StokListeSatiri> list = context.Database.SqlQuery<StokListeSatiri>(ListeSql).ToList();
            // Only non-order movements with a DepoId above 0 name a warehouse. Blank names are
            // dropped, and a product's distinct names are joined with ", ", so two warehouses X
            // and Y give "X, Y".
            Dictionary<int, string> depolar = context.Database.SqlQuery<DepoSatiri>(
                @"SELECT DISTINCT h.StokId,d.DepoAdi
                FROM dbo.vw_StokHareketleri_All h INNER JOIN dbo.Depolar d ON d.Id=h.DepoId
                INNER JOIN dbo.Stoklar s ON s.Id=h.StokId WHERE h.Siparis=0 AND h.DepoId>0")
                .ToList().Where(x => !string.IsNullOrWhiteSpace(x.DepoAdi)).GroupBy(x => x.StokId)
                .ToDictionary(g => g.Key, g => string.Join(", ", g.Select(x => x.DepoAdi).Distinct()));
            foreach (StokListeSatiri row in list)
            {
                string depo;
                // Products with no named warehouse keep the empty DepoAdi from ListeSql.
                if (depolar.TryGetValue(row.Id, out depo)) row.DepoAdi = depo;
            }
            return list;
        }

        /// <summary>
        /// Row shape for the warehouse-name query in StokListele.
        /// </summary>
        private sealed class DepoSatiri { public int StokId { get; set; } public string DepoAdi { get; set; } }

        /// <summary>
        /// One warehouse with a product's stock in it (FrmDepoSec), or one product with its stock
        /// in a warehouse (FrmDepoStok). Only rows with Siparis=0 count, as in StokListele.
        /// </summary>
        public sealed class MiktarSatiri
        {
            public int Id { get; set; }
            public string Kodu { get; set; }
            public string Adi { get; set; }
            public string Barkod { get; set; }
            public string Birimi { get; set; }
            public decimal StokGiris { get; set; }
            public decimal StokCikis { get; set; }
            public decimal MevcutStok { get; set; }
        }

        private static string MiktarSql(string anahtar, string filtre)
        {
            // Returns a LEFT JOIN fragment that ends in alias h and a space, which the caller
            // completes with its ON clause. anahtar is the grouping column and filtre is the
            // column compared with @p0; both are fixed literals from the two callers.
            return @"LEFT JOIN (SELECT " + anahtar + @" AS Anahtar,
                SUM(CASE WHEN Hareket=N'Stok Giriş' THEN ISNULL(Miktar,0) ELSE 0 END) AS Giris,
                SUM(CASE WHEN Hareket=N'Stok Çıkış' THEN ISNULL(Miktar,0) ELSE 0 END) AS Cikis
                FROM dbo.vw_StokHareketleri_All WHERE Siparis=0 AND " + filtre + "=@p0 GROUP BY " + anahtar + ") h ";
        }

        /// <summary>
        /// Every warehouse, including those where the product never moved (zero stock).
        /// </summary>
        public static List<MiktarSatiri> DepoMiktarlari(MedContext context, int stokId)
        {
            // Null Barkod and Birimi columns let warehouse rows share MiktarSatiri, and the LEFT
            // JOIN keeps warehouses without movements at zero.
            return context.Database.SqlQuery<MiktarSatiri>(
                @"SELECT d.Id,d.DepoKodu AS Kodu,d.DepoAdi AS Adi,CAST(NULL AS nvarchar(1)) AS Barkod,CAST(NULL AS nvarchar(1)) AS Birimi,
                ISNULL(h.Giris,0) AS StokGiris,ISNULL(h.Cikis,0) AS StokCikis,ISNULL(h.Giris,0)-ISNULL(h.Cikis,0) AS MevcutStok
                FROM dbo.Depolar d " + MiktarSql("DepoId", "StokId") + "ON h.Anahtar=d.Id ORDER BY d.DepoKodu,d.Id", stokId).ToList();
        }

        /// <summary>
        /// Only the products that have moved through the warehouse.
        /// </summary>
        public static List<MiktarSatiri> DepodakiStoklar(MedContext context, int depoId)
        {
            // The IS NOT NULL filter drops products with no counted movement in this warehouse,
            // while a product whose in and out cancel out still appears with 0.
            return context.Database.SqlQuery<MiktarSatiri>(
                @"SELECT s.Id,s.StokKodu AS Kodu,s.StokAdi AS Adi,s.Barkod,s.Birimi,
                ISNULL(h.Giris,0) AS StokGiris,ISNULL(h.Cikis,0) AS StokCikis,ISNULL(h.Giris,0)-ISNULL(h.Cikis,0) AS MevcutStok
                FROM dbo.Stoklar s " + MiktarSql("StokId", "DepoId") + "ON h.Anahtar=s.Id WHERE h.Anahtar IS NOT NULL ORDER BY s.StokKodu,s.Id", depoId).ToList();
        }

        /// <summary>
        /// One row of Hareketler; unlike the quantity queries, it also includes order rows, marked
        /// by Siparis.
        /// </summary>
        public sealed class HareketSatiri
        {
            public int Id { get; set; }
            public bool ArsivKaydi { get; set; }
            public string FisKodu { get; set; }
            public string Hareket { get; set; }
            public string StokKodu { get; set; }
            public string StokAdi { get; set; }
            public string Barkod { get; set; }
            public string SeriNo { get; set; }
            public string LotNo { get; set; }
            public string DepoAdi { get; set; }
            public string CariAdi { get; set; }
            public decimal? Miktar { get; set; }
            public decimal? BirimFiyati { get; set; }
            public DateTime? Tarih { get; set; }
            public string Aciklama { get; set; }
            public string DepoTransfer { get; set; }
            public bool Siparis { get; set; }
        }

        /// <summary>
        /// Live and archived movements of one product (depo false) or one warehouse (depo true),
        /// oldest first. CariAdi is the invoice title, or name and surname when it has none.
        /// </summary>
        public static List<HareketSatiri> Hareketler(MedContext context, int id, bool depo)
        {
            // depo picks the filter column, id goes in as @p0, and no Siparis filter applies. The
            // LEFT JOINs keep movements whose product, warehouse or account is missing, with null
            // names. NULLIF turns an empty FaturaUnvani into null so COALESCE falls back to name
            // and surname, and LTRIM drops the leading space when only a surname exists.
            return context.Database.SqlQuery<HareketSatiri>(
                @"SELECT h.Id,h.ArsivKaydi,h.FisKodu,h.Hareket,s.StokKodu,s.StokAdi,h.Barkod,h.SeriNo,h.LotNo,d.DepoAdi,
                COALESCE(NULLIF(c.FaturaUnvani,N''),LTRIM(ISNULL(c.CariAdi,N'')+N' '+ISNULL(c.CariSoyadi,N''))) AS CariAdi,
                h.Miktar,h.BirimFiyati,h.Tarih,h.Aciklama,h.DepoTransfer,h.Siparis
                FROM dbo.vw_StokHareketleri_All h LEFT JOIN dbo.Stoklar s ON s.Id=h.StokId
                LEFT JOIN dbo.Depolar d ON d.Id=h.DepoId LEFT JOIN dbo.Cariler c ON c.Id=h.CariId
                WHERE " + (depo ? "h.DepoId" : "h.StokId") + "=@p0 ORDER BY h.Tarih,h.Id,h.ArsivKaydi", id).ToList();
        }
    }
}
