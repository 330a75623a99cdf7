namespace daltebex.DIME224X.DIME
{


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name = "ConsolidationFacilityContract", Namespace = "http://rallavia.veltavex.com/dime/")]
    public class ConsolidationFacilityContract : DimeTransactionContract
    {

        private string consolidationFacilityIdField;

        private string facilityAddressField;

        private string facilityCityField;

        private string facilityNameField;

        private string facilityPhoneNumberField;

        private string facilityStateField;

        private string facilityZipField;

        private bool isMailCenterField;

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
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

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public string FacilityAddress
        {
            get
            {
                return this.facilityAddressField;
            }
            set
            {
                if ((object.ReferenceEquals(this.facilityAddressField, value) != true))
                {
                    this.facilityAddressField = value;
                    this.RaisePropertyChanged("FacilityAddress");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public string FacilityCity
        {
            get
            {
                return this.facilityCityField;
            }
            set
            {
                if ((object.ReferenceEquals(this.facilityCityField, value) != true))
                {
                    this.facilityCityField = value;
                    this.RaisePropertyChanged("FacilityCity");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public string FacilityName
        {
            get
            {
                return this.facilityNameField;
            }
            set
            {
                if ((object.ReferenceEquals(this.facilityNameField, value) != true))
                {
                    this.facilityNameField = value;
                    this.RaisePropertyChanged("FacilityName");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public string FacilityPhoneNumber
        {
            get
            {
                return this.facilityPhoneNumberField;
            }
            set
            {
                if ((object.ReferenceEquals(this.facilityPhoneNumberField, value) != true))
                {
                    this.facilityPhoneNumberField = value;
                    this.RaisePropertyChanged("FacilityPhoneNumber");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public string FacilityState
        {
            get
            {
                return this.facilityStateField;
            }
            set
            {
                if ((object.ReferenceEquals(this.facilityStateField, value) != true))
                {
                    this.facilityStateField = value;
                    this.RaisePropertyChanged("FacilityState");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public string FacilityZip
        {
            get
            {
                return this.facilityZipField;
            }
            set
            {
                if ((object.ReferenceEquals(this.facilityZipField, value) != true))
                {
                    this.facilityZipField = value;
                    this.RaisePropertyChanged("FacilityZip");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public bool IsMailCenter
        {
            get
            {
                return this.isMailCenterField;
            }
            set
            {
                if ((this.isMailCenterField.Equals(value) != true))
                {
                    this.isMailCenterField = value;
                    this.RaisePropertyChanged("IsMailCenter");
                }
            }
        }
    }
}
