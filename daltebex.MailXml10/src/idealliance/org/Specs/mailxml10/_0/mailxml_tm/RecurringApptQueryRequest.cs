namespace idealliance.org.Specs.mailxml10._0.mailxml_tm {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm")]
    public class RecurringApptQueryRequest {
        private participantIDType submittingPartyField;

        private submittingSoftwareType submittingSoftwareField;

        private consigneeFacilityType[] consigneeFacilityField;

        private string creatorSchedulerIDField;

        private string creatorSchedulerCorpIDField;

        private string creatorSchedulerCRIDField;

        private recurringStatusType recurringApptStatusField;

        private string recurringApptIDField;

        private System.DateTime retrieveContentUpdatedStartDateField;

        private bool retrieveContentUpdatedStartDateFieldSpecified;

        private System.DateTime retrieveContentUpdatedEndDateField;

        private bool retrieveContentUpdatedEndDateFieldSpecified;
        [XmlNamespaceDeclarations]
        public XmlSerializerNamespaces xmlsn
        {
            get
            {
                var imp = new XmlSerializerNamespaces();
                var helperXMLNamespace = new HelperXMLNamespace();
                var prefixNameSpace = new System.Collections.Generic.List<string> {
                    "mailxml_tm", "mailxml_defs"
                };
                foreach (var obj in helperXMLNamespace.GetPrefexesNamespaces(prefixNameSpace))
                {
                    imp.Add(obj.Prefix, obj.Namespace);
                }
                return imp;
            }
            set { }
        }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public participantIDType SubmittingParty {
            get {
                return this.submittingPartyField;
            }
            set {
                this.submittingPartyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public submittingSoftwareType SubmittingSoftware {
            get {
                return this.submittingSoftwareField;
            }
            set {
                this.submittingSoftwareField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ConsigneeFacility", Order=2)]
        public consigneeFacilityType[] ConsigneeFacility {
            get {
                return this.consigneeFacilityField;
            }
            set {
                this.consigneeFacilityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string CreatorSchedulerID {
            get {
                return this.creatorSchedulerIDField;
            }
            set {
                this.creatorSchedulerIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string CreatorSchedulerCorpID {
            get {
                return this.creatorSchedulerCorpIDField;
            }
            set {
                this.creatorSchedulerCorpIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string CreatorSchedulerCRID {
            get {
                return this.creatorSchedulerCRIDField;
            }
            set {
                this.creatorSchedulerCRIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public recurringStatusType RecurringApptStatus {
            get {
                return this.recurringApptStatusField;
            }
            set {
                this.recurringApptStatusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string RecurringApptID {
            get {
                return this.recurringApptIDField;
            }
            set {
                this.recurringApptIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="date")]
        public System.DateTime RetrieveContentUpdatedStartDate {
            get {
                return this.retrieveContentUpdatedStartDateField;
            }
            set {
                this.retrieveContentUpdatedStartDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RetrieveContentUpdatedStartDateSpecified {
            get {
                return this.retrieveContentUpdatedStartDateFieldSpecified;
            }
            set {
                this.retrieveContentUpdatedStartDateFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="date")]
        public System.DateTime RetrieveContentUpdatedEndDate {
            get {
                return this.retrieveContentUpdatedEndDateField;
            }
            set {
                this.retrieveContentUpdatedEndDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RetrieveContentUpdatedEndDateSpecified {
            get {
                return this.retrieveContentUpdatedEndDateFieldSpecified;
            }
            set {
                this.retrieveContentUpdatedEndDateFieldSpecified = value;
            }
        }

        public class RecurringApptQueryRequest_10
        {
            [XmlNamespaceDeclarations]
            public XmlSerializerNamespaces xmlsn
            {
                get
                {
                    var imp = new XmlSerializerNamespaces();
                    var helperXMLNamespace = new HelperXMLNamespace();
                    var prefixNameSpace = new System.Collections.Generic.List<string> {
                        "auth", "transportation"
                    };
                    foreach (var obj in helperXMLNamespace.GetPrefexesNamespaces(prefixNameSpace))
                        imp.Add(obj.Prefix, obj.Namespace);
                    return imp;
                }
                set { }
            }
        }
    }
}
