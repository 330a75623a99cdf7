using System.Xml.Serialization;


/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml11.0D/mailxml_defs")]
public class ContainerDetailData {
    private permitPublicationDataType mailOwnerField;
    
    private string containerDetailIDField;
    
    private string carrierRouteNumberField;
    
    private double cumulativePostageField;
    
    private bool cumulativePostageFieldSpecified;
    
    private entryDiscountType entryDiscountTypeField;
    
    private string mailEndSeqNoField;
    
    private string mailStartSeqNoField;
    
    private double postageField;
    
    private rateLevelType rateLevelField;
    
    private string totalCopiesField;
    
    private string totalPiecesField;
    
    private zoneICType zoneField;
    
    private bool zoneFieldSpecified;
    
    private string versionIDField;
    
    private string zipThreeFiveField;
    
    private inCountyOutCountyIndicatorType inOutCountyIndicatorField;
    
    private bool inOutCountyIndicatorFieldSpecified;
    
    private rateLevelIndicatorType rateLevelIndicatorField;
    
    private bool rateLevelIndicatorFieldSpecified;
    
    private cccLevelType containerChargeContainerLevelField;
    
    private bool containerChargeContainerLevelFieldSpecified;
    
    private string actualPiecesField;
    
    private serviceLevelIndicatorType serviceLevelIndicatorField;
    
    private characteristicIncentiveType incentiveField;
    
    private bool incentiveFieldSpecified;
    
    private characteristicFeeType feeField;
    
    private bool feeFieldSpecified;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public permitPublicationDataType MailOwner {
        get {
            return this.mailOwnerField;
        }
        set {
            this.mailOwnerField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public string ContainerDetailID {
        get {
            return this.containerDetailIDField;
        }
        set {
            this.containerDetailIDField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=2)]
    public string CarrierRouteNumber {
        get {
            return this.carrierRouteNumberField;
        }
        set {
            this.carrierRouteNumberField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=3)]
    public double CumulativePostage {
        get {
            return this.cumulativePostageField;
        }
        set {
            this.cumulativePostageField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool CumulativePostageSpecified {
        get {
            return this.cumulativePostageFieldSpecified;
        }
        set {
            this.cumulativePostageFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=4)]
    public entryDiscountType EntryDiscountType {
        get {
            return this.entryDiscountTypeField;
        }
        set {
            this.entryDiscountTypeField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=5)]
    public string MailEndSeqNo {
        get {
            return this.mailEndSeqNoField;
        }
        set {
            this.mailEndSeqNoField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=6)]
    public string MailStartSeqNo {
        get {
            return this.mailStartSeqNoField;
        }
        set {
            this.mailStartSeqNoField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=7)]
    public double Postage {
        get {
            return this.postageField;
        }
        set {
            this.postageField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=8)]
    public rateLevelType RateLevel {
        get {
            return this.rateLevelField;
        }
        set {
            this.rateLevelField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=9)]
    public string TotalCopies {
        get {
            return this.totalCopiesField;
        }
        set {
            this.totalCopiesField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=10)]
    public string TotalPieces {
        get {
            return this.totalPiecesField;
        }
        set {
            this.totalPiecesField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=11)]
    public zoneICType Zone {
        get {
            return this.zoneField;
        }
        set {
            this.zoneField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ZoneSpecified {
        get {
            return this.zoneFieldSpecified;
        }
        set {
            this.zoneFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=12)]
    public string VersionID {
        get {
            return this.versionIDField;
        }
        set {
            this.versionIDField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=13)]
    public string ZipThreeFive {
        get {
            return this.zipThreeFiveField;
        }
        set {
            this.zipThreeFiveField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=14)]
    public inCountyOutCountyIndicatorType InOutCountyIndicator {
        get {
            return this.inOutCountyIndicatorField;
        }
        set {
            this.inOutCountyIndicatorField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool InOutCountyIndicatorSpecified {
        get {
            return this.inOutCountyIndicatorFieldSpecified;
        }
        set {
            this.inOutCountyIndicatorFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=15)]
    public rateLevelIndicatorType RateLevelIndicator {
        get {
            return this.rateLevelIndicatorField;
        }
        set {
            this.rateLevelIndicatorField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool RateLevelIndicatorSpecified {
        get {
            return this.rateLevelIndicatorFieldSpecified;
        }
        set {
            this.rateLevelIndicatorFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=16)]
    public cccLevelType ContainerChargeContainerLevel {
        get {
            return this.containerChargeContainerLevelField;
        }
        set {
            this.containerChargeContainerLevelField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ContainerChargeContainerLevelSpecified {
        get {
            return this.containerChargeContainerLevelFieldSpecified;
        }
        set {
            this.containerChargeContainerLevelFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=17)]
    public string ActualPieces {
        get {
            return this.actualPiecesField;
        }
        set {
            this.actualPiecesField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=18)]
    public serviceLevelIndicatorType ServiceLevelIndicator {
        get {
            return this.serviceLevelIndicatorField;
        }
        set {
            this.serviceLevelIndicatorField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=19)]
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
    [System.Xml.Serialization.XmlElementAttribute(Order=20)]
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
}
