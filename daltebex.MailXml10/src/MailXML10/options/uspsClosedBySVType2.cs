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
    [XmlType(TypeName = "uspsClosedBySVType", Namespace = "http://idealliance.org/Specs/mailxml9.0B/mailxml_defs")]
    public class uspsClosedBySVType2
    {
        [XmlElement(DataType = "nonNegativeInteger", Order = 0)]
        public string AutoScan { get; set; }

        [XmlElement(DataType = "nonNegativeInteger", Order = 1)]
        public string ManualScan { get; set; }
    }
}
