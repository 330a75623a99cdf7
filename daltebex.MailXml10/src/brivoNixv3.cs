using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;


[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="PartnerApptBlockType", Namespace="http://idealliance.org/Specs/mailxml9.0B/mailxml_tm")]
public class PartnerApptBlockType3 {
    private consigneeFacilityType2 consigneeFacilityField;
    
    private string consigneeApptIDField;
    
    private System.DateTime scheduledApptField;
    
    private string commentField;
    
    private mailClassType2 mailClassField;
    
    private trailerInfoType3 trailerInfoField;
    
    private contentDetailInfoUpdateType3[] contentDetailInfoUpdateField;

    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public consigneeFacilityType2 ConsigneeFacility {
        get {
            return this.consigneeFacilityField;
        }
        set {
            this.consigneeFacilityField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public string ConsigneeApptID {
        get {
            return this.consigneeApptIDField;
        }
        set {
            this.consigneeApptIDField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=2)]
    public System.DateTime ScheduledAppt {
        get {
            return this.scheduledApptField;
        }
        set {
            this.scheduledApptField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=3)]
    public string Comment {
        get {
            return this.commentField;
        }
        set {
            this.commentField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=4)]
    public mailClassType2 MailClass {
        get {
            return this.mailClassField;
        }
        set {
            this.mailClassField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=5)]
    public trailerInfoType3 TrailerInfo {
        get {
            return this.trailerInfoField;
        }
        set {
            this.trailerInfoField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("ContentDetailInfoUpdate", Order=6)]
    public contentDetailInfoUpdateType3[] ContentDetailInfoUpdate {
        get {
            return this.contentDetailInfoUpdateField;
        }
        set {
            this.contentDetailInfoUpdateField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="trailerInfoType", Namespace="http://idealliance.org/Specs/mailxml9.0B/mailxml_tm")]
public class trailerInfoType3 {
    private trailerType3[] trailerField;
    
    private carrierType3 carrierField;
    
    private string[] billOfLadingNumberField;

    [System.Xml.Serialization.XmlElementAttribute("Trailer", Order=0)]
    public trailerType3[] Trailer {
        get {
            return this.trailerField;
        }
        set {
            this.trailerField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public carrierType3 Carrier {
        get {
            return this.carrierField;
        }
        set {
            this.carrierField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("BillOfLadingNumber", Order=2)]
    public string[] BillOfLadingNumber {
        get {
            return this.billOfLadingNumberField;
        }
        set {
            this.billOfLadingNumberField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="trailerType", Namespace="http://idealliance.org/Specs/mailxml9.0B/mailxml_tm")]
public class trailerType3 {
    private string trailerNumberField;
    
    private trailerLengthType2 trailerLengthField;
    
    private bool trailerLengthFieldSpecified;

    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public string TrailerNumber {
        get {
            return this.trailerNumberField;
        }
        set {
            this.trailerNumberField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public trailerLengthType2 TrailerLength {
        get {
            return this.trailerLengthField;
        }
        set {
            this.trailerLengthField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool TrailerLengthSpecified {
        get {
            return this.trailerLengthFieldSpecified;
        }
        set {
            this.trailerLengthFieldSpecified = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="carrierType", Namespace="http://idealliance.org/Specs/mailxml9.0B/mailxml_tm")]
public class carrierType3 {
    private string carrierNameField;
    
    private addressType2 carrierAddressField;
    
    private string uRLField;
    
    private commonContactType2[] commonContactField;

    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public string CarrierName {
        get {
            return this.carrierNameField;
        }
        set {
            this.carrierNameField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public addressType2 CarrierAddress {
        get {
            return this.carrierAddressField;
        }
        set {
            this.carrierAddressField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="anyURI", Order=2)]
    public string URL {
        get {
            return this.uRLField;
        }
        set {
            this.uRLField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("CommonContact", Order=3)]
    public commonContactType2[] CommonContact {
        get {
            return this.commonContactField;
        }
        set {
            this.commonContactField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="availableApptType", Namespace="http://idealliance.org/Specs/mailxml9.0B/mailxml_tm")]
public class availableApptType3 {
    private System.DateTime startField;
    
    private System.DateTime endField;
    
    private availableApptTypeUnits3 unitsField;
    
    private returnInfoType2 returnInfoField;

    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public System.DateTime Start {
        get {
            return this.startField;
        }
        set {
            this.startField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public System.DateTime End {
        get {
            return this.endField;
        }
        set {
            this.endField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=2)]
    public availableApptTypeUnits3 Units {
        get {
            return this.unitsField;
        }
        set {
            this.unitsField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=3)]
    public returnInfoType2 ReturnInfo {
        get {
            return this.returnInfoField;
        }
        set {
            this.returnInfoField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml9.0B/mailxml_tm")]
public class availableApptTypeUnits3 {
    private unitLoadType2 unitLoadTypeField;
    
    private string quantityField;

    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public unitLoadType2 UnitLoadType {
        get {
            return this.unitLoadTypeField;
        }
        set {
            this.unitLoadTypeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=1)]
    public string Quantity {
        get {
            return this.quantityField;
        }
        set {
            this.quantityField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="deliveryContentUpdateRejectType", Namespace="http://idealliance.org/Specs/mailxml9.0B/mailxml_tm")]
public class deliveryContentUpdateRejectType3 {
    private yesNo2 destinationEntryField;
    
    private returnInfoType2 returnInfoField;
    
    private string consigneeApptIDField;
    
    private string schedulerIDField;
    
    private string schedulerCorpIDField;
    
    private string schedulerCRIDField;
    
    private yesNo2 fullContentReplacementField;
    
    public deliveryContentUpdateRejectType3() {
        this.fullContentReplacementField = yesNo2.No;
    }

    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public yesNo2 DestinationEntry {
        get {
            return this.destinationEntryField;
        }
        set {
            this.destinationEntryField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public returnInfoType2 ReturnInfo {
        get {
            return this.returnInfoField;
        }
        set {
            this.returnInfoField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
    public string ConsigneeApptID {
        get {
            return this.consigneeApptIDField;
        }
        set {
            this.consigneeApptIDField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
    public string SchedulerID {
        get {
            return this.schedulerIDField;
        }
        set {
            this.schedulerIDField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
    public string SchedulerCorpID {
        get {
            return this.schedulerCorpIDField;
        }
        set {
            this.schedulerCorpIDField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
    public string SchedulerCRID {
        get {
            return this.schedulerCRIDField;
        }
        set {
            this.schedulerCRIDField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
    public yesNo2 FullContentReplacement {
        get {
            return this.fullContentReplacementField;
        }
        set {
            this.fullContentReplacementField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="deliveryContentUpdateAcceptType", Namespace="http://idealliance.org/Specs/mailxml9.0B/mailxml_tm")]
public class deliveryContentUpdateAcceptType3 {
    private consigneeFacilityType2 consigneeFacilityField;
    
    private yesNo2 destinationEntryField;
    
    private contentDetailInfoUpdateType3[] contentDetailInfoUpdateField;
    
    private returnInfoType2 returnInfoField;
    
    private string consigneeApptIDField;
    
    private string schedulerIDField;
    
    private string schedulerCorpIDField;
    
    private string schedulerCRIDField;
    
    private yesNo2 fullContentReplacementField;
    
    public deliveryContentUpdateAcceptType3() {
        this.fullContentReplacementField = yesNo2.No;
    }

    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public consigneeFacilityType2 ConsigneeFacility {
        get {
            return this.consigneeFacilityField;
        }
        set {
            this.consigneeFacilityField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public yesNo2 DestinationEntry {
        get {
            return this.destinationEntryField;
        }
        set {
            this.destinationEntryField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("ContentDetailInfoUpdate", Order=2)]
    public contentDetailInfoUpdateType3[] ContentDetailInfoUpdate {
        get {
            return this.contentDetailInfoUpdateField;
        }
        set {
            this.contentDetailInfoUpdateField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=3)]
    public returnInfoType2 ReturnInfo {
        get {
            return this.returnInfoField;
        }
        set {
            this.returnInfoField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
    public string ConsigneeApptID {
        get {
            return this.consigneeApptIDField;
        }
        set {
            this.consigneeApptIDField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
    public string SchedulerID {
        get {
            return this.schedulerIDField;
        }
        set {
            this.schedulerIDField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
    public string SchedulerCorpID {
        get {
            return this.schedulerCorpIDField;
        }
        set {
            this.schedulerCorpIDField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
    public string SchedulerCRID {
        get {
            return this.schedulerCRIDField;
        }
        set {
            this.schedulerCRIDField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
    public yesNo2 FullContentReplacement {
        get {
            return this.fullContentReplacementField;
        }
        set {
            this.fullContentReplacementField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="deliveryContentRejectType", Namespace="http://idealliance.org/Specs/mailxml9.0B/mailxml_tm")]
public class deliveryContentRejectType3 {
    
    private yesNo2 destinationEntryField;
    
    private returnInfoType2 returnInfoField;
    
    private string consigneeApptIDField;
    
    private string schedulerIDField;
    
    private string schedulerCorpIDField;
    
    private string schedulerCRIDField;

    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public yesNo2 DestinationEntry {
        get {
            return this.destinationEntryField;
        }
        set {
            this.destinationEntryField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public returnInfoType2 ReturnInfo {
        get {
            return this.returnInfoField;
        }
        set {
            this.returnInfoField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
    public string ConsigneeApptID {
        get {
            return this.consigneeApptIDField;
        }
        set {
            this.consigneeApptIDField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
    public string SchedulerID {
        get {
            return this.schedulerIDField;
        }
        set {
            this.schedulerIDField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
    public string SchedulerCorpID {
        get {
            return this.schedulerCorpIDField;
        }
        set {
            this.schedulerCorpIDField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
    public string SchedulerCRID {
        get {
            return this.schedulerCRIDField;
        }
        set {
            this.schedulerCRIDField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="contentUspsSummaryType", Namespace="http://idealliance.org/Specs/mailxml9.0B/mailxml_tm")]
public class contentUspsSummaryType3 {
    private yesNo2 destinationDiscountIndicatorField;
    
    private yesNo2 zoneSkippingIndicatorField;
    
    private yesNo2 fullServiceIndicatorField;
    
    private bool fullServiceIndicatorFieldSpecified;
    
    private palletUnitType3[] palletsField;
    
    private bedloadUnitType3 bedloadField;
    
    private yesNo2 perishableField;
    
    private mailClassType2 mailClassField;
    
    private rateType2 rateTypeField;
    
    private bool rateTypeFieldSpecified;
    
    private System.DateTime inHomeStartField;
    
    private bool inHomeStartFieldSpecified;
    
    private System.DateTime inHomeEndField;
    
    private bool inHomeEndFieldSpecified;
    
    private processingCategoryType2 processingCategoryField;
    
    private yesNo2 priorityMailIndicatorField;
    
    private verificationLocationType2 verificationLocationField;
    
    private yesNo2 newsIndicatorField;
    
    private yesNo2 evsIndicatorField;
    
    private bool evsIndicatorFieldSpecified;
    
    private string mailContentNameField;
    
    private string mailPreparerIDField;
    
    private string[] advanceMailingIDField;
    
    private string eFileNumberField;
    
    private yesNo2 containsAutoMailField;
    
    private bool containsAutoMailFieldSpecified;
    
    private string schedulerContentIDField;
    
    private string consigneeContentIDField;
    
    public contentUspsSummaryType3() {
        this.priorityMailIndicatorField = yesNo2.No;
    }

    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public yesNo2 DestinationDiscountIndicator {
        get {
            return this.destinationDiscountIndicatorField;
        }
        set {
            this.destinationDiscountIndicatorField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public yesNo2 ZoneSkippingIndicator {
        get {
            return this.zoneSkippingIndicatorField;
        }
        set {
            this.zoneSkippingIndicatorField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=2)]
    public yesNo2 FullServiceIndicator {
        get {
            return this.fullServiceIndicatorField;
        }
        set {
            this.fullServiceIndicatorField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool FullServiceIndicatorSpecified {
        get {
            return this.fullServiceIndicatorFieldSpecified;
        }
        set {
            this.fullServiceIndicatorFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("Pallets", Order=3)]
    public palletUnitType3[] Pallets {
        get {
            return this.palletsField;
        }
        set {
            this.palletsField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=4)]
    public bedloadUnitType3 Bedload {
        get {
            return this.bedloadField;
        }
        set {
            this.bedloadField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=5)]
    public yesNo2 Perishable {
        get {
            return this.perishableField;
        }
        set {
            this.perishableField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=6)]
    public mailClassType2 MailClass {
        get {
            return this.mailClassField;
        }
        set {
            this.mailClassField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=7)]
    public rateType2 RateType {
        get {
            return this.rateTypeField;
        }
        set {
            this.rateTypeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool RateTypeSpecified {
        get {
            return this.rateTypeFieldSpecified;
        }
        set {
            this.rateTypeFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=8)]
    public System.DateTime InHomeStart {
        get {
            return this.inHomeStartField;
        }
        set {
            this.inHomeStartField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool InHomeStartSpecified {
        get {
            return this.inHomeStartFieldSpecified;
        }
        set {
            this.inHomeStartFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=9)]
    public System.DateTime InHomeEnd {
        get {
            return this.inHomeEndField;
        }
        set {
            this.inHomeEndField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool InHomeEndSpecified {
        get {
            return this.inHomeEndFieldSpecified;
        }
        set {
            this.inHomeEndFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=10)]
    public processingCategoryType2 ProcessingCategory {
        get {
            return this.processingCategoryField;
        }
        set {
            this.processingCategoryField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=11)]
    public yesNo2 PriorityMailIndicator {
        get {
            return this.priorityMailIndicatorField;
        }
        set {
            this.priorityMailIndicatorField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=12)]
    public verificationLocationType2 VerificationLocation {
        get {
            return this.verificationLocationField;
        }
        set {
            this.verificationLocationField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=13)]
    public yesNo2 NewsIndicator {
        get {
            return this.newsIndicatorField;
        }
        set {
            this.newsIndicatorField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=14)]
    public yesNo2 EvsIndicator {
        get {
            return this.evsIndicatorField;
        }
        set {
            this.evsIndicatorField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool EvsIndicatorSpecified {
        get {
            return this.evsIndicatorFieldSpecified;
        }
        set {
            this.evsIndicatorFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=15)]
    public string MailContentName {
        get {
            return this.mailContentNameField;
        }
        set {
            this.mailContentNameField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=16)]
    public string MailPreparerID {
        get {
            return this.mailPreparerIDField;
        }
        set {
            this.mailPreparerIDField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("AdvanceMailingID", Order=17)]
    public string[] AdvanceMailingID {
        get {
            return this.advanceMailingIDField;
        }
        set {
            this.advanceMailingIDField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=18)]
    public string EFileNumber {
        get {
            return this.eFileNumberField;
        }
        set {
            this.eFileNumberField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=19)]
    public yesNo2 ContainsAutoMail {
        get {
            return this.containsAutoMailField;
        }
        set {
            this.containsAutoMailField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ContainsAutoMailSpecified {
        get {
            return this.containsAutoMailFieldSpecified;
        }
        set {
            this.containsAutoMailFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
    public string SchedulerContentID {
        get {
            return this.schedulerContentIDField;
        }
        set {
            this.schedulerContentIDField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
    public string ConsigneeContentID {
        get {
            return this.consigneeContentIDField;
        }
        set {
            this.consigneeContentIDField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="contentDetailInfoType", Namespace="http://idealliance.org/Specs/mailxml9.0B/mailxml_tm")]
public class contentDetailInfoType3 {
    private string shipperContainerGroupingIDField;
    
    private string consigneeContainerGroupingIDField;
    
    private string shipperGroupingIDDescriptionField;
    
    private System.DateTime scheduledInductionDateField;
    
    private bool scheduledInductionDateFieldSpecified;
    
    private object[] itemsField;
    
    private string logisticsSchedulerIDField;
    
    private string logisticsCorpIDField;
    
    private string logisticsSchedulerCRIDField;

    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public string ShipperContainerGroupingID {
        get {
            return this.shipperContainerGroupingIDField;
        }
        set {
            this.shipperContainerGroupingIDField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public string ConsigneeContainerGroupingID {
        get {
            return this.consigneeContainerGroupingIDField;
        }
        set {
            this.consigneeContainerGroupingIDField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=2)]
    public string ShipperGroupingIDDescription {
        get {
            return this.shipperGroupingIDDescriptionField;
        }
        set {
            this.shipperGroupingIDDescriptionField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=3)]
    public System.DateTime ScheduledInductionDate {
        get {
            return this.scheduledInductionDateField;
        }
        set {
            this.scheduledInductionDateField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ScheduledInductionDateSpecified {
        get {
            return this.scheduledInductionDateFieldSpecified;
        }
        set {
            this.scheduledInductionDateFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("ContentUSPSSummary", typeof(contentUspsSummaryType3), Order=4)]
    [System.Xml.Serialization.XmlElementAttribute("MaildatSummary", typeof(maildatSummaryType2), Order=4)]
    public object[] Items {
        get {
            return this.itemsField;
        }
        set {
            this.itemsField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
    public string LogisticsSchedulerID {
        get {
            return this.logisticsSchedulerIDField;
        }
        set {
            this.logisticsSchedulerIDField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
    public string LogisticsCorpID {
        get {
            return this.logisticsCorpIDField;
        }
        set {
            this.logisticsCorpIDField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
    public string LogisticsSchedulerCRID {
        get {
            return this.logisticsSchedulerCRIDField;
        }
        set {
            this.logisticsSchedulerCRIDField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="deliveryContentAcceptType", Namespace="http://idealliance.org/Specs/mailxml9.0B/mailxml_tm")]
public class deliveryContentAcceptType3 {
    private consigneeFacilityType2 consigneeFacilityField;
    
    private yesNo2 destinationEntryField;
    
    private contentDetailInfoType3[] contentDetailInfoField;
    
    private returnInfoType2 returnInfoField;
    
    private string consigneeApptIDField;
    
    private string schedulerIDField;
    
    private string schedulerCorpIDField;
    
    private string schedulerCRIDField;

    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public consigneeFacilityType2 ConsigneeFacility {
        get {
            return this.consigneeFacilityField;
        }
        set {
            this.consigneeFacilityField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public yesNo2 DestinationEntry {
        get {
            return this.destinationEntryField;
        }
        set {
            this.destinationEntryField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("ContentDetailInfo", Order=2)]
    public contentDetailInfoType3[] ContentDetailInfo {
        get {
            return this.contentDetailInfoField;
        }
        set {
            this.contentDetailInfoField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=3)]
    public returnInfoType2 ReturnInfo {
        get {
            return this.returnInfoField;
        }
        set {
            this.returnInfoField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
    public string ConsigneeApptID {
        get {
            return this.consigneeApptIDField;
        }
        set {
            this.consigneeApptIDField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
    public string SchedulerID {
        get {
            return this.schedulerIDField;
        }
        set {
            this.schedulerIDField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
    public string SchedulerCorpID {
        get {
            return this.schedulerCorpIDField;
        }
        set {
            this.schedulerCorpIDField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
    public string SchedulerCRID {
        get {
            return this.schedulerCRIDField;
        }
        set {
            this.schedulerCRIDField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="optReturnInfoType", Namespace="http://idealliance.org/Specs/mailxml9.0B/mailxml_tm")]
public class optReturnInfoType3 {
    private consigneeFacilityType2 consigneeFacilityField;
    
    private string[] itemsField;
    
    private ItemsChoiceType30[] itemsElementNameField;

    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public consigneeFacilityType2 ConsigneeFacility {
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
    public ItemsChoiceType30[] ItemsElementName {
        get {
            return this.itemsElementNameField;
        }
        set {
            this.itemsElementNameField = value;
        }
    }
}
