/*
 * SorguSonucItem is the element type of SorguSonucPayload.LST, not the LST class, although both
 * declare the same nineteen properties with matching types. Because they are separate classes, a
 * property added to one is not picked up by the other. Numbers that are never assigned read 0.
 */
namespace DalvoTix.Model
{
    public class SorguSonucItem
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
