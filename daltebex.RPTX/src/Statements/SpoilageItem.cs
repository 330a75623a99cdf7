using System.Xml.Serialization;

namespace daltebex.RPTX.Statements
{
    /// <summary>
    /// Plain string properties so XmlSerializer copies text as written; numeric values are not
    /// parsed or checked when loaded.
    /// </summary>
    [XmlType]
    public class SpoilageItem
    {
        /// <summary>
        /// The Id of returned Spoilage container(in case of spoilage barcodes are present)
        /// </summary>
        public string SpoilageID { get; set; }
        /// <summary>
        /// Spoiled container's barcode(or mail piece originating)
        /// </summary>
        public string ContainerID { get; set; }
        /// <summary>
        /// Weight of spoilage package
        /// </summary>
        public string Weight { get; set; }
        /// <summary>
        /// Description of label-  i.e Postage for mailpiece (non-automation)
        /// </summary>
        public string RateDesc { get; set; }
        /// <summary>
        /// Postage
        /// </summary>
        public string Postage { get; set; }
    }
}
