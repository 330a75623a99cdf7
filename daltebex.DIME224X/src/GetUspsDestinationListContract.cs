namespace daltebex.DIME224X.DIME
{


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name = "GetUspsDestinationListContract", Namespace = "http://rallavia.veltavex.com/dime/")]
    public class GetUspsDestinationListContract : DimeTransactionContract
    {

        [System.Runtime.Serialization.OptionalField()]
        private UspsDestinationContract[] uspsDestinationListField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public UspsDestinationContract[] UspsDestinationList
        {
            get
            {
                return this.uspsDestinationListField;
            }
            set
            {
                if ((object.ReferenceEquals(this.uspsDestinationListField, value) != true))
                {
                    this.uspsDestinationListField = value;
                    this.RaisePropertyChanged("UspsDestinationList");
                }
            }
        }
    }
}
