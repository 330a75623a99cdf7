namespace obdatec.mail.mailxml.mailcomExPackage {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "maildatSummaryType", Namespace = "http://idealliance.org/Specs/mailxml12.0a/mailxml_tm")]
    public class maildatSummaryType3 {
        
        private string userLicenseCodeField;
        
        private string maildatJobIDField;
        
        private string databaseContainerIDField;
        
        private string iMcbField;
        
        private string verificationZip4Field;
        
        private string iMpbField;
        
        private string iMtbField;
        
        private yesNo3 includedInSummarizationBlockField;
        
        private string schedulerContentIDField;
        
        public maildatSummaryType3() {
            this.includedInSummarizationBlockField = yesNo3.No;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string UserLicenseCode {
            get {
                return this.userLicenseCodeField;
            }
            set {
                this.userLicenseCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string MaildatJobID {
            get {
                return this.maildatJobIDField;
            }
            set {
                this.maildatJobIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=2)]
        public string DatabaseContainerID {
            get {
                return this.databaseContainerIDField;
            }
            set {
                this.databaseContainerIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string IMcb {
            get {
                return this.iMcbField;
            }
            set {
                this.iMcbField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string VerificationZip4 {
            get {
                return this.verificationZip4Field;
            }
            set {
                this.verificationZip4Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string IMpb {
            get {
                return this.iMpbField;
            }
            set {
                this.iMpbField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string IMtb {
            get {
                return this.iMtbField;
            }
            set {
                this.iMtbField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        [System.ComponentModel.DefaultValueAttribute(yesNo3.No)]
        public yesNo3 IncludedInSummarizationBlock {
            get {
                return this.includedInSummarizationBlockField;
            }
            set {
                this.includedInSummarizationBlockField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string SchedulerContentID {
            get {
                return this.schedulerContentIDField;
            }
            set {
                this.schedulerContentIDField = value;
            }
        }
    }
}
