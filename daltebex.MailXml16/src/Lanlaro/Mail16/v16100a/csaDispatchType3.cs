#pragma warning disable 1591

namespace Lanlaro.Mail16.v16100a
{

	[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="csaDispatchType", Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_tm")]
	public class csaDispatchType3 {
		
		private System.DateTime dispatchTimeField;
		
		private bool dispatchTimeFieldSpecified;
		
		private string arrivalTimeField;
		
		private daysOfWeekType3 daysOfWeekField;

		private bool daysOfWeekFieldSpecified;
		
		private string tripNumberField;
		
		private string recurringApptSeqIDField;
		
		private string uSPSPublicationIDField;
		
		private string tripVolumeField;
		
		private string[] containerDestinationZipCodeField;
		
		private string facilityLocaleKeyField;
		
		private mailClassType3 mailClassField;
		
		private packageServicesType3 packageServicesSubClassField;
		
		private bool packageServicesSubClassFieldSpecified;
		
		private processingCategoryType3 processingCategoryField;
		
		private processingCodeType3 processingCodeField;
		
		private bool processingCodeFieldSpecified;
		
		private string processingCodeLabelField;
		
		private string minimumLoadForContainerField;
		
		private System.DateTime containerReadyTimeField;
		
		private bool containerReadyTimeFieldSpecified;
		
		private string separationNumberField;
		
		private string labelToField;
		
		private string labelToZipField;
		
		private string criticalAcceptanceTimeField;
		
		private csaTemplateType3 cSATemplateField;
		
		private bool cSATemplateFieldSpecified;
		
		[System.Xml.Serialization.XmlElementAttribute(DataType="time", Order=0)]
		public System.DateTime DispatchTime {
			get {
				return this.dispatchTimeField;
			}
			set {
				this.dispatchTimeField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool DispatchTimeSpecified {
			get {
				return this.dispatchTimeFieldSpecified;
			}
			set {
				this.dispatchTimeFieldSpecified = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Order=1)]
		public string ArrivalTime {
			get {
				return this.arrivalTimeField;
			}
			set {
				this.arrivalTimeField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Order=2)]
		public daysOfWeekType3 DaysOfWeek {
			get {
				return this.daysOfWeekField;
			}
			set {
				this.daysOfWeekField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool DaysOfWeekSpecified {
			get {
				return this.daysOfWeekFieldSpecified;
			}
			set {
				this.daysOfWeekFieldSpecified = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=3)]
		public string TripNumber {
			get {
				return this.tripNumberField;
			}
			set {
				this.tripNumberField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Order=4)]
		public string RecurringApptSeqID {
			get {
				return this.recurringApptSeqIDField;
			}
			set {
				this.recurringApptSeqIDField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Order=5)]
		public string USPSPublicationID {
			get {
				return this.uSPSPublicationIDField;
			}
			set {
				this.uSPSPublicationIDField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=6)]
		public string TripVolume {
			get {
				return this.tripVolumeField;
			}
			set {
				this.tripVolumeField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute("ContainerDestinationZipCode", Order=7)]
		public string[] ContainerDestinationZipCode {
			get {
				return this.containerDestinationZipCodeField;
			}
			set {
				this.containerDestinationZipCodeField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Order=8)]
		public string FacilityLocaleKey {
			get {
				return this.facilityLocaleKeyField;
			}
			set {
				this.facilityLocaleKeyField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Order=9)]
		public mailClassType3 MailClass {
			get {
				return this.mailClassField;
			}
			set {
				this.mailClassField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Order=10)]
		public packageServicesType3 PackageServicesSubClass {
			get {
				return this.packageServicesSubClassField;
			}
			set {
				this.packageServicesSubClassField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool PackageServicesSubClassSpecified {
			get {
				return this.packageServicesSubClassFieldSpecified;
			}
			set {
				this.packageServicesSubClassFieldSpecified = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Order=11)]
		public processingCategoryType3 ProcessingCategory {
			get {
				return this.processingCategoryField;
			}
			set {
				this.processingCategoryField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Order=12)]
		public processingCodeType3 ProcessingCode {
			get {
				return this.processingCodeField;
			}
			set {
				this.processingCodeField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool ProcessingCodeSpecified {
			get {
				return this.processingCodeFieldSpecified;
			}
			set {
				this.processingCodeFieldSpecified = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Order=13)]
		public string ProcessingCodeLabel {
			get {
				return this.processingCodeLabelField;
			}
			set {
				this.processingCodeLabelField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=14)]
		public string MinimumLoadForContainer {
			get {
				return this.minimumLoadForContainerField;
			}
			set {
				this.minimumLoadForContainerField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(DataType="time", Order=15)]
		public System.DateTime ContainerReadyTime {
			get {
				return this.containerReadyTimeField;
			}
			set {
				this.containerReadyTimeField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool ContainerReadyTimeSpecified {
			get {
				return this.containerReadyTimeFieldSpecified;
			}
			set {
				this.containerReadyTimeFieldSpecified = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=16)]
		public string SeparationNumber {
			get {
				return this.separationNumberField;
			}
			set {
				this.separationNumberField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Order=17)]
		public string LabelTo {
			get {
				return this.labelToField;
			}
			set {
				this.labelToField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Order=18)]
		public string LabelToZip {
			get {
				return this.labelToZipField;
			}
			set {
				this.labelToZipField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Order=19)]
		public string CriticalAcceptanceTime {
			get {
				return this.criticalAcceptanceTimeField;
			}
			set {
				this.criticalAcceptanceTimeField = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
		public csaTemplateType3 CSATemplate {
			get {
				return this.cSATemplateField;
			}
			set {
				this.cSATemplateField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool CSATemplateSpecified {
			get {
				return this.cSATemplateFieldSpecified;
			}
			set {
				this.cSATemplateFieldSpecified = value;
			}
		}
	}
}

#pragma warning restore 1591
