namespace daltebex.DIME224X.DIME
{


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name = "GetContentTitleListContract", Namespace = "http://rallavia.veltavex.com/dime/")]
    public class GetContentTitleListContract : DimeTransactionContract
    {

        [System.Runtime.Serialization.OptionalField()]
        private ContentTitleContract[] contentTitleListField;

        [System.Runtime.Serialization.OptionalField()]
        private ServiceType serviceTypeField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public ContentTitleContract[] ContentTitleList
        {
            get
            {
                return this.contentTitleListField;
            }
            set
            {
                if ((object.ReferenceEquals(this.contentTitleListField, value) != true))
                {
                    this.contentTitleListField = value;
                    this.RaisePropertyChanged("ContentTitleList");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public ServiceType ServiceType
        {
            get
            {
                return this.serviceTypeField;
            }
            set
            {
                if ((this.serviceTypeField.Equals(value) != true))
                {
                    this.serviceTypeField = value;
                    this.RaisePropertyChanged("ServiceType");
                }
            }
        }
    }
}
