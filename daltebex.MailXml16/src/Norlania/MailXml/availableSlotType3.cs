namespace Norlania.MailXml {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="availableSlotType", Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_tm")]
    public class availableSlotType3 {
        
        private mailClassType3[] mailClassField;
        
        private yesNo3 perishableField;
        
        private bool perishableFieldSpecified;
        
        private availableHourType3[] availableHoursField;
        
        [System.Xml.Serialization.XmlElementAttribute("MailClass", Order=0)]
        public mailClassType3[] MailClass {
            get {
                return this.mailClassField;
            }
            set {
                this.mailClassField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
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
}
