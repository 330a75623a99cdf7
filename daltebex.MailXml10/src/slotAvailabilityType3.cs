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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="slotAvailabilityType", Namespace="http://idealliance.org/Specs/mailxml9.0B/mailxml_tm")]
    public class slotAvailabilityType3 {
        
        private apptTypeType2 apptTypeField;
        
        private mailClassType2[] mailClassField;
        
        private yesNo2 perishableField;

        private bool perishableFieldSpecified;
        
        private System.DateTime apptStartTimeField;
        
        private System.DateTime apptEndTimeField;
        
        private yesNo2 applyTiersField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public apptTypeType2 ApptType {
            get {
                return this.apptTypeField;
            }
            set {
                this.apptTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("MailClass", Order=1)]
        public mailClassType2[] MailClass {
            get {
                return this.mailClassField;
            }
            set {
                this.mailClassField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public System.DateTime ApptStartTime {
            get {
                return this.apptStartTimeField;
            }
            set {
                this.apptStartTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public System.DateTime ApptEndTime {
            get {
                return this.apptEndTimeField;
            }
            set {
                this.apptEndTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public yesNo2 ApplyTiers {
            get {
                return this.applyTiersField;
            }
            set {
                this.applyTiersField = value;
            }
        }
    }

#pragma warning restore 1591
