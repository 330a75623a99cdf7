/*
 * Maps statement XML for XmlSerializer: a Statements root of Statement elements, each with text
 * fields, a ClientReferenceID attribute and an Entries list of EntryItem elements; all values stay
 * strings.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace daltebex.RPTX
{
    [XmlRoot("Statements")]
    public class StatementTable_2012
    {
        /// <summary>
        /// Statement elements sit directly under the root, with no wrapper element around them.
        /// </summary>
        [XmlElement("Statement")]
        public List<StatementEntity_2012> StatementEntitys { get; set; }       
    }
    [XmlType("Statement")]
    public class StatementEntity_2012
    {
        /// <summary>
        /// Untagged properties map to child elements named exactly like the property,
        /// SequenceDecription included.
        /// </summary>
        public string SequenceDecription { get; set; }
        public string SequenceNo { get; set; }
        public string PoZipOfEntry { get; set; }
        public string PieceWeight { get; set; }
        public string NumberOfContainers { get; set; }
        public string NumberOfPieces { get; set; }
        public string TotalWeight { get; set; }
        public string Postage { get; set; }

        /// <summary>
        /// Read from a child element named Entries.
        /// </summary>
        [XmlElement("Entries")]
        public Entries_2012 Entry { get; set; }

        /// <summary>
        /// An attribute on Statement, not a child element.
        /// </summary>
        [XmlAttribute]
        public string ClientReferenceID { get; set; }
    }
    [XmlType("Entries")]
    public class Entries_2012
    {
        [XmlElement("EntryItem")]
        public List<EntryItem_2012> EntryItems { get; set; }
    }
    [XmlType("EntryItem")]
    public class EntryItem_2012
    {
        public string EntryDisc { get; set; }
        public string PriceX { get; set; }
        public string NumberOfPiecesLbs { get; set; }
        public string Total { get; set; }

        /// <summary>
        /// A nested PresortLevel element with Description and Value children.
        /// </summary>
        public PresortLevel_2012 PresortLevel { get; set; }
    }

    [XmlType]
    public class PresortLevel_2012
    {
        public string Description { get; set; }
        public string Value { get; set; }
    }
}
