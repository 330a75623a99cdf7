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
    [XmlType(TypeName = "apptCloseoutResponseType", Namespace = "http://idealliance.org/Specs/mailxml9.0B/mailxml_tm")]
    public class apptCloseoutResponseType3
    {
        [XmlElement(Order = 0)]
        public string TrackingID { get; set; }

        [XmlElement(Order = 1)]
        public apptInfoType3 ApptInfo { get; set; }

        [XmlElement(Order = 2)]
        public containerInductionInfoType2 ContainerInductionInfo { get; set; }

        [XmlAttribute(Form = XmlSchemaForm.Qualified)]
        public string ConsigneeApptID { get; set; }

        [XmlAttribute(Form = XmlSchemaForm.Qualified)]
        public string SchedulerID { get; set; }

        [XmlAttribute(Form = XmlSchemaForm.Qualified)]
        public string SchedulerCorpID { get; set; }
    }
}
