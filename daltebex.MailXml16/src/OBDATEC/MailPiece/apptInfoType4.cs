namespace OBDATEC.MailPiece {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="apptInfoType", Namespace="http://idealliance.org/Specs/mailxml11.0D/mailxml_tm")]
    public class apptInfoType4 {
        
        private string apptConsigneeIDField;

        private apptStateType4 apptStateField;

        private System.DateTime scheduledApptField;

        private System.DateTime actualTruckArrivalField;

        private System.DateTime actualStartUnloadField;

        private bool actualStartUnloadFieldSpecified;

        private System.DateTime actualEndUnloadField;

        private bool actualEndUnloadFieldSpecified;

        private apptCloseoutDetailType4 apptCloseOutDetailField;

        private inductionProblemType[] inductionProblemField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string ApptConsigneeID {
            get {
                return this.apptConsigneeIDField;
            }
            set {
                this.apptConsigneeIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public apptStateType4 ApptState {
            get {
                return this.apptStateField;
            }
            set {
                this.apptStateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public System.DateTime ScheduledAppt {
            get {
                return this.scheduledApptField;
            }
            set {
                this.scheduledApptField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public System.DateTime ActualTruckArrival {
            get {
                return this.actualTruckArrivalField;
            }
            set {
                this.actualTruckArrivalField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public System.DateTime ActualStartUnload {
            get {
                return this.actualStartUnloadField;
            }
            set {
                this.actualStartUnloadField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ActualStartUnloadSpecified {
            get {
                return this.actualStartUnloadFieldSpecified;
            }
            set {
                this.actualStartUnloadFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public System.DateTime ActualEndUnload {
            get {
                return this.actualEndUnloadField;
            }
            set {
                this.actualEndUnloadField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ActualEndUnloadSpecified {
            get {
                return this.actualEndUnloadFieldSpecified;
            }
            set {
                this.actualEndUnloadFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public apptCloseoutDetailType4 ApptCloseOutDetail {
            get {
                return this.apptCloseOutDetailField;
            }
            set {
                this.apptCloseOutDetailField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("InductionProblem", Order=7)]
        public inductionProblemType[] InductionProblem {
            get {
                return this.inductionProblemField;
            }
            set {
                this.inductionProblemField = value;
            }
        }
    }
}
