/*
 * Abstract Nahrungsmittel branch with no members, base of Kaese and Yoghurt.
 */
namespace Warehouse
{
    public abstract class Milchprodukte : Nahrungsmittel
    {

    }
}
