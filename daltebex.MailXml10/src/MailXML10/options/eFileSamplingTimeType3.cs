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
    [XmlType(TypeName = "eFileSamplingTimeType", Namespace = "http://idealliance.org/Specs/mailxml9.0B/mailxml_tm")]
    public class eFileSamplingTimeType3
    {
        [XmlElement(Order = 0)]
        public string EFileNumber { get; set; }

        [XmlElement(Order = 1)]
        public DateTime EFileSamplingTime { get; set; }
    }
}
