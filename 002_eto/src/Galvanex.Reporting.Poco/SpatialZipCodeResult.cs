/*
 * Holds a list of spatial zip codes for serialization, with the XML type named "spatial".
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Galvanex.Reporting.Poco
{
    [System.Serializable()]
    [XmlRoot]
    [XmlType(TypeName = "spatial")]
    [DataContract]
    public class SpatialZipCodeResult
    {
        public SpatialZipCodeResult()
        {
            // The list starts empty, so zip codes can be added without a null check.
            ZipCodes = new List<SpatialZipCode>();
        }

        /// <summary>
        /// The zip codes are written inside one "zip-codes" wrapper element, one "zip-code" child
        /// per entry.
        /// </summary>
        [DataMember]
        [XmlArray("zip-codes")]
        [XmlArrayItem("zip-code")]
        public List<SpatialZipCode> ZipCodes { get; set; }
    }
}
