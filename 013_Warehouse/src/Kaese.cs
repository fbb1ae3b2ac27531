/*
 * Concrete Milchprodukte item with no own members, serialized as Kaese element.
 */
namespace Warehouse
{
    public class Kaese : Milchprodukte
    {

    }
}
