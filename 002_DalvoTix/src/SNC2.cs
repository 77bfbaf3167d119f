/*
 * Wraps a list of SNC items in one SNC property.
 */
using DalvoTix.Model;
using System.Collections.Generic;

namespace DalvoTix
{
    public class SNC2
    {
        public List<SNC> SNC { get; set; }
    }
}
