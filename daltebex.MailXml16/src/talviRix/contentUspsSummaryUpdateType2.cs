namespace talviRix
{
    using System;
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="contentUspsSummaryUpdateType", Namespace="http://idealliance.org/Specs/mailxml12.0b/mailxml_tm")]
    public partial class contentUspsSummaryUpdateType2
    {
        
        private yesNo2 destinationDiscountIndicatorField;
        
        private yesNo2 zoneSkippingIndicatorField;
        
        private yesNo2 fullServiceIndicatorField;
        
        private bool fullServiceIndicatorFieldSpecified;
        
        private yesNo2 eInductionIndicatorField;
        
        private bool eInductionIndicatorFieldSpecified;
        
        private palletUnitType2[] palletsField;
        
        private bedloadUnitType2 bedloadField;
        
        private yesNo2 perishableField;
        
        private mailClassType2 mailClassField;
        
        private rateType2 rateTypeField;
        
        private bool rateTypeFieldSpecified;
        
        private System.DateTime inHomeStartField;
        
        private bool inHomeStartFieldSpecified;
        
        private System.DateTime inHomeEndField;
        
        private bool inHomeEndFieldSpecified;
        
        private processingCategoryType2 processingCategoryField;
        
        private yesNo2 priorityMailIndicatorField;
        
        private verificationLocationType2 verificationLocationField;
        
        private yesNo2 newsIndicatorField;
        
        private yesNo2 evsIndicatorField;
        
        private bool evsIndicatorFieldSpecified;
        
        private string mailContentNameField;
        
        private string mailPreparerIDField;
        
        private string mailPreparerCRIDField;
        
        private string[] advanceMailingIDField;
        
        private string eFileNumberField;
        
        private yesNo2 containsAutoMailField;
        
        private bool containsAutoMailFieldSpecified;
        
        private string schedulerContentIDField;
        
        private string consigneeContentIDField;

        public contentUspsSummaryUpdateType2()
        {
            this.priorityMailIndicatorField = yesNo2.No;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public yesNo2 DestinationDiscountIndicator
        {
            get
            {
                return this.destinationDiscountIndicatorField;
            }
            set
            {
                this.destinationDiscountIndicatorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public yesNo2 ZoneSkippingIndicator
        {
            get
            {
                return this.zoneSkippingIndicatorField;
            }
            set
            {
                this.zoneSkippingIndicatorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public yesNo2 FullServiceIndicator
        {
            get
            {
                return this.fullServiceIndicatorField;
            }
            set
            {
                this.fullServiceIndicatorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FullServiceIndicatorSpecified
        {
            get
            {
                return this.fullServiceIndicatorFieldSpecified;
            }
            set
            {
                this.fullServiceIndicatorFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public yesNo2 eInductionIndicator
        {
            get
            {
                return this.eInductionIndicatorField;
            }
            set
            {
                this.eInductionIndicatorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eInductionIndicatorSpecified
        {
            get
            {
                return this.eInductionIndicatorFieldSpecified;
            }
            set
            {
                this.eInductionIndicatorFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Pallets", Order=4)]
        public palletUnitType2[] Pallets
        {
            get
            {
                return this.palletsField;
            }
            set
            {
                this.palletsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public bedloadUnitType2 Bedload
        {
            get
            {
                return this.bedloadField;
            }
            set
            {
                this.bedloadField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public yesNo2 Perishable
        {
            get
            {
                return this.perishableField;
            }
            set
            {
                this.perishableField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public mailClassType2 MailClass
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
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public rateType2 RateType
        {
            get
            {
                return this.rateTypeField;
            }
            set
            {
                this.rateTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RateTypeSpecified
        {
            get
            {
                return this.rateTypeFieldSpecified;
            }
            set
            {
                this.rateTypeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public System.DateTime InHomeStart
        {
            get
            {
                return this.inHomeStartField;
            }
            set
            {
                this.inHomeStartField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool InHomeStartSpecified
        {
            get
            {
                return this.inHomeStartFieldSpecified;
            }
            set
            {
                this.inHomeStartFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public System.DateTime InHomeEnd
        {
            get
            {
                return this.inHomeEndField;
            }
            set
            {
                this.inHomeEndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool InHomeEndSpecified
        {
            get
            {
                return this.inHomeEndFieldSpecified;
            }
            set
            {
                this.inHomeEndFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public processingCategoryType2 ProcessingCategory
        {
            get
            {
                return this.processingCategoryField;
            }
            set
            {
                this.processingCategoryField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public yesNo2 PriorityMailIndicator
        {
            get
            {
                return this.priorityMailIndicatorField;
            }
            set
            {
                this.priorityMailIndicatorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public verificationLocationType2 VerificationLocation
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
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public yesNo2 NewsIndicator
        {
            get
            {
                return this.newsIndicatorField;
            }
            set
            {
                this.newsIndicatorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public yesNo2 EvsIndicator
        {
            get
            {
                return this.evsIndicatorField;
            }
            set
            {
                this.evsIndicatorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EvsIndicatorSpecified
        {
            get
            {
                return this.evsIndicatorFieldSpecified;
            }
            set
            {
                this.evsIndicatorFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public string MailContentName
        {
            get
            {
                return this.mailContentNameField;
            }
            set
            {
                this.mailContentNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public string MailPreparerID
        {
            get
            {
                return this.mailPreparerIDField;
            }
            set
            {
                this.mailPreparerIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public string MailPreparerCRID
        {
            get
            {
                return this.mailPreparerCRIDField;
            }
            set
            {
                this.mailPreparerCRIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AdvanceMailingID", Order=19)]
        public string[] AdvanceMailingID
        {
            get
            {
                return this.advanceMailingIDField;
            }
            set
            {
                this.advanceMailingIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public string EFileNumber
        {
            get
            {
                return this.eFileNumberField;
            }
            set
            {
                this.eFileNumberField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public yesNo2 ContainsAutoMail
        {
            get
            {
                return this.containsAutoMailField;
            }
            set
            {
                this.containsAutoMailField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ContainsAutoMailSpecified
        {
            get
            {
                return this.containsAutoMailFieldSpecified;
            }
            set
            {
                this.containsAutoMailFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string SchedulerContentID
        {
            get
            {
                return this.schedulerContentIDField;
            }
            set
            {
                this.schedulerContentIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string ConsigneeContentID
        {
            get
            {
                return this.consigneeContentIDField;
            }
            set
            {
                this.consigneeContentIDField = value;
            }
        }
    }
}
