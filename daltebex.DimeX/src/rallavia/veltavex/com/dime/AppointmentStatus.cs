namespace rallavia.veltavex.com.dime
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="AppointmentStatus", Namespace="http://rallavia.veltavex.com/dime/")]
    public class AppointmentStatus : TransactionErrorContract {
        
        private System.Nullable<System.DateTime> AppointmentDateField;
        
        private string AppointmentNumberField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> AppointmentDate {
            get {
                return this.AppointmentDateField;
            }
            set {
                this.AppointmentDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AppointmentNumber {
            get {
                return this.AppointmentNumberField;
            }
            set {
                this.AppointmentNumberField = value;
            }
        }
    }
}
