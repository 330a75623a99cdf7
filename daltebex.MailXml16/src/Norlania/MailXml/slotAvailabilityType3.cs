namespace Norlania.MailXml {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="slotAvailabilityType", Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_tm")]
    public class slotAvailabilityType3 {
        
        private apptTypeType3 apptTypeField;
        
        private mailClassType3[] mailClassField;
        
        private yesNo3 perishableField;
        
        private bool perishableFieldSpecified;
        
        private System.DateTime apptStartTimeField;
        
        private System.DateTime apptEndTimeField;

        private yesNo3 applyTiersField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public apptTypeType3 ApptType {
            get {
                return this.apptTypeField;
            }
            set {
                this.apptTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("MailClass", Order=1)]
        public mailClassType3[] MailClass {
            get {
                return this.mailClassField;
            }
            set {
                this.mailClassField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public yesNo3 Perishable {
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
        public yesNo3 ApplyTiers {
            get {
                return this.applyTiersField;
            }
            set {
                this.applyTiersField = value;
            }
        }
    }
}
