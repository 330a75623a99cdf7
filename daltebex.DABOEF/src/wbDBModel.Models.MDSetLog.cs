using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace daltebex.DABOEF
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="wbDBModel", Name="MDSetLog")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class MDSetLog : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new MDSetLog object.
        /// </summary>
        /// <param name="mDSetLogID">Initial value of the MDSetLogID property.</param>
        /// <param name="processStatus">Initial value of the ProcessStatus property.</param>
        /// <param name="siteID">Initial value of the SiteID property.</param>
        public static MDSetLog CreateMDSetLog(global::System.Int32 mDSetLogID, global::System.Int32 processStatus, global::System.Int32 siteID)
        {
            MDSetLog mDSetLog = new MDSetLog();
            mDSetLog.MDSetLogID = mDSetLogID;
            mDSetLog.ProcessStatus = processStatus;
            mDSetLog.SiteID = siteID;
            return mDSetLog;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 MDSetLogID
        {
            get
            {
                return _MDSetLogID;
            }
            set
            {
                if (_MDSetLogID != value)
                {
                    ReportPropertyChanging("MDSetLogID");
                    _MDSetLogID = StructuralObject.SetValidValue(value, "MDSetLogID");
                    ReportPropertyChanged("MDSetLogID");
                }
            }
        }
        private global::System.Int32 _MDSetLogID;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ProcessName
        {
            get
            {
                return _ProcessName;
            }
            set
            {
                ReportPropertyChanging("ProcessName");
                _ProcessName = StructuralObject.SetValidValue(value, true, "ProcessName");
                ReportPropertyChanged("ProcessName");
            }
        }
        private global::System.String _ProcessName;
    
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
                ReportPropertyChanging("ProcessStatus");
                _ProcessStatus = StructuralObject.SetValidValue(value, "ProcessStatus");
                ReportPropertyChanged("ProcessStatus");
            }
        }
        private global::System.Int32 _ProcessStatus;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ProcessComment
        {
            get
            {
                return _ProcessComment;
            }
            set
            {
                ReportPropertyChanging("ProcessComment");
                _ProcessComment = StructuralObject.SetValidValue(value, true, "ProcessComment");
                ReportPropertyChanged("ProcessComment");
            }
        }
        private global::System.String _ProcessComment;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DateTimeProcessStart
        {
            get
            {
                return _DateTimeProcessStart;
            }
            set
            {
                ReportPropertyChanging("DateTimeProcessStart");
                _DateTimeProcessStart = StructuralObject.SetValidValue(value, "DateTimeProcessStart");
                ReportPropertyChanged("DateTimeProcessStart");
            }
        }
        private Nullable<global::System.DateTime> _DateTimeProcessStart;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DateTimeProcessEnd
        {
            get
            {
                return _DateTimeProcessEnd;
            }
            set
            {
                ReportPropertyChanging("DateTimeProcessEnd");
                _DateTimeProcessEnd = StructuralObject.SetValidValue(value, "DateTimeProcessEnd");
                ReportPropertyChanged("DateTimeProcessEnd");
            }
        }
        private Nullable<global::System.DateTime> _DateTimeProcessEnd;
    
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
                ReportPropertyChanging("DateTimeAdded");
                _DateTimeAdded = StructuralObject.SetValidValue(value, "DateTimeAdded");
                ReportPropertyChanged("DateTimeAdded");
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
                ReportPropertyChanging("DateTimeUpdated");
                _DateTimeUpdated = StructuralObject.SetValidValue(value, "DateTimeUpdated");
                ReportPropertyChanged("DateTimeUpdated");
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
                ReportPropertyChanging("SiteID");
                _SiteID = StructuralObject.SetValidValue(value, "SiteID");
                ReportPropertyChanged("SiteID");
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

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("wbDBModel", "FK_MDSetLog_MDSet", "MDSet")]
        public MDSet MDSet
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MDSet>("wbDBModel.FK_MDSetLog_MDSet", "MDSet").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MDSet>("wbDBModel.FK_MDSetLog_MDSet", "MDSet").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<MDSet> MDSetReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MDSet>("wbDBModel.FK_MDSetLog_MDSet", "MDSet");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MDSet>("wbDBModel.FK_MDSetLog_MDSet", "MDSet", value);
                }
            }
        }

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="wbDBModel", Name="MDSMComputer")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class MDSMComputer : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new MDSMComputer object.
        /// </summary>
        /// <param name="mDSMComputerID">Initial value of the MDSMComputerID property.</param>
        /// <param name="siteID">Initial value of the SiteID property.</param>
        public static MDSMComputer CreateMDSMComputer(global::System.Int64 mDSMComputerID, global::System.Int32 siteID)
        {
            MDSMComputer mDSMComputer = new MDSMComputer();
            mDSMComputer.MDSMComputerID = mDSMComputerID;
            mDSMComputer.SiteID = siteID;
            return mDSMComputer;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 MDSMComputerID
        {
            get
            {
                return _MDSMComputerID;
            }
            set
            {
                if (_MDSMComputerID != value)
                {
                    ReportPropertyChanging("MDSMComputerID");
                    _MDSMComputerID = StructuralObject.SetValidValue(value, "MDSMComputerID");
                    ReportPropertyChanged("MDSMComputerID");
                }
            }
        }
        private global::System.Int64 _MDSMComputerID;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Guid> MachineGUID
        {
            get
            {
                return _MachineGUID;
            }
            set
            {
                ReportPropertyChanging("MachineGUID");
                _MachineGUID = StructuralObject.SetValidValue(value, "MachineGUID");
                ReportPropertyChanged("MachineGUID");
            }
        }
        private Nullable<global::System.Guid> _MachineGUID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String NameMachine
        {
            get
            {
                return _NameMachine;
            }
            set
            {
                ReportPropertyChanging("NameMachine");
                _NameMachine = StructuralObject.SetValidValue(value, true, "NameMachine");
                ReportPropertyChanged("NameMachine");
            }
        }
        private global::System.String _NameMachine;
    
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
                ReportPropertyChanging("DateTimeAdded");
                _DateTimeAdded = StructuralObject.SetValidValue(value, "DateTimeAdded");
                ReportPropertyChanged("DateTimeAdded");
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
                ReportPropertyChanging("DateTimeUpdated");
                _DateTimeUpdated = StructuralObject.SetValidValue(value, "DateTimeUpdated");
                ReportPropertyChanged("DateTimeUpdated");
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
                ReportPropertyChanging("SiteID");
                _SiteID = StructuralObject.SetValidValue(value, "SiteID");
                ReportPropertyChanged("SiteID");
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

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("wbDBModel", "FK_MDSMConfigStatus_MDSMComputer", "MDSMConfigStatus")]
        public EntityCollection<MDSMConfigStatus> MDSMConfigStatus
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MDSMConfigStatus>("wbDBModel.FK_MDSMConfigStatus_MDSMComputer", "MDSMConfigStatus");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MDSMConfigStatus>("wbDBModel.FK_MDSMConfigStatus_MDSMComputer", "MDSMConfigStatus", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("wbDBModel", "FK_MDSMJob_MDSMComputer", "MDSMJob")]
        public EntityCollection<MDSMJob> MDSMJob
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MDSMJob>("wbDBModel.FK_MDSMJob_MDSMComputer", "MDSMJob");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MDSMJob>("wbDBModel.FK_MDSMJob_MDSMComputer", "MDSMJob", value);
                }
            }
        }

        #endregion

    }

    #endregion

    
}
