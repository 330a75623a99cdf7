namespace talviRix {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="uspsSummaryType", Namespace="http://idealliance.org/Specs/mailxml11.0D/mailxml_tm")]
    public partial class uspsSummaryType4 {
        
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
        
        private yesNo4 newsIndicatorField;
        
        private yesNo4 priorityMailIndicatorField;
        
        private verificationLocationType4 verificationLocationField;
        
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
        
        public uspsSummaryType4() {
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
        public yesNo4 NewsIndicator {
            get {
                return this.newsIndicatorField;
            }
            set {
                this.newsIndicatorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public yesNo4 PriorityMailIndicator {
            get {
                return this.priorityMailIndicatorField;
            }
            set {
                this.priorityMailIndicatorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public verificationLocationType4 VerificationLocation {
            get {
                return this.verificationLocationField;
            }
            set {
                this.verificationLocationField = value;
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
}
