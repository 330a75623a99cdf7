using System.Collections.Generic;
using System.Xml.Serialization;

namespace daltebex.RPTX.Statements
{
    /// <summary>
    /// The Details element of a Mailing Promotion (MP) statement request: one Item per entry line.
    /// </summary>
    [XmlRoot("Details")]
    public class Details
    {
        [XmlElement("Item")]
        public List<Item> ItemsList { get; set; }
    }

    public class Item
    {
        public string EntryCode { get; set; }
        public string Description { get; set; }
        public string NumberOfPieces { get; set; }
        public string Postage { get; set; }
    }
}
