/*
 * Repository for HizliSatis rows, using only the base class behaviour.
 */
using DalvoTix.Context;
using DalvoTix.Repositories;
using DalvoTix.Tablo;
using DalvoTix.Validations;

namespace DalvoTix.Data_Access
{
    public class HizliSatisDal : EntityRepositoryBase<MedContext,HizliSatis,HizliSatisValidator>
    {
    }
}
