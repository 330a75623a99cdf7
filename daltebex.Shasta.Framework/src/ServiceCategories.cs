/*
 * Service categories with explicit values zero through 6, each labelled by a Description
 * attribute; the explicit numbers keep each value fixed if members are reordered.
 */
namespace daltebex.Shasta.Framework
{
    using System.ComponentModel;
    public enum ServiceCategories
    {
        [Description("None")]                
        None = 0,
        [Description("FIN Statement PDF")]                
        FINStatementPDF = 1,
        [Description("FIN Statement Data XML")]                
        FINStatementDataXML = 2,
        [Description("UPD Documents PDF")]                
        UPDDocumentsPDF = 3,
        [Description("3rd Party")]                
        ThirdParty = 4,
        [Description("EDocs")]                
        EDocs = 5,
        [Description("Enterprise Shipper Tracking")]
        ESTrack = 6
    }
}
