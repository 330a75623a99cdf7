/*
 * Defines three change-tracked Entity Framework entity classes, TMSJob, TMSSource and TMSTray,
 * which an ObjectContext maps to the wbDBModel conceptual model. Each scalar property keeps its
 * value in a private field. Every write goes through the same sequence: a partial Changing hook,
 * then ReportPropertyChanging, StructuralObject.SetValidValue, ReportPropertyChanged, and last a
 * partial Changed hook, so both the object state manager and PropertyChanged listeners see the
 * edit. Navigation properties hold no fields of their own; they ask the entity's
 * RelationshipManager for the end named by an association and a role. TMSJob.TMSTray and
 * TMSTray.TMSJob are therefore two views of one FK_TMSTray_TMSJob association. Static Create
 * methods take only the non-nullable columns.
 */
using System;
using System.ComponentModel;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

#region TMSJob
namespace daltebex.DABOEF
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [DataContract(IsReference = true)]
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="wbDBModel", Name="TMSJob")]
    public partial class TMSJob : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new TMSJob object.
        /// </summary>
        /// <param name="tMSJobID">Initial value of the TMSJobID property.</param>
        /// <param name="isCoPal">Initial value of the IsCoPal property.</param>
        /// <param name="processStatus">Initial value of the ProcessStatus property.</param>
        /// <param name="claSysID">Initial value of the ClaSysID property.</param>
        /// <param name="siteID">Initial value of the SiteID property.</param>
        /// <param name="p1ReleaseLogSysID">Initial value of the P1ReleaseLogSysID property.</param>
        public static TMSJob CreateTMSJob(global::System.Int32 tMSJobID, global::System.Byte isCoPal, global::System.Int32 processStatus, global::System.Int32 claSysID, global::System.Int32 siteID, global::System.Int32 p1ReleaseLogSysID)
        {
            // Builds a detached entity through the public setters, so each assignment takes the
            // same hook-and-report path as any later edit. DateTimeAdded, DateTimeUpdated,
            // DateTimeProcessStatus, MailingID and Concurrency stay null until a caller sets them.
            // The object joins no context here; it must be added to or attached to an
            // ObjectContext before SaveChanges can insert it.
            TMSJob tMSJob = new TMSJob();
            // A fresh TMSJob already holds 0 in _TMSJobID, so passing 0 here makes the key
            // setter's inequality check skip and nothing is reported. Any other value, for example
            // 42, runs the full hook-and-report sequence on this still-detached object.
            tMSJob.TMSJobID = tMSJobID;
            tMSJob.IsCoPal = isCoPal;
            tMSJob.ProcessStatus = processStatus;
            tMSJob.ClaSysID = claSysID;
            tMSJob.SiteID = siteID;
            tMSJob.P1ReleaseLogSysID = p1ReleaseLogSysID;
            return tMSJob;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// This is the entity key of TMSJob (EntityKeyProperty=true). Entity Framework builds the
        /// EntityKey from it to identify the object in an ObjectStateManager, so one context cannot
        /// track two TMSJob objects with the same value at once.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 TMSJobID
        {
            get
            {
                return _TMSJobID;
            }
            set
            {
                // Only key setters have this inequality guard. Writing the current key back does
                // nothing. A real change reaches ReportPropertyChanging, which throws
                // InvalidOperationException when the entity is tracked in a state where its key
                // may no longer change, such as Unchanged or Modified.
                if (_TMSJobID != value)
                {
                    // The Changing hook runs before anything is reported. An implementation
                    // supplied in another part of this partial class can therefore throw to reject
                    // the new key while _TMSJobID still holds the old one.
                    OnTMSJobIDChanging(value);
                    // ReportPropertyChanging must come before the field is overwritten, because
                    // the change tracker captures the old value at this point.
                    // ReportPropertyChanged then records the new state and raises PropertyChanged.
                    // Writing the field first would lose the original value.
                    ReportPropertyChanging("TMSJobID");
                    // For an Int32, SetValidValue returns the value unchanged. The call keeps
                    // every scalar setter on one pattern, while the overloads taking a nullability
                    // flag (used for strings and byte arrays below) add a null check.
                    _TMSJobID = StructuralObject.SetValidValue(value, "TMSJobID");
                    ReportPropertyChanged("TMSJobID");
                    OnTMSJobIDChanged();
                }
            }
        }
        /// <summary>
        /// This is the backing store for TMSJobID. Its default of 0 is why an explicit 0 passed to
        /// CreateTMSJob raises no change notifications.
        /// </summary>
        private global::System.Int32 _TMSJobID;


        /// <summary>
        /// This partial hook has no body in this part. Under C# partial-method rules, if no other
        /// part of TMSJob supplies one, the call in the setter and the evaluation of its argument
        /// are dropped, so an unused hook costs nothing.
        /// </summary>
        partial void OnTMSJobIDChanging(int value);
        

        /// <summary>
        /// This hook runs after ReportPropertyChanged, when _TMSJobID already holds the new value
        /// and listeners have been told. An exception thrown here leaves the new key in place.
        /// </summary>
        partial void OnTMSJobIDChanged();

    
        /// <summary>
        /// IsCoPal is a Byte, not a Boolean, so any value from 0 through 255 is stored as given.
        /// Nothing in this setter limits it to 0 or 1.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte IsCoPal
        {
            get
            {
                return _IsCoPal;
            }
            set
            {
                // Non-key setters have no equality guard. Assigning the value the property already
                // holds still fires both hooks and both reports. For a tracked entity,
                // ReportPropertyChanged then marks the property modified, so it can appear in the
                // next UPDATE even though nothing changed.
                OnIsCoPalChanging(value);
                ReportPropertyChanging("IsCoPal");
                _IsCoPal = StructuralObject.SetValidValue(value, "IsCoPal");
                ReportPropertyChanged("IsCoPal");
                OnIsCoPalChanged();
            }
        }
        private global::System.Byte _IsCoPal;


        partial void OnIsCoPalChanging(byte value);
        

        partial void OnIsCoPalChanged();

    
        /// <summary>
        /// This is a plain required Int32 with no range check. DateTimeProcessStatus is a separate
        /// nullable column that this setter does not touch, so callers must keep the two in step
        /// themselves.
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
                OnProcessStatusChanging(value);
                ReportPropertyChanging("ProcessStatus");
                _ProcessStatus = StructuralObject.SetValidValue(value, "ProcessStatus");
                ReportPropertyChanged("ProcessStatus");
                OnProcessStatusChanged();
            }
        }
        private global::System.Int32 _ProcessStatus;


        partial void OnProcessStatusChanging(int value);
        

        partial void OnProcessStatusChanged();

    
        /// <summary>
        /// ClaSysID is a required Int32 stored as given. No navigation property in TMSJob is tied
        /// to it, so assigning it loads or links no related object.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ClaSysID
        {
            get
            {
                return _ClaSysID;
            }
            set
            {
                OnClaSysIDChanging(value);
                ReportPropertyChanging("ClaSysID");
                _ClaSysID = StructuralObject.SetValidValue(value, "ClaSysID");
                ReportPropertyChanged("ClaSysID");
                OnClaSysIDChanged();
            }
        }
        private global::System.Int32 _ClaSysID;


        partial void OnClaSysIDChanging(int value);
        

        partial void OnClaSysIDChanged();

    
        /// <summary>
        /// IsNullable=true matches Nullable&lt;DateTime&gt;, so null is legal here and is what
        /// CreateTMSJob leaves in place. The setter does not stamp the current time; the value
        /// comes only from callers or from what the store materializes.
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
                OnDateTimeAddedChanging(value);
                ReportPropertyChanging("DateTimeAdded");
                _DateTimeAdded = StructuralObject.SetValidValue(value, "DateTimeAdded");
                ReportPropertyChanged("DateTimeAdded");
                OnDateTimeAddedChanged();
            }
        }
        private Nullable<global::System.DateTime> _DateTimeAdded;
        
        partial void OnDateTimeAddedChanging(Nullable<global::System.DateTime> value);

        partial void OnDateTimeAddedChanged();

    
        /// <summary>
        /// Like DateTimeAdded, this property is never refreshed automatically when another property
        /// changes; no setter in this class writes to it.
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
                OnDateTimeUpdatedChanging(value);
                ReportPropertyChanging("DateTimeUpdated");
                _DateTimeUpdated = StructuralObject.SetValidValue(value, "DateTimeUpdated");
                ReportPropertyChanged("DateTimeUpdated");
                OnDateTimeUpdatedChanged();
            }
        }
        private Nullable<global::System.DateTime> _DateTimeUpdated;
        
        partial void OnDateTimeUpdatedChanging(Nullable<global::System.DateTime> value);

        partial void OnDateTimeUpdatedChanged();

    
        /// <summary>
        /// SiteID is a required Int32 that shares its name with TMSSource.SiteID and
        /// TMSTray.SiteID. Each class keeps its own copy, and nothing here keeps the copies equal.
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
                OnSiteIDChanging(value);
                ReportPropertyChanging("SiteID");
                _SiteID = StructuralObject.SetValidValue(value, "SiteID");
                ReportPropertyChanged("SiteID");
                OnSiteIDChanged();
            }
        }
        private global::System.Int32 _SiteID;


        partial void OnSiteIDChanging(int value);
        

        partial void OnSiteIDChanged();

    
        /// <summary>
        /// This byte-array column is read through StructuralObject.GetValidValue rather than by
        /// returning the field directly.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Byte[] Concurrency
        {
            get
            {
                return StructuralObject.GetValidValue(_Concurrency);
            }
            set
            {
                OnConcurrencyChanging(value);
                ReportPropertyChanging("Concurrency");
                // The true argument selects the nullable overload, so assigning null stores null
                // instead of throwing a ConstraintException before the field changes.
                _Concurrency = StructuralObject.SetValidValue(value, true, "Concurrency");
                ReportPropertyChanged("Concurrency");
                OnConcurrencyChanged();
            }
        }
        private global::System.Byte[] _Concurrency;
        
        partial void OnConcurrencyChanging(global::System.Byte[] value);

        partial void OnConcurrencyChanged();

    
        /// <summary>
        /// This nullable timestamp sits beside ProcessStatus but is set independently; changing
        /// ProcessStatus leaves it untouched.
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
                OnDateTimeProcessStatusChanging(value);
                ReportPropertyChanging("DateTimeProcessStatus");
                _DateTimeProcessStatus = StructuralObject.SetValidValue(value, "DateTimeProcessStatus");
                ReportPropertyChanged("DateTimeProcessStatus");
                OnDateTimeProcessStatusChanged();
            }
        }
        private Nullable<global::System.DateTime> _DateTimeProcessStatus;
        
        partial void OnDateTimeProcessStatusChanging(Nullable<global::System.DateTime> value);

        partial void OnDateTimeProcessStatusChanged();

    
        /// <summary>
        /// P1ReleaseLogSysID is required and is CreateTMSJob's last parameter. It is stored exactly
        /// as given, with no lookup or check.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 P1ReleaseLogSysID
        {
            get
            {
                return _P1ReleaseLogSysID;
            }
            set
            {
                OnP1ReleaseLogSysIDChanging(value);
                ReportPropertyChanging("P1ReleaseLogSysID");
                _P1ReleaseLogSysID = StructuralObject.SetValidValue(value, "P1ReleaseLogSysID");
                ReportPropertyChanged("P1ReleaseLogSysID");
                OnP1ReleaseLogSysIDChanged();
            }
        }
        private global::System.Int32 _P1ReleaseLogSysID;


        partial void OnP1ReleaseLogSysIDChanging(int value);
        

        partial void OnP1ReleaseLogSysIDChanged();

    
        /// <summary>
        /// MailingID is a string column that may be null. SetValidValue with true returns the
        /// string as given, so an empty string and null remain distinct values.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String MailingID
        {
            get
            {
                return _MailingID;
            }
            set
            {
                OnMailingIDChanging(value);
                ReportPropertyChanging("MailingID");
                _MailingID = StructuralObject.SetValidValue(value, true, "MailingID");
                ReportPropertyChanged("MailingID");
                OnMailingIDChanged();
            }
        }
        private global::System.String _MailingID;


        partial void OnMailingIDChanging(string value);


        partial void OnMailingIDChanged();

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// XmlIgnore and SoapIgnore keep XmlSerializer and SOAP formatting from walking into
        /// related objects. DataMember, together with the class's IsReference=true, lets
        /// DataContractSerializer carry the graph with shared references, which the cycle from
        /// TMSJob to TMSTray and back requires.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("wbDBModel", "FK_TMSContJob_TMSJob", "TMSContJob")]
        public EntityCollection<TMSContJob> TMSContJob
        {
            get
            {
                // The RelationshipManager creates the collection for role TMSContJob on first read
                // and hands back the same instance afterwards, so this getter does not return
                // null. Add and Remove on it change the FK_TMSContJob_TMSJob relationship, not a
                // local list.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::daltebex.DABOEF.TMSContJob>("wbDBModel.FK_TMSContJob_TMSJob", "TMSContJob");
            }
            set
            {
                // A null assignment is silently ignored, so null cannot clear the collection. A
                // non-null collection goes to InitializeRelatedCollection, which binds a detached
                // EntityCollection, such as one rebuilt by deserialization, to this entity.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::daltebex.DABOEF.TMSContJob>("wbDBModel.FK_TMSContJob_TMSJob", "TMSContJob", value);
                }
            }
        }
    
        /// <summary>
        /// This is the many-to-one end of FK_TMSJob_TMSH. Reading returns the Value of the
        /// EntityReference, which is null both when no TMSH is related and when the related one has
        /// not been loaded yet. Assigning null removes the relationship.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("wbDBModel", "FK_TMSJob_TMSH", "TMSH")]
        public TMSH TMSH
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::daltebex.DABOEF.TMSH>("wbDBModel.FK_TMSJob_TMSH", "TMSH").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::daltebex.DABOEF.TMSH>("wbDBModel.FK_TMSJob_TMSH", "TMSH").Value = value;
            }
        }
    
        /// <summary>
        /// TMSHReference exposes the EntityReference itself, for example to call Load() or to read
        /// the related EntityKey without loading the object. It works on the same association end
        /// that TMSH reads and writes. Browsable(false) hides it from design-time property grids.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<TMSH> TMSHReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::daltebex.DABOEF.TMSH>("wbDBModel.FK_TMSJob_TMSH", "TMSH");
            }
            set
            {
                // As with the collection setter, a null assignment is ignored rather than treated
                // as clearing the reference. To unlink, set TMSH to null instead.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::daltebex.DABOEF.TMSH>("wbDBModel.FK_TMSJob_TMSH", "TMSH", value);
                }
            }
        }
    
        /// <summary>
        /// This is the collection side of FK_TMSTray_TMSJob, and TMSTray.TMSJob is the other end.
        /// The RelationshipManager keeps both ends consistent: adding a tray here makes that tray's
        /// TMSJob return this job, and removing it clears that reference.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("wbDBModel", "FK_TMSTray_TMSJob", "TMSTray")]
        public EntityCollection<TMSTray> TMSTray
        {
            get
            {
                // Enumeration shows only trays already loaded into or added to this collection.
                // Trays that exist in the store but have not been loaded appear only after Load()
                // or, when the context enables it, lazy loading.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::daltebex.DABOEF.TMSTray>("wbDBModel.FK_TMSTray_TMSJob", "TMSTray");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::daltebex.DABOEF.TMSTray>("wbDBModel.FK_TMSTray_TMSJob", "TMSTray", value);
                }
            }
        }

        #endregion

    }
}
#endregion
#region TMSSource
namespace daltebex.DABOEF
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [DataContract(IsReference = true)]
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="wbDBModel", Name="TMSSource")]
    public partial class TMSSource : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new TMSSource object.
        /// </summary>
        /// <param name="tMSSourceID">Initial value of the TMSSourceID property.</param>
        /// <param name="sourceID">Initial value of the SourceID property.</param>
        /// <param name="siteID">Initial value of the SiteID property.</param>
        public static TMSSource CreateTMSSource(global::System.Int32 tMSSourceID, global::System.Int32 sourceID, global::System.Int32 siteID)
        {
            // Follows the same construction path as CreateTMSJob, with only the three required
            // columns. NameSource, both timestamps and Concurrency stay null.
            TMSSource tMSSource = new TMSSource();
            tMSSource.TMSSourceID = tMSSourceID;
            tMSSource.SourceID = sourceID;
            tMSSource.SiteID = siteID;
            return tMSSource;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// This is the entity key for TMSSource. It is kept apart from SourceID, which is an
        /// ordinary required column whose uniqueness this class does not enforce.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 TMSSourceID
        {
            get
            {
                return _TMSSourceID;
            }
            set
            {
                // Example: setting TMSSourceID to 7 twice runs the hooks and reports only on the
                // first write. The second compares equal and returns at once, which also avoids
                // the exception a tracked entity raises on key changes.
                if (_TMSSourceID != value)
                {
                    OnTMSSourceIDChanging(value);
                    ReportPropertyChanging("TMSSourceID");
                    _TMSSourceID = StructuralObject.SetValidValue(value, "TMSSourceID");
                    ReportPropertyChanged("TMSSourceID");
                    OnTMSSourceIDChanged();
                }
            }
        }
        private global::System.Int32 _TMSSourceID;


        partial void OnTMSSourceIDChanging(int value);
        

        partial void OnTMSSourceIDChanged();

    
        /// <summary>
        /// SourceID is a required Int32 with no guard against rewriting the same value, unlike the
        /// key above. Every assignment is reported as a change.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 SourceID
        {
            get
            {
                return _SourceID;
            }
            set
            {
                OnSourceIDChanging(value);
                ReportPropertyChanging("SourceID");
                _SourceID = StructuralObject.SetValidValue(value, "SourceID");
                ReportPropertyChanged("SourceID");
                OnSourceIDChanged();
            }
        }
        private global::System.Int32 _SourceID;


        partial void OnSourceIDChanging(int value);
        

        partial void OnSourceIDChanged();

    
        /// <summary>
        /// NameSource is a nullable string; the true flag passed to SetValidValue lets null through
        /// unchanged.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String NameSource
        {
            get
            {
                return _NameSource;
            }
            set
            {
                OnNameSourceChanging(value);
                ReportPropertyChanging("NameSource");
                _NameSource = StructuralObject.SetValidValue(value, true, "NameSource");
                ReportPropertyChanged("NameSource");
                OnNameSourceChanged();
            }
        }
        private global::System.String _NameSource;


        partial void OnNameSourceChanging(string value);


        partial void OnNameSourceChanged();

    
        /// <summary>
        /// This nullable timestamp is left null by CreateTMSSource and is never filled in
        /// automatically by this class.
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
                OnDateTimeAddedChanging(value);
                ReportPropertyChanging("DateTimeAdded");
                _DateTimeAdded = StructuralObject.SetValidValue(value, "DateTimeAdded");
                ReportPropertyChanged("DateTimeAdded");
                OnDateTimeAddedChanged();
            }
        }
        private Nullable<global::System.DateTime> _DateTimeAdded;
        
        partial void OnDateTimeAddedChanging(Nullable<global::System.DateTime> value);

        partial void OnDateTimeAddedChanged();

    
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
                OnDateTimeUpdatedChanging(value);
                ReportPropertyChanging("DateTimeUpdated");
                _DateTimeUpdated = StructuralObject.SetValidValue(value, "DateTimeUpdated");
                ReportPropertyChanged("DateTimeUpdated");
                OnDateTimeUpdatedChanged();
            }
        }
        private Nullable<global::System.DateTime> _DateTimeUpdated;
        
        partial void OnDateTimeUpdatedChanging(Nullable<global::System.DateTime> value);

        partial void OnDateTimeUpdatedChanged();

    
        /// <summary>
        /// This is the same required-column pattern as TMSJob.SiteID; the two values are not linked
        /// to each other here.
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
                OnSiteIDChanging(value);
                ReportPropertyChanging("SiteID");
                _SiteID = StructuralObject.SetValidValue(value, "SiteID");
                ReportPropertyChanged("SiteID");
                OnSiteIDChanged();
            }
        }
        private global::System.Int32 _SiteID;


        partial void OnSiteIDChanging(int value);
        

        partial void OnSiteIDChanged();

    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Byte[] Concurrency
        {
            get
            {
                // The getter routes the stored array through GetValidValue instead of returning
                // _Concurrency directly, in the same way as TMSJob.Concurrency.
                return StructuralObject.GetValidValue(_Concurrency);
            }
            set
            {
                OnConcurrencyChanging(value);
                ReportPropertyChanging("Concurrency");
                _Concurrency = StructuralObject.SetValidValue(value, true, "Concurrency");
                ReportPropertyChanged("Concurrency");
                OnConcurrencyChanged();
            }
        }
        private global::System.Byte[] _Concurrency;
        
        partial void OnConcurrencyChanging(global::System.Byte[] value);

        partial void OnConcurrencyChanged();

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// This is the one-to-many end of FK_TMSH_TMSSource, so every TMSH in it is related to this
        /// source through that association. The getter creates the collection on first read, so
        /// callers can enumerate it or call Add without a null check.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("wbDBModel", "FK_TMSH_TMSSource", "TMSH")]
        public EntityCollection<TMSH> TMSH
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::daltebex.DABOEF.TMSH>("wbDBModel.FK_TMSH_TMSSource", "TMSH");
            }
            set
            {
                // Null is ignored here too. Only a non-null EntityCollection replaces the lazily
                // created one through InitializeRelatedCollection.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::daltebex.DABOEF.TMSH>("wbDBModel.FK_TMSH_TMSSource", "TMSH", value);
                }
            }
        }

        #endregion

    }
}
#endregion
#region TMSTray
namespace daltebex.DABOEF
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [DataContract(IsReference = true)]
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="wbDBModel", Name="TMSTray")]
    public partial class TMSTray : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new TMSTray object.
        /// </summary>
        /// <param name="tMSTrayID">Initial value of the TMSTrayID property.</param>
        /// <param name="weightTray">Initial value of the WeightTray property.</param>
        /// <param name="siteID">Initial value of the SiteID property.</param>
        /// <param name="processStatus">Initial value of the ProcessStatus property.</param>
        public static TMSTray CreateTMSTray(global::System.Int32 tMSTrayID, global::System.Decimal weightTray, global::System.Int32 siteID, global::System.Int32 processStatus)
        {
            // WeightTray is a required decimal and is therefore a parameter. IMB24Barcode,
            // DRBarcode, TraySize and every date column start as null.
            TMSTray tMSTray = new TMSTray();
            tMSTray.TMSTrayID = tMSTrayID;
            tMSTray.WeightTray = weightTray;
            tMSTray.SiteID = siteID;
            tMSTray.ProcessStatus = processStatus;
            return tMSTray;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// This is the entity key for TMSTray. The associations in the navigation region below are
        /// resolved from this object through the RelationshipManager, not through any key field
        /// stored in this class.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 TMSTrayID
        {
            get
            {
                return _TMSTrayID;
            }
            set
            {
                // The guard makes rewriting the same key harmless. A different value on a tracked
                // tray reaches ReportPropertyChanging and is rejected there.
                if (_TMSTrayID != value)
                {
                    OnTMSTrayIDChanging(value);
                    ReportPropertyChanging("TMSTrayID");
                    _TMSTrayID = StructuralObject.SetValidValue(value, "TMSTrayID");
                    ReportPropertyChanged("TMSTrayID");
                    OnTMSTrayIDChanged();
                }
            }
        }
        private global::System.Int32 _TMSTrayID;


        partial void OnTMSTrayIDChanging(int value);
        

        partial void OnTMSTrayIDChanged();

    
        /// <summary>
        /// This nullable string is stored exactly as given. The setter checks neither length nor
        /// format, so any limit has to come from a Changing hook or from the store.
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
                OnIMB24BarcodeChanging(value);
                ReportPropertyChanging("IMB24Barcode");
                _IMB24Barcode = StructuralObject.SetValidValue(value, true, "IMB24Barcode");
                ReportPropertyChanged("IMB24Barcode");
                OnIMB24BarcodeChanged();
            }
        }
        private global::System.String _IMB24Barcode;


        partial void OnIMB24BarcodeChanging(string value);


        partial void OnIMB24BarcodeChanged();

    
        /// <summary>
        /// The same nullable-string pattern as IMB24Barcode applies; empty strings and null are
        /// both accepted and kept distinct.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String DRBarcode
        {
            get
            {
                return _DRBarcode;
            }
            set
            {
                OnDRBarcodeChanging(value);
                ReportPropertyChanging("DRBarcode");
                _DRBarcode = StructuralObject.SetValidValue(value, true, "DRBarcode");
                ReportPropertyChanged("DRBarcode");
                OnDRBarcodeChanged();
            }
        }
        private global::System.String _DRBarcode;


        partial void OnDRBarcodeChanging(string value);


        partial void OnDRBarcodeChanged();

    
        /// <summary>
        /// The full DateTime, including its time part, is stored; nothing here truncates it to a
        /// date.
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
                OnDateOfMailingChanging(value);
                ReportPropertyChanging("DateOfMailing");
                _DateOfMailing = StructuralObject.SetValidValue(value, "DateOfMailing");
                ReportPropertyChanged("DateOfMailing");
                OnDateOfMailingChanged();
            }
        }
        private Nullable<global::System.DateTime> _DateOfMailing;
        
        partial void OnDateOfMailingChanging(Nullable<global::System.DateTime> value);

        partial void OnDateOfMailingChanged();

    
        /// <summary>
        /// TraySize is held as a string, not a number, so comparing or sorting values in code
        /// compares text.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TraySize
        {
            get
            {
                return _TraySize;
            }
            set
            {
                OnTraySizeChanging(value);
                ReportPropertyChanging("TraySize");
                _TraySize = StructuralObject.SetValidValue(value, true, "TraySize");
                ReportPropertyChanged("TraySize");
                OnTraySizeChanged();
            }
        }
        private global::System.String _TraySize;


        partial void OnTraySizeChanging(string value);


        partial void OnTraySizeChanged();

    
        /// <summary>
        /// WeightTray is a required decimal that SetValidValue returns unchanged. Zero and negative
        /// weights pass this setter, and scale and precision are left to the store mapping.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal WeightTray
        {
            get
            {
                return _WeightTray;
            }
            set
            {
                OnWeightTrayChanging(value);
                ReportPropertyChanging("WeightTray");
                _WeightTray = StructuralObject.SetValidValue(value, "WeightTray");
                ReportPropertyChanged("WeightTray");
                OnWeightTrayChanged();
            }
        }
        private global::System.Decimal _WeightTray;


        partial void OnWeightTrayChanging(decimal value);
        

        partial void OnWeightTrayChanged();

    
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
                OnDateTimeAddedChanging(value);
                ReportPropertyChanging("DateTimeAdded");
                _DateTimeAdded = StructuralObject.SetValidValue(value, "DateTimeAdded");
                ReportPropertyChanged("DateTimeAdded");
                OnDateTimeAddedChanged();
            }
        }
        private Nullable<global::System.DateTime> _DateTimeAdded;
        
        partial void OnDateTimeAddedChanging(Nullable<global::System.DateTime> value);

        partial void OnDateTimeAddedChanged();

    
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
                OnDateTimeUpdatedChanging(value);
                ReportPropertyChanging("DateTimeUpdated");
                _DateTimeUpdated = StructuralObject.SetValidValue(value, "DateTimeUpdated");
                ReportPropertyChanged("DateTimeUpdated");
                OnDateTimeUpdatedChanged();
            }
        }
        private Nullable<global::System.DateTime> _DateTimeUpdated;
        
        partial void OnDateTimeUpdatedChanging(Nullable<global::System.DateTime> value);

        partial void OnDateTimeUpdatedChanged();

    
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
                OnSiteIDChanging(value);
                ReportPropertyChanging("SiteID");
                _SiteID = StructuralObject.SetValidValue(value, "SiteID");
                ReportPropertyChanged("SiteID");
                OnSiteIDChanged();
            }
        }
        private global::System.Int32 _SiteID;


        partial void OnSiteIDChanging(int value);
        

        partial void OnSiteIDChanged();

    
        /// <summary>
        /// This is the same nullable byte-array pattern as the other Concurrency properties; the
        /// getter goes through GetValidValue and null is accepted on write.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Byte[] Concurrency
        {
            get
            {
                return StructuralObject.GetValidValue(_Concurrency);
            }
            set
            {
                OnConcurrencyChanging(value);
                ReportPropertyChanging("Concurrency");
                _Concurrency = StructuralObject.SetValidValue(value, true, "Concurrency");
                ReportPropertyChanged("Concurrency");
                OnConcurrencyChanged();
            }
        }
        private global::System.Byte[] _Concurrency;
        
        partial void OnConcurrencyChanging(global::System.Byte[] value);

        partial void OnConcurrencyChanged();

    
        /// <summary>
        /// This nullable timestamp is set only by callers or by materialization; no other property
        /// here writes to it.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DateTimeSort
        {
            get
            {
                return _DateTimeSort;
            }
            set
            {
                OnDateTimeSortChanging(value);
                ReportPropertyChanging("DateTimeSort");
                _DateTimeSort = StructuralObject.SetValidValue(value, "DateTimeSort");
                ReportPropertyChanged("DateTimeSort");
                OnDateTimeSortChanged();
            }
        }
        private Nullable<global::System.DateTime> _DateTimeSort;
        
        partial void OnDateTimeSortChanging(Nullable<global::System.DateTime> value);

        partial void OnDateTimeSortChanged();

    
        /// <summary>
        /// This status is separate from TMSJob.ProcessStatus. Setting a job's status does not touch
        /// its trays, and setting a tray's status does not touch its job.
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
                OnProcessStatusChanging(value);
                ReportPropertyChanging("ProcessStatus");
                _ProcessStatus = StructuralObject.SetValidValue(value, "ProcessStatus");
                ReportPropertyChanged("ProcessStatus");
                OnProcessStatusChanged();
            }
        }
        private global::System.Int32 _ProcessStatus;


        partial void OnProcessStatusChanging(int value);
        

        partial void OnProcessStatusChanged();

    
        /// <summary>
        /// This timestamp is independent of ProcessStatus, so callers must update both if they are
        /// meant to match.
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
                OnDateTimeProcessStatusChanging(value);
                ReportPropertyChanging("DateTimeProcessStatus");
                _DateTimeProcessStatus = StructuralObject.SetValidValue(value, "DateTimeProcessStatus");
                ReportPropertyChanged("DateTimeProcessStatus");
                OnDateTimeProcessStatusChanged();
            }
        }
        private Nullable<global::System.DateTime> _DateTimeProcessStatus;
        
        partial void OnDateTimeProcessStatusChanging(Nullable<global::System.DateTime> value);

        partial void OnDateTimeProcessStatusChanged();

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// This is the reference end of FK_TMSTray_TMSContCoPal. The value is null when no
        /// TMSContCoPal is related or when it has not been loaded, so check it before
        /// dereferencing.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("wbDBModel", "FK_TMSTray_TMSContCoPal", "TMSContCoPal")]
        public TMSContCoPal TMSContCoPal
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::daltebex.DABOEF.TMSContCoPal>("wbDBModel.FK_TMSTray_TMSContCoPal", "TMSContCoPal").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::daltebex.DABOEF.TMSContCoPal>("wbDBModel.FK_TMSTray_TMSContCoPal", "TMSContCoPal").Value = value;
            }
        }
    
        /// <summary>
        /// Use this reference to load the related TMSContCoPal explicitly or to read its EntityKey.
        /// Assigning null to it is ignored.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<TMSContCoPal> TMSContCoPalReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::daltebex.DABOEF.TMSContCoPal>("wbDBModel.FK_TMSTray_TMSContCoPal", "TMSContCoPal");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::daltebex.DABOEF.TMSContCoPal>("wbDBModel.FK_TMSTray_TMSContCoPal", "TMSContCoPal", value);
                }
            }
        }
    
        /// <summary>
        /// A tray can be linked to a TMSContJob through FK_TMSTray_TMSContJob and to a TMSJob
        /// through FK_TMSTray_TMSJob. These two associations are independent, so setting one does
        /// not set the other.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("wbDBModel", "FK_TMSTray_TMSContJob", "TMSContJob")]
        public TMSContJob TMSContJob
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::daltebex.DABOEF.TMSContJob>("wbDBModel.FK_TMSTray_TMSContJob", "TMSContJob").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::daltebex.DABOEF.TMSContJob>("wbDBModel.FK_TMSTray_TMSContJob", "TMSContJob").Value = value;
            }
        }
    
        /// <summary>
        /// This is the EntityReference behind TMSContJob. Non-null assignments bind a detached
        /// reference through InitializeRelatedReference, and null assignments do nothing.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<TMSContJob> TMSContJobReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::daltebex.DABOEF.TMSContJob>("wbDBModel.FK_TMSTray_TMSContJob", "TMSContJob");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::daltebex.DABOEF.TMSContJob>("wbDBModel.FK_TMSTray_TMSContJob", "TMSContJob", value);
                }
            }
        }
    
        /// <summary>
        /// TMSTray.TMSH uses FK_TMSTray_TMSH, not FK_TMSJob_TMSH. A tray's TMSH can therefore
        /// differ from its job's TMSH, and nothing here keeps the two aligned.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("wbDBModel", "FK_TMSTray_TMSH", "TMSH")]
        public TMSH TMSH
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::daltebex.DABOEF.TMSH>("wbDBModel.FK_TMSTray_TMSH", "TMSH").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::daltebex.DABOEF.TMSH>("wbDBModel.FK_TMSTray_TMSH", "TMSH").Value = value;
            }
        }
    
        /// <summary>
        /// Reading this reference does not load the TMSH object; call Load() on it or check
        /// IsLoaded when the value is needed.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<TMSH> TMSHReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::daltebex.DABOEF.TMSH>("wbDBModel.FK_TMSTray_TMSH", "TMSH");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::daltebex.DABOEF.TMSH>("wbDBModel.FK_TMSTray_TMSH", "TMSH", value);
                }
            }
        }
    
        /// <summary>
        /// This is the reference end of FK_TMSTray_TMSJob, paired with TMSJob.TMSTray. Assigning a
        /// job here moves this tray out of the previous job's TMSTray collection and into the new
        /// job's. Assigning null removes it from the old collection.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("wbDBModel", "FK_TMSTray_TMSJob", "TMSJob")]
        public TMSJob TMSJob
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::daltebex.DABOEF.TMSJob>("wbDBModel.FK_TMSTray_TMSJob", "TMSJob").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::daltebex.DABOEF.TMSJob>("wbDBModel.FK_TMSTray_TMSJob", "TMSJob").Value = value;
            }
        }
    
        /// <summary>
        /// Use this to load the job explicitly with TMSJobReference.Load() or to read its EntityKey
        /// without loading it. A non-null assignment goes to InitializeRelatedReference, which
        /// binds a detached EntityReference, such as one produced by deserialization, to this tray.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<TMSJob> TMSJobReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::daltebex.DABOEF.TMSJob>("wbDBModel.FK_TMSTray_TMSJob", "TMSJob");
            }
            set
            {
                // Null is skipped, so this setter cannot detach the tray from its job. Assign null
                // to TMSJob for that.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::daltebex.DABOEF.TMSJob>("wbDBModel.FK_TMSTray_TMSJob", "TMSJob", value);
                }
            }
        }

        #endregion

    }
}
#endregion
