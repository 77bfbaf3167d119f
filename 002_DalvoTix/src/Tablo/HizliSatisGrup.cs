using DalvoTix.Interface;

namespace DalvoTix.Tablo
{
    /// <summary>
    /// Items join a group through HizliSatis.GrupId.
    /// </summary>
    public class HizliSatisGrup : IEntity
    {
        public int Id { get; set; }
        public string GrupAdi { get; set; }
    }
}
