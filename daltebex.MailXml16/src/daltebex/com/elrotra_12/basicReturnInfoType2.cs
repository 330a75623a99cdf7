namespace daltebex.com.elrotra_12 {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="basicReturnInfoType", Namespace="http://idealliance.org/Specs/mailxml12.0b/mailxml_defs")]
    public class basicReturnInfoType2 {
        
        private object[] itemsField;
        
        private ItemsChoiceType20[] itemsElementNameField;
        
        [System.Xml.Serialization.XmlElementAttribute("ContainerErrorWarningBlock", typeof(containerErrorWarningBlockType2), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ReturnCode", typeof(string), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ReturnDescription", typeof(string), Order=0)]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName", Order=1)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType20[] ItemsElementName {
            get {
                return this.itemsElementNameField;
            }
            set {
                this.itemsElementNameField = value;
            }
        }
    }
}
