using DalvoTix.Interface;

namespace DalvoTix.Tablo
{
    public class HizliSatis : IEntity
    {
        public int Id { get; set; }
        /// <summary>
        /// Points to HizliSatisGrup by Id only, with no navigation.
        /// </summary>
        public int GrupId { get; set; }
        public string Barkod { get; set; }
        public string UrunAdi { get; set; }
    }
}
