/*
 * Defines two plain row classes for difference reports. StokFarkSatiri describes a stock item with
 * its quantity, purchase and sale prices and difference totals. FisFarkSatiri describes a receipt
 * with its totals, difference and archive flag. Neither class holds logic; the nullable decimals
 * and date let a row carry a missing value instead of zero.
 */
using System;
using System.Data.Entity;
using DevExpress.XtraEditors;
using DalvoTix.Context;

namespace DalvoTix.Tools
{
    internal sealed class StokFarkSatiri
    {
        public int Id { get; set; }
        public string StokKodu { get; set; }
        public string StokAdi { get; set; }
        public string Barkod { get; set; }
        public string Birimi { get; set; }
        public decimal MevcutStok { get; set; }
        public decimal? AlisFiyati { get; set; }
        public int AlisKdv { get; set; }
        public decimal? SatisFiyati { get; set; }
        public decimal? KdvDahilAlis { get; set; }
        public decimal? BirimFark { get; set; }
        public decimal? TopluAlis { get; set; }
        public decimal? TopluSatis { get; set; }
        public decimal? TopluFark { get; set; }
        public string Durum { get; set; }
    }

    internal sealed class FisFarkSatiri
    {
        /// <summary>
        /// Id is a string here, unlike the int Id of StokFarkSatiri.
        /// </summary>
        public string Id { get; set; }
        public string FisKodu { get; set; }
        public string FisTuru { get; set; }
        public string BelgeNo { get; set; }
        public DateTime? Tarih { get; set; }
        public string CariKodu { get; set; }
        public string CariAdi { get; set; }
        public decimal? ToplamTutar { get; set; }
        public decimal? AlisToplamTutar { get; set; }
        public decimal? Fark { get; set; }
        public bool ArsivKaydi { get; set; }
        public string Durum { get; set; }
        public string Aciklama { get; set; }
    }
}
