/*
 * Defines an Entity Framework entity that maps one row of the DSMstrFl type in the wbDBModel model
 * to a change-tracked object, keyed by a long ID. Each property setter runs the same sequence: it
 * calls ReportPropertyChanging, stores the value through StructuralObject.SetValidValue, then
 * calls ReportPropertyChanged, so the owning context can mark the entity modified. CreateDSMstrFl
 * fills only the two non-nullable members, and every other value starts null. The class declares
 * no navigation properties, so none of its values is linked to another entity by the change
 * tracker.
 */
namespace daltebex.DABOEF
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    
    /// <summary>
    /// Serializable allows binary serialization. The EdmEntityType attribute binds the class to the
    /// DSMstrFl type in wbDBModel. DataContract with IsReference set makes the data contract
    /// serializer keep object identity, so an instance that is shared is written once and
    /// referenced after that.
    /// </summary>
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="wbDBModel", Name="DSMstrFl")]
    [DataContractAttribute(IsReference=true)]
    public class DSMstrFl : EntityObject
    {
        /// <summary>
        /// Builds a detached instance with only the required values set. The object initializer
        /// runs the public setters, so their validation and notifications still apply. Because the
        /// key setter skips equal values, passing 0 for dSMstrFlID leaves the field at its default
        /// 0 with no notification, while isMultiLabelZips always goes through its setter.
        /// </summary>
        public static DSMstrFl CreateDSMstrFl(long dSMstrFlID, byte isMultiLabelZips)
        {
            return new DSMstrFl() {DSMstrFlID = dSMstrFlID, IsMultiLabelZips = isMultiLabelZips, };
        }
        /// <summary>
        /// Backing field for the entity key, which identifies the row and so must be unique within
        /// the entity set.
        /// </summary>
        private long _DSMstrFlID;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public long DSMstrFlID
        {
            get
            {
                return this._DSMstrFlID;
            }
            set
            {
                // Only the key setter compares before it assigns. Reassigning the current key
                // raises no change events, while every other setter in this class reports a change
                // even when the new value equals the old one.
                if (this._DSMstrFlID != value)
                {
                    this.ReportPropertyChanging("DSMstrFlID");
                    // This overload takes no nullable flag because long is a value type and cannot
                    // be null.
                    this._DSMstrFlID = StructuralObject.SetValidValue(value, "DSMstrFlID");
                    this.ReportPropertyChanged("DSMstrFlID");
                }
            }
        }
        /// <summary>
        /// Every string property in this class is declared IsNullable=true and passes true as the
        /// second argument to SetValidValue, so null is stored rather than rejected.
        /// </summary>
        private string _FacilityType;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string FacilityType
        {
            get
            {
                return this._FacilityType;
            }
            set
            {
                // ReportPropertyChanging comes before the field is written and
                // ReportPropertyChanged after it, the pair the change tracker expects around each
                // write. The same order repeats in every setter below.
                this.ReportPropertyChanging("FacilityType");
                // The only rule applied here is the nullability flag. No length or format check
                // appears anywhere in this class, so an empty string is stored as given.
                this._FacilityType = StructuralObject.SetValidValue(value, true, "FacilityType");
                this.ReportPropertyChanged("FacilityType");
            }
        }
        /// <summary>
        /// Plain nullable text. Nothing in the class relates it to FacilityType or to any other
        /// column.
        /// </summary>
        private string _Site;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Site
        {
            get
            {
                return this._Site;
            }
            set
            {
                this.ReportPropertyChanging("Site");
                this._Site = StructuralObject.SetValidValue(value, true, "Site");
                this.ReportPropertyChanged("Site");
            }
        }
        /// <summary>
        /// Nullable text stored as assigned, with no lookup or validation against other values.
        /// </summary>
        private string _PalletCode;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string PalletCode
        {
            get
            {
                return this._PalletCode;
            }
            set
            {
                this.ReportPropertyChanging("PalletCode");
                this._PalletCode = StructuralObject.SetValidValue(value, true, "PalletCode");
                this.ReportPropertyChanged("PalletCode");
            }
        }
        /// <summary>
        /// PhysicalMailClass and PhysicalMailShape are independent strings. No setter checks that a
        /// class and a shape go together.
        /// </summary>
        private string _PhysicalMailClass;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string PhysicalMailClass
        {
            get
            {
                return this._PhysicalMailClass;
            }
            set
            {
                this.ReportPropertyChanging("PhysicalMailClass");
                this._PhysicalMailClass = StructuralObject.SetValidValue(value, true, "PhysicalMailClass");
                this.ReportPropertyChanged("PhysicalMailClass");
            }
        }
        private string _PhysicalMailShape;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string PhysicalMailShape
        {
            get
            {
                return this._PhysicalMailShape;
            }
            set
            {
                this.ReportPropertyChanging("PhysicalMailShape");
                this._PhysicalMailShape = StructuralObject.SetValidValue(value, true, "PhysicalMailShape");
                this.ReportPropertyChanged("PhysicalMailShape");
            }
        }
        /// <summary>
        /// Null means no value. The start and end setters are independent, so nothing here stops
        /// DateEffectiveEnd from being earlier than DateEffectiveStart, and readers cannot assume
        /// the range is ordered.
        /// </summary>
        private Nullable<System.DateTime> _DateEffectiveStart;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<System.DateTime> DateEffectiveStart
        {
            get
            {
                return this._DateEffectiveStart;
            }
            set
            {
                this.ReportPropertyChanging("DateEffectiveStart");
                // For Nullable<DateTime> this overload takes no nullable flag, because null is
                // already a legal value of the type.
                this._DateEffectiveStart = StructuralObject.SetValidValue(value, "DateEffectiveStart");
                this.ReportPropertyChanged("DateEffectiveStart");
            }
        }
        private Nullable<System.DateTime> _DateEffectiveEnd;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<System.DateTime> DateEffectiveEnd
        {
            get
            {
                return this._DateEffectiveEnd;
            }
            set
            {
                this.ReportPropertyChanging("DateEffectiveEnd");
                this._DateEffectiveEnd = StructuralObject.SetValidValue(value, "DateEffectiveEnd");
                this.ReportPropertyChanged("DateEffectiveEnd");
            }
        }
        /// <summary>
        /// DateActualDropEnd and DateDefaultDropEnd are separate nullable columns. The class
        /// neither derives one from the other nor chooses between them.
        /// </summary>
        private Nullable<System.DateTime> _DateActualDropEnd;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<System.DateTime> DateActualDropEnd
        {
            get
            {
                return this._DateActualDropEnd;
            }
            set
            {
                this.ReportPropertyChanging("DateActualDropEnd");
                this._DateActualDropEnd = StructuralObject.SetValidValue(value, "DateActualDropEnd");
                this.ReportPropertyChanged("DateActualDropEnd");
            }
        }
        private Nullable<System.DateTime> _DateDefaultDropEnd;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<System.DateTime> DateDefaultDropEnd
        {
            get
            {
                return this._DateDefaultDropEnd;
            }
            set
            {
                this.ReportPropertyChanging("DateDefaultDropEnd");
                this._DateDefaultDropEnd = StructuralObject.SetValidValue(value, "DateDefaultDropEnd");
                this.ReportPropertyChanged("DateDefaultDropEnd");
            }
        }
        /// <summary>
        /// Kept as a string rather than a number, so leading zeros survive. The setter checks
        /// neither the digit count nor any separator.
        /// </summary>
        private string _PhysicalZipPlus4;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string PhysicalZipPlus4
        {
            get
            {
                return this._PhysicalZipPlus4;
            }
            set
            {
                this.ReportPropertyChanging("PhysicalZipPlus4");
                this._PhysicalZipPlus4 = StructuralObject.SetValidValue(value, true, "PhysicalZipPlus4");
                this.ReportPropertyChanged("PhysicalZipPlus4");
            }
        }
        /// <summary>
        /// Independent of PhysicalZipPlus4. Setting one does not copy or compare the other.
        /// </summary>
        private string _DeliveryZipPlus4;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string DeliveryZipPlus4
        {
            get
            {
                return this._DeliveryZipPlus4;
            }
            set
            {
                this.ReportPropertyChanging("DeliveryZipPlus4");
                this._DeliveryZipPlus4 = StructuralObject.SetValidValue(value, true, "DeliveryZipPlus4");
                this.ReportPropertyChanged("DeliveryZipPlus4");
            }
        }
        /// <summary>
        /// AISName, AISNameCity and AISStateID are three independent nullable strings, and no
        /// setter keeps them consistent with one another.
        /// </summary>
        private string _AISName;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string AISName
        {
            get
            {
                return this._AISName;
            }
            set
            {
                this.ReportPropertyChanging("AISName");
                this._AISName = StructuralObject.SetValidValue(value, true, "AISName");
                this.ReportPropertyChanged("AISName");
            }
        }
        private string _AISNameCity;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string AISNameCity
        {
            get
            {
                return this._AISNameCity;
            }
            set
            {
                this.ReportPropertyChanging("AISNameCity");
                this._AISNameCity = StructuralObject.SetValidValue(value, true, "AISNameCity");
                this.ReportPropertyChanged("AISNameCity");
            }
        }
        private string _AISStateID;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string AISStateID
        {
            get
            {
                return this._AISStateID;
            }
            set
            {
                this.ReportPropertyChanging("AISStateID");
                this._AISStateID = StructuralObject.SetValidValue(value, true, "AISStateID");
                this.ReportPropertyChanged("AISStateID");
            }
        }
        /// <summary>
        /// LabelZip and LabelFacilityName form the first of three label pairs. The pairs with the
        /// suffixes 2 and 3 are declared at the end of the class.
        /// </summary>
        private string _LabelZip;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string LabelZip
        {
            get
            {
                return this._LabelZip;
            }
            set
            {
                this.ReportPropertyChanging("LabelZip");
                this._LabelZip = StructuralObject.SetValidValue(value, true, "LabelZip");
                this.ReportPropertyChanged("LabelZip");
            }
        }
        private string _LabelFacilityName;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string LabelFacilityName
        {
            get
            {
                return this._LabelFacilityName;
            }
            set
            {
                this.ReportPropertyChanging("LabelFacilityName");
                this._LabelFacilityName = StructuralObject.SetValidValue(value, true, "LabelFacilityName");
                this.ReportPropertyChanged("LabelFacilityName");
            }
        }
        /// <summary>
        /// A non-nullable byte, so SetValidValue is called without the nullable flag and the create
        /// method has to supply it. Any byte from 0 to 255 is accepted, and nothing here compares
        /// it with whether LabelZip2 or LabelZip3 holds a value.
        /// </summary>
        private byte _IsMultiLabelZips;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public byte IsMultiLabelZips
        {
            get
            {
                return this._IsMultiLabelZips;
            }
            set
            {
                this.ReportPropertyChanging("IsMultiLabelZips");
                this._IsMultiLabelZips = StructuralObject.SetValidValue(value, "IsMultiLabelZips");
                this.ReportPropertyChanged("IsMultiLabelZips");
            }
        }
        /// <summary>
        /// Nullable string, stored without format checks.
        /// </summary>
        private string _NassCode;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string NassCode
        {
            get
            {
                return this._NassCode;
            }
            set
            {
                this.ReportPropertyChanging("NassCode");
                this._NassCode = StructuralObject.SetValidValue(value, true, "NassCode");
                this.ReportPropertyChanged("NassCode");
            }
        }
        /// <summary>
        /// Only an explicit assignment changes this value. The other setters in this class do not
        /// refresh it when they change their own columns.
        /// </summary>
        private Nullable<System.DateTime> _DateLastUpdate;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<System.DateTime> DateLastUpdate
        {
            get
            {
                return this._DateLastUpdate;
            }
            set
            {
                this.ReportPropertyChanging("DateLastUpdate");
                this._DateLastUpdate = StructuralObject.SetValidValue(value, "DateLastUpdate");
                this.ReportPropertyChanged("DateLastUpdate");
            }
        }
        /// <summary>
        /// Nullable string with no validation beyond the nullability flag.
        /// </summary>
        private string _LocaleCode;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string LocaleCode
        {
            get
            {
                return this._LocaleCode;
            }
            set
            {
                this.ReportPropertyChanging("LocaleCode");
                this._LocaleCode = StructuralObject.SetValidValue(value, true, "LocaleCode");
                this.ReportPropertyChanged("LocaleCode");
            }
        }
        /// <summary>
        /// Free text. No setter reads it, so marking a record with a status does not block changes
        /// to other properties.
        /// </summary>
        private string _RecordStatus;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string RecordStatus
        {
            get
            {
                return this._RecordStatus;
            }
            set
            {
                this.ReportPropertyChanging("RecordStatus");
                this._RecordStatus = StructuralObject.SetValidValue(value, true, "RecordStatus");
                this.ReportPropertyChanged("RecordStatus");
            }
        }
        /// <summary>
        /// A plain string column, not a relationship. DSUsage links to DSVersion entities through a
        /// navigation property, but this class holds only text, and the change tracker ties it to
        /// no DSVersion row.
        /// </summary>
        private string _DSVersion;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string DSVersion
        {
            get
            {
                return this._DSVersion;
            }
            set
            {
                this.ReportPropertyChanging("DSVersion");
                this._DSVersion = StructuralObject.SetValidValue(value, true, "DSVersion");
                this.ReportPropertyChanged("DSVersion");
            }
        }
        /// <summary>
        /// Nullable byte array. SetValidValue is given true, so null is accepted.
        /// </summary>
        private byte[] _Concurrency;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public byte[] Concurrency
        {
            get
            {
                // This is the only getter in this class that reads through
                // StructuralObject.GetValidValue instead of returning the field directly, the
                // helper used for byte array values.
                return StructuralObject.GetValidValue(this._Concurrency);
            }
            set
            {
                this.ReportPropertyChanging("Concurrency");
                this._Concurrency = StructuralObject.SetValidValue(value, true, "Concurrency");
                this.ReportPropertyChanged("Concurrency");
            }
        }
        /// <summary>
        /// The second label zip follows the same pattern as the first. The three zips are separate
        /// properties rather than an array, so code that handles all of them must name each one.
        /// </summary>
        private string _LabelZip2;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string LabelZip2
        {
            get
            {
                return this._LabelZip2;
            }
            set
            {
                this.ReportPropertyChanging("LabelZip2");
                this._LabelZip2 = StructuralObject.SetValidValue(value, true, "LabelZip2");
                this.ReportPropertyChanged("LabelZip2");
            }
        }
        private string _LabelZip3;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string LabelZip3
        {
            get
            {
                return this._LabelZip3;
            }
            set
            {
                this.ReportPropertyChanging("LabelZip3");
                this._LabelZip3 = StructuralObject.SetValidValue(value, true, "LabelZip3");
                this.ReportPropertyChanged("LabelZip3");
            }
        }
        /// <summary>
        /// The name for the second label pair. Nothing keeps it in step with LabelZip2.
        /// </summary>
        private string _LabelFacilityName2;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string LabelFacilityName2
        {
            get
            {
                return this._LabelFacilityName2;
            }
            set
            {
                this.ReportPropertyChanging("LabelFacilityName2");
                this._LabelFacilityName2 = StructuralObject.SetValidValue(value, true, "LabelFacilityName2");
                this.ReportPropertyChanged("LabelFacilityName2");
            }
        }
        /// <summary>
        /// The name for the third label pair. Like the other label columns, it can be null while
        /// its zip holds a value.
        /// </summary>
        private string _LabelFacilityName3;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string LabelFacilityName3
        {
            get
            {
                return this._LabelFacilityName3;
            }
            set
            {
                this.ReportPropertyChanging("LabelFacilityName3");
                this._LabelFacilityName3 = StructuralObject.SetValidValue(value, true, "LabelFacilityName3");
                this.ReportPropertyChanged("LabelFacilityName3");
            }
        }
    }
}
