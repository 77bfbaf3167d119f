/*
 * Carries an SNC string, Mesaj entries in MSJ, UrunDetayList rows and SorguSonucItem entries in
 * LST.
 */
using DalvoTix.Model;
using System.Collections.Generic;

namespace DalvoTix
{
    public class Sonuc
    {
        public string SNC { get; set; }
        public List<Mesaj> MSJ { get; set; }
        public List<UrunDetayList> UrunDetayList { get; set; }
        public List<SorguSonucItem> LST { get; set; }
    }
}
