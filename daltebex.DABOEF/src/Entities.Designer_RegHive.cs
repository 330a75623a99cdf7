/*
 * Defines RegHive, an Entity Framework entity object mapped to the RegHive type of the wbDBModel
 * model, with a key, a byte flag, a site number and several optional string columns. Callers build
 * an instance with CreateRegHive, which fills the three non-nullable columns, then assign the
 * optional strings as needed. Each setter wraps the field write between ReportPropertyChanging and
 * ReportPropertyChanged, so that an attached ObjectContext can record the edit. The class is also
 * marked for data contract and binary serialization, with IsReference so that an instance reached
 * twice in a serialized graph keeps a single identity.
 */
namespace daltebex.DABOEF
{
    using System.Data.Objects.DataClasses;

    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="wbDBModel", Name="RegHive")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class RegHive : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Only RegHiveID, IsPrivate and SiteID are set here. The string columns and Concurrency
        /// stay null until assigned, which their IsNullable=true mapping permits. The returned
        /// object is detached until a context adds it.
        /// </summary>
        public static RegHive CreateRegHive(global::System.Int64 regHiveID, global::System.Byte isPrivate, global::System.Int32 siteID)
        {
            RegHive regHive = new RegHive();
            regHive.RegHiveID = regHiveID;
            regHive.IsPrivate = isPrivate;
            regHive.SiteID = siteID;

            return regHive;
        }

        /// <summary>
        /// EntityKeyProperty=true makes this value the identity the context uses to track the
        /// entity and match it to its row.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int64 RegHiveID
        {
            get
            {
                return _RegHiveID;
            }
            set
            {
                // Unlike the other setters, this one skips notification when the value is
                // unchanged. Assigning 5 over an existing 5 therefore reports nothing.
                if (_RegHiveID != value)
                {
                    // Changing is reported before the field is written and Changed after it,
                    // because the tracker reads the current value as the original at the Changing
                    // call. Reversing the order would record the new value as the original.
                    this.ReportPropertyChanging("RegHiveID");
                    _RegHiveID = StructuralObject.SetValidValue(value, "RegHiveID");
                    this.ReportPropertyChanged("RegHiveID");
                }
            }
        }
        private global::System.Int64 _RegHiveID;

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String SourceDataLocation
        {
            get
            {
                return _SourceDataLocation;
            }
            set
            {
                this.ReportPropertyChanging("SourceDataLocation");
                // The true argument lets a null value through, matching IsNullable=true; the same
                // holds for every string setter in this class.
                _SourceDataLocation = StructuralObject.SetValidValue(value, true, "SourceDataLocation");
                this.ReportPropertyChanged("SourceDataLocation");
            }
        }
        private global::System.String _SourceDataLocation;

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Byte IsPrivate
        {
            get
            {
                return _IsPrivate;
            }
            // Stored as a non-nullable Byte rather than a Boolean, so any value from 0 to 255 is
            // accepted; nothing here limits it to 0 or 1. Unlike the key, this setter reports a
            // change even when the same value is assigned again.
            set
            {
                this.ReportPropertyChanging("IsPrivate");
                _IsPrivate = StructuralObject.SetValidValue(value, "IsPrivate");
                this.ReportPropertyChanged("IsPrivate");
            }
        }
        private global::System.Byte _IsPrivate;

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String UniqueMachineID
        {
            get
            {
                return _UniqueMachineID;
            }
            set
            {
                this.ReportPropertyChanging("UniqueMachineID");
                _UniqueMachineID = StructuralObject.SetValidValue(value, true, "UniqueMachineID");
                this.ReportPropertyChanged("UniqueMachineID");
            }
        }
        private global::System.String _UniqueMachineID;

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Section
        {
            get
            {
                return _Section;
            }
            set
            {
                this.ReportPropertyChanging("Section");
                _Section = StructuralObject.SetValidValue(value, true, "Section");
                this.ReportPropertyChanged("Section");
            }
        }
        private global::System.String _Section;

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String SettingName
        {
            get
            {
                return _SettingName;
            }
            set
            {
                this.ReportPropertyChanging("SettingName");
                _SettingName = StructuralObject.SetValidValue(value, true, "SettingName");
                this.ReportPropertyChanged("SettingName");
            }
        }
        private global::System.String _SettingName;

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String SettingValue
        {
            get
            {
                return _SettingValue;
            }
            set
            {
                this.ReportPropertyChanging("SettingValue");
                _SettingValue = StructuralObject.SetValidValue(value, true, "SettingValue");
                this.ReportPropertyChanged("SettingValue");
            }
        }
        private global::System.String _SettingValue;

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 SiteID
        {
            get
            {
                return _SiteID;
            }
            // Required by the mapping (IsNullable=false), and set by CreateRegHive, so a new
            // entity never relies on the default 0 unless the caller passes it.
            set
            {
                this.ReportPropertyChanging("SiteID");
                _SiteID = StructuralObject.SetValidValue(value, "SiteID");
                this.ReportPropertyChanged("SiteID");
            }
        }
        private global::System.Int32 _SiteID;

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Byte[] Concurrency
        {
            get
            {
                // Reads go through StructuralObject.GetValidValue, the helper used for byte array
                // properties, rather than returning the field directly; a field that was never
                // assigned stays null.
                return StructuralObject.GetValidValue(_Concurrency);
            }
            set
            {
                this.ReportPropertyChanging("Concurrency");
                // Null is allowed here, as the true argument and the IsNullable=true mapping
                // agree.
                _Concurrency = StructuralObject.SetValidValue(value, true, "Concurrency");
                this.ReportPropertyChanged("Concurrency");
            }
        }
        private global::System.Byte[] _Concurrency;
    }
}
