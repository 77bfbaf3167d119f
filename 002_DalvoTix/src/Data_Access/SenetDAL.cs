/*
 * Repository for Senet, with all behavior from the generic base and SenetValidator.
 */
using DalvoTix.Context;
using DalvoTix.Repositories;
using DalvoTix.Tablo;
using DalvoTix.Validations;

namespace DalvoTix.Data_Access
{
    public class SenetDAL : EntityRepositoryBase<MedContext, Senet, SenetValidator>
    {
    }
}
