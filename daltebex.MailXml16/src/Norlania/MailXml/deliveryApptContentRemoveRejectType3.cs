namespace Norlania.MailXml {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="deliveryApptContentRemoveRejectType", Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_tm")]
    public class deliveryApptContentRemoveRejectType3 {
        
        private object[] itemsField;
        
        [System.Xml.Serialization.XmlElementAttribute("ContentID", typeof(contentIDType3), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ReturnInfo", typeof(basicReturnInfoType3), Order=0)]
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
