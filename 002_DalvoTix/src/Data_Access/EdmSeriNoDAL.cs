/*
 * Repository for EdmSeriNo rows, using only the base class's behaviour with EdmSeriNoValidator.
 */
using DalvoTix.Tablo;
using DalvoTix.Validations;
using DalvoTix.Context;
using DalvoTix.Repositories;

namespace DalvoTix.Data_Access
{
    public class EdmSeriNoDAL : EntityRepositoryBase<MedContext, EdmSeriNo, EdmSeriNoValidator>
    {
    }
}
