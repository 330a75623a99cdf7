#pragma warning disable 1591

namespace Lanlaro.Mail16.v16100a
{

	[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="containerInductionInfoType", Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_tm")]
	public class containerInductionInfoType3 {
		
		private mailXMLContainerType3 containerTypeField;
		
		private bool containerTypeFieldSpecified;
		
		[System.Xml.Serialization.XmlElementAttribute(Order=0)]
		public mailXMLContainerType3 ContainerType {
			get {
				return this.containerTypeField;
			}
			set {
				this.containerTypeField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool ContainerTypeSpecified {
			get {
				return this.containerTypeFieldSpecified;
			}
			set {
				this.containerTypeFieldSpecified = value;
			}
		}
	}
}

#pragma warning restore 1591
