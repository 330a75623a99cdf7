#pragma warning disable 1591

namespace Lanlaro.Mail16.v16100a
{

	[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="apptCloseoutDetailType", Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_tm")]
	public class apptCloseoutDetailType3 {
		
		private string userIDField;
		
		private System.DateTime apptCloseOutField;
		
		private commonContactType3 apptCloseoutEmployeeContactInfoField;
		
		[System.Xml.Serialization.XmlElementAttribute(Order=0)]
		public string UserID {
			get {
				return this.userIDField;
			}
			set {
				this.userIDField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Order=1)]
		public System.DateTime ApptCloseOut {
			get {
				return this.apptCloseOutField;
			}
			set {
				this.apptCloseOutField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Order=2)]
		public commonContactType3 ApptCloseoutEmployeeContactInfo {
			get {
				return this.apptCloseoutEmployeeContactInfoField;
			}
			set {
				this.apptCloseoutEmployeeContactInfoField = value;
			}
		}
	}
}

#pragma warning restore 1591
