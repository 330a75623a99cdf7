namespace daltebex.Mailing.xml14
{
    using System.Xml.Serialization;

    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://idealliance.org/Specs/mailxml14.0A/mailxml_defs")]
    public partial class intelligentMailBarcodeType
    {
        
        private string barcodeIDField;
        
        private object itemField;
        
        private string[] itemsField;
        
        private ItemsChoiceType[] itemsElementNameField;
        
        private string deliveryPointZIPField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string BarcodeID
        {
            get
            {
                return this.barcodeIDField;
            }
            set
            {
                this.barcodeIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("MailClass", typeof(mailClassType), Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("ServiceTypeCode", typeof(string), Order=1)]
        public object Item
        {
            get
            {
                return this.itemField;
            }
            set
            {
                this.itemField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("MailerID6", typeof(string), Order=2)]
        [System.Xml.Serialization.XmlElementAttribute("MailerID9", typeof(string), Order=2)]
        [System.Xml.Serialization.XmlElementAttribute("SerialNumber6", typeof(string), Order=2)]
        [System.Xml.Serialization.XmlElementAttribute("SerialNumber9", typeof(string), Order=2)]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public string[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName", Order=3)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType[] ItemsElementName {
            get {
                return this.itemsElementNameField;
            }
            set {
                this.itemsElementNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string DeliveryPointZIP {
            get {
                return this.deliveryPointZIPField;
            }
            set {
                this.deliveryPointZIPField = value;
            }
        }
    }
}
