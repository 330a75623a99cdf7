namespace obdatec.mail.mailxml.mailcomExPackage {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "pickupApptBlockRequestType", Namespace = "http://idealliance.org/Specs/mailxml12.0a/mailxml_tm")]
    public class pickupApptBlockRequestType3 {
        
        private participantIDType3 submittingPartyField;
        
        private submittingSoftwareType3 submittingSoftwareField;
        
        private consigneeFacilityType3 consigneeFacilityField;
        
        private consigneeFacilityType3 pickupLocationField;
        
        private System.DateTime preferredApptField;
        
        private optionalApptType3[] optionalApptField;
        
        private string commentField;
        
        private responsibleTransportationPartyType3 transportationResponsibilityField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public participantIDType3 SubmittingParty {
            get {
                return this.submittingPartyField;
            }
            set {
                this.submittingPartyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public submittingSoftwareType3 SubmittingSoftware {
            get {
                return this.submittingSoftwareField;
            }
            set {
                this.submittingSoftwareField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public consigneeFacilityType3 ConsigneeFacility {
            get {
                return this.consigneeFacilityField;
            }
            set {
                this.consigneeFacilityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public consigneeFacilityType3 PickupLocation {
            get {
                return this.pickupLocationField;
            }
            set {
                this.pickupLocationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public System.DateTime PreferredAppt {
            get {
                return this.preferredApptField;
            }
            set {
                this.preferredApptField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("OptionalAppt", Order=5)]
        public optionalApptType3[] OptionalAppt {
            get {
                return this.optionalApptField;
            }
            set {
                this.optionalApptField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string Comment {
            get {
                return this.commentField;
            }
            set {
                this.commentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public responsibleTransportationPartyType3 TransportationResponsibility {
            get {
                return this.transportationResponsibilityField;
            }
            set {
                this.transportationResponsibilityField = value;
            }
        }
    }
}
