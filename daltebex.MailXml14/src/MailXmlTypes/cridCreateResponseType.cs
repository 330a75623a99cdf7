namespace MailXmlTypes {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://idealliance.org/Specs/mailxml14.0A/mailxml_id")]
    public partial class cridCreateResponseType {
        
        private object[] itemsField;
        
        [System.Xml.Serialization.XmlElementAttribute("USPSCRIDCreateAccept", typeof(cridCreateResponseTypeUSPSCRIDCreateAccept), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("USPSCRIDCreateReject", typeof(cridCreateResponseTypeUSPSCRIDCreateReject), Order=0)]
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
