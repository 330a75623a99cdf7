using System;
using System.Xml.Serialization;
using System.Diagnostics;
using System.Collections.Generic;
using helpers;
using datacontracts;
using datacontracts.wsa;
using helpers.workflow;
using System.ComponentModel;
using System.Xml.Schema;

[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm")]
public partial class DeliveryApptQueryRequest {
    
    private participantIDType submittingPartyField;
    
    private submittingSoftwareType submittingSoftwareField;
    
    private string submitterTrackingIDField;
    
    private yesNo destinationEntryField;
    
    private object itemField;
    
    private detailInfoType[] detailInfoField;
    
    private trailerInfoType trailerInfoField;
    
    private consigneeFacilityType consigneeFacilityField;
    
    private string commentField;
    
    private string shipperApptRequestIDField;
    
    private string consigneeApptIDField;
    
    private string schedulerIDField;
    
    private string schedulerCorpIDField;
    
    private string schedulerCRIDField;
    
    private string shipperMultiStopIDField;
    
    private string consigneeMultiStopIDField;
    
    private string shipperStopNumberField;
    
    private apptTypeType apptTypeField;
    
    private pickupOrDeliveryType pickupOrDeliveryField;
    
    private bool pickupOrDeliveryFieldSpecified;
    
    private string palletPositionCountField;
    
    private yesNo includesElectronicLoadField;
    
    private bool includesElectronicLoadFieldSpecified;
    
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
    public string SubmitterTrackingID {
        get {
            return this.submitterTrackingIDField;
        }
        set {
            this.submitterTrackingIDField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=3)]
    public yesNo DestinationEntry {
        get {
            return this.destinationEntryField;
        }
        set {
            this.destinationEntryField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("OneTimeAppt", typeof(oneTimeApptType), Order=4)]
    [System.Xml.Serialization.XmlElementAttribute("RecurringAppt", typeof(recurringApptType), Order=4)]
    [System.Xml.Serialization.XmlElementAttribute("SlotAvailabilty", typeof(slotAvailabilityType), Order=4)]
    public object Item {
        get {
            return this.itemField;
        }
        set {
            this.itemField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("DetailInfo", Order=5)]
    public detailInfoType[] DetailInfo {
        get {
            return this.detailInfoField;
        }
        set {
            this.detailInfoField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=6)]
    public trailerInfoType TrailerInfo {
        get {
            return this.trailerInfoField;
        }
        set {
            this.trailerInfoField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=7)]
    public consigneeFacilityType ConsigneeFacility {
        get {
            return this.consigneeFacilityField;
        }
        set {
            this.consigneeFacilityField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=8)]
    public string Comment {
        get {
            return this.commentField;
        }
        set {
            this.commentField = value;
        }
    }

    [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_defs")]
    public string ShipperApptRequestID {
        get {
            return this.shipperApptRequestIDField;
        }
        set {
            this.shipperApptRequestIDField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_defs")]
    public string ConsigneeApptID {
        get {
            return this.consigneeApptIDField;
        }
        set {
            this.consigneeApptIDField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_defs")]
    public string SchedulerID {
        get {
            return this.schedulerIDField;
        }
        set {
            this.schedulerIDField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_defs")]
    public string SchedulerCorpID {
        get {
            return this.schedulerCorpIDField;
        }
        set {
            this.schedulerCorpIDField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_defs")]
    public string SchedulerCRID {
        get {
            return this.schedulerCRIDField;
        }
        set {
            this.schedulerCRIDField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_defs")]
    public string ShipperMultiStopID {
        get {
            return this.shipperMultiStopIDField;
        }
        set {
            this.shipperMultiStopIDField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_defs")]
    public string ConsigneeMultiStopID {
        get {
            return this.consigneeMultiStopIDField;
        }
        set {
            this.consigneeMultiStopIDField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="nonNegativeInteger", Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_defs")]
    public string ShipperStopNumber {
        get {
            return this.shipperStopNumberField;
        }
        set {
            this.shipperStopNumberField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_defs")]
    public apptTypeType ApptType {
        get {
            return this.apptTypeField;
        }
        set {
            this.apptTypeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_defs")]
    public pickupOrDeliveryType PickupOrDelivery {
        get {
            return this.pickupOrDeliveryField;
        }
        set {
            this.pickupOrDeliveryField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool PickupOrDeliverySpecified {
        get {
            return this.pickupOrDeliveryFieldSpecified;
        }
        set {
            this.pickupOrDeliveryFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="positiveInteger", Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_defs")]
    public string PalletPositionCount {
        get {
            return this.palletPositionCountField;
        }
        set {
            this.palletPositionCountField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_defs")]
    public yesNo IncludesElectronicLoad {
        get {
            return this.includesElectronicLoadField;
        }
        set {
            this.includesElectronicLoadField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool IncludesElectronicLoadSpecified {
        get {
            return this.includesElectronicLoadFieldSpecified;
        }
        set {
            this.includesElectronicLoadFieldSpecified = value;
        }
    }

    [XmlNamespaceDeclarations()]
    public XmlSerializerNamespaces xmlsn
    {
        get
        {
            XmlSerializerNamespaces xmlNameSpace = new XmlSerializerNamespaces();

            HelperXMLNamespace helperXMLNamespace = new HelperXMLNamespace();
            List<string> namespaceKeys = new List<string>() {
                "mailxml_tm_16.0",
                "mailxml_defs_16.0",
                "mailxml_base_16.0",
                "mailxml_id_16.0"
                , "auth"
                , "transportation"
            };

            var prefixesNamespaces = helperXMLNamespace.
                            GetPrefexesNamespaces(namespaceKeys);
            foreach (HelperXMLNamespace.PrefixNamespace prefixNamespace in prefixesNamespaces)
            {
                xmlNameSpace.Add(prefixNamespace.Prefix, prefixNamespace.Namespace);
            }
            return xmlNameSpace;
        }
        set
        {
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
public partial class DeliveryApptShellCancelRequest_16 {
    
    private AuthenticationInfoType authenticationInfoField;
    
    private deliveryApptShellCancelRequestType deliveryApptShellCancelRequestField;
    
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/UserAuthenticationSchema", Order=0)]
    public AuthenticationInfoType AuthenticationInfo {
        get {
            return this.authenticationInfoField;
        }
        set {
            this.authenticationInfoField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm", Order=1)]
    public deliveryApptShellCancelRequestType DeliveryApptShellCancelRequest {
        get {
            return this.deliveryApptShellCancelRequestField;
        }
        set {
            this.deliveryApptShellCancelRequestField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
public partial class DeliveryApptShellCreateRequest_16 {
    
    private AuthenticationInfoType authenticationInfoField;
    
    private DeliveryApptShellCreateRequest deliveryApptShellCreateRequestField;
    
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/UserAuthenticationSchema", Order=0)]
    public AuthenticationInfoType AuthenticationInfo {
        get {
            return this.authenticationInfoField;
        }
        set {
            this.authenticationInfoField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm", Order=1)]
    public DeliveryApptShellCreateRequest DeliveryApptShellCreateRequest {
        get {
            return this.deliveryApptShellCreateRequestField;
        }
        set {
            this.deliveryApptShellCreateRequestField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm")]
public partial class DeliveryApptShellCreateRequest {
    
    private participantIDType submittingPartyField;
    
    private submittingSoftwareType submittingSoftwareField;
    
    private string submitterTrackingIDField;

    private consigneeFacilityType consigneeFacilityField;
    
    private yesNo destinationEntryField;
    
    private mailClassType[] mailClassField;

    private object itemField;

    private trailerInfoType trailerInfoField;
    
    private string commentField;
    
    private valueAddedServiceType valueAddedServiceField;
    
    private bool valueAddedServiceFieldSpecified;
    
    private string shipperApptRequestIDField;
    
    private string consigneeApptIDField;
    
    private string schedulerIDField;
    
    private string schedulerCorpIDField;
    
    private string schedulerCRIDField;
    
    private string shipperMultiStopIDField;
    
    private string consigneeMultiStopIDField;
    
    private string shipperStopNumberField;
    
    private apptTypeType apptTypeField;
    
    private pickupOrDeliveryType pickupOrDeliveryField;
    
    private bool pickupOrDeliveryFieldSpecified;
    
    private string palletPositionCountField;
    
    private yesNo includesElectronicLoadField;
    
    private bool includesElectronicLoadFieldSpecified;
    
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
    public string SubmitterTrackingID {
        get {
            return this.submitterTrackingIDField;
        }
        set {
            this.submitterTrackingIDField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=3)]
    public consigneeFacilityType ConsigneeFacility {
        get {
            return this.consigneeFacilityField;
        }
        set {
            this.consigneeFacilityField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=4)]
    public yesNo DestinationEntry {
        get {
            return this.destinationEntryField;
        }
        set {
            this.destinationEntryField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("MailClass", Order=5)]
    public mailClassType[] MailClass {
        get {
            return this.mailClassField;
        }
        set {
            this.mailClassField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("OneTimeAppt", typeof(oneTimeApptType), Order=6)]
    [System.Xml.Serialization.XmlElementAttribute("RecurringAppt", typeof(recurringApptType), Order=6)]
    public object Item {
        get {
            return this.itemField;
        }
        set {
            this.itemField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=7)]
    public trailerInfoType TrailerInfo {
        get {
            return this.trailerInfoField;
        }
        set {
            this.trailerInfoField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=8)]
    public string Comment {
        get {
            return this.commentField;
        }
        set {
            this.commentField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=9)]
    public valueAddedServiceType ValueAddedService {
        get {
            return this.valueAddedServiceField;
        }
        set {
            this.valueAddedServiceField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ValueAddedServiceSpecified {
        get {
            return this.valueAddedServiceFieldSpecified;
        }
        set {
            this.valueAddedServiceFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_defs")]
    public string ShipperApptRequestID {
        get {
            return this.shipperApptRequestIDField;
        }
        set {
            this.shipperApptRequestIDField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_defs")]
    public string ConsigneeApptID {
        get {
            return this.consigneeApptIDField;
        }
        set {
            this.consigneeApptIDField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_defs")]
    public string SchedulerID {
        get {
            return this.schedulerIDField;
        }
        set {
            this.schedulerIDField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_defs")]
    public string SchedulerCorpID {
        get {
            return this.schedulerCorpIDField;
        }
        set {
            this.schedulerCorpIDField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_defs")]
    public string SchedulerCRID {
        get {
            return this.schedulerCRIDField;
        }
        set {
            this.schedulerCRIDField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_defs")]
    public string ShipperMultiStopID {
        get {
            return this.shipperMultiStopIDField;
        }
        set {
            this.shipperMultiStopIDField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_defs")]
    public string ConsigneeMultiStopID {
        get {
            return this.consigneeMultiStopIDField;
        }
        set {
            this.consigneeMultiStopIDField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="nonNegativeInteger", Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_defs")]
    public string ShipperStopNumber {
        get {
            return this.shipperStopNumberField;
        }
        set {
            this.shipperStopNumberField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_defs")]
    public apptTypeType ApptType {
        get {
            return this.apptTypeField;
        }
        set {
            this.apptTypeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_defs")]
    public pickupOrDeliveryType PickupOrDelivery {
        get {
            return this.pickupOrDeliveryField;
        }
        set {
            this.pickupOrDeliveryField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool PickupOrDeliverySpecified {
        get {
            return this.pickupOrDeliveryFieldSpecified;
        }
        set {
            this.pickupOrDeliveryFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="positiveInteger", Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_defs")]
    public string PalletPositionCount {
        get {
            return this.palletPositionCountField;
        }
        set {
            this.palletPositionCountField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_defs")]
    public yesNo IncludesElectronicLoad {
        get {
            return this.includesElectronicLoadField;
        }
        set {
            this.includesElectronicLoadField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool IncludesElectronicLoadSpecified {
        get {
            return this.includesElectronicLoadFieldSpecified;
        }
        set {
            this.includesElectronicLoadFieldSpecified = value;
        }
    }

    [XmlNamespaceDeclarations()]
    public XmlSerializerNamespaces xmlsn
    {
        get
        {
            XmlSerializerNamespaces xmlNameSpace = new XmlSerializerNamespaces();

            HelperXMLNamespace helperXMLNamespace = new HelperXMLNamespace();
            List<string> namespaceKeys = new List<string>() {
                        "mailxml_tm_16.0",
                        "mailxml_defs_16.0",
                        "mailxml_base_16.0",
                        "mailxml_id_16.0"
                        , "auth"
                        , "transportation"
                    };

            var prefixesNamespaces = helperXMLNamespace.
                                    GetPrefexesNamespaces(namespaceKeys);
            foreach (HelperXMLNamespace.PrefixNamespace prefixNamespace in prefixesNamespaces)
            {
                xmlNameSpace.Add(prefixNamespace.Prefix, prefixNamespace.Namespace);
            }
            return xmlNameSpace;
        }
        set
        {
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
public partial class DeliveryApptShellUpdateRequest_16 {
    
    private AuthenticationInfoType authenticationInfoField;
    
    private DeliveryApptShellUpdateRequest deliveryApptShellUpdateRequestField;
    
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/UserAuthenticationSchema", Order=0)]
    public AuthenticationInfoType AuthenticationInfo {
        get {
            return this.authenticationInfoField;
        }
        set {
            this.authenticationInfoField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm", Order=1)]
    public DeliveryApptShellUpdateRequest DeliveryApptShellUpdateRequest {
        get {
            return this.deliveryApptShellUpdateRequestField;
        }
        set {
            this.deliveryApptShellUpdateRequestField = value;
        }
    }
}
