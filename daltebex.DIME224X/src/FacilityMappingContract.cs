namespace daltebex.DIME224X.DIME
{


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name = "FacilityMappingContract", Namespace = "http://rallavia.veltavex.com/dime/")]
    public class FacilityMappingContract : DimeTransactionContract
    {

        [System.Runtime.Serialization.OptionalField()]
        private string consolidationFacilityIdField;

        [System.Runtime.Serialization.OptionalField()]
        private string destinationZip3Field;

        [System.Runtime.Serialization.OptionalField()]
        private string originIdField;

        [System.Runtime.Serialization.OptionalField()]
        private string processingFacilityIdField;

        private ServiceType serviceTypeField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ConsolidationFacilityId
        {
            get
            {
                return this.consolidationFacilityIdField;
            }
            set
            {
                if ((object.ReferenceEquals(this.consolidationFacilityIdField, value) != true))
                {
                    this.consolidationFacilityIdField = value;
                    this.RaisePropertyChanged("ConsolidationFacilityId");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DestinationZip3
        {
            get
            {
                return this.destinationZip3Field;
            }
            set
            {
                if ((object.ReferenceEquals(this.destinationZip3Field, value) != true))
                {
                    this.destinationZip3Field = value;
                    this.RaisePropertyChanged("DestinationZip3");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OriginId
        {
            get
            {
                return this.originIdField;
            }
            set
            {
                if ((object.ReferenceEquals(this.originIdField, value) != true))
                {
                    this.originIdField = value;
                    this.RaisePropertyChanged("OriginId");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ProcessingFacilityId
        {
            get
            {
                return this.processingFacilityIdField;
            }
            set
            {
                if ((object.ReferenceEquals(this.processingFacilityIdField, value) != true))
                {
                    this.processingFacilityIdField = value;
                    this.RaisePropertyChanged("ProcessingFacilityId");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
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
