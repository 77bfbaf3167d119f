/*
 * Holds MET, KOD and TIP strings plus an untyped MPA list of values.
 */
using System.Collections.Generic;

namespace DalvoTix
{
    public class Mesaj
    {
        public string MET { get; set; }
        public string KOD { get; set; }
        public string TIP { get; set; }
        public List<object> MPA { get; set; }
    }
}
