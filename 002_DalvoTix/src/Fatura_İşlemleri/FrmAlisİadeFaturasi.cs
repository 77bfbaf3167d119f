using DalvoTix.Tools;

namespace DalvoTix.Fatura_İşlemleri
{
    /// <summary>
    /// Goods returned to a supplier: they leave stock and the amount is owed by the supplier.
    /// </summary>
    public class FrmAlisİadeFaturasi : FrmDigerFatura
    {
        public FrmAlisİadeFaturasi(string fisKodu = null, string fisTuru = null, int? cariId = null)
            : base(fisKodu, cariId, "Alış İade Faturası", "Stok Çıkış", false, true)
        {
            Shown += (s, e) => FaturaEkranTasarim.IadeBelgeBilgileri(this, TxtAciklama, false, ChkKdvHaric);
        }

        protected override FrmDigerFatura YeniBelge() => new FrmAlisİadeFaturasi();
    }
}
