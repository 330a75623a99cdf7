#pragma warning disable 1591

namespace Lanlaro.Mail16.v16100a
{

	[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="csaInfoType", Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_tm")]
	public class csaInfoType3 {
		
		private csaDispatchType3[] cSADispatchField;

		private basicReturnInfoType3 returnInfoField;
		
		private System.DateTime cSAEffectiveDateField;
		
		private bool cSAEffectiveDateFieldSpecified;
		
		private csaStatusType3 cSAStatusField;
		
		private bool cSAStatusFieldSpecified;
		
		[System.Xml.Serialization.XmlElementAttribute("CSADispatch", Order=0)]
		public csaDispatchType3[] CSADispatch {
			get {
				return this.cSADispatchField;
			}
			set {
				this.cSADispatchField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Order=1)]
		public basicReturnInfoType3 ReturnInfo {
			get {
				return this.returnInfoField;
			}
			set {
				this.returnInfoField = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="date")]
		public System.DateTime CSAEffectiveDate {
			get {
				return this.cSAEffectiveDateField;
			}
			set {
				this.cSAEffectiveDateField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool CSAEffectiveDateSpecified {
			get {
				return this.cSAEffectiveDateFieldSpecified;
			}
			set {
				this.cSAEffectiveDateFieldSpecified = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
		public csaStatusType3 CSAStatus {
			get {
				return this.cSAStatusField;
			}
			set {
				this.cSAStatusField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool CSAStatusSpecified {
			get {
				return this.cSAStatusFieldSpecified;
			}
			set {
				this.cSAStatusFieldSpecified = value;
			}
		}
	}
}

#pragma warning restore 1591
