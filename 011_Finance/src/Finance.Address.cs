/*
 * Holds a shipping address; XmlSerializer writes its four fields as XML attributes of the
 * enclosing element.
 */
using System.Xml.Serialization;

namespace Finance
{
    public class Address
    {
        [XmlAttribute]
        public string Name;
        [XmlAttribute]
        public string Street;
        [XmlAttribute]
        public string Zip;
        [XmlAttribute]
        public string City;

        /// <summary>
        /// XmlSerializer needs this public parameterless constructor to create instances when
        /// reading XML.
        /// </summary>
        public Address()
        {
        }

        public Address(string name, string street, string zip, string city)
        {
            Name = name;
            Street = street;
            Zip = zip;
            City = city;
        }
    }
}
