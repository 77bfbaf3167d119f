using System;
using DalvoTix.Interface;

namespace DalvoTix.Tablo
{
    public class KvkkCari : IEntity
    {
        public int Id { get; set; }
        public string CariAdi { get; set; }
        public string CariSoyadi { get; set; }
        public string CepTelefon { get; set; }
        /// <summary>
        /// KvkkOnay is text, not a flag. KvkkTarih may be null.
        /// </summary>
        public string KvkkOnay { get; set; }
        public DateTime? KvkkTarih { get; set; }
    }
}
