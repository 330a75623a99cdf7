/*
 * Describes the XML shape that XmlSerializer reads and writes for a statement report: a Statements
 * root holding Statement elements, each with an optional Entries block of EntryItem elements that
 * each carry a PresortLevel. Every value is held as a string, so weights, counts and postage are
 * not parsed or checked as numbers during deserialization.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;

namespace daltebex.RPTX
{
    [XmlRoot("Statements")]
    public class StatementTable_201301
    {
        /// <summary>
        /// XmlElement on the list makes each Statement element sit directly under the root, with no
        /// wrapper element around the collection.
        /// </summary>
        [XmlElement("Statement")]
        public List<StatementEntity_201301> StatementEntitys { get; set; }

    }
    [XmlType("Statement")]
    public class StatementEntity_201301
    {
           public String SequenceDecription { get; set; } 
          /// <summary>
          /// ClientReferenceID is read from an attribute of the Statement element. Every other
          /// property here maps to a child element named after the property.
          /// </summary>
          [XmlAttribute]
        public String ClientReferenceID { get; set; }

        public String SequenceNo { get; set; }

        public String PoZipOfEntry { get; set; }

        public String PieceWeight { get; set; }

        public String NumberOfContainers { get; set; }

        public String NumberOfPieces { get; set; }

        public String TotalWeight { get; set; }

        public String Postage { get; set; }

        [XmlElement("Entries")]
        public Entries_201301 Entry { get; set; }
    }
    [XmlType("Entries")]
    public class Entries_201301
    {
        /// <summary>
        /// As with the statements list, EntryItem elements appear directly inside Entries, with no
        /// extra wrapper element.
        /// </summary>
        [XmlElement("EntryItem")]
        public List<EntryItem_201301> EntryItems { get; set; }
    }
    [XmlType("EntryItem")]
    public class EntryItem_201301
    {
        public String EntryDisc { get; set; }
        public String NumberOfPiecesLbs { get; set; }
        public String Total { get; set; }
        public PresortLevel_201301 PresortLevel { get; set; }
    }

    [XmlType]
    public class PresortLevel_201301
    {
        public String Description { get; set; }
        public String Value { get; set; }
    }
}
