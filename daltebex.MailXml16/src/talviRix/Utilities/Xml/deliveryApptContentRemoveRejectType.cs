namespace talviRix.Utilities.Xml {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm")]
    public class deliveryApptContentRemoveRejectType {
        
        private object[] itemsField;
        
        [System.Xml.Serialization.XmlElementAttribute("ContentID", typeof(contentIDType), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ReturnInfo", typeof(basicReturnInfoType), Order=0)]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
}
