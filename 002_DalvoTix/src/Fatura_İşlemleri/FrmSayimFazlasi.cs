namespace DalvoTix.Fatura_İşlemleri
{
    /// <summary>Count surplus: counted quantities above the records, taken into stock.</summary>
    public class FrmSayimFazlasi : SayimFisEkrani
    {
        public FrmSayimFazlasi(string fisKodu = null) : base(fisKodu, true) { }
    }
}
