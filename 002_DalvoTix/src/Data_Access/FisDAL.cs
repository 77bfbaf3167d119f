/*
 * Repository for Fis rows that also exposes an unfiltered query over them.
 */
using System.Linq;
using DalvoTix.Tablo;
using DalvoTix.Validations;
using DalvoTix.Context;
using DalvoTix.Repositories;

namespace DalvoTix.Data_Access
{
    public class FisDAL : EntityRepositoryBase<MedContext, Fis, FisValidator>
    {
        public IQueryable<Fis> GetQueryable(MedContext context)
        {
            // This query is tied to the given context and stays unexecuted until the caller
            // enumerates it.
            return context.Set<Fis>().AsQueryable();
        }
    }
}
