namespace daltebex.DIME224X.DIME {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ServiceValuesContract", Namespace="http://rallavia.veltavex.com/dime/")]
    public partial class ServiceValuesContract : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private MailDirectionDiscount DiscountField;
        
        private MailDirectionApiMailClass MailClassField;
        
        private MailDirectionApiMailShape MailShapeField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public MailDirectionDiscount Discount {
            get {
                return this.DiscountField;
            }
            set {
                if ((this.DiscountField.Equals(value) != true)) {
                    this.DiscountField = value;
                    this.RaisePropertyChanged("Discount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public MailDirectionApiMailClass MailClass {
            get {
                return this.MailClassField;
            }
            set {
                if ((this.MailClassField.Equals(value) != true)) {
                    this.MailClassField = value;
                    this.RaisePropertyChanged("MailClass");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public MailDirectionApiMailShape MailShape {
            get {
                return this.MailShapeField;
            }
            set {
                if ((this.MailShapeField.Equals(value) != true)) {
                    this.MailShapeField = value;
                    this.RaisePropertyChanged("MailShape");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="UspsSiteInfoContract", Namespace="http://rallavia.veltavex.com/dime/")]
    public partial class UspsSiteInfoContract : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CommercialPhoneNumberField;
        
        private string DeliveryAddressField;
        
        private string DeliveryCityField;
        
        private string DeliveryStateField;
        
        private string DeliveryZipField;
        
        private string DropSiteKeyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DropSitePhoneNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FaxNumberField;
        
        private string LocaleKeyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LogisticsPhoneNumberField;
        
        private MailDiscount MailDiscountField;
        
        private string MailingAddressField;
        
        private string MailingCityField;
        
        private string MailingStateField;
        
        private string MailingZipField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NassCodeField;
        
        private string PhysicalAddressField;
        
        private string PhysicalCityField;
        
        private string PhysicalStateField;
        
        private string PhysicalZipField;
        
        private string SiteNameField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CommercialPhoneNumber {
            get {
                return this.CommercialPhoneNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.CommercialPhoneNumberField, value) != true)) {
                    this.CommercialPhoneNumberField = value;
                    this.RaisePropertyChanged("CommercialPhoneNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string DeliveryAddress {
            get {
                return this.DeliveryAddressField;
            }
            set {
                if ((object.ReferenceEquals(this.DeliveryAddressField, value) != true)) {
                    this.DeliveryAddressField = value;
                    this.RaisePropertyChanged("DeliveryAddress");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string DeliveryCity {
            get {
                return this.DeliveryCityField;
            }
            set {
                if ((object.ReferenceEquals(this.DeliveryCityField, value) != true)) {
                    this.DeliveryCityField = value;
                    this.RaisePropertyChanged("DeliveryCity");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string DeliveryState {
            get {
                return this.DeliveryStateField;
            }
            set {
                if ((object.ReferenceEquals(this.DeliveryStateField, value) != true)) {
                    this.DeliveryStateField = value;
                    this.RaisePropertyChanged("DeliveryState");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string DeliveryZip {
            get {
                return this.DeliveryZipField;
            }
            set {
                if ((object.ReferenceEquals(this.DeliveryZipField, value) != true)) {
                    this.DeliveryZipField = value;
                    this.RaisePropertyChanged("DeliveryZip");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string DropSiteKey {
            get {
                return this.DropSiteKeyField;
            }
            set {
                if ((object.ReferenceEquals(this.DropSiteKeyField, value) != true)) {
                    this.DropSiteKeyField = value;
                    this.RaisePropertyChanged("DropSiteKey");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DropSitePhoneNumber {
            get {
                return this.DropSitePhoneNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.DropSitePhoneNumberField, value) != true)) {
                    this.DropSitePhoneNumberField = value;
                    this.RaisePropertyChanged("DropSitePhoneNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FaxNumber {
            get {
                return this.FaxNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.FaxNumberField, value) != true)) {
                    this.FaxNumberField = value;
                    this.RaisePropertyChanged("FaxNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string LocaleKey {
            get {
                return this.LocaleKeyField;
            }
            set {
                if ((object.ReferenceEquals(this.LocaleKeyField, value) != true)) {
                    this.LocaleKeyField = value;
                    this.RaisePropertyChanged("LocaleKey");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LogisticsPhoneNumber {
            get {
                return this.LogisticsPhoneNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.LogisticsPhoneNumberField, value) != true)) {
                    this.LogisticsPhoneNumberField = value;
                    this.RaisePropertyChanged("LogisticsPhoneNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public MailDiscount MailDiscount {
            get {
                return this.MailDiscountField;
            }
            set {
                if ((object.ReferenceEquals(this.MailDiscountField, value) != true)) {
                    this.MailDiscountField = value;
                    this.RaisePropertyChanged("MailDiscount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string MailingAddress {
            get {
                return this.MailingAddressField;
            }
            set {
                if ((object.ReferenceEquals(this.MailingAddressField, value) != true)) {
                    this.MailingAddressField = value;
                    this.RaisePropertyChanged("MailingAddress");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string MailingCity {
            get {
                return this.MailingCityField;
            }
            set {
                if ((object.ReferenceEquals(this.MailingCityField, value) != true)) {
                    this.MailingCityField = value;
                    this.RaisePropertyChanged("MailingCity");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string MailingState {
            get {
                return this.MailingStateField;
            }
            set {
                if ((object.ReferenceEquals(this.MailingStateField, value) != true)) {
                    this.MailingStateField = value;
                    this.RaisePropertyChanged("MailingState");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string MailingZip {
            get {
                return this.MailingZipField;
            }
            set {
                if ((object.ReferenceEquals(this.MailingZipField, value) != true)) {
                    this.MailingZipField = value;
                    this.RaisePropertyChanged("MailingZip");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NassCode {
            get {
                return this.NassCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.NassCodeField, value) != true)) {
                    this.NassCodeField = value;
                    this.RaisePropertyChanged("NassCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string PhysicalAddress {
            get {
                return this.PhysicalAddressField;
            }
            set {
                if ((object.ReferenceEquals(this.PhysicalAddressField, value) != true)) {
                    this.PhysicalAddressField = value;
                    this.RaisePropertyChanged("PhysicalAddress");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string PhysicalCity {
            get {
                return this.PhysicalCityField;
            }
            set {
                if ((object.ReferenceEquals(this.PhysicalCityField, value) != true)) {
                    this.PhysicalCityField = value;
                    this.RaisePropertyChanged("PhysicalCity");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string PhysicalState {
            get {
                return this.PhysicalStateField;
            }
            set {
                if ((object.ReferenceEquals(this.PhysicalStateField, value) != true)) {
                    this.PhysicalStateField = value;
                    this.RaisePropertyChanged("PhysicalState");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string PhysicalZip {
            get {
                return this.PhysicalZipField;
            }
            set {
                if ((object.ReferenceEquals(this.PhysicalZipField, value) != true)) {
                    this.PhysicalZipField = value;
                    this.RaisePropertyChanged("PhysicalZip");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string SiteName {
            get {
                return this.SiteNameField;
            }
            set {
                if ((object.ReferenceEquals(this.SiteNameField, value) != true)) {
                    this.SiteNameField = value;
                    this.RaisePropertyChanged("SiteName");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ValidateMailDirectionZipContract", Namespace="http://rallavia.veltavex.com/dime/")]
    public partial class ValidateMailDirectionZipContract : DimeTransactionContract {
        
        private MailDirectionDiscount DiscountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsValidField;
        
        private string ZipField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public MailDirectionDiscount Discount {
            get {
                return this.DiscountField;
            }
            set {
                if ((this.DiscountField.Equals(value) != true)) {
                    this.DiscountField = value;
                    this.RaisePropertyChanged("Discount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsValid {
            get {
                return this.IsValidField;
            }
            set {
                if ((this.IsValidField.Equals(value) != true)) {
                    this.IsValidField = value;
                    this.RaisePropertyChanged("IsValid");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Zip {
            get {
                return this.ZipField;
            }
            set {
                if ((object.ReferenceEquals(this.ZipField, value) != true)) {
                    this.ZipField = value;
                    this.RaisePropertyChanged("Zip");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="OrderDeliveryStatusContract", Namespace="http://rallavia.veltavex.com/dime/")]
    public partial class OrderDeliveryStatusContract : DimeTransactionContract {
        
        private OrderDeliveryStatusAction ActionField;
        
        private AppointmentStatus AppointmentStatusField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private CopalTrayInboundStatusContract CopalTrayInboundStatusField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DeliveryStatusContract DeliveryStatusField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private InboundStatusContract InboundStatusField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private PickupStatusContract PickupStatusField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private PostageReleaseStatusContract PostageReleaseStatusField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TransitMatrixDatesContract TransitMatrixDatesField;
        
        private string UniquePalletIdField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public OrderDeliveryStatusAction Action {
            get {
                return this.ActionField;
            }
            set {
                if ((this.ActionField.Equals(value) != true)) {
                    this.ActionField = value;
                    this.RaisePropertyChanged("Action");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public AppointmentStatus AppointmentStatus {
            get {
                return this.AppointmentStatusField;
            }
            set {
                if ((object.ReferenceEquals(this.AppointmentStatusField, value) != true)) {
                    this.AppointmentStatusField = value;
                    this.RaisePropertyChanged("AppointmentStatus");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CopalTrayInboundStatusContract CopalTrayInboundStatus {
            get {
                return this.CopalTrayInboundStatusField;
            }
            set {
                if ((object.ReferenceEquals(this.CopalTrayInboundStatusField, value) != true)) {
                    this.CopalTrayInboundStatusField = value;
                    this.RaisePropertyChanged("CopalTrayInboundStatus");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DeliveryStatusContract DeliveryStatus {
            get {
                return this.DeliveryStatusField;
            }
            set {
                if ((object.ReferenceEquals(this.DeliveryStatusField, value) != true)) {
                    this.DeliveryStatusField = value;
                    this.RaisePropertyChanged("DeliveryStatus");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public InboundStatusContract InboundStatus {
            get {
                return this.InboundStatusField;
            }
            set {
                if ((object.ReferenceEquals(this.InboundStatusField, value) != true)) {
                    this.InboundStatusField = value;
                    this.RaisePropertyChanged("InboundStatus");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PickupStatusContract PickupStatus {
            get {
                return this.PickupStatusField;
            }
            set {
                if ((object.ReferenceEquals(this.PickupStatusField, value) != true)) {
                    this.PickupStatusField = value;
                    this.RaisePropertyChanged("PickupStatus");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PostageReleaseStatusContract PostageReleaseStatus {
            get {
                return this.PostageReleaseStatusField;
            }
            set {
                if ((object.ReferenceEquals(this.PostageReleaseStatusField, value) != true)) {
                    this.PostageReleaseStatusField = value;
                    this.RaisePropertyChanged("PostageReleaseStatus");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TransitMatrixDatesContract TransitMatrixDates {
            get {
                return this.TransitMatrixDatesField;
            }
            set {
                if ((object.ReferenceEquals(this.TransitMatrixDatesField, value) != true)) {
                    this.TransitMatrixDatesField = value;
                    this.RaisePropertyChanged("TransitMatrixDates");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string UniquePalletId {
            get {
                return this.UniquePalletIdField;
            }
            set {
                if ((object.ReferenceEquals(this.UniquePalletIdField, value) != true)) {
                    this.UniquePalletIdField = value;
                    this.RaisePropertyChanged("UniquePalletId");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="AppointmentStatus", Namespace="http://rallavia.veltavex.com/dime/")]
    public partial class AppointmentStatus : DimeTransactionContract {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> AppointmentCloseoutDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> AppointmentDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AppointmentNumberField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> AppointmentCloseoutDate {
            get {
                return this.AppointmentCloseoutDateField;
            }
            set {
                if ((this.AppointmentCloseoutDateField.Equals(value) != true)) {
                    this.AppointmentCloseoutDateField = value;
                    this.RaisePropertyChanged("AppointmentCloseoutDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> AppointmentDate {
            get {
                return this.AppointmentDateField;
            }
            set {
                if ((this.AppointmentDateField.Equals(value) != true)) {
                    this.AppointmentDateField = value;
                    this.RaisePropertyChanged("AppointmentDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AppointmentNumber {
            get {
                return this.AppointmentNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.AppointmentNumberField, value) != true)) {
                    this.AppointmentNumberField = value;
                    this.RaisePropertyChanged("AppointmentNumber");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CopalTrayInboundStatusContract", Namespace="http://rallavia.veltavex.com/dime/")]
    public partial class CopalTrayInboundStatusContract : DimeTransactionContract {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> ArrivedDateTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DispatchedDateTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> InventoryDateTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private CopalTrayPalletStatus PalletStatusField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PoolJobIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> PoolRunDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> PostageStatementMailingDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> ReleasedDateTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> ScheduledInHomeDate1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> ScheduledInHomeDate2Field;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> ArrivedDateTime {
            get {
                return this.ArrivedDateTimeField;
            }
            set {
                if ((this.ArrivedDateTimeField.Equals(value) != true)) {
                    this.ArrivedDateTimeField = value;
                    this.RaisePropertyChanged("ArrivedDateTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DispatchedDateTime {
            get {
                return this.DispatchedDateTimeField;
            }
            set {
                if ((this.DispatchedDateTimeField.Equals(value) != true)) {
                    this.DispatchedDateTimeField = value;
                    this.RaisePropertyChanged("DispatchedDateTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> InventoryDateTime {
            get {
                return this.InventoryDateTimeField;
            }
            set {
                if ((this.InventoryDateTimeField.Equals(value) != true)) {
                    this.InventoryDateTimeField = value;
                    this.RaisePropertyChanged("InventoryDateTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CopalTrayPalletStatus PalletStatus {
            get {
                return this.PalletStatusField;
            }
            set {
                if ((this.PalletStatusField.Equals(value) != true)) {
                    this.PalletStatusField = value;
                    this.RaisePropertyChanged("PalletStatus");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PoolJobId {
            get {
                return this.PoolJobIdField;
            }
            set {
                if ((object.ReferenceEquals(this.PoolJobIdField, value) != true)) {
                    this.PoolJobIdField = value;
                    this.RaisePropertyChanged("PoolJobId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> PoolRunDate {
            get {
                return this.PoolRunDateField;
            }
            set {
                if ((this.PoolRunDateField.Equals(value) != true)) {
                    this.PoolRunDateField = value;
                    this.RaisePropertyChanged("PoolRunDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> PostageStatementMailingDate {
            get {
                return this.PostageStatementMailingDateField;
            }
            set {
                if ((this.PostageStatementMailingDateField.Equals(value) != true)) {
                    this.PostageStatementMailingDateField = value;
                    this.RaisePropertyChanged("PostageStatementMailingDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> ReleasedDateTime {
            get {
                return this.ReleasedDateTimeField;
            }
            set {
                if ((this.ReleasedDateTimeField.Equals(value) != true)) {
                    this.ReleasedDateTimeField = value;
                    this.RaisePropertyChanged("ReleasedDateTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> ScheduledInHomeDate1 {
            get {
                return this.ScheduledInHomeDate1Field;
            }
            set {
                if ((this.ScheduledInHomeDate1Field.Equals(value) != true)) {
                    this.ScheduledInHomeDate1Field = value;
                    this.RaisePropertyChanged("ScheduledInHomeDate1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> ScheduledInHomeDate2 {
            get {
                return this.ScheduledInHomeDate2Field;
            }
            set {
                if ((this.ScheduledInHomeDate2Field.Equals(value) != true)) {
                    this.ScheduledInHomeDate2Field = value;
                    this.RaisePropertyChanged("ScheduledInHomeDate2");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DeliveryStatusContract", Namespace="http://rallavia.veltavex.com/dime/")]
    public partial class DeliveryStatusContract : DimeTransactionContract {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DeliveryDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private OrderState OrderStateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TransportationStatus TransportationStatusField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DeliveryDate {
            get {
                return this.DeliveryDateField;
            }
            set {
                if ((this.DeliveryDateField.Equals(value) != true)) {
                    this.DeliveryDateField = value;
                    this.RaisePropertyChanged("DeliveryDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public OrderState OrderState {
            get {
                return this.OrderStateField;
            }
            set {
                if ((this.OrderStateField.Equals(value) != true)) {
                    this.OrderStateField = value;
                    this.RaisePropertyChanged("OrderState");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TransportationStatus TransportationStatus {
            get {
                return this.TransportationStatusField;
            }
            set {
                if ((this.TransportationStatusField.Equals(value) != true)) {
                    this.TransportationStatusField = value;
                    this.RaisePropertyChanged("TransportationStatus");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="InboundStatusContract", Namespace="http://rallavia.veltavex.com/dime/")]
    public partial class InboundStatusContract : DimeTransactionContract {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> ArrivedDateTimeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> ArrivedDateTime {
            get {
                return this.ArrivedDateTimeField;
            }
            set {
                if ((this.ArrivedDateTimeField.Equals(value) != true)) {
                    this.ArrivedDateTimeField = value;
                    this.RaisePropertyChanged("ArrivedDateTime");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PickupStatusContract", Namespace="http://rallavia.veltavex.com/dime/")]
    public partial class PickupStatusContract : DimeTransactionContract {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> InboundManifestField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> PickupDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> ScheduledDispatchDateField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> InboundManifest {
            get {
                return this.InboundManifestField;
            }
            set {
                if ((this.InboundManifestField.Equals(value) != true)) {
                    this.InboundManifestField = value;
                    this.RaisePropertyChanged("InboundManifest");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> PickupDate {
            get {
                return this.PickupDateField;
            }
            set {
                if ((this.PickupDateField.Equals(value) != true)) {
                    this.PickupDateField = value;
                    this.RaisePropertyChanged("PickupDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> ScheduledDispatchDate {
            get {
                return this.ScheduledDispatchDateField;
            }
            set {
                if ((this.ScheduledDispatchDateField.Equals(value) != true)) {
                    this.ScheduledDispatchDateField = value;
                    this.RaisePropertyChanged("ScheduledDispatchDate");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PostageReleaseStatusContract", Namespace="http://rallavia.veltavex.com/dime/")]
    public partial class PostageReleaseStatusContract : DimeTransactionContract {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool PostageReleasedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> ReleaseDateField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool PostageReleased {
            get {
                return this.PostageReleasedField;
            }
            set {
                if ((this.PostageReleasedField.Equals(value) != true)) {
                    this.PostageReleasedField = value;
                    this.RaisePropertyChanged("PostageReleased");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> ReleaseDate {
            get {
                return this.ReleaseDateField;
            }
            set {
                if ((this.ReleaseDateField.Equals(value) != true)) {
                    this.ReleaseDateField = value;
                    this.RaisePropertyChanged("ReleaseDate");
                }
            }
        }
    }
}
