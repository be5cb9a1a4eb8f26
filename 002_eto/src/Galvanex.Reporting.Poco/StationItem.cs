using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;


namespace Galvanex.Reporting.Poco
{
    /// <summary>
    /// Dates, elevation and coordinates stay strings because the sample holds values no numeric or
    /// date type would take.
    /// </summary>
    [Serializable]
    [DataContract]
    public class StationItem
    {

        //<station station-nbr="211" name="BARD VALLEY" city="BARD" regional-office="SR" county="IMPERIAL">
        //    <connect-date>1/1800</connect-date>
        //    <is-active>N</is-active>
        //    <is-eto-station>N</is-eto-station>
        //    <elevation>200</elevation>
        //    <ground-cover>BARE</ground-cover>
        //    <hms-latitude>32°45'10.23"</hms-latitude>
        //    <hms-longitude>115°03'20.35"</hms-longitude>
        //    <zip-codes>
        //      <zip-code>92005</zip-code>
        //    </zip-codes>
        //    <siting-desc>THIS STATION IS LOCATED IN AN ORCHARD, ON CHUCKAWALLA ROAD. FOLLOW WEST BERM ROAD FROM COLORADO RIVER. THE STATION IS AN ORCHARD  ON THE LEFT IN TOWNSHIP 4. THE STATION IS LOCATED IN THE NORTH 1/2 OF THE SW 1/4 OF THE SW 1/4.</siting-desc>
        //  </station>

        [XmlAttribute(AttributeName = "station-nbr")]
        [DataMember]
        public string StationNbr { get; set; }

        [XmlAttribute(AttributeName = "name")]
        [DataMember]
        public string Name { get; set; }

        [XmlAttribute(AttributeName = "city")]
        [DataMember]
        public string City { get; set; }

        [XmlAttribute(AttributeName = "regional-office")]
        [DataMember]
        public string RegionalOffice { get; set; }

        [XmlAttribute(AttributeName = "county")]
        [DataMember]
        public string County { get; set; }

        /// <summary>
        /// The sample's "1/1800" has no day, so parsing as a full date would fail.
        /// </summary>
        [XmlElement(ElementName = "connect-date")]
        [DataMember]
        public string ConnectDate { get; set; }

        /// <summary>
        /// This element is absent from the sample; when missing, the property stays null.
        /// </summary>
        [XmlElement(ElementName = "disconnect-date")]
        [DataMember]
        public string DisconnectDate { get; set; }

        [XmlElement(ElementName = "is-active")]
        [DataMember]
        public string IsActive { get; set; }

        [XmlElement(ElementName = "is-eto-station")]
        [DataMember]
        public string IsEtoStation { get; set; }

        [XmlElement(ElementName = "elevation")]
        [DataMember]
        public string Elevation { get; set; }

        [XmlElement(ElementName = "ground-cover")]
        [DataMember]
        public string GroundCover { get; set; }

        /// <summary>
        /// Degrees, minutes and seconds with symbols, e.g. 32°45'10.23", so this is not a decimal
        /// latitude.
        /// </summary>
        [XmlElement(ElementName = "hms-latitude")]
        [DataMember]
        public string HmsLatitude { get; set; }

        [XmlElement(ElementName = "hms-longitude")]
        [DataMember]
        public string HmsLongitude { get; set; }

        /// <summary>
        /// Plain zip-code text under a zip-codes wrapper, unlike StationZipCode, where the code is
        /// an attribute.
        /// </summary>
        [XmlArray("zip-codes")]
        [XmlArrayItem("zip-code")]
        [DataMember]
        public List<string> ZipCodes { get; set; }

        [XmlElement(ElementName = "siting-desc")]
        [DataMember]
        public string SitingDesc { get; set; }

        /// <summary>
        /// Starts with an empty list, so code reading a new item never sees a null ZipCodes.
        /// </summary>
        public StationItem()
        {
            this.ZipCodes = new List<string>();
        }
    }
}
