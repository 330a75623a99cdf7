namespace Mailxml {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm")]
    [XmlRoot(ElementName="DeliveryContentCancelRequest")]
    public class deliveryContentCancelRequestType {
        
        private participantIDType submittingPartyField;
        
        private submittingSoftwareType submittingSoftwareField;
        
        private yesNo destinationEntryField;
        
        private contentCancelType[] contentCancelField;
        
        private string schedulerIDField;
        
        private string schedulerCorpIDField;
        
        private string schedulerCRIDField;
        
        [XmlNamespaceDeclarations]
        public System.Xml.Serialization.XmlSerializerNamespaces xmlsn {
            get {
                System.Xml.Serialization.XmlSerializerNamespaces namespaces = new System.Xml.Serialization.XmlSerializerNamespaces();
                HelperXMLNamespace xmlNamespaceHelper = new HelperXMLNamespace();
                System.Collections.Generic.List<string> prefixes = new System.Collections.Generic.List<string>();
                prefixes.Add("mailxml_tm"); prefixes.Add("mailxml_defs");
                foreach (HelperXMLNamespace.PrefixNamespace prefixNamespace in xmlNamespaceHelper.GetPrefexesNamespaces(prefixes))
                {
                    namespaces.Add(prefixNamespace.Prefix, prefixNamespace.Namespace);
                }
                return namespaces;
            } set {}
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
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public yesNo DestinationEntry {
            get {
                return this.destinationEntryField;
            }
            set {
                this.destinationEntryField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ContentCancel", Order=3)]
        public contentCancelType[] ContentCancel {
            get {
                return this.contentCancelField;
            }
            set {
                this.contentCancelField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string SchedulerID {
            get {
                return this.schedulerIDField;
            }
            set {
                this.schedulerIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string SchedulerCorpID {
            get {
                return this.schedulerCorpIDField;
            }
            set {
                this.schedulerCorpIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string SchedulerCRID {
            get {
                return this.schedulerCRIDField;
            }
            set {
                this.schedulerCRIDField = value;
            }
        }

        public class DeliveryContentCancelRequest_10
        {
            [XmlNamespaceDeclarations]
            public System.Xml.Serialization.XmlSerializerNamespaces xmlsn {
                get {
                    System.Xml.Serialization.XmlSerializerNamespaces namespaces = new System.Xml.Serialization.XmlSerializerNamespaces();
                    HelperXMLNamespace xmlNamespaceHelper = new HelperXMLNamespace();
                    System.Collections.Generic.List<string> prefixes = new System.Collections.Generic.List<string>();
                    prefixes.Add("auth"); prefixes.Add("transportation");
                    foreach (HelperXMLNamespace.PrefixNamespace prefixNamespace in xmlNamespaceHelper.GetPrefexesNamespaces(prefixes))
                    {
                        namespaces.Add(prefixNamespace.Prefix, prefixNamespace.Namespace);
                    }
                    return namespaces;
                } set {}
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm")]
    public class DeliveryContentQueryRequest {
        
        private participantIDType submittingPartyField;
        
        private submittingSoftwareType submittingSoftwareField;
        
        private consigneeFacilityType consigneeFacilityField;
        
        private yesNo destinationEntryField;
        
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
        
        [XmlNamespaceDeclarations]
        public System.Xml.Serialization.XmlSerializerNamespaces xmlsn {
            get {
                System.Xml.Serialization.XmlSerializerNamespaces namespaces = new System.Xml.Serialization.XmlSerializerNamespaces();
                HelperXMLNamespace xmlNamespaceHelper = new HelperXMLNamespace();
                System.Collections.Generic.List<string> prefixes = new System.Collections.Generic.List<string>();
                prefixes.Add("mailxml_tm"); prefixes.Add("mailxml_defs");
                foreach (HelperXMLNamespace.PrefixNamespace prefixNamespace in xmlNamespaceHelper.GetPrefexesNamespaces(prefixes))
                {
                    namespaces.Add(prefixNamespace.Prefix, prefixNamespace.Namespace);
                }
                return namespaces;
            } set {}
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
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public consigneeFacilityType ConsigneeFacility {
            get {
                return this.consigneeFacilityField;
            }
            set {
                this.consigneeFacilityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public yesNo DestinationEntry {
            get {
                return this.destinationEntryField;
            }
            set {
                this.destinationEntryField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string ConsigneeApptID {
            get {
                return this.consigneeApptIDField;
            }
            set {
                this.consigneeApptIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string SchedulerID {
            get {
                return this.schedulerIDField;
            }
            set {
                this.schedulerIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string SchedulerCorpID {
            get {
                return this.schedulerCorpIDField;
            }
            set {
                this.schedulerCorpIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string SchedulerCRID {
            get {
                return this.schedulerCRIDField;
            }
            set {
                this.schedulerCRIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string SchedulerContentID {
            get {
                return this.schedulerContentIDField;
            }
            set {
                this.schedulerContentIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string ConsigneeContentID {
            get {
                return this.consigneeContentIDField;
            }
            set {
                this.consigneeContentIDField = value;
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
        public class DeliveryContentQueryRequest_10
        {
            [XmlNamespaceDeclarations]
            public System.Xml.Serialization.XmlSerializerNamespaces xmlsn {
                get {
                    System.Xml.Serialization.XmlSerializerNamespaces namespaces = new System.Xml.Serialization.XmlSerializerNamespaces();
                    HelperXMLNamespace xmlNamespaceHelper = new HelperXMLNamespace();
                    System.Collections.Generic.List<string> prefixes = new System.Collections.Generic.List<string>();
                    prefixes.Add("auth"); prefixes.Add("transportation");
                    foreach (HelperXMLNamespace.PrefixNamespace prefixNamespace in xmlNamespaceHelper.GetPrefexesNamespaces(prefixes))
                    {
                        namespaces.Add(prefixNamespace.Prefix, prefixNamespace.Namespace);
                    }
                    return namespaces;
                } set {}
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm")]
    public class StaleContentQueryRequest {
        
        private participantIDType submittingPartyField;
        
        private submittingSoftwareType submittingSoftwareField;
        
        private consigneeFacilityType consigneeFacilityField;
        
        private yesNo destinationEntryField;
        
        private string numberOfDaysStaleField;
        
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
        [XmlNamespaceDeclarations]
        public System.Xml.Serialization.XmlSerializerNamespaces xmlsn {
            get {
                System.Xml.Serialization.XmlSerializerNamespaces namespaces = new System.Xml.Serialization.XmlSerializerNamespaces();
                HelperXMLNamespace xmlNamespaceHelper = new HelperXMLNamespace();
                System.Collections.Generic.List<string> prefixes = new System.Collections.Generic.List<string>();
                prefixes.Add("mailxml_tm"); prefixes.Add("mailxml_defs");
                foreach (HelperXMLNamespace.PrefixNamespace prefixNamespace in xmlNamespaceHelper.GetPrefexesNamespaces(prefixes))
                {
                    namespaces.Add(prefixNamespace.Prefix, prefixNamespace.Namespace);
                }
                return namespaces;
            } set {}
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
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public consigneeFacilityType ConsigneeFacility {
            get {
                return this.consigneeFacilityField;
            }
            set {
                this.consigneeFacilityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public yesNo DestinationEntry {
            get {
                return this.destinationEntryField;
            }
            set {
                this.destinationEntryField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string NumberOfDaysStale {
            get {
                return this.numberOfDaysStaleField;
            }
            set {
                this.numberOfDaysStaleField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string ConsigneeApptID {
            get {
                return this.consigneeApptIDField;
            }
            set {
                this.consigneeApptIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string SchedulerID {
            get {
                return this.schedulerIDField;
            }
            set {
                this.schedulerIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string SchedulerCorpID {
            get {
                return this.schedulerCorpIDField;
            }
            set {
                this.schedulerCorpIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string SchedulerCRID {
            get {
                return this.schedulerCRIDField;
            }
            set {
                this.schedulerCRIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string SchedulerContentID {
            get {
                return this.schedulerContentIDField;
            }
            set {
                this.schedulerContentIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string ConsigneeContentID {
            get {
                return this.consigneeContentIDField;
            }
            set {
                this.consigneeContentIDField = value;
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
        public class StaleContentQueryRequest_10
        {
            [XmlNamespaceDeclarations]
            public System.Xml.Serialization.XmlSerializerNamespaces xmlsn {
                get {
                    System.Xml.Serialization.XmlSerializerNamespaces namespaces = new System.Xml.Serialization.XmlSerializerNamespaces();
                    HelperXMLNamespace xmlNamespaceHelper = new HelperXMLNamespace();
                    System.Collections.Generic.List<string> prefixes = new System.Collections.Generic.List<string>();
                    prefixes.Add("auth"); prefixes.Add("transportation");
                    foreach (HelperXMLNamespace.PrefixNamespace prefixNamespace in xmlNamespaceHelper.GetPrefexesNamespaces(prefixes))
                    {
                        namespaces.Add(prefixNamespace.Prefix, prefixNamespace.Namespace);
                    }
                    return namespaces;
                } set {}
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm")]
    public class USPSDeliveryContentUpdatedQueryRequest {
        
        private participantIDType submittingPartyField;
        
        private submittingSoftwareType submittingSoftwareField;
        
        private yesNo destinationEntryField;
        
        private USPSDeliveryContentUpdatedQueryRequestUSPSDeliveryContentUpdatedQueryParameters[] uSPSDeliveryContentUpdatedQueryParametersField;
        
        private string customerGroupIDField;
        
        private string mailingGroupIDField;
        
        private string maildatJobIDField;
        
        private string userLicenseCodeField;
        
        [XmlNamespaceDeclarations]
        public System.Xml.Serialization.XmlSerializerNamespaces xmlsn {
            get {
                System.Xml.Serialization.XmlSerializerNamespaces namespaces = new System.Xml.Serialization.XmlSerializerNamespaces();
                HelperXMLNamespace xmlNamespaceHelper = new HelperXMLNamespace();
                System.Collections.Generic.List<string> prefixes = new System.Collections.Generic.List<string>();
                prefixes.Add("mailxml_tm"); prefixes.Add("mailxml_defs");
                foreach (HelperXMLNamespace.PrefixNamespace prefixNamespace in xmlNamespaceHelper.GetPrefexesNamespaces(prefixes))
                {
                    namespaces.Add(prefixNamespace.Prefix, prefixNamespace.Namespace);
                }
                return namespaces;
            } set {}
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
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public yesNo DestinationEntry {
            get {
                return this.destinationEntryField;
            }
            set {
                this.destinationEntryField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("USPSDeliveryContentUpdatedQueryParameters", Order=3)]
        public USPSDeliveryContentUpdatedQueryRequestUSPSDeliveryContentUpdatedQueryParameters[] USPSDeliveryContentUpdatedQueryParameters {
            get {
                return this.uSPSDeliveryContentUpdatedQueryParametersField;
            }
            set {
                this.uSPSDeliveryContentUpdatedQueryParametersField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_defs")]
        public string CustomerGroupID {
            get {
                return this.customerGroupIDField;
            }
            set {
                this.customerGroupIDField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_defs", DataType="nonNegativeInteger")]
        public string MailingGroupID {
            get {
                return this.mailingGroupIDField;
            }
            set {
                this.mailingGroupIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_defs")]
        public string MaildatJobID {
            get {
                return this.maildatJobIDField;
            }
            set {
                this.maildatJobIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_defs")]
        public string UserLicenseCode {
            get {
                return this.userLicenseCodeField;
            }
            set {
                this.userLicenseCodeField = value;
            }
        }
        public class USPSDeliveryContentUpdatedQueryRequest_10
        {
            [XmlNamespaceDeclarations]
            public System.Xml.Serialization.XmlSerializerNamespaces xmlsn {
                get {
                    System.Xml.Serialization.XmlSerializerNamespaces namespaces = new System.Xml.Serialization.XmlSerializerNamespaces();
                    HelperXMLNamespace xmlNamespaceHelper = new HelperXMLNamespace();
                    System.Collections.Generic.List<string> prefixes = new System.Collections.Generic.List<string>();
                    prefixes.Add("auth"); prefixes.Add("transportation");
                    foreach (HelperXMLNamespace.PrefixNamespace prefixNamespace in xmlNamespaceHelper.GetPrefexesNamespaces(prefixes))
                    {
                        namespaces.Add(prefixNamespace.Prefix, prefixNamespace.Namespace);
                    }
                    return namespaces;
                } set {}
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml")]
    public class MessageResponseRetrievalRequest {
        
        private participantIDType submittingPartyField;
        
        private submittingSoftwareType submittingSoftwareField;
        
        private messageResponseRetrievalRequestType[] messageResponseField;
        
        [XmlNamespaceDeclarations]
        public System.Xml.Serialization.XmlSerializerNamespaces xmlsn {
            get {
                System.Xml.Serialization.XmlSerializerNamespaces namespaces = new System.Xml.Serialization.XmlSerializerNamespaces();
                HelperXMLNamespace xmlNamespaceHelper = new HelperXMLNamespace();
                System.Collections.Generic.List<string> prefixes = new System.Collections.Generic.List<string>();
                prefixes.Add("mailxml"); prefixes.Add("mailxml_tm"); prefixes.Add("mailxml_defs");
                foreach (HelperXMLNamespace.PrefixNamespace prefixNamespace in xmlNamespaceHelper.GetPrefexesNamespaces(prefixes))
                {
                    namespaces.Add(prefixNamespace.Prefix, prefixNamespace.Namespace);
                }
                return namespaces;
            } set {}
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
        [System.Xml.Serialization.XmlElementAttribute("MessageResponse", Order=2)]
        public messageResponseRetrievalRequestType[] MessageResponse {
            get {
                return this.messageResponseField;
            }
            set {
                this.messageResponseField = value;
            }
        }

        public class MessageResponseRetrievalRequest_10
        {
            [XmlNamespaceDeclarations]
            public System.Xml.Serialization.XmlSerializerNamespaces xmlsn {
                get {
                    System.Xml.Serialization.XmlSerializerNamespaces namespaces = new System.Xml.Serialization.XmlSerializerNamespaces();
                    HelperXMLNamespace xmlNamespaceHelper = new HelperXMLNamespace();
                    System.Collections.Generic.List<string> prefixes = new System.Collections.Generic.List<string>();
                    prefixes.Add("auth"); prefixes.Add("transportation");
                    foreach (HelperXMLNamespace.PrefixNamespace prefixNamespace in xmlNamespaceHelper.GetPrefexesNamespaces(prefixes))
                    {
                        namespaces.Add(prefixNamespace.Prefix, prefixNamespace.Namespace);
                    }
                    return namespaces;
                } set {}
            }
        }
    }
}
