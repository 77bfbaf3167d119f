/*
 * A mutable record holding two Guids, XML text, hash bytes, an integer status, a nullable return
 * code, a sequence number, a boolean flag and a document number.
 */
using System;
using System.Xml.Serialization;

namespace DalvoTix.Tools {
    public sealed class EdmGonderimKaydi {
        public Guid Id { get; set; }
        public Guid Uuid { get; set; }
        public string Xml { get; set; }
        public byte[] Hash { get; set; }
        public int Durum { get; set; }
        public int? DonusKodu { get; set; }
        public int SiraNo { get; set; }
        public bool EArsiv { get; set; }
        public string BelgeNo { get; set; }
    }
}
