/*
 * Defines FASTRecur, an Entity Framework EntityObject for the wbDBModel FASTRecur entity type: a
 * long key, a nullable UserCredential string, nullable effective start and end dates, a nullable
 * time of day, two nullable frequency strings, a required SiteID and a byte-array Concurrency
 * value. Each scalar setter calls the OnXChanging hook, reports the change, stores the value
 * checked by StructuralObject.SetValidValue, reports again and calls OnXChanged. Only the key
 * setter skips an unchanged value. FASTAppointments gives the appointments on the many side of one
 * association as an EntityCollection from the RelationshipManager.
 */
using System;
using System.Data.Objects.DataClasses;

namespace daltebex.DABOEF
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="wbDBModel", Name="FASTRecur")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class FASTRecur : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new FASTRecur object.
        /// </summary>
        /// <param name="fASTRecurID">Initial value of the FASTRecurID property.</param>
        /// <param name="siteID">Initial value of the SiteID property.</param>
        public static FASTRecur CreateFASTRecur(global::System.Int64 fASTRecurID, global::System.Int32 siteID)
        {
            // Only the key and the non-nullable SiteID are required; dates, time, frequencies and
            // UserCredential stay null. Example: CreateFASTRecur(0, 2) skips the key setter's work
            // because 0 equals the default, then stores SiteID 2 with full notifications.
            FASTRecur fASTRecur = new FASTRecur();
            fASTRecur.FASTRecurID = fASTRecurID;
            fASTRecur.SiteID = siteID;
            return fASTRecur;
        }
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int64 FASTRecurID
        {
            get
            {
                return _FASTRecurID;
            }
            set
            {
                // The guard turns a same-value assignment into a no-op. A changed key reaches
                // ReportPropertyChanging, which Entity Framework refuses for an entity it tracks
                // in any state other than Added.
                if (_FASTRecurID != value)
                {
                    // Runs before storage while the old key is still readable; throwing here
                    // cancels the change.
                    OnFASTRecurIDChanging(value);
                    // Must come before the assignment so the original key can be recorded.
                    ReportPropertyChanging("FASTRecurID");
                    _FASTRecurID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "FASTRecurID");
                    ReportPropertyChanged("FASTRecurID");
                    OnFASTRecurIDChanged();
                }
            }
        }
        /// <summary>
        /// Defaults to 0, the value the equality guard compares against on a new object.
        /// </summary>
        private global::System.Int64 _FASTRecurID;
        partial void OnFASTRecurIDChanging(global::System.Int64 value);
        partial void OnFASTRecurIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String UserCredential
        {
            get
            {
                return _UserCredential;
            }
            set
            {
                // Every assignment, repeated or not, raises the hooks and is reported, because
                // there is no equality check.
                OnUserCredentialChanging(value);
                ReportPropertyChanging("UserCredential");
                // The true argument allows null; the string is stored exactly as passed, with no
                // transformation in this setter.
                _UserCredential = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "UserCredential");
                ReportPropertyChanged("UserCredential");
                OnUserCredentialChanged();
            }
        }
        /// <summary>
        /// Null on a new entity until set or loaded.
        /// </summary>
        private global::System.String _UserCredential = null;
        partial void OnUserCredentialChanging(global::System.String value);
        partial void OnUserCredentialChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> EffectiveStartDate
        {
            get
            {
                return _EffectiveStartDate;
            }
            set
            {
                OnEffectiveStartDateChanging(value);
                ReportPropertyChanging("EffectiveStartDate");
                // Null and any date pass through SetValidValue unchanged.
                _EffectiveStartDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "EffectiveStartDate");
                ReportPropertyChanged("EffectiveStartDate");
                OnEffectiveStartDateChanged();
            }
        }
        /// <summary>
        /// Each of the two effective dates is validated only on its own value; neither setter reads
        /// the other date.
        /// </summary>
        private Nullable<global::System.DateTime> _EffectiveStartDate;
        partial void OnEffectiveStartDateChanging(Nullable<global::System.DateTime> value);
        partial void OnEffectiveStartDateChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> EffectiveEndDate
        {
            get
            {
                return _EffectiveEndDate;
            }
            set
            {
                OnEffectiveEndDateChanging(value);
                ReportPropertyChanging("EffectiveEndDate");
                // Same behaviour as the start date: null is allowed and each assignment is
                // reported.
                _EffectiveEndDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "EffectiveEndDate");
                ReportPropertyChanged("EffectiveEndDate");
                OnEffectiveEndDateChanged();
            }
        }
        private Nullable<global::System.DateTime> _EffectiveEndDate;
        partial void OnEffectiveEndDateChanging(Nullable<global::System.DateTime> value);
        partial void OnEffectiveEndDateChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.TimeSpan> RecurringApptTime
        {
            get
            {
                return _RecurringApptTime;
            }
            set
            {
                OnRecurringApptTimeChanging(value);
                ReportPropertyChanging("RecurringApptTime");
                // Stored separately from the dates; TimeSpan values of any sign or length pass
                // through unchanged.
                _RecurringApptTime = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "RecurringApptTime");
                ReportPropertyChanged("RecurringApptTime");
                OnRecurringApptTimeChanged();
            }
        }
        /// <summary>
        /// Null until assigned; a recurrence can carry dates with no time of day.
        /// </summary>
        private Nullable<global::System.TimeSpan> _RecurringApptTime;
        partial void OnRecurringApptTimeChanging(Nullable<global::System.TimeSpan> value);
        partial void OnRecurringApptTimeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String DayFrequency
        {
            get
            {
                return _DayFrequency;
            }
            set
            {
                OnDayFrequencyChanging(value);
                ReportPropertyChanging("DayFrequency");
                // Nullable string stored as given; this setter does not parse or validate its
                // content.
                _DayFrequency = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "DayFrequency");
                ReportPropertyChanged("DayFrequency");
                OnDayFrequencyChanged();
            }
        }
        private global::System.String _DayFrequency = null;
        partial void OnDayFrequencyChanging(global::System.String value);
        partial void OnDayFrequencyChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String WeekFrequency
        {
            get
            {
                return _WeekFrequency;
            }
            set
            {
                OnWeekFrequencyChanging(value);
                ReportPropertyChanging("WeekFrequency");
                // Same handling as DayFrequency; the two frequency fields are independent, and
                // setting one does not change the other.
                _WeekFrequency = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "WeekFrequency");
                ReportPropertyChanged("WeekFrequency");
                OnWeekFrequencyChanged();
            }
        }
        private global::System.String _WeekFrequency = null;
        partial void OnWeekFrequencyChanging(global::System.String value);
        partial void OnWeekFrequencyChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 SiteID
        {
            get
            {
                return _SiteID;
            }
            set
            {
                // Not a key, so it may be changed on a tracked entity; each assignment is
                // reported.
                OnSiteIDChanging(value);
                ReportPropertyChanging("SiteID");
                _SiteID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "SiteID");
                ReportPropertyChanged("SiteID");
                OnSiteIDChanged();
            }
        }
        private global::System.Int32 _SiteID;
        partial void OnSiteIDChanging(global::System.Int32 value);
        partial void OnSiteIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Byte[] Concurrency
        {
            get
            {
                // Hands back a copy of the bytes; modifying the result does not alter the entity.
                return StructuralObject.GetValidValue(_Concurrency);
            }
            set
            {
                OnConcurrencyChanging(value);
                ReportPropertyChanging("Concurrency");
                // Null is allowed; a non-null array is copied in, so later edits by the caller are
                // not seen.
                _Concurrency = StructuralObject.SetValidValue(value, true, "Concurrency");
                ReportPropertyChanged("Concurrency");
                OnConcurrencyChanged();
            }
        }
        /// <summary>
        /// Null until assigned or loaded.
        /// </summary>
        private global::System.Byte[] _Concurrency;
        partial void OnConcurrencyChanging(global::System.Byte[] value);
        partial void OnConcurrencyChanged();

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("wbDBModel", "FK_FASTAppointment_FASTRecur", "FASTAppointment")]
        public global::System.Data.Objects.DataClasses.EntityCollection<daltebex.DABOEF.FASTAppointment> FASTAppointments
        {
            get
            {
                // Returns the EntityCollection for this association end; it holds only loaded or
                // added appointments, and changes made through it update the relationship. The
                // name and role strings must match the model exactly.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<daltebex.DABOEF.FASTAppointment>("wbDBModel.FK_FASTAppointment_FASTRecur", "FASTAppointment");
            }
            set
            {
                // Null is ignored. A non-null collection is connected with
                // InitializeRelatedCollection, the route for reattaching one rebuilt by
                // DataContract deserialization.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<daltebex.DABOEF.FASTAppointment>("wbDBModel.FK_FASTAppointment_FASTRecur", "FASTAppointment", value);
                }
            }
        }

        #endregion

    }

    #endregion

    
}
