/*
 * SNC combines fifteen camel-case properties with the nineteen capitalised properties that also
 * appear on LST and SorguSonucItem. Nothing in the class links a camel-case property to a
 * capitalised one or copies values between them. Reading an instance means knowing which of the
 * two sets was filled.
 */
using System;

namespace DalvoTix.Model
{
    public class SNC
    {
        public string urunNumarasi { get; set; }
        public string seriNumarasi { get; set; }
        public string lotBatchNumarasi { get; set; }
        public string bildirenKurumNo { get; set; }
        public string bildirimTipi { get; set; }
        /// <summary>
        /// adet is typed string, unlike the int ADT further down, and this class performs no
        /// conversion between them.
        /// </summary>
        public string adet { get; set; }
        /// <summary>
        /// The three DateTime members are not nullable, so any one that is never assigned reads
        /// DateTime.MinValue rather than null.
        /// </summary>
        public DateTime olusturulmaTarihi { get; set; }
        public string bildirimDurumu { get; set; }
        public string urunTanimi { get; set; }
        public string tcKimlikNo { get; set; }
        public string belgeNo { get; set; }
        public DateTime uretimTarihi { get; set; }
        public DateTime sonKullanmaTarihi { get; set; }
        public string sahibiUnvan { get; set; }
        public string bildirimId { get; set; }
        public string UNO { get; set; }
        public string LNO { get; set; }
        public string SNO { get; set; }
        public int ADT { get; set; }
        public string MME { get; set; }
        public string BID { get; set; }
        public decimal GKK { get; set; }
        public string GKU { get; set; }
        public string BNO { get; set; }
        public string BZA { get; set; }
        public string GIT { get; set; }
        public string BTI { get; set; }
        public string KUN { get; set; }
        public string AKU { get; set; }
        public decimal UIK { get; set; }
        public int DKU { get; set; }
        public int ADD { get; set; }
        public string GDR { get; set; }
        public string AID { get; set; }
    }
}
