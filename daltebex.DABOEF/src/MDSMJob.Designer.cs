#pragma warning disable 1591

namespace daltebex.DABOEF
{
    #region Entities
    #region MDSMJob

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="wbDBModel", Name="MDSMJob")]
    public partial class MDSMJob : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new MDSMJob object.
        /// </summary>
        /// <param name="mDSMJobID">Initial value of the MDSMJobID property.</param>
        /// <param name="mDSMConfigID">Initial value of the MDSMConfigID property.</param>
        /// <param name="isHDROriginalRelease">Initial value of the IsHDROriginalRelease property.</param>
        /// <param name="uSPSSite">Initial value of the USPSSite property.</param>
        /// <param name="siteID">Initial value of the SiteID property.</param>
        /// <param name="isSinglePiece">Initial value of the IsSinglePiece property.</param>
        /// <param name="transferred">Initial value of the Transferred property.</param>
        /// <param name="removed">Initial value of the Removed property.</param>
        /// <param name="sentToPWN">Initial value of the SentToPWN property.</param>
        /// <param name="hasEDocParent">Initial value of the HasEDocParent property.</param>
        /// <param name="lastSendEvent">Initial value of the LastSendEvent property.</param>
        /// <param name="pieceDetailRecCount">Initial value of the PieceDetailRecCount property.</param>
        /// <param name="contQuantityRecCount">Initial value of the ContQuantityRecCount property.</param>
        /// <param name="packQuantityRecCount">Initial value of the PackQuantityRecCount property.</param>
        /// <param name="resubmissionAttempts">Initial value of the ResubmissionAttempts property.</param>
        /// <param name="pieceBarcodeRecCount">Initial value of the PieceBarcodeRecCount property.</param>
        /// <param name="pSMailingDateCSM1184">Initial value of the PSMailingDateCSM1184 property.</param>
        /// <param name="fullServiceIndicatorSEG1146">Initial value of the FullServiceIndicatorSEG1146 property.</param>
        /// <param name="p1PMT_PctMailed">Initial value of the P1PMT_PctMailed property.</param>
        /// <param name="p1PMT_PiecesMailed">Initial value of the P1PMT_PiecesMailed property.</param>
        /// <param name="containerStatus">Initial value of the ContainerStatus property.</param>
        /// <param name="historicalHdrSeqNumber">Initial value of the HistoricalHdrSeqNumber property.</param>
        /// <param name="overrideStaging">Initial value of the OverrideStaging property.</param>
        /// <param name="specialSubmissionType">Initial value of the SpecialSubmissionType property.</param>
        /// <param name="undocState">Initial value of the UndocState property.</param>
        public static MDSMJob CreateMDSMJob(global::System.Int64 mDSMJobID, global::System.Int32 mDSMConfigID, global::System.Byte isHDROriginalRelease, global::System.Byte uSPSSite, global::System.Int32 siteID, global::System.Boolean isSinglePiece, global::System.Boolean transferred, global::System.Boolean removed, global::System.Boolean sentToPWN, global::System.Boolean hasEDocParent, global::System.Int32 lastSendEvent, global::System.Int64 pieceDetailRecCount, global::System.Int32 contQuantityRecCount, global::System.Int32 packQuantityRecCount, global::System.Int32 resubmissionAttempts, global::System.Int64 pieceBarcodeRecCount, global::System.String pSMailingDateCSM1184, global::System.String fullServiceIndicatorSEG1146, global::System.Int32 p1PMT_PctMailed, global::System.Int32 p1PMT_PiecesMailed, global::System.Boolean containerStatus, global::System.Int32 historicalHdrSeqNumber, global::System.Boolean overrideStaging, global::System.Int32 specialSubmissionType, global::System.Int32 undocState)
        {
            MDSMJob mDSMJob = new MDSMJob();
            mDSMJob.MDSMJobID = mDSMJobID;
            mDSMJob.MDSMConfigID = mDSMConfigID;
            mDSMJob.IsHDROriginalRelease = isHDROriginalRelease;
            mDSMJob.USPSSite = uSPSSite;
            mDSMJob.SiteID = siteID;
            mDSMJob.IsSinglePiece = isSinglePiece;
            mDSMJob.Transferred = transferred;
            mDSMJob.Removed = removed;
            mDSMJob.SentToPWN = sentToPWN;
            mDSMJob.HasEDocParent = hasEDocParent;
            mDSMJob.LastSendEvent = lastSendEvent;
            mDSMJob.PieceDetailRecCount = pieceDetailRecCount;
            mDSMJob.ContQuantityRecCount = contQuantityRecCount;
            mDSMJob.PackQuantityRecCount = packQuantityRecCount;
            mDSMJob.ResubmissionAttempts = resubmissionAttempts;
            mDSMJob.PieceBarcodeRecCount = pieceBarcodeRecCount;
            mDSMJob.PSMailingDateCSM1184 = pSMailingDateCSM1184;
            mDSMJob.FullServiceIndicatorSEG1146 = fullServiceIndicatorSEG1146;
            mDSMJob.P1PMT_PctMailed = p1PMT_PctMailed;
            mDSMJob.P1PMT_PiecesMailed = p1PMT_PiecesMailed;
            mDSMJob.ContainerStatus = containerStatus;
            mDSMJob.HistoricalHdrSeqNumber = historicalHdrSeqNumber;
            mDSMJob.OverrideStaging = overrideStaging;
            mDSMJob.SpecialSubmissionType = specialSubmissionType;
            mDSMJob.UndocState = undocState;
            return mDSMJob;
        }

        #endregion

        #region Primitive Properties
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int64 MDSMJobID
        {
            get
            {
                return _MDSMJobID;
            }
            set
            {
                #pragma warning disable 612,618
                if (_MDSMJobID != value)
                {
                    OnMDSMJobIDChanging(value);
                    ReportPropertyChanging("MDSMJobID");
                    _MDSMJobID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "MDSMJobID");
                    ReportPropertyChanged("MDSMJobID");
                    OnMDSMJobIDChanged();
                }
                #pragma warning restore 612,618
            }
        }
        private global::System.Int64 _MDSMJobID;
        partial void OnMDSMJobIDChanging(global::System.Int64 value);
        partial void OnMDSMJobIDChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 MDSMConfigID
        {
            get
            {
                return _MDSMConfigID;
            }
            set
            {
                OnMDSMConfigIDChanging(value);
                ReportPropertyChanging("MDSMConfigID");
                _MDSMConfigID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "MDSMConfigID");
                ReportPropertyChanged("MDSMConfigID");
                OnMDSMConfigIDChanged();
            }
        }
        private global::System.Int32 _MDSMConfigID;
        partial void OnMDSMConfigIDChanging(global::System.Int32 value);
        partial void OnMDSMConfigIDChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String MDFileName
        {
            get
            {
                return _MDFileName;
            }
            set
            {
                OnMDFileNameChanging(value);
                ReportPropertyChanging("MDFileName");
                _MDFileName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "MDFileName");
                ReportPropertyChanged("MDFileName");
                OnMDFileNameChanged();
            }
        }
        private global::System.String _MDFileName;
        partial void OnMDFileNameChanging(global::System.String value);
        partial void OnMDFileNameChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String MDFileNameZip
        {
            get
            {
                return _MDFileNameZip;
            }
            set
            {
                OnMDFileNameZipChanging(value);
                ReportPropertyChanging("MDFileNameZip");
                _MDFileNameZip = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "MDFileNameZip");
                ReportPropertyChanged("MDFileNameZip");
                OnMDFileNameZipChanged();
            }
        }
        private global::System.String _MDFileNameZip;
        partial void OnMDFileNameZipChanging(global::System.String value);
        partial void OnMDFileNameZipChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String HDRJobID
        {
            get
            {
                return _HDRJobID;
            }
            set
            {
                OnHDRJobIDChanging(value);
                ReportPropertyChanging("HDRJobID");
                _HDRJobID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "HDRJobID");
                ReportPropertyChanged("HDRJobID");
                OnHDRJobIDChanged();
            }
        }
        private global::System.String _HDRJobID;
        partial void OnHDRJobIDChanging(global::System.String value);
        partial void OnHDRJobIDChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime? HDRDateOfMailing
        {
            get
            {
                return _HDRDateOfMailing;
            }
            set
            {
                OnHDRDateOfMailingChanging(value);
                ReportPropertyChanging("HDRDateOfMailing");
                _HDRDateOfMailing = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "HDRDateOfMailing");
                ReportPropertyChanged("HDRDateOfMailing");
                OnHDRDateOfMailingChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _HDRDateOfMailing;
        partial void OnHDRDateOfMailingChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnHDRDateOfMailingChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String HDRMDVersion
        {
            get
            {
                return _HDRMDVersion;
            }
            set
            {
                OnHDRMDVersionChanging(value);
                ReportPropertyChanging("HDRMDVersion");
                _HDRMDVersion = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "HDRMDVersion");
                ReportPropertyChanged("HDRMDVersion");
                OnHDRMDVersionChanged();
            }
        }
        private global::System.String _HDRMDVersion;
        partial void OnHDRMDVersionChanging(global::System.String value);
        partial void OnHDRMDVersionChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Byte IsHDROriginalRelease
        {
            get
            {
                return _IsHDROriginalRelease;
            }
            set
            {
                OnIsHDROriginalReleaseChanging(value);
                ReportPropertyChanging("IsHDROriginalRelease");
                _IsHDROriginalRelease = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "IsHDROriginalRelease");
                ReportPropertyChanged("IsHDROriginalRelease");
                OnIsHDROriginalReleaseChanged();
            }
        }
        private global::System.Byte _IsHDROriginalRelease;
        partial void OnIsHDROriginalReleaseChanging(global::System.Byte value);
        partial void OnIsHDROriginalReleaseChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String HDRJobNumber
        {
            get
            {
                return _HDRJobNumber;
            }
            set
            {
                OnHDRJobNumberChanging(value);
                ReportPropertyChanging("HDRJobNumber");
                _HDRJobNumber = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "HDRJobNumber");
                ReportPropertyChanged("HDRJobNumber");
                OnHDRJobNumberChanged();
            }
        }
        private global::System.String _HDRJobNumber;
        partial void OnHDRJobNumberChanging(global::System.String value);
        partial void OnHDRJobNumberChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String HDRJobName
        {
            get
            {
                return _HDRJobName;
            }
            set
            {
                OnHDRJobNameChanging(value);
                ReportPropertyChanging("HDRJobName");
                _HDRJobName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "HDRJobName");
                ReportPropertyChanged("HDRJobName");
                OnHDRJobNameChanged();
            }
        }
        private global::System.String _HDRJobName;
        partial void OnHDRJobNameChanging(global::System.String value);
        partial void OnHDRJobNameChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Byte USPSSite
        {
            get
            {
                return _USPSSite;
            }
            set
            {
                OnUSPSSiteChanging(value);
                ReportPropertyChanging("USPSSite");
                _USPSSite = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "USPSSite");
                ReportPropertyChanged("USPSSite");
                OnUSPSSiteChanged();
            }
        }
        private global::System.Byte _USPSSite;
        partial void OnUSPSSiteChanging(global::System.Byte value);
        partial void OnUSPSSiteChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime? StatusDateTimeUTC
        {
            get
            {
                return _StatusDateTimeUTC;
            }
            set
            {
                OnStatusDateTimeUTCChanging(value);
                ReportPropertyChanging("StatusDateTimeUTC");
                _StatusDateTimeUTC = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "StatusDateTimeUTC");
                ReportPropertyChanged("StatusDateTimeUTC");
                OnStatusDateTimeUTCChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _StatusDateTimeUTC;
        partial void OnStatusDateTimeUTCChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnStatusDateTimeUTCChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String StatusMessage
        {
            get
            {
                return _StatusMessage;
            }
            set
            {
                OnStatusMessageChanging(value);
                ReportPropertyChanging("StatusMessage");
                _StatusMessage = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "StatusMessage");
                ReportPropertyChanged("StatusMessage");
                OnStatusMessageChanged();
            }
        }
        private global::System.String _StatusMessage;
        partial void OnStatusMessageChanging(global::System.String value);
        partial void OnStatusMessageChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String StatusValidation
        {
            get
            {
                return _StatusValidation;
            }
            set
            {
                OnStatusValidationChanging(value);
                ReportPropertyChanging("StatusValidation");
                _StatusValidation = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "StatusValidation");
                ReportPropertyChanged("StatusValidation");
                OnStatusValidationChanged();
            }
        }
        private global::System.String _StatusValidation;
        partial void OnStatusValidationChanging(global::System.String value);
        partial void OnStatusValidationChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String StatusStateGen
        {
            get
            {
                return _StatusStateGen;
            }
            set
            {
                OnStatusStateGenChanging(value);
                ReportPropertyChanging("StatusStateGen");
                _StatusStateGen = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "StatusStateGen");
                ReportPropertyChanged("StatusStateGen");
                OnStatusStateGenChanged();
            }
        }
        private global::System.String _StatusStateGen;
        partial void OnStatusStateGenChanging(global::System.String value);
        partial void OnStatusStateGenChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String StatusAccepted
        {
            get
            {
                return _StatusAccepted;
            }
            set
            {
                OnStatusAcceptedChanging(value);
                ReportPropertyChanging("StatusAccepted");
                _StatusAccepted = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "StatusAccepted");
                ReportPropertyChanged("StatusAccepted");
                OnStatusAcceptedChanged();
            }
        }
        private global::System.String _StatusAccepted;
        partial void OnStatusAcceptedChanging(global::System.String value);
        partial void OnStatusAcceptedChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String StatusFinalized
        {
            get
            {
                return _StatusFinalized;
            }
            set
            {
                OnStatusFinalizedChanging(value);
                ReportPropertyChanging("StatusFinalized");
                _StatusFinalized = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "StatusFinalized");
                ReportPropertyChanged("StatusFinalized");
                OnStatusFinalizedChanged();
            }
        }
        private global::System.String _StatusFinalized;
        partial void OnStatusFinalizedChanging(global::System.String value);
        partial void OnStatusFinalizedChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String StatusRejected
        {
            get
            {
                return _StatusRejected;
            }
            set
            {
                OnStatusRejectedChanging(value);
                ReportPropertyChanging("StatusRejected");
                _StatusRejected = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "StatusRejected");
                ReportPropertyChanged("StatusRejected");
                OnStatusRejectedChanged();
            }
        }
        private global::System.String _StatusRejected;
        partial void OnStatusRejectedChanging(global::System.String value);
        partial void OnStatusRejectedChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String StatusQual
        {
            get
            {
                return _StatusQual;
            }
            set
            {
                OnStatusQualChanging(value);
                ReportPropertyChanging("StatusQual");
                _StatusQual = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "StatusQual");
                ReportPropertyChanged("StatusQual");
                OnStatusQualChanged();
            }
        }
        private global::System.String _StatusQual;
        partial void OnStatusQualChanging(global::System.String value);
        partial void OnStatusQualChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String StatusDBInsert
        {
            get
            {
                return _StatusDBInsert;
            }
            set
            {
                OnStatusDBInsertChanging(value);
                ReportPropertyChanging("StatusDBInsert");
                _StatusDBInsert = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "StatusDBInsert");
                ReportPropertyChanged("StatusDBInsert");
                OnStatusDBInsertChanged();
            }
        }
        private global::System.String _StatusDBInsert;
        partial void OnStatusDBInsertChanging(global::System.String value);
        partial void OnStatusDBInsertChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String StatusCanceled
        {
            get
            {
                return _StatusCanceled;
            }
            set
            {
                OnStatusCanceledChanging(value);
                ReportPropertyChanging("StatusCanceled");
                _StatusCanceled = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "StatusCanceled");
                ReportPropertyChanged("StatusCanceled");
                OnStatusCanceledChanged();
            }
        }
        private global::System.String _StatusCanceled;
        partial void OnStatusCanceledChanging(global::System.String value);
        partial void OnStatusCanceledChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String StatusMPUEdit
        {
            get
            {
                return _StatusMPUEdit;
            }
            set
            {
                OnStatusMPUEditChanging(value);
                ReportPropertyChanging("StatusMPUEdit");
                _StatusMPUEdit = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "StatusMPUEdit");
                ReportPropertyChanged("StatusMPUEdit");
                OnStatusMPUEditChanged();
            }
        }
        private global::System.String _StatusMPUEdit;
        partial void OnStatusMPUEditChanging(global::System.String value);
        partial void OnStatusMPUEditChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime? DateTimeAdded
        {
            get
            {
                return _DateTimeAdded;
            }
            set
            {
                OnDateTimeAddedChanging(value);
                ReportPropertyChanging("DateTimeAdded");
                _DateTimeAdded = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "DateTimeAdded");
                ReportPropertyChanged("DateTimeAdded");
                OnDateTimeAddedChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _DateTimeAdded;
        partial void OnDateTimeAddedChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnDateTimeAddedChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime? DateTimeUpdated
        {
            get
            {
                return _DateTimeUpdated;
            }
            set
            {
                OnDateTimeUpdatedChanging(value);
                ReportPropertyChanging("DateTimeUpdated");
                _DateTimeUpdated = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "DateTimeUpdated");
                ReportPropertyChanged("DateTimeUpdated");
                OnDateTimeUpdatedChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _DateTimeUpdated;
        partial void OnDateTimeUpdatedChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnDateTimeUpdatedChanged();
    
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
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Byte[] Concurrency
        {
            get
            {
                return global::System.Data.Objects.DataClasses.StructuralObject.GetValidValue(_Concurrency);
            }
            set
            {
                OnConcurrencyChanging(value);
                ReportPropertyChanging("Concurrency");
                _Concurrency = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Concurrency");
                ReportPropertyChanged("Concurrency");
                OnConcurrencyChanged();
            }
        }
        private global::System.Byte[] _Concurrency;
        partial void OnConcurrencyChanging(global::System.Byte[] value);
        partial void OnConcurrencyChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ClientValidation
        {
            get
            {
                return _ClientValidation;
            }
            set
            {
                OnClientValidationChanging(value);
                ReportPropertyChanging("ClientValidation");
                _ClientValidation = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "ClientValidation");
                ReportPropertyChanged("ClientValidation");
                OnClientValidationChanged();
            }
        }
        private global::System.String _ClientValidation;
        partial void OnClientValidationChanging(global::System.String value);
        partial void OnClientValidationChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ServerValidation
        {
            get
            {
                return _ServerValidation;
            }
            set
            {
                OnServerValidationChanging(value);
                ReportPropertyChanging("ServerValidation");
                _ServerValidation = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "ServerValidation");
                ReportPropertyChanged("ServerValidation");
                OnServerValidationChanged();
            }
        }
        private global::System.String _ServerValidation;
        partial void OnServerValidationChanging(global::System.String value);
        partial void OnServerValidationChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String StatusDeleted
        {
            get
            {
                return _StatusDeleted;
            }
            set
            {
                OnStatusDeletedChanging(value);
                ReportPropertyChanging("StatusDeleted");
                _StatusDeleted = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "StatusDeleted");
                ReportPropertyChanged("StatusDeleted");
                OnStatusDeletedChanged();
            }
        }
        private global::System.String _StatusDeleted;
        partial void OnStatusDeletedChanging(global::System.String value);
        partial void OnStatusDeletedChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ProviderName
        {
            get
            {
                return _ProviderName;
            }
            set
            {
                OnProviderNameChanging(value);
                ReportPropertyChanging("ProviderName");
                _ProviderName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "ProviderName");
                ReportPropertyChanged("ProviderName");
                OnProviderNameChanged();
            }
        }
        private global::System.String _ProviderName;
        partial void OnProviderNameChanging(global::System.String value);
        partial void OnProviderNameChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime? ImportDateTime
        {
            get
            {
                return _ImportDateTime;
            }
            set
            {
                OnImportDateTimeChanging(value);
                ReportPropertyChanging("ImportDateTime");
                _ImportDateTime = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ImportDateTime");
                ReportPropertyChanged("ImportDateTime");
                OnImportDateTimeChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _ImportDateTime;
        partial void OnImportDateTimeChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnImportDateTimeChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime? RoutingDateTime
        {
            get
            {
                return _RoutingDateTime;
            }
            set
            {
                OnRoutingDateTimeChanging(value);
                ReportPropertyChanging("RoutingDateTime");
                _RoutingDateTime = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "RoutingDateTime");
                ReportPropertyChanged("RoutingDateTime");
                OnRoutingDateTimeChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _RoutingDateTime;
        partial void OnRoutingDateTimeChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnRoutingDateTimeChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean IsSinglePiece
        {
            get
            {
                return _IsSinglePiece;
            }
            set
            {
                OnIsSinglePieceChanging(value);
                ReportPropertyChanging("IsSinglePiece");
                _IsSinglePiece = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "IsSinglePiece");
                ReportPropertyChanged("IsSinglePiece");
                OnIsSinglePieceChanged();
            }
        }
        private global::System.Boolean _IsSinglePiece;
        partial void OnIsSinglePieceChanging(global::System.Boolean value);
        partial void OnIsSinglePieceChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean Transferred
        {
            get
            {
                return _Transferred;
            }
            set
            {
                OnTransferredChanging(value);
                ReportPropertyChanging("Transferred");
                _Transferred = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "Transferred");
                ReportPropertyChanged("Transferred");
                OnTransferredChanged();
            }
        }
        private global::System.Boolean _Transferred;
        partial void OnTransferredChanging(global::System.Boolean value);
        partial void OnTransferredChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean Removed
        {
            get
            {
                return _Removed;
            }
            set
            {
                OnRemovedChanging(value);
                ReportPropertyChanging("Removed");
                _Removed = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "Removed");
                ReportPropertyChanged("Removed");
                OnRemovedChanged();
            }
        }
        private global::System.Boolean _Removed;
        partial void OnRemovedChanging(global::System.Boolean value);
        partial void OnRemovedChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String AccountNumber
        {
            get
            {
                return _AccountNumber;
            }
            set
            {
                OnAccountNumberChanging(value);
                ReportPropertyChanging("AccountNumber");
                _AccountNumber = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "AccountNumber");
                ReportPropertyChanged("AccountNumber");
                OnAccountNumberChanged();
            }
        }
        private global::System.String _AccountNumber;
        partial void OnAccountNumberChanging(global::System.String value);
        partial void OnAccountNumberChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String UNCPath
        {
            get
            {
                return _UNCPath;
            }
            set
            {
                OnUNCPathChanging(value);
                ReportPropertyChanging("UNCPath");
                _UNCPath = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "UNCPath");
                ReportPropertyChanged("UNCPath");
                OnUNCPathChanged();
            }
        }
        private global::System.String _UNCPath;
        partial void OnUNCPathChanging(global::System.String value);
        partial void OnUNCPathChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String StatusJobStatus
        {
            get
            {
                return _StatusJobStatus;
            }
            set
            {
                OnStatusJobStatusChanging(value);
                ReportPropertyChanging("StatusJobStatus");
                _StatusJobStatus = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "StatusJobStatus");
                ReportPropertyChanged("StatusJobStatus");
                OnStatusJobStatusChanged();
            }
        }
        private global::System.String _StatusJobStatus;
        partial void OnStatusJobStatusChanging(global::System.String value);
        partial void OnStatusJobStatusChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String LoggedEvent
        {
            get
            {
                return _LoggedEvent;
            }
            set
            {
                OnLoggedEventChanging(value);
                ReportPropertyChanging("LoggedEvent");
                _LoggedEvent = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "LoggedEvent");
                ReportPropertyChanged("LoggedEvent");
                OnLoggedEventChanged();
            }
        }
        private global::System.String _LoggedEvent;
        partial void OnLoggedEventChanging(global::System.String value);
        partial void OnLoggedEventChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean SentToPWN
        {
            get
            {
                return _SentToPWN;
            }
            set
            {
                OnSentToPWNChanging(value);
                ReportPropertyChanging("SentToPWN");
                _SentToPWN = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "SentToPWN");
                ReportPropertyChanged("SentToPWN");
                OnSentToPWNChanged();
            }
        }
        private global::System.Boolean _SentToPWN;
        partial void OnSentToPWNChanging(global::System.Boolean value);
        partial void OnSentToPWNChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ClaSysID
        {
            get
            {
                return _ClaSysID;
            }
            set
            {
                OnClaSysIDChanging(value);
                ReportPropertyChanging("ClaSysID");
                _ClaSysID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "ClaSysID");
                ReportPropertyChanged("ClaSysID");
                OnClaSysIDChanged();
            }
        }
        private global::System.String _ClaSysID;
        partial void OnClaSysIDChanging(global::System.String value);
        partial void OnClaSysIDChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean HasEDocParent
        {
            get
            {
                return _HasEDocParent;
            }
            set
            {
                OnHasEDocParentChanging(value);
                ReportPropertyChanging("HasEDocParent");
                _HasEDocParent = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "HasEDocParent");
                ReportPropertyChanged("HasEDocParent");
                OnHasEDocParentChanged();
            }
        }
        private global::System.Boolean _HasEDocParent;
        partial void OnHasEDocParentChanging(global::System.Boolean value);
        partial void OnHasEDocParentChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String MailOwnerName
        {
            get
            {
                return _MailOwnerName;
            }
            set
            {
                OnMailOwnerNameChanging(value);
                ReportPropertyChanging("MailOwnerName");
                _MailOwnerName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "MailOwnerName");
                ReportPropertyChanged("MailOwnerName");
                OnMailOwnerNameChanged();
            }
        }
        private global::System.String _MailOwnerName;
        partial void OnMailOwnerNameChanging(global::System.String value);
        partial void OnMailOwnerNameChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String PsServerValidationResult
        {
            get
            {
                return _PsServerValidationResult;
            }
            set
            {
                OnPsServerValidationResultChanging(value);
                ReportPropertyChanging("PsServerValidationResult");
                _PsServerValidationResult = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "PsServerValidationResult");
                ReportPropertyChanged("PsServerValidationResult");
                OnPsServerValidationResultChanged();
            }
        }
        private global::System.String _PsServerValidationResult;
        partial void OnPsServerValidationResultChanging(global::System.String value);
        partial void OnPsServerValidationResultChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 LastSendEvent
        {
            get
            {
                return _LastSendEvent;
            }
            set
            {
                OnLastSendEventChanging(value);
                ReportPropertyChanging("LastSendEvent");
                _LastSendEvent = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "LastSendEvent");
                ReportPropertyChanged("LastSendEvent");
                OnLastSendEventChanged();
            }
        }
        private global::System.Int32 _LastSendEvent;
        partial void OnLastSendEventChanging(global::System.Int32 value);
        partial void OnLastSendEventChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int64 PieceDetailRecCount
        {
            get
            {
                return _PieceDetailRecCount;
            }
            set
            {
                OnPieceDetailRecCountChanging(value);
                ReportPropertyChanging("PieceDetailRecCount");
                _PieceDetailRecCount = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "PieceDetailRecCount");
                ReportPropertyChanged("PieceDetailRecCount");
                OnPieceDetailRecCountChanged();
            }
        }
        private global::System.Int64 _PieceDetailRecCount;
        partial void OnPieceDetailRecCountChanging(global::System.Int64 value);
        partial void OnPieceDetailRecCountChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ContQuantityRecCount
        {
            get
            {
                return _ContQuantityRecCount;
            }
            set
            {
                OnContQuantityRecCountChanging(value);
                ReportPropertyChanging("ContQuantityRecCount");
                _ContQuantityRecCount = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ContQuantityRecCount");
                ReportPropertyChanged("ContQuantityRecCount");
                OnContQuantityRecCountChanged();
            }
        }
        private global::System.Int32 _ContQuantityRecCount;
        partial void OnContQuantityRecCountChanging(global::System.Int32 value);
        partial void OnContQuantityRecCountChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 PackQuantityRecCount
        {
            get
            {
                return _PackQuantityRecCount;
            }
            set
            {
                OnPackQuantityRecCountChanging(value);
                ReportPropertyChanging("PackQuantityRecCount");
                _PackQuantityRecCount = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "PackQuantityRecCount");
                ReportPropertyChanged("PackQuantityRecCount");
                OnPackQuantityRecCountChanged();
            }
        }
        private global::System.Int32 _PackQuantityRecCount;
        partial void OnPackQuantityRecCountChanging(global::System.Int32 value);
        partial void OnPackQuantityRecCountChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ResubmissionAttempts
        {
            get
            {
                return _ResubmissionAttempts;
            }
            set
            {
                OnResubmissionAttemptsChanging(value);
                ReportPropertyChanging("ResubmissionAttempts");
                _ResubmissionAttempts = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ResubmissionAttempts");
                ReportPropertyChanged("ResubmissionAttempts");
                OnResubmissionAttemptsChanged();
            }
        }
        private global::System.Int32 _ResubmissionAttempts;
        partial void OnResubmissionAttemptsChanging(global::System.Int32 value);
        partial void OnResubmissionAttemptsChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String MdeWorkflowStatus
        {
            get
            {
                return _MdeWorkflowStatus;
            }
            set
            {
                OnMdeWorkflowStatusChanging(value);
                ReportPropertyChanging("MdeWorkflowStatus");
                _MdeWorkflowStatus = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "MdeWorkflowStatus");
                ReportPropertyChanged("MdeWorkflowStatus");
                OnMdeWorkflowStatusChanged();
            }
        }
        private global::System.String _MdeWorkflowStatus;
        partial void OnMdeWorkflowStatusChanging(global::System.String value);
        partial void OnMdeWorkflowStatusChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int64 PieceBarcodeRecCount
        {
            get
            {
                return _PieceBarcodeRecCount;
            }
            set
            {
                OnPieceBarcodeRecCountChanging(value);
                ReportPropertyChanging("PieceBarcodeRecCount");
                _PieceBarcodeRecCount = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "PieceBarcodeRecCount");
                ReportPropertyChanged("PieceBarcodeRecCount");
                OnPieceBarcodeRecCountChanged();
            }
        }
        private global::System.Int64 _PieceBarcodeRecCount;
        partial void OnPieceBarcodeRecCountChanging(global::System.Int64 value);
        partial void OnPieceBarcodeRecCountChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String WarningMessage
        {
            get
            {
                return _WarningMessage;
            }
            set
            {
                OnWarningMessageChanging(value);
                ReportPropertyChanging("WarningMessage");
                _WarningMessage = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "WarningMessage");
                ReportPropertyChanged("WarningMessage");
                OnWarningMessageChanged();
            }
        }
        private global::System.String _WarningMessage;
        partial void OnWarningMessageChanging(global::System.String value);
        partial void OnWarningMessageChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String PSMailingDateCSM1184
        {
            get
            {
                return _PSMailingDateCSM1184;
            }
            set
            {
                OnPSMailingDateCSM1184Changing(value);
                ReportPropertyChanging("PSMailingDateCSM1184");
                _PSMailingDateCSM1184 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "PSMailingDateCSM1184");
                ReportPropertyChanged("PSMailingDateCSM1184");
                OnPSMailingDateCSM1184Changed();
            }
        }
        private global::System.String _PSMailingDateCSM1184;
        partial void OnPSMailingDateCSM1184Changing(global::System.String value);
        partial void OnPSMailingDateCSM1184Changed();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String FullServiceIndicatorSEG1146
        {
            get
            {
                return _FullServiceIndicatorSEG1146;
            }
            set
            {
                OnFullServiceIndicatorSEG1146Changing(value);
                ReportPropertyChanging("FullServiceIndicatorSEG1146");
                _FullServiceIndicatorSEG1146 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "FullServiceIndicatorSEG1146");
                ReportPropertyChanged("FullServiceIndicatorSEG1146");
                OnFullServiceIndicatorSEG1146Changed();
            }
        }
        private global::System.String _FullServiceIndicatorSEG1146;
        partial void OnFullServiceIndicatorSEG1146Changing(global::System.String value);
        partial void OnFullServiceIndicatorSEG1146Changed();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 P1PMT_PctMailed
        {
            get
            {
                return _P1PMT_PctMailed;
            }
            set
            {
                OnP1PMT_PctMailedChanging(value);
                ReportPropertyChanging("P1PMT_PctMailed");
                _P1PMT_PctMailed = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "P1PMT_PctMailed");
                ReportPropertyChanged("P1PMT_PctMailed");
                OnP1PMT_PctMailedChanged();
            }
        }
        private global::System.Int32 _P1PMT_PctMailed;
        partial void OnP1PMT_PctMailedChanging(global::System.Int32 value);
        partial void OnP1PMT_PctMailedChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 P1PMT_PiecesMailed
        {
            get
            {
                return _P1PMT_PiecesMailed;
            }
            set
            {
                OnP1PMT_PiecesMailedChanging(value);
                ReportPropertyChanging("P1PMT_PiecesMailed");
                _P1PMT_PiecesMailed = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "P1PMT_PiecesMailed");
                ReportPropertyChanged("P1PMT_PiecesMailed");
                OnP1PMT_PiecesMailedChanged();
            }
        }
        private global::System.Int32 _P1PMT_PiecesMailed;
        partial void OnP1PMT_PiecesMailedChanging(global::System.Int32 value);
        partial void OnP1PMT_PiecesMailedChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean ContainerStatus
        {
            get
            {
                return _ContainerStatus;
            }
            set
            {
                OnContainerStatusChanging(value);
                ReportPropertyChanging("ContainerStatus");
                _ContainerStatus = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ContainerStatus");
                ReportPropertyChanged("ContainerStatus");
                OnContainerStatusChanged();
            }
        }
        private global::System.Boolean _ContainerStatus;
        partial void OnContainerStatusChanging(global::System.Boolean value);
        partial void OnContainerStatusChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 HistoricalHdrSeqNumber
        {
            get
            {
                return _HistoricalHdrSeqNumber;
            }
            set
            {
                OnHistoricalHdrSeqNumberChanging(value);
                ReportPropertyChanging("HistoricalHdrSeqNumber");
                _HistoricalHdrSeqNumber = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "HistoricalHdrSeqNumber");
                ReportPropertyChanged("HistoricalHdrSeqNumber");
                OnHistoricalHdrSeqNumberChanged();
            }
        }
        private global::System.Int32 _HistoricalHdrSeqNumber;
        partial void OnHistoricalHdrSeqNumberChanging(global::System.Int32 value);
        partial void OnHistoricalHdrSeqNumberChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String eDocSenderCrid
        {
            get
            {
                return _eDocSenderCrid;
            }
            set
            {
                OneDocSenderCridChanging(value);
                ReportPropertyChanging("eDocSenderCrid");
                _eDocSenderCrid = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "eDocSenderCrid");
                ReportPropertyChanged("eDocSenderCrid");
                OneDocSenderCridChanged();
            }
        }
        private global::System.String _eDocSenderCrid;
        partial void OneDocSenderCridChanging(global::System.String value);
        partial void OneDocSenderCridChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean OverrideStaging
        {
            get
            {
                return _OverrideStaging;
            }
            set
            {
                OnOverrideStagingChanging(value);
                ReportPropertyChanging("OverrideStaging");
                _OverrideStaging = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "OverrideStaging");
                ReportPropertyChanged("OverrideStaging");
                OnOverrideStagingChanged();
            }
        }
        private global::System.Boolean _OverrideStaging;
        partial void OnOverrideStagingChanging(global::System.Boolean value);
        partial void OnOverrideStagingChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 SpecialSubmissionType
        {
            get
            {
                return _SpecialSubmissionType;
            }
            set
            {
                OnSpecialSubmissionTypeChanging(value);
                ReportPropertyChanging("SpecialSubmissionType");
                _SpecialSubmissionType = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "SpecialSubmissionType");
                ReportPropertyChanged("SpecialSubmissionType");
                OnSpecialSubmissionTypeChanged();
            }
        }
        private global::System.Int32 _SpecialSubmissionType;
        partial void OnSpecialSubmissionTypeChanging(global::System.Int32 value);
        partial void OnSpecialSubmissionTypeChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 UndocState
        {
            get
            {
                return _UndocState;
            }
            set
            {
                OnUndocStateChanging(value);
                ReportPropertyChanging("UndocState");
                _UndocState = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "UndocState");
                ReportPropertyChanged("UndocState");
                OnUndocStateChanged();
            }
        }
        private global::System.Int32 _UndocState;
        partial void OnUndocStateChanging(global::System.Int32 value);
        partial void OnUndocStateChanged();

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("wbDBModel", "FK_MDSMJob_MDSMComputer", "MDSMComputer")]
        public MDSMComputer MDSMComputer
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MDSMComputer>("wbDBModel.FK_MDSMJob_MDSMComputer", "MDSMComputer").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MDSMComputer>("wbDBModel.FK_MDSMJob_MDSMComputer", "MDSMComputer").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<MDSMComputer> MDSMComputerReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MDSMComputer>("wbDBModel.FK_MDSMJob_MDSMComputer", "MDSMComputer");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MDSMComputer>("wbDBModel.FK_MDSMJob_MDSMComputer", "MDSMComputer", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("wbDBModel", "FK_MDSMDL_MDSMJob", "MDSMDL")]
        public global::System.Data.Objects.DataClasses.EntityCollection<MDSMDL> MDSMDL
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MDSMDL>("wbDBModel.FK_MDSMDL_MDSMJob", "MDSMDL");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MDSMDL>("wbDBModel.FK_MDSMDL_MDSMJob", "MDSMDL", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("wbDBModel", "FK_MDSMEvent_MDSMJob", "MDSMEvent")]
        public global::System.Data.Objects.DataClasses.EntityCollection<MDSMEvent> MDSMEvent
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MDSMEvent>("wbDBModel.FK_MDSMEvent_MDSMJob", "MDSMEvent");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MDSMEvent>("wbDBModel.FK_MDSMEvent_MDSMJob", "MDSMEvent", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("wbDBModel", "FK_MDSMReceipt_MDSMJob", "MDSMReceipt")]
        public global::System.Data.Objects.DataClasses.EntityCollection<MDSMReceipt> MDSMReceipt
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MDSMReceipt>("wbDBModel.FK_MDSMReceipt_MDSMJob", "MDSMReceipt");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MDSMReceipt>("wbDBModel.FK_MDSMReceipt_MDSMJob", "MDSMReceipt", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("wbDBModel", "FK_MDSMStage_MDSMJob", "MDSMStage")]
        public global::System.Data.Objects.DataClasses.EntityCollection<MDSMStage> MDSMStage
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MDSMStage>("wbDBModel.FK_MDSMStage_MDSMJob", "MDSMStage");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MDSMStage>("wbDBModel.FK_MDSMStage_MDSMJob", "MDSMStage", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("wbDBModel", "FK_MDSMStatus_MDSMJob", "MDSMStatus")]
        public global::System.Data.Objects.DataClasses.EntityCollection<MDSMStatus> MDSMStatus
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MDSMStatus>("wbDBModel.FK_MDSMStatus_MDSMJob", "MDSMStatus");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MDSMStatus>("wbDBModel.FK_MDSMStatus_MDSMJob", "MDSMStatus", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("wbDBModel", "FK_MDSMVL_MDSMJob", "MDSMVL")]
        public global::System.Data.Objects.DataClasses.EntityCollection<MDSMVL> MDSMVL
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MDSMVL>("wbDBModel.FK_MDSMVL_MDSMJob", "MDSMVL");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MDSMVL>("wbDBModel.FK_MDSMVL_MDSMJob", "MDSMVL", value);
                }
            }
        }

        #endregion

    }

    #endregion

    
    #endregion

    
}

#pragma warning restore 1591
