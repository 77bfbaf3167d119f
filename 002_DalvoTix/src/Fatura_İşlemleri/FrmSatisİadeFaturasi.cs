using DalvoTix.Tools;

namespace DalvoTix.Fatura_İşlemleri
{
    /// <summary>
    /// Goods a customer returns: they come back into stock and the amount is owed to the customer.
    /// </summary>
    public class FrmSatisİadeFaturasi : FrmDigerFatura
    {
        public FrmSatisİadeFaturasi(string fisKodu = null, string fisTuru = null, int? cariId = null)
            : base(fisKodu, cariId, "Satış İade Faturası", "Stok Giriş", true, false)
        {
            Shown += (s, e) => FaturaEkranTasarim.IadeBelgeBilgileri(this, TxtAciklama, true, ChkKdvHaric);
        }

        protected override FrmDigerFatura YeniBelge() => new FrmSatisİadeFaturasi();
    }
}
