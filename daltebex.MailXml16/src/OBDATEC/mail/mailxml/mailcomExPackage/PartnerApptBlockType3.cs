namespace obdatec.mail.mailxml.mailcomExPackage {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PartnerApptBlockType", Namespace = "http://idealliance.org/Specs/mailxml12.0a/mailxml_tm")]
    public class PartnerApptBlockType3 {
        
        private consigneeFacilityType3 consigneeFacilityField;
        
        private string consigneeApptIDField;
        
        private System.DateTime scheduledApptField;
        
        private string commentField;
        
        private mailClassType3 mailClassField;
        
        private trailerInfoType3 trailerInfoField;
        
        private contentDetailInfoUpdateType3[] contentDetailInfoUpdateField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public consigneeFacilityType3 ConsigneeFacility {
            get {
                return this.consigneeFacilityField;
            }
            set {
                this.consigneeFacilityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string ConsigneeApptID {
            get {
                return this.consigneeApptIDField;
            }
            set {
                this.consigneeApptIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public System.DateTime ScheduledAppt {
            get {
                return this.scheduledApptField;
            }
            set {
                this.scheduledApptField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string Comment {
            get {
                return this.commentField;
            }
            set {
                this.commentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public mailClassType3 MailClass {
            get {
                return this.mailClassField;
            }
            set {
                this.mailClassField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public trailerInfoType3 TrailerInfo {
            get {
                return this.trailerInfoField;
            }
            set {
                this.trailerInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ContentDetailInfoUpdate", Order=6)]
        public contentDetailInfoUpdateType3[] ContentDetailInfoUpdate {
            get {
                return this.contentDetailInfoUpdateField;
            }
            set {
                this.contentDetailInfoUpdateField = value;
            }
        }
    }
}
