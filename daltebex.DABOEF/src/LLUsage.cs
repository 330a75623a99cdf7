/*
 * Maps one LLUsage row of the wbDBModel entity model as an Entity Framework EntityObject. It
 * carries a 64-bit key, a nullable text identifier, a nullable timestamp and a nullable byte-array
 * column. Every scalar setter wraps its assignment in ReportPropertyChanging and
 * ReportPropertyChanged, so the object context's change tracker records the edit. LLVersion and
 * LLVersionReference both go through the relationship manager under FK_LLUsage_LLVersion. That
 * gives each usage at most one version, whose LLUsage collection is the other end of the same
 * link.
 */
using System;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace daltebex.DABOEF
{
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="wbDBModel", Name="LLUsage")]
    public class LLUsage : EntityObject
    {
        /// <summary>
        /// Sets only the key. Indentification, DateTimeAddedUTC and Concurrency stay null and no
        /// version is linked, so callers must assign those afterwards.
        /// </summary>
        public static LLUsage CreateLLUsage(global::System.Int64 lLUsageID)
        {
            return new LLUsage() { LLUsageID = lLUsageID };
        }
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int64 LLUsageID
        {
            get
            {
                return _LLUsageID;
            }
            set
            {
                // Notifications fire only when the key really changes, so assigning the same value
                // again never touches the change tracker.
                if (_LLUsageID != value)
                {
                    ReportPropertyChanging("LLUsageID");
                    _LLUsageID = StructuralObject.SetValidValue(value, "LLUsageID");
                    ReportPropertyChanged("LLUsageID");
                }
            }
        }
        private global::System.Int64 _LLUsageID;

        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Indentification
        {
            get
            {
                return _Indentification;
            }
            set
            {
                ReportPropertyChanging("Indentification");
                // The true argument lets null through, so an unset identifier is stored as null
                // rather than rejected.
                _Indentification = StructuralObject.SetValidValue(value, true, "Indentification");
                ReportPropertyChanged("Indentification");
            }
        }
        private global::System.String _Indentification;

        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> DateTimeAddedUTC
        {
            get
            {
                return _DateTimeAddedUTC;
            }
            set
            {
                ReportPropertyChanging("DateTimeAddedUTC");
                // The value is stored as given; nothing here converts it to UTC or checks its
                // Kind.
                _DateTimeAddedUTC = StructuralObject.SetValidValue(value, "DateTimeAddedUTC");
                ReportPropertyChanged("DateTimeAddedUTC");
            }
        }
        private Nullable<global::System.DateTime> _DateTimeAddedUTC;

        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Byte[] Concurrency
        {
            get
            {
                return StructuralObject.GetValidValue(_Concurrency);
            }
            set
            {
                ReportPropertyChanging("Concurrency");
                _Concurrency = StructuralObject.SetValidValue(value, true, "Concurrency");
                ReportPropertyChanged("Concurrency");
            }
        }
        private global::System.Byte[] _Concurrency;

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("wbDBModel", "FK_LLUsage_LLVersion", "LLVersion")]
        public LLVersion LLVersion
        {
            get
            {
                // Reads the single related version through the relationship manager; the result is
                // null when no version is linked or loaded. Assigning uses the same reference, and
                // EF updates the version's LLUsage collection to match.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LLVersion>("wbDBModel.FK_LLUsage_LLVersion", "LLVersion").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LLVersion>("wbDBModel.FK_LLUsage_LLVersion", "LLVersion").Value = value;
            }
        }
        [Browsable(false)]
        [DataMemberAttribute()]
        public EntityReference<LLVersion> LLVersionReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LLVersion>("wbDBModel.FK_LLUsage_LLVersion", "LLVersion");
            }
            set
            {
                // A null assignment is ignored and the current reference stays in place. A
                // non-null one goes to InitializeRelatedReference, which binds it as this entity's
                // end of the association.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<LLVersion>("wbDBModel.FK_LLUsage_LLVersion", "LLVersion", value);
                }
            }
        }
    }
}
