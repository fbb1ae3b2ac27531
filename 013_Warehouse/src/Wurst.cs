namespace Warehouse
{
    /// <summary>
    /// Concrete Fleischwaren item with no own members, serialized as Wurst element.
    /// </summary>
    public class Wurst : Fleischwaren
    {

    }
}
