#pragma warning disable 1591

namespace Lanlaro.Mail16.v16100a
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="apptCloseoutNotAvailableResponseType", Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_tm")]
	public class apptCloseoutNotAvailableResponseType3 {
		
		private string[] itemsField;
		
		private ItemsChoiceType31[] itemsElementNameField;
		
		private string consigneeApptIDField;
		
		private string schedulerIDField;
		
		private string schedulerCorpIDField;
		
		[System.Xml.Serialization.XmlElementAttribute("ReturnCode", typeof(string), Order=0)]
		[System.Xml.Serialization.XmlElementAttribute("ReturnDescription", typeof(string), Order=0)]
		[System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
		public string[] Items {
			get {
				return this.itemsField;
			}
			set {
				this.itemsField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute("ItemsElementName", Order=1)]
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public ItemsChoiceType31[] ItemsElementName {
			get {
				return this.itemsElementNameField;
			}
			set {
				this.itemsElementNameField = value;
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
	}
}

#pragma warning restore 1591
