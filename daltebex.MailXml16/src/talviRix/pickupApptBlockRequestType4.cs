namespace talviRix {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="pickupApptBlockRequestType", Namespace="http://idealliance.org/Specs/mailxml11.0D/mailxml_tm")]
    public partial class pickupApptBlockRequestType4 {
        
        private participantIDType4 submittingPartyField;
        
        private submittingSoftwareType4 submittingSoftwareField;
        
        private consigneeFacilityType4 consigneeFacilityField;
        
        private consigneeFacilityType4 pickupLocationField;
        
        private System.DateTime preferredApptField;
        
        private optionalApptType4[] optionalApptField;
        
        private string commentField;
        
        private responsibleTransportationPartyType4 transportationResponsibilityField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public participantIDType4 SubmittingParty {
            get {
                return this.submittingPartyField;
            }
            set {
                this.submittingPartyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public submittingSoftwareType4 SubmittingSoftware {
            get {
                return this.submittingSoftwareField;
            }
            set {
                this.submittingSoftwareField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public consigneeFacilityType4 ConsigneeFacility {
            get {
                return this.consigneeFacilityField;
            }
            set {
                this.consigneeFacilityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public consigneeFacilityType4 PickupLocation {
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
        public optionalApptType4[] OptionalAppt {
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
        public responsibleTransportationPartyType4 TransportationResponsibility {
            get {
                return this.transportationResponsibilityField;
            }
            set {
                this.transportationResponsibilityField = value;
            }
        }
    }
}
