using DalvoTix.Interface;

namespace DalvoTix.Tablo
{
    /// <summary>
    /// KasaHareket.KasaId is required, so every movement needs a till.
    /// </summary>
    public class Kasa : IEntity
    {
        public int Id { get; set; }
        public string KasaKodu { get; set; }
        public string KasaAdi { get; set; }
        public string Aciklama { get; set; }
    }
}
