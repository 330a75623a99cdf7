namespace daltebex.DIME224X.DIME
{


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name = "ElectronicBillOfLadingContract", Namespace = "http://rallavia.veltavex.com/dime/")]
    public class ElectronicBillOfLadingContract : DimeTransactionContract
    {

        private ElectronicBillOfLadingAction actionField;

        [System.Runtime.Serialization.OptionalField()]
        private long manifestField;

        [System.Runtime.Serialization.OptionalField()]
        private string uniquePalletIdField;

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public ElectronicBillOfLadingAction Action
        {
            get
            {
                return this.actionField;
            }
            set
            {
                if ((this.actionField.Equals(value) != true))
                {
                    this.actionField = value;
                    this.RaisePropertyChanged("Action");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public long Manifest
        {
            get
            {
                return this.manifestField;
            }
            set
            {
                if ((this.manifestField.Equals(value) != true))
                {
                    this.manifestField = value;
                    this.RaisePropertyChanged("Manifest");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UniquePalletId
        {
            get
            {
                return this.uniquePalletIdField;
            }
            set
            {
                if ((object.ReferenceEquals(this.uniquePalletIdField, value) != true))
                {
                    this.uniquePalletIdField = value;
                    this.RaisePropertyChanged("UniquePalletId");
                }
            }
        }
    }
}
