using DalvoTix.Context;
using DalvoTix.Repositories;
using DalvoTix.Tablo;
using DalvoTix.Validations;

namespace DalvoTix.Data_Access
{
    /// <summary>
    /// Uses only the base repository operations for stock movements.
    /// </summary>
    public class StokHareketDAL : EntityRepositoryBase<MedContext, StokHareket, StokHareketValidator>
    {
    }
}
