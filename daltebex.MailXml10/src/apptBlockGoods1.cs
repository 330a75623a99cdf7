using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

[Serializable()]
[DebuggerStepThrough()]
[GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(TypeName="eFileSamplingTimeType", Namespace="http://idealliance.org/Specs/mailxml10.0C/mailxml_tm")]
public class eFileSamplingTimeType1 {
    
    private string eFileNumberField;
    
    private System.DateTime eFileSamplingTimeField;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public string EFileNumber {
        get {
            return this.eFileNumberField;
        }
        set {
            this.eFileNumberField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public System.DateTime EFileSamplingTime {
        get {
            return this.eFileSamplingTimeField;
        }
        set {
            this.eFileSamplingTimeField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="apptBlockGoodsType", Namespace="http://idealliance.org/Specs/mailxml10.0C/mailxml_tm")]
public class apptBlockGoodsType1 {
    
    private yesNo destinationEntryField;
    
    private mailClassType[] mailClassField;
    
    private consigneeFacilityType scheduledConsigneeFacilityField;
    
    private consigneeFacilityType actualConsigneeFacilityField;
    
    private System.DateTime scheduledApptField;
    
    private System.DateTime actualTruckArrivalField;
    
    private bool actualTruckArrivalFieldSpecified;
    
    private System.DateTime startTheClockDateField;
    
    private bool startTheClockDateFieldSpecified;
    
    private System.DateTime actualStartUnloadField;
    
    private bool actualStartUnloadFieldSpecified;
    
    private System.DateTime actualEndUnloadField;
    
    private bool actualEndUnloadFieldSpecified;
    
    private apptStatusType apptStatusField;
    
    private string[] containerIDField;
    
    private mailXMLContainerType[] containerTypeField;
    
    private string[] itemsField;
    
    private ItemsChoiceType7[] itemsElementNameField;
    
    private apptMethodType apptMethodField;
    
    private uspsDetailType uSPSDetailField;
    
    private verificationLocationType verificationLocationField;
    
    private bool verificationLocationFieldSpecified;
    
    private transportationMethodType transportationMethodField;
    
    private bool transportationMethodFieldSpecified;
    
    private string actualTotalPalletCountField;
    
    private actualPalletType[] actualPalletCountField;

    private object[] items1Field;

    private closeoutIrregularitiesType[] irregularitiesField;

    private closeoutResolutionType[] resolutionField;

    private actualBedloadType[] actualBedloadField;

    private exemptionCodeType[] exemptionCodeField;

    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public yesNo DestinationEntry {
        get {
            return this.destinationEntryField;
        }
        set {
            this.destinationEntryField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("MailClass", Order=1)]
    public mailClassType[] MailClass {
        get {
            return this.mailClassField;
        }
        set {
            this.mailClassField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=2)]
    public consigneeFacilityType ScheduledConsigneeFacility {
        get {
            return this.scheduledConsigneeFacilityField;
        }
        set {
            this.scheduledConsigneeFacilityField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=3)]
    public consigneeFacilityType ActualConsigneeFacility {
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
    public apptStatusType ApptStatus {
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
    public mailXMLContainerType[] ContainerType {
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
    public ItemsChoiceType7[] ItemsElementName {
        get {
            return this.itemsElementNameField;
        }
        set {
            this.itemsElementNameField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=14)]
    public apptMethodType ApptMethod {
        get {
            return this.apptMethodField;
        }
        set {
            this.apptMethodField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=15)]
    public uspsDetailType USPSDetail {
        get {
            return this.uSPSDetailField;
        }
        set {
            this.uSPSDetailField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=16)]
    public verificationLocationType VerificationLocation {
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
    public transportationMethodType TransportationMethod {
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
    public actualPalletType[] ActualPalletCount {
        get {
            return this.actualPalletCountField;
        }
        set {
            this.actualPalletCountField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute("EFileSamplingTime", typeof(eFileSamplingTimeType1), Order=20)]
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
    public closeoutIrregularitiesType[] Irregularities {
        get {
            return this.irregularitiesField;
        }
        set {
            this.irregularitiesField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute("Resolution", Order=22)]
    public closeoutResolutionType[] Resolution {
        get {
            return this.resolutionField;
        }
        set {
            this.resolutionField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute("ActualBedload", Order=23)]
    public actualBedloadType[] ActualBedload {
        get {
            return this.actualBedloadField;
        }
        set {
            this.actualBedloadField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute("ExemptionCode", Order=24)]
    public exemptionCodeType[] ExemptionCode {
        get {
            return this.exemptionCodeField;
        }
        set {
            this.exemptionCodeField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_defs")]
public class uspsDetailType {
    
    private string[] uSPSMultiApptIDField;
    
    private uspsClosedBySVType uSPSClosedBySVField;
    
    [System.Xml.Serialization.XmlElementAttribute("USPSMultiApptID", Order=0)]
    public string[] USPSMultiApptID {
        get {
            return this.uSPSMultiApptIDField;
        }
        set {
            this.uSPSMultiApptIDField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public uspsClosedBySVType USPSClosedBySV {
        get {
            return this.uSPSClosedBySVField;
        }
        set {
            this.uSPSClosedBySVField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_defs")]
public class uspsClosedBySVType {
    
    private string autoScanField;
    
    private string manualScanField;
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=0)]
    public string AutoScan {
        get {
            return this.autoScanField;
        }
        set {
            this.autoScanField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=1)]
    public string ManualScan {
        get {
            return this.manualScanField;
        }
        set {
            this.manualScanField = value;
        }
    }
}
