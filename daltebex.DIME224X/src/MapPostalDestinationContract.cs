namespace daltebex.DIME224X.DIME
{


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name = "MapPostalDestinationContract", Namespace = "http://rallavia.veltavex.com/dime/")]
    public class MapPostalDestinationContract : DimeTransactionContract
    {

        [System.Runtime.Serialization.OptionalField()]
        private string destinationIdField;

        private Discount discountField;

        private string postalLocationKeyField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DestinationId
        {
            get
            {
                return this.destinationIdField;
            }
            set
            {
                if ((object.ReferenceEquals(this.destinationIdField, value) != true))
                {
                    this.destinationIdField = value;
                    this.RaisePropertyChanged("DestinationId");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public Discount Discount
        {
            get
            {
                return this.discountField;
            }
            set
            {
                if ((this.discountField.Equals(value) != true))
                {
                    this.discountField = value;
                    this.RaisePropertyChanged("Discount");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public string PostalLocationKey
        {
            get
            {
                return this.postalLocationKeyField;
            }
            set
            {
                if ((object.ReferenceEquals(this.postalLocationKeyField, value) != true))
                {
                    this.postalLocationKeyField = value;
                    this.RaisePropertyChanged("PostalLocationKey");
                }
            }
        }
    }
}
