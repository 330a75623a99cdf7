namespace daltebex.DABOEF
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="wbDBModel", Name="MDSMReceipt")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class MDSMReceipt : global::System.Data.Objects.DataClasses.EntityObject
    {
        private long _MDSMReceiptID;
        private decimal _PermitBal = new decimal(0, 0, 0, false, (byte)4);
        #region Factory Method
        
        /// <summary>
        /// Create a new MDSMReceipt object.
        /// </summary>
        /// <param name="mDSMReceiptID">Initial value of the MDSMReceiptID property.</param>
        /// <param name="totalPieces">Initial value of the TotalPieces property.</param>
        /// <param name="totalCopies">Initial value of the TotalCopies property.</param>
        /// <param name="totalPostage">Initial value of the TotalPostage property.</param>
        /// <param name="statementControlNumber">Initial value of the StatementControlNumber property.</param>
        /// <param name="isStatementPV">Initial value of the IsStatementPV property.</param>
        /// <param name="siteID">Initial value of the SiteID property.</param>
        /// <param name="reSendToPWN">Initial value of the ReSendToPWN property.</param>
        /// <param name="incentiveType">Initial value of the IncentiveType property.</param>
        /// <param name="incentivePieces">Initial value of the IncentivePieces property.</param>
        /// <param name="incentiveDiscount">Initial value of the IncentiveDiscount property.</param>
        public static MDSMReceipt CreateMDSMReceipt(global::System.Int64 mDSMReceiptID, global::System.Int32 totalPieces, global::System.Int32 totalCopies, global::System.Decimal totalPostage, global::System.Int32 statementControlNumber, global::System.Byte isStatementPV, global::System.Int32 siteID, global::System.Boolean reSendToPWN, global::System.String incentiveType, global::System.Int32 incentivePieces, global::System.Decimal incentiveDiscount)
        {
            MDSMReceipt mDSMReceipt = new MDSMReceipt();
            mDSMReceipt.MDSMReceiptID = mDSMReceiptID;
            mDSMReceipt.TotalPieces = totalPieces;
            mDSMReceipt.TotalCopies = totalCopies;
            mDSMReceipt.TotalPostage = totalPostage;
            mDSMReceipt.StatementControlNumber = statementControlNumber;
            mDSMReceipt.IsStatementPV = isStatementPV;
            mDSMReceipt.SiteID = siteID;
            mDSMReceipt.ReSendToPWN = reSendToPWN;
            mDSMReceipt.IncentiveType = incentiveType;
            mDSMReceipt.IncentivePieces = incentivePieces;
            mDSMReceipt.IncentiveDiscount = incentiveDiscount;
            return mDSMReceipt;
        }
        #endregion
        #region Scalar Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int64 MDSMReceiptID
        {
            get
            {
                return this._MDSMReceiptID;
            }
            set
            {
                if (this._MDSMReceiptID != value)
                {
                    this.ReportPropertyChanging("MDSMReceiptID");
                    this._MDSMReceiptID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "MDSMReceiptID");
                    this.ReportPropertyChanged("MDSMReceiptID");
                }
            }
        }
        private global::System.Nullable<global::System.DateTime> _ReceiptDateTimeUTC;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> ReceiptDateTimeUTC
        {
            get
            {
                return this._ReceiptDateTimeUTC;
            }
            set
            {
                this.ReportPropertyChanging("ReceiptDateTimeUTC");
                this._ReceiptDateTimeUTC = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ReceiptDateTimeUTC");
                this.ReportPropertyChanged("ReceiptDateTimeUTC");
            }
        }
        private global::System.String _Facility;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Facility
        {
            get
            {
                return this._Facility;
            }
            set
            {
                this.ReportPropertyChanging("Facility");
                this._Facility = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Facility");
                this.ReportPropertyChanged("Facility");
            }
        }
        private global::System.String _Validation;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Validation
        {
            get
            {
                return this._Validation;
            }
            set
            {
                this.ReportPropertyChanging("Validation");
                this._Validation = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Validation");
                this.ReportPropertyChanged("Validation");
            }
        }
        private global::System.String _JobAcceptance;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String JobAcceptance
        {
            get
            {
                return this._JobAcceptance;
            }
            set
            {
                this.ReportPropertyChanging("JobAcceptance");
                this._JobAcceptance = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "JobAcceptance");
                this.ReportPropertyChanged("JobAcceptance");
            }
        }
        private global::System.String _DBInsert;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String DBInsert
        {
            get
            {
                return this._DBInsert;
            }
            set
            {
                this.ReportPropertyChanging("DBInsert");
                this._DBInsert = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "DBInsert");
                this.ReportPropertyChanged("DBInsert");
            }
        }
        private global::System.String _PSGenerated;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String PSGenerated
        {
            get
            {
                return this._PSGenerated;
            }
            set
            {
                this.ReportPropertyChanging("PSGenerated");
                this._PSGenerated = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "PSGenerated");
                this.ReportPropertyChanged("PSGenerated");
            }
        }
        private global::System.String _PSCanceled;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String PSCanceled
        {
            get
            {
                return this._PSCanceled;
            }
            set
            {
                this.ReportPropertyChanging("PSCanceled");
                this._PSCanceled = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "PSCanceled");
                this.ReportPropertyChanged("PSCanceled");
            }
        }
        private global::System.String _PSFinalized;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String PSFinalized
        {
            get
            {
                return this._PSFinalized;
            }
            set
            {
                this.ReportPropertyChanging("PSFinalized");
                this._PSFinalized = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "PSFinalized");
                this.ReportPropertyChanged("PSFinalized");
            }
        }
        private global::System.String _MPUEdit;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String MPUEdit
        {
            get
            {
                return this._MPUEdit;
            }
            set
            {
                this.ReportPropertyChanging("MPUEdit");
                this._MPUEdit = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "MPUEdit");
                this.ReportPropertyChanged("MPUEdit");
            }
        }
        private global::System.String _ErrorCode;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ErrorCode
        {
            get
            {
                return this._ErrorCode;
            }
            set
            {
                this.ReportPropertyChanging("ErrorCode");
                this._ErrorCode = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "ErrorCode");
                this.ReportPropertyChanged("ErrorCode");
            }
        }
        private global::System.String _ErrorMessage;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ErrorMessage
        {
            get
            {
                return this._ErrorMessage;
            }
            set
            {
                this.ReportPropertyChanging("ErrorMessage");
                this._ErrorMessage = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "ErrorMessage");
                this.ReportPropertyChanged("ErrorMessage");
            }
        }
        private global::System.String _ReceiptFileName;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ReceiptFileName
        {
            get
            {
                return this._ReceiptFileName;
            }
            set
            {
                this.ReportPropertyChanging("ReceiptFileName");
                this._ReceiptFileName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "ReceiptFileName");
                this.ReportPropertyChanged("ReceiptFileName");
            }
        }
        private global::System.String _SubmittedCRID;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String SubmittedCRID
        {
            get
            {
                return this._SubmittedCRID;
            }
            set
            {
                this.ReportPropertyChanging("SubmittedCRID");
                this._SubmittedCRID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "SubmittedCRID");
                this.ReportPropertyChanged("SubmittedCRID");
            }
        }
        private global::System.String _PSID;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String PSID
        {
            get
            {
                return this._PSID;
            }
            set
            {
                this.ReportPropertyChanging("PSID");
                this._PSID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "PSID");
                this.ReportPropertyChanged("PSID");
            }
        }
        private global::System.String _ContainerID;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ContainerID
        {
            get
            {
                return this._ContainerID;
            }
            set
            {
                this.ReportPropertyChanging("ContainerID");
                this._ContainerID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "ContainerID");
                this.ReportPropertyChanged("ContainerID");
            }
        }
        private global::System.String _MailingGroupID;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String MailingGroupID
        {
            get
            {
                return this._MailingGroupID;
            }
            set
            {
                this.ReportPropertyChanging("MailingGroupID");
                this._MailingGroupID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "MailingGroupID");
                this.ReportPropertyChanged("MailingGroupID");
            }
        }
        private global::System.String _CustomerGroupingID;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CustomerGroupingID
        {
            get
            {
                return this._CustomerGroupingID;
            }
            set
            {
                this.ReportPropertyChanging("CustomerGroupingID");
                this._CustomerGroupingID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "CustomerGroupingID");
                this.ReportPropertyChanged("CustomerGroupingID");
            }
        }
        private global::System.Int32 _TotalPieces;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 TotalPieces
        {
            get
            {
                return this._TotalPieces;
            }
            set
            {
                this.ReportPropertyChanging("TotalPieces");
                this._TotalPieces = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "TotalPieces");
                this.ReportPropertyChanged("TotalPieces");
            }
        }
        private global::System.Int32 _TotalCopies;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 TotalCopies
        {
            get
            {
                return this._TotalCopies;
            }
            set
            {
                this.ReportPropertyChanging("TotalCopies");
                this._TotalCopies = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "TotalCopies");
                this.ReportPropertyChanged("TotalCopies");
            }
        }
        private global::System.Decimal _TotalPostage;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal TotalPostage
        {
            get
            {
                return this._TotalPostage;
            }
            set
            {
                this.ReportPropertyChanging("TotalPostage");
                this._TotalPostage = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "TotalPostage");
                this.ReportPropertyChanged("TotalPostage");
            }
        }
        private global::System.String _ContainerStatus;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ContainerStatus
        {
            get
            {
                return this._ContainerStatus;
            }
            set
            {
                this.ReportPropertyChanging("ContainerStatus");
                this._ContainerStatus = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "ContainerStatus");
                this.ReportPropertyChanged("ContainerStatus");
            }
        }
        private global::System.String _HDRHistID;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String HDRHistID
        {
            get
            {
                return this._HDRHistID;
            }
            set
            {
                this.ReportPropertyChanging("HDRHistID");
                this._HDRHistID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "HDRHistID");
                this.ReportPropertyChanged("HDRHistID");
            }
        }
        private global::System.String _RejectJob;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String RejectJob
        {
            get
            {
                return this._RejectJob;
            }
            set
            {
                this.ReportPropertyChanging("RejectJob");
                this._RejectJob = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "RejectJob");
                this.ReportPropertyChanged("RejectJob");
            }
        }
        private global::System.String _QualReport;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String QualReport
        {
            get
            {
                return this._QualReport;
            }
            set
            {
                this.ReportPropertyChanging("QualReport");
                this._QualReport = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "QualReport");
                this.ReportPropertyChanged("QualReport");
            }
        }
        private global::System.String _ParentPSID;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ParentPSID
        {
            get
            {
                return this._ParentPSID;
            }
            set
            {
                this.ReportPropertyChanging("ParentPSID");
                this._ParentPSID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "ParentPSID");
                this.ReportPropertyChanged("ParentPSID");
            }
        }
        private global::System.String _ClerkInitials;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ClerkInitials
        {
            get
            {
                return this._ClerkInitials;
            }
            set
            {
                this.ReportPropertyChanging("ClerkInitials");
                this._ClerkInitials = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "ClerkInitials");
                this.ReportPropertyChanged("ClerkInitials");
            }
        }
        private global::System.String _CAPSAccount;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CAPSAccount
        {
            get
            {
                return this._CAPSAccount;
            }
            set
            {
                this.ReportPropertyChanging("CAPSAccount");
                this._CAPSAccount = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "CAPSAccount");
                this.ReportPropertyChanged("CAPSAccount");
            }
        }
        private global::System.String _CAPSTransactionID;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CAPSTransactionID
        {
            get
            {
                return this._CAPSTransactionID;
            }
            set
            {
                this.ReportPropertyChanging("CAPSTransactionID");
                this._CAPSTransactionID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "CAPSTransactionID");
                this.ReportPropertyChanged("CAPSTransactionID");
            }
        }
        private global::System.Int32 _StatementControlNumber;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 StatementControlNumber
        {
            get
            {
                return this._StatementControlNumber;
            }
            set
            {
                this.ReportPropertyChanging("StatementControlNumber");
                this._StatementControlNumber = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "StatementControlNumber");
                this.ReportPropertyChanged("StatementControlNumber");
            }
        }
        private global::System.Byte _IsStatementPV;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Byte IsStatementPV
        {
            get
            {
                return this._IsStatementPV;
            }
            set
            {
                this.ReportPropertyChanging("IsStatementPV");
                this._IsStatementPV = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "IsStatementPV");
                this.ReportPropertyChanged("IsStatementPV");
            }
        }
        private global::System.String _StatementStatus;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String StatementStatus
        {
            get
            {
                return this._StatementStatus;
            }
            set
            {
                this.ReportPropertyChanging("StatementStatus");
                this._StatementStatus = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "StatementStatus");
                this.ReportPropertyChanged("StatementStatus");
            }
        }
        private global::System.Nullable<global::System.DateTime> _DateTimeAdded;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DateTimeAdded
        {
            get
            {
                return this._DateTimeAdded;
            }
            set
            {
                this.ReportPropertyChanging("DateTimeAdded");
                this._DateTimeAdded = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "DateTimeAdded");
                this.ReportPropertyChanged("DateTimeAdded");
            }
        }
        private global::System.Nullable<global::System.DateTime> _DateTimeUpdated;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DateTimeUpdated
        {
            get
            {
                return this._DateTimeUpdated;
            }
            set
            {
                this.ReportPropertyChanging("DateTimeUpdated");
                this._DateTimeUpdated = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "DateTimeUpdated");
                this.ReportPropertyChanged("DateTimeUpdated");
            }
        }
        private global::System.Int32 _SiteID;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 SiteID
        {
            get
            {
                return this._SiteID;
            }
            set
            {
                this.ReportPropertyChanging("SiteID");
                this._SiteID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "SiteID");
                this.ReportPropertyChanged("SiteID");
            }
        }
        private global::System.Byte[] _Concurrency;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Byte[] Concurrency
        {
            get
            {
                return global::System.Data.Objects.DataClasses.StructuralObject.GetValidValue(this._Concurrency);
            }
            set
            {
                this.ReportPropertyChanging("Concurrency");
                this._Concurrency = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Concurrency");
                this.ReportPropertyChanged("Concurrency");
            }
        }
        private global::System.String _ClientValidation;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ClientValidation
        {
            get
            {
                return this._ClientValidation;
            }
            set
            {
                this.ReportPropertyChanging("ClientValidation");
                this._ClientValidation = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "ClientValidation");
                this.ReportPropertyChanged("ClientValidation");
            }
        }
        private global::System.String _ServerValidation;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ServerValidation
        {
            get
            {
                return this._ServerValidation;
            }
            set
            {
                this.ReportPropertyChanging("ServerValidation");
                this._ServerValidation = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "ServerValidation");
                this.ReportPropertyChanged("ServerValidation");
            }
        }
        private global::System.String _SeamlessIND;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String SeamlessIND
        {
            get
            {
                return this._SeamlessIND;
            }
            set
            {
                this.ReportPropertyChanging("SeamlessIND");
                this._SeamlessIND = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "SeamlessIND");
                this.ReportPropertyChanged("SeamlessIND");
            }
        }
        private global::System.String _AutoFinElig;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String AutoFinElig
        {
            get
            {
                return this._AutoFinElig;
            }
            set
            {
                this.ReportPropertyChanging("AutoFinElig");
                this._AutoFinElig = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "AutoFinElig");
                this.ReportPropertyChanged("AutoFinElig");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal PermitBal
        {
            get
            {
                return this._PermitBal;
            }
            set
            {
                this.ReportPropertyChanging("PermitBal");
                this._PermitBal = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "PermitBal");
                this.ReportPropertyChanged("PermitBal");
            }
        }
        private global::System.String _JobDeleted;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String JobDeleted
        {
            get
            {
                return this._JobDeleted;
            }
            set
            {
                this.ReportPropertyChanging("JobDeleted");
                this._JobDeleted = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "JobDeleted");
                this.ReportPropertyChanged("JobDeleted");
            }
        }
        private global::System.String _JobStatus;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String JobStatus
        {
            get
            {
                return this._JobStatus;
            }
            set
            {
                this.ReportPropertyChanging("JobStatus");
                this._JobStatus = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "JobStatus");
                this.ReportPropertyChanged("JobStatus");
            }
        }
        private global::System.Boolean _ReSendToPWN;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean ReSendToPWN
        {
            get
            {
                return this._ReSendToPWN;
            }
            set
            {
                this.ReportPropertyChanging("ReSendToPWN");
                this._ReSendToPWN = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ReSendToPWN");
                this.ReportPropertyChanged("ReSendToPWN");
            }
        }
        private global::System.String _MPAID;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String MPAID
        {
            get
            {
                return this._MPAID;
            }
            set
            {
                this.ReportPropertyChanging("MPAID");
                this._MPAID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "MPAID");
                this.ReportPropertyChanged("MPAID");
            }
        }
        private global::System.String _ECAN;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ECAN
        {
            get
            {
                return this._ECAN;
            }
            set
            {
                this.ReportPropertyChanging("ECAN");
                this._ECAN = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "ECAN");
                this.ReportPropertyChanged("ECAN");
            }
        }
        private global::System.String _Incentive;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Incentive
        {
            get
            {
                return this._Incentive;
            }
            set
            {
                this.ReportPropertyChanging("Incentive");
                this._Incentive = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Incentive");
                this.ReportPropertyChanged("Incentive");
            }
        }
        private global::System.Nullable<global::System.DateTime> _RejectJobDateTime;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> RejectJobDateTime
        {
            get
            {
                return this._RejectJobDateTime;
            }
            set
            {
                this.ReportPropertyChanging("RejectJobDateTime");
                this._RejectJobDateTime = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "RejectJobDateTime");
                this.ReportPropertyChanged("RejectJobDateTime");
            }
        }
        private global::System.Nullable<global::System.DateTime> _ClientValidationDateTime;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> ClientValidationDateTime
        {
            get
            {
                return this._ClientValidationDateTime;
            }
            set
            {
                this.ReportPropertyChanging("ClientValidationDateTime");
                this._ClientValidationDateTime = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ClientValidationDateTime");
                this.ReportPropertyChanged("ClientValidationDateTime");
            }
        }
        private global::System.Nullable<global::System.DateTime> _JobAcceptanceDateTime;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> JobAcceptanceDateTime
        {
            get
            {
                return this._JobAcceptanceDateTime;
            }
            set
            {
                this.ReportPropertyChanging("JobAcceptanceDateTime");
                this._JobAcceptanceDateTime = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "JobAcceptanceDateTime");
                this.ReportPropertyChanged("JobAcceptanceDateTime");
            }
        }
        private global::System.Nullable<global::System.DateTime> _InsertDateTime;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> InsertDateTime
        {
            get
            {
                return this._InsertDateTime;
            }
            set
            {
                this.ReportPropertyChanging("InsertDateTime");
                this._InsertDateTime = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "InsertDateTime");
                this.ReportPropertyChanged("InsertDateTime");
            }
        }
        private global::System.Nullable<global::System.DateTime> _ServerValidationDateTime;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> ServerValidationDateTime
        {
            get
            {
                return this._ServerValidationDateTime;
            }
            set
            {
                this.ReportPropertyChanging("ServerValidationDateTime");
                this._ServerValidationDateTime = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ServerValidationDateTime");
                this.ReportPropertyChanged("ServerValidationDateTime");
            }
        }
        private global::System.Nullable<global::System.DateTime> _QualGeneratedDateTime;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> QualGeneratedDateTime
        {
            get
            {
                return this._QualGeneratedDateTime;
            }
            set
            {
                this.ReportPropertyChanging("QualGeneratedDateTime");
                this._QualGeneratedDateTime = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "QualGeneratedDateTime");
                this.ReportPropertyChanged("QualGeneratedDateTime");
            }
        }
        private global::System.Nullable<global::System.DateTime> _PsServerValidationDateTime;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> PsServerValidationDateTime
        {
            get
            {
                return this._PsServerValidationDateTime;
            }
            set
            {
                this.ReportPropertyChanging("PsServerValidationDateTime");
                this._PsServerValidationDateTime = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "PsServerValidationDateTime");
                this.ReportPropertyChanged("PsServerValidationDateTime");
            }
        }
        private global::System.Nullable<global::System.DateTime> _PsGeneratedDateTime;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> PsGeneratedDateTime
        {
            get
            {
                return this._PsGeneratedDateTime;
            }
            set
            {
                this.ReportPropertyChanging("PsGeneratedDateTime");
                this._PsGeneratedDateTime = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "PsGeneratedDateTime");
                this.ReportPropertyChanged("PsGeneratedDateTime");
            }
        }
        private global::System.Nullable<global::System.DateTime> _PsCancelledDateTime;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> PsCancelledDateTime
        {
            get
            {
                return this._PsCancelledDateTime;
            }
            set
            {
                this.ReportPropertyChanging("PsCancelledDateTime");
                this._PsCancelledDateTime = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "PsCancelledDateTime");
                this.ReportPropertyChanged("PsCancelledDateTime");
            }
        }
        private global::System.Nullable<global::System.DateTime> _PsFinalizedDateTime;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> PsFinalizedDateTime
        {
            get
            {
                return this._PsFinalizedDateTime;
            }
            set
            {
                this.ReportPropertyChanging("PsFinalizedDateTime");
                this._PsFinalizedDateTime = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "PsFinalizedDateTime");
                this.ReportPropertyChanged("PsFinalizedDateTime");
            }
        }
        private global::System.Nullable<global::System.DateTime> _PsReversedDateTime;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> PsReversedDateTime
        {
            get
            {
                return this._PsReversedDateTime;
            }
            set
            {
                this.ReportPropertyChanging("PsReversedDateTime");
                this._PsReversedDateTime = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "PsReversedDateTime");
                this.ReportPropertyChanged("PsReversedDateTime");
            }
        }
        private global::System.String _PsServerValidationResult;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String PsServerValidationResult
        {
            get
            {
                return this._PsServerValidationResult;
            }
            set
            {
                this.ReportPropertyChanging("PsServerValidationResult");
                this._PsServerValidationResult = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "PsServerValidationResult");
                this.ReportPropertyChanged("PsServerValidationResult");
            }
        }
        private global::System.String _WarningCode;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String WarningCode
        {
            get
            {
                return this._WarningCode;
            }
            set
            {
                this.ReportPropertyChanging("WarningCode");
                this._WarningCode = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "WarningCode");
                this.ReportPropertyChanged("WarningCode");
            }
        }
        private global::System.String _WarningMessage;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String WarningMessage
        {
            get
            {
                return this._WarningMessage;
            }
            set
            {
                this.ReportPropertyChanging("WarningMessage");
                this._WarningMessage = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "WarningMessage");
                this.ReportPropertyChanged("WarningMessage");
            }
        }
        private global::System.String _IncentiveType;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String IncentiveType
        {
            get
            {
                return this._IncentiveType;
            }
            set
            {
                this.ReportPropertyChanging("IncentiveType");
                this._IncentiveType = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "IncentiveType");
                this.ReportPropertyChanged("IncentiveType");
            }
        }
        private global::System.Int32 _IncentivePieces;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 IncentivePieces
        {
            get
            {
                return this._IncentivePieces;
            }
            set
            {
                this.ReportPropertyChanging("IncentivePieces");
                this._IncentivePieces = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "IncentivePieces");
                this.ReportPropertyChanged("IncentivePieces");
            }
        }
        private global::System.Decimal _IncentiveDiscount;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal IncentiveDiscount
        {
            get
            {
                return this._IncentiveDiscount;
            }
            set
            {
                this.ReportPropertyChanging("IncentiveDiscount");
                this._IncentiveDiscount = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "IncentiveDiscount");
                this.ReportPropertyChanged("IncentiveDiscount");
            }
        }
        #endregion
        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("wbDBModel", "FK_MDSMReceipt_MDSMJob", "MDSMJob")]
        public MDSMJob MDSMJob
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MDSMJob>("wbDBModel.FK_MDSMReceipt_MDSMJob", "MDSMJob").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MDSMJob>("wbDBModel.FK_MDSMReceipt_MDSMJob", "MDSMJob").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<MDSMJob> MDSMJobReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MDSMJob>("wbDBModel.FK_MDSMReceipt_MDSMJob", "MDSMJob");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MDSMJob>("wbDBModel.FK_MDSMReceipt_MDSMJob", "MDSMJob", value);
                }
            }
        }
        #endregion
    }
    
    #endregion
    
}
