/*
 * Holds a list of Ware items and round-trips the whole object through XmlSerializer. AddItem
 * appends to the list; ExportToXML writes this instance to a file, and ImportFromXML returns a new
 * instance read from a file without changing the current one.
 */
using System.Xml;
using System.Xml.Serialization;
using System.IO;
using System.Collections.Generic;

namespace Warehouse
{
    public class WarehouseAdministration
    {
        /// <summary>
        /// Ware is abstract, so each concrete type needs its own XmlElement mapping; adding an item
        /// of an unlisted subclass makes XmlSerializer throw.
        /// </summary>
        [XmlElement(typeof(Kaese)),
         XmlElement(typeof(Yoghurt)),
         XmlElement(typeof(Wurst)),
         XmlElement(typeof(Parfuem))]
        public List<Ware> liste;

        public WarehouseAdministration()
        {
            liste = new List<Ware>();
        }

        public void AddItem(Ware ware)
        {
            liste.Add(ware);
        }

        public void ExportToXML(string fileName)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(WarehouseAdministration));
            StreamWriter writer = new StreamWriter(fileName);
            serializer.Serialize(writer, this);
            writer.Close();
        }

        public WarehouseAdministration ImportFromXML(string fileName)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(WarehouseAdministration));
            using FileStream fs = new FileStream(fileName, FileMode.Open);
            XmlReaderSettings settings = new XmlReaderSettings();
            // DTDs are refused and no resolver is set, so a file containing a DTD throws.
            settings.DtdProcessing = DtdProcessing.Prohibit;
            settings.XmlResolver = null;
            using XmlReader reader = XmlReader.Create(fs, settings);
            WarehouseAdministration war = (WarehouseAdministration)serializer.Deserialize(reader);
            reader.Close();
            fs.Close();
            return war;
        }
    }
}
