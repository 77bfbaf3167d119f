// Stands in for DevExpress.Data.Linq (not served): a server-mode source that pages its IQueryable.
using System;
using System.Linq;

namespace DevExpress.Data.Linq
{
    public class LinqServerModeSource
    {
    }
}
