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
    [XmlType(TypeName = "apptBlockGoodsType", Namespace = "http://idealliance.org/Specs/mailxml9.0B/mailxml_tm")]
    public class apptBlockGoodsType3
    {
        [XmlElement("MailClass", Order = 0)]
        public mailClassType2[] MailClass { get; set; }

        [XmlElement(Order = 1)]
        public consigneeFacilityType2 ScheduledConsigneeFacility { get; set; }

        [XmlElement(Order = 2)]
        public consigneeFacilityType2 ActualConsigneeFacility { get; set; }

        [XmlElement(Order = 3)]
        public DateTime ScheduledAppt { get; set; }

        [XmlElement(Order = 4)]
        public DateTime ActualTruckArrival { get; set; }
        [XmlIgnore]
        public bool ActualTruckArrivalSpecified { get; set; }

        [XmlElement(DataType = "date", Order = 5)]
        public DateTime StartTheClockDate { get; set; }
        [XmlIgnore]
        public bool StartTheClockDateSpecified { get; set; }

        [XmlElement(Order = 6)]
        public DateTime ActualStartUnload { get; set; }
        [XmlIgnore]
        public bool ActualStartUnloadSpecified { get; set; }

        [XmlElement(Order = 7)]
        public DateTime ActualEndUnload { get; set; }
        [XmlIgnore]
        public bool ActualEndUnloadSpecified { get; set; }

        [XmlElement(Order = 8)]
        public apptStatusType2 ApptStatus { get; set; }

        [XmlElement(Order = 9)]
        public apptMethodType2 ApptMethod { get; set; }

        [XmlElement(Order = 10)]
        public uspsDetailType2 USPSDetail { get; set; }

        [XmlElement(Order = 11)]
        public verificationLocationType2 VerificationLocation { get; set; }
        [XmlIgnore]
        public bool VerificationLocationSpecified { get; set; }

        [XmlElement(Order = 12)]
        public transportationMethodType2 TransportationMethod { get; set; }
        [XmlIgnore]
        public bool TransportationMethodSpecified { get; set; }

        [XmlElement(DataType = "nonNegativeInteger", Order = 13)]
        public string ActualTotalPalletCount { get; set; }

        [XmlElement("ActualPalletCount", Order = 14)]
        public actualPalletType2[] ActualPalletCount { get; set; }

        [XmlElement("EFileSamplingTime", typeof(eFileSamplingTimeType3), Order = 15)]
        [XmlElement("EvsSamplingTime", typeof(DateTime), Order = 15)]
        public object[] Items { get; set; }

        [XmlElement("Irregularities", Order = 16)]
        public closeoutIrregularitiesType2[] Irregularities { get; set; }

        [XmlElement("Resolution", Order = 17)]
        public closeoutResolutionType2[] Resolution { get; set; }

        [XmlElement("ActualBedload", Order = 18)]
        public actualBedloadType2[] ActualBedload { get; set; }

        [XmlElement("ExemptionCode", Order = 19)]
        public exemptionCodeType2[] ExemptionCode { get; set; }
    }
}
