#pragma warning disable 1591

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="uspsSummaryType", Namespace="http://idealliance.org/Specs/mailxml10.0C/mailxml_tm")]
    public class uspsSummaryType5
    {
        
        private yesNo5 destinationDiscountIndicatorField;
        
        private yesNo5 zoneSkippingIndicatorField;
        
        private yesNo5 fullServiceIndicatorField;
        
        private bool fullServiceIndicatorFieldSpecified;
        
        private palletUnitType5[] palletsField;
        
        private bedloadUnitType5 bedloadField;
        
        private yesNo5 perishableField;
        
        private mailClassType5 mailClassField;
        
        private rateType5 rateTypeField;
        
        private bool rateTypeFieldSpecified;
        
        private System.DateTime inHomeStartField;
        
        private bool inHomeStartFieldSpecified;
        
        private System.DateTime inHomeEndField;
        
        private bool inHomeEndFieldSpecified;
        
        private processingCategoryType5 processingCategoryField;
        
        private yesNo5 newsIndicatorField;
        
        private yesNo5 priorityMailIndicatorField;
        
        private verificationLocationType5 verificationLocationField;
        
        private yesNo5 evsIndicatorField;
        
        private bool evsIndicatorFieldSpecified;
        
        private string mailContentNameField;
        
        private string mailPreparerIDField;
        
        private string mailPreparerCRIDField;
        
        private string[] advanceMailingIDField;
        
        private string eFileNumberField;
        
        private yesNo5 containsAutoMailField;
        
        private bool containsAutoMailFieldSpecified;
        
        private string schedulerContentIDField;
        
        private string consigneeContentIDField;
        
        public uspsSummaryType5()
        {
            this.priorityMailIndicatorField = yesNo5.No;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public yesNo5 DestinationDiscountIndicator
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public yesNo5 ZoneSkippingIndicator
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public yesNo5 FullServiceIndicator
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
        
        [System.Xml.Serialization.XmlElementAttribute("Pallets", Order=3)]
        public palletUnitType5[] Pallets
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public bedloadUnitType5 Bedload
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public yesNo5 Perishable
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public mailClassType5 MailClass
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public rateType5 RateType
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public processingCategoryType5 ProcessingCategory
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public yesNo5 NewsIndicator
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public yesNo5 PriorityMailIndicator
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public verificationLocationType5 VerificationLocation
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public yesNo5 EvsIndicator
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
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
        
        [System.Xml.Serialization.XmlElementAttribute("AdvanceMailingID", Order=18)]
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public yesNo5 ContainsAutoMail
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="pickupApptBlockRequestType", Namespace="http://idealliance.org/Specs/mailxml10.0C/mailxml_tm")]
    public class pickupApptBlockRequestType5
    {
        
        private participantIDType5 submittingPartyField;
        
        private submittingSoftwareType5 submittingSoftwareField;
        
        private consigneeFacilityType5 consigneeFacilityField;
        
        private consigneeFacilityType5 pickupLocationField;
        
        private System.DateTime preferredApptField;
        
        private optionalApptType5[] optionalApptField;
        
        private string commentField;
        
        private responsibleTransportationPartyType5 transportationResponsibilityField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public participantIDType5 SubmittingParty
        {
            get
            {
                return this.submittingPartyField;
            }
            set
            {
                this.submittingPartyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public submittingSoftwareType5 SubmittingSoftware
        {
            get
            {
                return this.submittingSoftwareField;
            }
            set
            {
                this.submittingSoftwareField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public consigneeFacilityType5 ConsigneeFacility
        {
            get
            {
                return this.consigneeFacilityField;
            }
            set
            {
                this.consigneeFacilityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public consigneeFacilityType5 PickupLocation
        {
            get
            {
                return this.pickupLocationField;
            }
            set
            {
                this.pickupLocationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public System.DateTime PreferredAppt
        {
            get
            {
                return this.preferredApptField;
            }
            set
            {
                this.preferredApptField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("OptionalAppt", Order=5)]
        public optionalApptType5[] OptionalAppt
        {
            get
            {
                return this.optionalApptField;
            }
            set
            {
                this.optionalApptField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string Comment
        {
            get
            {
                return this.commentField;
            }
            set
            {
                this.commentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public responsibleTransportationPartyType5 TransportationResponsibility
        {
            get
            {
                return this.transportationResponsibilityField;
            }
            set
            {
                this.transportationResponsibilityField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="optionalApptType", Namespace="http://idealliance.org/Specs/mailxml10.0C/mailxml_tm")]
    public class optionalApptType5
    {
        
        private System.DateTime startField;
        
        private System.DateTime endField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public System.DateTime Start
        {
            get
            {
                return this.startField;
            }
            set
            {
                this.startField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public System.DateTime End
        {
            get
            {
                return this.endField;
            }
            set
            {
                this.endField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="pickupApptBlockResponseType", Namespace="http://idealliance.org/Specs/mailxml10.0C/mailxml_tm")]
    public class pickupApptBlockResponseType5
    {
        
        private string trackingIDField;
        
        private consigneeFacilityType5 consigneeFacilityField;
        
        private consigneeFacilityType5 pickupLocationField;
        
        private System.DateTime scheduledApptField;
        
        private string commentField;
        
        private responsibleTransportationPartyType5 transportationResponsibilityField;
        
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public consigneeFacilityType5 ConsigneeFacility
        {
            get
            {
                return this.consigneeFacilityField;
            }
            set
            {
                this.consigneeFacilityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public consigneeFacilityType5 PickupLocation
        {
            get
            {
                return this.pickupLocationField;
            }
            set
            {
                this.pickupLocationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string Comment
        {
            get
            {
                return this.commentField;
            }
            set
            {
                this.commentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public responsibleTransportationPartyType5 TransportationResponsibility
        {
            get
            {
                return this.transportationResponsibilityField;
            }
            set
            {
                this.transportationResponsibilityField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="partnerContentAssignmentType", Namespace="http://idealliance.org/Specs/mailxml10.0C/mailxml_tm")]
    public class partnerContentAssignmentType5
    {
        
        private participantIDType5 partnerIdentifierField;
        
        private string[] consigneeContentIDField;
        
        private yesNo5 destinationEntryField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public participantIDType5 PartnerIdentifier
        {
            get
            {
                return this.partnerIdentifierField;
            }
            set
            {
                this.partnerIdentifierField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ConsigneeContentID", Order=1)]
        public string[] ConsigneeContentID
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public yesNo5 DestinationEntry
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PartnerApptBlockType", Namespace="http://idealliance.org/Specs/mailxml10.0C/mailxml_tm")]
    public class PartnerApptBlockType5
    {
        
        private consigneeFacilityType5 consigneeFacilityField;
        
        private string consigneeApptIDField;
        
        private System.DateTime scheduledApptField;
        
        private string commentField;
        
        private mailClassType5 mailClassField;
        
        private trailerInfoType5 trailerInfoField;
        
        private contentDetailInfoUpdateType5[] contentDetailInfoUpdateField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public consigneeFacilityType5 ConsigneeFacility
        {
            get
            {
                return this.consigneeFacilityField;
            }
            set
            {
                this.consigneeFacilityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string ConsigneeApptID
        {
            get
            {
                return this.consigneeApptIDField;
            }
            set
            {
                this.consigneeApptIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string Comment
        {
            get
            {
                return this.commentField;
            }
            set
            {
                this.commentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public mailClassType5 MailClass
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public trailerInfoType5 TrailerInfo
        {
            get
            {
                return this.trailerInfoField;
            }
            set
            {
                this.trailerInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ContentDetailInfoUpdate", Order=6)]
        public contentDetailInfoUpdateType5[] ContentDetailInfoUpdate
        {
            get
            {
                return this.contentDetailInfoUpdateField;
            }
            set
            {
                this.contentDetailInfoUpdateField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="trailerInfoType", Namespace="http://idealliance.org/Specs/mailxml10.0C/mailxml_tm")]
    public class trailerInfoType5
    {
        
        private trailerType5[] trailerField;
        
        private carrierType5 carrierField;
        
        private string[] billOfLadingNumberField;
        
        [System.Xml.Serialization.XmlElementAttribute("Trailer", Order=0)]
        public trailerType5[] Trailer
        {
            get
            {
                return this.trailerField;
            }
            set
            {
                this.trailerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public carrierType5 Carrier
        {
            get
            {
                return this.carrierField;
            }
            set
            {
                this.carrierField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("BillOfLadingNumber", Order=2)]
        public string[] BillOfLadingNumber
        {
            get
            {
                return this.billOfLadingNumberField;
            }
            set
            {
                this.billOfLadingNumberField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="trailerType", Namespace="http://idealliance.org/Specs/mailxml10.0C/mailxml_tm")]
    public class trailerType5
    {
        
        private string trailerNumberField;
        
        private trailerLengthType5 trailerLengthField;
        
        private bool trailerLengthFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string TrailerNumber
        {
            get
            {
                return this.trailerNumberField;
            }
            set
            {
                this.trailerNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public trailerLengthType5 TrailerLength
        {
            get
            {
                return this.trailerLengthField;
            }
            set
            {
                this.trailerLengthField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TrailerLengthSpecified
        {
            get
            {
                return this.trailerLengthFieldSpecified;
            }
            set
            {
                this.trailerLengthFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="carrierType", Namespace="http://idealliance.org/Specs/mailxml10.0C/mailxml_tm")]
    public class carrierType5
    {
        
        private string carrierNameField;
        
        private addressType5 carrierAddressField;
        
        private string uRLField;
        
        private commonContactType5[] commonContactField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string CarrierName
        {
            get
            {
                return this.carrierNameField;
            }
            set
            {
                this.carrierNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public addressType5 CarrierAddress
        {
            get
            {
                return this.carrierAddressField;
            }
            set
            {
                this.carrierAddressField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="anyURI", Order=2)]
        public string URL
        {
            get
            {
                return this.uRLField;
            }
            set
            {
                this.uRLField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("CommonContact", Order=3)]
        public commonContactType5[] CommonContact
        {
            get
            {
                return this.commonContactField;
            }
            set
            {
                this.commonContactField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="availableApptType", Namespace="http://idealliance.org/Specs/mailxml10.0C/mailxml_tm")]
    public class availableApptType5
    {
        
        private System.DateTime startField;
        
        private System.DateTime endField;
        
        private availableApptTypeUnits5 unitsField;
        
        private returnInfoType5 returnInfoField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public System.DateTime Start
        {
            get
            {
                return this.startField;
            }
            set
            {
                this.startField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public System.DateTime End
        {
            get
            {
                return this.endField;
            }
            set
            {
                this.endField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public availableApptTypeUnits5 Units
        {
            get
            {
                return this.unitsField;
            }
            set
            {
                this.unitsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public returnInfoType5 ReturnInfo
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml10.0C/mailxml_tm")]
    public class availableApptTypeUnits5
    {
        
        private unitLoadType5 unitLoadTypeField;
        
        private string quantityField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public unitLoadType5 UnitLoadType
        {
            get
            {
                return this.unitLoadTypeField;
            }
            set
            {
                this.unitLoadTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=1)]
        public string Quantity
        {
            get
            {
                return this.quantityField;
            }
            set
            {
                this.quantityField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="deliveryContentUpdateRejectType", Namespace="http://idealliance.org/Specs/mailxml10.0C/mailxml_tm")]
    public class deliveryContentUpdateRejectType5
    {
        
        private yesNo5 destinationEntryField;
        
        private returnInfoType5 returnInfoField;
        
        private string consigneeApptIDField;
        
        private string schedulerIDField;
        
        private string schedulerCorpIDField;
        
        private string schedulerCRIDField;
        
        private yesNo5 fullContentReplacementField;
        
        public deliveryContentUpdateRejectType5()
        {
            this.fullContentReplacementField = yesNo5.No;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public yesNo5 DestinationEntry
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public returnInfoType5 ReturnInfo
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
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string ConsigneeApptID
        {
            get
            {
                return this.consigneeApptIDField;
            }
            set
            {
                this.consigneeApptIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string SchedulerID
        {
            get
            {
                return this.schedulerIDField;
            }
            set
            {
                this.schedulerIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string SchedulerCorpID
        {
            get
            {
                return this.schedulerCorpIDField;
            }
            set
            {
                this.schedulerCorpIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string SchedulerCRID
        {
            get
            {
                return this.schedulerCRIDField;
            }
            set
            {
                this.schedulerCRIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        [System.ComponentModel.DefaultValueAttribute(yesNo5.No)]
        public yesNo5 FullContentReplacement
        {
            get
            {
                return this.fullContentReplacementField;
            }
            set
            {
                this.fullContentReplacementField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="deliveryContentUpdateAcceptType", Namespace="http://idealliance.org/Specs/mailxml10.0C/mailxml_tm")]
    public class deliveryContentUpdateAcceptType5
    {
        
        private consigneeFacilityType5 consigneeFacilityField;
        
        private yesNo5 destinationEntryField;
        
        private contentDetailInfoUpdateType5[] contentDetailInfoUpdateField;
        
        private returnInfoType5 returnInfoField;
        
        private string consigneeApptIDField;
        
        private string schedulerIDField;
        
        private string schedulerCorpIDField;
        
        private string schedulerCRIDField;
        
        private yesNo5 fullContentReplacementField;
        
        public deliveryContentUpdateAcceptType5()
        {
            this.fullContentReplacementField = yesNo5.No;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public consigneeFacilityType5 ConsigneeFacility
        {
            get
            {
                return this.consigneeFacilityField;
            }
            set
            {
                this.consigneeFacilityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public yesNo5 DestinationEntry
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
        
        [System.Xml.Serialization.XmlElementAttribute("ContentDetailInfoUpdate", Order=2)]
        public contentDetailInfoUpdateType5[] ContentDetailInfoUpdate
        {
            get
            {
                return this.contentDetailInfoUpdateField;
            }
            set
            {
                this.contentDetailInfoUpdateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public returnInfoType5 ReturnInfo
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
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string ConsigneeApptID
        {
            get
            {
                return this.consigneeApptIDField;
            }
            set
            {
                this.consigneeApptIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string SchedulerID
        {
            get
            {
                return this.schedulerIDField;
            }
            set
            {
                this.schedulerIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string SchedulerCorpID
        {
            get
            {
                return this.schedulerCorpIDField;
            }
            set
            {
                this.schedulerCorpIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string SchedulerCRID
        {
            get
            {
                return this.schedulerCRIDField;
            }
            set
            {
                this.schedulerCRIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        [System.ComponentModel.DefaultValueAttribute(yesNo5.No)]
        public yesNo5 FullContentReplacement
        {
            get
            {
                return this.fullContentReplacementField;
            }
            set
            {
                this.fullContentReplacementField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="deliveryContentRejectType", Namespace="http://idealliance.org/Specs/mailxml10.0C/mailxml_tm")]
    public class deliveryContentRejectType5
    {
        
        private yesNo5 destinationEntryField;
        
        private returnInfoType5 returnInfoField;
        
        private string consigneeApptIDField;
        
        private string schedulerIDField;

        private string schedulerCorpIDField;
        
        private string schedulerCRIDField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public yesNo5 DestinationEntry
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public returnInfoType5 ReturnInfo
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
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string ConsigneeApptID
        {
            get
            {
                return this.consigneeApptIDField;
            }
            set
            {
                this.consigneeApptIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string SchedulerID
        {
            get
            {
                return this.schedulerIDField;
            }
            set
            {
                this.schedulerIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string SchedulerCorpID
        {
            get
            {
                return this.schedulerCorpIDField;
            }
            set
            {
                this.schedulerCorpIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string SchedulerCRID
        {
            get
            {
                return this.schedulerCRIDField;
            }
            set
            {
                this.schedulerCRIDField = value;
            }
        }
    }

#pragma warning restore 1591
