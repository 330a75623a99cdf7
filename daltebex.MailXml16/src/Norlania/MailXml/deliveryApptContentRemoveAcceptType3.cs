namespace Norlania.MailXml {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="deliveryApptContentRemoveAcceptType", Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_tm")]
    public class deliveryApptContentRemoveAcceptType3 {
        
        private contentIDType3[] contentIDField;
        
        [System.Xml.Serialization.XmlElementAttribute("ContentID", Order=0)]
        public contentIDType3[] ContentID {
            get {
                return this.contentIDField;
            }
            set {
                this.contentIDField = value;
            }
        }
    }
}
