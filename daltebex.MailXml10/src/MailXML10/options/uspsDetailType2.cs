using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace MailXML10.options
{
    [Serializable]
    [GeneratedCode("svcutil", "4.0.30319.1")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(TypeName = "uspsDetailType", Namespace = "http://idealliance.org/Specs/mailxml9.0B/mailxml_defs")]
    public class uspsDetailType2
    {
        [XmlElement("USPSMultiApptID", Order = 0)]
        public string[] USPSMultiApptID { get; set; }

        [XmlElement(Order = 1)]
        public uspsClosedBySVType2 USPSClosedBySV { get; set; }
    }
}
