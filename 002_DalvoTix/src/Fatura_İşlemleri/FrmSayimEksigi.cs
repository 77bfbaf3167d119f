namespace DalvoTix.Fatura_İşlemleri
{
    /// <summary>Count deficit: quantities missing at the count, taken out of stock.</summary>
    public class FrmSayimEksigi : SayimFisEkrani
    {
        public FrmSayimEksigi(string fisKodu = null) : base(fisKodu, false) { }
    }
}
