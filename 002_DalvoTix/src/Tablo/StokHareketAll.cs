using System;

namespace DalvoTix.Tablo
{
    /// <summary>
    /// A row of vw_StokHareketleri_All: live and archived movements, told apart by ArsivKaydi.
    /// </summary>
    public class StokHareketAll
    {
        public int Id { get; set; }
        public bool ArsivKaydi { get; set; }
        public string FisKodu { get; set; }
        public string Hareket { get; set; }
        public int StokId { get; set; }
        public string Barkod { get; set; }
        public string Birimi { get; set; }
        public string SeriNo { get; set; }
        public string LotNo { get; set; }
        public DateTime? UretimTar { get; set; }
        public int DepoId { get; set; }
        public string DepoTransfer { get; set; }
        public int? CariId { get; set; }
        public decimal? Miktar { get; set; }
        public int Kdv { get; set; }
        public decimal? BirimFiyati { get; set; }
        public decimal? IndirimOrani { get; set; }
        public decimal? IndirimTutar { get; set; }
        public DateTime? Tarih { get; set; }
        public string Aciklama { get; set; }
        public bool Siparis { get; set; }
    }
}
