namespace daltebex.com.elrotra_12 {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="pickupApptBlockRequestType", Namespace="http://idealliance.org/Specs/mailxml12.0b/mailxml_tm")]
    public class pickupApptBlockRequestType2 {
        
        private participantIDType2 submittingPartyField;
        
        private submittingSoftwareType2 submittingSoftwareField;
        
        private consigneeFacilityType2 consigneeFacilityField;
        
        private consigneeFacilityType2 pickupLocationField;
        
        private System.DateTime preferredApptField;
        
        private optionalApptType2[] optionalApptField;
        
        private string commentField;
        
        private responsibleTransportationPartyType2 transportationResponsibilityField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public participantIDType2 SubmittingParty {
            get {
                return this.submittingPartyField;
            }
            set {
                this.submittingPartyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public submittingSoftwareType2 SubmittingSoftware {
            get {
                return this.submittingSoftwareField;
            }
            set {
                this.submittingSoftwareField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public consigneeFacilityType2 ConsigneeFacility {
            get {
                return this.consigneeFacilityField;
            }
            set {
                this.consigneeFacilityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public consigneeFacilityType2 PickupLocation {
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
        public optionalApptType2[] OptionalAppt {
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
        public responsibleTransportationPartyType2 TransportationResponsibility {
            get {
                return this.transportationResponsibilityField;
            }
            set {
                this.transportationResponsibilityField = value;
            }
        }
    }
}
