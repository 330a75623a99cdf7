/*
 * Maps a Statements XML document for XmlSerializer: the root holds Statement elements, each with
 * string fields, a ClientReferenceID attribute and an Entries element listing EntryItem elements,
 * each carrying a PresortLevel. Every value is kept as a string, so callers must parse numbers
 * themselves.
 */
using System.Xml.Serialization;
using System.Collections.Generic;

namespace daltebex.RPTX
{
    [XmlRoot("Statements")]
    public class StatementTable_201307
    {
        /// <summary>
        /// XmlElement on the list writes each item as a repeated Statement element directly under
        /// Statements, with no wrapping list element.
        /// </summary>
        [XmlElement("Statement")]
        public List<StatementEntity_201307> StatementEntitys { get; set; }
    }

    [XmlType("Statement")]
    public class StatementEntity_201307
    {
        public string SequenceDecription { get; set; } //String, Parameter Description
        public string SequenceNo { get; set; }  //Integer, Parameter Value
        public string PoZipOfEntry { get; set; } //String, Parameter Description
        public string PieceWeight { get; set; } //Integer, Parameter Value
        public string NumberOfContainers { get; set; } //Integer, Parameter Value
        public string NumberOfPieces { get; set; }
        public string TotalWeight { get; set; } //n.nn, Parameter Value
        public string Postage { get; set; } //n.nn, Parameter Value

        /// <summary>
        /// Serialized as an attribute on the Statement element rather than as a child element.
        /// </summary>
        [XmlAttribute]
        public string ClientReferenceID { get; set; } //unsignedLong

        [XmlElement("Entries")]
        public Entries_201307 Entry { get; set; }
    }

    [XmlType("Entries")]
    public class Entries_201307
    {
        [XmlElement("EntryItem")]
        public List<EntryItem_201307> EntryItems { get; set; }
    }

    [XmlType("EntryItem")]
    public class EntryItem_201307
    {
        public string EntryDisc { get; set; }
        public string NumberOfPiecesLbs { get; set; }
        public string Total { get; set; }

        /// <summary>
        /// Serialized as a PresortLevel child element containing Description and Value elements.
        /// </summary>
        public PresortLevel_201307 PresortLevel { get; set; }
    }

    [XmlType]
    public class PresortLevel_201307
    {
        public string Description { get; set; } //String
        public string Value { get; set; } //String
    }
}
