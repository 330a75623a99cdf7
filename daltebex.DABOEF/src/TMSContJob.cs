/*
 * Maps one entity type of the wbDBModel Entity Framework model to a class whose scalar properties
 * hold ids, status, timestamps and a concurrency value, and whose navigation properties link it to
 * a TMSH, a TMSJob and a collection of TMSTray. Each scalar setter brackets its field assignment
 * with ReportPropertyChanging and ReportPropertyChanged, so a context tracking the object can
 * record the change and listeners get PropertyChanging/PropertyChanged events. Navigation
 * properties keep no fields; they look up the relationship manager by association name and role
 * name. The factory method fills only the non-nullable properties and leaves the rest at their
 * defaults.
 */
namespace daltebex.DABOEF
{
    #region Contexts
    
    using System;
    using System.ComponentModel;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="wbDBModel", Name="TMSContJob")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class TMSContJob : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new TMSContJob object.
        /// </summary>
        /// <param name="tMSContJobID">Initial value of the TMSContJobID property.</param>
        /// <param name="siteID">Initial value of the SiteID property.</param>
        /// <param name="processStatus">Initial value of the ProcessStatus property.</param>
        public static TMSContJob CreateTMSContJob(global::System.Int32 tMSContJobID, global::System.Int32 siteID, global::System.Int32 processStatus)
        {
            // The factory sets the three non-nullable properties and nothing else, so
            // IMB24Barcode, Concurrency and every DateTime property start as null. For example,
            // CreateTMSContJob(7, 2, 1) yields ID 7, SiteID 2 and ProcessStatus 1, with all dates
            // null.
            TMSContJob tMSContJob = new TMSContJob();
            // The key setter skips unchanged values and the field starts at 0, so passing 0 here
            // assigns nothing and raises no change notification.
            tMSContJob.TMSContJobID = tMSContJobID;
            tMSContJob.SiteID = siteID;
            tMSContJob.ProcessStatus = processStatus;
            // The new object is returned without being added to any context, so the caller must
            // attach or add it before it can be saved.
            return tMSContJob;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 TMSContJobID
        {
            get
            {
                return _TMSContJobID;
            }
            set
            {
                // Only the key setter compares before writing, so assigning the current key again
                // neither reports nor assigns; the other setters report on every assignment, even
                // when the value is the same.
                if (_TMSContJobID != value)
                {
                    // Changing is reported before the field is written and Changed after it, so
                    // observers see the old value first and then the new one; the pair must stay
                    // in this order around the assignment.
                    this.ReportPropertyChanging("TMSContJobID");
                    _TMSContJobID = StructuralObject.SetValidValue(value, "TMSContJobID");
                    this.ReportPropertyChanged("TMSContJobID");
                }
            }
        }
        /// <summary>
        /// Backing field for the entity key; it defaults to 0 until the factory or a setter assigns
        /// it.
        /// </summary>
        private global::System.Int32 _TMSContJobID;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String IMB24Barcode
        {
            get
            {
                return _IMB24Barcode;
            }
            set
            {
                // There is no equality check here, so writing the same string again still reports
                // a change.
                this.ReportPropertyChanging("IMB24Barcode");
                // The true argument marks the property as nullable, so null is accepted as a
                // value.
                _IMB24Barcode = StructuralObject.SetValidValue(value, true, "IMB24Barcode");
                this.ReportPropertyChanged("IMB24Barcode");
            }
        }
        private global::System.String _IMB24Barcode;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DateOfMailing
        {
            get
            {
                return _DateOfMailing;
            }
            set
            {
                // A null date stands for "no value"; nothing in this class fills any date
                // automatically.
                this.ReportPropertyChanging("DateOfMailing");
                _DateOfMailing = StructuralObject.SetValidValue(value, "DateOfMailing");
                this.ReportPropertyChanged("DateOfMailing");
            }
        }
        private Nullable<global::System.DateTime> _DateOfMailing;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DateTimeAdded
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
        private Nullable<global::System.DateTime> _DateTimeAdded;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DateTimeUpdated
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
        private Nullable<global::System.DateTime> _DateTimeUpdated;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 SiteID
        {
            get
            {
                return _SiteID;
            }
            set
            {
                this.ReportPropertyChanging("SiteID");
                // SiteID is a non-nullable int, so SetValidValue hands the value straight back
                // with no null check needed.
                _SiteID = StructuralObject.SetValidValue(value, "SiteID");
                this.ReportPropertyChanged("SiteID");
            }
        }
        private global::System.Int32 _SiteID;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Byte[] Concurrency
        {
            get
            {
                // Reads pass through GetValidValue rather than returning the field directly,
                // matching how the setter stores the array.
                return StructuralObject.GetValidValue(_Concurrency);
            }
            set
            {
                this.ReportPropertyChanging("Concurrency");
                // Null is allowed here because of the true argument, matching IsNullable=true on
                // the attribute.
                _Concurrency = StructuralObject.SetValidValue(value, true, "Concurrency");
                this.ReportPropertyChanged("Concurrency");
            }
        }
        private global::System.Byte[] _Concurrency;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DateTimeScan
        {
            get
            {
                return _DateTimeScan;
            }
            set
            {
                this.ReportPropertyChanging("DateTimeScan");
                _DateTimeScan = StructuralObject.SetValidValue(value, "DateTimeScan");
                this.ReportPropertyChanged("DateTimeScan");
            }
        }
        private Nullable<global::System.DateTime> _DateTimeScan;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ProcessStatus
        {
            get
            {
                return _ProcessStatus;
            }
            set
            {
                this.ReportPropertyChanging("ProcessStatus");
                // Setting ProcessStatus does not touch DateTimeProcessStatus; a caller that wants
                // both to agree must set both.
                _ProcessStatus = StructuralObject.SetValidValue(value, "ProcessStatus");
                this.ReportPropertyChanged("ProcessStatus");
            }
        }
        private global::System.Int32 _ProcessStatus;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DateTimeProcessStatus
        {
            get
            {
                return _DateTimeProcessStatus;
            }
            set
            {
                this.ReportPropertyChanging("DateTimeProcessStatus");
                _DateTimeProcessStatus = StructuralObject.SetValidValue(value, "DateTimeProcessStatus");
                this.ReportPropertyChanged("DateTimeProcessStatus");
            }
        }
        private Nullable<global::System.DateTime> _DateTimeProcessStatus;
        #endregion
        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("wbDBModel", "FK_TMSContJob_TMSH", "TMSH")]
        public TMSH TMSH
        {
            get
            {
                // Returns the Value of the reference for association FK_TMSContJob_TMSH, role
                // TMSH; it is null when no TMSH is related to this object in the tracker.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TMSH>("wbDBModel.FK_TMSContJob_TMSH", "TMSH").Value;
            }
            // Assigning through Value changes the same association that TMSH.TMSContJob exposes
            // from the other end, so the object appears in or leaves that collection accordingly.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TMSH>("wbDBModel.FK_TMSContJob_TMSH", "TMSH").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<TMSH> TMSHReference
        {
            get
            {
                // Exposes the reference object itself rather than its Value; the association name
                // and role must match the getter above, or the two properties would address
                // different relationships.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TMSH>("wbDBModel.FK_TMSContJob_TMSH", "TMSH");
            }
            set
            {
                // A null value is ignored, so this setter can never clear the reference;
                // InitializeRelatedReference runs only for a non-null reference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TMSH>("wbDBModel.FK_TMSContJob_TMSH", "TMSH", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("wbDBModel", "FK_TMSContJob_TMSJob", "TMSJob")]
        public TMSJob TMSJob
        {
            get
            {
                // Same pattern as TMSH, over association FK_TMSContJob_TMSJob; null when no TMSJob
                // is related.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TMSJob>("wbDBModel.FK_TMSContJob_TMSJob", "TMSJob").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TMSJob>("wbDBModel.FK_TMSContJob_TMSJob", "TMSJob").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<TMSJob> TMSJobReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TMSJob>("wbDBModel.FK_TMSContJob_TMSJob", "TMSJob");
            }
            set
            {
                // As with TMSHReference, null input leaves the current reference as it is.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TMSJob>("wbDBModel.FK_TMSContJob_TMSJob", "TMSJob", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("wbDBModel", "FK_TMSTray_TMSContJob", "TMSTray")]
        public EntityCollection<TMSTray> TMSTray
        {
            get
            {
                // Returns the collection held by the relationship manager for
                // FK_TMSTray_TMSContJob, not a field, so adding to or removing from it changes the
                // relationship itself.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<TMSTray>("wbDBModel.FK_TMSTray_TMSContJob", "TMSTray");
            }
            set
            {
                // Null is ignored; a non-null collection is handed to InitializeRelatedCollection
                // for this association and role.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<TMSTray>("wbDBModel.FK_TMSTray_TMSContJob", "TMSTray", value);
                }
            }
        }
        #endregion
    }
    
    #endregion
    
}
