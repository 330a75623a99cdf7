namespace daltebex.DIME224X.DIME
{


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name = "UspsDestinationContract", Namespace = "http://rallavia.veltavex.com/dime/")]
    public class UspsDestinationContract : DimeTransactionContract
    {

        private string dropSiteKeyField;

        private string locationAddressField;

        private string locationCityField;

        private Discount locationDiscountLevelField;

        private string locationIdField;

        private string locationNameField;

        private string locationPhoneNumberField;

        private string locationStateField;

        private string locationZipField;

        private string uspsLocationNameField;

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public string DropSiteKey
        {
            get
            {
                return this.dropSiteKeyField;
            }
            set
            {
                if ((object.ReferenceEquals(this.dropSiteKeyField, value) != true))
                {
                    this.dropSiteKeyField = value;
                    this.RaisePropertyChanged("DropSiteKey");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public string LocationAddress
        {
            get
            {
                return this.locationAddressField;
            }
            set
            {
                if ((object.ReferenceEquals(this.locationAddressField, value) != true))
                {
                    this.locationAddressField = value;
                    this.RaisePropertyChanged("LocationAddress");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public string LocationCity
        {
            get
            {
                return this.locationCityField;
            }
            set
            {
                if ((object.ReferenceEquals(this.locationCityField, value) != true))
                {
                    this.locationCityField = value;
                    this.RaisePropertyChanged("LocationCity");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public Discount LocationDiscountLevel
        {
            get
            {
                return this.locationDiscountLevelField;
            }
            set
            {
                if ((this.locationDiscountLevelField.Equals(value) != true))
                {
                    this.locationDiscountLevelField = value;
                    this.RaisePropertyChanged("LocationDiscountLevel");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public string LocationId
        {
            get
            {
                return this.locationIdField;
            }
            set
            {
                if ((object.ReferenceEquals(this.locationIdField, value) != true))
                {
                    this.locationIdField = value;
                    this.RaisePropertyChanged("LocationId");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public string LocationName
        {
            get
            {
                return this.locationNameField;
            }
            set
            {
                if ((object.ReferenceEquals(this.locationNameField, value) != true))
                {
                    this.locationNameField = value;
                    this.RaisePropertyChanged("LocationName");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public string LocationPhoneNumber
        {
            get
            {
                return this.locationPhoneNumberField;
            }
            set
            {
                if ((object.ReferenceEquals(this.locationPhoneNumberField, value) != true))
                {
                    this.locationPhoneNumberField = value;
                    this.RaisePropertyChanged("LocationPhoneNumber");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public string LocationState
        {
            get
            {
                return this.locationStateField;
            }
            set
            {
                if ((object.ReferenceEquals(this.locationStateField, value) != true))
                {
                    this.locationStateField = value;
                    this.RaisePropertyChanged("LocationState");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public string LocationZip
        {
            get
            {
                return this.locationZipField;
            }
            set
            {
                if ((object.ReferenceEquals(this.locationZipField, value) != true))
                {
                    this.locationZipField = value;
                    this.RaisePropertyChanged("LocationZip");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public string UspsLocationName
        {
            get
            {
                return this.uspsLocationNameField;
            }
            set
            {
                if ((object.ReferenceEquals(this.uspsLocationNameField, value) != true))
                {
                    this.uspsLocationNameField = value;
                    this.RaisePropertyChanged("UspsLocationName");
                }
            }
        }
    }
}
