#pragma warning disable 1591

namespace lanraTec.brivoNix {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm")]
    public partial class USPSDeliveryContentUpdatedQueryRequestUSPSDeliveryContentUpdatedQueryParameters {
        
        private string consigneeApptIDField;
        
        private string schedulerIDField;
        
        private string schedulerCorpIDField;
        
        private string schedulerCRIDField;
        
        private string schedulerContentIDField;
        
        private string consigneeContentIDField;
        
        private System.DateTime retrieveContentUpdatedStartDateField;
        
        private bool retrieveContentUpdatedStartDateFieldSpecified;
        
        private System.DateTime retrieveContentUpdatedEndDateField;
        
        private bool retrieveContentUpdatedEndDateFieldSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string ConsigneeApptID {
            get {
                return this.consigneeApptIDField;
            }
            set {
                this.consigneeApptIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string SchedulerID {
            get {
                return this.schedulerIDField;
            }
            set {
                this.schedulerIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string SchedulerCorpID {
            get {
                return this.schedulerCorpIDField;
            }
            set {
                this.schedulerCorpIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string SchedulerCRID {
            get {
                return this.schedulerCRIDField;
            }
            set {
                this.schedulerCRIDField = value;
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
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string ConsigneeContentID {
            get {
                return this.consigneeContentIDField;
            }
            set {
                this.consigneeContentIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="date")]
        public System.DateTime RetrieveContentUpdatedStartDate {
            get {
                return this.retrieveContentUpdatedStartDateField;
            }
            set {
                this.retrieveContentUpdatedStartDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RetrieveContentUpdatedStartDateSpecified {
            get {
                return this.retrieveContentUpdatedStartDateFieldSpecified;
            }
            set {
                this.retrieveContentUpdatedStartDateFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="date")]
        public System.DateTime RetrieveContentUpdatedEndDate {
            get {
                return this.retrieveContentUpdatedEndDateField;
            }
            set {
                this.retrieveContentUpdatedEndDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RetrieveContentUpdatedEndDateSpecified {
            get {
                return this.retrieveContentUpdatedEndDateFieldSpecified;
            }
            set {
                this.retrieveContentUpdatedEndDateFieldSpecified = value;
            }
        }
    }
}

#pragma warning restore 1591
