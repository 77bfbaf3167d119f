using System;

namespace DalvoTix.Tablo
{
    /// <summary>
    /// A row of vw_Fisler_All: live and archived vouchers, told apart by ArsivKaydi.
    /// </summary>
    public class FisAll
    {
        public int Id { get; set; }
        public bool ArsivKaydi { get; set; }
        public string FisKodu { get; set; }
        public string FisTuru { get; set; }
        /// <summary>
        /// There is no warehouse column here, unlike Fis.
        /// </summary>
        public int? CariId { get; set; }
        public int? StokId { get; set; }
        public string FaturaUnvan { get; set; }
        public string CepTelefon { get; set; }
        /// <summary>
        /// Spelled Il and Ilce here but il and ilce on Fis, so name-based copying between them must
        /// ignore case.
        /// </summary>
        public string Il { get; set; }
        public string Ilce { get; set; }
        public string Semt { get; set; }
        public string Adres { get; set; }
        public string VergiDairesi { get; set; }
        public string VergiNo { get; set; }
        public string BelgeNo { get; set; }
        public DateTime? Tarih { get; set; }
        public decimal? Alacak { get; set; }
        public decimal? Borc { get; set; }
        public decimal? ToplamTutar { get; set; }
        public decimal? AlisToplamTutar { get; set; }
        public string FisBaglantiKodu { get; set; }
        public string Aciklama { get; set; }
    }
}
