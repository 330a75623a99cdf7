#pragma warning disable 1591

namespace daltebex.DABOEF {
    
    #region Schema Data Classes
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="wbDBModel", Name="FASTAppointment")]
    public partial class FASTAppointment : global::System.Data.Objects.DataClasses.EntityObject {
        /// <summary>
        /// Create a new FASTAppointment object.
        /// </summary>
        /// <param name="fASTAppointmentID">Initial value of the FASTAppointmentID property.</param>
        /// <param name="shipperStopNumber">Initial value of the ShipperStopNumber property.</param>
        /// <param name="palletPositionCount">Initial value of the PalletPositionCount property.</param>
        /// <param name="apptStatus">Initial value of the ApptStatus property.</param>
        /// <param name="eTA">Initial value of the ETA property.</param>
        /// <param name="fASTApptType">Initial value of the FASTApptType property.</param>
        /// <param name="fASTMultiStopIndicator">Initial value of the FASTMultiStopIndicator property.</param>
        /// <param name="fASTRecurringApptIndicator">Initial value of the FASTRecurringApptIndicator property.</param>
        /// <param name="evsIndicator">Initial value of the EvsIndicator property.</param>
        /// <param name="fullContentReplacement">Initial value of the FullContentReplacement property.</param>
        /// <param name="applyTiers">Initial value of the ApplyTiers property.</param>
        /// <param name="transferAllContent">Initial value of the TransferAllContent property.</param>
        /// <param name="useUploadedMailDatFile">Initial value of the UseUploadedMailDatFile property.</param>
        /// <param name="actualBedoadPct">Initial value of the ActualBedoadPct property.</param>
        /// <param name="siteID">Initial value of the SiteID property.</param>
        public static FASTAppointment CreateFASTAppointment(long fASTAppointmentID, int shipperStopNumber, int palletPositionCount, int apptStatus, int eTA, int fASTApptType, bool fASTMultiStopIndicator, bool fASTRecurringApptIndicator, bool evsIndicator, bool fullContentReplacement, bool applyTiers, bool transferAllContent, bool useUploadedMailDatFile, int actualBedoadPct, int siteID) {
            FASTAppointment fASTAppointment = new FASTAppointment();
            fASTAppointment.FASTAppointmentID = fASTAppointmentID;
            fASTAppointment.ShipperStopNumber = shipperStopNumber;
            fASTAppointment.PalletPositionCount = palletPositionCount;
            fASTAppointment.ApptStatus = apptStatus;
            fASTAppointment.ETA = eTA;
            fASTAppointment.FASTApptType = fASTApptType;
            fASTAppointment.FASTMultiStopIndicator = fASTMultiStopIndicator;
            fASTAppointment.FASTRecurringApptIndicator = fASTRecurringApptIndicator;
            fASTAppointment.EvsIndicator = evsIndicator;
            fASTAppointment.FullContentReplacement = fullContentReplacement;
            fASTAppointment.ApplyTiers = applyTiers;
            fASTAppointment.TransferAllContent = transferAllContent;
            fASTAppointment.UseUploadedMailDatFile = useUploadedMailDatFile;
            fASTAppointment.ActualBedoadPct = actualBedoadPct;
            fASTAppointment.SiteID = siteID;
            return fASTAppointment;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long FASTAppointmentID {
            get {
                return _FASTAppointmentID;
            }
            set {
                if (_FASTAppointmentID != value) {
                    OnFASTAppointmentIDChanging(value);
                    ReportPropertyChanging("FASTAppointmentID");
                    _FASTAppointmentID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "FASTAppointmentID");
                    ReportPropertyChanged("FASTAppointmentID");
                    OnFASTAppointmentIDChanged();
                }
            }
        }
        private long _FASTAppointmentID;
        partial void OnFASTAppointmentIDChanging(long value);
        partial void OnFASTAppointmentIDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string EPDeliveryLocaleKey {
            get {
                return _EPDeliveryLocaleKey;
            }
            set {
                OnEPDeliveryLocaleKeyChanging(value);
                ReportPropertyChanging("EPDeliveryLocaleKey");
                _EPDeliveryLocaleKey = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "EPDeliveryLocaleKey");
                ReportPropertyChanged("EPDeliveryLocaleKey");
                OnEPDeliveryLocaleKeyChanged();
            }
        }
        private string _EPDeliveryLocaleKey;
        partial void OnEPDeliveryLocaleKeyChanging(string value);
        partial void OnEPDeliveryLocaleKeyChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string EPDeliveryZip4 {
            get {
                return _EPDeliveryZip4;
            }
            set {
                OnEPDeliveryZip4Changing(value);
                ReportPropertyChanging("EPDeliveryZip4");
                _EPDeliveryZip4 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "EPDeliveryZip4");
                ReportPropertyChanged("EPDeliveryZip4");
                OnEPDeliveryZip4Changed();
            }
        }
        private string _EPDeliveryZip4;
        partial void OnEPDeliveryZip4Changing(string value);
        partial void OnEPDeliveryZip4Changed();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ShipperApptRequestID {
            get {
                return _ShipperApptRequestID;
            }
            set {
                OnShipperApptRequestIDChanging(value);
                ReportPropertyChanging("ShipperApptRequestID");
                _ShipperApptRequestID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "ShipperApptRequestID");
                ReportPropertyChanged("ShipperApptRequestID");
                OnShipperApptRequestIDChanged();
            }
        }
        private string _ShipperApptRequestID;
        partial void OnShipperApptRequestIDChanging(string value);
        partial void OnShipperApptRequestIDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ConsigneeApptID {
            get {
                return _ConsigneeApptID;
            }
            set {
                OnConsigneeApptIDChanging(value);
                ReportPropertyChanging("ConsigneeApptID");
                _ConsigneeApptID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "ConsigneeApptID");
                ReportPropertyChanged("ConsigneeApptID");
                OnConsigneeApptIDChanged();
            }
        }
        private string _ConsigneeApptID;
        partial void OnConsigneeApptIDChanging(string value);
        partial void OnConsigneeApptIDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ShipperStopNumber {
            get {
                return _ShipperStopNumber;
            }
            set {
                OnShipperStopNumberChanging(value);
                ReportPropertyChanging("ShipperStopNumber");
                _ShipperStopNumber = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ShipperStopNumber");
                ReportPropertyChanged("ShipperStopNumber");
                OnShipperStopNumberChanged();
            }
        }
        private int _ShipperStopNumber;
        partial void OnShipperStopNumberChanging(int value);
        partial void OnShipperStopNumberChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ApptType {
            get {
                return _ApptType;
            }
            set {
                OnApptTypeChanging(value);
                ReportPropertyChanging("ApptType");
                _ApptType = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "ApptType");
                ReportPropertyChanged("ApptType");
                OnApptTypeChanged();
            }
        }
        private string _ApptType;
        partial void OnApptTypeChanging(string value);
        partial void OnApptTypeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int PalletPositionCount {
            get {
                return _PalletPositionCount;
            }
            set {
                OnPalletPositionCountChanging(value);
                ReportPropertyChanging("PalletPositionCount");
                _PalletPositionCount = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "PalletPositionCount");
                ReportPropertyChanged("PalletPositionCount");
                OnPalletPositionCountChanged();
            }
        }
        private int _PalletPositionCount;
        partial void OnPalletPositionCountChanging(int value);
        partial void OnPalletPositionCountChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ShipperContainerGroupingID {
            get {
                return _ShipperContainerGroupingID;
            }
            set {
                OnShipperContainerGroupingIDChanging(value);
                ReportPropertyChanging("ShipperContainerGroupingID");
                _ShipperContainerGroupingID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "ShipperContainerGroupingID");
                ReportPropertyChanged("ShipperContainerGroupingID");
                OnShipperContainerGroupingIDChanged();
            }
        }
        private string _ShipperContainerGroupingID;
        partial void OnShipperContainerGroupingIDChanging(string value);
        partial void OnShipperContainerGroupingIDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ConsigneeContainerGroupingID {
            get {
                return _ConsigneeContainerGroupingID;
            }
            set {
                OnConsigneeContainerGroupingIDChanging(value);
                ReportPropertyChanging("ConsigneeContainerGroupingID");
                _ConsigneeContainerGroupingID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "ConsigneeContainerGroupingID");
                ReportPropertyChanged("ConsigneeContainerGroupingID");
                OnConsigneeContainerGroupingIDChanged();
            }
        }
        private string _ConsigneeContainerGroupingID;
        partial void OnConsigneeContainerGroupingIDChanging(string value);
        partial void OnConsigneeContainerGroupingIDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ShipperGroupingIDDescription {
            get {
                return _ShipperGroupingIDDescription;
            }
            set {
                OnShipperGroupingIDDescriptionChanging(value);
                ReportPropertyChanging("ShipperGroupingIDDescription");
                _ShipperGroupingIDDescription = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "ShipperGroupingIDDescription");
                ReportPropertyChanged("ShipperGroupingIDDescription");
                OnShipperGroupingIDDescriptionChanged();
            }
        }
        private string _ShipperGroupingIDDescription;
        partial void OnShipperGroupingIDDescriptionChanging(string value);
        partial void OnShipperGroupingIDDescriptionChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> ApptDate {
            get {
                return _ApptDate;
            }
            set {
                OnApptDateChanging(value);
                ReportPropertyChanging("ApptDate");
                _ApptDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ApptDate");
                ReportPropertyChanged("ApptDate");
                OnApptDateChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _ApptDate;
        partial void OnApptDateChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnApptDateChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.TimeSpan> ApptTime {
            get {
                return _ApptTime;
            }
            set {
                OnApptTimeChanging(value);
                ReportPropertyChanging("ApptTime");
                _ApptTime = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ApptTime");
                ReportPropertyChanged("ApptTime");
                OnApptTimeChanged();
            }
        }
        private global::System.Nullable<global::System.TimeSpan> _ApptTime;
        partial void OnApptTimeChanging(global::System.Nullable<global::System.TimeSpan> value);
        partial void OnApptTimeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> ScheduledInHomeDate {
            get {
                return _ScheduledInHomeDate;
            }
            set {
                OnScheduledInHomeDateChanging(value);
                ReportPropertyChanging("ScheduledInHomeDate");
                _ScheduledInHomeDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ScheduledInHomeDate");
                ReportPropertyChanged("ScheduledInHomeDate");
                OnScheduledInHomeDateChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _ScheduledInHomeDate;
        partial void OnScheduledInHomeDateChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnScheduledInHomeDateChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> ScheduledInHomeDateEnd {
            get {
                return _ScheduledInHomeDateEnd;
            }
            set {
                OnScheduledInHomeDateEndChanging(value);
                ReportPropertyChanging("ScheduledInHomeDateEnd");
                _ScheduledInHomeDateEnd = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ScheduledInHomeDateEnd");
                ReportPropertyChanged("ScheduledInHomeDateEnd");
                OnScheduledInHomeDateEndChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _ScheduledInHomeDateEnd;
        partial void OnScheduledInHomeDateEndChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnScheduledInHomeDateEndChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> ClosedDate {
            get {
                return _ClosedDate;
            }
            set {
                OnClosedDateChanging(value);
                ReportPropertyChanging("ClosedDate");
                _ClosedDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ClosedDate");
                ReportPropertyChanged("ClosedDate");
                OnClosedDateChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _ClosedDate;
        partial void OnClosedDateChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnClosedDateChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.TimeSpan> ClosedTime {
            get {
                return _ClosedTime;
            }
            set {
                OnClosedTimeChanging(value);
                ReportPropertyChanging("ClosedTime");
                _ClosedTime = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ClosedTime");
                ReportPropertyChanged("ClosedTime");
                OnClosedTimeChanged();
            }
        }
        private global::System.Nullable<global::System.TimeSpan> _ClosedTime;
        partial void OnClosedTimeChanging(global::System.Nullable<global::System.TimeSpan> value);
        partial void OnClosedTimeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ApptStatus {
            get {
                return _ApptStatus;
            }
            set {
                OnApptStatusChanging(value);
                ReportPropertyChanging("ApptStatus");
                _ApptStatus = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ApptStatus");
                ReportPropertyChanged("ApptStatus");
                OnApptStatusChanged();
            }
        }
        private int _ApptStatus;
        partial void OnApptStatusChanging(int value);
        partial void OnApptStatusChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string TrackingID {
            get {
                return _TrackingID;
            }
            set {
                OnTrackingIDChanging(value);
                ReportPropertyChanging("TrackingID");
                _TrackingID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "TrackingID");
                ReportPropertyChanged("TrackingID");
                OnTrackingIDChanged();
            }
        }
        private string _TrackingID;
        partial void OnTrackingIDChanging(string value);
        partial void OnTrackingIDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ConfirmCancelID {
            get {
                return _ConfirmCancelID;
            }
            set {
                OnConfirmCancelIDChanging(value);
                ReportPropertyChanging("ConfirmCancelID");
                _ConfirmCancelID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "ConfirmCancelID");
                ReportPropertyChanged("ConfirmCancelID");
                OnConfirmCancelIDChanged();
            }
        }
        private string _ConfirmCancelID;
        partial void OnConfirmCancelIDChanging(string value);
        partial void OnConfirmCancelIDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> ScheduledApptDate {
            get {
                return _ScheduledApptDate;
            }
            set {
                OnScheduledApptDateChanging(value);
                ReportPropertyChanging("ScheduledApptDate");
                _ScheduledApptDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ScheduledApptDate");
                ReportPropertyChanged("ScheduledApptDate");
                OnScheduledApptDateChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _ScheduledApptDate;
        partial void OnScheduledApptDateChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnScheduledApptDateChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.TimeSpan> ScheduledAppTime {
            get {
                return _ScheduledAppTime;
            }
            set {
                OnScheduledAppTimeChanging(value);
                ReportPropertyChanging("ScheduledAppTime");
                _ScheduledAppTime = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ScheduledAppTime");
                ReportPropertyChanged("ScheduledAppTime");
                OnScheduledAppTimeChanged();
            }
        }
        private global::System.Nullable<global::System.TimeSpan> _ScheduledAppTime;
        partial void OnScheduledAppTimeChanging(global::System.Nullable<global::System.TimeSpan> value);
        partial void OnScheduledAppTimeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> TruckArrivalDate {
            get {
                return _TruckArrivalDate;
            }
            set {
                OnTruckArrivalDateChanging(value);
                ReportPropertyChanging("TruckArrivalDate");
                _TruckArrivalDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "TruckArrivalDate");
                ReportPropertyChanged("TruckArrivalDate");
                OnTruckArrivalDateChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _TruckArrivalDate;
        partial void OnTruckArrivalDateChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnTruckArrivalDateChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.TimeSpan> TruckArrivalTime {
            get {
                return _TruckArrivalTime;
            }
            set {
                OnTruckArrivalTimeChanging(value);
                ReportPropertyChanging("TruckArrivalTime");
                _TruckArrivalTime = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "TruckArrivalTime");
                ReportPropertyChanged("TruckArrivalTime");
                OnTruckArrivalTimeChanged();
            }
        }
        private global::System.Nullable<global::System.TimeSpan> _TruckArrivalTime;
        partial void OnTruckArrivalTimeChanging(global::System.Nullable<global::System.TimeSpan> value);
        partial void OnTruckArrivalTimeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> StartUnloadDate {
            get {
                return _StartUnloadDate;
            }
            set {
                OnStartUnloadDateChanging(value);
                ReportPropertyChanging("StartUnloadDate");
                _StartUnloadDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "StartUnloadDate");
                ReportPropertyChanged("StartUnloadDate");
                OnStartUnloadDateChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _StartUnloadDate;
        partial void OnStartUnloadDateChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnStartUnloadDateChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.TimeSpan> StartUnloadTime {
            get {
                return _StartUnloadTime;
            }
            set {
                OnStartUnloadTimeChanging(value);
                ReportPropertyChanging("StartUnloadTime");
                _StartUnloadTime = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "StartUnloadTime");
                ReportPropertyChanged("StartUnloadTime");
                OnStartUnloadTimeChanged();
            }
        }
        private global::System.Nullable<global::System.TimeSpan> _StartUnloadTime;
        partial void OnStartUnloadTimeChanging(global::System.Nullable<global::System.TimeSpan> value);
        partial void OnStartUnloadTimeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> EndUnloadDate {
            get {
                return _EndUnloadDate;
            }
            set {
                OnEndUnloadDateChanging(value);
                ReportPropertyChanging("EndUnloadDate");
                _EndUnloadDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "EndUnloadDate");
                ReportPropertyChanged("EndUnloadDate");
                OnEndUnloadDateChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _EndUnloadDate;
        partial void OnEndUnloadDateChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnEndUnloadDateChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.TimeSpan> EndUnloadTime {
            get {
                return _EndUnloadTime;
            }
            set {
                OnEndUnloadTimeChanging(value);
                ReportPropertyChanging("EndUnloadTime");
                _EndUnloadTime = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "EndUnloadTime");
                ReportPropertyChanged("EndUnloadTime");
                OnEndUnloadTimeChanged();
            }
        }
        private global::System.Nullable<global::System.TimeSpan> _EndUnloadTime;
        partial void OnEndUnloadTimeChanging(global::System.Nullable<global::System.TimeSpan> value);
        partial void OnEndUnloadTimeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string USPSAppStatus {
            get {
                return _USPSAppStatus;
            }
            set {
                OnUSPSAppStatusChanging(value);
                ReportPropertyChanging("USPSAppStatus");
                _USPSAppStatus = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "USPSAppStatus");
                ReportPropertyChanged("USPSAppStatus");
                OnUSPSAppStatusChanged();
            }
        }
        private string _USPSAppStatus;
        partial void OnUSPSAppStatusChanging(string value);
        partial void OnUSPSAppStatusChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ApptMethod {
            get {
                return _ApptMethod;
            }
            set {
                OnApptMethodChanging(value);
                ReportPropertyChanging("ApptMethod");
                _ApptMethod = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "ApptMethod");
                ReportPropertyChanged("ApptMethod");
                OnApptMethodChanged();
            }
        }
        private string _ApptMethod;
        partial void OnApptMethodChanging(string value);
        partial void OnApptMethodChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ETA {
            get {
                return _ETA;
            }
            set {
                OnETAChanging(value);
                ReportPropertyChanging("ETA");
                _ETA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ETA");
                ReportPropertyChanged("ETA");
                OnETAChanged();
            }
        }
        private int _ETA;
        partial void OnETAChanging(int value);
        partial void OnETAChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string MailXMLVersion {
            get {
                return _MailXMLVersion;
            }
            set {
                OnMailXMLVersionChanging(value);
                ReportPropertyChanging("MailXMLVersion");
                _MailXMLVersion = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "MailXMLVersion");
                ReportPropertyChanged("MailXMLVersion");
                OnMailXMLVersionChanged();
            }
        }
        private string _MailXMLVersion;
        partial void OnMailXMLVersionChanging(string value);
        partial void OnMailXMLVersionChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PickupOrDelivery {
            get {
                return _PickupOrDelivery;
            }
            set {
                OnPickupOrDeliveryChanging(value);
                ReportPropertyChanging("PickupOrDelivery");
                _PickupOrDelivery = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "PickupOrDelivery");
                ReportPropertyChanged("PickupOrDelivery");
                OnPickupOrDeliveryChanged();
            }
        }
        private string _PickupOrDelivery;
        partial void OnPickupOrDeliveryChanging(string value);
        partial void OnPickupOrDeliveryChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ShellApptSchedulerID {
            get {
                return _ShellApptSchedulerID;
            }
            set {
                OnShellApptSchedulerIDChanging(value);
                ReportPropertyChanging("ShellApptSchedulerID");
                _ShellApptSchedulerID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "ShellApptSchedulerID");
                ReportPropertyChanged("ShellApptSchedulerID");
                OnShellApptSchedulerIDChanged();
            }
        }
        private string _ShellApptSchedulerID;
        partial void OnShellApptSchedulerIDChanging(string value);
        partial void OnShellApptSchedulerIDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ShellApptSchedulerCorpID {
            get {
                return _ShellApptSchedulerCorpID;
            }
            set {
                OnShellApptSchedulerCorpIDChanging(value);
                ReportPropertyChanging("ShellApptSchedulerCorpID");
                _ShellApptSchedulerCorpID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "ShellApptSchedulerCorpID");
                ReportPropertyChanged("ShellApptSchedulerCorpID");
                OnShellApptSchedulerCorpIDChanged();
            }
        }
        private string _ShellApptSchedulerCorpID;
        partial void OnShellApptSchedulerCorpIDChanging(string value);
        partial void OnShellApptSchedulerCorpIDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CloseoutResponseID {
            get {
                return _CloseoutResponseID;
            }
            set {
                OnCloseoutResponseIDChanging(value);
                ReportPropertyChanging("CloseoutResponseID");
                _CloseoutResponseID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "CloseoutResponseID");
                ReportPropertyChanged("CloseoutResponseID");
                OnCloseoutResponseIDChanged();
            }
        }
        private string _CloseoutResponseID;
        partial void OnCloseoutResponseIDChanging(string value);
        partial void OnCloseoutResponseIDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int FASTApptType {
            get {
                return _FASTApptType;
            }
            set {
                OnFASTApptTypeChanging(value);
                ReportPropertyChanging("FASTApptType");
                _FASTApptType = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "FASTApptType");
                ReportPropertyChanged("FASTApptType");
                OnFASTApptTypeChanged();
            }
        }
        private int _FASTApptType;
        partial void OnFASTApptTypeChanging(int value);
        partial void OnFASTApptTypeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool FASTMultiStopIndicator {
            get {
                return _FASTMultiStopIndicator;
            }
            set {
                OnFASTMultiStopIndicatorChanging(value);
                ReportPropertyChanging("FASTMultiStopIndicator");
                _FASTMultiStopIndicator = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "FASTMultiStopIndicator");
                ReportPropertyChanged("FASTMultiStopIndicator");
                OnFASTMultiStopIndicatorChanged();
            }
        }
        private bool _FASTMultiStopIndicator;
        partial void OnFASTMultiStopIndicatorChanging(bool value);
        partial void OnFASTMultiStopIndicatorChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool FASTRecurringApptIndicator {
            get {
                return _FASTRecurringApptIndicator;
            }
            set {
                OnFASTRecurringApptIndicatorChanging(value);
                ReportPropertyChanging("FASTRecurringApptIndicator");
                _FASTRecurringApptIndicator = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "FASTRecurringApptIndicator");
                ReportPropertyChanged("FASTRecurringApptIndicator");
                OnFASTRecurringApptIndicatorChanged();
            }
        }
        private bool _FASTRecurringApptIndicator;
        partial void OnFASTRecurringApptIndicatorChanging(bool value);
        partial void OnFASTRecurringApptIndicatorChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.TimeSpan> OptionalApptTime {
            get {
                return _OptionalApptTime;
            }
            set {
                OnOptionalApptTimeChanging(value);
                ReportPropertyChanging("OptionalApptTime");
                _OptionalApptTime = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "OptionalApptTime");
                ReportPropertyChanged("OptionalApptTime");
                OnOptionalApptTimeChanged();
            }
        }
        private global::System.Nullable<global::System.TimeSpan> _OptionalApptTime;
        partial void OnOptionalApptTimeChanging(global::System.Nullable<global::System.TimeSpan> value);
        partial void OnOptionalApptTimeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string RecurringApptStatus {
            get {
                return _RecurringApptStatus;
            }
            set {
                OnRecurringApptStatusChanging(value);
                ReportPropertyChanging("RecurringApptStatus");
                _RecurringApptStatus = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "RecurringApptStatus");
                ReportPropertyChanged("RecurringApptStatus");
                OnRecurringApptStatusChanged();
            }
        }
        private string _RecurringApptStatus;
        partial void OnRecurringApptStatusChanging(string value);
        partial void OnRecurringApptStatusChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool EvsIndicator {
            get {
                return _EvsIndicator;
            }
            set {
                OnEvsIndicatorChanging(value);
                ReportPropertyChanging("EvsIndicator");
                _EvsIndicator = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "EvsIndicator");
                ReportPropertyChanged("EvsIndicator");
                OnEvsIndicatorChanged();
            }
        }
        private bool _EvsIndicator;
        partial void OnEvsIndicatorChanging(bool value);
        partial void OnEvsIndicatorChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string EFileNumber {
            get {
                return _EFileNumber;
            }
            set {
                OnEFileNumberChanging(value);
                ReportPropertyChanging("EFileNumber");
                _EFileNumber = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "EFileNumber");
                ReportPropertyChanged("EFileNumber");
                OnEFileNumberChanged();
            }
        }
        private string _EFileNumber;
        partial void OnEFileNumberChanging(string value);
        partial void OnEFileNumberChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string EntryZip {
            get {
                return _EntryZip;
            }
            set {
                OnEntryZipChanging(value);
                ReportPropertyChanging("EntryZip");
                _EntryZip = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "EntryZip");
                ReportPropertyChanged("EntryZip");
                OnEntryZipChanged();
            }
        }
        private string _EntryZip;
        partial void OnEntryZipChanging(string value);
        partial void OnEntryZipChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string FacilityType {
            get {
                return _FacilityType;
            }
            set {
                OnFacilityTypeChanging(value);
                ReportPropertyChanging("FacilityType");
                _FacilityType = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "FacilityType");
                ReportPropertyChanged("FacilityType");
                OnFacilityTypeChanged();
            }
        }
        private string _FacilityType;
        partial void OnFacilityTypeChanging(string value);
        partial void OnFacilityTypeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> MailingDate {
            get {
                return _MailingDate;
            }
            set {
                OnMailingDateChanging(value);
                ReportPropertyChanging("MailingDate");
                _MailingDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "MailingDate");
                ReportPropertyChanged("MailingDate");
                OnMailingDateChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _MailingDate;
        partial void OnMailingDateChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnMailingDateChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Origin {
            get {
                return _Origin;
            }
            set {
                OnOriginChanging(value);
                ReportPropertyChanging("Origin");
                _Origin = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Origin");
                ReportPropertyChanged("Origin");
                OnOriginChanged();
            }
        }
        private string _Origin;
        partial void OnOriginChanging(string value);
        partial void OnOriginChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool FullContentReplacement {
            get {
                return _FullContentReplacement;
            }
            set {
                OnFullContentReplacementChanging(value);
                ReportPropertyChanging("FullContentReplacement");
                _FullContentReplacement = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "FullContentReplacement");
                ReportPropertyChanged("FullContentReplacement");
                OnFullContentReplacementChanged();
            }
        }
        private bool _FullContentReplacement;
        partial void OnFullContentReplacementChanging(bool value);
        partial void OnFullContentReplacementChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool ApplyTiers {
            get {
                return _ApplyTiers;
            }
            set {
                OnApplyTiersChanging(value);
                ReportPropertyChanging("ApplyTiers");
                _ApplyTiers = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ApplyTiers");
                ReportPropertyChanged("ApplyTiers");
                OnApplyTiersChanged();
            }
        }
        private bool _ApplyTiers;
        partial void OnApplyTiersChanging(bool value);
        partial void OnApplyTiersChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> EvsSamplingDateCloseOut {
            get {
                return _EvsSamplingDateCloseOut;
            }
            set {
                OnEvsSamplingDateCloseOutChanging(value);
                ReportPropertyChanging("EvsSamplingDateCloseOut");
                _EvsSamplingDateCloseOut = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "EvsSamplingDateCloseOut");
                ReportPropertyChanged("EvsSamplingDateCloseOut");
                OnEvsSamplingDateCloseOutChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _EvsSamplingDateCloseOut;
        partial void OnEvsSamplingDateCloseOutChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnEvsSamplingDateCloseOutChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.TimeSpan> EvsSamplingTimeCloseOut {
            get {
                return _EvsSamplingTimeCloseOut;
            }
            set {
                OnEvsSamplingTimeCloseOutChanging(value);
                ReportPropertyChanging("EvsSamplingTimeCloseOut");
                _EvsSamplingTimeCloseOut = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "EvsSamplingTimeCloseOut");
                ReportPropertyChanged("EvsSamplingTimeCloseOut");
                OnEvsSamplingTimeCloseOutChanged();
            }
        }
        private global::System.Nullable<global::System.TimeSpan> _EvsSamplingTimeCloseOut;
        partial void OnEvsSamplingTimeCloseOutChanging(global::System.Nullable<global::System.TimeSpan> value);
        partial void OnEvsSamplingTimeCloseOutChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string EFileNumberCloseOut {
            get {
                return _EFileNumberCloseOut;
            }
            set {
                OnEFileNumberCloseOutChanging(value);
                ReportPropertyChanging("EFileNumberCloseOut");
                _EFileNumberCloseOut = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "EFileNumberCloseOut");
                ReportPropertyChanged("EFileNumberCloseOut");
                OnEFileNumberCloseOutChanged();
            }
        }
        private string _EFileNumberCloseOut;
        partial void OnEFileNumberCloseOutChanging(string value);
        partial void OnEFileNumberCloseOutChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> EFileSamplingDateCloseOut {
            get {
                return _EFileSamplingDateCloseOut;
            }
            set {
                OnEFileSamplingDateCloseOutChanging(value);
                ReportPropertyChanging("EFileSamplingDateCloseOut");
                _EFileSamplingDateCloseOut = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "EFileSamplingDateCloseOut");
                ReportPropertyChanged("EFileSamplingDateCloseOut");
                OnEFileSamplingDateCloseOutChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _EFileSamplingDateCloseOut;
        partial void OnEFileSamplingDateCloseOutChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnEFileSamplingDateCloseOutChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.TimeSpan> EFileSamplingTimeCloseOut {
            get {
                return _EFileSamplingTimeCloseOut;
            }
            set {
                OnEFileSamplingTimeCloseOutChanging(value);
                ReportPropertyChanging("EFileSamplingTimeCloseOut");
                _EFileSamplingTimeCloseOut = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "EFileSamplingTimeCloseOut");
                ReportPropertyChanged("EFileSamplingTimeCloseOut");
                OnEFileSamplingTimeCloseOutChanged();
            }
        }
        private global::System.Nullable<global::System.TimeSpan> _EFileSamplingTimeCloseOut;
        partial void OnEFileSamplingTimeCloseOutChanging(global::System.Nullable<global::System.TimeSpan> value);
        partial void OnEFileSamplingTimeCloseOutChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool TransferAllContent {
            get {
                return _TransferAllContent;
            }
            set {
                OnTransferAllContentChanging(value);
                ReportPropertyChanging("TransferAllContent");
                _TransferAllContent = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "TransferAllContent");
                ReportPropertyChanged("TransferAllContent");
                OnTransferAllContentChanged();
            }
        }
        private bool _TransferAllContent;
        partial void OnTransferAllContentChanging(bool value);
        partial void OnTransferAllContentChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool UseUploadedMailDatFile {
            get {
                return _UseUploadedMailDatFile;
            }
            set {
                OnUseUploadedMailDatFileChanging(value);
                ReportPropertyChanging("UseUploadedMailDatFile");
                _UseUploadedMailDatFile = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "UseUploadedMailDatFile");
                ReportPropertyChanged("UseUploadedMailDatFile");
                OnUseUploadedMailDatFileChanged();
            }
        }
        private bool _UseUploadedMailDatFile;
        partial void OnUseUploadedMailDatFileChanging(bool value);
        partial void OnUseUploadedMailDatFileChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ActualBedoadPct {
            get {
                return _ActualBedoadPct;
            }
            set {
                OnActualBedoadPctChanging(value);
                ReportPropertyChanging("ActualBedoadPct");
                _ActualBedoadPct = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ActualBedoadPct");
                ReportPropertyChanged("ActualBedoadPct");
                OnActualBedoadPctChanged();
            }
        }
        private int _ActualBedoadPct;
        partial void OnActualBedoadPctChanging(int value);
        partial void OnActualBedoadPctChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string FASTSchedulerID {
            get {
                return _FASTSchedulerID;
            }
            set {
                OnFASTSchedulerIDChanging(value);
                ReportPropertyChanging("FASTSchedulerID");
                _FASTSchedulerID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "FASTSchedulerID");
                ReportPropertyChanged("FASTSchedulerID");
                OnFASTSchedulerIDChanged();
            }
        }
        private string _FASTSchedulerID;
        partial void OnFASTSchedulerIDChanging(string value);
        partial void OnFASTSchedulerIDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string FASTSchedulerCorpID {
            get {
                return _FASTSchedulerCorpID;
            }
            set {
                OnFASTSchedulerCorpIDChanging(value);
                ReportPropertyChanging("FASTSchedulerCorpID");
                _FASTSchedulerCorpID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "FASTSchedulerCorpID");
                ReportPropertyChanged("FASTSchedulerCorpID");
                OnFASTSchedulerCorpIDChanged();
            }
        }
        private string _FASTSchedulerCorpID;
        partial void OnFASTSchedulerCorpIDChanging(string value);
        partial void OnFASTSchedulerCorpIDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string MailerID6 {
            get {
                return _MailerID6;
            }
            set {
                OnMailerID6Changing(value);
                ReportPropertyChanging("MailerID6");
                _MailerID6 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "MailerID6");
                ReportPropertyChanged("MailerID6");
                OnMailerID6Changed();
            }
        }
        private string _MailerID6;
        partial void OnMailerID6Changing(string value);
        partial void OnMailerID6Changed();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string MailerID9 {
            get {
                return _MailerID9;
            }
            set {
                OnMailerID9Changing(value);
                ReportPropertyChanging("MailerID9");
                _MailerID9 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "MailerID9");
                ReportPropertyChanged("MailerID9");
                OnMailerID9Changed();
            }
        }
        private string _MailerID9;
        partial void OnMailerID9Changing(string value);
        partial void OnMailerID9Changed();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string MailDatLicCode {
            get {
                return _MailDatLicCode;
            }
            set {
                OnMailDatLicCodeChanging(value);
                ReportPropertyChanging("MailDatLicCode");
                _MailDatLicCode = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "MailDatLicCode");
                ReportPropertyChanged("MailDatLicCode");
                OnMailDatLicCodeChanged();
            }
        }
        private string _MailDatLicCode;
        partial void OnMailDatLicCodeChanging(string value);
        partial void OnMailDatLicCodeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string OwnerCRID {
            get {
                return _OwnerCRID;
            }
            set {
                OnOwnerCRIDChanging(value);
                ReportPropertyChanging("OwnerCRID");
                _OwnerCRID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "OwnerCRID");
                ReportPropertyChanged("OwnerCRID");
                OnOwnerCRIDChanged();
            }
        }
        private string _OwnerCRID;
        partial void OnOwnerCRIDChanging(string value);
        partial void OnOwnerCRIDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> RequestEvent {
            get {
                return _RequestEvent;
            }
            set {
                OnRequestEventChanging(value);
                ReportPropertyChanging("RequestEvent");
                _RequestEvent = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "RequestEvent");
                ReportPropertyChanged("RequestEvent");
                OnRequestEventChanged();
            }
        }
        private global::System.Nullable<int> _RequestEvent;
        partial void OnRequestEventChanging(global::System.Nullable<int> value);
        partial void OnRequestEventChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> ClassOfMail {
            get {
                return _ClassOfMail;
            }
            set {
                OnClassOfMailChanging(value);
                ReportPropertyChanging("ClassOfMail");
                _ClassOfMail = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ClassOfMail");
                ReportPropertyChanged("ClassOfMail");
                OnClassOfMailChanged();
            }
        }
        private global::System.Nullable<int> _ClassOfMail;
        partial void OnClassOfMailChanging(global::System.Nullable<int> value);
        partial void OnClassOfMailChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ProcessingCategory {
            get {
                return _ProcessingCategory;
            }
            set {
                OnProcessingCategoryChanging(value);
                ReportPropertyChanging("ProcessingCategory");
                _ProcessingCategory = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "ProcessingCategory");
                ReportPropertyChanged("ProcessingCategory");
                OnProcessingCategoryChanged();
            }
        }
        private string _ProcessingCategory;
        partial void OnProcessingCategoryChanging(string value);
        partial void OnProcessingCategoryChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int SiteID {
            get {
                return _SiteID;
            }
            set {
                OnSiteIDChanging(value);
                ReportPropertyChanging("SiteID");
                _SiteID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "SiteID");
                ReportPropertyChanged("SiteID");
                OnSiteIDChanged();
            }
        }
        private int _SiteID;
        partial void OnSiteIDChanging(int value);
        partial void OnSiteIDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] Concurrency {
            get {
                return global::System.Data.Objects.DataClasses.StructuralObject.GetValidValue(_Concurrency);
            }
            set {
                OnConcurrencyChanging(value);
                ReportPropertyChanging("Concurrency");
                _Concurrency = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Concurrency");
                ReportPropertyChanged("Concurrency");
                OnConcurrencyChanged();
            }
        }
        private byte[] _Concurrency;
        partial void OnConcurrencyChanging(byte[] value);
        partial void OnConcurrencyChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string FacilityName {
            get {
                return _FacilityName;
            }
            set {
                OnFacilityNameChanging(value);
                ReportPropertyChanging("FacilityName");
                _FacilityName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "FacilityName");
                ReportPropertyChanged("FacilityName");
                OnFacilityNameChanged();
            }
        }
        private string _FacilityName;
        partial void OnFacilityNameChanging(string value);
        partial void OnFacilityNameChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("wbDBModel", "FK_FASTAppointment_FASTMultiStop", "FASTMultiStop")]
        public daltebex.DABOEF.FASTMultiStop FASTMultiStop {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<daltebex.DABOEF.FASTMultiStop>("wbDBModel.FK_FASTAppointment_FASTMultiStop", "FASTMultiStop").Value;
            }
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<daltebex.DABOEF.FASTMultiStop>("wbDBModel.FK_FASTAppointment_FASTMultiStop", "FASTMultiStop").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<daltebex.DABOEF.FASTMultiStop> FASTMultiStopReference {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<daltebex.DABOEF.FASTMultiStop>("wbDBModel.FK_FASTAppointment_FASTMultiStop", "FASTMultiStop");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<daltebex.DABOEF.FASTMultiStop>("wbDBModel.FK_FASTAppointment_FASTMultiStop", "FASTMultiStop", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("wbDBModel", "FK_FASTAppointment_FASTRecur", "FASTRecur")]
        public daltebex.DABOEF.FASTRecur FASTRecur {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<daltebex.DABOEF.FASTRecur>("wbDBModel.FK_FASTAppointment_FASTRecur", "FASTRecur").Value;
            }
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<daltebex.DABOEF.FASTRecur>("wbDBModel.FK_FASTAppointment_FASTRecur", "FASTRecur").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<daltebex.DABOEF.FASTRecur> FASTRecurReference {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<daltebex.DABOEF.FASTRecur>("wbDBModel.FK_FASTAppointment_FASTRecur", "FASTRecur");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<daltebex.DABOEF.FASTRecur>("wbDBModel.FK_FASTAppointment_FASTRecur", "FASTRecur", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("wbDBModel", "FK_FASTCloseIrr_FASTAppointment", "FASTCloseIrr")]
        public global::System.Data.Objects.DataClasses.EntityCollection<daltebex.DABOEF.FASTCloseIrr> FASTCloseIrrs {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<daltebex.DABOEF.FASTCloseIrr>("wbDBModel.FK_FASTCloseIrr_FASTAppointment", "FASTCloseIrr");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<daltebex.DABOEF.FASTCloseIrr>("wbDBModel.FK_FASTCloseIrr_FASTAppointment", "FASTCloseIrr", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("wbDBModel", "FK_FASTDataAppointment_FASTAppointment", "FASTDataAppointment")]
        public global::System.Data.Objects.DataClasses.EntityCollection<daltebex.DABOEF.FASTDataAppointment> FASTDataAppointments {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<daltebex.DABOEF.FASTDataAppointment>("wbDBModel.FK_FASTDataAppointment_FASTAppointment", "FASTDataAppointment");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<daltebex.DABOEF.FASTDataAppointment>("wbDBModel.FK_FASTDataAppointment_FASTAppointment", "FASTDataAppointment", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("wbDBModel", "FK_FASTExempt_FASTAppointment", "FASTExempt")]
        public global::System.Data.Objects.DataClasses.EntityCollection<daltebex.DABOEF.FASTExempt> FASTExempts {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<daltebex.DABOEF.FASTExempt>("wbDBModel.FK_FASTExempt_FASTAppointment", "FASTExempt");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<daltebex.DABOEF.FASTExempt>("wbDBModel.FK_FASTExempt_FASTAppointment", "FASTExempt", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("wbDBModel", "FK_FASTLog_FASTAppointment", "FASTLog")]
        public global::System.Data.Objects.DataClasses.EntityCollection<daltebex.DABOEF.FASTLog> FASTLogs {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<daltebex.DABOEF.FASTLog>("wbDBModel.FK_FASTLog_FASTAppointment", "FASTLog");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<daltebex.DABOEF.FASTLog>("wbDBModel.FK_FASTLog_FASTAppointment", "FASTLog", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("wbDBModel", "FK_FASTSchedulerContent_FASTAppointment", "FASTSchedulerContent")]
        public global::System.Data.Objects.DataClasses.EntityCollection<daltebex.DABOEF.FASTSchedulerContent> FASTSchedulerContents {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<daltebex.DABOEF.FASTSchedulerContent>("wbDBModel.FK_FASTSchedulerContent_FASTAppointment", "FASTSchedulerContent");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<daltebex.DABOEF.FASTSchedulerContent>("wbDBModel.FK_FASTSchedulerContent_FASTAppointment", "FASTSchedulerContent", value);
                }
            }
        }
    }
    
    #endregion
}
#pragma warning restore 1591
