namespace CSAMailXML {
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://idealliance.org/Specs/mailxml9.0C/mailxml_tm")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class summaryRecordUpdateType {
        
        private fullContainerIDType fullContainerIDField;
        
        private string[] itemsField;
        
        private ItemsChoiceType23[] itemsElementNameField;
        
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
        
        private maildatContainerStatusType containerStatusField;
        
        private string transShipBoLNumberField;
        
        private string postageGroupingIDField;
        
        private string containerGrossWeightField;
        
        private string containerHeightField;
        
        private containerHeightSourceType containerHeightSourceField;
        
        private bool containerHeightSourceFieldSpecified;
        
        private string transportDUNSNumberField;
        
        private string iMBarcodeField;
        
        private string userInformationLine1Field;
        
        private string userInformationLine2Field;
        
        private string consigneeContentIDField;
        
        private string fASTSchedulerIDField;
        
        private uspsPickupType uSPSPickupField;
        
        private bool uSPSPickupFieldSpecified;
        
        private string carrierRouteNumberField;
        
        private string cinCodeField;
        
        private string containerDisplayNameField;
        
        private mailXMLContainerType1 containerTypeField;
        
        private bool containerTypeFieldSpecified;
        
        private includedInOtherDocType includedInOtherDocField;
        
        private bool includedInOtherDocFieldSpecified;
        
        private string siblingContainerIDField;
        
        private containerLevelType2 sortationLevelField;
        
        private bool sortationLevelFieldSpecified;
        
        private yesNo1 overflowIndicatorField;
        
        private bool overflowIndicatorFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public fullContainerIDType FullContainerID {
            get {
                return this.fullContainerIDField;
            }
            set {
                this.fullContainerIDField = value;
            }
        }
        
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
        
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName", Order=2)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType23[] ItemsElementName {
            get {
                return this.itemsElementNameField;
            }
            set {
                this.itemsElementNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string ContainerGroupingDescription {
            get {
                return this.containerGroupingDescriptionField;
            }
            set {
                this.containerGroupingDescriptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string ParentContainerRefID {
            get {
                return this.parentContainerRefIDField;
            }
            set {
                this.parentContainerRefIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string TruckDispatchNumber {
            get {
                return this.truckDispatchNumberField;
            }
            set {
                this.truckDispatchNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string StopDesignator {
            get {
                return this.stopDesignatorField;
            }
            set {
                this.stopDesignatorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string ReservationNumber {
            get {
                return this.reservationNumberField;
            }
            set {
                this.reservationNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=8)]
        public System.DateTime ContainerShipDate {
            get {
                return this.containerShipDateField;
            }
            set {
                this.containerShipDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="time", Order=9)]
        public System.DateTime ContainerShipTime {
            get {
                return this.containerShipTimeField;
            }
            set {
                this.containerShipTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=10)]
        public System.DateTime ScheduledShipDate {
            get {
                return this.scheduledShipDateField;
            }
            set {
                this.scheduledShipDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="time", Order=11)]
        public System.DateTime ScheduledShipTime {
            get {
                return this.scheduledShipTimeField;
            }
            set {
                this.scheduledShipTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=12)]
        public System.DateTime ActualContainerShipDate {
            get {
                return this.actualContainerShipDateField;
            }
            set {
                this.actualContainerShipDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="time", Order=13)]
        public System.DateTime ActualContainerShipTime {
            get {
                return this.actualContainerShipTimeField;
            }
            set {
                this.actualContainerShipTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=14)]
        public System.DateTime SchdeuledContainerPickupDate {
            get {
                return this.schdeuledContainerPickupDateField;
            }
            set {
                this.schdeuledContainerPickupDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="time", Order=15)]
        public System.DateTime ScheduledContainerPickupTime {
            get {
                return this.scheduledContainerPickupTimeField;
            }
            set {
                this.scheduledContainerPickupTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=16)]
        public System.DateTime ActualContainerPickupDate {
            get {
                return this.actualContainerPickupDateField;
            }
            set {
                this.actualContainerPickupDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="time", Order=17)]
        public System.DateTime ActualContainerPickupTime {
            get {
                return this.actualContainerPickupTimeField;
            }
            set {
                this.actualContainerPickupTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=18)]
        public System.DateTime ContainerAcceptanceDate {
            get {
                return this.containerAcceptanceDateField;
            }
            set {
                this.containerAcceptanceDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ContainerAcceptanceDateSpecified {
            get {
                return this.containerAcceptanceDateFieldSpecified;
            }
            set {
                this.containerAcceptanceDateFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=19)]
        public System.DateTime ScheduledInHomeDate {
            get {
                return this.scheduledInHomeDateField;
            }
            set {
                this.scheduledInHomeDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ScheduledInHomeDateSpecified {
            get {
                return this.scheduledInHomeDateFieldSpecified;
            }
            set {
                this.scheduledInHomeDateFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=20)]
        public string AdditionalInHomeRange {
            get {
                return this.additionalInHomeRangeField;
            }
            set {
                this.additionalInHomeRangeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=21)]
        public System.DateTime ScheduledInductionDate {
            get {
                return this.scheduledInductionDateField;
            }
            set {
                this.scheduledInductionDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="time", Order=22)]
        public System.DateTime ScheduledInductionTime {
            get {
                return this.scheduledInductionTimeField;
            }
            set {
                this.scheduledInductionTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=23)]
        public System.DateTime ActualInductionDate {
            get {
                return this.actualInductionDateField;
            }
            set {
                this.actualInductionDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="time", Order=24)]
        public System.DateTime ActualInductionTime {
            get {
                return this.actualInductionTimeField;
            }
            set {
                this.actualInductionTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=25)]
        public System.DateTime PostageStatementMailingDate {
            get {
                return this.postageStatementMailingDateField;
            }
            set {
                this.postageStatementMailingDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="time", Order=26)]
        public System.DateTime PostageStatementMailingTime {
            get {
                return this.postageStatementMailingTimeField;
            }
            set {
                this.postageStatementMailingTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=27)]
        public string ContainerReadyToPayTransactionID {
            get {
                return this.containerReadyToPayTransactionIDField;
            }
            set {
                this.containerReadyToPayTransactionIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=28)]
        public string TransportationCarrierID {
            get {
                return this.transportationCarrierIDField;
            }
            set {
                this.transportationCarrierIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=29)]
        public string CSATripID {
            get {
                return this.cSATripIDField;
            }
            set {
                this.cSATripIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=30)]
        public System.DateTime InternalDate {
            get {
                return this.internalDateField;
            }
            set {
                this.internalDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool InternalDateSpecified {
            get {
                return this.internalDateFieldSpecified;
            }
            set {
                this.internalDateFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=31)]
        public string TotalWeight {
            get {
                return this.totalWeightField;
            }
            set {
                this.totalWeightField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=32)]
        public string UniqueContainerID {
            get {
                return this.uniqueContainerIDField;
            }
            set {
                this.uniqueContainerIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=33)]
        public maildatContainerStatusType ContainerStatus {
            get {
                return this.containerStatusField;
            }
            set {
                this.containerStatusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=34)]
        public string TransShipBoLNumber {
            get {
                return this.transShipBoLNumberField;
            }
            set {
                this.transShipBoLNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=35)]
        public string PostageGroupingID {
            get {
                return this.postageGroupingIDField;
            }
            set {
                this.postageGroupingIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=36)]
        public string ContainerGrossWeight {
            get {
                return this.containerGrossWeightField;
            }
            set {
                this.containerGrossWeightField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=37)]
        public string ContainerHeight {
            get {
                return this.containerHeightField;
            }
            set {
                this.containerHeightField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=38)]
        public containerHeightSourceType ContainerHeightSource {
            get {
                return this.containerHeightSourceField;
            }
            set {
                this.containerHeightSourceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ContainerHeightSourceSpecified {
            get {
                return this.containerHeightSourceFieldSpecified;
            }
            set {
                this.containerHeightSourceFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=39)]
        public string TransportDUNSNumber {
            get {
                return this.transportDUNSNumberField;
            }
            set {
                this.transportDUNSNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=40)]
        public string IMBarcode {
            get {
                return this.iMBarcodeField;
            }
            set {
                this.iMBarcodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=41)]
        public string UserInformationLine1 {
            get {
                return this.userInformationLine1Field;
            }
            set {
                this.userInformationLine1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=42)]
        public string UserInformationLine2 {
            get {
                return this.userInformationLine2Field;
            }
            set {
                this.userInformationLine2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=43)]
        public string ConsigneeContentID {
            get {
                return this.consigneeContentIDField;
            }
            set {
                this.consigneeContentIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=44)]
        public string FASTSchedulerID {
            get {
                return this.fASTSchedulerIDField;
            }
            set {
                this.fASTSchedulerIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=45)]
        public uspsPickupType USPSPickup {
            get {
                return this.uSPSPickupField;
            }
            set {
                this.uSPSPickupField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool USPSPickupSpecified {
            get {
                return this.uSPSPickupFieldSpecified;
            }
            set {
                this.uSPSPickupFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=46)]
        public string CarrierRouteNumber {
            get {
                return this.carrierRouteNumberField;
            }
            set {
                this.carrierRouteNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=47)]
        public string CinCode {
            get {
                return this.cinCodeField;
            }
            set {
                this.cinCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=48)]
        public string ContainerDisplayName {
            get {
                return this.containerDisplayNameField;
            }
            set {
                this.containerDisplayNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=49)]
        public mailXMLContainerType1 ContainerType {
            get {
                return this.containerTypeField;
            }
            set {
                this.containerTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ContainerTypeSpecified {
            get {
                return this.containerTypeFieldSpecified;
            }
            set {
                this.containerTypeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=50)]
        public includedInOtherDocType IncludedInOtherDoc {
            get {
                return this.includedInOtherDocField;
            }
            set {
                this.includedInOtherDocField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IncludedInOtherDocSpecified {
            get {
                return this.includedInOtherDocFieldSpecified;
            }
            set {
                this.includedInOtherDocFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=51)]
        public string SiblingContainerID {
            get {
                return this.siblingContainerIDField;
            }
            set {
                this.siblingContainerIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=52)]
        public containerLevelType2 SortationLevel {
            get {
                return this.sortationLevelField;
            }
            set {
                this.sortationLevelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SortationLevelSpecified {
            get {
                return this.sortationLevelFieldSpecified;
            }
            set {
                this.sortationLevelFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=53)]
        public yesNo1 OverflowIndicator {
            get {
                return this.overflowIndicatorField;
            }
            set {
                this.overflowIndicatorField = value;
            }
        }
        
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
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://idealliance.org/Specs/mailxml9.0C/mailxml_defs")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class fullContainerIDType {
        
        private string[] itemsField;
        
        private ItemsChoiceType19[] itemsElementNameField;
        
        private string[] containerIDField;
        
        private string uniqueContainerBarcodeField;
        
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
        
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName", Order=1)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType19[] ItemsElementName {
            get {
                return this.itemsElementNameField;
            }
            set {
                this.itemsElementNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ContainerID", Order=2)]
        public string[] ContainerID {
            get {
                return this.containerIDField;
            }
            set {
                this.containerIDField = value;
            }
        }
        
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
    
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MailXMLContainerIDType", Namespace="http://idealliance.org/Specs/mailxml9.0C/mailxml_defs")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class MailXMLContainerIDType1 {
        
        private string mailingGroupIDField;
        
        private string customerGroupIDField;
        
        private string containerIDField;
        
        private string containerBarcodeField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=0)]
        public string MailingGroupID {
            get {
                return this.mailingGroupIDField;
            }
            set {
                this.mailingGroupIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string CustomerGroupID {
            get {
                return this.customerGroupIDField;
            }
            set {
                this.customerGroupIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string ContainerID {
            get {
                return this.containerIDField;
            }
            set {
                this.containerIDField = value;
            }
        }
        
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
    
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="maildatContainerIDType", Namespace="http://idealliance.org/Specs/mailxml9.0C/mailxml_defs")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class maildatContainerIDType1 {
        
        private string userLicenseCodeField;
        
        private string maildatJobIDField;
        
        private string containerIDField;
        
        private string uniqueContainerBarcodeField;
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string UserLicenseCode {
            get {
                return this.userLicenseCodeField;
            }
            set {
                this.userLicenseCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string MaildatJobID {
            get {
                return this.maildatJobIDField;
            }
            set {
                this.maildatJobIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string ContainerID {
            get {
                return this.containerIDField;
            }
            set {
                this.containerIDField = value;
            }
        }
        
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
    
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="containerIDType", Namespace="http://idealliance.org/Specs/mailxml9.0C/mailxml_defs")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class containerIDType1 {
        
        private object itemField;
        
        [System.Xml.Serialization.XmlElementAttribute("MailXMLContainer", typeof(MailXMLContainerIDType1), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("MaildatContainer", typeof(maildatContainerIDType1), Order=0)]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="messageResponseNotAvailableResponseType", Namespace="http://idealliance.org/Specs/mailxml9.0C/mailxml")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class messageResponseNotAvailableResponseType1 {
        
        private returnInfoType1 returnInfoField;
        
        private string trackingIDField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public returnInfoType1 ReturnInfo {
            get {
                return this.returnInfoField;
            }
            set {
                this.returnInfoField = value;
            }
        }
        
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
    
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="returnInfoType", Namespace="http://idealliance.org/Specs/mailxml9.0C/mailxml_defs")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class returnInfoType1 {
        
        private consigneeFacilityType1 consigneeFacilityField;
        
        private string[] itemsField;
        
        private ItemsChoiceType16[] itemsElementNameField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public consigneeFacilityType1 ConsigneeFacility {
            get {
                return this.consigneeFacilityField;
            }
            set {
                this.consigneeFacilityField = value;
            }
        }
        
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
        
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName", Order=2)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType16[] ItemsElementName {
            get {
                return this.itemsElementNameField;
            }
            set {
                this.itemsElementNameField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="consigneeFacilityType", Namespace="http://idealliance.org/Specs/mailxml9.0C/mailxml_defs")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class consigneeFacilityType1 {
        
        private string companyNameField;
        
        private object[] itemsField;
        
        private string facilityNameField;
        
        private string facilityTypeField;
        
        private string uRLField;
        
        private commonContactType1[] commonContactField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string CompanyName {
            get {
                return this.companyNameField;
            }
            set {
                this.companyNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("FacilityAddress", typeof(addressType1), Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("FacilityNumber", typeof(string), Order=1)]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string FacilityName {
            get {
                return this.facilityNameField;
            }
            set {
                this.facilityNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string FacilityType {
            get {
                return this.facilityTypeField;
            }
            set {
                this.facilityTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="anyURI", Order=4)]
        public string URL {
            get {
                return this.uRLField;
            }
            set {
                this.uRLField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("CommonContact", Order=5)]
        public commonContactType1[] CommonContact {
            get {
                return this.commonContactField;
            }
            set {
                this.commonContactField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="addressType", Namespace="http://idealliance.org/Specs/mailxml9.0C/mailxml_defs")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class addressType1 {
        
        private string address1Field;
        
        private string address2Field;
        
        private string address3Field;
        
        private string address4Field;
        
        private string cityField;
        
        private string countyField;
        
        private stateCode1 stateField;
        
        private zipCode1 zipCodeField;
        
        private gPSCoordinates1 gPSCoordinatesField;
        
        private communicationRoleType1 communicationRoleField;
        
        private bool communicationRoleFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Address1 {
            get {
                return this.address1Field;
            }
            set {
                this.address1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Address2 {
            get {
                return this.address2Field;
            }
            set {
                this.address2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string Address3 {
            get {
                return this.address3Field;
            }
            set {
                this.address3Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string Address4 {
            get {
                return this.address4Field;
            }
            set {
                this.address4Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string City {
            get {
                return this.cityField;
            }
            set {
                this.cityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string County {
            get {
                return this.countyField;
            }
            set {
                this.countyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public stateCode1 State {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public zipCode1 ZipCode {
            get {
                return this.zipCodeField;
            }
            set {
                this.zipCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public gPSCoordinates1 GPSCoordinates {
            get {
                return this.gPSCoordinatesField;
            }
            set {
                this.gPSCoordinatesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public communicationRoleType1 CommunicationRole {
            get {
                return this.communicationRoleField;
            }
            set {
                this.communicationRoleField = value;
            }
        }
        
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
    
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="zipCode", Namespace="http://idealliance.org/Specs/mailxml9.0C/mailxml_defs")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class zipCode1 {
        
        private string valueField;
        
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
