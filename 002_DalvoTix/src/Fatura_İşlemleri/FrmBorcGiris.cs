namespace DalvoTix.Fatura_İşlemleri
{
    /// <summary>Debt entry: a debt booked to a customer without cash moving.</summary>
    public class FrmBorcGiris : KasaFisEkrani
    {
        public FrmBorcGiris(string fisKodu = null) : base(fisKodu, "Borç Girişi") { }
    }
}
