using DalvoTix.Interface;

namespace DalvoTix.Tablo
{
    public class SmsMesaj : IEntity
    {
        public int Id { get; set; }
        public string SmsAdi { get; set; }
    }
}
