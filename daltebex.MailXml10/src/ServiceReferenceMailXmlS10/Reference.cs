namespace ServiceReferenceMailXmlS10 {
    using System;

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PartnerApptBlockType", Namespace="http://idealliance.org/Specs/mailxml9.0C/mailxml_tm")]
    public partial class PartnerApptBlockType2 : object {
        
        private ServiceReferenceMailXmlS10.consigneeFacilityType1 consigneeFacilityField;
        
        private string consigneeApptIDField;
        
        private System.DateTime scheduledApptField;
        
        private string commentField;
        
        private ServiceReferenceMailXmlS10.mailClassType1 mailClassField;
        
        private ServiceReferenceMailXmlS10.trailerInfoType2 trailerInfoField;
        
        private ServiceReferenceMailXmlS10.contentDetailInfoUpdateType2[] contentDetailInfoUpdateField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ServiceReferenceMailXmlS10.consigneeFacilityType1 ConsigneeFacility {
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
        public ServiceReferenceMailXmlS10.mailClassType1 MailClass {
            get {
                return this.mailClassField;
            }
            set {
                this.mailClassField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public ServiceReferenceMailXmlS10.trailerInfoType2 TrailerInfo {
            get {
                return this.trailerInfoField;
            }
            set {
                this.trailerInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ContentDetailInfoUpdate", Order=6)]
        public ServiceReferenceMailXmlS10.contentDetailInfoUpdateType2[] ContentDetailInfoUpdate {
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="trailerInfoType", Namespace="http://idealliance.org/Specs/mailxml9.0C/mailxml_tm")]
    public partial class trailerInfoType2 : object {
        
        private ServiceReferenceMailXmlS10.trailerType2[] trailerField;
        
        private ServiceReferenceMailXmlS10.carrierType2 carrierField;
        
        private string[] billOfLadingNumberField;
        
        [System.Xml.Serialization.XmlElementAttribute("Trailer", Order=0)]
        public ServiceReferenceMailXmlS10.trailerType2[] Trailer {
            get {
                return this.trailerField;
            }
            set {
                this.trailerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ServiceReferenceMailXmlS10.carrierType2 Carrier {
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="trailerType", Namespace="http://idealliance.org/Specs/mailxml9.0C/mailxml_tm")]
    public partial class trailerType2 : object {
        
        private string trailerNumberField;
        
        private ServiceReferenceMailXmlS10.trailerLengthType1 trailerLengthField;
        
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
        public ServiceReferenceMailXmlS10.trailerLengthType1 TrailerLength {
            get {
                return this.trailerLengthField;
            }
            set {
                this.trailerLengthField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="carrierType", Namespace="http://idealliance.org/Specs/mailxml9.0C/mailxml_tm")]
    public partial class carrierType2 : object {
        
        private string carrierNameField;
        
        private ServiceReferenceMailXmlS10.addressType1 carrierAddressField;
        
        private string uRLField;
        
        private ServiceReferenceMailXmlS10.commonContactType1[] commonContactField;
        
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
        public ServiceReferenceMailXmlS10.addressType1 CarrierAddress {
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
        public ServiceReferenceMailXmlS10.commonContactType1[] CommonContact {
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="availableApptType", Namespace="http://idealliance.org/Specs/mailxml9.0C/mailxml_tm")]
    public partial class availableApptType2 : object {
        
        private System.DateTime startField;
        
        private System.DateTime endField;
        
        private ServiceReferenceMailXmlS10.availableApptTypeUnits2 unitsField;
        
        private ServiceReferenceMailXmlS10.returnInfoType1 returnInfoField;
        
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
        public ServiceReferenceMailXmlS10.availableApptTypeUnits2 Units {
            get {
                return this.unitsField;
            }
            set {
                this.unitsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public ServiceReferenceMailXmlS10.returnInfoType1 ReturnInfo {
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml9.0C/mailxml_tm")]
    public partial class availableApptTypeUnits2 : object {
        
        private ServiceReferenceMailXmlS10.unitLoadType1 unitLoadTypeField;
        
        private string quantityField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ServiceReferenceMailXmlS10.unitLoadType1 UnitLoadType {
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="deliveryContentUpdateRejectType", Namespace="http://idealliance.org/Specs/mailxml9.0C/mailxml_tm")]
    public partial class deliveryContentUpdateRejectType2 : object {
        
        private ServiceReferenceMailXmlS10.yesNo1 destinationEntryField;
        
        private ServiceReferenceMailXmlS10.returnInfoType1 returnInfoField;
        
        private string consigneeApptIDField;
        
        private string schedulerIDField;
        
        private string schedulerCorpIDField;
        
        private string schedulerCRIDField;
        
        private ServiceReferenceMailXmlS10.yesNo1 fullContentReplacementField;
        
        public deliveryContentUpdateRejectType2() {
            this.fullContentReplacementField = ServiceReferenceMailXmlS10.yesNo1.No;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ServiceReferenceMailXmlS10.yesNo1 DestinationEntry {
            get {
                return this.destinationEntryField;
            }
            set {
                this.destinationEntryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ServiceReferenceMailXmlS10.returnInfoType1 ReturnInfo {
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
        public ServiceReferenceMailXmlS10.yesNo1 FullContentReplacement {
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="deliveryContentUpdateAcceptType", Namespace="http://idealliance.org/Specs/mailxml9.0C/mailxml_tm")]
    public partial class deliveryContentUpdateAcceptType2 : object {
        
        private ServiceReferenceMailXmlS10.consigneeFacilityType1 consigneeFacilityField;
        
        private ServiceReferenceMailXmlS10.yesNo1 destinationEntryField;
        
        private ServiceReferenceMailXmlS10.contentDetailInfoUpdateType2[] contentDetailInfoUpdateField;
        
        private ServiceReferenceMailXmlS10.returnInfoType1 returnInfoField;
        
        private string consigneeApptIDField;
        
        private string schedulerIDField;
        
        private string schedulerCorpIDField;
        
        private string schedulerCRIDField;
        
        private ServiceReferenceMailXmlS10.yesNo1 fullContentReplacementField;
        
        public deliveryContentUpdateAcceptType2() {
            this.fullContentReplacementField = ServiceReferenceMailXmlS10.yesNo1.No;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ServiceReferenceMailXmlS10.consigneeFacilityType1 ConsigneeFacility {
            get {
                return this.consigneeFacilityField;
            }
            set {
                this.consigneeFacilityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ServiceReferenceMailXmlS10.yesNo1 DestinationEntry {
            get {
                return this.destinationEntryField;
            }
            set {
                this.destinationEntryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ContentDetailInfoUpdate", Order=2)]
        public ServiceReferenceMailXmlS10.contentDetailInfoUpdateType2[] ContentDetailInfoUpdate {
            get {
                return this.contentDetailInfoUpdateField;
            }
            set {
                this.contentDetailInfoUpdateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public ServiceReferenceMailXmlS10.returnInfoType1 ReturnInfo {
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
        public ServiceReferenceMailXmlS10.yesNo1 FullContentReplacement {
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="deliveryContentRejectType", Namespace="http://idealliance.org/Specs/mailxml9.0C/mailxml_tm")]
    public partial class deliveryContentRejectType2 : object {
        
        private ServiceReferenceMailXmlS10.yesNo1 destinationEntryField;
        
        private ServiceReferenceMailXmlS10.returnInfoType1 returnInfoField;
        
        private string consigneeApptIDField;
        
        private string schedulerIDField;
        
        private string schedulerCorpIDField;
        
        private string schedulerCRIDField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ServiceReferenceMailXmlS10.yesNo1 DestinationEntry {
            get {
                return this.destinationEntryField;
            }
            set {
                this.destinationEntryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ServiceReferenceMailXmlS10.returnInfoType1 ReturnInfo {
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
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="contentUspsSummaryType", Namespace="http://idealliance.org/Specs/mailxml9.0C/mailxml_tm")]
    public partial class contentUspsSummaryType2 : object {
        
        private ServiceReferenceMailXmlS10.yesNo1 destinationDiscountIndicatorField;
        
        private ServiceReferenceMailXmlS10.yesNo1 zoneSkippingIndicatorField;
        
        private ServiceReferenceMailXmlS10.yesNo1 fullServiceIndicatorField;
        
        private bool fullServiceIndicatorFieldSpecified;
        
        private ServiceReferenceMailXmlS10.palletUnitType2[] palletsField;
        
        private ServiceReferenceMailXmlS10.bedloadUnitType2 bedloadField;
        
        private ServiceReferenceMailXmlS10.yesNo1 perishableField;
        
        private ServiceReferenceMailXmlS10.mailClassType1 mailClassField;
        
        private ServiceReferenceMailXmlS10.rateType1 rateTypeField;
        
        private bool rateTypeFieldSpecified;
        
        private System.DateTime inHomeStartField;
        
        private bool inHomeStartFieldSpecified;
        
        private System.DateTime inHomeEndField;
        
        private bool inHomeEndFieldSpecified;
        
        private ServiceReferenceMailXmlS10.processingCategoryType1 processingCategoryField;
        
        private ServiceReferenceMailXmlS10.yesNo1 priorityMailIndicatorField;
        
        private ServiceReferenceMailXmlS10.verificationLocationType1 verificationLocationField;
        
        private ServiceReferenceMailXmlS10.yesNo1 newsIndicatorField;
        
        private ServiceReferenceMailXmlS10.yesNo1 evsIndicatorField;
        
        private bool evsIndicatorFieldSpecified;
        
        private string mailContentNameField;
        
        private string mailPreparerIDField;
        
        private string[] advanceMailingIDField;
        
        private string eFileNumberField;
        
        private ServiceReferenceMailXmlS10.yesNo1 containsAutoMailField;
        
        private bool containsAutoMailFieldSpecified;
        
        private string schedulerContentIDField;
        
        private string consigneeContentIDField;
        
        public contentUspsSummaryType2() {
            this.priorityMailIndicatorField = ServiceReferenceMailXmlS10.yesNo1.No;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ServiceReferenceMailXmlS10.yesNo1 DestinationDiscountIndicator {
            get {
                return this.destinationDiscountIndicatorField;
            }
            set {
                this.destinationDiscountIndicatorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ServiceReferenceMailXmlS10.yesNo1 ZoneSkippingIndicator {
            get {
                return this.zoneSkippingIndicatorField;
            }
            set {
                this.zoneSkippingIndicatorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ServiceReferenceMailXmlS10.yesNo1 FullServiceIndicator {
            get {
                return this.fullServiceIndicatorField;
            }
            set {
                this.fullServiceIndicatorField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FullServiceIndicatorSpecified {
            get {
                return this.fullServiceIndicatorFieldSpecified;
            }
            set {
                this.fullServiceIndicatorFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Pallets", Order=3)]
        public ServiceReferenceMailXmlS10.palletUnitType2[] Pallets {
            get {
                return this.palletsField;
            }
            set {
                this.palletsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public ServiceReferenceMailXmlS10.bedloadUnitType2 Bedload {
            get {
                return this.bedloadField;
            }
            set {
                this.bedloadField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public ServiceReferenceMailXmlS10.yesNo1 Perishable {
            get {
                return this.perishableField;
            }
            set {
                this.perishableField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public ServiceReferenceMailXmlS10.mailClassType1 MailClass {
            get {
                return this.mailClassField;
            }
            set {
                this.mailClassField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public ServiceReferenceMailXmlS10.rateType1 RateType {
            get {
                return this.rateTypeField;
            }
            set {
                this.rateTypeField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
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
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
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
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool InHomeEndSpecified {
            get {
                return this.inHomeEndFieldSpecified;
            }
            set {
                this.inHomeEndFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public ServiceReferenceMailXmlS10.processingCategoryType1 ProcessingCategory {
            get {
                return this.processingCategoryField;
            }
            set {
                this.processingCategoryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public ServiceReferenceMailXmlS10.yesNo1 PriorityMailIndicator {
            get {
                return this.priorityMailIndicatorField;
            }
            set {
                this.priorityMailIndicatorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public ServiceReferenceMailXmlS10.verificationLocationType1 VerificationLocation {
            get {
                return this.verificationLocationField;
            }
            set {
                this.verificationLocationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public ServiceReferenceMailXmlS10.yesNo1 NewsIndicator {
            get {
                return this.newsIndicatorField;
            }
            set {
                this.newsIndicatorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public ServiceReferenceMailXmlS10.yesNo1 EvsIndicator {
            get {
                return this.evsIndicatorField;
            }
            set {
                this.evsIndicatorField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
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
        public ServiceReferenceMailXmlS10.yesNo1 ContainsAutoMail {
            get {
                return this.containsAutoMailField;
            }
            set {
                this.containsAutoMailField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="contentDetailInfoType", Namespace="http://idealliance.org/Specs/mailxml9.0C/mailxml_tm")]
    public partial class contentDetailInfoType2 : object {
        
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
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ScheduledInductionDateSpecified {
            get {
                return this.scheduledInductionDateFieldSpecified;
            }
            set {
                this.scheduledInductionDateFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ContentUSPSSummary", typeof(ServiceReferenceMailXmlS10.contentUspsSummaryType2), Order=4)]
        [System.Xml.Serialization.XmlElementAttribute("MaildatSummary", typeof(ServiceReferenceMailXmlS10.maildatSummaryType1), Order=4)]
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
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="deliveryContentAcceptType", Namespace="http://idealliance.org/Specs/mailxml9.0C/mailxml_tm")]
    public partial class deliveryContentAcceptType2 : object {
        
        private ServiceReferenceMailXmlS10.consigneeFacilityType1 consigneeFacilityField;
        
        private ServiceReferenceMailXmlS10.yesNo1 destinationEntryField;
        
        private ServiceReferenceMailXmlS10.contentDetailInfoType2[] contentDetailInfoField;
        
        private ServiceReferenceMailXmlS10.returnInfoType1 returnInfoField;
        
        private string consigneeApptIDField;
        
        private string schedulerIDField;
        
        private string schedulerCorpIDField;
        
        private string schedulerCRIDField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ServiceReferenceMailXmlS10.consigneeFacilityType1 ConsigneeFacility {
            get {
                return this.consigneeFacilityField;
            }
            set {
                this.consigneeFacilityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ServiceReferenceMailXmlS10.yesNo1 DestinationEntry {
            get {
                return this.destinationEntryField;
            }
            set {
                this.destinationEntryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ContentDetailInfo", Order=2)]
        public ServiceReferenceMailXmlS10.contentDetailInfoType2[] ContentDetailInfo {
            get {
                return this.contentDetailInfoField;
            }
            set {
                this.contentDetailInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public ServiceReferenceMailXmlS10.returnInfoType1 ReturnInfo {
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
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="optReturnInfoType", Namespace="http://idealliance.org/Specs/mailxml9.0C/mailxml_tm")]
    public partial class optReturnInfoType2 : object {
        
        private ServiceReferenceMailXmlS10.consigneeFacilityType1 consigneeFacilityField;
        
        private string[] itemsField;

        private ServiceReferenceMailXmlS10.ItemsChoiceType20[] itemsElementNameField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ServiceReferenceMailXmlS10.consigneeFacilityType1 ConsigneeFacility {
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
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public ServiceReferenceMailXmlS10.ItemsChoiceType20[] ItemsElementName {
            get {
                return this.itemsElementNameField;
            }
            set {
                this.itemsElementNameField = value;
            }
        }
    }
}
