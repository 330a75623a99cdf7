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
    [XmlType(TypeName = "actualBedloadType", Namespace = "http://idealliance.org/Specs/mailxml9.0B/mailxml_defs")]
    public class actualBedloadType2
    {
        [XmlElement("ActualBedloadCount", typeof(string), DataType = "nonNegativeInteger", Order = 0)]
        [XmlElement("ActualBedloadPercent", typeof(string), DataType = "nonNegativeInteger", Order = 0)]
        [XmlChoiceIdentifier("ItemElementName")]
        public string Item { get; set; }

        [XmlElement(Order = 1)]
        [XmlIgnore]
        public ItemChoiceType2 ItemElementName { get; set; }

        [XmlAttribute(Form = XmlSchemaForm.Qualified)]
        public palletHandlingUnitType2 HandlingUnit { get; set; }
    }
}
