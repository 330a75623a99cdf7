namespace daltebex.Mailing.xml14
{
    using System.Xml.Serialization;

    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://idealliance.org/Specs/mailxml14.0A/mailxml_id")]
    public partial class mailPieceGroupCreateType
    {
        
        private mailPieceIDType[] itemsField;
        
        private ItemsChoiceType2[] itemsElementNameField;
        
        private string senderMailPieceGroupIDField;
        
        private string receiverMailPieceGroupIDField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("HighestMailPieceID", typeof(mailPieceIDType), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("LowestMailPieceID", typeof(mailPieceIDType), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("MailPieceID", typeof(mailPieceIDType), Order=0)]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public mailPieceIDType[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName", Order=1)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType2[] ItemsElementName {
            get {
                return this.itemsElementNameField;
            }
            set {
                this.itemsElementNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://idealliance.org/Specs/mailxml14.0A/mailxml_defs")]
        public string SenderMailPieceGroupID {
            get {
                return this.senderMailPieceGroupIDField;
            }
            set {
                this.senderMailPieceGroupIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://idealliance.org/Specs/mailxml14.0A/mailxml_defs")]
        public string ReceiverMailPieceGroupID {
            get {
                return this.receiverMailPieceGroupIDField;
            }
            set {
                this.receiverMailPieceGroupIDField = value;
            }
        }
    }
}
