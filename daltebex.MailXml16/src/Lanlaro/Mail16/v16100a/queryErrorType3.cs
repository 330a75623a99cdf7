#pragma warning disable 1591

namespace Lanlaro.Mail16.v16100a
{

	[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="queryErrorType", Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_defs")]
	public class queryErrorType3 {
		
		private returnInfoType3 returnInfoField;
		
		[System.Xml.Serialization.XmlElementAttribute(Order=0)]
		public returnInfoType3 ReturnInfo {
			get {
				return this.returnInfoField;
			}
			set {
				this.returnInfoField = value;
			}
		}
	}
}

#pragma warning restore 1591
