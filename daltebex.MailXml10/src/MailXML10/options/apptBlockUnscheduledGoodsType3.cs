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
    [XmlType(TypeName = "apptBlockUnscheduledGoodsType", Namespace = "http://idealliance.org/Specs/mailxml9.0B/mailxml_tm")]
    public class apptBlockUnscheduledGoodsType3
    {
        [XmlElement("MailClass", Order = 0)]
        public mailClassType2[] MailClass { get; set; }

        [XmlElement(Order = 1)]
        public consigneeFacilityType2 ActualConsigneeFacility { get; set; }

        [XmlElement(Order = 2)]
        public DateTime ActualTruckArrival { get; set; }
        [XmlIgnore]
        public bool ActualTruckArrivalSpecified { get; set; }

        [XmlElement(DataType = "date", Order = 3)]
        public DateTime StartTheClockDate { get; set; }
        [XmlIgnore]
        public bool StartTheClockDateSpecified { get; set; }

        [XmlElement(Order = 4)]
        public DateTime ActualStartUnload { get; set; }
        [XmlIgnore]
        public bool ActualStartUnloadSpecified { get; set; }

        [XmlElement(Order = 5)]
        public DateTime ActualEndUnload { get; set; }
        [XmlIgnore]
        public bool ActualEndUnloadSpecified { get; set; }

        [XmlElement(Order = 6)]
        public apptStatusType2 ApptStatus { get; set; }

        [XmlElement("Irregularities", Order = 7)]
        public closeoutIrregularitiesType2[] Irregularities { get; set; }

        [XmlElement("Resolution", Order = 8)]
        public closeoutResolutionType2[] Resolution { get; set; }

        [XmlElement("ActualBedload", Order = 9)]
        public actualBedloadType2[] ActualBedload { get; set; }

        [XmlElement(DataType = "nonNegativeInteger", Order = 10)]
        public string ActualTotalPalletCount { get; set; }

        [XmlElement("ActualPalletCount", Order = 11)]
        public actualPalletType2[] ActualPalletCount { get; set; }
    }
}
