namespace brivoNix {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ServiceModel;
    

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="contentUspsSummaryUpdateType", Namespace="http://idealliance.org/Specs/mailxml10.0C/mailxml_tm")]
    public class contentUspsSummaryUpdateType1 {
        
        private yesNo destinationDiscountIndicatorField;
        
        private yesNo zoneSkippingIndicatorField;
        
        private yesNo fullServiceIndicatorField;

        private bool fullServiceIndicatorFieldSpecified;
        
        private palletUnitType1[] palletsField;
        
        private bedloadUnitType1 bedloadField;
        
        private yesNo perishableField;
        
        private mailClassType mailClassField;
        
        private rateType rateTypeField;

        private bool rateTypeFieldSpecified;
        
        private System.DateTime inHomeStartField;

        private bool inHomeStartFieldSpecified;
        
        private System.DateTime inHomeEndField;

        private bool inHomeEndFieldSpecified;
        
        private processingCategoryType processingCategoryField;
        
        private yesNo priorityMailIndicatorField;

        private verificationLocationType verificationLocationField;
        
        private yesNo newsIndicatorField;
        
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
        
        public contentUspsSummaryUpdateType1() {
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
        public palletUnitType1[] Pallets {
            get {
                return this.palletsField;
            }
            set {
                this.palletsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public bedloadUnitType1 Bedload {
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
        public yesNo PriorityMailIndicator {
            get {
                return this.priorityMailIndicatorField;
            }
            set {
                this.priorityMailIndicatorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public verificationLocationType VerificationLocation {
            get {
                return this.verificationLocationField;
            }
            set {
                this.verificationLocationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public yesNo NewsIndicator {
            get {
                return this.newsIndicatorField;
            }
            set {
                this.newsIndicatorField = value;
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="palletUnitType", Namespace="http://idealliance.org/Specs/mailxml10.0C/mailxml_tm")]
    public class palletUnitType1 {
        
        private object[] itemsField;
        
        private string countField;
        
        private palletHandlingUnitType handlingUnitTypeField;
        
        private palletType palletTypeField;
        
        [System.Xml.Serialization.XmlElementAttribute("PalletPreSortLevel", typeof(palletPresortType1), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("USPSContainerInfo", typeof(uspsContainerInfoType1), Order=0)]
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
        public palletHandlingUnitType HandlingUnitType {
            get {
                return this.handlingUnitTypeField;
            }
            set {
                this.handlingUnitTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public palletType PalletType {
            get {
                return this.palletTypeField;
            }
            set {
                this.palletTypeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="palletPresortType", Namespace="http://idealliance.org/Specs/mailxml10.0C/mailxml_tm")]
    public class palletPresortType1 {
        
        private uspsContainerInfoType1 uSPSContainerInfoField;
        
        private containerLevelType1 maildatCodeField;
        
        private string countField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public uspsContainerInfoType1 USPSContainerInfo {
            get {
                return this.uSPSContainerInfoField;
            }
            set {
                this.uSPSContainerInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public containerLevelType1 MaildatCode {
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="uspsContainerInfoType", Namespace="http://idealliance.org/Specs/mailxml10.0C/mailxml_tm")]
    public class uspsContainerInfoType1 {
        
        private string[] mailOwnerCRIDField;
        
        private string[] mailOwnerIDField;
        
        private string[] uSPSPublicationIDField;
        
        private string actualPieceCountField;
        
        private float containerWeightField;

        private bool containerWeightFieldSpecified;
        
        private string[] itemsField;
        
        private ItemsChoiceType8[] itemsElementNameField;
        
        private string[] items1Field;
        
        private Items1ChoiceType1[] items1ElementNameField;
        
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
        public ItemsChoiceType8[] ItemsElementName {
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
        public Items1ChoiceType1[] Items1ElementName {
            get {
                return this.items1ElementNameField;
            }
            set {
                this.items1ElementNameField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="bedloadUnitType", Namespace="http://idealliance.org/Specs/mailxml10.0C/mailxml_tm")]
    public class bedloadUnitType1 {
        
        private uspsContainerInfoType1 uSPSContainerInfoField;
        
        private object[] itemsField;
        
        private ItemsChoiceType9[] itemsElementNameField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public uspsContainerInfoType1 USPSContainerInfo {
            get {
                return this.uSPSContainerInfoField;
            }
            set {
                this.uSPSContainerInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Bundles", typeof(bedloadHandlingUnitType1), Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("Parcels", typeof(bedloadHandlingUnitType1), Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("Sacks", typeof(bedloadHandlingUnitType1), Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("Trays", typeof(trayHandlingUnitType1), Order=1)]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName", Order=2)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType9[] ItemsElementName {
            get {
                return this.itemsElementNameField;
            }
            set {
                this.itemsElementNameField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="bedloadHandlingUnitType", Namespace="http://idealliance.org/Specs/mailxml10.0C/mailxml_tm")]
    public class bedloadHandlingUnitType1 {
        
        private presortType[] preSortLevelField;
        
        private string iMpbField;
        
        private string iMtbField;
        
        private string countField;
        
        [System.Xml.Serialization.XmlElementAttribute("PreSortLevel", Order=0)]
        public presortType[] PreSortLevel {
            get {
                return this.preSortLevelField;
            }
            set {
                this.preSortLevelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string IMpb {
            get {
                return this.iMpbField;
            }
            set {
                this.iMpbField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string IMtb {
            get {
                return this.iMtbField;
            }
            set {
                this.iMtbField = value;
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_defs")]
    public class presortType {
        
        private containerLevelType maildatCodeField;
        
        private string countField;

        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public containerLevelType MaildatCode {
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="trayHandlingUnitType", Namespace="http://idealliance.org/Specs/mailxml10.0C/mailxml_tm")]
    public class trayHandlingUnitType1 {
        
        private presortType[] preSortLevelField;
        
        private string iMpbField;
        
        private string iMtbField;
        
        private string countField;
        
        private trayType typeField;
        
        public trayHandlingUnitType1() {
            this.typeField = trayType.MixedLengthTrays;
        }

        [System.Xml.Serialization.XmlElementAttribute("PreSortLevel", Order=0)]
        public presortType[] PreSortLevel {
            get {
                return this.preSortLevelField;
            }
            set {
                this.preSortLevelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string IMpb {
            get {
                return this.iMpbField;
            }
            set {
                this.iMpbField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string IMtb {
            get {
                return this.iMtbField;
            }
            set {
                this.iMtbField = value;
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
        public trayType Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_defs")]
    public class maildatSummaryType {
        
        private string userLicenseCodeField;
        
        private string maildatJobIDField;
        
        private string databaseContainerIDField;
        
        private string iMcbField;
        
        private string verificationZip4Field;
        
        private string iMpbField;
        
        private string iMtbField;
        
        private yesNo includedInSummarizationBlockField;
        
        private string schedulerContentIDField;
        
        public maildatSummaryType() {
            this.includedInSummarizationBlockField = yesNo.No;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string UserLicenseCode {
            get {
                return this.userLicenseCodeField;
            }
            set {
                this.userLicenseCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string MaildatJobID {
            get {
                return this.maildatJobIDField;
            }
            set {
                this.maildatJobIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=2)]
        public string DatabaseContainerID {
            get {
                return this.databaseContainerIDField;
            }
            set {
                this.databaseContainerIDField = value;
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
        public string VerificationZip4 {
            get {
                return this.verificationZip4Field;
            }
            set {
                this.verificationZip4Field = value;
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
        public string IMtb {
            get {
                return this.iMtbField;
            }
            set {
                this.iMtbField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public yesNo IncludedInSummarizationBlock {
            get {
                return this.includedInSummarizationBlockField;
            }
            set {
                this.includedInSummarizationBlockField = value;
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="recurringApptBlockType", Namespace="http://idealliance.org/Specs/mailxml10.0C/mailxml_tm")]
    public class recurringApptBlockType1 {
        
        private consigneeFacilityType consigneeFacilityField;
        
        private recurringApptType1 recurringDataField;
        
        private recurringStatusType recurringApptStatusField;
        
        private uspsSummaryType1[] uSPSSummaryField;
        
        private mailClassType[] postalClassField;
        
        private basicReturnInfoType returnInfoField;
        
        private string creatorSchedulerIDField;
        
        private string creatorSchedulerCorpIDField;
        
        private string creatorSchedulerCRIDField;
        
        private string recurringApptIDField;
        
        private apptTypeType apptTypeField;
        
        private recurringStatusType recurringApptStatus1Field;
        
        private System.DateTime retrieveContentUpdatedStartDateField;

        private bool retrieveContentUpdatedStartDateFieldSpecified;
        
        private System.DateTime retrieveContentUpdatedEndDateField;

        private bool retrieveContentUpdatedEndDateFieldSpecified;
        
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
        public recurringApptType1 RecurringData {
            get {
                return this.recurringDataField;
            }
            set {
                this.recurringDataField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public recurringStatusType RecurringApptStatus {
            get {
                return this.recurringApptStatusField;
            }
            set {
                this.recurringApptStatusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("USPSSummary", Order=3)]
        public uspsSummaryType1[] USPSSummary {
            get {
                return this.uSPSSummaryField;
            }
            set {
                this.uSPSSummaryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PostalClass", Order=4)]
        public mailClassType[] PostalClass {
            get {
                return this.postalClassField;
            }
            set {
                this.postalClassField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public basicReturnInfoType ReturnInfo {
            get {
                return this.returnInfoField;
            }
            set {
                this.returnInfoField = value;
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
        public string CreatorSchedulerCorpID {
            get {
                return this.creatorSchedulerCorpIDField;
            }
            set {
                this.creatorSchedulerCorpIDField = value;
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
        public string RecurringApptID {
            get {
                return this.recurringApptIDField;
            }
            set {
                this.recurringApptIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public apptTypeType ApptType {
            get {
                return this.apptTypeField;
            }
            set {
                this.apptTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("RecurringApptStatus", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public recurringStatusType RecurringApptStatus1 {
            get {
                return this.recurringApptStatus1Field;
            }
            set {
                this.recurringApptStatus1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="date")]
        public System.DateTime RetrieveContentUpdatedStartDate {
            get {
                return this.retrieveContentUpdatedStartDateField;
            }
            set {
                this.retrieveContentUpdatedStartDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RetrieveContentUpdatedStartDateSpecified {
            get {
                return this.retrieveContentUpdatedStartDateFieldSpecified;
            }
            set {
                this.retrieveContentUpdatedStartDateFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="date")]
        public System.DateTime RetrieveContentUpdatedEndDate {
            get {
                return this.retrieveContentUpdatedEndDateField;
            }
            set {
                this.retrieveContentUpdatedEndDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RetrieveContentUpdatedEndDateSpecified {
            get {
                return this.retrieveContentUpdatedEndDateFieldSpecified;
            }
            set {
                this.retrieveContentUpdatedEndDateFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="recurringApptType", Namespace="http://idealliance.org/Specs/mailxml10.0C/mailxml_tm")]
    public class recurringApptType1 {
        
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
}
