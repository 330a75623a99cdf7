#pragma warning disable 1591

    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="availableSlotType", Namespace="http://idealliance.org/Specs/mailxml9.0B/mailxml_tm")]
    public class availableSlotType3 {
        
        private mailClassType2[] mailClassField;
        
        private yesNo2 perishableField;

        private bool perishableFieldSpecified;
        
        private availableHourType3[] availableHoursField;
        
        [System.Xml.Serialization.XmlElementAttribute("MailClass", Order=0)]
        public mailClassType2[] MailClass {
            get {
                return this.mailClassField;
            }
            set {
                this.mailClassField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public yesNo2 Perishable {
            get {
                return this.perishableField;
            }
            set {
                this.perishableField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PerishableSpecified {
            get {
                return this.perishableFieldSpecified;
            }
            set {
                this.perishableFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("AvailableHours", Order=2)]
        public availableHourType3[] AvailableHours {
            get {
                return this.availableHoursField;
            }
            set {
                this.availableHoursField = value;
            }
        }
    }

#pragma warning restore 1591
