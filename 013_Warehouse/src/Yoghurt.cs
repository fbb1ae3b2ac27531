namespace Warehouse
{
    /// <summary>
    /// Concrete Milchprodukte item with no own members, serialized as Yoghurt element.
    /// </summary>
    public class Yoghurt : Milchprodukte
    {

    }
}
