namespace Its.daltebex.UiClientProxies.mailxml_tm {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm")]
    public partial class contentUspsSummaryType {
        
        private yesNo destinationDiscountIndicatorField;
        
        private yesNo zoneSkippingIndicatorField;
        
        private yesNo fullServiceIndicatorField;
        
        private bool fullServiceIndicatorFieldSpecified;
        
        private yesNo eInductionIndicatorField;
        
        private bool eInductionIndicatorFieldSpecified;
        
        private palletUnitType[] palletsField;
        
        private bedloadUnitType bedloadField;
        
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
        
        public contentUspsSummaryType() {
            this.priorityMailIndicatorField = yesNo.No;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public yesNo DestinationDiscountIndicator {
            get {
                return this.destinationDiscountIndicatorField;
            }
            set {
                this.destinationDiscountIndicatorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public yesNo ZoneSkippingIndicator {
            get {
                return this.zoneSkippingIndicatorField;
            }
            set {
                this.zoneSkippingIndicatorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public yesNo FullServiceIndicator {
            get {
                return this.fullServiceIndicatorField;
            }
            set {
                this.fullServiceIndicatorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FullServiceIndicatorSpecified {
            get {
                return this.fullServiceIndicatorFieldSpecified;
            }
            set {
                this.fullServiceIndicatorFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public yesNo eInductionIndicator {
            get {
                return this.eInductionIndicatorField;
            }
            set {
                this.eInductionIndicatorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eInductionIndicatorSpecified {
            get {
                return this.eInductionIndicatorFieldSpecified;
            }
            set {
                this.eInductionIndicatorFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Pallets", Order=4)]
        public palletUnitType[] Pallets {
            get {
                return this.palletsField;
            }
            set {
                this.palletsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public bedloadUnitType Bedload {
            get {
                return this.bedloadField;
            }
            set {
                this.bedloadField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public yesNo Perishable {
            get {
                return this.perishableField;
            }
            set {
                this.perishableField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public mailClassType MailClass {
            get {
                return this.mailClassField;
            }
            set {
                this.mailClassField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public rateType RateType {
            get {
                return this.rateTypeField;
            }
            set {
                this.rateTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RateTypeSpecified {
            get {
                return this.rateTypeFieldSpecified;
            }
            set {
                this.rateTypeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public System.DateTime InHomeStart {
            get {
                return this.inHomeStartField;
            }
            set {
                this.inHomeStartField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool InHomeStartSpecified {
            get {
                return this.inHomeStartFieldSpecified;
            }
            set {
                this.inHomeStartFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public System.DateTime InHomeEnd {
            get {
                return this.inHomeEndField;
            }
            set {
                this.inHomeEndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool InHomeEndSpecified {
            get {
                return this.inHomeEndFieldSpecified;
            }
            set {
                this.inHomeEndFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public processingCategoryType ProcessingCategory {
            get {
                return this.processingCategoryField;
            }
            set {
                this.processingCategoryField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public yesNo PriorityMailIndicator {
            get {
                return this.priorityMailIndicatorField;
            }
            set {
                this.priorityMailIndicatorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public verificationLocationType VerificationLocation {
            get {
                return this.verificationLocationField;
            }
            set {
                this.verificationLocationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public yesNo NewsIndicator {
            get {
                return this.newsIndicatorField;
            }
            set {
                this.newsIndicatorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public yesNo EvsIndicator {
            get {
                return this.evsIndicatorField;
            }
            set {
                this.evsIndicatorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EvsIndicatorSpecified {
            get {
                return this.evsIndicatorFieldSpecified;
            }
            set {
                this.evsIndicatorFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public string MailContentName {
            get {
                return this.mailContentNameField;
            }
            set {
                this.mailContentNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public string MailPreparerID {
            get {
                return this.mailPreparerIDField;
            }
            set {
                this.mailPreparerIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public string MailPreparerCRID {
            get {
                return this.mailPreparerCRIDField;
            }
            set {
                this.mailPreparerCRIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AdvanceMailingID", Order=19)]
        public string[] AdvanceMailingID {
            get {
                return this.advanceMailingIDField;
            }
            set {
                this.advanceMailingIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public string EFileNumber {
            get {
                return this.eFileNumberField;
            }
            set {
                this.eFileNumberField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public yesNo ContainsAutoMail {
            get {
                return this.containsAutoMailField;
            }
            set {
                this.containsAutoMailField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ContainsAutoMailSpecified {
            get {
                return this.containsAutoMailFieldSpecified;
            }
            set {
                this.containsAutoMailFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string SchedulerContentID {
            get {
                return this.schedulerContentIDField;
            }
            set {
                this.schedulerContentIDField = value;
            }
        }
        
        /// <remarks/>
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
}
