/*
 * Holds the LST list of SorguSonucItem and an OFF string, and is the type of SorguSonuc.SNC.
 */
using System.Collections.Generic;

namespace DalvoTix.Model
{
    public class SorguSonucPayload
    {
        public List<SorguSonucItem> LST { get; set; }
        public string OFF { get; set; }
    }
}
