/*
 * Maps the central record of this group in the wbDBModel Entity Framework model: an entity with a
 * status, site and system ids, a mailing date, an import file name, timestamps and a concurrency
 * value. Its navigation properties give collections of TMSContCoPal, TMSContJob, TMSError, TMSJob
 * and TMSTray, plus a single TMSSource reference, all resolved through the relationship manager by
 * association and role name. Several of these associations are the same ones that TMSContJob and
 * TMSError reach from their side, so a change made at either end shows up at the other. Scalar
 * setters report before and after every write so a tracking context can record it.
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
    [EdmEntityTypeAttribute(NamespaceName="wbDBModel", Name="TMSH")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class TMSH : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new TMSH object.
        /// </summary>
        /// <param name="tMSHID">Initial value of the TMSHID property.</param>
        /// <param name="processStatus">Initial value of the ProcessStatus property.</param>
        /// <param name="siteID">Initial value of the SiteID property.</param>
        /// <param name="mLSSysID">Initial value of the MLSSysID property.</param>
        public static TMSH CreateTMSH(global::System.Int32 tMSHID, global::System.Int32 processStatus, global::System.Int32 siteID, global::System.Int32 mLSSysID)
        {
            // Four non-nullable values are set: the key, ProcessStatus, SiteID and MLSSysID; the
            // string, array and dates stay null.
            TMSH tMSH = new TMSH();
            // Because the key setter skips unchanged values and the field starts at 0, passing 0
            // here raises no notification.
            tMSH.TMSHID = tMSHID;
            tMSH.ProcessStatus = processStatus;
            tMSH.SiteID = siteID;
            tMSH.MLSSysID = mLSSysID;
            // The object is returned without being attached to a context.
            return tMSH;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 TMSHID
        {
            get
            {
                return _TMSHID;
            }
            set
            {
                // Only the key setter skips assigning an unchanged value; the rest report on every
                // write.
                if (_TMSHID != value)
                {
                    this.ReportPropertyChanging("TMSHID");
                    _TMSHID = StructuralObject.SetValidValue(value, "TMSHID");
                    this.ReportPropertyChanged("TMSHID");
                }
            }
        }
        private global::System.Int32 _TMSHID;
        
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
                this.ReportPropertyChanging("DateOfMailing");
                // This date is stored separately from TMSContJob.DateOfMailing; nothing here
                // copies one into the other.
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
        public global::System.String ImportNameFile
        {
            get
            {
                return _ImportNameFile;
            }
            set
            {
                this.ReportPropertyChanging("ImportNameFile");
                // The true argument allows ImportNameFile to be null.
                _ImportNameFile = StructuralObject.SetValidValue(value, true, "ImportNameFile");
                this.ReportPropertyChanged("ImportNameFile");
            }
        }
        private global::System.String _ImportNameFile;
        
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
                // Changing ProcessStatus leaves DateTimeProcessStatus untouched, and no related
                // TMSContJob status changes with it.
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
                _SiteID = StructuralObject.SetValidValue(value, "SiteID");
                // SiteID is stored here and on each related TMSContJob and TMSError separately;
                // nothing here keeps them equal.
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
                // The array is read through GetValidValue rather than returned straight from the
                // field.
                return StructuralObject.GetValidValue(_Concurrency);
            }
            set
            {
                this.ReportPropertyChanging("Concurrency");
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
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 MLSSysID
        {
            get
            {
                return _MLSSysID;
            }
            set
            {
                this.ReportPropertyChanging("MLSSysID");
                // MLSSysID is required and, as an int, holds 0 on an object not made through the
                // factory.
                _MLSSysID = StructuralObject.SetValidValue(value, "MLSSysID");
                this.ReportPropertyChanged("MLSSysID");
            }
        }
        private global::System.Int32 _MLSSysID;
        #endregion
        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("wbDBModel", "FK_TMSContCoPal_TMSH", "TMSContCoPal")]
        public EntityCollection<TMSContCoPal> TMSContCoPal
        {
            get
            {
                // Returns the relationship manager's collection for FK_TMSContCoPal_TMSH, so
                // changes to it change the relationship.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<TMSContCoPal>("wbDBModel.FK_TMSContCoPal_TMSH", "TMSContCoPal");
            }
            set
            {
                // Null is ignored; only a non-null collection is passed to
                // InitializeRelatedCollection.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<TMSContCoPal>("wbDBModel.FK_TMSContCoPal_TMSH", "TMSContCoPal", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("wbDBModel", "FK_TMSContJob_TMSH", "TMSContJob")]
        public EntityCollection<TMSContJob> TMSContJob
        {
            get
            {
                // The other end of FK_TMSContJob_TMSH: a TMSContJob whose TMSH property points
                // here belongs to this collection.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<TMSContJob>("wbDBModel.FK_TMSContJob_TMSH", "TMSContJob");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<TMSContJob>("wbDBModel.FK_TMSContJob_TMSH", "TMSContJob", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("wbDBModel", "FK_TMSError_TMSH", "TMSError")]
        public EntityCollection<TMSError> TMSError
        {
            get
            {
                // The other end of FK_TMSError_TMSH, so it holds the errors whose TMSH property
                // refers to this object.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<TMSError>("wbDBModel.FK_TMSError_TMSH", "TMSError");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<TMSError>("wbDBModel.FK_TMSError_TMSH", "TMSError", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("wbDBModel", "FK_TMSH_TMSSource", "TMSSource")]
        public TMSSource TMSSource
        {
            get
            {
                // TMSSource is the only single-valued link here; the getter returns the Value of
                // the FK_TMSH_TMSSource reference and is null when nothing is related.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TMSSource>("wbDBModel.FK_TMSH_TMSSource", "TMSSource").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TMSSource>("wbDBModel.FK_TMSH_TMSSource", "TMSSource").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<TMSSource> TMSSourceReference
        {
            get
            {
                // Returns the reference object itself, under the same association and role as the
                // TMSSource property.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TMSSource>("wbDBModel.FK_TMSH_TMSSource", "TMSSource");
            }
            set
            {
                // A null value is ignored, so this setter cannot clear the TMSSource reference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TMSSource>("wbDBModel.FK_TMSH_TMSSource", "TMSSource", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("wbDBModel", "FK_TMSJob_TMSH", "TMSJob")]
        public EntityCollection<TMSJob> TMSJob
        {
            get
            {
                // Links through FK_TMSJob_TMSH, an association separate from FK_TMSContJob_TMSJob,
                // by which a TMSContJob reaches its TMSJob.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<TMSJob>("wbDBModel.FK_TMSJob_TMSH", "TMSJob");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<TMSJob>("wbDBModel.FK_TMSJob_TMSH", "TMSJob", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("wbDBModel", "FK_TMSTray_TMSH", "TMSTray")]
        public EntityCollection<TMSTray> TMSTray
        {
            get
            {
                // Uses FK_TMSTray_TMSH, an association distinct from FK_TMSTray_TMSContJob, so a
                // tray in this collection is not thereby in any TMSContJob.TMSTray collection.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<TMSTray>("wbDBModel.FK_TMSTray_TMSH", "TMSTray");
            }
            set
            {
                // Null is ignored; a non-null collection is passed to InitializeRelatedCollection
                // for this association.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<TMSTray>("wbDBModel.FK_TMSTray_TMSH", "TMSTray", value);
                }
            }
        }
        #endregion
    }
    
    #endregion
    
}
