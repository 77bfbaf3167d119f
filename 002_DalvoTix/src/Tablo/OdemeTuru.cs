using DalvoTix.Interface;

namespace DalvoTix.Tablo
{
    /// <summary>
    /// KasaHareket.OdemeTuruId is required, so each movement needs one.
    /// </summary>
    public class OdemeTuru : IEntity
    {
        public int Id { get; set; }
        public string OdemeTuruKodu { get; set; }
        public string OdemeTuruAdi { get; set; }
        public string Aciklama { get; set; }
    }
}
