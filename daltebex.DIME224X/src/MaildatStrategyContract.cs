namespace daltebex.DIME224X.DIME
{


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name = "MaildatStrategyContract", Namespace = "http://rallavia.veltavex.com/dime/")]
    public class MaildatStrategyContract : DimeTransactionContract
    {

        [System.Runtime.Serialization.OptionalField()]
        private AnalysisSummaryContract[] analysisSummaryField;

        [System.Runtime.Serialization.OptionalField()]
        private AttachmentContract[] attachmentsField;

        private HeaderContract headerField;

        private string strategyNameField;

        private StrategyParameterContract[] strategyParametersField;

        private TareWeightContract[] tareWeightField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public AnalysisSummaryContract[] AnalysisSummary
        {
            get
            {
                return this.analysisSummaryField;
            }
            set
            {
                if ((object.ReferenceEquals(this.analysisSummaryField, value) != true))
                {
                    this.analysisSummaryField = value;
                    this.RaisePropertyChanged("AnalysisSummary");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public AttachmentContract[] Attachments
        {
            get
            {
                return this.attachmentsField;
            }
            set
            {
                if ((object.ReferenceEquals(this.attachmentsField, value) != true))
                {
                    this.attachmentsField = value;
                    this.RaisePropertyChanged("Attachments");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public HeaderContract Header
        {
            get
            {
                return this.headerField;
            }
            set
            {
                if ((object.ReferenceEquals(this.headerField, value) != true))
                {
                    this.headerField = value;
                    this.RaisePropertyChanged("Header");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public string StrategyName
        {
            get
            {
                return this.strategyNameField;
            }
            set
            {
                if ((object.ReferenceEquals(this.strategyNameField, value) != true))
                {
                    this.strategyNameField = value;
                    this.RaisePropertyChanged("StrategyName");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public StrategyParameterContract[] StrategyParameters
        {
            get
            {
                return this.strategyParametersField;
            }
            set
            {
                if ((object.ReferenceEquals(this.strategyParametersField, value) != true))
                {
                    this.strategyParametersField = value;
                    this.RaisePropertyChanged("StrategyParameters");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public TareWeightContract[] TareWeight
        {
            get
            {
                return this.tareWeightField;
            }
            set
            {
                if ((object.ReferenceEquals(this.tareWeightField, value) != true))
                {
                    this.tareWeightField = value;
                    this.RaisePropertyChanged("TareWeight");
                }
            }
        }
    }
}
