/*
 * Holds one patient and material record as plain text fields, including dates, quantity and
 * barcode; Temizle resets it so the same instance can be reused.
 */
namespace DalvoTix.Tools
{
    public class MedulaHastaBilgisi
    {
        public string SutKodu { get; set; }
        public string MalzemeAdi { get; set; }
        public string HastaTc { get; set; }
        public string HastaAdi { get; set; }
        public string HastaSoyadi { get; set; }
        public string HastaYakini { get; set; }
        public string HastaYakiniTc { get; set; }
        public string Telefon { get; set; }
        public string MuracaatTarihi { get; set; }
        public string TeslimTarihi { get; set; }
        public string Adet { get; set; }
        public string Barkod { get; set; }
        public string Adres { get; set; }
        public string RecBaslangic { get; set; }
        public string RecBitis { get; set; }

        /// <summary>
        /// After this call every property is an empty string, whereas a newly constructed instance
        /// has null in each property.
        /// </summary>
        public void Temizle()
        {
            // Tüm özellikleri varsayılan boş değerlere ayarlıyoruz
            SutKodu = string.Empty;
            MalzemeAdi = string.Empty;
            HastaTc = string.Empty;
            HastaAdi = string.Empty;
            HastaSoyadi = string.Empty;
            HastaYakini = string.Empty;
            HastaYakiniTc = string.Empty;
            Telefon = string.Empty;
            MuracaatTarihi = string.Empty;
            TeslimTarihi = string.Empty;
            Adet = string.Empty;
            Barkod = string.Empty;
            Adres = string.Empty;
            RecBaslangic = string.Empty;
            RecBitis = string.Empty;
        }
    }
}
