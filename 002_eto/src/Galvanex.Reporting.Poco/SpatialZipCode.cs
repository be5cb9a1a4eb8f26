/*
 * Maps one zip-code entry, shaped like the sample below, for XML and data-contract serialization.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Galvanex.Reporting.Poco
{
    [Serializable]
    [DataContract]
    public class SpatialZipCode
    {
        //<station>
        //<spatial-zip-codes>
        //    <zip-code zip-code="95687">
        //        <connect-date>10/15/2008</connect-date>
        //        <disconnect-date></disconnect-date>
        //        <is-active>Y</is-active>
        //    </zip-code>      
        //</spatial-zip-codes>
        //</station>
        [XmlAttribute(AttributeName = "zip-code")]
        [DataMember]
        public string ZipCode { get; set; }

        /// <summary>
        /// Dates stay as raw text such as "10/15/2008", so nothing is parsed or checked here.
        /// </summary>
        [XmlElement(ElementName="connect-date")]
        [DataMember]
        public string ConnectDate { get; set; }

        [XmlElement(ElementName = "disconnect-date")]
        [DataMember]
        public string DisconnectDate { get; set; }

        /// <summary>
        /// Holds the flag as text, such as "Y", rather than as a bool.
        /// </summary>
        [XmlElement(ElementName = "is-active")]
        [DataMember]
        public string IsActive { get; set; }
    }
}
