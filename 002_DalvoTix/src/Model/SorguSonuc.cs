/*
 * Pairs an MSJ string with SNC, which is a SorguSonucPayload and not the SNC class.
 */
namespace DalvoTix.Model
{
    public class SorguSonuc
    {
        public string MSJ { get; set; }
        public SorguSonucPayload SNC { get; set; }
    }
}
