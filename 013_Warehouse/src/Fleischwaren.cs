/*
 * Abstract Nahrungsmittel subclass with no members; Wurst derives from it.
 */
namespace Warehouse
{
    public abstract class Fleischwaren : Nahrungsmittel
    {

    }
}
