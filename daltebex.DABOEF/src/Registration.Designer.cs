namespace daltebex.DABOEF
{
    using System.Data.Objects.DataClasses;

    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="wbDBModel", Name="Registration")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class Registration : global::System.Data.Objects.DataClasses.EntityObject
    {
        public static Registration CreateRegistration(global::System.Int64 registrationID, global::System.String registrationString, global::System.Int32 product, global::System.String machineName)
        {
            Registration registration = new Registration();
            registration.RegistrationID = registrationID;
            registration.RegistrationString = registrationString;
            registration.Product = product;
            registration.MachineName = machineName;

            return registration;
        }

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int64 RegistrationID
        {
            get
            {
                return _RegistrationID;
            }
            set
            {
                if (_RegistrationID != value)
                {
                    this.ReportPropertyChanging("RegistrationID");
                    _RegistrationID = StructuralObject.SetValidValue(value, "RegistrationID");
                    this.ReportPropertyChanged("RegistrationID");
                }
            }
        }
        private global::System.Int64 _RegistrationID;

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String RegistrationString
        {
            get
            {
                return _RegistrationString;
            }
            set
            {
                this.ReportPropertyChanging("RegistrationString");
                _RegistrationString = StructuralObject.SetValidValue(value, false, "RegistrationString");
                this.ReportPropertyChanged("RegistrationString");
            }
        }
        private global::System.String _RegistrationString;

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 Product
        {
            get
            {
                return _Product;
            }
            set
            {
                this.ReportPropertyChanging("Product");
                _Product = StructuralObject.SetValidValue(value, "Product");
                this.ReportPropertyChanged("Product");
            }
        }
        private global::System.Int32 _Product;

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String MachineName
        {
            get
            {
                return _MachineName;
            }
            set
            {
                this.ReportPropertyChanging("MachineName");
                _MachineName = StructuralObject.SetValidValue(value, false, "MachineName");
                this.ReportPropertyChanged("MachineName");
            }
        }
        private global::System.String _MachineName;

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DateTimeAdded
        {
            get
            {
                return _DateTimeAdded;
            }
            set
            {
                this.ReportPropertyChanging("DateTimeAdded");
                _DateTimeAdded = StructuralObject.SetValidValue(value, "DateTimeAdded");
                this.ReportPropertyChanged("DateTimeAdded");
            }
        }
        private global::System.Nullable<global::System.DateTime> _DateTimeAdded;

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DateTimeUpdated
        {
            get
            {
                return _DateTimeUpdated;
            }
            set
            {
                this.ReportPropertyChanging("DateTimeUpdated");
                _DateTimeUpdated = StructuralObject.SetValidValue(value, "DateTimeUpdated");
                this.ReportPropertyChanged("DateTimeUpdated");
            }
        }
        private global::System.Nullable<global::System.DateTime> _DateTimeUpdated;

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Byte[] Concurrency
        {
            get
            {
                return StructuralObject.GetValidValue(_Concurrency);
            }
            set
            {
                this.ReportPropertyChanging("Concurrency");
                _Concurrency = StructuralObject.SetValidValue(value, true, "Concurrency");
                this.ReportPropertyChanged("Concurrency");
            }
        }
        private global::System.Byte[] _Concurrency;
    }
}
