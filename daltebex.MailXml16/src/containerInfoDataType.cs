using System.Xml.Serialization;


/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://idealliance.org/Specs/mailxml11.0D/mailxml_tm")]
public class containerInfoDataType {
    private string physicalPostalCodeEntryPointField;
    
    private System.DateTime actualContainerShipDateTimeField;
    
    private bool actualContainerShipDateTimeFieldSpecified;
    
    private string cSADispatchNumberField;
    
    private string cSAIDField;
    
    private System.DateTime cSADispatchTimeField;
    
    private bool cSADispatchTimeFieldSpecified;
    
    private string carrierRouteNumberField;
    
    private string cinCodeField;
    
    private string containerBarcodeField;
    
    private ContainerDetailData[] containerDetailDataField;
    
    private string containerDisplayNameField;
    
    private mailXMLContainerType4 containerTypeField;
    
    private string iMpbField;
    
    private includedInOtherDocType includedInOtherDocField;
    
    private bool includedInOtherDocFieldSpecified;
    
    private string containerIDField;
    
    private string parentContainerIDField;
    
    private string destinationZipField;
    
    private entryFacilityType entryPointFacilityTypeField;
    
    private string entryPointZipField;
    
    private string entryLocaleKeyField;
    
    private string siblingContainerIDField;
    
    private processingCategoryType4 processingCategoryField;
    
    private containerLevelType4 sortationLevelField;
    
    private yesNo4 overflowIndicatorField;
    
    private bool overflowIndicatorFieldSpecified;
    
    private System.DateTime scheduledInductionDateTimeField;
    
    private bool scheduledInductionDateTimeFieldSpecified;
    
    private System.DateTime scheduledShipDateTimeField;
    
    private bool scheduledShipDateTimeFieldSpecified;
    
    private yesNo4 uSPSPickupField;
    
    private string mailOwnerCRIDField;
    
    private string consigneeContentIDField;
    
    private string consigneeApptIDField;
    
    private System.DateTime postageStatementMailingDateField;
    
    private bool postageStatementMailingDateFieldSpecified;
    
    private System.DateTime containerAcceptanceDateField;
    
    private bool containerAcceptanceDateFieldSpecified;
    
    private System.DateTime containerAcceptanceTimeField;
    
    private bool containerAcceptanceTimeFieldSpecified;
    
    private string carrierIDField;
    
    private string truckAndDispatchNumberField;
    
    private double totalWeightOfContainerField;
    
    private bool totalWeightOfContainerFieldSpecified;
    
    private double additionalTrayPostageAmountField;
    
    private bool additionalTrayPostageAmountFieldSpecified;
    
    private yesNo4 eInductionIndicatorField;
    
    private bool eInductionIndicatorFieldSpecified;
    
    private characteristicIncentiveType incentiveField;
    
    private bool incentiveFieldSpecified;
    
    private characteristicFeeType feeField;
    
    private bool feeFieldSpecified;
    
    private yesNo4 readyForSASPField;
    
    private bool readyForSASPFieldSpecified;
    
    private yesNo4 acceptMisshippedField;
    
    private bool acceptMisshippedFieldSpecified;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public string PhysicalPostalCodeEntryPoint {
        get {
            return this.physicalPostalCodeEntryPointField;
        }
        set {
            this.physicalPostalCodeEntryPointField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public System.DateTime ActualContainerShipDateTime {
        get {
            return this.actualContainerShipDateTimeField;
        }
        set {
            this.actualContainerShipDateTimeField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ActualContainerShipDateTimeSpecified {
        get {
            return this.actualContainerShipDateTimeFieldSpecified;
        }
        set {
            this.actualContainerShipDateTimeFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=2)]
    public string CSADispatchNumber {
        get {
            return this.cSADispatchNumberField;
        }
        set {
            this.cSADispatchNumberField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=3)]
    public string CSAID {
        get {
            return this.cSAIDField;
        }
        set {
            this.cSAIDField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="time", Order=4)]
    public System.DateTime CSADispatchTime {
        get {
            return this.cSADispatchTimeField;
        }
        set {
            this.cSADispatchTimeField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool CSADispatchTimeSpecified {
        get {
            return this.cSADispatchTimeFieldSpecified;
        }
        set {
            this.cSADispatchTimeFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=5)]
    public string CarrierRouteNumber {
        get {
            return this.carrierRouteNumberField;
        }
        set {
            this.carrierRouteNumberField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=6)]
    public string CinCode {
        get {
            return this.cinCodeField;
        }
        set {
            this.cinCodeField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=7)]
    public string ContainerBarcode {
        get {
            return this.containerBarcodeField;
        }
        set {
            this.containerBarcodeField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("ContainerDetailData", Namespace="http://idealliance.org/Specs/mailxml11.0D/mailxml_defs", Order=8)]
    public ContainerDetailData[] ContainerDetailData {
        get {
            return this.containerDetailDataField;
        }
        set {
            this.containerDetailDataField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=9)]
    public string ContainerDisplayName {
        get {
            return this.containerDisplayNameField;
        }
        set {
            this.containerDisplayNameField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=10)]
    public mailXMLContainerType4 ContainerType {
        get {
            return this.containerTypeField;
        }
        set {
            this.containerTypeField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=11)]
    public string IMpb {
        get {
            return this.iMpbField;
        }
        set {
            this.iMpbField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=12)]
    public includedInOtherDocType IncludedInOtherDoc {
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
    [System.Xml.Serialization.XmlElementAttribute(Order=13)]
    public string ContainerID {
        get {
            return this.containerIDField;
        }
        set {
            this.containerIDField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=14)]
    public string ParentContainerID {
        get {
            return this.parentContainerIDField;
        }
        set {
            this.parentContainerIDField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=15)]
    public string DestinationZip {
        get {
            return this.destinationZipField;
        }
        set {
            this.destinationZipField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=16)]
    public entryFacilityType EntryPointFacilityType {
        get {
            return this.entryPointFacilityTypeField;
        }
        set {
            this.entryPointFacilityTypeField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=17)]
    public string EntryPointZip {
        get {
            return this.entryPointZipField;
        }
        set {
            this.entryPointZipField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=18)]
    public string EntryLocaleKey {
        get {
            return this.entryLocaleKeyField;
        }
        set {
            this.entryLocaleKeyField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=19)]
    public string SiblingContainerID {
        get {
            return this.siblingContainerIDField;
        }
        set {
            this.siblingContainerIDField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=20)]
    public processingCategoryType4 ProcessingCategory {
        get {
            return this.processingCategoryField;
        }
        set {
            this.processingCategoryField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=21)]
    public containerLevelType4 SortationLevel {
        get {
            return this.sortationLevelField;
        }
        set {
            this.sortationLevelField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=22)]
    public yesNo4 OverflowIndicator {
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
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=23)]
    public System.DateTime ScheduledInductionDateTime {
        get {
            return this.scheduledInductionDateTimeField;
        }
        set {
            this.scheduledInductionDateTimeField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ScheduledInductionDateTimeSpecified {
        get {
            return this.scheduledInductionDateTimeFieldSpecified;
        }
        set {
            this.scheduledInductionDateTimeFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=24)]
    public System.DateTime ScheduledShipDateTime {
        get {
            return this.scheduledShipDateTimeField;
        }
        set {
            this.scheduledShipDateTimeField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ScheduledShipDateTimeSpecified {
        get {
            return this.scheduledShipDateTimeFieldSpecified;
        }
        set {
            this.scheduledShipDateTimeFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=25)]
    public yesNo4 USPSPickup {
        get {
            return this.uSPSPickupField;
        }
        set {
            this.uSPSPickupField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=26)]
    public string MailOwnerCRID {
        get {
            return this.mailOwnerCRIDField;
        }
        set {
            this.mailOwnerCRIDField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=27)]
    public string ConsigneeContentID {
        get {
            return this.consigneeContentIDField;
        }
        set {
            this.consigneeContentIDField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=28)]
    public string ConsigneeApptID {
        get {
            return this.consigneeApptIDField;
        }
        set {
            this.consigneeApptIDField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=29)]
    public System.DateTime PostageStatementMailingDate {
        get {
            return this.postageStatementMailingDateField;
        }
        set {
            this.postageStatementMailingDateField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool PostageStatementMailingDateSpecified {
        get {
            return this.postageStatementMailingDateFieldSpecified;
        }
        set {
            this.postageStatementMailingDateFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=30)]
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
    [System.Xml.Serialization.XmlElementAttribute(DataType="time", Order=31)]
    public System.DateTime ContainerAcceptanceTime {
        get {
            return this.containerAcceptanceTimeField;
        }
        set {
            this.containerAcceptanceTimeField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ContainerAcceptanceTimeSpecified {
        get {
            return this.containerAcceptanceTimeFieldSpecified;
        }
        set {
            this.containerAcceptanceTimeFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=32)]
    public string CarrierID {
        get {
            return this.carrierIDField;
        }
        set {
            this.carrierIDField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=33)]
    public string TruckAndDispatchNumber {
        get {
            return this.truckAndDispatchNumberField;
        }
        set {
            this.truckAndDispatchNumberField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=34)]
    public double TotalWeightOfContainer {
        get {
            return this.totalWeightOfContainerField;
        }
        set {
            this.totalWeightOfContainerField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool TotalWeightOfContainerSpecified {
        get {
            return this.totalWeightOfContainerFieldSpecified;
        }
        set {
            this.totalWeightOfContainerFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=35)]
    public double AdditionalTrayPostageAmount {
        get {
            return this.additionalTrayPostageAmountField;
        }
        set {
            this.additionalTrayPostageAmountField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool AdditionalTrayPostageAmountSpecified {
        get {
            return this.additionalTrayPostageAmountFieldSpecified;
        }
        set {
            this.additionalTrayPostageAmountFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=36)]
    public yesNo4 eInductionIndicator {
        get {
            return this.eInductionIndicatorField;
        }
        set {
            this.eInductionIndicatorField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool eInductionIndicatorSpecified {
        get {
            return this.eInductionIndicatorFieldSpecified;
        }
        set {
            this.eInductionIndicatorFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=37)]
    public characteristicIncentiveType Incentive {
        get {
            return this.incentiveField;
        }
        set {
            this.incentiveField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool IncentiveSpecified {
        get {
            return this.incentiveFieldSpecified;
        }
        set {
            this.incentiveFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=38)]
    public characteristicFeeType Fee {
        get {
            return this.feeField;
        }
        set {
            this.feeField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool FeeSpecified {
        get {
            return this.feeFieldSpecified;
        }
        set {
            this.feeFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=39)]
    public yesNo4 ReadyForSASP {
        get {
            return this.readyForSASPField;
        }
        set {
            this.readyForSASPField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ReadyForSASPSpecified {
        get {
            return this.readyForSASPFieldSpecified;
        }
        set {
            this.readyForSASPFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=40)]
    public yesNo4 AcceptMisshipped {
        get {
            return this.acceptMisshippedField;
        }
        set {
            this.acceptMisshippedField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool AcceptMisshippedSpecified {
        get {
            return this.acceptMisshippedFieldSpecified;
        }
        set {
            this.acceptMisshippedFieldSpecified = value;
        }
    }
}
