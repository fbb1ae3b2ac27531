/*
 * Describes one order line whose fields serialize as XML attributes, and derives its line total
 * from unit price and quantity.
 */
using System.Xml.Serialization;

namespace Finance
{
    public class OrderItem
    {
        [XmlAttribute]
        public string ItemName;
        [XmlAttribute]
        public string Description;
        [XmlAttribute]
        public decimal UnitPrice;
        [XmlAttribute]
        public int Quantity;

        /// <summary>
        /// Computed on each read, e.g. 8.99 times 5 gives 44.95; as a get-only property it is not
        /// written by XmlSerializer.
        /// </summary>
        public decimal LineTotal
        {
            get
            {
                return UnitPrice * Quantity;
            }
        }

        public OrderItem()
        {
        }

        /// <summary>
        /// Leaves Description null, so no Description attribute is written for this item.
        /// </summary>
        public OrderItem(string itemName, decimal unitPrice, int quantity)
        {
            ItemName = itemName;
            UnitPrice = unitPrice;
            Quantity = quantity;
        }

        public OrderItem(string itemName, string description, decimal unitPrice, int quantity)
        {
            ItemName = itemName;
            Description = description;
            UnitPrice = unitPrice;
            Quantity = quantity;
        }
    }
}
