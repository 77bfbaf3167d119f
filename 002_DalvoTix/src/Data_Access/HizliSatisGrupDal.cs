/*
 * Repository for HizliSatisGrup rows, using only the base class with its validator.
 */
using DalvoTix.Context;
using DalvoTix.Repositories;
using DalvoTix.Tablo;
using DalvoTix.Validations;

namespace DalvoTix.Data_Access
{
    public class HizliSatisGrupDal : EntityRepositoryBase<MedContext,HizliSatisGrup,HizliSatisGrupValidator>
    {
    }
}
