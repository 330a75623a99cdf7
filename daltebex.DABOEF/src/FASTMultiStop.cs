/*
 * Defines FASTMultiStop, an Entity Framework EntityObject for the wbDBModel FASTMultiStop entity
 * type: a long key, two nullable string identifiers, a nullable date, a required LastStopNumber
 * and SiteID, and a byte-array Concurrency value. Scalar setters call the OnXChanging hook, report
 * the change, validate and store through StructuralObject.SetValidValue, report again and call the
 * OnXChanged hook, in that order. Only the key setter skips unchanged values. FASTAppointments
 * gives the many side of one association as an EntityCollection managed by the
 * RelationshipManager.
 */
using System;
using System.Data.Objects.DataClasses;

namespace daltebex.DABOEF
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="wbDBModel", Name="FASTMultiStop")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class FASTMultiStop : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new FASTMultiStop object.
        /// </summary>
        /// <param name="fASTMultiStopID">Initial value of the FASTMultiStopID property.</param>
        /// <param name="lastStopNumber">Initial value of the LastStopNumber property.</param>
        /// <param name="siteID">Initial value of the SiteID property.</param>
        public static FASTMultiStop CreateFASTMultiStop(global::System.Int64 fASTMultiStopID, global::System.Int32 lastStopNumber, global::System.Int32 siteID)
        {
            // The factory takes all three non-nullable values. Example: CreateFASTMultiStop(12, 3,
            // 1) sets the key to 12, which differs from the default 0 and so runs the full key
            // sequence, then LastStopNumber 3 and SiteID 1, each with its own hooks and reports.
            FASTMultiStop fASTMultiStop = new FASTMultiStop();
            fASTMultiStop.FASTMultiStopID = fASTMultiStopID;
            fASTMultiStop.LastStopNumber = lastStopNumber;
            fASTMultiStop.SiteID = siteID;
            return fASTMultiStop;
        }
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int64 FASTMultiStopID
        {
            get
            {
                return _FASTMultiStopID;
            }
            set
            {
                // Assigning the same key is a no-op. A different key reaches
                // ReportPropertyChanging, which Entity Framework refuses for an entity it tracks
                // in any state other than Added.
                if (_FASTMultiStopID != value)
                {
                    // The hook runs while the old key is still stored, so an implementation can
                    // compare old and new or throw to cancel.
                    OnFASTMultiStopIDChanging(value);
                    // The tracker needs this before the field changes so it can capture the
                    // original key.
                    ReportPropertyChanging("FASTMultiStopID");
                    _FASTMultiStopID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "FASTMultiStopID");
                    ReportPropertyChanged("FASTMultiStopID");
                    OnFASTMultiStopIDChanged();
                }
            }
        }
        /// <summary>
        /// Defaults to 0; a factory call with key 0 therefore leaves the setter's hooks and reports
        /// unrun.
        /// </summary>
        private global::System.Int64 _FASTMultiStopID;
        partial void OnFASTMultiStopIDChanging(global::System.Int64 value);
        partial void OnFASTMultiStopIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ShipperMultiStopID
        {
            get
            {
                return _ShipperMultiStopID;
            }
            set
            {
                // No equality guard: each assignment, even of the same string, goes through both
                // hooks and both change reports.
                OnShipperMultiStopIDChanging(value);
                ReportPropertyChanging("ShipperMultiStopID");
                // The true argument allows null; any string, empty included, is stored as given.
                _ShipperMultiStopID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "ShipperMultiStopID");
                ReportPropertyChanged("ShipperMultiStopID");
                OnShipperMultiStopIDChanged();
            }
        }
        private global::System.String _ShipperMultiStopID = null;
        partial void OnShipperMultiStopIDChanging(global::System.String value);
        partial void OnShipperMultiStopIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ConsigneeMultiStopID
        {
            get
            {
                return _ConsigneeMultiStopID;
            }
            set
            {
                OnConsigneeMultiStopIDChanging(value);
                ReportPropertyChanging("ConsigneeMultiStopID");
                // Independent of ShipperMultiStopID; neither setter reads or changes the other.
                _ConsigneeMultiStopID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "ConsigneeMultiStopID");
                ReportPropertyChanged("ConsigneeMultiStopID");
                OnConsigneeMultiStopIDChanged();
            }
        }
        private global::System.String _ConsigneeMultiStopID = null;
        partial void OnConsigneeMultiStopIDChanging(global::System.String value);
        partial void OnConsigneeMultiStopIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> MultiStopDate
        {
            get
            {
                return _MultiStopDate;
            }
            set
            {
                OnMultiStopDateChanging(value);
                ReportPropertyChanging("MultiStopDate");
                // Null and any date are accepted unchanged; this setter applies no range check.
                _MultiStopDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "MultiStopDate");
                ReportPropertyChanged("MultiStopDate");
                OnMultiStopDateChanged();
            }
        }
        private Nullable<global::System.DateTime> _MultiStopDate;
        partial void OnMultiStopDateChanging(Nullable<global::System.DateTime> value);
        partial void OnMultiStopDateChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 LastStopNumber
        {
            get
            {
                return _LastStopNumber;
            }
            set
            {
                // Required in the model, so it appears in the factory; as an Int32 it cannot be
                // null, and any value, zero or negative included, passes SetValidValue unchanged.
                OnLastStopNumberChanging(value);
                ReportPropertyChanging("LastStopNumber");
                _LastStopNumber = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "LastStopNumber");
                ReportPropertyChanged("LastStopNumber");
                OnLastStopNumberChanged();
            }
        }
        private global::System.Int32 _LastStopNumber;
        partial void OnLastStopNumberChanging(global::System.Int32 value);
        partial void OnLastStopNumberChanged();
    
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
                // Not a key, so it may change on a tracked entity; every assignment is reported to
                // the tracker.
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
                // Returns a copy of the stored bytes, so changing the returned array leaves the
                // entity untouched.
                return StructuralObject.GetValidValue(_Concurrency);
            }
            set
            {
                OnConcurrencyChanging(value);
                ReportPropertyChanging("Concurrency");
                // Null is allowed; a non-null array is copied in, so the caller's later edits do
                // not reach the entity.
                _Concurrency = StructuralObject.SetValidValue(value, true, "Concurrency");
                ReportPropertyChanged("Concurrency");
                OnConcurrencyChanged();
            }
        }
        /// <summary>
        /// Null until the bytes are assigned or loaded.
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
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("wbDBModel", "FK_FASTAppointment_FASTMultiStop", "FASTAppointment")]
        public global::System.Data.Objects.DataClasses.EntityCollection<daltebex.DABOEF.FASTAppointment> FASTAppointments
        {
            get
            {
                // Returns the EntityCollection the RelationshipManager keeps for this association
                // end; it holds only appointments that are loaded or added, and adding or removing
                // through it changes the relationship. The association and role strings must match
                // the model exactly.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<daltebex.DABOEF.FASTAppointment>("wbDBModel.FK_FASTAppointment_FASTMultiStop", "FASTAppointment");
            }
            set
            {
                // Null is ignored. A non-null collection is connected through
                // InitializeRelatedCollection, which reattaches a collection produced by
                // DataContract deserialization to this entity.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<daltebex.DABOEF.FASTAppointment>("wbDBModel.FK_FASTAppointment_FASTMultiStop", "FASTAppointment", value);
                }
            }
        }

        #endregion

    }

    #endregion

    
}
