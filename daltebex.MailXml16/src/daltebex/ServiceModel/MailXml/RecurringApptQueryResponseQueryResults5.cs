#pragma warning disable 1591

namespace daltebex.ServiceModel.MailXml {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml10.0C/mailxml_tm")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class RecurringApptQueryResponseQueryResults5 {
        
        private recurringApptBlockType5[] recurringApptBlockField;
        
        private basicReturnInfoType5 returnInfoField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("RecurringApptBlock", Order=0)]
        public recurringApptBlockType5[] RecurringApptBlock {
            get {
                return this.recurringApptBlockField;
            }
            set {
                this.recurringApptBlockField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public basicReturnInfoType5 ReturnInfo {
            get {
                return this.returnInfoField;
            }
            set {
                this.returnInfoField = value;
            }
        }
    }
}
