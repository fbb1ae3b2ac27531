/*
 * Shared fields of every item; Name serializes as an XML attribute.
 */
using System.Xml.Serialization;

namespace Warehouse
{
    public abstract class Ware
    {
        [XmlAttribute]
        public string Name;
        public decimal Preis;
        public string Waehrung;
        public string Herkunftsland;
    }
}
