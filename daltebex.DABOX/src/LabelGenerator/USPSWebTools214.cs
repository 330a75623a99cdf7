/*
 * Declares enums for label choices and a settings struct; these types only hold values and contain
 * no logic of their own.
 */
namespace daltebex.DABOX.LabelGenerator
{
    using System.Xml.Serialization;

    /// <summary>
    /// None is 0, so an unset or default value of this enum reads as None.
    /// </summary>
    public enum LabelLogicalFormat
    {
        None,
        
        OldStyleLabel,
        
        ExpressMailEMSLabel,
        
        ExpressMailLabel,
        
        USPSStandardLabel,
        
        DropShipLabel,
    }

    /// <summary>
    /// This enum has no None member, so a default value reads as UpThermal4X5.
    /// </summary>
    public enum LabelType
    {
        UpThermal4X5,
        
        TwoOrFourPage4x5,
        
        UpThermal4X6,
        
        FourPage4x6,
        
        UpThermal4X8,
    }

    public enum ViewOptions
    {
        PDF,
        
        XPS,
        
        Print,
    }
}

namespace daltebex.DABOX.USPS
{
    using System.Xml.Serialization;
    using daltebex.DABOX.LabelGenerator;
    using System.Web;
    using System.Web.Services.Protocols;
    
    public struct WebToolSpecs {
        
        public string RootNode;
        
        public string API;
        
        public string SampleRootNode;
        
        public string SampleAPI;
        
        public bool UseHTTPS;
        
        /// <summary>
        /// With XmlArray, XmlSerializer writes this field as one wrapper element holding a child
        /// element per string.
        /// </summary>
        [XmlArray]
        public string[] ImageNodes;
    }
}
