/*
 * Defines FASTLog, an Entity Framework EntityObject for the wbDBModel FASTLog entity type: a long
 * key, several nullable text and fault fields, separate nullable date and time-of-day fields for
 * submit and return, a required SiteID and a byte-array Concurrency value. Every scalar setter
 * follows the same five steps: OnXChanging hook with the new value, ReportPropertyChanging,
 * validation and storage through StructuralObject.SetValidValue, ReportPropertyChanged, then the
 * OnXChanged hook, so the object context's change tracker sees each write. FASTAppointment and
 * FASTAppointmentReference both reach the same single appointment end of one association through
 * the RelationshipManager.
 */
using System;
using System.Data.Objects.DataClasses;

namespace daltebex.DABOEF
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="wbDBModel", Name="FASTLog")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class FASTLog : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new FASTLog object.
        /// </summary>
        /// <param name="fASTLogID">Initial value of the FASTLogID property.</param>
        /// <param name="siteID">Initial value of the SiteID property.</param>
        public static FASTLog CreateFASTLog(global::System.Int64 fASTLogID, global::System.Int32 siteID)
        {
            // Builds an entity with only the key and the non-nullable SiteID filled; every
            // nullable field stays null until assigned. Both values go through the public setters,
            // so hooks and change reports run. Example: CreateFASTLog(0, 7) leaves FASTLogID
            // untouched, because the key setter sees 0 equal to the field's default 0 and returns,
            // while SiteID = 7 runs the full notification sequence.
            FASTLog fASTLog = new FASTLog();
            fASTLog.FASTLogID = fASTLogID;
            fASTLog.SiteID = siteID;
            return fASTLog;
        }
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int64 FASTLogID
        {
            get
            {
                return _FASTLogID;
            }
            set
            {
                // The equality guard makes assigning the current key a no-op with no hooks or
                // reports. Only a real change reaches ReportPropertyChanging, which Entity
                // Framework refuses for key members of an entity it tracks in any state other than
                // Added.
                if (_FASTLogID != value)
                {
                    // The hook sees the incoming value while _FASTLogID still holds the old one,
                    // so an implementation can compare the two or throw to stop the change before
                    // anything is stored.
                    OnFASTLogIDChanging(value);
                    // Must come before the assignment so the change tracker can record the
                    // original value before it is overwritten.
                    ReportPropertyChanging("FASTLogID");
                    // For a non-nullable Int64 there is nothing to validate; SetValidValue returns
                    // the value unchanged.
                    _FASTLogID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "FASTLogID");
                    // Raised only after the field holds the new value, so listeners and the
                    // tracker read the updated key.
                    ReportPropertyChanged("FASTLogID");
                    OnFASTLogIDChanged();
                }
            }
        }
        /// <summary>
        /// Defaults to 0, which is why a zero key passed to the factory never triggers the setter's
        /// notifications.
        /// </summary>
        private global::System.Int64 _FASTLogID;
        /// <summary>
        /// Partial method declarations; if no other part of the class implements them, the compiler
        /// removes the calls along with the evaluation of their arguments.
        /// </summary>
        partial void OnFASTLogIDChanging(global::System.Int64 value);
        partial void OnFASTLogIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ServiceName
        {
            get
            {
                return _ServiceName;
            }
            set
            {
                // No equality check here, unlike the key setter, so assigning the same text again
                // still raises both hooks and both change reports.
                OnServiceNameChanging(value);
                ReportPropertyChanging("ServiceName");
                // The true argument declares the property nullable, so null is accepted and
                // stored; passing false would make SetValidValue reject null.
                _ServiceName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "ServiceName");
                ReportPropertyChanged("ServiceName");
                OnServiceNameChanged();
            }
        }
        /// <summary>
        /// The explicit null matches the default; a new FASTLog has no ServiceName until one is
        /// assigned.
        /// </summary>
        private global::System.String _ServiceName = null;
        partial void OnServiceNameChanging(global::System.String value);
        partial void OnServiceNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ErrorCode
        {
            get
            {
                return _ErrorCode;
            }
            set
            {
                OnErrorCodeChanging(value);
                ReportPropertyChanging("ErrorCode");
                // Nullable string: null clears the code, and an empty string is stored as given
                // rather than converted to null.
                _ErrorCode = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "ErrorCode");
                ReportPropertyChanged("ErrorCode");
                OnErrorCodeChanged();
            }
        }
        private global::System.String _ErrorCode = null;
        partial void OnErrorCodeChanging(global::System.String value);
        partial void OnErrorCodeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ErrorMessage
        {
            get
            {
                return _ErrorMessage;
            }
            set
            {
                OnErrorMessageChanging(value);
                ReportPropertyChanging("ErrorMessage");
                // Same nullable-string rule as the other text fields; the value is stored without
                // trimming or length checks in this setter.
                _ErrorMessage = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "ErrorMessage");
                ReportPropertyChanged("ErrorMessage");
                OnErrorMessageChanged();
            }
        }
        private global::System.String _ErrorMessage = null;
        partial void OnErrorMessageChanging(global::System.String value);
        partial void OnErrorMessageChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> SubmitDate
        {
            get
            {
                return _SubmitDate;
            }
            set
            {
                OnSubmitDateChanging(value);
                ReportPropertyChanging("SubmitDate");
                // The Nullable<DateTime> overload accepts null and any date and returns it
                // unchanged; no range check happens here.
                _SubmitDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "SubmitDate");
                ReportPropertyChanged("SubmitDate");
                OnSubmitDateChanged();
            }
        }
        /// <summary>
        /// Date and time of day live in two independent nullable fields; setting one never touches
        /// the other, so either can be null while the other has a value.
        /// </summary>
        private Nullable<global::System.DateTime> _SubmitDate;
        partial void OnSubmitDateChanging(Nullable<global::System.DateTime> value);
        partial void OnSubmitDateChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.TimeSpan> SubmitTime
        {
            get
            {
                return _SubmitTime;
            }
            set
            {
                OnSubmitTimeChanging(value);
                ReportPropertyChanging("SubmitTime");
                // TimeSpan values pass through unchanged, so negative spans or spans longer than
                // one day are stored as given.
                _SubmitTime = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "SubmitTime");
                ReportPropertyChanged("SubmitTime");
                OnSubmitTimeChanged();
            }
        }
        private Nullable<global::System.TimeSpan> _SubmitTime;
        partial void OnSubmitTimeChanging(Nullable<global::System.TimeSpan> value);
        partial void OnSubmitTimeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> ReturnDate
        {
            get
            {
                return _ReturnDate;
            }
            set
            {
                OnReturnDateChanging(value);
                ReportPropertyChanging("ReturnDate");
                // Works like SubmitDate: null is allowed and each assignment is reported even when
                // the value does not change.
                _ReturnDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ReturnDate");
                ReportPropertyChanged("ReturnDate");
                OnReturnDateChanged();
            }
        }
        private Nullable<global::System.DateTime> _ReturnDate;
        partial void OnReturnDateChanging(Nullable<global::System.DateTime> value);
        partial void OnReturnDateChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.TimeSpan> ReturnTime
        {
            get
            {
                return _ReturnTime;
            }
            set
            {
                OnReturnTimeChanging(value);
                ReportPropertyChanging("ReturnTime");
                // Paired with ReturnDate but stored separately; clearing one leaves the other as
                // it was.
                _ReturnTime = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ReturnTime");
                ReportPropertyChanged("ReturnTime");
                OnReturnTimeChanged();
            }
        }
        private Nullable<global::System.TimeSpan> _ReturnTime;
        partial void OnReturnTimeChanging(Nullable<global::System.TimeSpan> value);
        partial void OnReturnTimeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String FaultType
        {
            get
            {
                return _FaultType;
            }
            set
            {
                OnFaultTypeChanging(value);
                ReportPropertyChanging("FaultType");
                // Nullable string, stored as given; null is accepted because of the true argument.
                _FaultType = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "FaultType");
                ReportPropertyChanged("FaultType");
                OnFaultTypeChanged();
            }
        }
        private global::System.String _FaultType = null;
        partial void OnFaultTypeChanging(global::System.String value);
        partial void OnFaultTypeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String FaultCode
        {
            get
            {
                return _FaultCode;
            }
            set
            {
                OnFaultCodeChanging(value);
                ReportPropertyChanging("FaultCode");
                // Same pattern as FaultType; the two fault fields are independent and neither
                // setter reads the other.
                _FaultCode = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "FaultCode");
                ReportPropertyChanged("FaultCode");
                OnFaultCodeChanged();
            }
        }
        private global::System.String _FaultCode = null;
        partial void OnFaultCodeChanging(global::System.String value);
        partial void OnFaultCodeChanged();
    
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
                // Not a key member, so there is no equality guard and it may be changed on a
                // tracked entity; every assignment is reported to the tracker.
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
                // GetValidValue returns a copy of the stored array, so editing the returned bytes
                // does not change the entity; assign a new array to change it.
                return StructuralObject.GetValidValue(_Concurrency);
            }
            set
            {
                OnConcurrencyChanging(value);
                ReportPropertyChanging("Concurrency");
                // With true, null is accepted; a non-null array is copied on the way in, so later
                // edits to the caller's array are not seen here.
                _Concurrency = StructuralObject.SetValidValue(value, true, "Concurrency");
                ReportPropertyChanged("Concurrency");
                OnConcurrencyChanged();
            }
        }
        /// <summary>
        /// Starts null; a new entity has no Concurrency bytes until they are assigned or loaded.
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
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("wbDBModel", "FK_FASTLog_FASTAppointment", "FASTAppointment")]
        public daltebex.DABOEF.FASTAppointment FASTAppointment
        {
            get
            {
                // Looks up the reference by association name and target role; these strings must
                // match the model exactly, and a mismatch shows up only at run time. Value can be
                // null when no appointment is related or when it has not been loaded into the
                // context.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<daltebex.DABOEF.FASTAppointment>("wbDBModel.FK_FASTLog_FASTAppointment", "FASTAppointment").Value;
            }
            // Assigning sets the single related appointment; assigning null removes the
            // relationship from this side.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<daltebex.DABOEF.FASTAppointment>("wbDBModel.FK_FASTLog_FASTAppointment", "FASTAppointment").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<daltebex.DABOEF.FASTAppointment> FASTAppointmentReference
        {
            get
            {
                // Returns the EntityReference itself, which exposes Load, IsLoaded and EntityKey
                // for the appointment without reading Value.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<daltebex.DABOEF.FASTAppointment>("wbDBModel.FK_FASTLog_FASTAppointment", "FASTAppointment");
            }
            set
            {
                // A null assignment is ignored instead of clearing anything. A non-null reference
                // is connected through InitializeRelatedReference, which is how a
                // DataContract-deserialized reference gets rejoined to this entity.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<daltebex.DABOEF.FASTAppointment>("wbDBModel.FK_FASTLog_FASTAppointment", "FASTAppointment", value);
                }
            }
        }

        #endregion

    }

    #endregion

    
}
