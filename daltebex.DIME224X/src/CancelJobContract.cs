namespace daltebex.DIME224X.DIME
{


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name = "CancelJobContract", Namespace = "http://rallavia.veltavex.com/dime/")]
    public class CancelJobContract : DimeTransactionContract
    {

        private string jobIdField;

        private OrderStatusContract[] orderStatusResultField;

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public string JobId
        {
            get
            {
                return this.jobIdField;
            }
            set
            {
                if ((object.ReferenceEquals(this.jobIdField, value) != true))
                {
                    this.jobIdField = value;
                    this.RaisePropertyChanged("JobId");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public OrderStatusContract[] OrderStatusResult
        {
            get
            {
                return this.orderStatusResultField;
            }
            set
            {
                if ((object.ReferenceEquals(this.orderStatusResultField, value) != true))
                {
                    this.orderStatusResultField = value;
                    this.RaisePropertyChanged("OrderStatusResult");
                }
            }
        }
    }
}
