using System.Xml.Serialization;

namespace Finance
{
    class Program
    {
        static void Main(string[] args)
        {
            // Ein Adressobjekt instanziieren
			Address a = new Address("Max Mustermann", "Musterweg 1", "12345", "Musterstadt");

			// Ein PurchaseOrder-Objekt instanziieren
			PurchaseOrder po = new PurchaseOrder(a, "2005-08-02", 4.55M);

			// Order Items hinzufügen
			OrderItem oi1 = new OrderItem("Asus MyPal 610", "PDA", 270.65M, 1);
        	OrderItem oi2 = new OrderItem("Rey Color A4 100", 8.99M, 5);
			// The constructor allocates exactly two slots, so a third item would throw, and an
			// empty slot would make SubTotal throw.
			po.OrderedItems[0] = oi1;
			po.OrderedItems[1] = oi2;
        
			// Objekt in XML serialisieren
			po.ExportToXML("purchaseorder.xml");

			// Infos aus der XML-Datei lesen
			PurchaseOrder po2 = po.ImportFromXML("purchaseorder.xml");
        }
    }
}
