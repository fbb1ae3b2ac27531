/*
 * Builds a purchase order with a delivery address, date, shipping cost and two line items, writes
 * it to an XML file with XmlSerializer and reads it back into a new object. The attributes map the
 * German field names to English XML names under a PurchaseOrder root. Line total, subtotal and
 * total are computed in getters from unit price, quantity and shipping cost. Their empty setters
 * make them read/write, which XmlSerializer needs to write them out, but values read from a file
 * are discarded, so the totals are always recomputed from the items.
 */
using System.Xml.Serialization;
using System.IO;


namespace Finance
{
	class Program
	{
		static void Main(string[] args)
		{
			//Create the Auftrag object and fill it.
			Adresse aDr=new Adresse("Schmidt","Karl","Musterweg 1","12345","Musterstadt");
			// With these values the subtotal is 270.65*1 + 8.99*5 = 315.60, and TotalCost is
			// 315.60 + 4.55 = 320.15.
			Auftrag auf=new Auftrag(aDr,"2005-08-02",4.55M);
			RechnungsPosten rep1 = new RechnungsPosten("Asus MyPal 610", "PDA", 270.65M, 1);
			RechnungsPosten rep2 = new RechnungsPosten("Rey Color A4 100", 8.99M, 5);
			// The constructor allocates exactly two slots, so only indices 0 and 1 are valid; a
			// third item would throw IndexOutOfRangeException.
			auf.BestelltePosten[0] = rep1;
			auf.BestelltePosten[1] = rep2;
			//Export the Auftrag object.
			auf.ExportToXML("purchaseorder.xml");
			//Import the Auftrag object.
			Auftrag auftragImp=auf.ImportFromXML("purchaseorder.xml");
		}
	} // end of class.

	//===========================================================================
	[System.Xml.Serialization.XmlRoot("PurchaseOrder")]
    public class Auftrag
    {
		[System.Xml.Serialization.XmlElement("ShipTo")]
        public Adresse LieferAdresse;
        [System.Xml.Serialization.XmlElement("OrderDate")]
        public string LieferDatum;
        [System.Xml.Serialization.XmlArrayItem("OrderedItem")]
        [System.Xml.Serialization.XmlArray("Items")]
        public RechnungsPosten[] BestelltePosten;
        [System.Xml.Serialization.XmlElement("ShipCost")]
        public decimal VersandKosten;
        [System.Xml.Serialization.XmlElement("SubTotal")]
		public decimal NettoKosten
		{
			get
			{
				decimal gesamt = 0;
				// The array is null after the parameterless constructor, or when a file has no
				// Items element; the subtotal is then 0.
				if (BestelltePosten == null)
					return gesamt;
				foreach (RechnungsPosten r in BestelltePosten)
				{
					// Unfilled slots of the fixed-size array are null and add nothing.
					if (r == null)
						continue;
					gesamt = gesamt + r.StueckGesamtPreis;
				}
				return gesamt;
			}
			// Any SubTotal value read from XML is dropped here.
			set { }
		}
		[System.Xml.Serialization.XmlElement("TotalCost")]
		public decimal Gesamtkosten {
			get
			{
				return NettoKosten+VersandKosten;
			}
			set{} 
		}

		// Standard public constructor required for serialization.
		public Auftrag()
		{

		}

	public Auftrag(Adresse lieferAdresse,string lieferDatum,
	                   decimal versandKosten)
		{
			this.LieferAdresse=lieferAdresse;
			this.LieferDatum=lieferDatum;
			this.VersandKosten=versandKosten;
			// Both slots start as null until the caller assigns items.
			this.BestelltePosten=new RechnungsPosten[2];
		}

		//Method to export an object of type Auftrag.
		public void ExportToXML(string fileName)
		{
			XmlSerializer xsAuftrag=new XmlSerializer(typeof(Auftrag));
			// StreamWriter creates the file or overwrites an existing one.
			StreamWriter sWR=new StreamWriter(fileName);
			xsAuftrag.Serialize(sWR,this);
			sWR.Close();
		}
		//Method to import an object of type Auftrag.
		public Auftrag ImportFromXML(string fileName)
		{
			// The current instance is not used; the result is a separate object built from the
			// file.
			XmlSerializer xsAuftrag=new XmlSerializer(typeof(Auftrag));
			using FileStream fs=new FileStream(fileName,FileMode.Open);
			Auftrag	objAuftrag=(Auftrag)xsAuftrag.Deserialize(fs);
			fs.Close();
			return objAuftrag;
		}
		
	} // end of class Auftrag

	//============================================================================
	public class Adresse
	{
		/// <summary>
		/// Surname and Forename are written as attributes of the ShipTo element; the other fields
		/// become child elements.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute("Surname")]
		public string NachName;
		[System.Xml.Serialization.XmlAttribute("Forename")]
		public string VorName;
		[System.Xml.Serialization.XmlElement("Street")]
		public string Strasse;
		[System.Xml.Serialization.XmlElement("City")]
		public string Stadt;
		[System.Xml.Serialization.XmlElement("Zip")]
		public string Plz;

				// Default public constructor required for serialization
		public Adresse()
		{}

	/// <summary>
	/// The parameter order puts the zip code before the city.
	/// </summary>
	public Adresse(string nachName,string vorName,string strasse,
																string plz,string stadt)
		{
			this.NachName=nachName;
			this.VorName=vorName;
			this.Strasse=strasse;
			this.Plz=plz;
			this.Stadt=stadt;
		}
	} // end of class.

	//=============================================================================
	public class RechnungsPosten
	{
		[System.Xml.Serialization.XmlElement("ItemName")]
                public string PostenName;
		[System.Xml.Serialization.XmlElement("Description")]
                public string Beschreibung;
		[System.Xml.Serialization.XmlElement("UnitPrice")]
                public decimal StueckPreis;
		[System.Xml.Serialization.XmlElement("Quantity")]
                public int Anzahl;
		[System.Xml.Serialization.XmlElement("LineTotal")]
                public decimal StueckGesamtPreis 
                {
			get{
				// For example, 8.99 * 5 gives 44.95.
				return StueckPreis * Anzahl;
			}
			set {}
		}

		// Default public constructor required for serialization.
		public RechnungsPosten()
		{}

		public RechnungsPosten(string postenName,decimal stueckPreis,int anzahl)
		{
			// Beschreibung stays null here, and XmlSerializer omits the Description element for a
			// null string.
			this.PostenName=postenName;
			this.StueckPreis=stueckPreis;
			this.Anzahl=anzahl;
		}

		public RechnungsPosten(string postenName,string beschreibung,
		                       decimal stueckPreis,int anzahl)
		{
			this.PostenName=postenName;
			this.Beschreibung=beschreibung;
			this.StueckPreis=stueckPreis;
			this.Anzahl=anzahl;
		}
	} // end of class.
} // end of namespace
