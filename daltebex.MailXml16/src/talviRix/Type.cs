using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;


namespace talviRix
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://idealliance.org/Specs/mailxml11.0D/mailxml_tm")]
    public class ConsolidatorCommunicationInfoType {
        
        private string palletIDField;
        
        private string internalIDField;
        
        private string billingNumberField;
        
        private consigneeFacilityType4 originFacilityInfoField;
        
        private consigneeFacilityType4 consolidatorFacilityInfoField;
        
        private string palletCountField;
        
        private string facilityTypeField;
        
        private string destinationCityField;
        
        private stateCode4 destinationStateField;
        
        private bool destinationStateFieldSpecified;
        
        private zipCode4 destinationZipCodeField;
        
        private string localeKeyField;
        
        private System.DateTime firstpickupDateField;
        
        private bool firstpickupDateFieldSpecified;
        
        private System.DateTime actualWarehouseDateField;
        
        private bool actualWarehouseDateFieldSpecified;
        
        private System.DateTime dueAtConsolidatorDateField;
        
        private bool dueAtConsolidatorDateFieldSpecified;
        
        private System.DateTime recdAtConsolidatorDateField;
        
        private bool recdAtConsolidatorDateFieldSpecified;
        
        private string consolidatedInventoryStatusField;
        
        private string shippedQuantityField;
        
        private yesNo4 shipmentCompleteField;
        
        private bool shipmentCompleteFieldSpecified;
        
        private System.DateTime consolidatorShipDateField;
        
        private bool consolidatorShipDateFieldSpecified;
        
        private System.DateTime beginDeliveryWindowDateField;
        
        private bool beginDeliveryWindowDateFieldSpecified;
        
        private System.DateTime endDeliveryWindowDateField;
        
        private bool endDeliveryWindowDateFieldSpecified;
        
        private System.DateTime apptDateField;
        
        private bool apptDateFieldSpecified;
        
        private System.DateTime actualDeliveryDateField;
        
        private bool actualDeliveryDateFieldSpecified;
        
        private System.DateTime coPalPoolDateField;
        
        private bool coPalPoolDateFieldSpecified;
        
        private pickupOrDeliveryType4 deliveryTypeField;
        
        private bool deliveryTypeFieldSpecified;
        
        private string purchaseOrderNumberField;
        
        private string sackTrayCountField;
        
        private string pieceCountField;
        
        private double weightField;
        
        private bool weightFieldSpecified;
        
        private containerStatusType2 containerStatusField;
        
        private bool containerStatusFieldSpecified;
        
        private System.DateTime lastPickupdateField;
        
        private bool lastPickupdateFieldSpecified;
        
        private uspsPickupType lastPickupTypeField;
        
        private bool lastPickupTypeFieldSpecified;
        
        private zoneICType currentZoneField;
        
        private bool currentZoneFieldSpecified;
        
        private consigneeFacilityType4 currentLocationField;
        
        private System.DateTime appointmentDateField;
        
        private bool appointmentDateFieldSpecified;
        
        private string appointmentNumberField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string PalletID {
            get {
                return this.palletIDField;
            }
            set {
                this.palletIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string InternalID {
            get {
                return this.internalIDField;
            }
            set {
                this.internalIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=2)]
        public string BillingNumber {
            get {
                return this.billingNumberField;
            }
            set {
                this.billingNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public consigneeFacilityType4 OriginFacilityInfo {
            get {
                return this.originFacilityInfoField;
            }
            set {
                this.originFacilityInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public consigneeFacilityType4 ConsolidatorFacilityInfo {
            get {
                return this.consolidatorFacilityInfoField;
            }
            set {
                this.consolidatorFacilityInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=5)]
        public string PalletCount {
            get {
                return this.palletCountField;
            }
            set {
                this.palletCountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string FacilityType {
            get {
                return this.facilityTypeField;
            }
            set {
                this.facilityTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string DestinationCity {
            get {
                return this.destinationCityField;
            }
            set {
                this.destinationCityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public stateCode4 DestinationState {
            get {
                return this.destinationStateField;
            }
            set {
                this.destinationStateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DestinationStateSpecified {
            get {
                return this.destinationStateFieldSpecified;
            }
            set {
                this.destinationStateFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public zipCode4 DestinationZipCode {
            get {
                return this.destinationZipCodeField;
            }
            set {
                this.destinationZipCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string LocaleKey {
            get {
                return this.localeKeyField;
            }
            set {
                this.localeKeyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public System.DateTime FirstpickupDate {
            get {
                return this.firstpickupDateField;
            }
            set {
                this.firstpickupDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FirstpickupDateSpecified {
            get {
                return this.firstpickupDateFieldSpecified;
            }
            set {
                this.firstpickupDateFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public System.DateTime ActualWarehouseDate {
            get {
                return this.actualWarehouseDateField;
            }
            set {
                this.actualWarehouseDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ActualWarehouseDateSpecified {
            get {
                return this.actualWarehouseDateFieldSpecified;
            }
            set {
                this.actualWarehouseDateFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public System.DateTime DueAtConsolidatorDate {
            get {
                return this.dueAtConsolidatorDateField;
            }
            set {
                this.dueAtConsolidatorDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DueAtConsolidatorDateSpecified {
            get {
                return this.dueAtConsolidatorDateFieldSpecified;
            }
            set {
                this.dueAtConsolidatorDateFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public System.DateTime RecdAtConsolidatorDate {
            get {
                return this.recdAtConsolidatorDateField;
            }
            set {
                this.recdAtConsolidatorDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RecdAtConsolidatorDateSpecified {
            get {
                return this.recdAtConsolidatorDateFieldSpecified;
            }
            set {
                this.recdAtConsolidatorDateFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public string ConsolidatedInventoryStatus {
            get {
                return this.consolidatedInventoryStatusField;
            }
            set {
                this.consolidatedInventoryStatusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=16)]
        public string ShippedQuantity {
            get {
                return this.shippedQuantityField;
            }
            set {
                this.shippedQuantityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public yesNo4 ShipmentComplete {
            get {
                return this.shipmentCompleteField;
            }
            set {
                this.shipmentCompleteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ShipmentCompleteSpecified {
            get {
                return this.shipmentCompleteFieldSpecified;
            }
            set {
                this.shipmentCompleteFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public System.DateTime ConsolidatorShipDate {
            get {
                return this.consolidatorShipDateField;
            }
            set {
                this.consolidatorShipDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ConsolidatorShipDateSpecified {
            get {
                return this.consolidatorShipDateFieldSpecified;
            }
            set {
                this.consolidatorShipDateFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public System.DateTime BeginDeliveryWindowDate {
            get {
                return this.beginDeliveryWindowDateField;
            }
            set {
                this.beginDeliveryWindowDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BeginDeliveryWindowDateSpecified {
            get {
                return this.beginDeliveryWindowDateFieldSpecified;
            }
            set {
                this.beginDeliveryWindowDateFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public System.DateTime EndDeliveryWindowDate {
            get {
                return this.endDeliveryWindowDateField;
            }
            set {
                this.endDeliveryWindowDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EndDeliveryWindowDateSpecified {
            get {
                return this.endDeliveryWindowDateFieldSpecified;
            }
            set {
                this.endDeliveryWindowDateFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public System.DateTime ApptDate {
            get {
                return this.apptDateField;
            }
            set {
                this.apptDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ApptDateSpecified {
            get {
                return this.apptDateFieldSpecified;
            }
            set {
                this.apptDateFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public System.DateTime ActualDeliveryDate {
            get {
                return this.actualDeliveryDateField;
            }
            set {
                this.actualDeliveryDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ActualDeliveryDateSpecified {
            get {
                return this.actualDeliveryDateFieldSpecified;
            }
            set {
                this.actualDeliveryDateFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=23)]
        public System.DateTime CoPalPoolDate {
            get {
                return this.coPalPoolDateField;
            }
            set {
                this.coPalPoolDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CoPalPoolDateSpecified {
            get {
                return this.coPalPoolDateFieldSpecified;
            }
            set {
                this.coPalPoolDateFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=24)]
        public pickupOrDeliveryType4 DeliveryType {
            get {
                return this.deliveryTypeField;
            }
            set {
                this.deliveryTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DeliveryTypeSpecified {
            get {
                return this.deliveryTypeFieldSpecified;
            }
            set {
                this.deliveryTypeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=25)]
        public string PurchaseOrderNumber {
            get {
                return this.purchaseOrderNumberField;
            }
            set {
                this.purchaseOrderNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=26)]
        public string SackTrayCount {
            get {
                return this.sackTrayCountField;
            }
            set {
                this.sackTrayCountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=27)]
        public string PieceCount {
            get {
                return this.pieceCountField;
            }
            set {
                this.pieceCountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=28)]
        public double Weight {
            get {
                return this.weightField;
            }
            set {
                this.weightField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WeightSpecified {
            get {
                return this.weightFieldSpecified;
            }
            set {
                this.weightFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=29)]
        public containerStatusType2 ContainerStatus {
            get {
                return this.containerStatusField;
            }
            set {
                this.containerStatusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ContainerStatusSpecified {
            get {
                return this.containerStatusFieldSpecified;
            }
            set {
                this.containerStatusFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=30)]
        public System.DateTime LastPickupdate {
            get {
                return this.lastPickupdateField;
            }
            set {
                this.lastPickupdateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LastPickupdateSpecified {
            get {
                return this.lastPickupdateFieldSpecified;
            }
            set {
                this.lastPickupdateFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=31)]
        public uspsPickupType LastPickupType {
            get {
                return this.lastPickupTypeField;
            }
            set {
                this.lastPickupTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LastPickupTypeSpecified {
            get {
                return this.lastPickupTypeFieldSpecified;
            }
            set {
                this.lastPickupTypeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=32)]
        public zoneICType CurrentZone {
            get {
                return this.currentZoneField;
            }
            set {
                this.currentZoneField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CurrentZoneSpecified {
            get {
                return this.currentZoneFieldSpecified;
            }
            set {
                this.currentZoneFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=33)]
        public consigneeFacilityType4 CurrentLocation {
            get {
                return this.currentLocationField;
            }
            set {
                this.currentLocationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=34)]
        public System.DateTime AppointmentDate {
            get {
                return this.appointmentDateField;
            }
            set {
                this.appointmentDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AppointmentDateSpecified {
            get {
                return this.appointmentDateFieldSpecified;
            }
            set {
                this.appointmentDateFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=35)]
        public string AppointmentNumber {
            get {
                return this.appointmentNumberField;
            }
            set {
                this.appointmentNumberField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://idealliance.org/Specs/mailxml11.0D/mailxml_tm")]
    public class palletHandoffInfoType {
        
        private string shipperApptRequestIDField;
        
        private string consigneeApptIDField;
        
        private string schedulerCorpIDField;
        
        private string schedulerIDField;
        
        private string schedulerCRIDField;
        
        private string creatorSchedulerCorpIDField;
        
        private string creatorSchedulerIDField;
        
        private string creatorSchedulerCRIDField;
        
        private string shipperMultiStopIDField;
        
        private string consigneeMultiStopIDField;
        
        private string shipperStopNumberField;
        
        private apptTypeType4 apptTypeField;
        
        private pickupOrDeliveryType4 pickupOrDeliveryField;
        
        private bool pickupOrDeliveryFieldSpecified;
        
        private string palletPositionCountField;
        
        private yesNo4 transferAllContentField;
        
        private System.DateTime startField;
        
        private bool startFieldSpecified;
        
        private System.DateTime endField;
        
        private bool endFieldSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string ShipperApptRequestID {
            get {
                return this.shipperApptRequestIDField;
            }
            set {
                this.shipperApptRequestIDField = value;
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
        public string SchedulerCorpID {
            get {
                return this.schedulerCorpIDField;
            }
            set {
                this.schedulerCorpIDField = value;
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
        public string SchedulerCRID {
            get {
                return this.schedulerCRIDField;
            }
            set {
                this.schedulerCRIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string CreatorSchedulerCorpID {
            get {
                return this.creatorSchedulerCorpIDField;
            }
            set {
                this.creatorSchedulerCorpIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string CreatorSchedulerID {
            get {
                return this.creatorSchedulerIDField;
            }
            set {
                this.creatorSchedulerIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string CreatorSchedulerCRID {
            get {
                return this.creatorSchedulerCRIDField;
            }
            set {
                this.creatorSchedulerCRIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string ShipperMultiStopID {
            get {
                return this.shipperMultiStopIDField;
            }
            set {
                this.shipperMultiStopIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string ConsigneeMultiStopID {
            get {
                return this.consigneeMultiStopIDField;
            }
            set {
                this.consigneeMultiStopIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="nonNegativeInteger")]
        public string ShipperStopNumber {
            get {
                return this.shipperStopNumberField;
            }
            set {
                this.shipperStopNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public apptTypeType4 ApptType {
            get {
                return this.apptTypeField;
            }
            set {
                this.apptTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public pickupOrDeliveryType4 PickupOrDelivery {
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
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="positiveInteger")]
        public string PalletPositionCount {
            get {
                return this.palletPositionCountField;
            }
            set {
                this.palletPositionCountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public yesNo4 TransferAllContent {
            get {
                return this.transferAllContentField;
            }
            set {
                this.transferAllContentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public System.DateTime Start {
            get {
                return this.startField;
            }
            set {
                this.startField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StartSpecified {
            get {
                return this.startFieldSpecified;
            }
            set {
                this.startFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public System.DateTime End {
            get {
                return this.endField;
            }
            set {
                this.endField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EndSpecified {
            get {
                return this.endFieldSpecified;
            }
            set {
                this.endFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://idealliance.org/Specs/mailxml11.0D/mailxml_defs")]
    public class permitPublicationDataType {
        
        private object[] itemsField;
        
        private ItemsChoiceType42[] itemsElementNameField;
        
        [System.Xml.Serialization.XmlElementAttribute("PaymentAccountNumber", typeof(string), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("PermitNumber", typeof(string), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("PermitType", typeof(permitTypeType), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("PermitZip4", typeof(string), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("PublicationNumber", typeof(string), Order=0)]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName", Order=1)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType42[] ItemsElementName {
            get {
                return this.itemsElementNameField;
            }
            set {
                this.itemsElementNameField = value;
            }
        }
    }
}
