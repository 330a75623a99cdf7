using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

[Serializable()]
[DebuggerStepThrough()]
[GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(TypeName="apptBlockUnscheduledGoodsType", Namespace="http://idealliance.org/Specs/mailxml10.0C/mailxml_tm")]
public class apptBlockUnscheduledGoodsType1 {
    
    private mailClassType[] mailClassField;
    
    private consigneeFacilityType actualConsigneeFacilityField;
    
    private System.DateTime actualTruckArrivalField;
    
    private bool actualTruckArrivalFieldSpecified;
    
    private System.DateTime startTheClockDateField;
    
    private bool startTheClockDateFieldSpecified;
    
    private System.DateTime actualStartUnloadField;
    
    private bool actualStartUnloadFieldSpecified;
    
    private System.DateTime actualEndUnloadField;
    
    private bool actualEndUnloadFieldSpecified;
    
    private apptStatusType apptStatusField;
    
    private closeoutIrregularitiesType[] irregularitiesField;
    
    private closeoutResolutionType[] resolutionField;
    
    private actualBedloadType[] actualBedloadField;
    
    private string actualTotalPalletCountField;
    
    private actualPalletType[] actualPalletCountField;
    
    [System.Xml.Serialization.XmlElementAttribute("MailClass", Order=0)]
    public mailClassType[] MailClass {
        get {
            return this.mailClassField;
        }
        set {
            this.mailClassField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public consigneeFacilityType ActualConsigneeFacility {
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
    public apptStatusType ApptStatus {
        get {
            return this.apptStatusField;
        }
        set {
            this.apptStatusField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("Irregularities", Order=7)]
    public closeoutIrregularitiesType[] Irregularities {
        get {
            return this.irregularitiesField;
        }
        set {
            this.irregularitiesField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("Resolution", Order=8)]
    public closeoutResolutionType[] Resolution {
        get {
            return this.resolutionField;
        }
        set {
            this.resolutionField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("ActualBedload", Order=9)]
    public actualBedloadType[] ActualBedload {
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
    public actualPalletType[] ActualPalletCount {
        get {
            return this.actualPalletCountField;
        }
        set {
            this.actualPalletCountField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_defs")]
public class actualBedloadType {
    
    private string itemField;
    
    private ItemChoiceType itemElementNameField;
    
    private palletHandlingUnitType handlingUnitField;
    
    [System.Xml.Serialization.XmlElementAttribute("ActualBedloadCount", typeof(string), DataType="nonNegativeInteger", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute("ActualBedloadPercent", typeof(string), DataType="nonNegativeInteger", Order=0)]
    [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
    public string Item {
        get {
            return this.itemField;
        }
        set {
            this.itemField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public ItemChoiceType ItemElementName {
        get {
            return this.itemElementNameField;
        }
        set {
            this.itemElementNameField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
    public palletHandlingUnitType HandlingUnit {
        get {
            return this.handlingUnitField;
        }
        set {
            this.handlingUnitField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_defs")]
public class actualPalletType {
    
    private string actualPalletCountField;
    
    private palletHandlingUnitType handlingUnitField;
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=0)]
    public string ActualPalletCount {
        get {
            return this.actualPalletCountField;
        }
        set {
            this.actualPalletCountField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
    public palletHandlingUnitType HandlingUnit {
        get {
            return this.handlingUnitField;
        }
        set {
            this.handlingUnitField = value;
        }
    }
}
