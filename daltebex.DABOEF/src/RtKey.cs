/*
 * Defines RtKey, an Entity Framework EntityObject mapped to the RtKey entity type of the wbDBModel
 * conceptual model. It has a long key, tblKey, and a set of optional scalar values: one int, two
 * dates and many strings. Every setter wraps its field write between ReportPropertyChanging and
 * ReportPropertyChanged. That way, when the object is attached to an ObjectContext, the change
 * tracker sees each edit and can write it on SaveChanges. New objects come from the CreateRtKey
 * factory, which fills only the key. The DataContract attribute with IsReference=true keeps object
 * identity when a graph that reaches the same RtKey twice is serialized.
 */
namespace daltebex.DABOEF {
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="wbDBModel", Name="RtKey")]
    public class RtKey : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new RtKey object.
        /// </summary>
        /// <param name="tblKey">Initial value of the tblKey property.</param>
        public static RtKey CreateRtKey(long tblKey)
        {
            // The object initializer runs the tblKey setter, not the field directly, so the key
            // goes through the same notification path as any later edit. Every other property
            // starts as null, which their IsNullable=true mapping allows. For example,
            // CreateRtKey(42) gives tblKey 42 and null StartDate and PriceKey. CreateRtKey(0)
            // leaves the key at its default 0 without any notification, because the setter's
            // equality guard sees no change.
            return new RtKey() { tblKey = tblKey };
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public long tblKey
        {
            get
            {
                return _tblKey;
            }
            // The key setter is the only one in this class with an equality guard, so it is the
            // only one that can skip its notifications.
            set
            {
                // Assigning the current key again does nothing at all. For example, setting tblKey
                // to 5 when it already holds 5 raises neither event, while every other setter
                // below reports a change on each assignment, even an unchanged one.
                if (_tblKey != value)
                {
                    // Changing must run before the field is overwritten so listeners can still
                    // read the old value. Changed must follow the write, so the pair has to stay
                    // in this order around the assignment.
                    this.ReportPropertyChanging("tblKey");
                    // For a non-nullable long, SetValidValue has nothing to reject and returns the
                    // value as given. The property name is passed only for error reporting.
                    _tblKey = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "tblKey");
                    // Raises PropertyChanged through the INotifyPropertyChanged support that
                    // EntityObject inherits, after the new key is already stored.
                    this.ReportPropertyChanged("tblKey");
                }
            }
        }
        /// <summary>
        /// Backing field for the key. It holds 0 on a new object until the key is assigned.
        /// </summary>
        private long _tblKey;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<int> SrcLineNumber
        {
            get
            {
                return _SrcLineNumber;
            }
            // Unlike the key setter, there is no equality check. Assigning the value already held,
            // including null over null, still raises both notifications.
            set
            {
                this.ReportPropertyChanging("SrcLineNumber");
                // The Nullable<int> overload of SetValidValue passes null through, which matches
                // IsNullable=true on the mapping attribute.
                _SrcLineNumber = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "SrcLineNumber");
                this.ReportPropertyChanged("SrcLineNumber");
            }
        }
        /// <summary>
        /// Null here means no value stored, and it is the state of every new object.
        /// </summary>
        private global::System.Nullable<int> _SrcLineNumber;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string FileIdentifier
        {
            get
            {
                return _FileIdentifier;
            }
            set
            {
                // Same Changing, write, Changed order as the key, but reported on every assignment
                // regardless of the old value.
                this.ReportPropertyChanging("FileIdentifier");
                // The true argument is the isNullable flag, so null is stored as is. With false,
                // SetValidValue would throw a ConstraintException for a null string. An empty
                // string is not null and is kept as an empty string.
                _FileIdentifier = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "FileIdentifier");
                this.ReportPropertyChanged("FileIdentifier");
            }
        }
        /// <summary>
        /// Backing field; the setter stores the string reference it is given.
        /// </summary>
        private string _FileIdentifier;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.DateTime> StartDate
        {
            get
            {
                return _StartDate;
            }
            set
            {
                this.ReportPropertyChanging("StartDate");
                // A null or any DateTime value is stored as given. No code here compares StartDate
                // with EndDate, so their order is not checked on either setter.
                _StartDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "StartDate");
                this.ReportPropertyChanged("StartDate");
            }
        }
        /// <summary>
        /// Null until set, like every optional field in this class.
        /// </summary>
        private global::System.Nullable<global::System.DateTime> _StartDate;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.DateTime> EndDate
        {
            get
            {
                return _EndDate;
            }
            set
            {
                this.ReportPropertyChanging("EndDate");
                // Same pass-through as StartDate. Setting EndDate never touches StartDate, and the
                // reverse is also true.
                _EndDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "EndDate");
                this.ReportPropertyChanged("EndDate");
            }
        }
        /// <summary>
        /// Backing field for EndDate.
        /// </summary>
        private global::System.Nullable<global::System.DateTime> _EndDate;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string PriceType
        {
            get
            {
                return _PriceType;
            }
            set
            {
                this.ReportPropertyChanging("PriceType");
                // As with every string property in this class, true allows null. So clearing
                // PriceType to null is a valid change and is reported like any other.
                _PriceType = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "PriceType");
                this.ReportPropertyChanged("PriceType");
            }
        }
        private string _PriceType;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string MailClass
        {
            get
            {
                return _MailClass;
            }
            set
            {
                this.ReportPropertyChanging("MailClass");
                // Each string property has its own notification pair, so assigning several
                // properties raises one Changing/Changed pair per assignment, not one for the
                // batch.
                _MailClass = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "MailClass");
                this.ReportPropertyChanged("MailClass");
            }
        }
        private string _MailClass;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string MailPiece
        {
            get
            {
                return _MailPiece;
            }
            set
            {
                this.ReportPropertyChanging("MailPiece");
                // Null allowed; the value is stored without trimming or other changes.
                _MailPiece = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "MailPiece");
                this.ReportPropertyChanged("MailPiece");
            }
        }
        private string _MailPiece;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string Preparation
        {
            get
            {
                return _Preparation;
            }
            set
            {
                this.ReportPropertyChanging("Preparation");
                // Reported even when the new string equals the old one, because only the key
                // setter compares values first.
                _Preparation = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Preparation");
                this.ReportPropertyChanged("Preparation");
            }
        }
        private string _Preparation;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string Sort
        {
            get
            {
                return _Sort;
            }
            set
            {
                this.ReportPropertyChanging("Sort");
                // The string passed as the property name must match the property's mapped name
                // exactly, since the tracker reports the change under that name.
                _Sort = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Sort");
                this.ReportPropertyChanged("Sort");
            }
        }
        private string _Sort;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string Entry
        {
            get
            {
                return _Entry;
            }
            set
            {
                this.ReportPropertyChanging("Entry");
                // Same nullable string pattern. A null assignment is accepted and reported.
                _Entry = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Entry");
                this.ReportPropertyChanged("Entry");
            }
        }
        private string _Entry;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string PeriodPriceType
        {
            get
            {
                return _PeriodPriceType;
            }
            set
            {
                this.ReportPropertyChanging("PeriodPriceType");
                // Null or empty values pass through unchanged; SetValidValue with true checks
                // nothing for a non-null string.
                _PeriodPriceType = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "PeriodPriceType");
                this.ReportPropertyChanged("PeriodPriceType");
            }
        }
        private string _PeriodPriceType;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string PeriodAdvertising
        {
            get
            {
                return _PeriodAdvertising;
            }
            set
            {
                this.ReportPropertyChanging("PeriodAdvertising");
                // Same nullable string handling; this setter depends on no other property.
                _PeriodAdvertising = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "PeriodAdvertising");
                this.ReportPropertyChanged("PeriodAdvertising");
            }
        }
        private string _PeriodAdvertising;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string PeriodBarcoded
        {
            get
            {
                return _PeriodBarcoded;
            }
            set
            {
                this.ReportPropertyChanging("PeriodBarcoded");
                // Reported on every assignment, following the same order as the other setters.
                _PeriodBarcoded = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "PeriodBarcoded");
                this.ReportPropertyChanged("PeriodBarcoded");
            }
        }
        private string _PeriodBarcoded;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string PeriodContainerSort
        {
            get
            {
                return _PeriodContainerSort;
            }
            set
            {
                this.ReportPropertyChanging("PeriodContainerSort");
                // Same pattern as the other string setters. Null is allowed and reported, and the
                // old value is replaced outright.
                _PeriodContainerSort = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "PeriodContainerSort");
                this.ReportPropertyChanged("PeriodContainerSort");
            }
        }
        private string _PeriodContainerSort;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string PriceKey
        {
            get
            {
                return _PriceKey;
            }
            set
            {
                this.ReportPropertyChanging("PriceKey");
                // PriceKey is a plain nullable string. Only tblKey is marked
                // EntityKeyProperty=true, so changing PriceKey does not alter the entity's
                // identity.
                _PriceKey = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "PriceKey");
                this.ReportPropertyChanged("PriceKey");
            }
        }
        private string _PriceKey;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string PriceStructure
        {
            get
            {
                return _PriceStructure;
            }
            set
            {
                this.ReportPropertyChanging("PriceStructure");
                // Null allowed and reported, like the other string properties.
                _PriceStructure = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "PriceStructure");
                this.ReportPropertyChanged("PriceStructure");
            }
        }
        private string _PriceStructure;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string NsaProductId
        {
            get
            {
                return _NsaProductId;
            }
            set
            {
                this.ReportPropertyChanging("NsaProductId");
                // The last mapped property. It follows the same Changing, write, Changed sequence
                // with null allowed.
                _NsaProductId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "NsaProductId");
                this.ReportPropertyChanged("NsaProductId");
            }
        }
        /// <summary>
        /// Backing field; like every string field here, it holds null until assigned.
        /// </summary>
        private string _NsaProductId;
        #endregion
    
    }
    #endregion
    
}
