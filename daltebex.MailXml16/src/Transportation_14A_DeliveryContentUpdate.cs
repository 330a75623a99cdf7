using System.Xml.Serialization;

	[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
	public class DeliveryContentUpdateRequest_14A {
		
		private AuthenticationInfoType authenticationInfoField;
		
		private DeliveryContentUpdateRequest1 deliveryContentUpdateRequestField;
		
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
		public DeliveryContentUpdateRequest1 DeliveryContentUpdateRequest {
			get {
				return this.deliveryContentUpdateRequestField;
			}
			set {
				this.deliveryContentUpdateRequestField = value;
			}
		}
	}

	// CODEGEN: The XmlSchema object model class 'http://idealliance.org/Specs/mailxml14.0A/mailxml_tm:DeliveryContentUpdateRequest' is being generated in the wrapper namespace 'http://idealliance.org/Specs/mailxml14.0A/mailxml_tm' because an element named 'DeliveryContentUpdateRequest' in the 'http://idealliance.org/Specs/mailxml14.0A/mailxml_tm' namespace references an anonymous schema type that will be renamed 'DeliveryContentUpdateRequest1' by the code generator.

	[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml14.0A/mailxml_tm")]
	public class DeliveryContentUpdateRequest1 {
		
		private participantIDType1 submittingPartyField;
		
		private submittingSoftwareType1 submittingSoftwareField;
		
		private string submitterTrackingIDField;
		
		private consigneeFacilityType1 consigneeFacilityField;
		
		private yesNo1 destinationEntryField;
		
		private contentDetailInfoUpdateType1[] contentDetailInfoUpdateField;
		
		private string consigneeApptIDField;
		
		private string schedulerIDField;
		
		private string schedulerCorpIDField;
		
		private string schedulerCRIDField;
		
		private yesNo1 fullContentReplacementField;
		
		public DeliveryContentUpdateRequest1() {
			this.fullContentReplacementField = yesNo1.No;
		}
		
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
		
		[System.Xml.Serialization.XmlElementAttribute("ContentDetailInfoUpdate", Order=5)]
		public contentDetailInfoUpdateType1[] ContentDetailInfoUpdate {
			get {
				return this.contentDetailInfoUpdateField;
			}
			set {
				this.contentDetailInfoUpdateField = value;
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
		[System.ComponentModel.DefaultValueAttribute(yesNo1.No)]
		public yesNo1 FullContentReplacement {
			get {
				return this.fullContentReplacementField;
			}
			set {
				this.fullContentReplacementField = value;
			}
		}
	}
