using System.Xml.Serialization;

	[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
	public class DeliveryContentQueryRequest_14A {
		
		private AuthenticationInfoType authenticationInfoField;
		
		private DeliveryContentQueryRequest1 deliveryContentQueryRequestField;
		
		[System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/UserAuthenticationSchema", Order=0)]
		public AuthenticationInfoType AuthenticationInfo {
			get {
				return this.authenticationInfoField;
			}
			set {
				this.authenticationInfoField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml14.0A/mailxml_tm", Order=1)]
		public DeliveryContentQueryRequest1 DeliveryContentQueryRequest {
			get {
				return this.deliveryContentQueryRequestField;
			}
			set {
				this.deliveryContentQueryRequestField = value;
			}
		}
	}

	// CODEGEN: The XmlSchema object model class 'http://idealliance.org/Specs/mailxml14.0A/mailxml_tm:DeliveryContentQueryRequest' is being generated in the wrapper namespace 'http://idealliance.org/Specs/mailxml14.0A/mailxml_tm' because an element named 'DeliveryContentQueryRequest' in the 'http://idealliance.org/Specs/mailxml14.0A/mailxml_tm' namespace references an anonymous schema type that will be renamed 'DeliveryContentQueryRequest1' by the code generator.

	[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml14.0A/mailxml_tm")]
	public class DeliveryContentQueryRequest1 {
		
		private participantIDType1 submittingPartyField;
		
		private submittingSoftwareType1 submittingSoftwareField;
		
		private string submitterTrackingIDField;
		
		private consigneeFacilityType1 consigneeFacilityField;
		
		private yesNo1 destinationEntryField;
		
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
		
		[System.Xml.Serialization.XmlElementAttribute(Order=0)]
		public participantIDType1 SubmittingParty {
			get {
				return this.submittingPartyField;
			}
			set {
				this.submittingPartyField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Order=1)]
		public submittingSoftwareType1 SubmittingSoftware {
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
		public consigneeFacilityType1 ConsigneeFacility {
			get {
				return this.consigneeFacilityField;
			}
			set {
				this.consigneeFacilityField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Order=4)]
		public yesNo1 DestinationEntry {
			get {
				return this.destinationEntryField;
			}
			set {
				this.destinationEntryField = value;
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
