namespace OBDATEC.MailPiece {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="actualPalletType", Namespace="http://idealliance.org/Specs/mailxml11.0D/mailxml_tm")]
    public class actualPalletType4 {
        
        private string actualPalletCountField;

        private palletHandlingUnitType4 handlingUnitField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=0)]
        public string ActualPalletCount {
            get {
                return this.actualPalletCountField;
            }
            set {
                this.actualPalletCountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public palletHandlingUnitType4 HandlingUnit {
            get {
                return this.handlingUnitField;
            }
            set {
                this.handlingUnitField = value;
            }
        }
    }
}
