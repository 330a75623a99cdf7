namespace brivoNix.GeneratedProxies {
    using System;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="summaryRecordUpdateType", Namespace="http://idealliance.org/Specs/mailxml9.0B/mailxml_tm")]
    public class summaryRecordUpdateType1 {
        
        private fullContainerIDType1 fullContainerIDField;
        
        private string[] itemsField;
        
        private ItemsChoiceType33[] itemsElementNameField;
        
        private string containerGroupingDescriptionField;
        
        private string parentContainerRefIDField;
        
        private string truckDispatchNumberField;
        
        private string stopDesignatorField;
        
        private string reservationNumberField;
        
        private System.DateTime containerShipDateField;
        
        private System.DateTime containerShipTimeField;
        
        private System.DateTime scheduledShipDateField;
        
        private System.DateTime scheduledShipTimeField;
        
        private System.DateTime actualContainerShipDateField;
        
        private System.DateTime actualContainerShipTimeField;
        
        private System.DateTime schdeuledContainerPickupDateField;
        
        private System.DateTime scheduledContainerPickupTimeField;
        
        private System.DateTime actualContainerPickupDateField;
        
        private System.DateTime actualContainerPickupTimeField;
        
        private System.DateTime containerAcceptanceDateField;
        
        private bool containerAcceptanceDateFieldSpecified;
        
        private System.DateTime scheduledInHomeDateField;
        
        private bool scheduledInHomeDateFieldSpecified;
        
        private string additionalInHomeRangeField;
        
        private System.DateTime scheduledInductionDateField;
        
        private System.DateTime scheduledInductionTimeField;
        
        private System.DateTime actualInductionDateField;
        
        private System.DateTime actualInductionTimeField;
        
        private System.DateTime postageStatementMailingDateField;
        
        private System.DateTime postageStatementMailingTimeField;
        
        private string containerReadyToPayTransactionIDField;
        
        private string transportationCarrierIDField;
        
        private string cSATripIDField;
        
        private System.DateTime internalDateField;
        
        private bool internalDateFieldSpecified;
        
        private string totalWeightField;
        
        private string uniqueContainerIDField;
        
        private maildatContainerStatusType1 containerStatusField;
        
        private string transShipBoLNumberField;
        
        private string postageGroupingIDField;
        
        private string containerGrossWeightField;
        
        private string containerHeightField;
        
        private containerHeightSourceType1 containerHeightSourceField;
        
        private bool containerHeightSourceFieldSpecified;
        
        private string transportDUNSNumberField;
        
        private string iMBarcodeField;
        
        private string userInformationLine1Field;
        
        private string userInformationLine2Field;
        
        private string consigneeContentIDField;
        
        private string fASTSchedulerIDField;
        
        private uspsPickupType1 uSPSPickupField;
        
        private bool uSPSPickupFieldSpecified;
        
        private string carrierRouteNumberField;
        
        private string cinCodeField;
        
        private string containerDisplayNameField;
        
        private mailXMLContainerType2 containerTypeField;
        
        private bool containerTypeFieldSpecified;
        
        private includedInOtherDocType1 includedInOtherDocField;
        
        private bool includedInOtherDocFieldSpecified;
        
        private string siblingContainerIDField;
        
        private containerLevelType3 sortationLevelField;
        
        private bool sortationLevelFieldSpecified;
        
        private yesNo2 overflowIndicatorField;
        
        private bool overflowIndicatorFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public fullContainerIDType1 FullContainerID {
            get {
                return this.fullContainerIDField;
            }
            set {
                this.fullContainerIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("EntryPointADLocaleKey", typeof(string), Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("EntryPointADPostalCode", typeof(string), Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("EntryPointEDFacilityType", typeof(string), Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("EntryPointEDPostalCode", typeof(string), Order=1)]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public string[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName", Order=2)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType33[] ItemsElementName {
            get {
                return this.itemsElementNameField;
            }
            set {
                this.itemsElementNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string ContainerGroupingDescription {
            get {
                return this.containerGroupingDescriptionField;
            }
            set {
                this.containerGroupingDescriptionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string ParentContainerRefID {
            get {
                return this.parentContainerRefIDField;
            }
            set {
                this.parentContainerRefIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string TruckDispatchNumber {
            get {
                return this.truckDispatchNumberField;
            }
            set {
                this.truckDispatchNumberField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string StopDesignator {
            get {
                return this.stopDesignatorField;
            }
            set {
                this.stopDesignatorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string ReservationNumber {
            get {
                return this.reservationNumberField;
            }
            set {
                this.reservationNumberField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=8)]
        public System.DateTime ContainerShipDate {
            get {
                return this.containerShipDateField;
            }
            set {
                this.containerShipDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="time", Order=9)]
        public System.DateTime ContainerShipTime {
            get {
                return this.containerShipTimeField;
            }
            set {
                this.containerShipTimeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=10)]
        public System.DateTime ScheduledShipDate {
            get {
                return this.scheduledShipDateField;
            }
            set {
                this.scheduledShipDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="time", Order=11)]
        public System.DateTime ScheduledShipTime {
            get {
                return this.scheduledShipTimeField;
            }
            set {
                this.scheduledShipTimeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=12)]
        public System.DateTime ActualContainerShipDate {
            get {
                return this.actualContainerShipDateField;
            }
            set {
                this.actualContainerShipDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="time", Order=13)]
        public System.DateTime ActualContainerShipTime {
            get {
                return this.actualContainerShipTimeField;
            }
            set {
                this.actualContainerShipTimeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=14)]
        public System.DateTime SchdeuledContainerPickupDate {
            get {
                return this.schdeuledContainerPickupDateField;
            }
            set {
                this.schdeuledContainerPickupDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="time", Order=15)]
        public System.DateTime ScheduledContainerPickupTime {
            get {
                return this.scheduledContainerPickupTimeField;
            }
            set {
                this.scheduledContainerPickupTimeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=16)]
        public System.DateTime ActualContainerPickupDate {
            get {
                return this.actualContainerPickupDateField;
            }
            set {
                this.actualContainerPickupDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="time", Order=17)]
        public System.DateTime ActualContainerPickupTime {
            get {
                return this.actualContainerPickupTimeField;
            }
            set {
                this.actualContainerPickupTimeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=18)]
        public System.DateTime ContainerAcceptanceDate {
            get {
                return this.containerAcceptanceDateField;
            }
            set {
                this.containerAcceptanceDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ContainerAcceptanceDateSpecified {
            get {
                return this.containerAcceptanceDateFieldSpecified;
            }
            set {
                this.containerAcceptanceDateFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=19)]
        public System.DateTime ScheduledInHomeDate {
            get {
                return this.scheduledInHomeDateField;
            }
            set {
                this.scheduledInHomeDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ScheduledInHomeDateSpecified {
            get {
                return this.scheduledInHomeDateFieldSpecified;
            }
            set {
                this.scheduledInHomeDateFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=20)]
        public string AdditionalInHomeRange {
            get {
                return this.additionalInHomeRangeField;
            }
            set {
                this.additionalInHomeRangeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=21)]
        public System.DateTime ScheduledInductionDate {
            get {
                return this.scheduledInductionDateField;
            }
            set {
                this.scheduledInductionDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="time", Order=22)]
        public System.DateTime ScheduledInductionTime {
            get {
                return this.scheduledInductionTimeField;
            }
            set {
                this.scheduledInductionTimeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=23)]
        public System.DateTime ActualInductionDate {
            get {
                return this.actualInductionDateField;
            }
            set {
                this.actualInductionDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="time", Order=24)]
        public System.DateTime ActualInductionTime {
            get {
                return this.actualInductionTimeField;
            }
            set {
                this.actualInductionTimeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=25)]
        public System.DateTime PostageStatementMailingDate {
            get {
                return this.postageStatementMailingDateField;
            }
            set {
                this.postageStatementMailingDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="time", Order=26)]
        public System.DateTime PostageStatementMailingTime {
            get {
                return this.postageStatementMailingTimeField;
            }
            set {
                this.postageStatementMailingTimeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=27)]
        public string ContainerReadyToPayTransactionID {
            get {
                return this.containerReadyToPayTransactionIDField;
            }
            set {
                this.containerReadyToPayTransactionIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=28)]
        public string TransportationCarrierID {
            get {
                return this.transportationCarrierIDField;
            }
            set {
                this.transportationCarrierIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=29)]
        public string CSATripID {
            get {
                return this.cSATripIDField;
            }
            set {
                this.cSATripIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=30)]
        public System.DateTime InternalDate {
            get {
                return this.internalDateField;
            }
            set {
                this.internalDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool InternalDateSpecified {
            get {
                return this.internalDateFieldSpecified;
            }
            set {
                this.internalDateFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=31)]
        public string TotalWeight {
            get {
                return this.totalWeightField;
            }
            set {
                this.totalWeightField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=32)]
        public string UniqueContainerID {
            get {
                return this.uniqueContainerIDField;
            }
            set {
                this.uniqueContainerIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=33)]
        public maildatContainerStatusType1 ContainerStatus {
            get {
                return this.containerStatusField;
            }
            set {
                this.containerStatusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=34)]
        public string TransShipBoLNumber {
            get {
                return this.transShipBoLNumberField;
            }
            set {
                this.transShipBoLNumberField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=35)]
        public string PostageGroupingID {
            get {
                return this.postageGroupingIDField;
            }
            set {
                this.postageGroupingIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=36)]
        public string ContainerGrossWeight {
            get {
                return this.containerGrossWeightField;
            }
            set {
                this.containerGrossWeightField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=37)]
        public string ContainerHeight {
            get {
                return this.containerHeightField;
            }
            set {
                this.containerHeightField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=38)]
        public containerHeightSourceType1 ContainerHeightSource {
            get {
                return this.containerHeightSourceField;
            }
            set {
                this.containerHeightSourceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ContainerHeightSourceSpecified {
            get {
                return this.containerHeightSourceFieldSpecified;
            }
            set {
                this.containerHeightSourceFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=39)]
        public string TransportDUNSNumber {
            get {
                return this.transportDUNSNumberField;
            }
            set {
                this.transportDUNSNumberField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=40)]
        public string IMBarcode {
            get {
                return this.iMBarcodeField;
            }
            set {
                this.iMBarcodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=41)]
        public string UserInformationLine1 {
            get {
                return this.userInformationLine1Field;
            }
            set {
                this.userInformationLine1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=42)]
        public string UserInformationLine2 {
            get {
                return this.userInformationLine2Field;
            }
            set {
                this.userInformationLine2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=43)]
        public string ConsigneeContentID {
            get {
                return this.consigneeContentIDField;
            }
            set {
                this.consigneeContentIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=44)]
        public string FASTSchedulerID {
            get {
                return this.fASTSchedulerIDField;
            }
            set {
                this.fASTSchedulerIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=45)]
        public uspsPickupType1 USPSPickup {
            get {
                return this.uSPSPickupField;
            }
            set {
                this.uSPSPickupField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool USPSPickupSpecified {
            get {
                return this.uSPSPickupFieldSpecified;
            }
            set {
                this.uSPSPickupFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=46)]
        public string CarrierRouteNumber {
            get {
                return this.carrierRouteNumberField;
            }
            set {
                this.carrierRouteNumberField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=47)]
        public string CinCode {
            get {
                return this.cinCodeField;
            }
            set {
                this.cinCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=48)]
        public string ContainerDisplayName {
            get {
                return this.containerDisplayNameField;
            }
            set {
                this.containerDisplayNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=49)]
        public mailXMLContainerType2 ContainerType {
            get {
                return this.containerTypeField;
            }
            set {
                this.containerTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ContainerTypeSpecified {
            get {
                return this.containerTypeFieldSpecified;
            }
            set {
                this.containerTypeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=50)]
        public includedInOtherDocType1 IncludedInOtherDoc {
            get {
                return this.includedInOtherDocField;
            }
            set {
                this.includedInOtherDocField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IncludedInOtherDocSpecified {
            get {
                return this.includedInOtherDocFieldSpecified;
            }
            set {
                this.includedInOtherDocFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=51)]
        public string SiblingContainerID {
            get {
                return this.siblingContainerIDField;
            }
            set {
                this.siblingContainerIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=52)]
        public containerLevelType3 SortationLevel {
            get {
                return this.sortationLevelField;
            }
            set {
                this.sortationLevelField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SortationLevelSpecified {
            get {
                return this.sortationLevelFieldSpecified;
            }
            set {
                this.sortationLevelFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=53)]
        public yesNo2 OverflowIndicator {
            get {
                return this.overflowIndicatorField;
            }
            set {
                this.overflowIndicatorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OverflowIndicatorSpecified {
            get {
                return this.overflowIndicatorFieldSpecified;
            }
            set {
                this.overflowIndicatorFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="fullContainerIDType", Namespace="http://idealliance.org/Specs/mailxml9.0B/mailxml_defs")]
    public class fullContainerIDType1 {
        
        private string[] itemsField;
        
        private ItemsChoiceType29[] itemsElementNameField;
        
        private string[] containerIDField;
        
        private string uniqueContainerBarcodeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CustomerGroupID", typeof(string), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("MaildatJobID", typeof(string), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("MailingGroupID", typeof(string), DataType="nonNegativeInteger", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("UserLicenseCode", typeof(string), Order=0)]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public string[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName", Order=1)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType29[] ItemsElementName {
            get {
                return this.itemsElementNameField;
            }
            set {
                this.itemsElementNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ContainerID", Order=2)]
        public string[] ContainerID {
            get {
                return this.containerIDField;
            }
            set {
                this.containerIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string UniqueContainerBarcode {
            get {
                return this.uniqueContainerBarcodeField;
            }
            set {
                this.uniqueContainerBarcodeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MailXMLContainerIDType", Namespace="http://idealliance.org/Specs/mailxml9.0B/mailxml_defs")]
    public class MailXMLContainerIDType2 {
        
        private string mailingGroupIDField;
        
        private string customerGroupIDField;
        
        private string containerIDField;
        
        private string containerBarcodeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=0)]
        public string MailingGroupID {
            get {
                return this.mailingGroupIDField;
            }
            set {
                this.mailingGroupIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string CustomerGroupID {
            get {
                return this.customerGroupIDField;
            }
            set {
                this.customerGroupIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string ContainerID {
            get {
                return this.containerIDField;
            }
            set {
                this.containerIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string ContainerBarcode {
            get {
                return this.containerBarcodeField;
            }
            set {
                this.containerBarcodeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="maildatContainerIDType", Namespace="http://idealliance.org/Specs/mailxml9.0B/mailxml_defs")]
    public class maildatContainerIDType2 {
        
        private string userLicenseCodeField;
        
        private string maildatJobIDField;
        
        private string containerIDField;
        
        private string uniqueContainerBarcodeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string UserLicenseCode {
            get {
                return this.userLicenseCodeField;
            }
            set {
                this.userLicenseCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string MaildatJobID {
            get {
                return this.maildatJobIDField;
            }
            set {
                this.maildatJobIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string ContainerID {
            get {
                return this.containerIDField;
            }
            set {
                this.containerIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string UniqueContainerBarcode {
            get {
                return this.uniqueContainerBarcodeField;
            }
            set {
                this.uniqueContainerBarcodeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="containerIDType", Namespace="http://idealliance.org/Specs/mailxml9.0B/mailxml_defs")]
    public class containerIDType2 {
        
        private object itemField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("MailXMLContainer", typeof(MailXMLContainerIDType2), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("MaildatContainer", typeof(maildatContainerIDType2), Order=0)]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="messageResponseNotAvailableResponseType", Namespace="http://idealliance.org/Specs/mailxml9.0B/mailxml")]
    public class messageResponseNotAvailableResponseType2 {
        
        private returnInfoType2 returnInfoField;
        
        private string trackingIDField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public returnInfoType2 ReturnInfo {
            get {
                return this.returnInfoField;
            }
            set {
                this.returnInfoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string TrackingID {
            get {
                return this.trackingIDField;
            }
            set {
                this.trackingIDField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="returnInfoType", Namespace="http://idealliance.org/Specs/mailxml9.0B/mailxml_defs")]
    public class returnInfoType2 {
        
        private consigneeFacilityType2 consigneeFacilityField;
        
        private string[] itemsField;
        
        private ItemsChoiceType26[] itemsElementNameField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public consigneeFacilityType2 ConsigneeFacility {
            get {
                return this.consigneeFacilityField;
            }
            set {
                this.consigneeFacilityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ReturnCode", typeof(string), Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("ReturnDescription", typeof(string), Order=1)]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public string[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName", Order=2)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType26[] ItemsElementName {
            get {
                return this.itemsElementNameField;
            }
            set {
                this.itemsElementNameField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="consigneeFacilityType", Namespace="http://idealliance.org/Specs/mailxml9.0B/mailxml_defs")]
    public class consigneeFacilityType2 {
        
        private string companyNameField;
        
        private object[] itemsField;
        
        private string facilityNameField;
        
        private string facilityTypeField;
        
        private string uRLField;
        
        private commonContactType2[] commonContactField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string CompanyName {
            get {
                return this.companyNameField;
            }
            set {
                this.companyNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FacilityAddress", typeof(addressType2), Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("FacilityNumber", typeof(string), Order=1)]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string FacilityName {
            get {
                return this.facilityNameField;
            }
            set {
                this.facilityNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string FacilityType {
            get {
                return this.facilityTypeField;
            }
            set {
                this.facilityTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="anyURI", Order=4)]
        public string URL {
            get {
                return this.uRLField;
            }
            set {
                this.uRLField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CommonContact", Order=5)]
        public commonContactType2[] CommonContact {
            get {
                return this.commonContactField;
            }
            set {
                this.commonContactField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="addressType", Namespace="http://idealliance.org/Specs/mailxml9.0B/mailxml_defs")]
    public class addressType2 {
        
        private string address1Field;
        
        private string address2Field;
        
        private string address3Field;
        
        private string address4Field;
        
        private string cityField;
        
        private string countyField;
        
        private stateCode2 stateField;
        
        private zipCode2 zipCodeField;
        
        private gPSCoordinates2 gPSCoordinatesField;
        
        private communicationRoleType2 communicationRoleField;
        
        private bool communicationRoleFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Address1 {
            get {
                return this.address1Field;
            }
            set {
                this.address1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Address2 {
            get {
                return this.address2Field;
            }
            set {
                this.address2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string Address3 {
            get {
                return this.address3Field;
            }
            set {
                this.address3Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string Address4 {
            get {
                return this.address4Field;
            }
            set {
                this.address4Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string City {
            get {
                return this.cityField;
            }
            set {
                this.cityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string County {
            get {
                return this.countyField;
            }
            set {
                this.countyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public stateCode2 State {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public zipCode2 ZipCode {
            get {
                return this.zipCodeField;
            }
            set {
                this.zipCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public gPSCoordinates2 GPSCoordinates {
            get {
                return this.gPSCoordinatesField;
            }
            set {
                this.gPSCoordinatesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public communicationRoleType2 CommunicationRole {
            get {
                return this.communicationRoleField;
            }
            set {
                this.communicationRoleField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CommunicationRoleSpecified {
            get {
                return this.communicationRoleFieldSpecified;
            }
            set {
                this.communicationRoleFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="zipCode", Namespace="http://idealliance.org/Specs/mailxml9.0B/mailxml_defs")]
    public class zipCode2 {
        
        private string valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
}
