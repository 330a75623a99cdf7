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
    [XmlType(TypeName = "apptInfoType", Namespace = "http://idealliance.org/Specs/mailxml9.0B/mailxml_tm")]
    public class apptInfoType3
    {
        [XmlElement(Order = 0)]
        public string ApptConsigneeID { get; set; }

        [XmlElement(Order = 1)]
        public apptStateType2 ApptState { get; set; }

        [XmlElement(Order = 2)]
        public DateTime ScheduledAppt { get; set; }

        [XmlElement(Order = 3)]
        public DateTime ActualTruckArrival { get; set; }

        [XmlElement(Order = 4)]
        public DateTime ActualStartUnload { get; set; }
        [XmlIgnore]
        public bool ActualStartUnloadSpecified { get; set; }

        [XmlElement(Order = 5)]
        public DateTime ActualEndUnload { get; set; }
        [XmlIgnore]
        public bool ActualEndUnloadSpecified { get; set; }

        [XmlElement(Order = 6)]
        public apptCloseoutDetailType3 ApptCloseOutDetail { get; set; }

        [XmlElement("InductionProblem", Order = 7)]
        public inductionProblemType3[] InductionProblem { get; set; }
    }
}
