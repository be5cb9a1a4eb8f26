/*
 * Holds one record of an ET XML payload as plain properties, so that XmlSerializer and
 * DataContractSerializer can map it in both directions. Eight string properties bind to XML
 * attributes such as date, hour and zip-code. The remaining properties bind to child elements
 * whose names start with day- or hly-, and each of them is typed as EtXmlDataValue. Every element
 * property has a paired ShouldSerialize method that XmlSerializer calls before writing, so only
 * the readings that are set appear in the output; DataContractSerializer gets the same result from
 * EmitDefaultValue = false. Nothing here parses or checks a value: strings and objects pass
 * through as they were read.
 */
namespace Galvanex.Reporting.Poco
{
	/// <summary>
	/// Because of [Serializable], formatter-based serialization copies the private fields by field
	/// name. Renaming a backing field therefore changes that format even when every XML name stays
	/// the same.
	/// </summary>
	[System.SerializableAttribute()]
	[System.Runtime.Serialization.DataContractAttribute()]
	public class EtXmlRecord
	{

		/// <summary>
		/// Backing fields carry no defaults and no checks. The public properties below read and
		/// write them directly, and only the properties carry serializer names.
		/// </summary>
		private string dateField;

		private string julianField;

		private string hourField;

		private string locationField;

		private string nameField;

		private string standardField;

		private string zipCodesField;

		private string scopeField;

		/// <summary>
		/// Element fields start out null. A null here makes the paired ShouldSerialize method
		/// return false, so the element is left out when writing.
		/// </summary>
		private EtXmlDataValue dayAirTmpAvgField;

		private EtXmlDataValue dayAirTmpMaxField;

		private EtXmlDataValue dayAirTmpMinField;

		private EtXmlDataValue dayDewPntField;

		private EtXmlDataValue dayEtoField;

		private EtXmlDataValue dayAsceEtoField;

		private EtXmlDataValue dayAsceEtrField;

		private EtXmlDataValue dayPrecipField;

		private EtXmlDataValue dayRelHumAvgField;

		private EtXmlDataValue dayRelHumMaxField;

		private EtXmlDataValue dayRelHumMinField;

		private EtXmlDataValue daySoilTmpAvgField;

		private EtXmlDataValue daySoilTmpMaxField;

		private EtXmlDataValue daySoilTmpMinField;

		private EtXmlDataValue daySolRadAvgField;

		private EtXmlDataValue daySolRadNetField;

		private EtXmlDataValue dayTMaxATmpField;

		private EtXmlDataValue dayTMinATmpField;

		private EtXmlDataValue dayVapPresAvgField;

		private EtXmlDataValue dayVapPresMaxField;

		private EtXmlDataValue dayVapPresMinField;

		private EtXmlDataValue dayWindCubeField;

		private EtXmlDataValue dayWindEneField;

		private EtXmlDataValue dayWindEseField;

		private EtXmlDataValue dayWindNneField;

		private EtXmlDataValue dayWindNnwField;

		private EtXmlDataValue dayWindRunField;

		private EtXmlDataValue dayWindSpdAvgField;

		private EtXmlDataValue dayWindSswField;

		private EtXmlDataValue dayWindSseField;

		private EtXmlDataValue dayWindWnwField;

		private EtXmlDataValue dayWindWswField;

		/// <summary>
		/// Fields for hly- elements sit alongside the day- ones on the same type, so one record can
		/// carry either group or both. Nothing in this class enforces which of them are filled.
		/// </summary>
		private EtXmlDataValue hlyAirTmpField;

		private EtXmlDataValue hlyDewPntField;

		private EtXmlDataValue hlyEtoField;

		private EtXmlDataValue hlyNetRadField;

		private EtXmlDataValue hlyAsceEtoField;

		private EtXmlDataValue hlyAsceEtrField;

		private EtXmlDataValue hlyPrecipField;

		private EtXmlDataValue hlyRelHumField;

		private EtXmlDataValue hlyResWindField;

		private EtXmlDataValue hlySoilTmpField;

		private EtXmlDataValue hlySolRadField;

		private EtXmlDataValue hlyVapPresField;

		private EtXmlDataValue hlyWindDirField;

		private EtXmlDataValue hlyWindSpdField;

		/// <summary>
		/// The date stays a string: XmlSerializer copies the attribute text unchanged, so any
		/// format the source sends is accepted and callers must parse it themselves. When the
		/// string is null, XmlSerializer does not write the attribute at all.
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "date")]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string Date
		{
			get
			{
				return this.dateField;
			}
			set
			{
				this.dateField = value;
			}
		}

		/// <summary>
		/// Julian is kept as text, like Date. No link between the two is checked, so a record can
		/// hold a julian value that does not agree with its date.
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "julian")]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string Julian
		{
			get
			{
				return this.julianField;
			}
			set
			{
				this.julianField = value;
			}
		}

		/// <summary>
		/// When the source omits the hour attribute, this property stays null rather than becoming
		/// an empty string. Callers that format it should expect null.
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "hour")]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string Hour
		{
			get
			{
				return this.hourField;
			}
			set
			{
				this.hourField = value;
			}
		}

		/// <summary>
		/// XML attribute matching is case-sensitive, so the lowercase AttributeName values here
		/// must match the source exactly. An attribute with any other spelling is skipped and its
		/// property remains null.
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "location")]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string Location
		{
			get
			{
				return this.locationField;
			}
			set
			{
				this.locationField = value;
			}
		}

		/// <summary>
		/// For DataContractSerializer the member name defaults to the property name, Name, not to
		/// the lowercase XML attribute name. The two formats therefore spell the same value
		/// differently.
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "name")]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string Name
		{
			get
			{
				return this.nameField;
			}
			set
			{
				this.nameField = value;
			}
		}

		/// <summary>
		/// Standard is read as opaque text. No code in this class compares it or chooses behaviour
		/// from it.
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "standard")]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string Standard
		{
			get
			{
				return this.standardField;
			}
			set
			{
				this.standardField = value;
			}
		}

		/// <summary>
		/// The XML attribute is zip-code while the property is ZipCodes. Renaming the property
		/// leaves XmlSerializer output unchanged, but changing AttributeName stops the attribute
		/// from being read. The whole attribute value lands in one string and is never split into
		/// separate codes.
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "zip-code")]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string ZipCodes
		{
			get
			{
				return this.zipCodesField;
			}
			set
			{
				this.zipCodesField = value;
			}
		}

		/// <summary>
		/// Attribute properties round-trip as they are: a value read or set here is written back
		/// verbatim on serialization, including any surrounding spaces.
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "scope")]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string Scope
		{
			get
			{
				return this.scopeField;
			}
			set
			{
				this.scopeField = value;
			}
		}

		/// <summary>
		/// XmlSerializer writes element-bound properties in declaration order, so moving one of
		/// these blocks changes the order of child elements in the output. DataContractSerializer
		/// instead sorts members that have no Order alphabetically by member name.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(ElementName = "day-air-tmp-avg")]
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
		public EtXmlDataValue DayAirTmpAvg
		{
			get
			{
				return this.dayAirTmpAvgField;
			}
			set
			{
				this.dayAirTmpAvgField = value;
			}
		}

		/// <summary>
		/// XmlSerializer finds this method by name, ShouldSerialize plus the property name.
		/// Renaming the property without renaming the method silently stops the check from being
		/// used. The method returns false only for null, so an EtXmlDataValue with empty contents
		/// is still written.
		/// </summary>
		public bool ShouldSerializeDayAirTmpAvg()
		{
			return !(this.DayAirTmpAvg == null);
		}

		/// <summary>
		/// Max and min readings are separate elements. No check confirms that the max is at least
		/// the min; each value is stored as delivered.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(ElementName = "day-air-tmp-max")]
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
		public EtXmlDataValue DayAirTmpMax
		{
			get
			{
				return this.dayAirTmpMaxField;
			}
			set
			{
				this.dayAirTmpMaxField = value;
			}
		}

		public bool ShouldSerializeDayAirTmpMax()
		{
			return !(this.DayAirTmpMax == null);
		}

		[System.Xml.Serialization.XmlElementAttribute(ElementName = "day-air-tmp-min")]
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
		public EtXmlDataValue DayAirTmpMin
		{
			get
			{
				return this.dayAirTmpMinField;
			}
			set
			{
				this.dayAirTmpMinField = value;
			}
		}

		public bool ShouldSerializeDayAirTmpMin()
		{
			return !(this.DayAirTmpMin == null);
		}

		/// <summary>
		/// Element names are matched exactly, so day-dew-pnt must appear in the source with this
		/// spelling or the property stays null. XmlSerializer skips unknown elements instead of
		/// failing.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(ElementName = "day-dew-pnt")]
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
		public EtXmlDataValue DayDewPnt
		{
			get
			{
				return this.dayDewPntField;
			}
			set
			{
				this.dayDewPntField = value;
			}
		}

		public bool ShouldSerializeDayDewPnt()
		{
			return !(this.DayDewPnt == null);
		}

		/// <summary>
		/// day-eto, day-asce-eto and day-asce-etr are three distinct elements. Filling one never
		/// fills the others, so a consumer must choose which one it reads.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(ElementName = "day-eto")]
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
		public EtXmlDataValue DayEto
		{
			get
			{
				return this.dayEtoField;
			}
			set
			{
				this.dayEtoField = value;
			}
		}

		/// <summary>
		/// Like every ShouldSerialize method here, this one takes no arguments and only looks at
		/// the current property value. It has no side effects and can be called at any time.
		/// </summary>
		public bool ShouldSerializeDayEto()
		{
			return !(this.DayEto == null);
		}

		[System.Xml.Serialization.XmlElementAttribute(ElementName = "day-asce-eto")]
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
		public EtXmlDataValue DayAsceEto
		{
			get
			{
				return this.dayAsceEtoField;
			}
			set
			{
				this.dayAsceEtoField = value;
			}
		}

		public bool ShouldSerializeDayAsceEto()
		{
			return !(this.DayAsceEto == null);
		}

		[System.Xml.Serialization.XmlElementAttribute(ElementName = "day-asce-etr")]
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
		public EtXmlDataValue DayAsceEtr
		{
			get
			{
				return this.dayAsceEtrField;
			}
			set
			{
				this.dayAsceEtrField = value;
			}
		}

		public bool ShouldSerializeDayAsceEtr()
		{
			return !(this.DayAsceEtr == null);
		}

		/// <summary>
		/// A null DayPrecip means the day-precip element was absent. An element that is present,
		/// even an empty one, gives a non-null object.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(ElementName = "day-precip")]
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
		public EtXmlDataValue DayPrecip
		{
			get
			{
				return this.dayPrecipField;
			}
			set
			{
				this.dayPrecipField = value;
			}
		}

		public bool ShouldSerializeDayPrecip()
		{
			return !(this.DayPrecip == null);
		}

		/// <summary>
		/// The average, max and min humidity elements are independent. One can be present while the
		/// others are null.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(ElementName = "day-rel-hum-avg")]
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
		public EtXmlDataValue DayRelHumAvg
		{
			get
			{
				return this.dayRelHumAvgField;
			}
			set
			{
				this.dayRelHumAvgField = value;
			}
		}

		public bool ShouldSerializeDayRelHumAvg()
		{
			return !(this.DayRelHumAvg == null);
		}

		[System.Xml.Serialization.XmlElementAttribute(ElementName = "day-rel-hum-max")]
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
		public EtXmlDataValue DayRelHumMax
		{
			get
			{
				return this.dayRelHumMaxField;
			}
			set
			{
				this.dayRelHumMaxField = value;
			}
		}

		public bool ShouldSerializeDayRelHumMax()
		{
			return !(this.DayRelHumMax == null);
		}

		[System.Xml.Serialization.XmlElementAttribute(ElementName = "day-rel-hum-min")]
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
		public EtXmlDataValue DayRelHumMin
		{
			get
			{
				return this.dayRelHumMinField;
			}
			set
			{
				this.dayRelHumMinField = value;
			}
		}

		public bool ShouldSerializeDayRelHumMin()
		{
			return !(this.DayRelHumMin == null);
		}

		/// <summary>
		/// Soil temperature elements have the same avg/max/min shape as the air temperature ones,
		/// but they are separate members. Code that reads one group should not assume the other is
		/// present.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(ElementName = "day-soil-tmp-avg")]
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
		public EtXmlDataValue DaySoilTmpAvg
		{
			get
			{
				return this.daySoilTmpAvgField;
			}
			set
			{
				this.daySoilTmpAvgField = value;
			}
		}

		public bool ShouldSerializeDaySoilTmpAvg()
		{
			return !(this.DaySoilTmpAvg == null);
		}

		[System.Xml.Serialization.XmlElementAttribute(ElementName = "day-soil-tmp-max")]
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
		public EtXmlDataValue DaySoilTmpMax
		{
			get
			{
				return this.daySoilTmpMaxField;
			}
			set
			{
				this.daySoilTmpMaxField = value;
			}
		}

		public bool ShouldSerializeDaySoilTmpMax()
		{
			return !(this.DaySoilTmpMax == null);
		}

		[System.Xml.Serialization.XmlElementAttribute(ElementName = "day-soil-tmp-min")]
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
		public EtXmlDataValue DaySoilTmpMin
		{
			get
			{
				return this.daySoilTmpMinField;
			}
			set
			{
				this.daySoilTmpMinField = value;
			}
		}

		public bool ShouldSerializeDaySoilTmpMin()
		{
			return !(this.DaySoilTmpMin == null);
		}

		/// <summary>
		/// day-sol-rad-avg and day-sol-rad-net are independent elements, and this class derives
		/// neither one from the other.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(ElementName = "day-sol-rad-avg")]
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
		public EtXmlDataValue DaySolRadAvg
		{
			get
			{
				return this.daySolRadAvgField;
			}
			set
			{
				this.daySolRadAvgField = value;
			}
		}

		public bool ShouldSerializeDaySolRadAvg()
		{
			return !(this.DaySolRadAvg == null);
		}

		[System.Xml.Serialization.XmlElementAttribute(ElementName = "day-sol-rad-net")]
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
		public EtXmlDataValue DaySolRadNet
		{
			get
			{
				return this.daySolRadNetField;
			}
			set
			{
				this.daySolRadNetField = value;
			}
		}

		public bool ShouldSerializeDaySolRadNet()
		{
			return !(this.DaySolRadNet == null);
		}

		/// <summary>
		/// The element name day-t-max-a-tmp is given explicitly in ElementName because the property
		/// name alone would not produce it. That attribute must be kept when the property is
		/// renamed.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(ElementName = "day-t-max-a-tmp")]
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
		public EtXmlDataValue DayTMaxATmp
		{
			get
			{
				return this.dayTMaxATmpField;
			}
			set
			{
				this.dayTMaxATmpField = value;
			}
		}

		public bool ShouldSerializeDayTMaxATmp()
		{
			return !(this.DayTMaxATmp == null);
		}

		[System.Xml.Serialization.XmlElementAttribute(ElementName = "day-t-min-a-tmp")]
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
		public EtXmlDataValue DayTMinATmp
		{
			get
			{
				return this.dayTMinATmpField;
			}
			set
			{
				this.dayTMinATmpField = value;
			}
		}

		public bool ShouldSerializeDayTMinATmp()
		{
			return !(this.DayTMinATmp == null);
		}

		/// <summary>
		/// The vapour pressure elements follow the same null-means-absent rule. Reading XML that
		/// lacks day-vap-pres-avg leaves this property null while max and min may still be set.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(ElementName = "day-vap-pres-avg")]
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
		public EtXmlDataValue DayVapPresAvg
		{
			get
			{
				return this.dayVapPresAvgField;
			}
			set
			{
				this.dayVapPresAvgField = value;
			}
		}

		public bool ShouldSerializeDayVapPresAvg()
		{
			return !(this.DayVapPresAvg == null);
		}

		[System.Xml.Serialization.XmlElementAttribute(ElementName = "day-vap-pres-max")]
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
		public EtXmlDataValue DayVapPresMax
		{
			get
			{
				return this.dayVapPresMaxField;
			}
			set
			{
				this.dayVapPresMaxField = value;
			}
		}

		public bool ShouldSerializeDayVapPresMax()
		{
			return !(this.DayVapPresMax == null);
		}

		[System.Xml.Serialization.XmlElementAttribute(ElementName = "day-vap-pres-min")]
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
		public EtXmlDataValue DayVapPresMin
		{
			get
			{
				return this.dayVapPresMinField;
			}
			set
			{
				this.dayVapPresMinField = value;
			}
		}

		public bool ShouldSerializeDayVapPresMin()
		{
			return !(this.DayVapPresMin == null);
		}

		/// <summary>
		/// Each day-wind element, from day-wind-cube through day-wind-wsw, has its own property,
		/// and none is computed from another here.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(ElementName = "day-wind-cube")]
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
		public EtXmlDataValue DayWindCube
		{
			get
			{
				return this.dayWindCubeField;
			}
			set
			{
				this.dayWindCubeField = value;
			}
		}

		public bool ShouldSerializeDayWindCube()
		{
			return !(this.DayWindCube == null);
		}

		/// <summary>
		/// The directional wind elements are declared in this order, which is also the order
		/// XmlSerializer writes them in. Adding a direction means adding a field, a property and a
		/// matching ShouldSerialize method.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(ElementName = "day-wind-ene")]
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
		public EtXmlDataValue DayWindEne
		{
			get
			{
				return this.dayWindEneField;
			}
			set
			{
				this.dayWindEneField = value;
			}
		}

		public bool ShouldSerializeDayWindEne()
		{
			return !(this.DayWindEne == null);
		}

		[System.Xml.Serialization.XmlElementAttribute(ElementName = "day-wind-ese")]
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
		public EtXmlDataValue DayWindEse
		{
			get
			{
				return this.dayWindEseField;
			}
			set
			{
				this.dayWindEseField = value;
			}
		}

		public bool ShouldSerializeDayWindEse()
		{
			return !(this.DayWindEse == null);
		}

		[System.Xml.Serialization.XmlElementAttribute(ElementName = "day-wind-nne")]
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
		public EtXmlDataValue DayWindNne
		{
			get
			{
				return this.dayWindNneField;
			}
			set
			{
				this.dayWindNneField = value;
			}
		}

		public bool ShouldSerializeDayWindNne()
		{
			return !(this.DayWindNne == null);
		}

		[System.Xml.Serialization.XmlElementAttribute(ElementName = "day-wind-nnw")]
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
		public EtXmlDataValue DayWindNnw
		{
			get
			{
				return this.dayWindNnwField;
			}
			set
			{
				this.dayWindNnwField = value;
			}
		}

		public bool ShouldSerializeDayWindNnw()
		{
			return !(this.DayWindNnw == null);
		}

		/// <summary>
		/// DayWindRun is held exactly like the speed elements, as an EtXmlDataValue. No unit
		/// conversion happens in this class.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(ElementName = "day-wind-run")]
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
		public EtXmlDataValue DayWindRun
		{
			get
			{
				return this.dayWindRunField;
			}
			set
			{
				this.dayWindRunField = value;
			}
		}

		public bool ShouldSerializeDayWindRun()
		{
			return !(this.DayWindRun == null);
		}

		/// <summary>
		/// DayWindSpdAvg is not derived from the directional or hourly wind members; it holds only
		/// what the day-wind-spd-avg element supplied.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(ElementName = "day-wind-spd-avg")]
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
		public EtXmlDataValue DayWindSpdAvg
		{
			get
			{
				return this.dayWindSpdAvgField;
			}
			set
			{
				this.dayWindSpdAvgField = value;
			}
		}

		public bool ShouldSerializeDayWindSpdAvg()
		{
			return !(this.DayWindSpdAvg == null);
		}

		[System.Xml.Serialization.XmlElementAttribute(ElementName = "day-wind-ssw")]
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
		public EtXmlDataValue DayWindSsw
		{
			get
			{
				return this.dayWindSswField;
			}
			set
			{
				this.dayWindSswField = value;
			}
		}

		public bool ShouldSerializeDayWindSsw()
		{
			return !(this.DayWindSsw == null);
		}

		[System.Xml.Serialization.XmlElementAttribute(ElementName = "day-wind-sse")]
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
		public EtXmlDataValue DayWindSse
		{
			get
			{
				return this.dayWindSseField;
			}
			set
			{
				this.dayWindSseField = value;
			}
		}

		public bool ShouldSerializeDayWindSse()
		{
			return !(this.DayWindSse == null);
		}

		[System.Xml.Serialization.XmlElementAttribute(ElementName = "day-wind-wnw")]
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
		public EtXmlDataValue DayWindWnw
		{
			get
			{
				return this.dayWindWnwField;
			}
			set
			{
				this.dayWindWnwField = value;
			}
		}

		public bool ShouldSerializeDayWindWnw()
		{
			return !(this.DayWindWnw == null);
		}

		[System.Xml.Serialization.XmlElementAttribute(ElementName = "day-wind-wsw")]
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
		public EtXmlDataValue DayWindWsw
		{
			get
			{
				return this.dayWindWswField;
			}
			set
			{
				this.dayWindWswField = value;
			}
		}

		public bool ShouldSerializeDayWindWsw()
		{
			return !(this.DayWindWsw == null);
		}

		/// <summary>
		/// hly- elements begin here. XmlSerializer writes them after all day- elements because they
		/// are declared later.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(ElementName = "hly-air-tmp")]
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
		public EtXmlDataValue HlyAirTmp
		{
			get
			{
				return this.hlyAirTmpField;
			}
			set
			{
				this.hlyAirTmpField = value;
			}
		}

		public bool ShouldSerializeHlyAirTmp()
		{
			return !(this.HlyAirTmp == null);
		}

		[System.Xml.Serialization.XmlElementAttribute(ElementName = "hly-dew-pnt")]
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
		public EtXmlDataValue HlyDewPnt
		{
			get
			{
				return this.hlyDewPntField;
			}
			set
			{
				this.hlyDewPntField = value;
			}
		}

		public bool ShouldSerializeHlyDewPnt()
		{
			return !(this.HlyDewPnt == null);
		}

		/// <summary>
		/// HlyEto, HlyAsceEto and HlyAsceEtr mirror the day- ET elements but are separate members.
		/// No value moves between the day- and hly- groups.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(ElementName = "hly-eto")]
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
		public EtXmlDataValue HlyEto
		{
			get
			{
				return this.hlyEtoField;
			}
			set
			{
				this.hlyEtoField = value;
			}
		}

		public bool ShouldSerializeHlyEto()
		{
			return !(this.HlyEto == null);
		}

		[System.Xml.Serialization.XmlElementAttribute(ElementName = "hly-net-rad")]
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
		public EtXmlDataValue HlyNetRad
		{
			get
			{
				return this.hlyNetRadField;
			}
			set
			{
				this.hlyNetRadField = value;
			}
		}

		public bool ShouldSerializeHlyNetRad()
		{
			return !(this.HlyNetRad == null);
		}

		[System.Xml.Serialization.XmlElementAttribute(ElementName = "hly-asce-eto")]
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
		public EtXmlDataValue HlyAsceEto
		{
			get
			{
				return this.hlyAsceEtoField;
			}
			set
			{
				this.hlyAsceEtoField = value;
			}
		}

		public bool ShouldSerializeHlyAsceEto()
		{
			return !(this.HlyAsceEto == null);
		}

		[System.Xml.Serialization.XmlElementAttribute(ElementName = "hly-asce-etr")]
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
		public EtXmlDataValue HlyAsceEtr
		{
			get
			{
				return this.hlyAsceEtrField;
			}
			set
			{
				this.hlyAsceEtrField = value;
			}
		}

		public bool ShouldSerializeHlyAsceEtr()
		{
			return !(this.HlyAsceEtr == null);
		}

		[System.Xml.Serialization.XmlElementAttribute(ElementName = "hly-precip")]
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
		public EtXmlDataValue HlyPrecip
		{
			get
			{
				return this.hlyPrecipField;
			}
			set
			{
				this.hlyPrecipField = value;
			}
		}

		public bool ShouldSerializeHlyPrecip()
		{
			return !(this.HlyPrecip == null);
		}

		[System.Xml.Serialization.XmlElementAttribute(ElementName = "hly-rel-hum")]
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
		public EtXmlDataValue HlyRelHum
		{
			get
			{
				return this.hlyRelHumField;
			}
			set
			{
				this.hlyRelHumField = value;
			}
		}

		public bool ShouldSerializeHlyRelHum()
		{
			return !(this.HlyRelHum == null);
		}

		/// <summary>
		/// hly-res-wind has its own member, independent of HlyWindSpd and HlyWindDir; setting one
		/// leaves the others unchanged.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(ElementName = "hly-res-wind")]
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
		public EtXmlDataValue HlyResWind
		{
			get
			{
				return this.hlyResWindField;
			}
			set
			{
				this.hlyResWindField = value;
			}
		}

		public bool ShouldSerializeHlyResWind()
		{
			return !(this.HlyResWind == null);
		}

		[System.Xml.Serialization.XmlElementAttribute(ElementName = "hly-soil-tmp")]
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
		public EtXmlDataValue HlySoilTmp
		{
			get
			{
				return this.hlySoilTmpField;
			}
			set
			{
				this.hlySoilTmpField = value;
			}
		}

		public bool ShouldSerializeHlySoilTmp()
		{
			return !(this.HlySoilTmp == null);
		}

		[System.Xml.Serialization.XmlElementAttribute(ElementName = "hly-sol-rad")]
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
		public EtXmlDataValue HlySolRad
		{
			get
			{
				return this.hlySolRadField;
			}
			set
			{
				this.hlySolRadField = value;
			}
		}

		public bool ShouldSerializeHlySolRad()
		{
			return !(this.HlySolRad == null);
		}

		[System.Xml.Serialization.XmlElementAttribute(ElementName = "hly-vap-pres")]
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
		public EtXmlDataValue HlyVapPres
		{
			get
			{
				return this.hlyVapPresField;
			}
			set
			{
				this.hlyVapPresField = value;
			}
		}

		public bool ShouldSerializeHlyVapPres()
		{
			return !(this.HlyVapPres == null);
		}

		/// <summary>
		/// HlyWindDir is an EtXmlDataValue like the other elements, so this class performs no range
		/// check on its contents.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(ElementName = "hly-wind-dir")]
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
		public EtXmlDataValue HlyWindDir
		{
			get
			{
				return this.hlyWindDirField;
			}
			set
			{
				this.hlyWindDirField = value;
			}
		}

		public bool ShouldSerializeHlyWindDir()
		{
			return !(this.HlyWindDir == null);
		}

		/// <summary>
		/// This is the last element-bound member, so XmlSerializer writes it last. A new element
		/// added after it needs its own ShouldSerialize method, named to match, to get the same
		/// omit-when-null output.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(ElementName = "hly-wind-spd")]
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
		public EtXmlDataValue HlyWindSpd
		{
			get
			{
				return this.hlyWindSpdField;
			}
			set
			{
				this.hlyWindSpdField = value;
			}
		}

		public bool ShouldSerializeHlyWindSpd()
		{
			return !(this.HlyWindSpd == null);
		}
	}
}
