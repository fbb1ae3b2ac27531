/*
 * Builds two Kaese items and one Wurst, adds them to a WarehouseAdministration, writes
 * warehouse.xml and reads it back into a second instance.
 */
using System.Xml.Serialization;

namespace Warehouse
{
	class Program
	{
		static void Main(string[] args)
		{
			Kaese k1 = new Kaese();
			k1.Name = "Gouda";
			k1.Preis = 1.99M;
			k1.Waehrung = "euro";
			k1.Herkunftsland = "Niederlande";

			Kaese k2 = new Kaese();
			k2.Name = "Emmentaler";
			k2.Preis = 2.49M;
			k2.Waehrung = "euro";
			k2.Herkunftsland = "Belgien";

			Wurst w1 = new Wurst();
			w1.Name = "Tuehringer Rostbratwurst";
			w1.Preis = 1.39M;
			w1.Waehrung = "euro";
			w1.Herkunftsland = "Deutschland";

			// xml export
			WarehouseAdministration admin1 = new WarehouseAdministration();

			admin1.AddItem(k1);
			admin1.AddItem(k2);
			admin1.AddItem(w1);

			// The path is relative to the working directory; the import below reopens the same
			// path, so it must run after this export.
			admin1.ExportToXML("warehouse.xml");

			// xml import
			WarehouseAdministration admin2 = admin1.ImportFromXML("warehouse.xml");
		}
	}
}
