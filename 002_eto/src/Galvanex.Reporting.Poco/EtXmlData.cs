namespace Galvanex.Reporting.Poco
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// Represents the root most element of the returned response
    /// from the service. It exposes the set of providers it holds.
    /// </summary>
    [Serializable]
    [DataContract]
    public class EtXmlData
    {
        /// <summary>
        /// XmlElement on a list means each provider element sits directly under the root, with no
        /// wrapping element.
        /// </summary>
        [XmlElement(ElementName = "provider")]
        [DataMember]
        public List<EtXmlProvider> Providers { get; set; }
    }
}
