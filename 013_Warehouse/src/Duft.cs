/*
 * Abstract Kosmetik subclass with no members; Parfuem derives from it.
 */
namespace Warehouse
{
    public abstract class Duft : Kosmetik
    {

    }
}
