namespace daltebex.com.elrotra_12 {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="partnerContentAssignmentType", Namespace="http://idealliance.org/Specs/mailxml12.0b/mailxml_tm")]
    public class partnerContentAssignmentType2 {
        
        private participantIDType2 partnerIdentifierField;
        
        private string[] consigneeContentIDField;
        
        private yesNo2 destinationEntryField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public participantIDType2 PartnerIdentifier {
            get {
                return this.partnerIdentifierField;
            }
            set {
                this.partnerIdentifierField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ConsigneeContentID", Order=1)]
        public string[] ConsigneeContentID {
            get {
                return this.consigneeContentIDField;
            }
            set {
                this.consigneeContentIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public yesNo2 DestinationEntry {
            get {
                return this.destinationEntryField;
            }
            set {
                this.destinationEntryField = value;
            }
        }
    }
}
