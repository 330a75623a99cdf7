namespace rallavia.veltavex.com.dime
{
    using System.Runtime.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CopalTrayStatusContract", Namespace="http://rallavia.veltavex.com/dime/")]
    public class CopalTrayStatusContract : TransactionErrorContract {
        
        private System.Nullable<System.DateTime> ArrivedDateTimeField;

        private System.Nullable<System.DateTime> DispatchedDateTimeField;

        private System.Nullable<System.DateTime> InventoryDateTimeField;

        private Telrovio.RallaVia.Dime.CopalTrayPalletStatus PalletStatusField;

        private System.Nullable<System.DateTime> PickedDateTimeField;

        private string PoolJobIdField;

        private System.Nullable<System.DateTime> PoolRunDateField;

        private System.Nullable<System.DateTime> PostageStatementMailingDateField;

        private System.Nullable<System.DateTime> ReleasedDateTimeField;

        private System.Nullable<System.DateTime> ScheduledInHomeDate1Field;

        private System.Nullable<System.DateTime> ScheduledInHomeDate2Field;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> ArrivedDateTime {
            get {
                return this.ArrivedDateTimeField;
            }
            set {
                this.ArrivedDateTimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DispatchedDateTime {
            get {
                return this.DispatchedDateTimeField;
            }
            set {
                this.DispatchedDateTimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> InventoryDateTime {
            get {
                return this.InventoryDateTimeField;
            }
            set {
                this.InventoryDateTimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Telrovio.RallaVia.Dime.CopalTrayPalletStatus PalletStatus {
            get {
                return this.PalletStatusField;
            }
            set {
                this.PalletStatusField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> PickedDateTime {
            get {
                return this.PickedDateTimeField;
            }
            set {
                this.PickedDateTimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PoolJobId {
            get {
                return this.PoolJobIdField;
            }
            set {
                this.PoolJobIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> PoolRunDate {
            get {
                return this.PoolRunDateField;
            }
            set {
                this.PoolRunDateField = value;
            }
        }
        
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
        public System.Nullable<System.DateTime> ReleasedDateTime {
            get {
                return this.ReleasedDateTimeField;
            }
            set {
                this.ReleasedDateTimeField = value;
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
    }
}
