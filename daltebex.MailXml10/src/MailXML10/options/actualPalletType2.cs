using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace MailXML10.options
{
    [Serializable]
    [GeneratedCode("svcutil", "4.0.30319.1")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(TypeName = "actualPalletType", Namespace = "http://idealliance.org/Specs/mailxml9.0B/mailxml_defs")]
    public class actualPalletType2
    {
        [XmlElement(DataType = "nonNegativeInteger", Order = 0)]
        public string ActualPalletCount { get; set; }

        [XmlAttribute(Form = XmlSchemaForm.Qualified)]
        public palletHandlingUnitType2 HandlingUnit { get; set; }
    }
}
