/*
 * UrunDetayList describes one product and, despite its name, holds no collection. All of its
 * fields are strings apart from seven int members. Flag-like fields such as tekKullanimlik are
 * plain strings, so the class accepts any text there and parses nothing.
 */
namespace DalvoTix.Model
{
    public class UrunDetayList
    {
        public string birincilUrunNumarasi { get; set; }
        public string markaAdi { get; set; }
        public string versiyonModel { get; set; }
        public string etiketAdi { get; set; }
        public string urunTipi { get; set; }
        public string referansKatalogNo { get; set; }
        public string ithalImalBilgisi { get; set; }
        public string kayitDurumu { get; set; }
        /// <summary>
        /// durumBaslangicTarihi is kept as a string, so its date format is whatever the source
        /// supplies and it is never parsed here.
        /// </summary>
        public string durumBaslangicTarihi { get; set; }
        public string sinif { get; set; }
        public string yonetmelik { get; set; }
        public string tekKullanimlik { get; set; }
        public string latexIceriyor { get; set; }
        public string mrgUyumlu { get; set; }
        public string sterilPaketlendi { get; set; }
        public string herKullanimdaSterilizasyonGerekli { get; set; }
        public string iyonizeRadyasyonIcerir { get; set; }
        public string dehpIceriyor { get; set; }
        public string nanomateryalIceriyor { get; set; }
        public string sinirliKullanimSayisiVar { get; set; }
        /// <summary>
        /// Int values sit beside string fields of the same stem, such as sinirliKullanimSayisi next
        /// to sinirliKullanimSayisiVar and rafOmru next to rafOmruVar. Nothing here ties the pairs
        /// together, and an int that is never assigned reads 0.
        /// </summary>
        public int sinirliKullanimSayisi { get; set; }
        public string rafOmruVar { get; set; }
        public int rafOmru { get; set; }
        public string rafOmruBirimi { get; set; }
        public string ek3KapsamindaMi { get; set; }
        public string kalibrasyonaTabiMi { get; set; }
        public int kalibrasyonPeriyodu { get; set; }
        public string bakimaTabiMi { get; set; }
        public int bakimPeriyodu { get; set; }
        public string takipDurumu { get; set; }
        public string ureticiFirma { get; set; }
        public int bransTurKodu { get; set; }
        public int gmdnKodu { get; set; }
        /// <summary>
        /// sutKodu is a string while bransTurKodu and gmdnKodu are ints, so leading zeros survive
        /// only in sutKodu.
        /// </summary>
        public string sutKodu { get; set; }
        public int urunSayisi { get; set; }
    }
}
