/*
 * Abstract Ware branch with no members; Duft and Parfuem derive from it.
 */
namespace Warehouse
{
    public abstract class Kosmetik : Ware
    {

    }
}
