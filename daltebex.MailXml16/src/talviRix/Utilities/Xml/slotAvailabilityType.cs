namespace talviRix.Utilities.Xml {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm")]
    public class slotAvailabilityType {
        
        private apptTypeType apptTypeField;
        
        private mailClassType[] mailClassField;
        
        private yesNo perishableField;
        
        private bool perishableFieldSpecified;
        
        private System.DateTime apptStartTimeField;
        
        private System.DateTime apptEndTimeField;
        
        private yesNo applyTiersField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public apptTypeType ApptType {
            get {
                return this.apptTypeField;
            }
            set {
                this.apptTypeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("MailClass", Order=1)]
        public mailClassType[] MailClass {
            get {
                return this.mailClassField;
            }
            set {
                this.mailClassField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public yesNo Perishable {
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
        public yesNo ApplyTiers {
            get {
                return this.applyTiersField;
            }
            set {
                this.applyTiersField = value;
            }
        }
    }
}
