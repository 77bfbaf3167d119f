namespace DalvoTix.Tablo
{
    /// <summary>
    /// Not an IEntity; CariId is the only link to its Cari row.
    /// </summary>
    public class CariBakiye
    {
        public int CariId { get; set; }
        public decimal Alacak { get; set; }
        public decimal Borc { get; set; }
        public decimal Bakiye { get; set; }
    }
}
