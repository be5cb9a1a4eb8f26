/*
 * Maps a stations list of station items, and XmlType gives the type the name "data".
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Galvanex.Reporting.Poco
{
    [Serializable]
    [XmlType(TypeName="data")]
    [XmlRoot]
    [DataContract]
    public class StationListResult
    {
        [XmlArray("stations")]
        [XmlArrayItem("station")]
        [DataMember]
        public List<StationItem> Stations { get; set; }

        /// <summary>
        /// Starting with an empty list means callers can enumerate Stations even when no stations
        /// element is read.
        /// </summary>
        public StationListResult()
        {
            this.Stations = new List<StationItem>();
        }
    }
}
