namespace daltebex.DIME224X.DIME
{


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name = "AnalysisSummaryContract", Namespace = "http://rallavia.veltavex.com/dime/")]
    public class AnalysisSummaryContract : DimeTransactionContract
    {

        private string analysisRoutineNameField;

        private string analysisTypeField;

        private bool completedSuccessfullyField;

        private System.Nullable<System.DateTime> completedTimeField;

        private System.TimeSpan executionTimeField;

        private int ordinalField;

        private System.Nullable<System.DateTime> startTimeField;

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public string AnalysisRoutineName
        {
            get
            {
                return this.analysisRoutineNameField;
            }
            set
            {
                if ((object.ReferenceEquals(this.analysisRoutineNameField, value) != true))
                {
                    this.analysisRoutineNameField = value;
                    this.RaisePropertyChanged("AnalysisRoutineName");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public string AnalysisType
        {
            get
            {
                return this.analysisTypeField;
            }
            set
            {
                if ((object.ReferenceEquals(this.analysisTypeField, value) != true))
                {
                    this.analysisTypeField = value;
                    this.RaisePropertyChanged("AnalysisType");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public bool CompletedSuccessfully
        {
            get
            {
                return this.completedSuccessfullyField;
            }
            set
            {
                if ((this.completedSuccessfullyField.Equals(value) != true))
                {
                    this.completedSuccessfullyField = value;
                    this.RaisePropertyChanged("CompletedSuccessfully");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public System.Nullable<System.DateTime> CompletedTime
        {
            get
            {
                return this.completedTimeField;
            }
            set
            {
                if ((this.completedTimeField.Equals(value) != true))
                {
                    this.completedTimeField = value;
                    this.RaisePropertyChanged("CompletedTime");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public System.TimeSpan ExecutionTime
        {
            get
            {
                return this.executionTimeField;
            }
            set
            {
                if ((this.executionTimeField.Equals(value) != true))
                {
                    this.executionTimeField = value;
                    this.RaisePropertyChanged("ExecutionTime");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public int Ordinal
        {
            get
            {
                return this.ordinalField;
            }
            set
            {
                if ((this.ordinalField.Equals(value) != true))
                {
                    this.ordinalField = value;
                    this.RaisePropertyChanged("Ordinal");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public System.Nullable<System.DateTime> StartTime
        {
            get
            {
                return this.startTimeField;
            }
            set
            {
                if ((this.startTimeField.Equals(value) != true))
                {
                    this.startTimeField = value;
                    this.RaisePropertyChanged("StartTime");
                }
            }
        }
    }
}
