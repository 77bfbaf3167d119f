using System;
using DalvoTix.Interface;

namespace DalvoTix.Tablo
{
    /// <summary>
    /// KayitTarihi is nullable, so a user may have no registration date.
    /// </summary>
    public class Kullanici : IEntity
    {
        public int Id { get; set; }
        public string KullaniciAdi { get; set; }
        public string Parola { get; set; }
        public string Adi { get; set; }
        public string Soyadi { get; set; }
        public string Gorevi { get; set; }
        public string HatirlatmaSorusu { get; set; }
        public string Cevap { get; set; }
        public DateTime? KayitTarihi { get; set; }
    }
}
