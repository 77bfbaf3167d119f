using DalvoTix.Interface;

namespace DalvoTix.Tablo
{
    public class Stok : IEntity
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
        public string Aciklama { get; set; }
        public int AlisKdv { get; set; }
        public int Satiskdv { get; set; }
        public decimal? AlisFiyati { get; set; }
        public decimal? SatisFiyati { get; set; }
        public decimal? ToptanSatis { get; set; }
    }
}
