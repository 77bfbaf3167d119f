using System;
using DalvoTix.Interface;

namespace DalvoTix.Tablo
{
    public class KasaHareket : IEntity
    {
        public int Id { get; set; }
        public string FisKodu { get; set; }
        public string Hareket { get; set; }
        /// <summary>
        /// KasaId and OdemeTuruId cannot be null, so each movement needs a till and a payment type.
        /// CariId may be left empty.
        /// </summary>
        public int KasaId { get; set; }
        public virtual Kasa Kasa { get; set; }
        public int OdemeTuruId { get; set; }
        public virtual OdemeTuru OdemeTuru { get; set; }
        public int? CariId { get; set; }
        public virtual Cari Cari { get; set; }
        public DateTime? Tarih { get; set; }
        public decimal? Tutar { get; set; }
        public string Aciklama { get; set; }
    }
}
