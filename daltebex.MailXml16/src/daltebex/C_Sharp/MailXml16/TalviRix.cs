#pragma warning disable 1591

namespace daltebex.C_Sharp.MailXml16 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="commonContactType", Namespace="http://idealliance.org/Specs/mailxml11.0D/mailxml_defs")]
    public partial class commonContactType4 {
        
        private string contactNameField;
        
        private string telephoneField;
        
        private string mobilePhoneField;
        
        private string emailField;
        
        private string faxField;
        
        private gPSCoordinates4 gPSCoordinatesField;
        
        private contactIDType4[] contactIDField;
        
        private contactType4 contactTypeField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string ContactName {
            get {
                return this.contactNameField;
            }
            set {
                this.contactNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Telephone {
            get {
                return this.telephoneField;
            }
            set {
                this.telephoneField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string MobilePhone {
            get {
                return this.mobilePhoneField;
            }
            set {
                this.mobilePhoneField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string Email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string Fax {
            get {
                return this.faxField;
            }
            set {
                this.faxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public gPSCoordinates4 GPSCoordinates {
            get {
                return this.gPSCoordinatesField;
            }
            set {
                this.gPSCoordinatesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ContactID", Order=6)]
        public contactIDType4[] ContactID {
            get {
                return this.contactIDField;
            }
            set {
                this.contactIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public contactType4 ContactType {
            get {
                return this.contactTypeField;
            }
            set {
                this.contactTypeField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="contactIDType", Namespace="http://idealliance.org/Specs/mailxml11.0D/mailxml_defs")]
    public partial class contactIDType4 {
        
        private string iDValueField;
        
        private IDType4 iDValueTypeField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string IDValue {
            get {
                return this.iDValueField;
            }
            set {
                this.iDValueField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public IDType4 IDValueType {
            get {
                return this.iDValueTypeField;
            }
            set {
                this.iDValueTypeField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="containerErrorWarningBlockType", Namespace="http://idealliance.org/Specs/mailxml11.0D/mailxml_defs")]
    public partial class containerErrorWarningBlockType4 {
        
        private string consigneeContainerGroupingIDField;
        
        private string consigneeContentIDField;
        
        private string shipperContainerGroupingIDField;
        
        private string iMcbField;
        
        private string iMtbField;
        
        private string iMpbField;
        
        private string mailContentNameField;
        
        private string schedulerContentIDField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string ConsigneeContainerGroupingID {
            get {
                return this.consigneeContainerGroupingIDField;
            }
            set {
                this.consigneeContainerGroupingIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string ConsigneeContentID {
            get {
                return this.consigneeContentIDField;
            }
            set {
                this.consigneeContentIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string ShipperContainerGroupingID {
            get {
                return this.shipperContainerGroupingIDField;
            }
            set {
                this.shipperContainerGroupingIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string IMcb {
            get {
                return this.iMcbField;
            }
            set {
                this.iMcbField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string IMtb {
            get {
                return this.iMtbField;
            }
            set {
                this.iMtbField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string IMpb {
            get {
                return this.iMpbField;
            }
            set {
                this.iMpbField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string MailContentName {
            get {
                return this.mailContentNameField;
            }
            set {
                this.mailContentNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string SchedulerContentID {
            get {
                return this.schedulerContentIDField;
            }
            set {
                this.schedulerContentIDField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="deliveryContentUpdatedType", Namespace="http://idealliance.org/Specs/mailxml11.0D/mailxml_tm")]
    public partial class deliveryContentUpdatedType4 {
        
        private consigneeFacilityType4 consigneeFacilityField;
        
        private yesNo4 destinationEntryField;
        
        private object[] itemsField;
        
        private returnInfoType4 returnInfoField;
        
        private string consigneeApptIDField;
        
        private string schedulerIDField;
        
        private string schedulerCorpIDField;
        
        private string schedulerCRIDField;
        
        private yesNo4 fullContentReplacementField;
        
        public deliveryContentUpdatedType4() {
            this.fullContentReplacementField = yesNo4.No;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public consigneeFacilityType4 ConsigneeFacility {
            get {
                return this.consigneeFacilityField;
            }
            set {
                this.consigneeFacilityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public yesNo4 DestinationEntry {
            get {
                return this.destinationEntryField;
            }
            set {
                this.destinationEntryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ContentCancelInfo", typeof(contentCancelType4), Order=2)]
        [System.Xml.Serialization.XmlElementAttribute("ContentCancelled", typeof(yesNo4), Order=2)]
        [System.Xml.Serialization.XmlElementAttribute("ContentDetailInfoUpdate", typeof(contentDetailInfoUpdateType4), Order=2)]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public returnInfoType4 ReturnInfo {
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
        [System.ComponentModel.DefaultValueAttribute(yesNo4.No)]
        public yesNo4 FullContentReplacement {
            get {
                return this.fullContentReplacementField;
            }
            set {
                this.fullContentReplacementField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="contentCancelType", Namespace="http://idealliance.org/Specs/mailxml11.0D/mailxml_tm")]
    public partial class contentCancelType4 {
        
        private optReturnInfoType4 returnInfoField;
        
        private string schedulerContentIDField;
        
        private string consigneeContentIDField;
        
        private string consigneeApptIDField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public optReturnInfoType4 ReturnInfo {
            get {
                return this.returnInfoField;
            }
            set {
                this.returnInfoField = value;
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
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string ConsigneeApptID {
            get {
                return this.consigneeApptIDField;
            }
            set {
                this.consigneeApptIDField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="optReturnInfoType", Namespace="http://idealliance.org/Specs/mailxml11.0D/mailxml_tm")]
    public partial class optReturnInfoType4 {
        
        private consigneeFacilityType4 consigneeFacilityField;
        
        private string[] itemsField;

        private ItemsChoiceType43[] itemsElementNameField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public consigneeFacilityType4 ConsigneeFacility {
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
        public ItemsChoiceType43[] ItemsElementName {
            get {
                return this.itemsElementNameField;
            }
            set {
                this.itemsElementNameField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="contentDetailInfoUpdateType", Namespace="http://idealliance.org/Specs/mailxml11.0D/mailxml_tm")]
    public partial class contentDetailInfoUpdateType4 {
        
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
        
        [System.Xml.Serialization.XmlElementAttribute("ContentUSPSSummary", typeof(contentUspsSummaryUpdateType4), Order=4)]
        [System.Xml.Serialization.XmlElementAttribute("MaildatSummary", typeof(maildatSummaryType4), Order=4)]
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="contentUspsSummaryUpdateType", Namespace="http://idealliance.org/Specs/mailxml11.0D/mailxml_tm")]
    public partial class contentUspsSummaryUpdateType4 {
        
        private yesNo4 destinationDiscountIndicatorField;
        
        private yesNo4 zoneSkippingIndicatorField;
        
        private yesNo4 fullServiceIndicatorField;
        
        private bool fullServiceIndicatorFieldSpecified;
        
        private yesNo4 eInductionIndicatorField;
        
        private bool eInductionIndicatorFieldSpecified;
        
        private palletUnitType4[] palletsField;
        
        private bedloadUnitType4 bedloadField;
        
        private yesNo4 perishableField;
        
        private mailClassType4 mailClassField;
        
        private rateType4 rateTypeField;
        
        private bool rateTypeFieldSpecified;
        
        private System.DateTime inHomeStartField;
        
        private bool inHomeStartFieldSpecified;
        
        private System.DateTime inHomeEndField;
        
        private bool inHomeEndFieldSpecified;
        
        private processingCategoryType4 processingCategoryField;
        
        private yesNo4 priorityMailIndicatorField;
        
        private verificationLocationType4 verificationLocationField;
        
        private yesNo4 newsIndicatorField;
        
        private yesNo4 evsIndicatorField;
        
        private bool evsIndicatorFieldSpecified;
        
        private string mailContentNameField;
        
        private string mailPreparerIDField;
        
        private string mailPreparerCRIDField;
        
        private string[] advanceMailingIDField;
        
        private string eFileNumberField;
        
        private yesNo4 containsAutoMailField;
        
        private bool containsAutoMailFieldSpecified;
        
        private string schedulerContentIDField;
        
        private string consigneeContentIDField;
        
        public contentUspsSummaryUpdateType4() {
            this.priorityMailIndicatorField = yesNo4.No;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public yesNo4 DestinationDiscountIndicator {
            get {
                return this.destinationDiscountIndicatorField;
            }
            set {
                this.destinationDiscountIndicatorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public yesNo4 ZoneSkippingIndicator {
            get {
                return this.zoneSkippingIndicatorField;
            }
            set {
                this.zoneSkippingIndicatorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public yesNo4 eInductionIndicator {
            get {
                return this.eInductionIndicatorField;
            }
            set {
                this.eInductionIndicatorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eInductionIndicatorSpecified {
            get {
                return this.eInductionIndicatorFieldSpecified;
            }
            set {
                this.eInductionIndicatorFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Pallets", Order=4)]
        public palletUnitType4[] Pallets {
            get {
                return this.palletsField;
            }
            set {
                this.palletsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public bedloadUnitType4 Bedload {
            get {
                return this.bedloadField;
            }
            set {
                this.bedloadField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public yesNo4 Perishable {
            get {
                return this.perishableField;
            }
            set {
                this.perishableField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public mailClassType4 MailClass {
            get {
                return this.mailClassField;
            }
            set {
                this.mailClassField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public rateType4 RateType {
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public processingCategoryType4 ProcessingCategory {
            get {
                return this.processingCategoryField;
            }
            set {
                this.processingCategoryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public yesNo4 PriorityMailIndicator {
            get {
                return this.priorityMailIndicatorField;
            }
            set {
                this.priorityMailIndicatorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public verificationLocationType4 VerificationLocation {
            get {
                return this.verificationLocationField;
            }
            set {
                this.verificationLocationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public yesNo4 NewsIndicator {
            get {
                return this.newsIndicatorField;
            }
            set {
                this.newsIndicatorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public yesNo4 EvsIndicator {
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public string MailContentName {
            get {
                return this.mailContentNameField;
            }
            set {
                this.mailContentNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public string MailPreparerID {
            get {
                return this.mailPreparerIDField;
            }
            set {
                this.mailPreparerIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public string MailPreparerCRID {
            get {
                return this.mailPreparerCRIDField;
            }
            set {
                this.mailPreparerCRIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("AdvanceMailingID", Order=19)]
        public string[] AdvanceMailingID {
            get {
                return this.advanceMailingIDField;
            }
            set {
                this.advanceMailingIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public string EFileNumber {
            get {
                return this.eFileNumberField;
            }
            set {
                this.eFileNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public yesNo4 ContainsAutoMail {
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="palletUnitType", Namespace="http://idealliance.org/Specs/mailxml11.0D/mailxml_tm")]
    public partial class palletUnitType4 {
        
        private object[] itemsField;
        
        private string countField;
        
        private palletHandlingUnitType4 handlingUnitTypeField;
        
        private palletType4 palletTypeField;
        
        [System.Xml.Serialization.XmlElementAttribute("PalletPreSortLevel", typeof(palletPresortType4), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("USPSContainerInfo", typeof(uspsContainerInfoType4), Order=0)]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="nonNegativeInteger")]
        public string Count {
            get {
                return this.countField;
            }
            set {
                this.countField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public palletHandlingUnitType4 HandlingUnitType {
            get {
                return this.handlingUnitTypeField;
            }
            set {
                this.handlingUnitTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public palletType4 PalletType {
            get {
                return this.palletTypeField;
            }
            set {
                this.palletTypeField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="palletPresortType", Namespace="http://idealliance.org/Specs/mailxml11.0D/mailxml_tm")]
    public partial class palletPresortType4 {
        
        private uspsContainerInfoType4 uSPSContainerInfoField;
        
        private containerLevelType4 maildatCodeField;
        
        private string countField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public uspsContainerInfoType4 USPSContainerInfo {
            get {
                return this.uSPSContainerInfoField;
            }
            set {
                this.uSPSContainerInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public containerLevelType4 MaildatCode {
            get {
                return this.maildatCodeField;
            }
            set {
                this.maildatCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="nonNegativeInteger")]
        public string Count {
            get {
                return this.countField;
            }
            set {
                this.countField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="uspsContainerInfoType", Namespace="http://idealliance.org/Specs/mailxml11.0D/mailxml_tm")]
    public partial class uspsContainerInfoType4 {
        
        private string[] mailOwnerCRIDField;
        
        private string[] mailOwnerIDField;
        
        private string[] uSPSPublicationIDField;

        private string actualPieceCountField;

        private float containerWeightField;
        
        private bool containerWeightFieldSpecified;
        
        private string[] itemsField;

        private ItemsChoiceType36[] itemsElementNameField;
       
        private string[] items1Field;

        private Items1ChoiceType5[] items1ElementNameField;
        
        [System.Xml.Serialization.XmlElementAttribute("MailOwnerCRID", Order=0)]
        public string[] MailOwnerCRID {
            get {
                return this.mailOwnerCRIDField;
            }
            set {
                this.mailOwnerCRIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("MailOwnerID", Order=1)]
        public string[] MailOwnerID {
            get {
                return this.mailOwnerIDField;
            }
            set {
                this.mailOwnerIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("USPSPublicationID", Order=2)]
        public string[] USPSPublicationID {
            get {
                return this.uSPSPublicationIDField;
            }
            set {
                this.uSPSPublicationIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=3)]
        public string ActualPieceCount {
            get {
                return this.actualPieceCountField;
            }
            set {
                this.actualPieceCountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public float ContainerWeight {
            get {
                return this.containerWeightField;
            }
            set {
                this.containerWeightField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ContainerWeightSpecified {
            get {
                return this.containerWeightFieldSpecified;
            }
            set {
                this.containerWeightFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("IMcb", typeof(string), Order=5)]
        [System.Xml.Serialization.XmlElementAttribute("SiblingBarcode", typeof(string), Order=5)]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public string[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName", Order=6)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType36[] ItemsElementName {
            get {
                return this.itemsElementNameField;
            }
            set {
                this.itemsElementNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ContainerDestination3digitZIP", typeof(string), Order=7)]
        [System.Xml.Serialization.XmlElementAttribute("ContainerDestination5digitZIP", typeof(string), Order=7)]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("Items1ElementName")]
        public string[] Items1 {
            get {
                return this.items1Field;
            }
            set {
                this.items1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Items1ElementName", Order=8)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public Items1ChoiceType5[] Items1ElementName {
            get {
                return this.items1ElementNameField;
            }
            set {
                this.items1ElementNameField = value;
            }
        }
    }
}

#pragma warning restore 1591
