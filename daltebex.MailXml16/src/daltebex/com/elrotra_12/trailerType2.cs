namespace daltebex.com.elrotra_12 {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="trailerType", Namespace="http://idealliance.org/Specs/mailxml12.0b/mailxml_tm")]
    public class trailerType2 {
        
        private string trailerNumberField;
        
        private trailerLengthType2 trailerLengthField;
        
        private bool trailerLengthFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string TrailerNumber {
            get {
                return this.trailerNumberField;
            }
            set {
                this.trailerNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public trailerLengthType2 TrailerLength {
            get {
                return this.trailerLengthField;
            }
            set {
                this.trailerLengthField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TrailerLengthSpecified {
            get {
                return this.trailerLengthFieldSpecified;
            }
            set {
                this.trailerLengthFieldSpecified = value;
            }
        }
    }
}
