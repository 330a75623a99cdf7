/*
 * Maps one LLVersion row of wbDBModel as an Entity Framework EntityObject. It holds a 64-bit key,
 * a nullable version string, two required byte flags, a nullable byte-array column and thirteen
 * nullable dates. The dates come in Past, Current and Next sets of publication, effective,
 * mandatory and expiration dates, plus a standalone DateEffective, and no setter checks order or
 * consistency among them. Each scalar setter reports changing and changed around its assignment so
 * the object context tracks edits. The LLUsage collection is the many side of
 * FK_LLUsage_LLVersion, the same association that LLUsage.LLVersion reads from the other end.
 */
using System;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace daltebex.DABOEF
{
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="wbDBModel", Name="LLVersion")]
    public class LLVersion : EntityObject
    {
        /// <summary>
        /// Takes exactly the members the model marks non-nullable, so an entity built here already
        /// has them set. Version, Concurrency and every date start as null, and no usages are
        /// attached. For example, CreateLLVersion(7, 0, 1) gives LLVersionID 7, IsObsolete 0 and
        /// IsNotReady 1.
        /// </summary>
        public static LLVersion CreateLLVersion(global::System.Int64 lLVersionID, global::System.Byte isObsolete, global::System.Byte isNotReady)
        {
            return new LLVersion() { LLVersionID = lLVersionID, IsObsolete = isObsolete, IsNotReady = isNotReady };
        }
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int64 LLVersionID
        {
            get
            {
                return _LLVersionID;
            }
            set
            {
                // Only the key setter compares before notifying. An identical value skips both
                // reports, so a no-op assignment never reaches the change tracker.
                if (_LLVersionID != value)
                {
                    ReportPropertyChanging("LLVersionID");
                    _LLVersionID = StructuralObject.SetValidValue(value, "LLVersionID");
                    ReportPropertyChanged("LLVersionID");
                }
            }
        }
        private global::System.Int64 _LLVersionID;

        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Version
        {
            get
            {
                return _Version;
            }
            set
            {
                ReportPropertyChanging("Version");
                // Passing true marks the column nullable, so null is stored. A non-null string is
                // kept as given, with no trimming or length check here.
                _Version = StructuralObject.SetValidValue(value, true, "Version");
                ReportPropertyChanged("Version");
            }
        }
        private global::System.String _Version;

        /// <summary>
        /// Held as a byte rather than a bool, so the setter accepts any value from 0 to 255. The
        /// model forbids null, and a new instance holds 0 until assigned.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Byte IsObsolete
        {
            get
            {
                return _IsObsolete;
            }
            set
            {
                ReportPropertyChanging("IsObsolete");
                _IsObsolete = StructuralObject.SetValidValue(value, "IsObsolete");
                ReportPropertyChanged("IsObsolete");
            }
        }
        private global::System.Byte _IsObsolete;

        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Byte IsNotReady
        {
            get
            {
                return _IsNotReady;
            }
            set
            {
                ReportPropertyChanging("IsNotReady");
                // Same pattern as IsObsolete: no range check beyond the byte type. A change is
                // reported even when the new value equals the old one.
                _IsNotReady = StructuralObject.SetValidValue(value, "IsNotReady");
                ReportPropertyChanged("IsNotReady");
            }
        }
        private global::System.Byte _IsNotReady;

        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Byte[] Concurrency
        {
            get
            {
                // The getter passes the stored array through StructuralObject.GetValidValue
                // instead of returning the field directly; a null field reads back as null.
                return StructuralObject.GetValidValue(_Concurrency);
            }
            set
            {
                ReportPropertyChanging("Concurrency");
                // Null is allowed here, so clearing the column is a valid assignment.
                _Concurrency = StructuralObject.SetValidValue(value, true, "Concurrency");
                ReportPropertyChanged("Concurrency");
            }
        }
        private global::System.Byte[] _Concurrency;

        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> DateEffective
        {
            get
            {
                return _DateEffective;
            }
            set
            {
                ReportPropertyChanging("DateEffective");
                // DateEffective is separate from PastEffectiveDate, CurrentEffectiveDate and
                // NextEffectiveDate. Nothing in this class copies values between them, so each
                // must be set on its own.
                _DateEffective = StructuralObject.SetValidValue(value, "DateEffective");
                ReportPropertyChanged("DateEffective");
            }
        }
        private Nullable<global::System.DateTime> _DateEffective;

        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> PastPublicationDate
        {
            get
            {
                return _PastPublicationDate;
            }
            set
            {
                ReportPropertyChanging("PastPublicationDate");
                // The Past, Current and Next dates are independent properties, and assigning one
                // never changes another. A null means only that the column holds no value.
                _PastPublicationDate = StructuralObject.SetValidValue(value, "PastPublicationDate");
                ReportPropertyChanged("PastPublicationDate");
            }
        }
        private Nullable<global::System.DateTime> _PastPublicationDate;

        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> PastEffectiveDate
        {
            get
            {
                return _PastEffectiveDate;
            }
            set
            {
                ReportPropertyChanging("PastEffectiveDate");
                _PastEffectiveDate = StructuralObject.SetValidValue(value, "PastEffectiveDate");
                ReportPropertyChanged("PastEffectiveDate");
            }
        }
        private Nullable<global::System.DateTime> _PastEffectiveDate;

        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> PastMandatoryDate
        {
            get
            {
                return _PastMandatoryDate;
            }
            set
            {
                ReportPropertyChanging("PastMandatoryDate");
                _PastMandatoryDate = StructuralObject.SetValidValue(value, "PastMandatoryDate");
                ReportPropertyChanged("PastMandatoryDate");
            }
        }
        private Nullable<global::System.DateTime> _PastMandatoryDate;

        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> PastExpirationDate
        {
            get
            {
                return _PastExpirationDate;
            }
            set
            {
                ReportPropertyChanging("PastExpirationDate");
                _PastExpirationDate = StructuralObject.SetValidValue(value, "PastExpirationDate");
                ReportPropertyChanged("PastExpirationDate");
            }
        }
        private Nullable<global::System.DateTime> _PastExpirationDate;

        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> CurrentPublicationDate
        {
            get
            {
                return _CurrentPublicationDate;
            }
            set
            {
                // The setter accepts any DateTime, including one earlier than CurrentEffectiveDate
                // or later than CurrentExpirationDate. Any required ordering has to be checked by
                // the caller before assignment.
                ReportPropertyChanging("CurrentPublicationDate");
                _CurrentPublicationDate = StructuralObject.SetValidValue(value, "CurrentPublicationDate");
                ReportPropertyChanged("CurrentPublicationDate");
            }
        }
        private Nullable<global::System.DateTime> _CurrentPublicationDate;

        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> CurrentEffectiveDate
        {
            get
            {
                return _CurrentEffectiveDate;
            }
            set
            {
                ReportPropertyChanging("CurrentEffectiveDate");
                _CurrentEffectiveDate = StructuralObject.SetValidValue(value, "CurrentEffectiveDate");
                ReportPropertyChanged("CurrentEffectiveDate");
            }
        }
        private Nullable<global::System.DateTime> _CurrentEffectiveDate;

        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> CurrentMandatoryDate
        {
            get
            {
                return _CurrentMandatoryDate;
            }
            set
            {
                ReportPropertyChanging("CurrentMandatoryDate");
                // Each date setter passes its own name string to both reports. The string must
                // match the model's property name, because the change tracker looks the member up
                // by that string.
                _CurrentMandatoryDate = StructuralObject.SetValidValue(value, "CurrentMandatoryDate");
                ReportPropertyChanged("CurrentMandatoryDate");
            }
        }
        private Nullable<global::System.DateTime> _CurrentMandatoryDate;

        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> CurrentExpirationDate
        {
            get
            {
                return _CurrentExpirationDate;
            }
            set
            {
                ReportPropertyChanging("CurrentExpirationDate");
                _CurrentExpirationDate = StructuralObject.SetValidValue(value, "CurrentExpirationDate");
                ReportPropertyChanged("CurrentExpirationDate");
            }
        }
        private Nullable<global::System.DateTime> _CurrentExpirationDate;

        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> NextPublicationDate
        {
            get
            {
                return _NextPublicationDate;
            }
            set
            {
                ReportPropertyChanging("NextPublicationDate");
                _NextPublicationDate = StructuralObject.SetValidValue(value, "NextPublicationDate");
                ReportPropertyChanged("NextPublicationDate");
            }
        }
        private Nullable<global::System.DateTime> _NextPublicationDate;

        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> NextEffectiveDate
        {
            get
            {
                return _NextEffectiveDate;
            }
            set
            {
                ReportPropertyChanging("NextEffectiveDate");
                // As with the other dates, the value is stored without any Kind conversion;
                // whether it is UTC or local is up to the caller.
                _NextEffectiveDate = StructuralObject.SetValidValue(value, "NextEffectiveDate");
                ReportPropertyChanged("NextEffectiveDate");
            }
        }
        private Nullable<global::System.DateTime> _NextEffectiveDate;

        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> NextMandatoryDate
        {
            get
            {
                return _NextMandatoryDate;
            }
            set
            {
                ReportPropertyChanging("NextMandatoryDate");
                _NextMandatoryDate = StructuralObject.SetValidValue(value, "NextMandatoryDate");
                ReportPropertyChanged("NextMandatoryDate");
            }
        }
        private Nullable<global::System.DateTime> _NextMandatoryDate;

        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> NextExpirationDate
        {
            get
            {
                return _NextExpirationDate;
            }
            set
            {
                ReportPropertyChanging("NextExpirationDate");
                _NextExpirationDate = StructuralObject.SetValidValue(value, "NextExpirationDate");
                ReportPropertyChanged("NextExpirationDate");
            }
        }
        private Nullable<global::System.DateTime> _NextExpirationDate;

        /// <summary>
        /// XmlIgnore and SoapIgnore keep XML serialization from following the link back to the
        /// usages. DataMember, together with IsReference=true on the class, lets DataContract
        /// serialization include it while preserving shared references.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("wbDBModel", "FK_LLUsage_LLVersion", "LLUsage")]
        public EntityCollection<LLUsage> LLUsage
        {
            get
            {
                // Returns the live EntityCollection for this version's usages. Unless the context
                // loads it on access, it holds only usages already loaded or attached, so an empty
                // collection does not prove the database has none. Adding a usage here also sets
                // that usage's LLVersion to this version.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<LLUsage>("wbDBModel.FK_LLUsage_LLVersion", "LLUsage");
            }
            set
            {
                // A null assignment is ignored. A non-null collection goes to
                // InitializeRelatedCollection, which binds it as this entity's end of
                // FK_LLUsage_LLVersion. DataContract deserialization, enabled by the DataMember
                // attribute, assigns through this setter.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<LLUsage>("wbDBModel.FK_LLUsage_LLVersion", "LLUsage", value);
                }
            }
        }
    }
}
