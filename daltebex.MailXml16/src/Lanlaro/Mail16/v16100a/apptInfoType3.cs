#pragma warning disable 1591

namespace Lanlaro.Mail16.v16100a
{

	[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="apptInfoType", Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_tm")]
	public class apptInfoType3 {
		
		private string apptConsigneeIDField;
		
		private apptStateType3 apptStateField;
		
		private System.DateTime scheduledApptField;
		
		private System.DateTime actualTruckArrivalField;
		
		private System.DateTime actualStartUnloadField;
		
		private bool actualStartUnloadFieldSpecified;
		
		private System.DateTime actualEndUnloadField;
		
		private bool actualEndUnloadFieldSpecified;
		
		private apptCloseoutDetailType3 apptCloseOutDetailField;
		
		[System.Xml.Serialization.XmlElementAttribute(Order=0)]
		public string ApptConsigneeID {
			get {
				return this.apptConsigneeIDField;
			}
			set {
				this.apptConsigneeIDField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Order=1)]
		public apptStateType3 ApptState {
			get {
				return this.apptStateField;
			}
			set {
				this.apptStateField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Order=2)]
		public System.DateTime ScheduledAppt {
			get {
				return this.scheduledApptField;
			}
			set {
				this.scheduledApptField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Order=3)]
		public System.DateTime ActualTruckArrival {
			get {
				return this.actualTruckArrivalField;
			}
			set {
				this.actualTruckArrivalField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Order=4)]
		public System.DateTime ActualStartUnload {
			get {
				return this.actualStartUnloadField;
			}
			set {
				this.actualStartUnloadField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool ActualStartUnloadSpecified {
			get {
				return this.actualStartUnloadFieldSpecified;
			}
			set {
				this.actualStartUnloadFieldSpecified = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Order=5)]
		public System.DateTime ActualEndUnload {
			get {
				return this.actualEndUnloadField;
			}
			set {
				this.actualEndUnloadField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool ActualEndUnloadSpecified {
			get {
				return this.actualEndUnloadFieldSpecified;
			}
			set {
				this.actualEndUnloadFieldSpecified = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Order=6)]
		public apptCloseoutDetailType3 ApptCloseOutDetail {
			get {
				return this.apptCloseOutDetailField;
			}
			set {
				this.apptCloseOutDetailField = value;
			}
		}
	}
}

#pragma warning restore 1591
