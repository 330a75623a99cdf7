/*
 * Binds a Spoilage XML element: a list of per-mail-code spoilage lines, the spoilage totals, and
 * the pair of original and net postage values, all held as strings.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace daltebex.RPTX.Statements
{
    [XmlRoot(ElementName = "Spoilage")]
    public class Spoilage
    {
        /// <summary>
        /// The XML element is named ItemsList although the property is SpoilageSummaryItemsList; a
        /// rename must keep the attribute value.
        /// </summary>
        [XmlElement("ItemsList")]
        public ItemsList SpoilageSummaryItemsList { get; set; }

        [XmlElement("SpoilageTotal")]
        public SpoilageTotal Total { get; set; }

        [XmlElement("SpoilageSummaryNet")]
        public SpoilageSummaryNet SummaryNet { get; set; }
    }

    [XmlType("ItemsList")]
    public class ItemsList
    {
        /// <summary>
        /// Each SpoilageSummaryItem child becomes one entry, in document order.
        /// </summary>
        [XmlElement("SpoilageSummaryItem")]
        public List<SpoilageSummaryItem> SpoilageItem { get; set; }
    }

    [XmlType]
    public class SpoilageSummaryItem
    {
        public string MailCode { get; set; }
        public string Description { get; set; }
        public string Rate { get; set; }
        public string Quantity { get; set; }
        public string Postage { get; set; }
    }

    [XmlType]
    public class SpoilageTotal
    {
        public string SpoilagePieces { get; set; }
        public string SpoilageWeight { get; set; }
        public string SpoilagePostage { get; set; }
    }

    [XmlType]
    public class SpoilageSummaryNet
    {
        public string OriginalPostage { get; set; }
        public string NetPostageValue { get; set; }
    }
}
