/*
 * Holds one measured value as element text, with "qc" and "unit" attributes.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Runtime.Serialization;


namespace Galvanex.Reporting.Poco
{
    [Serializable]
    [DataContract]
    public class EtXmlDataValue
    {
        [XmlText]
        [DefaultValue("")]
        [DataMember]
        public string Value { get; set; }

        /// <summary>
        /// When serializing, XmlSerializer leaves this attribute out if it equals "?", and leaves
        /// Unit and Value out if they are empty.
        /// </summary>
        [XmlAttribute(AttributeName = "qc")]
        [DefaultValue("?")]
        [DataMember]
        public string Qc { get; set; }

        [XmlAttribute(AttributeName = "unit")]
        [DefaultValue("")]
        [DataMember]
        public string Unit { get; set; }
    }
}
