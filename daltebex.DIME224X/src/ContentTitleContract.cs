namespace daltebex.DIME224X.DIME
{


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name = "ContentTitleContract", Namespace = "http://rallavia.veltavex.com/dime/")]
    public class ContentTitleContract : DimeTransactionContract
    {

        [System.Runtime.Serialization.OptionalField()]
        private string contentNameField;

        [System.Runtime.Serialization.OptionalField()]
        private int contentOwnerIdField;

        [System.Runtime.Serialization.OptionalField()]
        private int contentTitleIdField;

        [System.Runtime.Serialization.OptionalField()]
        private int veltavexCustomerNumberField;

        [System.Runtime.Serialization.OptionalField()]
        private ServiceType serviceTypeField;

        [System.Runtime.Serialization.OptionalField()]
        private ContentTitleStatus statusField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ContentName
        {
            get
            {
                return this.contentNameField;
            }
            set
            {
                if ((object.ReferenceEquals(this.contentNameField, value) != true))
                {
                    this.contentNameField = value;
                    this.RaisePropertyChanged("ContentName");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ContentOwnerId
        {
            get
            {
                return this.contentOwnerIdField;
            }
            set
            {
                if ((this.contentOwnerIdField.Equals(value) != true))
                {
                    this.contentOwnerIdField = value;
                    this.RaisePropertyChanged("ContentOwnerId");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ContentTitleId
        {
            get
            {
                return this.contentTitleIdField;
            }
            set
            {
                if ((this.contentTitleIdField.Equals(value) != true))
                {
                    this.contentTitleIdField = value;
                    this.RaisePropertyChanged("ContentTitleId");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int VeltavexCustomerNumber
        {
            get
            {
                return this.veltavexCustomerNumberField;
            }
            set
            {
                if ((this.veltavexCustomerNumberField.Equals(value) != true))
                {
                    this.veltavexCustomerNumberField = value;
                    this.RaisePropertyChanged("VeltavexCustomerNumber");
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

        [System.Runtime.Serialization.DataMemberAttribute()]
        public ContentTitleStatus Status
        {
            get
            {
                return this.statusField;
            }
            set
            {
                if ((this.statusField.Equals(value) != true))
                {
                    this.statusField = value;
                    this.RaisePropertyChanged("Status");
                }
            }
        }
    }
}
