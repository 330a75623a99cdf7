#pragma warning disable 1591

namespace Transportation
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
    public partial class RecurringApptQueryRequest_16
    {
        
        private AuthenticationInfoType authenticationInfoField;
        
        private RecurringApptQueryRequest recurringApptQueryRequestField;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/UserAuthenticationSchema", Order=0)]
        public AuthenticationInfoType AuthenticationInfo
        {
            get
            {
                return this.authenticationInfoField;
            }
            set
            {
                this.authenticationInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm", Order=1)]
        public RecurringApptQueryRequest RecurringApptQueryRequest
        {
            get
            {
                return this.recurringApptQueryRequestField;
            }
            set
            {
                this.recurringApptQueryRequestField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm")]
    public partial class RecurringApptQueryRequest
    {
        
        private participantIDType submittingPartyField;
        
        private submittingSoftwareType submittingSoftwareField;
        
        private string submitterTrackingIDField;
        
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public participantIDType SubmittingParty
        {
            get
            {
                return this.submittingPartyField;
            }
            set
            {
                this.submittingPartyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public submittingSoftwareType SubmittingSoftware
        {
            get
            {
                return this.submittingSoftwareField;
            }
            set
            {
                this.submittingSoftwareField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string SubmitterTrackingID
        {
            get
            {
                return this.submitterTrackingIDField;
            }
            set
            {
                this.submitterTrackingIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ConsigneeFacility", Order=3)]
        public consigneeFacilityType[] ConsigneeFacility
        {
            get
            {
                return this.consigneeFacilityField;
            }
            set
            {
                this.consigneeFacilityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string CreatorSchedulerID
        {
            get
            {
                return this.creatorSchedulerIDField;
            }
            set
            {
                this.creatorSchedulerIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string CreatorSchedulerCorpID
        {
            get
            {
                return this.creatorSchedulerCorpIDField;
            }
            set
            {
                this.creatorSchedulerCorpIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string CreatorSchedulerCRID
        {
            get
            {
                return this.creatorSchedulerCRIDField;
            }
            set
            {
                this.creatorSchedulerCRIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public recurringStatusType RecurringApptStatus
        {
            get
            {
                return this.recurringApptStatusField;
            }
            set
            {
                this.recurringApptStatusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string RecurringApptID
        {
            get
            {
                return this.recurringApptIDField;
            }
            set
            {
                this.recurringApptIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="date")]
        public System.DateTime RetrieveContentUpdatedStartDate
        {
            get
            {
                return this.retrieveContentUpdatedStartDateField;
            }
            set
            {
                this.retrieveContentUpdatedStartDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RetrieveContentUpdatedStartDateSpecified
        {
            get
            {
                return this.retrieveContentUpdatedStartDateFieldSpecified;
            }
            set
            {
                this.retrieveContentUpdatedStartDateFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="date")]
        public System.DateTime RetrieveContentUpdatedEndDate
        {
            get
            {
                return this.retrieveContentUpdatedEndDateField;
            }
            set
            {
                this.retrieveContentUpdatedEndDateField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RetrieveContentUpdatedEndDateSpecified
        {
            get
            {
                return this.retrieveContentUpdatedEndDateFieldSpecified;
            }
            set
            {
                this.retrieveContentUpdatedEndDateFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlNamespaceDeclarations]
        public System.Xml.Serialization.XmlSerializerNamespaces xmlsn{
            get
            {
                System.Xml.Serialization.XmlSerializerNamespaces ns = new System.Xml.Serialization.XmlSerializerNamespaces();

                HelperXMLNamespace hLP = new HelperXMLNamespace();
                System.Collections.Generic.List<string> nmsp = new System.Collections.Generic.List<string>();

                nmsp.Add("mailxml_tm_16.0");
                nmsp.Add("mailxml_defs_16.0");
                nmsp.Add("mailxml_base_16.0");
                nmsp.Add("mailxml_id_16.0");
                nmsp.Add("auth");
                nmsp.Add("transportation");
                
                foreach (HelperXMLNamespace.PrefixNamespace nms in hLP.GetPrefexesNamespaces(nmsp)) {
                     ns.Add(nms.Prefix, nms.Namespace);
                }
                
                return ns;
            }
            set
            {
            }
        }
    }
}

#pragma warning restore 1591
