/*
 * Holds a list of Bildirim in SNC, which is typed List<Bildirim> and not the SNC class.
 */
using System.Collections.Generic;

namespace DalvoTix.Model
{
    public class BildirimWrapper
    {
        public List<Bildirim> SNC { get; set; }
    }
}
