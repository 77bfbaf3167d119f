using DalvoTix.Interface;

namespace DalvoTix.Tablo
{
    /// <summary>
    /// Fis points here only through its Depo navigation, with no key property.
    /// </summary>
    public class Depo : IEntity
    {
        public int Id { get; set; }
        public string DepoKodu { get; set; }
        public string DepoAdi { get; set; }
        public string Aciklama { get; set; }
    }
}
