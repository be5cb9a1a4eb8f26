/*
 * Maps one zip-code entry for a station, shaped like the sample below, keeping its dates and
 * active flag as strings.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Galvanex.Reporting.Poco
{
    //<station station-nbr="264">
    //    <zip-codes>
    //        <zip-code zip-code="36532">
    //            <connect-date>9/1/2012</connect-date>
    //            <disconnect-date></disconnect-date>
    //            <is-active>Y</is-active>
    //         </zip-code>      
    //    </zip-codes>
    //</station>

    [Serializable]
    [DataContract]
    public class StationZipCode
    {
        /// <summary>
        /// Because this is a long, an attribute value that is not an integer makes XmlSerializer
        /// fail the whole deserialization.
        /// </summary>
        [XmlAttribute(AttributeName = "station-nbr")]
        [DataMember]
        public long StationNbr { get; set; }

        /// <summary>
        /// Holds the zip code as text, so a leading zero such as in "01234" is preserved.
        /// </summary>
        [XmlAttribute(AttributeName = "zip-code")]
        [DataMember]
        public string ZipCode { get; set; }

        [XmlElement(ElementName="connect-date")]
        [DataMember]
        public string ConnectDate { get; set; }

        /// <summary>
        /// An empty element, as in the sample, gives an empty string rather than null.
        /// </summary>
        [XmlElement(ElementName = "disconnect-date")]
        [DataMember]
        public string DisconnectDate { get; set; }

        [XmlElement(ElementName = "is-active")]
        [DataMember]
        public string IsActive { get; set; }
    }
}
