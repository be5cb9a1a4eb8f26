/*
 * Maps a station's zip-codes list into StationZipCode items, with XmlType naming the type
 * "station".
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Galvanex.Reporting.Poco
{
    [Serializable]
    [XmlType(TypeName = "station")]
    [XmlRoot]
    [DataContract]
    public class StationZipCodeResult
    {
        [XmlArray("zip-codes")]
        [XmlArrayItem("zip-code")]
        [DataMember]
        public List<StationZipCode> ZipCodes { get; set; }

        /// <summary>
        /// Starting with an empty list keeps ZipCodes non-null when the XML has no zip-codes.
        /// </summary>
        public StationZipCodeResult()
        {
            this.ZipCodes = new List<StationZipCode>();
        }
    }
}
