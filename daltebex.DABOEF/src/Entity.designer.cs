using System;
using System.ComponentModel;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;


namespace daltebex.DABOEF
{
    #region Entities
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="wbDBModel", Name="FASTCloseIrr")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class FASTCloseIrr : EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new FASTCloseIrr object.
        /// </summary>
        /// <param name="fASTCloseIrrID">Initial value of the FASTCloseIrrID property.</param>
        /// <param name="irrCode">Initial value of the IrrCode property.</param>
        /// <param name="siteID">Initial value of the SiteID property.</param>
        /// <param name="concurrency">Initial value of the Concurrency property.</param>
        public static FASTCloseIrr CreateFASTCloseIrr(global::System.Int64 fASTCloseIrrID, global::System.String irrCode, global::System.Int32 siteID, global::System.Byte[] concurrency)
        {
    		FASTCloseIrr fASTCloseIrr = new FASTCloseIrr();
            fASTCloseIrr.FASTCloseIrrID = fASTCloseIrrID;
            fASTCloseIrr.IrrCode = irrCode;
            fASTCloseIrr.SiteID = siteID;
            fASTCloseIrr.Concurrency = concurrency;
            return fASTCloseIrr;
        }
        #endregion

        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 FASTCloseIrrID
        {
            get
            {
                return _FASTCloseIrrID;
            }
            set
            {
                if (_FASTCloseIrrID != value)
                {
                    this.ReportPropertyChanging("FASTCloseIrrID");
                    _FASTCloseIrrID = StructuralObject.SetValidValue(value, "FASTCloseIrrID");
                    this.ReportPropertyChanged("FASTCloseIrrID");
                }
            }
        }
        private global::System.Int64 _FASTCloseIrrID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String IrrCode
        {
            get
            {
                return _IrrCode;
            }
            set
            {
                this.ReportPropertyChanging("IrrCode");
                _IrrCode = StructuralObject.SetValidValue(value, false, "IrrCode");
                this.ReportPropertyChanged("IrrCode");
            }
        }
        private global::System.String _IrrCode;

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
                this.ReportPropertyChanged("SiteID");
            }
        }
        private global::System.Int32 _SiteID;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte[] Concurrency
        {
            get
            {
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

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("wbDBModel", "FK_FASTCloseIrr_FASTAppointment", "FASTAppointment")]
        public FASTAppointment FASTAppointment
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FASTAppointment>("wbDBModel.FK_FASTCloseIrr_FASTAppointment", "FASTAppointment").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FASTAppointment>("wbDBModel.FK_FASTCloseIrr_FASTAppointment", "FASTAppointment").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<FASTAppointment> FASTAppointmentReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FASTAppointment>("wbDBModel.FK_FASTCloseIrr_FASTAppointment", "FASTAppointment");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<FASTAppointment>("wbDBModel.FK_FASTCloseIrr_FASTAppointment", "FASTAppointment", value);
                }
            }
        }

        #endregion
    }
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="wbDBModel", Name="FASTContainer")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class FASTContainer : EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new FASTContainer object.
        /// </summary>
        /// <param name="fASTContainerID">Initial value of the FASTContainerID property.</param>
        /// <param name="isSelected">Initial value of the IsSelected property.</param>
        /// <param name="containerCount">Initial value of the ContainerCount property.</param>
        /// <param name="actualPieceCount">Initial value of the ActualPieceCount property.</param>
        /// <param name="actualCopiesCount">Initial value of the ActualCopiesCount property.</param>
        /// <param name="containerWeight">Initial value of the ContainerWeight property.</param>
        /// <param name="shipperStopNumber">Initial value of the ShipperStopNumber property.</param>
        /// <param name="siteID">Initial value of the SiteID property.</param>
        public static FASTContainer CreateFASTContainer(global::System.Int64 fASTContainerID, global::System.Boolean isSelected, global::System.Int32 containerCount, global::System.Int32 actualPieceCount, global::System.Int32 actualCopiesCount, global::System.Decimal containerWeight, global::System.Int32 shipperStopNumber, global::System.Int32 siteID)
        {
    		FASTContainer fASTContainer = new FASTContainer();
            fASTContainer.FASTContainerID = fASTContainerID;
            fASTContainer.IsSelected = isSelected;
            fASTContainer.ContainerCount = containerCount;
            fASTContainer.ActualPieceCount = actualPieceCount;
            fASTContainer.ActualCopiesCount = actualCopiesCount;
            fASTContainer.ContainerWeight = containerWeight;
            fASTContainer.ShipperStopNumber = shipperStopNumber;
            fASTContainer.SiteID = siteID;
            return fASTContainer;
        }
        #endregion

        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 FASTContainerID
        {
            get
            {
                return _FASTContainerID;
            }
            set
            {
                if (_FASTContainerID != value)
                {
                    this.ReportPropertyChanging("FASTContainerID");
                    _FASTContainerID = StructuralObject.SetValidValue(value, "FASTContainerID");
                    this.ReportPropertyChanged("FASTContainerID");
                }
            }
        }
        private global::System.Int64 _FASTContainerID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean IsSelected
        {
            get
            {
                return _IsSelected;
            }
            set
            {
                this.ReportPropertyChanging("IsSelected");
                _IsSelected = StructuralObject.SetValidValue(value, "IsSelected");
                this.ReportPropertyChanged("IsSelected");
            }
        }
        private global::System.Boolean _IsSelected;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ContainerType
        {
            get
            {
                return _ContainerType;
            }
            set
            {
                this.ReportPropertyChanging("ContainerType");
                _ContainerType = StructuralObject.SetValidValue(value, true, "ContainerType");
                this.ReportPropertyChanged("ContainerType");
            }
        }
        private global::System.String _ContainerType;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ContainerCount
        {
            get
            {
                return _ContainerCount;
            }
            set
            {
                this.ReportPropertyChanging("ContainerCount");
                _ContainerCount = StructuralObject.SetValidValue(value, "ContainerCount");
                this.ReportPropertyChanged("ContainerCount");
            }
        }
        private global::System.Int32 _ContainerCount;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ContainerLevel
        {
            get
            {
                return _ContainerLevel;
            }
            set
            {
                this.ReportPropertyChanging("ContainerLevel");
                _ContainerLevel = StructuralObject.SetValidValue(value, true, "ContainerLevel");
                this.ReportPropertyChanged("ContainerLevel");
            }
        }
        private global::System.String _ContainerLevel;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String UniqueContainerBarcode
        {
            get
            {
                return _UniqueContainerBarcode;
            }
            set
            {
                this.ReportPropertyChanging("UniqueContainerBarcode");
                _UniqueContainerBarcode = StructuralObject.SetValidValue(value, true, "UniqueContainerBarcode");
                this.ReportPropertyChanged("UniqueContainerBarcode");
            }
        }
        private global::System.String _UniqueContainerBarcode;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SiblingBarcode
        {
            get
            {
                return _SiblingBarcode;
            }
            set
            {
                this.ReportPropertyChanging("SiblingBarcode");
                _SiblingBarcode = StructuralObject.SetValidValue(value, true, "SiblingBarcode");
                this.ReportPropertyChanged("SiblingBarcode");
            }
        }
        private global::System.String _SiblingBarcode;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SchedulerContentID
        {
            get
            {
                return _SchedulerContentID;
            }
            set
            {
                this.ReportPropertyChanging("SchedulerContentID");
                _SchedulerContentID = StructuralObject.SetValidValue(value, true, "SchedulerContentID");
                this.ReportPropertyChanged("SchedulerContentID");
            }
        }
        private global::System.String _SchedulerContentID;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ConsigneeApptID
        {
            get
            {
                return _ConsigneeApptID;
            }
            set
            {
                this.ReportPropertyChanging("ConsigneeApptID");
                _ConsigneeApptID = StructuralObject.SetValidValue(value, true, "ConsigneeApptID");
                this.ReportPropertyChanged("ConsigneeApptID");
            }
        }
        private global::System.String _ConsigneeApptID;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ConsigneeContentID
        {
            get
            {
                return _ConsigneeContentID;
            }
            set
            {
                this.ReportPropertyChanging("ConsigneeContentID");
                _ConsigneeContentID = StructuralObject.SetValidValue(value, true, "ConsigneeContentID");
                this.ReportPropertyChanged("ConsigneeContentID");
            }
        }
        private global::System.String _ConsigneeContentID;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TruckDispatchNumber
        {
            get
            {
                return _TruckDispatchNumber;
            }
            set
            {
                this.ReportPropertyChanging("TruckDispatchNumber");
                _TruckDispatchNumber = StructuralObject.SetValidValue(value, true, "TruckDispatchNumber");
                this.ReportPropertyChanged("TruckDispatchNumber");
            }
        }
        private global::System.String _TruckDispatchNumber;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String EPDeliveryZip4
        {
            get
            {
                return _EPDeliveryZip4;
            }
            set
            {
                this.ReportPropertyChanging("EPDeliveryZip4");
                _EPDeliveryZip4 = StructuralObject.SetValidValue(value, true, "EPDeliveryZip4");
                this.ReportPropertyChanged("EPDeliveryZip4");
            }
        }
        private global::System.String _EPDeliveryZip4;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String EPDeliveryLocaleKey
        {
            get
            {
                return _EPDeliveryLocaleKey;
            }
            set
            {
                this.ReportPropertyChanging("EPDeliveryLocaleKey");
                _EPDeliveryLocaleKey = StructuralObject.SetValidValue(value, true, "EPDeliveryLocaleKey");
                this.ReportPropertyChanged("EPDeliveryLocaleKey");
            }
        }
        private global::System.String _EPDeliveryLocaleKey;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String HandlingUnitType
        {
            get
            {
                return _HandlingUnitType;
            }
            set
            {
                this.ReportPropertyChanging("HandlingUnitType");
                _HandlingUnitType = StructuralObject.SetValidValue(value, true, "HandlingUnitType");
                this.ReportPropertyChanged("HandlingUnitType");
            }
        }
        private global::System.String _HandlingUnitType;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ActualPieceCount
        {
            get
            {
                return _ActualPieceCount;
            }
            set
            {
                this.ReportPropertyChanging("ActualPieceCount");
                _ActualPieceCount = StructuralObject.SetValidValue(value, "ActualPieceCount");
                this.ReportPropertyChanged("ActualPieceCount");
            }
        }
        private global::System.Int32 _ActualPieceCount;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ActualCopiesCount
        {
            get
            {
                return _ActualCopiesCount;
            }
            set
            {
                this.ReportPropertyChanging("ActualCopiesCount");
                _ActualCopiesCount = StructuralObject.SetValidValue(value, "ActualCopiesCount");
                this.ReportPropertyChanged("ActualCopiesCount");
            }
        }
        private global::System.Int32 _ActualCopiesCount;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal ContainerWeight
        {
            get
            {
                return _ContainerWeight;
            }
            set
            {
                this.ReportPropertyChanging("ContainerWeight");
                _ContainerWeight = StructuralObject.SetValidValue(value, "ContainerWeight");
                this.ReportPropertyChanged("ContainerWeight");
            }
        }
        private global::System.Decimal _ContainerWeight;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ContainerDestZip
        {
            get
            {
                return _ContainerDestZip;
            }
            set
            {
                this.ReportPropertyChanging("ContainerDestZip");
                _ContainerDestZip = StructuralObject.SetValidValue(value, true, "ContainerDestZip");
                this.ReportPropertyChanged("ContainerDestZip");
            }
        }
        private global::System.String _ContainerDestZip;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String EntryZip
        {
            get
            {
                return _EntryZip;
            }
            set
            {
                this.ReportPropertyChanging("EntryZip");
                _EntryZip = StructuralObject.SetValidValue(value, true, "EntryZip");
                this.ReportPropertyChanged("EntryZip");
            }
        }
        private global::System.String _EntryZip;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FacilityType
        {
            get
            {
                return _FacilityType;
            }
            set
            {
                this.ReportPropertyChanging("FacilityType");
                _FacilityType = StructuralObject.SetValidValue(value, true, "FacilityType");
                this.ReportPropertyChanged("FacilityType");
            }
        }
        private global::System.String _FacilityType;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> MailingDate
        {
            get
            {
                return _MailingDate;
            }
            set
            {
                this.ReportPropertyChanging("MailingDate");
                _MailingDate = StructuralObject.SetValidValue(value, "MailingDate");
                this.ReportPropertyChanged("MailingDate");
            }
        }
        private Nullable<global::System.DateTime> _MailingDate;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ShipperStopNumber
        {
            get
            {
                return _ShipperStopNumber;
            }
            set
            {
                this.ReportPropertyChanging("ShipperStopNumber");
                _ShipperStopNumber = StructuralObject.SetValidValue(value, "ShipperStopNumber");
                this.ReportPropertyChanged("ShipperStopNumber");
            }
        }
        private global::System.Int32 _ShipperStopNumber;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String PickupOrDelivery
        {
            get
            {
                return _PickupOrDelivery;
            }
            set
            {
                this.ReportPropertyChanging("PickupOrDelivery");
                _PickupOrDelivery = StructuralObject.SetValidValue(value, true, "PickupOrDelivery");
                this.ReportPropertyChanged("PickupOrDelivery");
            }
        }
        private global::System.String _PickupOrDelivery;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> ApptDate
        {
            get
            {
                return _ApptDate;
            }
            set
            {
                this.ReportPropertyChanging("ApptDate");
                _ApptDate = StructuralObject.SetValidValue(value, "ApptDate");
                this.ReportPropertyChanged("ApptDate");
            }
        }
        private Nullable<global::System.DateTime> _ApptDate;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.TimeSpan> ApptTime
        {
            get
            {
                return _ApptTime;
            }
            set
            {
                this.ReportPropertyChanging("ApptTime");
                _ApptTime = StructuralObject.SetValidValue(value, "ApptTime");
                this.ReportPropertyChanged("ApptTime");
            }
        }
        private Nullable<global::System.TimeSpan> _ApptTime;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> ScheduledInHomeDate
        {
            get
            {
                return _ScheduledInHomeDate;
            }
            set
            {
                this.ReportPropertyChanging("ScheduledInHomeDate");
                _ScheduledInHomeDate = StructuralObject.SetValidValue(value, "ScheduledInHomeDate");
                this.ReportPropertyChanged("ScheduledInHomeDate");
            }
        }
        private Nullable<global::System.DateTime> _ScheduledInHomeDate;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> ScheduledInHomeDateEnd
        {
            get
            {
                return _ScheduledInHomeDateEnd;
            }
            set
            {
                this.ReportPropertyChanging("ScheduledInHomeDateEnd");
                _ScheduledInHomeDateEnd = StructuralObject.SetValidValue(value, "ScheduledInHomeDateEnd");
                this.ReportPropertyChanged("ScheduledInHomeDateEnd");
            }
        }
        private Nullable<global::System.DateTime> _ScheduledInHomeDateEnd;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FASTSchedulerID
        {
            get
            {
                return _FASTSchedulerID;
            }
            set
            {
                this.ReportPropertyChanging("FASTSchedulerID");
                _FASTSchedulerID = StructuralObject.SetValidValue(value, true, "FASTSchedulerID");
                this.ReportPropertyChanged("FASTSchedulerID");
            }
        }
        private global::System.String _FASTSchedulerID;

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
        public global::System.String FacilityName
        {
            get
            {
                return _FacilityName;
            }
            set
            {
                this.ReportPropertyChanging("FacilityName");
                _FacilityName = StructuralObject.SetValidValue(value, true, "FacilityName");
                this.ReportPropertyChanged("FacilityName");
            }
        }
        private global::System.String _FacilityName;

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("wbDBModel", "FK_FASTContainer_FASTData", "FASTData")]
        public FASTData FASTData
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FASTData>("wbDBModel.FK_FASTContainer_FASTData", "FASTData").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FASTData>("wbDBModel.FK_FASTContainer_FASTData", "FASTData").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<FASTData> FASTDataReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FASTData>("wbDBModel.FK_FASTContainer_FASTData", "FASTData");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<FASTData>("wbDBModel.FK_FASTContainer_FASTData", "FASTData", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("wbDBModel", "FK_FASTContainerCSM_FASTContainer", "FASTContainerCSM")]
        public EntityCollection<FASTContainerCSM> FASTContainerCSMs
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<FASTContainerCSM>("wbDBModel.FK_FASTContainerCSM_FASTContainer", "FASTContainerCSM");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<FASTContainerCSM>("wbDBModel.FK_FASTContainerCSM_FASTContainer", "FASTContainerCSM", value);
                }
            }
        }

        #endregion
    }
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="wbDBModel", Name="FASTContainerCSM")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class FASTContainerCSM : EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new FASTContainerCSM object.
        /// </summary>
        /// <param name="fASTContainerCSMID">Initial value of the FASTContainerCSMID property.</param>
        /// <param name="cSMContainerID">Initial value of the CSMContainerID property.</param>
        /// <param name="siteID">Initial value of the SiteID property.</param>
        public static FASTContainerCSM CreateFASTContainerCSM(global::System.Int64 fASTContainerCSMID, global::System.String cSMContainerID, global::System.Int32 siteID)
        {
    		FASTContainerCSM fASTContainerCSM = new FASTContainerCSM();
            fASTContainerCSM.FASTContainerCSMID = fASTContainerCSMID;
            fASTContainerCSM.CSMContainerID = cSMContainerID;
            fASTContainerCSM.SiteID = siteID;
            return fASTContainerCSM;
        }
        #endregion

        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 FASTContainerCSMID
        {
            get
            {
                return _FASTContainerCSMID;
            }
            set
            {
                if (_FASTContainerCSMID != value)
                {
                    this.ReportPropertyChanging("FASTContainerCSMID");
                    _FASTContainerCSMID = StructuralObject.SetValidValue(value, "FASTContainerCSMID");
                    this.ReportPropertyChanged("FASTContainerCSMID");
                }
            }
        }
        private global::System.Int64 _FASTContainerCSMID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CSMContainerID
        {
            get
            {
                return _CSMContainerID;
            }
            set
            {
                this.ReportPropertyChanging("CSMContainerID");
                _CSMContainerID = StructuralObject.SetValidValue(value, false, "CSMContainerID");
                this.ReportPropertyChanged("CSMContainerID");
            }
        }
        private global::System.String _CSMContainerID;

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

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("wbDBModel", "FK_FASTContainerCSM_FASTContainer", "FASTContainer")]
        public FASTContainer FASTContainer
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FASTContainer>("wbDBModel.FK_FASTContainerCSM_FASTContainer", "FASTContainer").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FASTContainer>("wbDBModel.FK_FASTContainerCSM_FASTContainer", "FASTContainer").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<FASTContainer> FASTContainerReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FASTContainer>("wbDBModel.FK_FASTContainerCSM_FASTContainer", "FASTContainer");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<FASTContainer>("wbDBModel.FK_FASTContainerCSM_FASTContainer", "FASTContainer", value);
                }
            }
        }

        #endregion
    }

    #endregion
    
}
