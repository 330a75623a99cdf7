namespace obdatec.mail.mailxml.mailcomExPackage {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "partnerContentAssignmentType", Namespace = "http://idealliance.org/Specs/mailxml12.0a/mailxml_tm")]
    public class partnerContentAssignmentType3 {
        
        private participantIDType3 partnerIdentifierField;
        
        private string[] consigneeContentIDField;
        
        private yesNo3 destinationEntryField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public participantIDType3 PartnerIdentifier {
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
        public yesNo3 DestinationEntry {
            get {
                return this.destinationEntryField;
            }
            set {
                this.destinationEntryField = value;
            }
        }
    }
}
