/*
 * Repository for KasaHareket, adding a deferred query over the context's set; enumerate it before
 * the context is disposed.
 */
using DalvoTix.Context;
using DalvoTix.Repositories;
using DalvoTix.Tablo;
using DalvoTix.Validations;
using System.Linq;

namespace DalvoTix.Data_Access
{
    public class KasaHareketDAL : EntityRepositoryBase<MedContext, KasaHareket, KasaHareketValidator>
    {
        public IQueryable<KasaHareket> GetQueryable(MedContext context)
        {
            return context.Set<KasaHareket>().AsQueryable();
        }
    }
}
