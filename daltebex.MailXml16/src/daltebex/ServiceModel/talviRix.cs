namespace DalteBex.ServiceModel
{
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="apptBlockGoodsType", Namespace="http://idealliance.org/Specs/mailxml11.0D/mailxml_tm")]
    public partial class apptBlockGoodsType4
    {
        
        private yesNo4 destinationEntryField;
        
        private mailClassType4[] mailClassField;
        
        private consigneeFacilityType4 scheduledConsigneeFacilityField;
        
        private consigneeFacilityType4 actualConsigneeFacilityField;
        
        private System.DateTime scheduledApptField;
        
        private System.DateTime actualTruckArrivalField;
        
        private bool actualTruckArrivalFieldSpecified;
        
        private System.DateTime startTheClockDateField;
        
        private bool startTheClockDateFieldSpecified;
        
        private System.DateTime actualStartUnloadField;
        
        private bool actualStartUnloadFieldSpecified;
        
        private System.DateTime actualEndUnloadField;
        
        private bool actualEndUnloadFieldSpecified;
        
        private apptStatusType4 apptStatusField;
        
        private string[] containerIDField;
        
        private mailXMLContainerType4[] containerTypeField;
        
        private string[] itemsField;
        
        private ItemsChoiceType35[] itemsElementNameField;
        
        private apptMethodType4 apptMethodField;
        
        private uspsDetailType4 uSPSDetailField;
        
        private verificationLocationType4 verificationLocationField;
        
        private bool verificationLocationFieldSpecified;
        
        private transportationMethodType4 transportationMethodField;
        
        private bool transportationMethodFieldSpecified;
        
        private string actualTotalPalletCountField;
        
        private actualPalletType4[] actualPalletCountField;
        
        private object[] items1Field;
        
        private closeoutIrregularitiesType4[] irregularitiesField;
        
        private closeoutResolutionType4[] resolutionField;
        
        private actualBedloadType4[] actualBedloadField;
        
        private exemptionCodeType4[] exemptionCodeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public yesNo4 DestinationEntry
        {
            get
            {
                return this.destinationEntryField;
            }
            set
            {
                this.destinationEntryField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("MailClass", Order=1)]
        public mailClassType4[] MailClass
        {
            get
            {
                return this.mailClassField;
            }
            set
            {
                this.mailClassField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public consigneeFacilityType4 ScheduledConsigneeFacility
        {
            get
            {
                return this.scheduledConsigneeFacilityField;
            }
            set
            {
                this.scheduledConsigneeFacilityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public consigneeFacilityType4 ActualConsigneeFacility
        {
            get
            {
                return this.actualConsigneeFacilityField;
            }
            set
            {
                this.actualConsigneeFacilityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public System.DateTime ScheduledAppt
        {
            get
            {
                return this.scheduledApptField;
            }
            set
            {
                this.scheduledApptField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public System.DateTime ActualTruckArrival
        {
            get
            {
                return this.actualTruckArrivalField;
            }
            set
            {
                this.actualTruckArrivalField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ActualTruckArrivalSpecified
        {
            get
            {
                return this.actualTruckArrivalFieldSpecified;
            }
            set
            {
                this.actualTruckArrivalFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=6)]
        public System.DateTime StartTheClockDate
        {
            get
            {
                return this.startTheClockDateField;
            }
            set
            {
                this.startTheClockDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StartTheClockDateSpecified
        {
            get
            {
                return this.startTheClockDateFieldSpecified;
            }
            set
            {
                this.startTheClockDateFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public System.DateTime ActualStartUnload
        {
            get
            {
                return this.actualStartUnloadField;
            }
            set
            {
                this.actualStartUnloadField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ActualStartUnloadSpecified
        {
            get
            {
                return this.actualStartUnloadFieldSpecified;
            }
            set
            {
                this.actualStartUnloadFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public System.DateTime ActualEndUnload
        {
            get
            {
                return this.actualEndUnloadField;
            }
            set
            {
                this.actualEndUnloadField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ActualEndUnloadSpecified
        {
            get
            {
                return this.actualEndUnloadFieldSpecified;
            }
            set
            {
                this.actualEndUnloadFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public apptStatusType4 ApptStatus
        {
            get
            {
                return this.apptStatusField;
            }
            set
            {
                this.apptStatusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ContainerID", Order=10)]
        public string[] ContainerID
        {
            get
            {
                return this.containerIDField;
            }
            set
            {
                this.containerIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ContainerType", Order=11)]
        public mailXMLContainerType4[] ContainerType
        {
            get
            {
                return this.containerTypeField;
            }
            set
            {
                this.containerTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("IMcb", typeof(string), Order=12)]
        [System.Xml.Serialization.XmlElementAttribute("IMpb", typeof(string), Order=12)]
        [System.Xml.Serialization.XmlElementAttribute("IMtb", typeof(string), Order=12)]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public string[] Items
        {
            get
            {
                return this.itemsField;
            }
            set
            {
                this.itemsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName", Order=13)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType35[] ItemsElementName
        {
            get
            {
                return this.itemsElementNameField;
            }
            set
            {
                this.itemsElementNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public apptMethodType4 ApptMethod
        {
            get
            {
                return this.apptMethodField;
            }
            set
            {
                this.apptMethodField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public uspsDetailType4 USPSDetail
        {
            get
            {
                return this.uSPSDetailField;
            }
            set
            {
                this.uSPSDetailField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public verificationLocationType4 VerificationLocation
        {
            get
            {
                return this.verificationLocationField;
            }
            set
            {
                this.verificationLocationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VerificationLocationSpecified
        {
            get
            {
                return this.verificationLocationFieldSpecified;
            }
            set
            {
                this.verificationLocationFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public transportationMethodType4 TransportationMethod
        {
            get
            {
                return this.transportationMethodField;
            }
            set
            {
                this.transportationMethodField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TransportationMethodSpecified
        {
            get
            {
                return this.transportationMethodFieldSpecified;
            }
            set
            {
                this.transportationMethodFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=18)]
        public string ActualTotalPalletCount
        {
            get
            {
                return this.actualTotalPalletCountField;
            }
            set
            {
                this.actualTotalPalletCountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ActualPalletCount", Order=19)]
        public actualPalletType4[] ActualPalletCount
        {
            get
            {
                return this.actualPalletCountField;
            }
            set
            {
                this.actualPalletCountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("EFileSamplingTime", typeof(eFileSamplingTimeType4), Order=20)]
        [System.Xml.Serialization.XmlElementAttribute("EvsSamplingTime", typeof(System.DateTime), Order=20)]
        public object[] Items1
        {
            get
            {
                return this.items1Field;
            }
            set
            {
                this.items1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Irregularities", Order=21)]
        public closeoutIrregularitiesType4[] Irregularities
        {
            get
            {
                return this.irregularitiesField;
            }
            set
            {
                this.irregularitiesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Resolution", Order=22)]
        public closeoutResolutionType4[] Resolution
        {
            get
            {
                return this.resolutionField;
            }
            set
            {
                this.resolutionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ActualBedload", Order=23)]
        public actualBedloadType4[] ActualBedload
        {
            get
            {
                return this.actualBedloadField;
            }
            set
            {
                this.actualBedloadField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ExemptionCode", Order=24)]
        public exemptionCodeType4[] ExemptionCode
        {
            get
            {
                return this.exemptionCodeField;
            }
            set
            {
                this.exemptionCodeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="messageResponseRetrievalResponseType", Namespace="http://idealliance.org/Specs/mailxml11.0D/mailxml")]
    public partial class messageResponseRetrievalResponseType4
    {
        
        private object itemField;
        
        private string trackingIDField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("QueryResults", typeof(messageResponseRetrievalResponseTypeQueryResults4), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("QueryError", typeof(QueryError4), Namespace="http://idealliance.org/Specs/mailxml11.0D/mailxml_defs", Order=0)]
        public object Item
        {
            get
            {
                return this.itemField;
            }
            set
            {
                this.itemField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string TrackingID
        {
            get
            {
                return this.trackingIDField;
            }
            set
            {
                this.trackingIDField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml11.0D/mailxml")]
    public partial class messageResponseRetrievalResponseTypeQueryResults4
    {
        
        private object itemField;
        
        private basicReturnInfoType4 returnInfoField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DeliveryResponse", typeof(DeliveryResponse4), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("NotificationResponse", typeof(NotificationResponse4), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("SystemVersionQueryResponse", typeof(SystemVersionQueryResponse4), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("AllApptCloseoutResponse", typeof(AllApptCloseoutResponse4), Namespace="http://idealliance.org/Specs/mailxml11.0D/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ApptInductionCloseoutResponse", typeof(ApptInductionCloseoutResponse4), Namespace="http://idealliance.org/Specs/mailxml11.0D/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ContainerStatusQueryResponse", typeof(ContainerStatusQueryResponse), Namespace="http://idealliance.org/Specs/mailxml11.0D/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("CustomerSupplierAgreementQueryResponse", typeof(CustomerSupplierAgreementQueryResponse4), Namespace="http://idealliance.org/Specs/mailxml11.0D/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("DeliveryApptCancelCreateResponse", typeof(DeliveryApptCancelCreateResponse4), Namespace="http://idealliance.org/Specs/mailxml11.0D/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("DeliveryApptCancelResponse", typeof(DeliveryApptCancelResponse4), Namespace="http://idealliance.org/Specs/mailxml11.0D/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("DeliveryApptContentRemoveResponse", typeof(DeliveryApptContentRemoveResponse4), Namespace="http://idealliance.org/Specs/mailxml11.0D/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("DeliveryApptCreateResponse", typeof(DeliveryApptCreateResponse4), Namespace="http://idealliance.org/Specs/mailxml11.0D/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("DeliveryApptQueryResponse", typeof(DeliveryApptQueryResponse4), Namespace="http://idealliance.org/Specs/mailxml11.0D/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("DeliveryApptShellCancelResponse", typeof(deliveryApptShellCancelResponseType4), Namespace="http://idealliance.org/Specs/mailxml11.0D/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("DeliveryApptShellCreateResponse", typeof(DeliveryApptShellCreateResponse4), Namespace="http://idealliance.org/Specs/mailxml11.0D/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("DeliveryApptShellUpdateResponse", typeof(DeliveryApptShellUpdateResponse4), Namespace="http://idealliance.org/Specs/mailxml11.0D/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("DeliveryApptStatusQueryResponse", typeof(DeliveryApptStatusQueryResponse4), Namespace="http://idealliance.org/Specs/mailxml11.0D/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("DeliveryApptTransportationUpdateResponse", typeof(deliveryApptTransportationUpdateResponseType4), Namespace="http://idealliance.org/Specs/mailxml11.0D/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("DeliveryApptUpdateResponse", typeof(DeliveryApptUpdateResponse4), Namespace="http://idealliance.org/Specs/mailxml11.0D/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("DeliveryContentCancelResponse", typeof(deliveryContentCancelResponseType4), Namespace="http://idealliance.org/Specs/mailxml11.0D/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("DeliveryContentCreateResponse", typeof(DeliveryContentCreateResponse4), Namespace="http://idealliance.org/Specs/mailxml11.0D/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("DeliveryContentQueryResponse", typeof(DeliveryContentQueryResponse4), Namespace="http://idealliance.org/Specs/mailxml11.0D/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("DeliveryContentUpdateResponse", typeof(DeliveryContentUpdateResponse4), Namespace="http://idealliance.org/Specs/mailxml11.0D/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("GoodsReceiptResponse", typeof(GoodsReceiptResponse4), Namespace="http://idealliance.org/Specs/mailxml11.0D/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("OpenApptQueryResponse", typeof(OpenApptQueryResponse4), Namespace="http://idealliance.org/Specs/mailxml11.0D/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("PartnerApptQueryResponse", typeof(PartnerApptQueryResponse4), Namespace="http://idealliance.org/Specs/mailxml11.0D/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("PartnerContentAssignmentResponse", typeof(PartnerContentAssignmentResponse4), Namespace="http://idealliance.org/Specs/mailxml11.0D/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("PickupApptCancelResponse", typeof(PickupApptCancelResponse4), Namespace="http://idealliance.org/Specs/mailxml11.0D/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("PickupApptCreateResponse", typeof(PickupApptCreateResponse4), Namespace="http://idealliance.org/Specs/mailxml11.0D/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("PickupApptUpdateResponse", typeof(PickupApptUpdateResponse4), Namespace="http://idealliance.org/Specs/mailxml11.0D/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("RecurringApptQueryResponse", typeof(RecurringApptQueryResponse4), Namespace="http://idealliance.org/Specs/mailxml11.0D/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("StaleContentQueryResponse", typeof(StaleContentQueryResponse4), Namespace="http://idealliance.org/Specs/mailxml11.0D/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("USPSDeliveryContentUpdatedQueryResponse", typeof(USPSDeliveryContentUpdatedQueryResponse4), Namespace="http://idealliance.org/Specs/mailxml11.0D/mailxml_tm", Order=0)]
        public object Item
        {
            get
            {
                return this.itemField;
            }
            set
            {
                this.itemField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public basicReturnInfoType4 ReturnInfo
        {
            get
            {
                return this.returnInfoField;
            }
            set
            {
                this.returnInfoField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml11.0D/mailxml")]
    public partial class DeliveryResponse4
    {
        
        private string[] itemsField;
        
        private ItemsChoiceType44[] itemsElementNameField;
        
        private string pushMessageIDField;
        
        private string deliveryTypeField;
        
        private basicReturnInfoType4 returnInfoField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CustomerGroupID", typeof(string), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("MaildatJobID", typeof(string), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("MailingGroupID", typeof(string), DataType="nonNegativeInteger", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("UserLicenseCode", typeof(string), Order=0)]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public string[] Items
        {
            get
            {
                return this.itemsField;
            }
            set
            {
                this.itemsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName", Order=1)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType44[] ItemsElementName
        {
            get
            {
                return this.itemsElementNameField;
            }
            set
            {
                this.itemsElementNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string PushMessageID
        {
            get
            {
                return this.pushMessageIDField;
            }
            set
            {
                this.pushMessageIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string DeliveryType
        {
            get
            {
                return this.deliveryTypeField;
            }
            set
            {
                this.deliveryTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public basicReturnInfoType4 ReturnInfo
        {
            get
            {
                return this.returnInfoField;
            }
            set
            {
                this.returnInfoField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml11.0D/mailxml")]
    public partial class NotificationResponse4
    {
        
        private string[] itemsField;
        
        private ItemsChoiceType45[] itemsElementNameField;
        
        private string pushMessageIDField;
        
        private System.DateTime notificationDateField;
        
        private basicReturnInfoType4 returnInfoField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CustomerGroupID", typeof(string), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("MaildatJobID", typeof(string), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("MailingGroupID", typeof(string), DataType="nonNegativeInteger", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("UserLicenseCode", typeof(string), Order=0)]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public string[] Items
        {
            get
            {
                return this.itemsField;
            }
            set
            {
                this.itemsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName", Order=1)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType45[] ItemsElementName
        {
            get
            {
                return this.itemsElementNameField;
            }
            set
            {
                this.itemsElementNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string PushMessageID
        {
            get
            {
                return this.pushMessageIDField;
            }
            set
            {
                this.pushMessageIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=3)]
        public System.DateTime NotificationDate
        {
            get
            {
                return this.notificationDateField;
            }
            set
            {
                this.notificationDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public basicReturnInfoType4 ReturnInfo
        {
            get
            {
                return this.returnInfoField;
            }
            set
            {
                this.returnInfoField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml11.0D/mailxml")]
    public partial class SystemVersionQueryResponse4
    {
        
        private object itemField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("QueryResults", typeof(SystemVersionQueryResponseQueryResults4), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("QueryError", typeof(QueryError4), Namespace="http://idealliance.org/Specs/mailxml11.0D/mailxml_defs", Order=0)]
        public object Item
        {
            get
            {
                return this.itemField;
            }
            set
            {
                this.itemField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml11.0D/mailxml")]
    public partial class SystemVersionQueryResponseQueryResults4
    {
        
        private submittingSoftwareType4 softwareStatusField;
        
        private basicReturnInfoType4 returnInfoField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public submittingSoftwareType4 SoftwareStatus
        {
            get
            {
                return this.softwareStatusField;
            }
            set
            {
                this.softwareStatusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public basicReturnInfoType4 ReturnInfo
        {
            get
            {
                return this.returnInfoField;
            }
            set
            {
                this.returnInfoField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml11.0D/mailxml_defs")]
    public partial class QueryError4
    {
        
        private basicReturnInfoType4 returnInfoField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public basicReturnInfoType4 ReturnInfo
        {
            get
            {
                return this.returnInfoField;
            }
            set
            {
                this.returnInfoField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml11.0D/mailxml_tm")]
    public partial class AllApptCloseoutResponse4
    {
        
        private string trackingIDField;
        
        private LargeTransactionDivider4[] largeTransactionDividerResultField;
        
        private object itemField;
        
        private string messageGroupIDField;
        
        private string totalMessageCountField;
        
        private string messageSerialNumberField;
        
        private string transmittedRecordCountField;
        
        private string totalRecordsAcrossMessagesField;
        
        private yesNo4 lastMessageField;
        
        public AllApptCloseoutResponse4()
        {
            this.lastMessageField = yesNo4.No;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string TrackingID
        {
            get
            {
                return this.trackingIDField;
            }
            set
            {
                this.trackingIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Namespace="http://idealliance.org/Specs/mailxml11.0D/mailxml_defs", Order=1)]
        [System.Xml.Serialization.XmlArrayItemAttribute("LargeTransactionDivider", IsNullable=false)]
        public LargeTransactionDivider4[] LargeTransactionDividerResult
        {
            get
            {
                return this.largeTransactionDividerResultField;
            }
            set
            {
                this.largeTransactionDividerResultField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AllDeliveryApptCloseoutAccept", typeof(AllApptCloseoutResponseAllDeliveryApptCloseoutAccept4), Order=2)]
        [System.Xml.Serialization.XmlElementAttribute("AllDeliveryApptCloseoutReject", typeof(AllApptCloseoutResponseAllDeliveryApptCloseoutReject4), Order=2)]
        public object Item
        {
            get
            {
                return this.itemField;
            }
            set
            {
                this.itemField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://idealliance.org/Specs/mailxml11.0D/mailxml_defs")]
        public string MessageGroupID
        {
            get
            {
                return this.messageGroupIDField;
            }
            set
            {
                this.messageGroupIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://idealliance.org/Specs/mailxml11.0D/mailxml_defs", DataType="positiveInteger")]
        public string TotalMessageCount
        {
            get
            {
                return this.totalMessageCountField;
            }
            set
            {
                this.totalMessageCountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://idealliance.org/Specs/mailxml11.0D/mailxml_defs", DataType="positiveInteger")]
        public string MessageSerialNumber
        {
            get
            {
                return this.messageSerialNumberField;
            }
            set
            {
                this.messageSerialNumberField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://idealliance.org/Specs/mailxml11.0D/mailxml_defs", DataType="positiveInteger")]
        public string TransmittedRecordCount
        {
            get
            {
                return this.transmittedRecordCountField;
            }
            set
            {
                this.transmittedRecordCountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://idealliance.org/Specs/mailxml11.0D/mailxml_defs", DataType="positiveInteger")]
        public string TotalRecordsAcrossMessages
        {
            get
            {
                return this.totalRecordsAcrossMessagesField;
            }
            set
            {
                this.totalRecordsAcrossMessagesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://idealliance.org/Specs/mailxml11.0D/mailxml_defs")]
        [System.ComponentModel.DefaultValueAttribute(yesNo4.No)]
        public yesNo4 LastMessage
        {
            get
            {
                return this.lastMessageField;
            }
            set
            {
                this.lastMessageField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml11.0D/mailxml_defs")]
    public partial class LargeTransactionDivider4
    {
        
        private string trackingIDField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string TrackingID
        {
            get
            {
                return this.trackingIDField;
            }
            set
            {
                this.trackingIDField = value;
            }
        }
    }
}
