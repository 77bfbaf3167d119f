namespace DalvoTix.Tablo
{
    public class DovizKurlari
    {
        public string CurrencyCode { get; set; }
        public string Isim { get; set; }
        public int Unit { get; set; }
        /// <summary>
        /// Rates are nullable; a missing rate stays null, never zero.
        /// </summary>
        public decimal? ForexBuying { get; set; }
        public decimal? ForexSelling { get; set; }
        public decimal? BanknoteBuying { get; set; }
        public decimal? BanknoteSelling { get; set; }
    }
}
