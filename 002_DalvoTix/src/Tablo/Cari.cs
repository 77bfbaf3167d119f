using System;
using DalvoTix.Interface;

namespace DalvoTix.Tablo
{
    public class Cari : IEntity
    {
        public int Id { get; set; }
        public string CariTuru { get; set; }
        public string Sube { get; set; }
        /// <summary>
        /// Senet rows refer to an account by this code, so changing it detaches them.
        /// </summary>
        public string CariKodu { get; set; }
        public string CariAdi { get; set; }
        public string CariSoyadi { get; set; }
        public string YetkiliKisi { get; set; }
        public string FaturaUnvani { get; set; }
        public string CepTelefon { get; set; }
        public string Telefon { get; set; }
        public string Fax { get; set; }
        public string Email { get; set; }
        public string Web { get; set; }
        public string Il { get; set; }
        public string Ilce { get; set; }
        public string Semt { get; set; }
        public string Adres { get; set; }
        public string UtsNo { get; set; }
        public string VergiDairesi { get; set; }
        public string VergiNo { get; set; }
        public string Aciklama { get; set; }
        public string Aciklama2 { get; set; }
        public string HastaYakini { get; set; }
        public string HastaYakiniTc { get; set; }
        /// <summary>
        /// All four dates are nullable, so either range may be unset or half set.
        /// </summary>
        public DateTime? RecBasTarih { get; set; }
        public DateTime? RecBitTarih { get; set; }
        public DateTime? RapBasTarih { get; set; }
        public DateTime? RapBitTarih { get; set; }
    }
}
