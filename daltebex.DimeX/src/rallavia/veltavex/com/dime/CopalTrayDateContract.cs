namespace rallavia.veltavex.com.dime
{
    using System.Runtime.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CopalTrayDateContract", Namespace="http://rallavia.veltavex.com/dime/")]
    public class CopalTrayDateContract : TransactionErrorContract {
        
        private System.Nullable<System.DateTime> PostageStatementMailingDateField;
        
        private System.Nullable<System.DateTime> ScheduledInHomeDate1Field;
        
        private System.Nullable<System.DateTime> ScheduledInHomeDate2Field;
        
        private System.Nullable<System.DateTime> ScheduledInductionDate1Field;
        
        private System.Nullable<System.DateTime> ScheduledInductionDate2Field;
        
        private Telrovio.RallaVia.Dime.ServiceDateDriver ServiceDateDriverField;
        
        private string UniquePalletIDField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> PostageStatementMailingDate {
            get {
                return this.PostageStatementMailingDateField;
            }
            set {
                this.PostageStatementMailingDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> ScheduledInHomeDate1 {
            get {
                return this.ScheduledInHomeDate1Field;
            }
            set {
                this.ScheduledInHomeDate1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> ScheduledInHomeDate2 {
            get {
                return this.ScheduledInHomeDate2Field;
            }
            set {
                this.ScheduledInHomeDate2Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> ScheduledInductionDate1 {
            get {
                return this.ScheduledInductionDate1Field;
            }
            set {
                this.ScheduledInductionDate1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> ScheduledInductionDate2 {
            get {
                return this.ScheduledInductionDate2Field;
            }
            set {
                this.ScheduledInductionDate2Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public Telrovio.RallaVia.Dime.ServiceDateDriver ServiceDateDriver {
            get {
                return this.ServiceDateDriverField;
            }
            set {
                this.ServiceDateDriverField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string UniquePalletID {
            get {
                return this.UniquePalletIDField;
            }
            set {
                this.UniquePalletIDField = value;
            }
        }
    }
}
