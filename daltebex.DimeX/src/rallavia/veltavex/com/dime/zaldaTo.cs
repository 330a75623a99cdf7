namespace rallavia.veltavex.com.dime {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ServiceValuesContract", Namespace="http://rallavia.veltavex.com/dime/")]
    public class ServiceValuesContract : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private Telrovio.RallaVia.Dime.MailDirectionDiscount DiscountField;
        
        private Telrovio.RallaVia.Dime.MailDirectionClass MailClassField;
        
        private Telrovio.RallaVia.Dime.MailDirectionShape MailShapeField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public Telrovio.RallaVia.Dime.MailDirectionDiscount Discount {
            get {
                return this.DiscountField;
            }
            set {
                this.DiscountField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public Telrovio.RallaVia.Dime.MailDirectionClass MailClass {
            get {
                return this.MailClassField;
            }
            set {
                this.MailClassField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public Telrovio.RallaVia.Dime.MailDirectionShape MailShape {
            get {
                return this.MailShapeField;
            }
            set {
                this.MailShapeField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="UspsSiteInfoContract", Namespace="http://rallavia.veltavex.com/dime/")]
    public class UspsSiteInfoContract : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string CommercialPhoneNumberField;
        
        private string DeliveryAddressField;
        
        private string DeliveryCityField;
        
        private string DeliveryStateField;
        
        private string DeliveryZipField;
        
        private string DiscountTypeField;
        
        private string DropSiteKeyField;
        
        private string DropSitePhoneNumberField;
        
        private string FaxNumberField;
        
        private string GeoCodePrecicionField;
        
        private decimal LatitudeField;
        
        private string LogisticsPhoneNumberField;
        
        private decimal LongitudeField;
        
        private string MailingAddressField;
        
        private string MailingCityField;
        
        private string MailingStateField;
        
        private string MailingZipField;
        
        private string NassCodeField;
        
        private string PhysicalAddressField;
        
        private string PhysicalCityField;
        
        private string PhysicalStateField;
        
        private string PhysicalZipField;
        
        private string SiteNameField;
        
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
                this.CommercialPhoneNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string DeliveryAddress {
            get {
                return this.DeliveryAddressField;
            }
            set {
                this.DeliveryAddressField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string DeliveryCity {
            get {
                return this.DeliveryCityField;
            }
            set {
                this.DeliveryCityField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string DeliveryState {
            get {
                return this.DeliveryStateField;
            }
            set {
                this.DeliveryStateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string DeliveryZip {
            get {
                return this.DeliveryZipField;
            }
            set {
                this.DeliveryZipField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string DiscountType {
            get {
                return this.DiscountTypeField;
            }
            set {
                this.DiscountTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string DropSiteKey {
            get {
                return this.DropSiteKeyField;
            }
            set {
                this.DropSiteKeyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DropSitePhoneNumber {
            get {
                return this.DropSitePhoneNumberField;
            }
            set {
                this.DropSitePhoneNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FaxNumber {
            get {
                return this.FaxNumberField;
            }
            set {
                this.FaxNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GeoCodePrecicion {
            get {
                return this.GeoCodePrecicionField;
            }
            set {
                this.GeoCodePrecicionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Latitude {
            get {
                return this.LatitudeField;
            }
            set {
                this.LatitudeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LogisticsPhoneNumber {
            get {
                return this.LogisticsPhoneNumberField;
            }
            set {
                this.LogisticsPhoneNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Longitude {
            get {
                return this.LongitudeField;
            }
            set {
                this.LongitudeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string MailingAddress {
            get {
                return this.MailingAddressField;
            }
            set {
                this.MailingAddressField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string MailingCity {
            get {
                return this.MailingCityField;
            }
            set {
                this.MailingCityField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string MailingState {
            get {
                return this.MailingStateField;
            }
            set {
                this.MailingStateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string MailingZip {
            get {
                return this.MailingZipField;
            }
            set {
                this.MailingZipField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NassCode {
            get {
                return this.NassCodeField;
            }
            set {
                this.NassCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string PhysicalAddress {
            get {
                return this.PhysicalAddressField;
            }
            set {
                this.PhysicalAddressField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string PhysicalCity {
            get {
                return this.PhysicalCityField;
            }
            set {
                this.PhysicalCityField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string PhysicalState {
            get {
                return this.PhysicalStateField;
            }
            set {
                this.PhysicalStateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string PhysicalZip {
            get {
                return this.PhysicalZipField;
            }
            set {
                this.PhysicalZipField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string SiteName {
            get {
                return this.SiteNameField;
            }
            set {
                this.SiteNameField = value;
            }
        }
    }
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="UspsScfContract", Namespace="http://rallavia.veltavex.com/dime/")]
    public class UspsScfContract : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string AddressField;
        
        private string CityField;
        
        private string DropSiteKeyField;
        
        private System.DateTime EffectiveEndDateField;
        
        private string LocaleKeyField;
        
        private string LocationIdField;
        
        private string NassCodeField;
        
        private string VeltavexNameField;
        
        private string SiteNameField;
        
        private string StateField;
        
        private string ZipField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Address {
            get {
                return this.AddressField;
            }
            set {
                this.AddressField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string City {
            get {
                return this.CityField;
            }
            set {
                this.CityField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string DropSiteKey {
            get {
                return this.DropSiteKeyField;
            }
            set {
                this.DropSiteKeyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.DateTime EffectiveEndDate {
            get {
                return this.EffectiveEndDateField;
            }
            set {
                this.EffectiveEndDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string LocaleKey {
            get {
                return this.LocaleKeyField;
            }
            set {
                this.LocaleKeyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string LocationId {
            get {
                return this.LocationIdField;
            }
            set {
                this.LocationIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string NassCode {
            get {
                return this.NassCodeField;
            }
            set {
                this.NassCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string VeltavexName {
            get {
                return this.VeltavexNameField;
            }
            set {
                this.VeltavexNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string SiteName {
            get {
                return this.SiteNameField;
            }
            set {
                this.SiteNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string State {
            get {
                return this.StateField;
            }
            set {
                this.StateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Zip {
            get {
                return this.ZipField;
            }
            set {
                this.ZipField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ConsolidationFacilityContract", Namespace="http://rallavia.veltavex.com/dime/")]
    public class ConsolidationFacilityContract : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string ConsolidationFacilityIDField;
        
        private string FacilityAddressField;
        
        private string FacilityCityField;
        
        private string FacilityNameField;
        
        private string FacilityStateField;
        
        private string FacilityZipField;
        
        private bool IsMailCenterField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string ConsolidationFacilityID {
            get {
                return this.ConsolidationFacilityIDField;
            }
            set {
                this.ConsolidationFacilityIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string FacilityAddress {
            get {
                return this.FacilityAddressField;
            }
            set {
                this.FacilityAddressField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string FacilityCity {
            get {
                return this.FacilityCityField;
            }
            set {
                this.FacilityCityField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string FacilityName {
            get {
                return this.FacilityNameField;
            }
            set {
                this.FacilityNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string FacilityState {
            get {
                return this.FacilityStateField;
            }
            set {
                this.FacilityStateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string FacilityZip {
            get {
                return this.FacilityZipField;
            }
            set {
                this.FacilityZipField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool IsMailCenter {
            get {
                return this.IsMailCenterField;
            }
            set {
                this.IsMailCenterField = value;
            }
        }
    }
}
