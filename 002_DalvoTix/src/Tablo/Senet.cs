using System;
using DalvoTix.Interface;

namespace DalvoTix.Tablo
{
    /// <summary>
    /// Linked to its account by CariKodu, not by Id.
    /// </summary>
    public class Senet : IEntity
    {
        public int Id { get; set; }
        public string Hareket { get; set; }
        public string BelgeTuru { get; set; }
        public string SenetNo { get; set; }
        public string BelgeNo { get; set; }
        /// <summary>
        /// The account link is this code, so a renamed CariKodu leaves the note pointing nowhere.
        /// CariAdi is stored here and does not follow later name changes.
        /// </summary>
        public string CariKodu { get; set; }
        public string CariAdi { get; set; }
        public string Borclu { get; set; }
        public string Alacakli { get; set; }
        public DateTime? BasTarih { get; set; }
        public DateTime? BitTarih { get; set; }
        public decimal? Tutar { get; set; }
        public string Aciklama { get; set; }
    }
}
