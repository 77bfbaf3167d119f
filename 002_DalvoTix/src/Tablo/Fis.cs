using System;
using DalvoTix.Interface;

namespace DalvoTix.Tablo
{
    public class Fis : IEntity
    {
        public int Id { get; set; }
        public string FisKodu { get; set; }
        public string FisTuru { get; set; }
        /// <summary>
        /// Both keys are nullable, so a voucher may have no account and no product.
        /// </summary>
        public int? CariId { get; set; }
        public virtual Cari Cari { get; set; }
        public int? StokId { get; set; }
        public virtual Stok Stok { get; set; }
        /// <summary>
        /// Has no key property of its own, so it is stored in the Depo_Id column.
        /// </summary>
        public virtual Depo Depo { get; set; }
        public string FaturaUnvan { get; set; }
        public string CepTelefon { get; set; }
        public string il { get; set; }
        public string ilce { get; set; }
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

        /// <summary>
        /// Copies the column values into a new, untracked voucher; navigations are not copied.
        /// </summary>
        public Fis Clone()
        {
            // The copy keeps Id, so it has the same key as the original. Depo is not copied, and
            // with no key property the copy has no warehouse at all.
            return new Fis
            {
                Id = Id, FisKodu = FisKodu, FisTuru = FisTuru, CariId = CariId, StokId = StokId,
                FaturaUnvan = FaturaUnvan, CepTelefon = CepTelefon, il = il, ilce = ilce, Semt = Semt,
                Adres = Adres, VergiDairesi = VergiDairesi, VergiNo = VergiNo, BelgeNo = BelgeNo,
                Tarih = Tarih, Alacak = Alacak, Borc = Borc, ToplamTutar = ToplamTutar,
                AlisToplamTutar = AlisToplamTutar, FisBaglantiKodu = FisBaglantiKodu, Aciklama = Aciklama
            };
        }
    }
}
