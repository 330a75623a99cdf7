namespace talviRix {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="bedloadUnitType", Namespace="http://idealliance.org/Specs/mailxml11.0D/mailxml_tm")]
    public partial class bedloadUnitType4 {
        
        private uspsContainerInfoType4 uSPSContainerInfoField;
        
        private object[] itemsField;
        
        private ItemsChoiceType37[] itemsElementNameField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public uspsContainerInfoType4 USPSContainerInfo {
            get {
                return this.uSPSContainerInfoField;
            }
            set {
                this.uSPSContainerInfoField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Bundles", typeof(bedloadHandlingUnitType4), Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("Parcels", typeof(bedloadHandlingUnitType4), Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("Sacks", typeof(bedloadHandlingUnitType4), Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("Trays", typeof(trayHandlingUnitType4), Order=1)]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName", Order=2)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType37[] ItemsElementName {
            get {
                return this.itemsElementNameField;
            }
            set {
                this.itemsElementNameField = value;
            }
        }
    }
}
