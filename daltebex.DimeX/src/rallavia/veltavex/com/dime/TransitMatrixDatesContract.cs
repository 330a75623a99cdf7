namespace rallavia.veltavex.com.dime
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TransitMatrixDatesContract", Namespace="http://rallavia.veltavex.com/dime/")]
    public class TransitMatrixDatesContract : TransactionErrorContract {
        
        private System.Nullable<System.DateTime> ConsolidationFacilityShipDateField;

        private System.Nullable<System.DateTime> OriginShipDateField;

        private System.Nullable<System.DateTime> PostageStatementMailingDateField;

        private System.Nullable<System.DateTime> ScheduledInHomeDate1Field;

        private System.Nullable<System.DateTime> ScheduledInHomeDate2Field;

        private System.Nullable<System.DateTime> ScheduledInductionDate1Field;

        private System.Nullable<System.DateTime> ScheduledInductionDate2Field;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> ConsolidationFacilityShipDate {
            get {
                return this.ConsolidationFacilityShipDateField;
            }
            set {
                this.ConsolidationFacilityShipDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> OriginShipDate {
            get {
                return this.OriginShipDateField;
            }
            set {
                this.OriginShipDateField = value;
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
    }
}
