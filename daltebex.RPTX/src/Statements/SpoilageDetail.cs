/*
 * Binds a SpoilageDetail element whose SpoilageDetailList child holds repeated SpoilageItem
 * elements, kept in document order.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace daltebex.RPTX.Statements
{
	[XmlRoot(ElementName = "SpoilageDetail")]
	public class SpoilageDetail
	{
		[XmlElement("SpoilageDetailList")]
		public DetailList List { get; set; }
	}

	[XmlType("DetailList")]
	public class DetailList
	{
		[XmlElement("SpoilageItem")]
		public List<SpoilageItem> SpoilageItems { get; set; }
	}
}
