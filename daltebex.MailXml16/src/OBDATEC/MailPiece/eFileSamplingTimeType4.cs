namespace OBDATEC.MailPiece {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="eFileSamplingTimeType", Namespace="http://idealliance.org/Specs/mailxml11.0D/mailxml_tm")]
    public class eFileSamplingTimeType4 {
        
        private string eFileNumberField;

        private System.DateTime eFileSamplingTimeField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string EFileNumber {
            get {
                return this.eFileNumberField;
            }
            set {
                this.eFileNumberField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public System.DateTime EFileSamplingTime {
            get {
                return this.eFileSamplingTimeField;
            }
            set {
                this.eFileSamplingTimeField = value;
            }
        }
    }
}
