/*
 * Holds the parsed form of a purchase UBL invoice: header fields with totals and the raw XML
 * bytes, an array of lines, and the lot, serial or date entries of each line. A document needs its
 * source amounts when any line does.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Schema;
using DalvoTix.Tablo;

namespace DalvoTix.Tools
{
    internal sealed class AlisUblBelgesi
    {
        internal Guid Ettn;
        internal string BelgeNo, VergiNo, Tedarikci, Alici, AliciVergiNo;
        internal DateTime Tarih;
        internal decimal Matrah, Kdv, Toplam;
        internal byte[] KaynakXml;
        internal int FiyatHassasiyeti;
        internal AlisUblSatiri[] Satirlar;
        internal bool KaynakTutarGerekli { get { return Satirlar.Any(x => x.KaynakTutarGerekli); } }
        internal string FisKodu { get { return AlisUblTool.EttnKodu(Ettn); } }
    }
    internal sealed class AlisUblSatiri
    {
        internal string No, Ad, Birim, AliciKodu, SaticiKodu;
        internal string[] Barkodlar;
        internal decimal Miktar, Fiyat, KaynakFiyat, Indirim, Matrah, KdvTutari;
        internal int Kdv;
        internal bool KaynakTutarGerekli;
        internal AlisUblIz[] Izler;
        /// <summary>
        /// Splits the line quantity evenly over its trace entries, for example 3 pieces with 3
        /// serials give 1 per movement. SatirOku always leaves at least one entry, so the divisor
        /// is never zero.
        /// </summary>
        internal decimal HareketMiktari { get { return Miktar / Izler.Length; } }
    }
    internal sealed class AlisUblIz
    {
        internal string LotNo, SeriNo;
        internal DateTime? UretimTarihi;
    }
}
