/*
 * Models a purchase order with a ship-to address, line items and shipping cost, derives subtotal
 * and total from the items, and saves itself to or loads a new order from an XML file via
 * XmlSerializer.
 */
using System.Xml.Serialization;
using System.IO;

namespace Finance
{
    public class PurchaseOrder
    {
        public Address ShipTo;
        public string OrderDate;
        /// <summary>
        /// Items are written as one Items element holding an Item element for each array entry.
        /// </summary>
        [XmlArray("Items")]
        [XmlArrayItem("Item")]
        public OrderItem[] OrderedItems;
        public decimal ShipCost;
        public decimal SubTotal
        {
            get
            {
                // Adds up every line total, e.g. 270.65 plus 44.95 gives 315.60.
                decimal subTotal = 0;
                foreach (OrderItem order in OrderedItems)
                {
                    subTotal += order.LineTotal;
                }
                return subTotal;
            }
        }
        public decimal TotalCost
        {
            get
            {
                // With 4.55 shipping, a subtotal of 315.60 gives 320.15.
                return SubTotal + ShipCost;
            }
        }

        public PurchaseOrder()
        {
        }

        public PurchaseOrder(Address shipTo, string orderDate, decimal shipCost)
        {
            ShipTo = shipTo;
            OrderDate = orderDate;
            ShipCost = shipCost;
            // Creates exactly two empty slots, which the caller fills by index.
            OrderedItems = new OrderItem[2];
        }

        /// <summary>
        /// Serialize das Objekt. Zunächst muss die Datei zum Schreiben geöffnet werden.
        /// </summary>
        public void ExportToXML(string fileName)
        {
            XmlSerializer s = new XmlSerializer(typeof(PurchaseOrder));
            StreamWriter writer = new StreamWriter(fileName);
            s.Serialize(writer, this);
            // Closing flushes the buffered output into the file.
            writer.Close();
        }

        public PurchaseOrder ImportFromXML(string fileName)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(PurchaseOrder));
            using (FileStream fs = new FileStream(fileName, FileMode.Open))
            {
                // FileMode.Open needs an existing file; the result is a new order, and this
                // instance stays unchanged.
                return (PurchaseOrder)serializer.Deserialize(fs);
            }
        }
    }
}
