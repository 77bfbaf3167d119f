/*
 * Bildirim instances are the items of BildirimWrapper.SNC. GKK is a long here, while LST and
 * SorguSonucItem declare GKK as decimal.
 */
namespace DalvoTix.Model
{
    public class Bildirim
    {
        public string UNO { get; set; }
        public string SNO { get; set; }
        public string LNO { get; set; }
        public int ADT { get; set; }
        public int URA { get; set; }
        public string BID { get; set; }
        public long GKK { get; set; }
        public string BNO { get; set; }
        public string BZA { get; set; }
        public string BTI { get; set; }
    }
}
