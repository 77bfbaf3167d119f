namespace DalvoTix.Fatura_İşlemleri
{
    /// <summary>Payment voucher: money paid to a customer out of a cash box.</summary>
    public class FrmOdeme : KasaFisEkrani
    {
        public FrmOdeme(string fisKodu = null, string fisTuru = null) : base(fisKodu, fisTuru ?? "Ödeme Fişi") { }
    }
}
