namespace OBDATEC.MailPiece {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="actualBedloadType", Namespace="http://idealliance.org/Specs/mailxml11.0D/mailxml_tm")]
    public class actualBedloadType4 {
        
        private string itemField;

        private ItemChoiceType4 itemElementNameField;

        private palletHandlingUnitType4 handlingUnitField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ActualBedloadCount", typeof(string), DataType="nonNegativeInteger", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ActualBedloadPercent", typeof(string), DataType="nonNegativeInteger", Order=0)]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public string Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType4 ItemElementName {
            get {
                return this.itemElementNameField;
            }
            set {
                this.itemElementNameField = value;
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
