/*
 * Declares an interface with no members, so implementing it requires nothing.
 */
namespace DalvoTix.Interface
{
    public interface IEntity
    {
    }
}
