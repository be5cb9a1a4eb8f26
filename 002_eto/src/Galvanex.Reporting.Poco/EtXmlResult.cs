/*
 * Top-level holder for an et-xml payload: the serializers read its data child element into Data,
 * an EtXmlData that stays null when that element is missing.
 */
namespace Galvanex.Reporting.Poco
{

	[System.Xml.Serialization.XmlTypeAttribute(TypeName = "et-xml")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlRootAttribute()]
	[System.Runtime.Serialization.DataContractAttribute()]
	public class EtXmlResult
	{

		private EtXmlData dataField;

		[System.Xml.Serialization.XmlElementAttribute(ElementName = "data")]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public EtXmlData Data
		{
			get
			{
				return this.dataField;
			}
			set
			{
				this.dataField = value;
			}
		}
	}
}
