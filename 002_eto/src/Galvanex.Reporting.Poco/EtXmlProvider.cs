/*
 * Holds one provider entry for XML and data-contract serialization: name, type and owner become
 * XML attributes, and each record becomes its own repeated "record" child element, with no wrapper
 * element.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Galvanex.Reporting.Poco
{
    [System.Serializable()]
    [DataContract]
    public class EtXmlProvider
    {
        /// <summary>
        /// XmlSerializer runs this constructor before reading, so attributes missing from the input
        /// keep these defaults and Type stays null. The records list starts empty, so callers can
        /// add to it without a null check.
        /// </summary>
        public EtXmlProvider()
        {
            Name = "galvanex";
            Owner = "data-owner.example";

            Records = new List<EtXmlRecord>();
        }
        [DataMember]
        [XmlAttribute(AttributeName = "name")]
        public string Name { get; set; }

        [DataMember]
        [XmlAttribute(AttributeName = "type")]
        public string Type { get; set; }

        [DataMember]
        [XmlAttribute(AttributeName = "owner")]
        public string Owner { get; set; }

        [DataMember]
        [XmlElement(ElementName = "record")]
        public List<EtXmlRecord> Records { get; set; }
    }
}
