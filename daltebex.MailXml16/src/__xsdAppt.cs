using System.Xml.Serialization;

[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="apptCloseoutNotAvailableResponseType", Namespace="http://idealliance.org/Specs/mailxml10.0C/mailxml_tm")]
public class apptCloseoutNotAvailableResponseType5 {
    
    private string[] itemsField;
    
    private ItemsChoiceType52[] itemsElementNameField;
    
    private string consigneeApptIDField;
    
    private string schedulerIDField;
    
    private string schedulerCorpIDField;
    
    [System.Xml.Serialization.XmlElementAttribute("ReturnCode", typeof(string), Order=0)]
    [System.Xml.Serialization.XmlElementAttribute("ReturnDescription", typeof(string), Order=0)]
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
    public ItemsChoiceType52[] ItemsElementName {
        get {
            return this.itemsElementNameField;
        }
        set {
            this.itemsElementNameField = value;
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
}

[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="apptCloseoutDetailType", Namespace="http://idealliance.org/Specs/mailxml10.0C/mailxml_tm")]
public class apptCloseoutDetailType5 {
    
    private string userIDField;
    
    private System.DateTime apptCloseOutField;
    
    private commonContactType5 apptCloseoutEmployeeContactInfoField;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public string UserID {
        get {
            return this.userIDField;
        }
        set {
            this.userIDField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public System.DateTime ApptCloseOut {
        get {
            return this.apptCloseOutField;
        }
        set {
            this.apptCloseOutField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=2)]
    public commonContactType5 ApptCloseoutEmployeeContactInfo {
        get {
            return this.apptCloseoutEmployeeContactInfoField;
        }
        set {
            this.apptCloseoutEmployeeContactInfoField = value;
        }
    }
}

[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="apptInfoType", Namespace="http://idealliance.org/Specs/mailxml10.0C/mailxml_tm")]
public class apptInfoType5 {
    
    private string apptConsigneeIDField;
    
    private apptStateType5 apptStateField;
    
    private System.DateTime scheduledApptField;
    
    private System.DateTime actualTruckArrivalField;
    
    private System.DateTime actualStartUnloadField;
    
    private bool actualStartUnloadFieldSpecified;
    
    private System.DateTime actualEndUnloadField;
    
    private bool actualEndUnloadFieldSpecified;
    
    private apptCloseoutDetailType5 apptCloseOutDetailField;
    
    private inductionProblemType1[] inductionProblemField;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public string ApptConsigneeID {
        get {
            return this.apptConsigneeIDField;
        }
        set {
            this.apptConsigneeIDField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public apptStateType5 ApptState {
        get {
            return this.apptStateField;
        }
        set {
            this.apptStateField = value;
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
    public System.DateTime ActualTruckArrival {
        get {
            return this.actualTruckArrivalField;
        }
        set {
            this.actualTruckArrivalField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=4)]
    public System.DateTime ActualStartUnload {
        get {
            return this.actualStartUnloadField;
        }
        set {
            this.actualStartUnloadField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ActualStartUnloadSpecified {
        get {
            return this.actualStartUnloadFieldSpecified;
        }
        set {
            this.actualStartUnloadFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=5)]
    public System.DateTime ActualEndUnload {
        get {
            return this.actualEndUnloadField;
        }
        set {
            this.actualEndUnloadField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ActualEndUnloadSpecified {
        get {
            return this.actualEndUnloadFieldSpecified;
        }
        set {
            this.actualEndUnloadFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=6)]
    public apptCloseoutDetailType5 ApptCloseOutDetail {
        get {
            return this.apptCloseOutDetailField;
        }
        set {
            this.apptCloseOutDetailField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("InductionProblem", Order=7)]
    public inductionProblemType1[] InductionProblem {
        get {
            return this.inductionProblemField;
        }
        set {
            this.inductionProblemField = value;
        }
    }
}

[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="apptCloseoutResponseType", Namespace="http://idealliance.org/Specs/mailxml10.0C/mailxml_tm")]
public class apptCloseoutResponseType5 {
    
    private string trackingIDField;
    
    private apptInfoType5 apptInfoField;
    
    private containerInductionInfoType5 containerInductionInfoField;
    
    private string consigneeApptIDField;
    
    private string schedulerIDField;
    
    private string schedulerCorpIDField;
    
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
    public apptInfoType5 ApptInfo {
        get {
            return this.apptInfoField;
        }
        set {
            this.apptInfoField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=2)]
    public containerInductionInfoType5 ContainerInductionInfo {
        get {
            return this.containerInductionInfoField;
        }
        set {
            this.containerInductionInfoField = value;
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
}

[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="apptBlockUnscheduledGoodsType", Namespace="http://idealliance.org/Specs/mailxml10.0C/mailxml_tm")]
public class apptBlockUnscheduledGoodsType5 {
    
    private mailClassType5[] mailClassField;
    
    private consigneeFacilityType5 actualConsigneeFacilityField;
    
    private System.DateTime actualTruckArrivalField;
    
    private bool actualTruckArrivalFieldSpecified;
    
    private System.DateTime startTheClockDateField;
    
    private bool startTheClockDateFieldSpecified;
    
    private System.DateTime actualStartUnloadField;
    
    private bool actualStartUnloadFieldSpecified;
    
    private System.DateTime actualEndUnloadField;
    
    private bool actualEndUnloadFieldSpecified;
    
    private apptStatusType5 apptStatusField;
    
    private closeoutIrregularitiesType5[] irregularitiesField;
    
    private closeoutResolutionType5[] resolutionField;
    
    private actualBedloadType5[] actualBedloadField;
    
    private string actualTotalPalletCountField;
    
    private actualPalletType5[] actualPalletCountField;
    
    [System.Xml.Serialization.XmlElementAttribute("MailClass", Order=0)]
    public mailClassType5[] MailClass {
        get {
            return this.mailClassField;
        }
        set {
            this.mailClassField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public consigneeFacilityType5 ActualConsigneeFacility {
        get {
            return this.actualConsigneeFacilityField;
        }
        set {
            this.actualConsigneeFacilityField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=2)]
    public System.DateTime ActualTruckArrival {
        get {
            return this.actualTruckArrivalField;
        }
        set {
            this.actualTruckArrivalField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ActualTruckArrivalSpecified {
        get {
            return this.actualTruckArrivalFieldSpecified;
        }
        set {
            this.actualTruckArrivalFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=3)]
    public System.DateTime StartTheClockDate {
        get {
            return this.startTheClockDateField;
        }
        set {
            this.startTheClockDateField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool StartTheClockDateSpecified {
        get {
            return this.startTheClockDateFieldSpecified;
        }
        set {
            this.startTheClockDateFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=4)]
    public System.DateTime ActualStartUnload {
        get {
            return this.actualStartUnloadField;
        }
        set {
            this.actualStartUnloadField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ActualStartUnloadSpecified {
        get {
            return this.actualStartUnloadFieldSpecified;
        }
        set {
            this.actualStartUnloadFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=5)]
    public System.DateTime ActualEndUnload {
        get {
            return this.actualEndUnloadField;
        }
        set {
            this.actualEndUnloadField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ActualEndUnloadSpecified {
        get {
            return this.actualEndUnloadFieldSpecified;
        }
        set {
            this.actualEndUnloadFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=6)]
    public apptStatusType5 ApptStatus {
        get {
            return this.apptStatusField;
        }
        set {
            this.apptStatusField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("Irregularities", Order=7)]
    public closeoutIrregularitiesType5[] Irregularities {
        get {
            return this.irregularitiesField;
        }
        set {
            this.irregularitiesField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("Resolution", Order=8)]
    public closeoutResolutionType5[] Resolution {
        get {
            return this.resolutionField;
        }
        set {
            this.resolutionField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("ActualBedload", Order=9)]
    public actualBedloadType5[] ActualBedload {
        get {
            return this.actualBedloadField;
        }
        set {
            this.actualBedloadField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=10)]
    public string ActualTotalPalletCount {
        get {
            return this.actualTotalPalletCountField;
        }
        set {
            this.actualTotalPalletCountField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("ActualPalletCount", Order=11)]
    public actualPalletType5[] ActualPalletCount {
        get {
            return this.actualPalletCountField;
        }
        set {
            this.actualPalletCountField = value;
        }
    }
}

[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="apptBlockGoodsType", Namespace="http://idealliance.org/Specs/mailxml10.0C/mailxml_tm")]
public class apptBlockGoodsType5 {
    
    private yesNo5 destinationEntryField;
    
    private mailClassType5[] mailClassField;
    
    private consigneeFacilityType5 scheduledConsigneeFacilityField;
    
    private consigneeFacilityType5 actualConsigneeFacilityField;
    
    private System.DateTime scheduledApptField;
    
    private System.DateTime actualTruckArrivalField;
    
    private bool actualTruckArrivalFieldSpecified;
    
    private System.DateTime startTheClockDateField;
    
    private bool startTheClockDateFieldSpecified;
    
    private System.DateTime actualStartUnloadField;
    
    private bool actualStartUnloadFieldSpecified;
    
    private System.DateTime actualEndUnloadField;
    
    private bool actualEndUnloadFieldSpecified;
    
    private apptStatusType5 apptStatusField;
    
    private string[] containerIDField;
    
    private mailXMLContainerType5[] containerTypeField;
    
    private string[] itemsField;
    
    private ItemsChoiceType47[] itemsElementNameField;
    
    private apptMethodType5 apptMethodField;
    
    private uspsDetailType5 uSPSDetailField;
    
    private verificationLocationType5 verificationLocationField;
    
    private bool verificationLocationFieldSpecified;
    
    private transportationMethodType5 transportationMethodField;
    
    private bool transportationMethodFieldSpecified;
    
    private string actualTotalPalletCountField;
    
    private actualPalletType5[] actualPalletCountField;
    
    private object[] items1Field;
    
    private closeoutIrregularitiesType5[] irregularitiesField;
    
    private closeoutResolutionType5[] resolutionField;
    
    private actualBedloadType5[] actualBedloadField;
    
    private exemptionCodeType5[] exemptionCodeField;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public yesNo5 DestinationEntry {
        get {
            return this.destinationEntryField;
        }
        set {
            this.destinationEntryField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("MailClass", Order=1)]
    public mailClassType5[] MailClass {
        get {
            return this.mailClassField;
        }
        set {
            this.mailClassField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=2)]
    public consigneeFacilityType5 ScheduledConsigneeFacility {
        get {
            return this.scheduledConsigneeFacilityField;
        }
        set {
            this.scheduledConsigneeFacilityField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=3)]
    public consigneeFacilityType5 ActualConsigneeFacility {
        get {
            return this.actualConsigneeFacilityField;
        }
        set {
            this.actualConsigneeFacilityField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=4)]
    public System.DateTime ScheduledAppt {
        get {
            return this.scheduledApptField;
        }
        set {
            this.scheduledApptField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=5)]
    public System.DateTime ActualTruckArrival {
        get {
            return this.actualTruckArrivalField;
        }
        set {
            this.actualTruckArrivalField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ActualTruckArrivalSpecified {
        get {
            return this.actualTruckArrivalFieldSpecified;
        }
        set {
            this.actualTruckArrivalFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=6)]
    public System.DateTime StartTheClockDate {
        get {
            return this.startTheClockDateField;
        }
        set {
            this.startTheClockDateField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool StartTheClockDateSpecified {
        get {
            return this.startTheClockDateFieldSpecified;
        }
        set {
            this.startTheClockDateFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=7)]
    public System.DateTime ActualStartUnload {
        get {
            return this.actualStartUnloadField;
        }
        set {
            this.actualStartUnloadField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ActualStartUnloadSpecified {
        get {
            return this.actualStartUnloadFieldSpecified;
        }
        set {
            this.actualStartUnloadFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=8)]
    public System.DateTime ActualEndUnload {
        get {
            return this.actualEndUnloadField;
        }
        set {
            this.actualEndUnloadField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ActualEndUnloadSpecified {
        get {
            return this.actualEndUnloadFieldSpecified;
        }
        set {
            this.actualEndUnloadFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=9)]
    public apptStatusType5 ApptStatus {
        get {
            return this.apptStatusField;
        }
        set {
            this.apptStatusField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("ContainerID", Order=10)]
    public string[] ContainerID {
        get {
            return this.containerIDField;
        }
        set {
            this.containerIDField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("ContainerType", Order=11)]
    public mailXMLContainerType5[] ContainerType {
        get {
            return this.containerTypeField;
        }
        set {
            this.containerTypeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("IMcb", typeof(string), Order=12)]
    [System.Xml.Serialization.XmlElementAttribute("IMpb", typeof(string), Order=12)]
    [System.Xml.Serialization.XmlElementAttribute("IMtb", typeof(string), Order=12)]
    [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
    public string[] Items {
        get {
            return this.itemsField;
        }
        set {
            this.itemsField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("ItemsElementName", Order=13)]
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public ItemsChoiceType47[] ItemsElementName {
        get {
            return this.itemsElementNameField;
        }
        set {
            this.itemsElementNameField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=14)]
    public apptMethodType5 ApptMethod {
        get {
            return this.apptMethodField;
        }
        set {
            this.apptMethodField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=15)]
    public uspsDetailType5 USPSDetail {
        get {
            return this.uSPSDetailField;
        }
        set {
            this.uSPSDetailField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=16)]
    public verificationLocationType5 VerificationLocation {
        get {
            return this.verificationLocationField;
        }
        set {
            this.verificationLocationField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool VerificationLocationSpecified {
        get {
            return this.verificationLocationFieldSpecified;
        }
        set {
            this.verificationLocationFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=17)]
    public transportationMethodType5 TransportationMethod {
        get {
            return this.transportationMethodField;
        }
        set {
            this.transportationMethodField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool TransportationMethodSpecified {
        get {
            return this.transportationMethodFieldSpecified;
        }
        set {
            this.transportationMethodFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=18)]
    public string ActualTotalPalletCount {
        get {
            return this.actualTotalPalletCountField;
        }
        set {
            this.actualTotalPalletCountField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("ActualPalletCount", Order=19)]
    public actualPalletType5[] ActualPalletCount {
        get {
            return this.actualPalletCountField;
        }
        set {
            this.actualPalletCountField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("EFileSamplingTime", typeof(eFileSamplingTimeType5), Order=20)]
    [System.Xml.Serialization.XmlElementAttribute("EvsSamplingTime", typeof(System.DateTime), Order=20)]
    public object[] Items1 {
        get {
            return this.items1Field;
        }
        set {
            this.items1Field = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("Irregularities", Order=21)]
    public closeoutIrregularitiesType5[] Irregularities {
        get {
            return this.irregularitiesField;
        }
        set {
            this.irregularitiesField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("Resolution", Order=22)]
    public closeoutResolutionType5[] Resolution {
        get {
            return this.resolutionField;
        }
        set {
            this.resolutionField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("ActualBedload", Order=23)]
    public actualBedloadType5[] ActualBedload {
        get {
            return this.actualBedloadField;
        }
        set {
            this.actualBedloadField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("ExemptionCode", Order=24)]
    public exemptionCodeType5[] ExemptionCode {
        get {
            return this.exemptionCodeField;
        }
        set {
            this.exemptionCodeField = value;
        }
    }
}
