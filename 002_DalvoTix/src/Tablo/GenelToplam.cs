namespace DalvoTix.Tablo
{
    /// <summary>
    /// A summary row: a label, a record count and an amount.
    /// </summary>
    public class GenelToplam
    {
        public string Bilgi { get; set; }
        public int KayitSayisi { get; set; }
        public decimal Tutar { get; set; }
    }
}
