namespace DalvoTix.Fatura_İşlemleri
{
    /// <summary>Collection voucher: money received from a customer into a cash box.</summary>
    public class FrmTahsilat : KasaFisEkrani
    {
        public FrmTahsilat(string fisKodu = null, string fisTuru = null) : base(fisKodu, fisTuru ?? "Tahsilat Fişi") { }
    }
}
