/*
 * Concrete Duft item, one of four types the warehouse list serializes.
 */
namespace Warehouse
{
    public class Parfuem : Duft
    {

    }
}
