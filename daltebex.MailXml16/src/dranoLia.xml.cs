using System;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Xml;
using System.Xml.Schema;
using System.ComponentModel;
using System.Web.Services;
using System.ServiceModel;
using System.ServiceModel.Channels;

[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://idealliance.org/Specs/mailxml11.0D/mailxml_tm")]
public partial class ContainerInductedType {
    
    private containerIDType eInductionContainerIDField;
    
    private string iMcbField;
    
    private containerIDType containerIDField;
    
    private string jobIDField;
    
    private string mailingGroupIDField;
    
    private string consigneeContainerManifestIDField;
    
    private System.DateTime containerUnloadTimeField;
    
    private bool containerUnloadTimeFieldSpecified;
    
    private string containerUnloadStateField;
    
    private string irregularIndicatorField;
    
    private yesNo4 fullServiceIndicatorField;
    
    private bool fullServiceIndicatorFieldSpecified;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public containerIDType eInductionContainerID {
        get {
            return this.eInductionContainerIDField;
        }
        set {
            this.eInductionContainerIDField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public string IMcb {
        get {
            return this.iMcbField;
        }
        set {
            this.iMcbField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=2)]
    public containerIDType ContainerID {
        get {
            return this.containerIDField;
        }
        set {
            this.containerIDField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=3)]
    public string JobID {
        get {
            return this.jobIDField;
        }
        set {
            this.jobIDField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=4)]
    public string MailingGroupID {
        get {
            return this.mailingGroupIDField;
        }
        set {
            this.mailingGroupIDField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=5)]
    public string ConsigneeContainerManifestID {
        get {
            return this.consigneeContainerManifestIDField;
        }
        set {
            this.consigneeContainerManifestIDField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=6)]
    public System.DateTime ContainerUnloadTime {
        get {
            return this.containerUnloadTimeField;
        }
        set {
            this.containerUnloadTimeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ContainerUnloadTimeSpecified {
        get {
            return this.containerUnloadTimeFieldSpecified;
        }
        set {
            this.containerUnloadTimeFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=7)]
    public string ContainerUnloadState {
        get {
            return this.containerUnloadStateField;
        }
        set {
            this.containerUnloadStateField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=8)]
    public string IrregularIndicator {
        get {
            return this.irregularIndicatorField;
        }
        set {
            this.irregularIndicatorField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=9)]
    public yesNo4 FullServiceIndicator {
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
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://idealliance.org/Specs/mailxml11.0D/mailxml_tm")]
public partial class containerIDType {
    
    private object itemField;
    
    [System.Xml.Serialization.XmlElementAttribute("MailXMLContainer", typeof(MailXMLContainerIDType), Order=0)]
    [System.Xml.Serialization.XmlElementAttribute("MaildatContainer", typeof(maildatContainerIDType), Order=0)]
    public object Item {
        get {
            return this.itemField;
        }
        set {
            this.itemField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://idealliance.org/Specs/mailxml11.0D/mailxml_defs")]
public partial class MailXMLContainerIDType {
    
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

[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://idealliance.org/Specs/mailxml11.0D/mailxml_defs")]
public partial class maildatContainerIDType {
    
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

[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://idealliance.org/Specs/mailxml11.0D/mailxml_tm")]
public partial class inductionCloseoutInfoType {
    
    private string transactionIDField;
    
    private System.DateTime messageGeneratedDateField;
    
    private bool messageGeneratedDateFieldSpecified;
    
    private string consigneeApptIDField;
    
    private apptStatusType4 apptStatusField;
    
    private bool apptStatusFieldSpecified;
    
    private string closeoutEmployeeUserIDField;
    
    private System.DateTime apptCloseOutDateTimeField;
    
    private bool apptCloseOutDateTimeFieldSpecified;
    
    private commonContactType4 apptCloseOutEmployeeContactInfoField;
    
    private string dropShipOrOriginField;
    
    private string apptAuthorizationActionField;
    
    private string verificationEmployeeUserIDField;
    
    private string actualConsigneeFacilityIDField;
    
    private string actualFacilityTypeField;
    
    private string actualSiteNassCodeField;
    
    private string actualSiteNameField;
    
    private System.DateTime facilityArrivalField;
    
    private bool facilityArrivalFieldSpecified;
    
    private System.DateTime facilityDepartureField;
    
    private bool facilityDepartureFieldSpecified;
    
    private System.DateTime actualDockDoorArrivalField;
    
    private bool actualDockDoorArrivalFieldSpecified;
    
    private System.DateTime actualStartUnloadField;
    
    private bool actualStartUnloadFieldSpecified;
    
    private System.DateTime actualEndUnloadField;
    
    private bool actualEndUnloadFieldSpecified;
    
    private string dockDoorNoField;
    
    private string consigneeMailLoadAcceptanceActionField;
    
    private ContainerInductedType[] containersInductedField;
    
    private ContainerDiscrepancyType[] containerDiscrepanciesField;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public string TransactionID {
        get {
            return this.transactionIDField;
        }
        set {
            this.transactionIDField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public System.DateTime MessageGeneratedDate {
        get {
            return this.messageGeneratedDateField;
        }
        set {
            this.messageGeneratedDateField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool MessageGeneratedDateSpecified {
        get {
            return this.messageGeneratedDateFieldSpecified;
        }
        set {
            this.messageGeneratedDateFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=2)]
    public string ConsigneeApptID {
        get {
            return this.consigneeApptIDField;
        }
        set {
            this.consigneeApptIDField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=3)]
    public apptStatusType4 ApptStatus {
        get {
            return this.apptStatusField;
        }
        set {
            this.apptStatusField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ApptStatusSpecified {
        get {
            return this.apptStatusFieldSpecified;
        }
        set {
            this.apptStatusFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=4)]
    public string CloseoutEmployeeUserID {
        get {
            return this.closeoutEmployeeUserIDField;
        }
        set {
            this.closeoutEmployeeUserIDField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=5)]
    public System.DateTime ApptCloseOutDateTime {
        get {
            return this.apptCloseOutDateTimeField;
        }
        set {
            this.apptCloseOutDateTimeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ApptCloseOutDateTimeSpecified {
        get {
            return this.apptCloseOutDateTimeFieldSpecified;
        }
        set {
            this.apptCloseOutDateTimeFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=6)]
    public commonContactType4 ApptCloseOutEmployeeContactInfo {
        get {
            return this.apptCloseOutEmployeeContactInfoField;
        }
        set {
            this.apptCloseOutEmployeeContactInfoField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=7)]
    public string DropShipOrOrigin {
        get {
            return this.dropShipOrOriginField;
        }
        set {
            this.dropShipOrOriginField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=8)]
    public string ApptAuthorizationAction {
        get {
            return this.apptAuthorizationActionField;
        }
        set {
            this.apptAuthorizationActionField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=9)]
    public string VerificationEmployeeUserID {
        get {
            return this.verificationEmployeeUserIDField;
        }
        set {
            this.verificationEmployeeUserIDField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=10)]
    public string ActualConsigneeFacilityID {
        get {
            return this.actualConsigneeFacilityIDField;
        }
        set {
            this.actualConsigneeFacilityIDField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=11)]
    public string ActualFacilityType {
        get {
            return this.actualFacilityTypeField;
        }
        set {
            this.actualFacilityTypeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=12)]
    public string ActualSiteNassCode {
        get {
            return this.actualSiteNassCodeField;
        }
        set {
            this.actualSiteNassCodeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=13)]
    public string ActualSiteName {
        get {
            return this.actualSiteNameField;
        }
        set {
            this.actualSiteNameField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=14)]
    public System.DateTime FacilityArrival {
        get {
            return this.facilityArrivalField;
        }
        set {
            this.facilityArrivalField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool FacilityArrivalSpecified {
        get {
            return this.facilityArrivalFieldSpecified;
        }
        set {
            this.facilityArrivalFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=15)]
    public System.DateTime FacilityDeparture {
        get {
            return this.facilityDepartureField;
        }
        set {
            this.facilityDepartureField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool FacilityDepartureSpecified {
        get {
            return this.facilityDepartureFieldSpecified;
        }
        set {
            this.facilityDepartureFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=16)]
    public System.DateTime ActualDockDoorArrival {
        get {
            return this.actualDockDoorArrivalField;
        }
        set {
            this.actualDockDoorArrivalField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ActualDockDoorArrivalSpecified {
        get {
            return this.actualDockDoorArrivalFieldSpecified;
        }
        set {
            this.actualDockDoorArrivalFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=17)]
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
    
    [System.Xml.Serialization.XmlElementAttribute(Order=18)]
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
    
    [System.Xml.Serialization.XmlElementAttribute(Order=19)]
    public string DockDoorNo {
        get {
            return this.dockDoorNoField;
        }
        set {
            this.dockDoorNoField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=20)]
    public string ConsigneeMailLoadAcceptanceAction {
        get {
            return this.consigneeMailLoadAcceptanceActionField;
        }
        set {
            this.consigneeMailLoadAcceptanceActionField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("ContainersInducted", Order=21)]
    public ContainerInductedType[] ContainersInducted {
        get {
            return this.containersInductedField;
        }
        set {
            this.containersInductedField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("ContainerDiscrepancies", Order=22)]
    public ContainerDiscrepancyType[] ContainerDiscrepancies {
        get {
            return this.containerDiscrepanciesField;
        }
        set {
            this.containerDiscrepanciesField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://idealliance.org/Specs/mailxml11.0D/mailxml_tm")]
public partial class containerReleaseInfoType {
    
    private string transactionIDField;
    
    private System.DateTime messageGeneratedDateField;
    
    private bool messageGeneratedDateFieldSpecified;
    
    private string messageSentTargetField;
    
    private string messageTypeField;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public string TransactionID {
        get {
            return this.transactionIDField;
        }
        set {
            this.transactionIDField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public System.DateTime MessageGeneratedDate {
        get {
            return this.messageGeneratedDateField;
        }
        set {
            this.messageGeneratedDateField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool MessageGeneratedDateSpecified {
        get {
            return this.messageGeneratedDateFieldSpecified;
        }
        set {
            this.messageGeneratedDateFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=2)]
    public string MessageSentTarget {
        get {
            return this.messageSentTargetField;
        }
        set {
            this.messageSentTargetField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=3)]
    public string MessageType {
        get {
            return this.messageTypeField;
        }
        set {
            this.messageTypeField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://idealliance.org/Specs/mailxml11.0D/mailxml_tm")]
public partial class containerPreInductionInfoType {
    
    private yesNo4 barcodeFormatValidationField;
    
    private bool barcodeFormatValidationFieldSpecified;
    
    private yesNo4 uniqueBarcodeValidationField;
    
    private bool uniqueBarcodeValidationFieldSpecified;
    
    private yesNo4 ePDValidationField;
    
    private bool ePDValidationFieldSpecified;
    
    private yesNo4 singleAppointmentValidationField;
    
    private bool singleAppointmentValidationFieldSpecified;
    
    private yesNo4 iMcbToAppointmentLinageField;
    
    private bool iMcbToAppointmentLinageFieldSpecified;
    
    private yesNo4 paymentValidationField;
    
    private bool paymentValidationFieldSpecified;
    
    private containerStatusType2 preInductionStatusField;
    
    private bool preInductionStatusFieldSpecified;
    
    private returnInfoType4[] returnInfoField;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public yesNo4 BarcodeFormatValidation {
        get {
            return this.barcodeFormatValidationField;
        }
        set {
            this.barcodeFormatValidationField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool BarcodeFormatValidationSpecified {
        get {
            return this.barcodeFormatValidationFieldSpecified;
        }
        set {
            this.barcodeFormatValidationFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public yesNo4 UniqueBarcodeValidation {
        get {
            return this.uniqueBarcodeValidationField;
        }
        set {
            this.uniqueBarcodeValidationField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool UniqueBarcodeValidationSpecified {
        get {
            return this.uniqueBarcodeValidationFieldSpecified;
        }
        set {
            this.uniqueBarcodeValidationFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=2)]
    public yesNo4 EPDValidation {
        get {
            return this.ePDValidationField;
        }
        set {
            this.ePDValidationField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool EPDValidationSpecified {
        get {
            return this.ePDValidationFieldSpecified;
        }
        set {
            this.ePDValidationFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=3)]
    public yesNo4 SingleAppointmentValidation {
        get {
            return this.singleAppointmentValidationField;
        }
        set {
            this.singleAppointmentValidationField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool SingleAppointmentValidationSpecified {
        get {
            return this.singleAppointmentValidationFieldSpecified;
        }
        set {
            this.singleAppointmentValidationFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=4)]
    public yesNo4 IMcbToAppointmentLinage {
        get {
            return this.iMcbToAppointmentLinageField;
        }
        set {
            this.iMcbToAppointmentLinageField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool IMcbToAppointmentLinageSpecified {
        get {
            return this.iMcbToAppointmentLinageFieldSpecified;
        }
        set {
            this.iMcbToAppointmentLinageFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=5)]
    public yesNo4 PaymentValidation {
        get {
            return this.paymentValidationField;
        }
        set {
            this.paymentValidationField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool PaymentValidationSpecified {
        get {
            return this.paymentValidationFieldSpecified;
        }
        set {
            this.paymentValidationFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=6)]
    public containerStatusType2 PreInductionStatus {
        get {
            return this.preInductionStatusField;
        }
        set {
            this.preInductionStatusField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool PreInductionStatusSpecified {
        get {
            return this.preInductionStatusFieldSpecified;
        }
        set {
            this.preInductionStatusFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("ReturnInfo", Order=7)]
    public returnInfoType4[] ReturnInfo {
        get {
            return this.returnInfoField;
        }
        set {
            this.returnInfoField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="pickupApptBlockResponseType", Namespace="http://idealliance.org/Specs/mailxml11.0D/mailxml_tm")]
public partial class pickupApptBlockResponseType4 {
    
    private string trackingIDField;
    
    private consigneeFacilityType4 consigneeFacilityField;
    
    private consigneeFacilityType4 pickupLocationField;
    
    private System.DateTime scheduledApptField;
    
    private string commentField;
    
    private responsibleTransportationPartyType4 transportationResponsibilityField;
    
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
    public consigneeFacilityType4 ConsigneeFacility {
        get {
            return this.consigneeFacilityField;
        }
        set {
            this.consigneeFacilityField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=2)]
    public consigneeFacilityType4 PickupLocation {
        get {
            return this.pickupLocationField;
        }
        set {
            this.pickupLocationField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=3)]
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
    public responsibleTransportationPartyType4 TransportationResponsibility {
        get {
            return this.transportationResponsibilityField;
        }
        set {
            this.transportationResponsibilityField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://idealliance.org/Specs/mailxml11.0D/mailxml_defs")]
public partial class postageStatementSummaryType {
    
    private string statementIDField;
    
    private string userPostageStatementIDField;
    
    private string userPostageStatementSequenceIDField;
    
    private string uSPSPostageStatementSequenceIDField;
    
    private postageStatementStatusType postageStatementStatusField;
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=0)]
    public string StatementID {
        get {
            return this.statementIDField;
        }
        set {
            this.statementIDField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public string UserPostageStatementID {
        get {
            return this.userPostageStatementIDField;
        }
        set {
            this.userPostageStatementIDField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=2)]
    public string UserPostageStatementSequenceID {
        get {
            return this.userPostageStatementSequenceIDField;
        }
        set {
            this.userPostageStatementSequenceIDField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=3)]
    public string USPSPostageStatementSequenceID {
        get {
            return this.uSPSPostageStatementSequenceIDField;
        }
        set {
            this.uSPSPostageStatementSequenceIDField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=4)]
    public postageStatementStatusType PostageStatementStatus {
        get {
            return this.postageStatementStatusField;
        }
        set {
            this.postageStatementStatusField = value;
        }
    }
}
