/*
 * LST declares the same nineteen properties, with the same names and types, as SorguSonucItem, yet
 * neither class derives from the other. A change made to one is therefore not reflected in the
 * other. Any int or decimal member that is never assigned reads 0.
 */
namespace DalvoTix.Model
{
    public class LST
    {
        public string UNO { get; set; }
        public string LNO { get; set; }
        public string SNO { get; set; }
        public int ADT { get; set; }
        public string MME { get; set; }
        public string BID { get; set; }
        public decimal GKK { get; set; }
        public string GKU { get; set; }
        public string BNO { get; set; }
        public string BZA { get; set; }
        public string GIT { get; set; }
        public string BTI { get; set; }
        public string KUN { get; set; }
        public string AKU { get; set; }
        public decimal UIK { get; set; }
        public int DKU { get; set; }
        public int ADD { get; set; }
        public string GDR { get; set; }
        public string AID { get; set; }
    }
}
