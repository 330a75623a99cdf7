#pragma warning disable 1591

namespace daltebex.Mail16 {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.ComponentModel;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm")]
    public class AllDeliveryApptCloseoutRequest {
        
        private participantIDType submittingPartyField;
        
        private submittingSoftwareType submittingSoftwareField;
        
        private string submitterTrackingIDField;

        private string schedulerIDField;
        
        private string schedulerCRIDField;
        
        private string schedulerCorpIDField;
        
        private string creatorSchedulerCorpIDField;
        
        private string creatorSchedulerIDField;
        
        private string creatorSchedulerCRIDField;
        
        private System.DateTime startField;
        
        private bool startFieldSpecified;
        
        private System.DateTime endField;
        
        private bool endFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public participantIDType SubmittingParty {
            get {
                return this.submittingPartyField;
            }
            set {
                this.submittingPartyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public submittingSoftwareType SubmittingSoftware {
            get {
                return this.submittingSoftwareField;
            }
            set {
                this.submittingSoftwareField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string SubmitterTrackingID {
            get {
                return this.submitterTrackingIDField;
            }
            set {
                this.submitterTrackingIDField = value;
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
        public string SchedulerCRID {
            get {
                return this.schedulerCRIDField;
            }
            set {
                this.schedulerCRIDField = value;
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
        public string CreatorSchedulerCorpID {
            get {
                return this.creatorSchedulerCorpIDField;
            }
            set {
                this.creatorSchedulerCorpIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string CreatorSchedulerID {
            get {
                return this.creatorSchedulerIDField;
            }
            set {
                this.creatorSchedulerIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string CreatorSchedulerCRID {
            get {
                return this.creatorSchedulerCRIDField;
            }
            set {
                this.creatorSchedulerCRIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public System.DateTime Start {
            get {
                return this.startField;
            }
            set {
                this.startField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StartSpecified {
            get {
                return this.startFieldSpecified;
            }
            set {
                this.startFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public System.DateTime End {
            get {
                return this.endField;
            }
            set {
                this.endField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EndSpecified {
            get {
                return this.endFieldSpecified;
            }
            set {
                this.endFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlNamespaceDeclarationsAttribute()]
        public System.Xml.Serialization.XmlSerializerNamespaces xmlsn {
            get {
                System.Xml.Serialization.XmlSerializerNamespaces helperNamespaces = new System.Xml.Serialization.XmlSerializerNamespaces();
                HelperXMLNamespace helperxmlns = new HelperXMLNamespace();
                System.Collections.Generic.List<string> listPrefix = new System.Collections.Generic.List<string>();
                
				listPrefix.Add("mailxml_tm_16.0");
				listPrefix.Add("mailxml_defs_16.0");
				listPrefix.Add("mailxml_base_16.0");
				listPrefix.Add("mailxml_id_16.0");
				
				listPrefix.Add("auth");
				listPrefix.Add("transportation");

                foreach (HelperXMLNamespace.PrefixNamespace item in helperxmlns.GetPrefexesNamespaces(listPrefix))
                {
                    helperNamespaces.Add(item.Prefix, item.Namespace);
                }
                return helperNamespaces;
            }
            set {
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
    public class CustomerSupplierAgreementQueryRequest_16 {
        
        private AuthenticationInfoType authenticationInfoField;
        
        private CustomerSupplierAgreementQueryRequest customerSupplierAgreementQueryRequestField;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/UserAuthenticationSchema", Order=0)]
        public AuthenticationInfoType AuthenticationInfo {
            get {
                return this.authenticationInfoField;
            }
            set {
                this.authenticationInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm", Order=1)]
        public CustomerSupplierAgreementQueryRequest CustomerSupplierAgreementQueryRequest {
            get {
                return this.customerSupplierAgreementQueryRequestField;
            }
            set {
                this.customerSupplierAgreementQueryRequestField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm")]
    public class CustomerSupplierAgreementQueryRequest {
        
        private participantIDType submittingPartyField;
        
        private submittingSoftwareType submittingSoftwareField;
        
        private string submitterTrackingIDField;
        
        private string ownerCRIDField;
        
        private string cSAIDField;

		[System.Xml.Serialization.XmlElementAttribute(Order=0)]
		public participantIDType SubmittingParty {
		    get {
		        return this.submittingPartyField;
		    }
		    set {
		        this.submittingPartyField = value;
		    }
		}
        
		[System.Xml.Serialization.XmlElementAttribute(Order=1)]
		public submittingSoftwareType SubmittingSoftware {
		    get {
		        return this.submittingSoftwareField;
		    }
		    set {
		        this.submittingSoftwareField = value;
		    }
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Order=2)]
		public string SubmitterTrackingID {
		    get {
		        return this.submitterTrackingIDField;
		    }
		    set {
		        this.submitterTrackingIDField = value;
		    }
		}

		[System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
		public string OwnerCRID {
		    get {
		        return this.ownerCRIDField;
		    }
		    set {
		        this.ownerCRIDField = value;
		    }
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
		public string CSAID {
		    get {
		        return this.cSAIDField;
		    }
		    set {
		        this.cSAIDField = value;
		    }
		}

        [System.Xml.Serialization.XmlNamespaceDeclarationsAttribute()]
        public System.Xml.Serialization.XmlSerializerNamespaces xmlsn {
            get {
                System.Xml.Serialization.XmlSerializerNamespaces helperNamespaces = new System.Xml.Serialization.XmlSerializerNamespaces();
                HelperXMLNamespace helperxmlns = new HelperXMLNamespace();
                System.Collections.Generic.List<string> listPrefix = new System.Collections.Generic.List<string>();
                
				listPrefix.Add("mailxml_tm_16.0");
				listPrefix.Add("mailxml_defs_16.0");
				listPrefix.Add("mailxml_base_16.0");
				listPrefix.Add("mailxml_id_16.0");
				
				listPrefix.Add("auth");
				listPrefix.Add("transportation");

                foreach (HelperXMLNamespace.PrefixNamespace item in helperxmlns.GetPrefexesNamespaces(listPrefix))
                {
                    helperNamespaces.Add(item.Prefix, item.Namespace);
                }
                return helperNamespaces;
            }
            set {
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
    public class DeliveryApptCancelCreateRequest_16 {
        
        private AuthenticationInfoType authenticationInfoField;
        
        private DeliveryApptCancelCreateRequest deliveryApptCancelCreateRequestField;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/UserAuthenticationSchema", Order=0)]
        public AuthenticationInfoType AuthenticationInfo {
            get {
                return this.authenticationInfoField;
            }
            set {
                this.authenticationInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm", Order=1)]
        public DeliveryApptCancelCreateRequest DeliveryApptCancelCreateRequest {
            get {
                return this.deliveryApptCancelCreateRequestField;
            }
            set {
                this.deliveryApptCancelCreateRequestField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm")]
    public class DeliveryApptCancelCreateRequest {
        
        private participantIDType submittingPartyField;
        
        private submittingSoftwareType submittingSoftwareField;
        
        private string submitterTrackingIDField;
        
        private yesNo destinationEntryField;
        
        private DeliveryApptCancelCreateRequestApptCancel[] apptCancelField;
        
        private apptBlockRequestType apptBlockField;
        
        private detailInfoType[] detailInfoField;
        
        private trailerInfoType trailerInfoField;
        
        private string shipperApptRequestIDField;
        
        private string consigneeApptIDField;
        
        private string schedulerCorpIDField;
        
        private string schedulerIDField;
        
        private string schedulerCRIDField;
        
        private string shipperMultiStopIDField;
        
        private string consigneeMultiStopIDField;
        
        private string shipperStopNumberField;
        
        private apptTypeType apptTypeField;
        
        private pickupOrDeliveryType pickupOrDeliveryField;
        
        private bool pickupOrDeliveryFieldSpecified;
        
        private string palletPositionCountField;
        
        private yesNo transferAllContentField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public participantIDType SubmittingParty {
            get {
                return this.submittingPartyField;
            }
            set {
                this.submittingPartyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public submittingSoftwareType SubmittingSoftware {
            get {
                return this.submittingSoftwareField;
            }
            set {
                this.submittingSoftwareField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string SubmitterTrackingID {
            get {
                return this.submitterTrackingIDField;
            }
            set {
                this.submitterTrackingIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public yesNo DestinationEntry {
            get {
                return this.destinationEntryField;
            }
            set {
                this.destinationEntryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ApptCancel", Order=4)]
        public DeliveryApptCancelCreateRequestApptCancel[] ApptCancel {
            get {
                return this.apptCancelField;
            }
            set {
                this.apptCancelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public apptBlockRequestType ApptBlock {
            get {
                return this.apptBlockField;
            }
            set {
                this.apptBlockField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DetailInfo", Order=6)]
        public detailInfoType[] DetailInfo {
            get {
                return this.detailInfoField;
            }
            set {
                this.detailInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public trailerInfoType TrailerInfo {
            get {
                return this.trailerInfoField;
            }
            set {
                this.trailerInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string ShipperApptRequestID {
            get {
                return this.shipperApptRequestIDField;
            }
            set {
                this.shipperApptRequestIDField = value;
            }
        }
        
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
        public string SchedulerCorpID {
            get {
                return this.schedulerCorpIDField;
            }
            set {
                this.schedulerCorpIDField = value;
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
        public string SchedulerCRID {
            get {
                return this.schedulerCRIDField;
            }
            set {
                this.schedulerCRIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string ShipperMultiStopID {
            get {
                return this.shipperMultiStopIDField;
            }
            set {
                this.shipperMultiStopIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string ConsigneeMultiStopID {
            get {
                return this.consigneeMultiStopIDField;
            }
            set {
                this.consigneeMultiStopIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="nonNegativeInteger")]
        public string ShipperStopNumber {
            get {
                return this.shipperStopNumberField;
            }
            set {
                this.shipperStopNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public apptTypeType ApptType {
            get {
                return this.apptTypeField;
            }
            set {
                this.apptTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public pickupOrDeliveryType PickupOrDelivery {
            get {
                return this.pickupOrDeliveryField;
            }
            set {
                this.pickupOrDeliveryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PickupOrDeliverySpecified {
            get {
                return this.pickupOrDeliveryFieldSpecified;
            }
            set {
                this.pickupOrDeliveryFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="positiveInteger")]
        public string PalletPositionCount {
            get {
                return this.palletPositionCountField;
            }
            set {
                this.palletPositionCountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public yesNo TransferAllContent {
            get {
                return this.transferAllContentField;
            }
            set {
                this.transferAllContentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlNamespaceDeclarationsAttribute()]
        public System.Xml.Serialization.XmlSerializerNamespaces xmlsn {
            get {
                System.Xml.Serialization.XmlSerializerNamespaces helperNamespaces = new System.Xml.Serialization.XmlSerializerNamespaces();
                HelperXMLNamespace helperxmlns = new HelperXMLNamespace();
                System.Collections.Generic.List<string> listPrefix = new System.Collections.Generic.List<string>();
                
				listPrefix.Add("mailxml_tm_16.0");
				listPrefix.Add("mailxml_defs_16.0");
				listPrefix.Add("mailxml_base_16.0");
				listPrefix.Add("mailxml_id_16.0");
				
				listPrefix.Add("auth");
				listPrefix.Add("transportation");

                foreach (HelperXMLNamespace.PrefixNamespace item in helperxmlns.GetPrefexesNamespaces(listPrefix))
                {
                    helperNamespaces.Add(item.Prefix, item.Namespace);
                }
                return helperNamespaces;
            }
            set {
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm")]
    public class DeliveryApptCancelCreateRequestApptCancel {
        
        private returnInfoType returnInfoField;
        
        private string consigneeApptIDField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public returnInfoType ReturnInfo {
            get {
                return this.returnInfoField;
            }
            set {
                this.returnInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string ConsigneeApptID {
            get {
                return this.consigneeApptIDField;
            }
            set {
                this.consigneeApptIDField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
    public class DeliveryApptCancelRequest_16 {
        
        private AuthenticationInfoType authenticationInfoField;
        
        private DeliveryApptCancelRequest deliveryApptCancelRequestField;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/UserAuthenticationSchema", Order=0)]
        public AuthenticationInfoType AuthenticationInfo {
            get {
                return this.authenticationInfoField;
            }
            set {
                this.authenticationInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm", Order=1)]
        public DeliveryApptCancelRequest DeliveryApptCancelRequest {
            get {
                return this.deliveryApptCancelRequestField;
            }
            set {
                this.deliveryApptCancelRequestField = value;
            }
        }
    }
}

#pragma warning restore 1591
