namespace daltebex.com.elrotra_12 {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml12.0b/mailxml_tm")]
    public class availableApptTypeUnits2 {
        
        private unitLoadType2 unitLoadTypeField;
        
        private string quantityField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public unitLoadType2 UnitLoadType {
            get {
                return this.unitLoadTypeField;
            }
            set {
                this.unitLoadTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=1)]
        public string Quantity {
            get {
                return this.quantityField;
            }
            set {
                this.quantityField = value;
            }
        }
    }
}
