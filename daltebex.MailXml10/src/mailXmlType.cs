using System;
using System.Xml.Serialization;

[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm")]
public class recurringApptType {
    
    private System.DateTime effectiveStartDateField;
    
    private System.DateTime effectiveEndDateField;
    
    private System.DateTime apptTimeField;
    
    private dayFrequencyType[] dayFrequencyField;
    
    private weekFrequencyType[] weekFrequencyField;
    
	[System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=0)]
    public System.DateTime EffectiveStartDate {
        get {
            return this.effectiveStartDateField;
        }
        set {
            this.effectiveStartDateField = value;
        }
    }

    
	[System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=1)]
    public System.DateTime EffectiveEndDate {
        get {
            return this.effectiveEndDateField;
        }
        set {
            this.effectiveEndDateField = value;
        }
    }
    
	[System.Xml.Serialization.XmlElementAttribute(DataType="time", Order=2)]
    public System.DateTime ApptTime {
        get {
            return this.apptTimeField;
        }
        set {
            this.apptTimeField = value;
        }
    }
    
	[System.Xml.Serialization.XmlElementAttribute("DayFrequency", Order=3)]
    public dayFrequencyType[] DayFrequency {
        get {
            return this.dayFrequencyField;
        }
        set {
            this.dayFrequencyField = value;
        }
    }
    
	[System.Xml.Serialization.XmlElementAttribute("WeekFrequency", Order=4)]
    public weekFrequencyType[] WeekFrequency {
        get {
            return this.weekFrequencyField;
        }
        set {
            this.weekFrequencyField = value;
        }
    }
}

[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm")]
public class uspsSummaryType {
    
    private yesNo destinationDiscountIndicatorField;
    
    private yesNo zoneSkippingIndicatorField;
    
    private yesNo fullServiceIndicatorField;
    
    private bool fullServiceIndicatorFieldSpecified;
    
    private palletUnitType[] palletsField;
    
    private bedloadUnitType bedloadField;
    
    private yesNo perishableField;
    
    private mailClassType mailClassField;
    
    private rateType rateTypeField;
    
    private bool rateTypeFieldSpecified;
    
    private System.DateTime inHomeStartField;
    
    private bool inHomeStartFieldSpecified;
    
    private System.DateTime inHomeEndField;
    
    private bool inHomeEndFieldSpecified;
    
    private processingCategoryType processingCategoryField;
    
    private yesNo newsIndicatorField;
    
    private yesNo priorityMailIndicatorField;
    
    private verificationLocationType verificationLocationField;
    
    private yesNo evsIndicatorField;
    
    private bool evsIndicatorFieldSpecified;
    
    private string mailContentNameField;
    
    private string mailPreparerIDField;
    
    private string mailPreparerCRIDField;
    
    private string[] advanceMailingIDField;
    
    private string eFileNumberField;
    
    private yesNo containsAutoMailField;
    
    private bool containsAutoMailFieldSpecified;
    
    private string schedulerContentIDField;
    
    private string consigneeContentIDField;
    
    public uspsSummaryType() {
        this.priorityMailIndicatorField = yesNo.No;
    }
    
	[System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public yesNo DestinationDiscountIndicator {
        get {
            return this.destinationDiscountIndicatorField;
        }
        set {
            this.destinationDiscountIndicatorField = value;
        }
    }
    
	[System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public yesNo ZoneSkippingIndicator {
        get {
            return this.zoneSkippingIndicatorField;
        }
        set {
            this.zoneSkippingIndicatorField = value;
        }
    }
    
	[System.Xml.Serialization.XmlElementAttribute(Order=2)]
    public yesNo FullServiceIndicator {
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
    public palletUnitType[] Pallets {
        get {
            return this.palletsField;
        }
        set {
            this.palletsField = value;
        }
    }
    
	[System.Xml.Serialization.XmlElementAttribute(Order=4)]
    public bedloadUnitType Bedload {
        get {
            return this.bedloadField;
        }
        set {
            this.bedloadField = value;
        }
    }
    
	[System.Xml.Serialization.XmlElementAttribute(Order=5)]
    public yesNo Perishable {
        get {
            return this.perishableField;
        }
        set {
            this.perishableField = value;
        }
    }
    
	[System.Xml.Serialization.XmlElementAttribute(Order=6)]
    public mailClassType MailClass {
        get {
            return this.mailClassField;
        }
        set {
            this.mailClassField = value;
        }
    }
    
	[System.Xml.Serialization.XmlElementAttribute(Order=7)]
    public rateType RateType {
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
    public processingCategoryType ProcessingCategory {
        get {
            return this.processingCategoryField;
        }
        set {
            this.processingCategoryField = value;
        }
    }
    
	[System.Xml.Serialization.XmlElementAttribute(Order=11)]
    public yesNo NewsIndicator {
        get {
            return this.newsIndicatorField;
        }
        set {
            this.newsIndicatorField = value;
        }
    }
    
	[System.Xml.Serialization.XmlElementAttribute(Order=12)]
    public yesNo PriorityMailIndicator {
        get {
            return this.priorityMailIndicatorField;
        }
        set {
            this.priorityMailIndicatorField = value;
        }
    }
    
	[System.Xml.Serialization.XmlElementAttribute(Order=13)]
    public verificationLocationType VerificationLocation {
        get {
            return this.verificationLocationField;
        }
        set {
            this.verificationLocationField = value;
        }
    }
    
	[System.Xml.Serialization.XmlElementAttribute(Order=14)]
    public yesNo EvsIndicator {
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
    
	[System.Xml.Serialization.XmlElementAttribute(Order=17)]
    public string MailPreparerCRID {
        get {
            return this.mailPreparerCRIDField;
        }
        set {
            this.mailPreparerCRIDField = value;
        }
    }
    
	[System.Xml.Serialization.XmlElementAttribute("AdvanceMailingID", Order=18)]
    public string[] AdvanceMailingID {
        get {
            return this.advanceMailingIDField;
        }
        set {
            this.advanceMailingIDField = value;
        }
    }
    
	[System.Xml.Serialization.XmlElementAttribute(Order=19)]
    public string EFileNumber {
        get {
            return this.eFileNumberField;
        }
        set {
            this.eFileNumberField = value;
        }
    }
    
	[System.Xml.Serialization.XmlElementAttribute(Order=20)]
    public yesNo ContainsAutoMail {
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

[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm")]
public class pickupApptBlockRequestType {
    
    private participantIDType submittingPartyField;
    
    private submittingSoftwareType submittingSoftwareField;
    
    private consigneeFacilityType consigneeFacilityField;
    
    private consigneeFacilityType pickupLocationField;
    
    private System.DateTime preferredApptField;
    
    private optionalApptType[] optionalApptField;
    
    private string commentField;
    
    private responsibleTransportationPartyType transportationResponsibilityField;

	[System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public participantIDType SubmittingParty {
        get {
            return this.submittingPartyField;
        }
        set {
            this.submittingPartyField = value;
        }
    }
    
	[System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public submittingSoftwareType SubmittingSoftware {
        get {
            return this.submittingSoftwareField;
        }
        set {
            this.submittingSoftwareField = value;
        }
    }

	[System.Xml.Serialization.XmlElementAttribute(Order=2)]
    public consigneeFacilityType ConsigneeFacility {
        get {
            return this.consigneeFacilityField;
        }
        set {
            this.consigneeFacilityField = value;
        }
    }
    
	[System.Xml.Serialization.XmlElementAttribute(Order=3)]
    public consigneeFacilityType PickupLocation {
        get {
            return this.pickupLocationField;
        }
        set {
            this.pickupLocationField = value;
        }
    }
    
	[System.Xml.Serialization.XmlElementAttribute(DataType="dateTime", Order=4)]
    public System.DateTime PreferredAppt {
        get {
            return this.preferredApptField;
        }
        set {
            this.preferredApptField = value;
        }
    }
    
	[System.Xml.Serialization.XmlElementAttribute("OptionalAppt", Order=5)]
    public optionalApptType[] OptionalAppt {
        get {
            return this.optionalApptField;
        }
        set {
            this.optionalApptField = value;
        }
    }
    
	[System.Xml.Serialization.XmlElementAttribute(Order=6)]
    public string Comment {
        get {
            return this.commentField;
        }
        set {
            this.commentField = value;
        }
    }
    
	[System.Xml.Serialization.XmlElementAttribute(Order=7)]
    public responsibleTransportationPartyType TransportationResponsibility {
        get {
            return this.transportationResponsibilityField;
        }
        set {
            this.transportationResponsibilityField = value;
        }
    }
}

[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm")]
public class pickupApptBlockResponseType {
    
    private string trackingIDField;
    
    private consigneeFacilityType consigneeFacilityField;
    
    private consigneeFacilityType pickupLocationField;
    
    private System.DateTime scheduledApptField;
    
    private string commentField;
    
    private responsibleTransportationPartyType transportationResponsibilityField;
    
	[System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public string TrackingID {
        get {
            return this.trackingIDField;
        }
        set {
            this.trackingIDField = value;
        }
    }

	[System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public consigneeFacilityType ConsigneeFacility {
        get {
            return this.consigneeFacilityField;
        }
        set {
            this.consigneeFacilityField = value;
        }
    }
    
	[System.Xml.Serialization.XmlElementAttribute(Order=2)]
    public consigneeFacilityType PickupLocation {
        get {
            return this.pickupLocationField;
        }
        set {
            this.pickupLocationField = value;
        }
    }
    
	[System.Xml.Serialization.XmlElementAttribute(DataType="dateTime", Order=3)]
    public System.DateTime ScheduledAppt {
        get {
            return this.scheduledApptField;
        }
        set {
            this.scheduledApptField = value;
        }
    }
    
	[System.Xml.Serialization.XmlElementAttribute(Order=4)]
    public string Comment {
        get {
            return this.commentField;
        }
        set {
            this.commentField = value;
        }
    }
    
	[System.Xml.Serialization.XmlElementAttribute(Order=5)]
    public responsibleTransportationPartyType TransportationResponsibility {
        get {
            return this.transportationResponsibilityField;
        }
        set {
            this.transportationResponsibilityField = value;
        }
    }
}

[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm")]
public class partnerContentAssignmentType {
    
    private participantIDType partnerIdentifierField;
    
    private string[] consigneeContentIDField;
    
    private yesNo destinationEntryField;

	[System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public participantIDType PartnerIdentifier {
        get {
            return this.partnerIdentifierField;
        }
        set {
            this.partnerIdentifierField = value;
        }
    }
    
	[System.Xml.Serialization.XmlElementAttribute("ConsigneeContentID", Order=1)]
    public string[] ConsigneeContentID {
        get {
            return this.consigneeContentIDField;
        }
        set {
            this.consigneeContentIDField = value;
        }
    }
    
	[System.Xml.Serialization.XmlElementAttribute(Order=2)]
    public yesNo DestinationEntry {
        get {
            return this.destinationEntryField;
        }
        set {
            this.destinationEntryField = value;
        }
    }
}

[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm")]
public class PartnerApptBlockType {
    
    private consigneeFacilityType consigneeFacilityField;
    
    private string consigneeApptIDField;
    
    private System.DateTime scheduledApptField;
    
    private string commentField;
    
    private mailClassType mailClassField;
    
    private trailerInfoType trailerInfoField;
    
    private contentDetailInfoUpdateType[] contentDetailInfoUpdateField;

	[System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public consigneeFacilityType ConsigneeFacility {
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
    
	[System.Xml.Serialization.XmlElementAttribute(DataType="dateTime", Order=2)]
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
    public mailClassType MailClass {
        get {
            return this.mailClassField;
        }
        set {
            this.mailClassField = value;
        }
    }
    
	[System.Xml.Serialization.XmlElementAttribute(Order=5)]
    public trailerInfoType TrailerInfo {
        get {
            return this.trailerInfoField;
        }
        set {
            this.trailerInfoField = value;
        }
    }
    
	[System.Xml.Serialization.XmlElementAttribute("ContentDetailInfoUpdate", Order=6)]
    public contentDetailInfoUpdateType[] ContentDetailInfoUpdate {
        get {
            return this.contentDetailInfoUpdateField;
        }
        set {
            this.contentDetailInfoUpdateField = value;
        }
    }
}

[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm")]
public class trailerInfoType {
    
    private trailerType[] trailerField;
    
    private carrierType carrierField;
    
    private string[] billOfLadingNumberField;
    
	[System.Xml.Serialization.XmlElementAttribute("Trailer", Order=0)]
    public trailerType[] Trailer {
        get {
            return this.trailerField;
        }
        set {
            this.trailerField = value;
        }
    }
    
	[System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public carrierType Carrier {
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

[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm")]
public class trailerType {
    
    private string trailerNumberField;
    
    private trailerLengthType trailerLengthField;
    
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
    public trailerLengthType TrailerLength {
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

[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm")]
public class carrierType {
    
    private string carrierNameField;
    
    private addressType carrierAddressField;
    
    private string uRLField;
    
    private commonContactType[] commonContactField;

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
    public addressType CarrierAddress {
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
    public commonContactType[] CommonContact {
        get {
            return this.commonContactField;
        }
        set {
            this.commonContactField = value;
        }
    }
}

[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm")]
public class availableApptType {
    
    private System.DateTime startField;
    
    private System.DateTime endField;
    
    private availableApptTypeUnits unitsField;

    private returnInfoType returnInfoField;

	[System.Xml.Serialization.XmlElementAttribute(DataType="dateTime", Order=0)]
    public System.DateTime Start {
        get {
            return this.startField;
        }
        set {
            this.startField = value;
        }
    }
    
	[System.Xml.Serialization.XmlElementAttribute(DataType="dateTime", Order=1)]
    public System.DateTime End {
        get {
            return this.endField;
        }
        set {
            this.endField = value;
        }
    }
    
	[System.Xml.Serialization.XmlElementAttribute(Order=2)]
    public availableApptTypeUnits Units {
        get {
            return this.unitsField;
        }
        set {
            this.unitsField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=3)]
    public returnInfoType ReturnInfo {
        get {
            return this.returnInfoField;
        }
        set {
            this.returnInfoField = value;
        }
    }
}

[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm")]
public class availableApptTypeUnits {
    
    private unitLoadType unitLoadTypeField;
    
    private string quantityField;

    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public unitLoadType UnitLoadType {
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

[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm")]
public class deliveryContentUpdateRejectType {
    
    private yesNo destinationEntryField;
    
    private returnInfoType returnInfoField;
    
    private string consigneeApptIDField;
    
    private string schedulerIDField;
    
    private string schedulerCorpIDField;
    
    private string schedulerCRIDField;
    
    private yesNo fullContentReplacementField;
    
    public deliveryContentUpdateRejectType() {
        this.fullContentReplacementField = yesNo.No;
    }
    
	[System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public yesNo DestinationEntry {
        get {
            return this.destinationEntryField;
        }
        set {
            this.destinationEntryField = value;
        }
    }
    
	[System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public returnInfoType ReturnInfo {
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
    public yesNo FullContentReplacement {
        get {
            return this.fullContentReplacementField;
        }
        set {
            this.fullContentReplacementField = value;
        }
    }
}

[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm")]
public class deliveryContentUpdateAcceptType {
    
    private consigneeFacilityType consigneeFacilityField;
    
    private yesNo destinationEntryField;
    
    private contentDetailInfoUpdateType[] contentDetailInfoUpdateField;
    
    private returnInfoType returnInfoField;
    
    private string consigneeApptIDField;
    
    private string schedulerIDField;
    
    private string schedulerCorpIDField;
    
    private string schedulerCRIDField;
    
    private yesNo fullContentReplacementField;
    
    public deliveryContentUpdateAcceptType() {
        this.fullContentReplacementField = yesNo.No;
    }

	[System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public consigneeFacilityType ConsigneeFacility {
        get {
            return this.consigneeFacilityField;
        }
        set {
            this.consigneeFacilityField = value;
        }
    }
    
	[System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public yesNo DestinationEntry {
        get {
            return this.destinationEntryField;
        }
        set {
            this.destinationEntryField = value;
        }
    }
    
	[System.Xml.Serialization.XmlElementAttribute("ContentDetailInfoUpdate", Order=2)]
    public contentDetailInfoUpdateType[] ContentDetailInfoUpdate {
        get {
            return this.contentDetailInfoUpdateField;
        }
        set {
            this.contentDetailInfoUpdateField = value;
        }
    }
    
	[System.Xml.Serialization.XmlElementAttribute(Order=3)]
    public returnInfoType ReturnInfo {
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
    public yesNo FullContentReplacement {
        get {
            return this.fullContentReplacementField;
        }
        set {
            this.fullContentReplacementField = value;
        }
    }
}

[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm")]
public class deliveryContentRejectType {
    
    private yesNo destinationEntryField;
    
    private returnInfoType returnInfoField;
    
    private string consigneeApptIDField;
    
    private string schedulerIDField;
    
    private string schedulerCorpIDField;
    
    private string schedulerCRIDField;
    
	[System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public yesNo DestinationEntry {
        get {
            return this.destinationEntryField;
        }
        set {
            this.destinationEntryField = value;
        }
    }
    
	[System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public returnInfoType ReturnInfo {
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
