/*
 * Maps one stage row of the wbDBModel conceptual model onto an Entity Framework EntityObject, so
 * an object context can track, save and serialize it. Every scalar setter wraps its store in
 * ReportPropertyChanging and ReportPropertyChanged, which is how the context learns which columns
 * changed and how bound listeners hear of the edit. The stage reaches its job through the
 * FK_MDSMStage_MDSMJob relationship, either as the job object itself or as the reference wrapper
 * around it. CreateMDSMStage builds an instance with only the non-nullable columns filled, leaving
 * the nullable dates, the concurrency bytes and the job link unset.
 */
namespace daltebex.DABOEF
{
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    #pragma warning disable 1591
    
    /// <summary>
    /// IsReference=true makes data contract serialization keep object identity, so a stage and its
    /// job can point at each other without the serializer looping.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="wbDBModel", Name="MDSMStage")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class MDSMStage : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 MDSMStageID
        {
            get
            {
                return _MDSMStageID;
            }
            set
            {
                // Only a differing value is stored and reported. For example, CreateMDSMStage(0,
                // ...) on a fresh instance, whose field already holds 0, passes through with no
                // change notification. The other setters in this class have no such check and
                // report every assignment.
                if (_MDSMStageID != value)
                {
                    // Changing is called before the write and Changed after it, so the tracker
                    // sees the old value first and the new one second.
                    ReportPropertyChanging("MDSMStageID");
                    _MDSMStageID = StructuralObject.SetValidValue(value, "MDSMStageID");
                    ReportPropertyChanged("MDSMStageID");
                }
            }
        }
        private global::System.Int64 _MDSMStageID;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 StageType
        {
            get
            {
                return _StageType;
            }
            set
            {
                ReportPropertyChanging("StageType");
                _StageType = StructuralObject.SetValidValue(value, "StageType");
                ReportPropertyChanged("StageType");
            }
        }
        private global::System.Int32 _StageType;
    
        /// <summary>
        /// The model attribute and the CLR type both allow null, so this stays null until assigned.
        /// The factory never sets it, and neither does any setter here.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> StageDateTimeUTC
        {
            get
            {
                return _StageDateTimeUTC;
            }
            set
            {
                ReportPropertyChanging("StageDateTimeUTC");
                _StageDateTimeUTC = StructuralObject.SetValidValue(value, "StageDateTimeUTC");
                ReportPropertyChanged("StageDateTimeUTC");
            }
        }
        private Nullable<global::System.DateTime> _StageDateTimeUTC;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ProcessOrder
        {
            get
            {
                return _ProcessOrder;
            }
            set
            {
                ReportPropertyChanging("ProcessOrder");
                _ProcessOrder = StructuralObject.SetValidValue(value, "ProcessOrder");
                ReportPropertyChanged("ProcessOrder");
            }
        }
        private global::System.Int32 _ProcessOrder;
    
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
                ReportPropertyChanging("DateTimeAdded");
                _DateTimeAdded = StructuralObject.SetValidValue(value, "DateTimeAdded");
                ReportPropertyChanged("DateTimeAdded");
            }
        }
        private Nullable<global::System.DateTime> _DateTimeAdded;
    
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
                ReportPropertyChanging("DateTimeUpdated");
                _DateTimeUpdated = StructuralObject.SetValidValue(value, "DateTimeUpdated");
                ReportPropertyChanged("DateTimeUpdated");
            }
        }
        private Nullable<global::System.DateTime> _DateTimeUpdated;
    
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
                ReportPropertyChanging("SiteID");
                _SiteID = StructuralObject.SetValidValue(value, "SiteID");
                ReportPropertyChanged("SiteID");
            }
        }
        private global::System.Int32 _SiteID;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public byte[] Concurrency
        {
            get
            {
                return StructuralObject.GetValidValue(_Concurrency);
            }
            set
            {
                ReportPropertyChanging("Concurrency");
                // Passing true lets a null array through the library check, and the factory leaves
                // this null. The getter reads through GetValidValue rather than returning the
                // field directly.
                _Concurrency = StructuralObject.SetValidValue(value, true, "Concurrency");
                ReportPropertyChanged("Concurrency");
            }
        }
        private byte[] _Concurrency;
    
        /// <summary>
        /// XmlIgnore and SoapIgnore keep the related job out of XML and SOAP output, while
        /// DataMember still includes it for data contract serialization. The getter returns the
        /// reference's Value, which is null when no job is attached or loaded. Assigning sets that
        /// Value and so changes the relationship.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("wbDBModel", "FK_MDSMStage_MDSMJob", "MDSMJob")]
        public MDSMJob MDSMJob
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MDSMJob>("wbDBModel.FK_MDSMStage_MDSMJob", "MDSMJob").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MDSMJob>("wbDBModel.FK_MDSMStage_MDSMJob", "MDSMJob").Value = value;
            }
        }
        /// <summary>
        /// Exposes the reference wrapper itself, through which the job can be loaded or its key
        /// read. Browsable false hides it from designer property grids.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<MDSMJob> MDSMJobReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MDSMJob>("wbDBModel.FK_MDSMStage_MDSMJob", "MDSMJob");
            }
            set
            {
                // A null wrapper is ignored. A non-null one is passed to
                // InitializeRelatedReference, which binds it to this entity's relationship manager
                // under the same relationship and role names the other property uses.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MDSMJob>("wbDBModel.FK_MDSMStage_MDSMJob", "MDSMJob", value);
                }
            }
        }

        /// <summary>
        /// Fills the four non-nullable scalars in the order shown. For example, CreateMDSMStage(7,
        /// 1, 3, 12) yields key 7, StageType 1, ProcessOrder 3 and SiteID 12, with every date and
        /// Concurrency null and no job attached.
        /// </summary>
        public static MDSMStage CreateMDSMStage(global::System.Int64 mDSMStageID, global::System.Int32 stageType, global::System.Int32 processOrder, global::System.Int32 siteID)
        {
            MDSMStage mDSMStage = new MDSMStage();
            mDSMStage.MDSMStageID = mDSMStageID;
            mDSMStage.StageType = stageType;
            mDSMStage.ProcessOrder = processOrder;
            mDSMStage.SiteID = siteID;
            return mDSMStage;
        }
    }
    
    #pragma warning restore 1591
}
