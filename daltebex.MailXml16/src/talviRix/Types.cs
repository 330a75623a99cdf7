using System;

namespace talviRix
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName =
                                                "submittingSoftwareType",
                                               Namespace =
                                                "http://idealliance.org/Specs/mailxml11.0D/mailxml_defs")]
    public class submittingSoftwareType4
    {

        private string softwareNameField;

        private string vendorField;

        private string versionField;

        private System.DateTime approvalDateField;

        private bool approvalDateFieldSpecified;

        private string approvalKeyField;

        [System.Xml.Serialization.XmlAttributeAttribute(
           Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string SoftwareName
        {
            get
            {
                return this.softwareNameField;
            }
            set
            {
                this.softwareNameField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(
            Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string Vendor
        {
            get
            {
                return this.vendorField;
            }
            set
            {
                this.vendorField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(
            Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string Version
        {
            get
            {
                return this.versionField;
            }
            set
            {
                this.versionField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(
            Form = System.Xml.Schema.XmlSchemaForm.Qualified,
            DataType = "date")]
        public System.DateTime ApprovalDate
        {
            get
            {
                return this.approvalDateField;
            }
            set
            {
                this.approvalDateField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ApprovalDateSpecified
        {
            get
            {
                return this.approvalDateFieldSpecified;
            }
            set
            {
                this.approvalDateFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(
            Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string ApprovalKey
        {
            get
            {
                return this.approvalKeyField;
            }
            set
            {
                this.approvalKeyField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "optionalApptType",
                                               Namespace =
                                                "http://idealliance.org/Specs/mailxml11.0D/mailxml_tm")]
    public class optionalApptType4
    {
        private System.DateTime startField;

        private System.DateTime endField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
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

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName =
                                                "partnerContentAssignmentType",
                                               Namespace =
                                                "http://idealliance.org/Specs/mailxml11.0D/mailxml_tm")]
    public class partnerContentAssignmentType4
    {

        private participantIDType4 partnerIdentifierField;

        private string[] consigneeContentIDField;

        private yesNo4 destinationEntryField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public participantIDType4 PartnerIdentifier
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

        [System.Xml.Serialization.XmlElementAttribute("ConsigneeContentID",
                                                      Order = 1)]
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

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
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
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PartnerApptBlockType",
                                               Namespace =
                                                "http://idealliance.org/Specs/mailxml11.0D/mailxml_tm")]
    public class PartnerApptBlockType4
    {
        private consigneeFacilityType4 consigneeFacilityField;

        private string consigneeApptIDField;

        private System.DateTime scheduledApptField;

        private string commentField;

        private mailClassType4 mailClassField;

        private trailerInfoType4 trailerInfoField;

        private contentDetailInfoUpdateType4[] contentDetailInfoUpdateField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public consigneeFacilityType4 ConsigneeFacility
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

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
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

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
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

        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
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

        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public mailClassType4 MailClass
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

        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public trailerInfoType4 TrailerInfo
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

        [System.Xml.Serialization.XmlElementAttribute("ContentDetailInfoUpdate",
                                                      Order = 6)]
        public contentDetailInfoUpdateType4[] ContentDetailInfoUpdate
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "trailerInfoType",
                                               Namespace =
                                                "http://idealliance.org/Specs/mailxml11.0D/mailxml_tm")]
    public class trailerInfoType4
    {

        private trailerType4[] trailerField;

        private carrierType4 carrierField;

        private string[] billOfLadingNumberField;

        [System.Xml.Serialization.XmlElementAttribute("Trailer", Order = 0)]
        public trailerType4[] Trailer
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

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public carrierType4 Carrier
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

        [System.Xml.Serialization.XmlElementAttribute("BillOfLadingNumber",
                                                      Order = 2)]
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "trailerType",
                                               Namespace =
                                                "http://idealliance.org/Specs/mailxml11.0D/mailxml_tm")]
    public class trailerType4
    {

        private string trailerNumberField;

        private trailerLengthType4 trailerLengthField;

        private bool trailerLengthFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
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

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public trailerLengthType4 TrailerLength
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "carrierType",
                                               Namespace =
                                                "http://idealliance.org/Specs/mailxml11.0D/mailxml_tm")]
    public class carrierType4
    {

        private string carrierNameField;

        private addressType4 carrierAddressField;

        private string uRLField;

        private commonContactType4[] commonContactField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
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

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public addressType4 CarrierAddress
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

        [System.Xml.Serialization.XmlElementAttribute(DataType = "anyURI",
                                                      Order = 2)]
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

        [System.Xml.Serialization.XmlElementAttribute("CommonContact",
                                                      Order = 3)]
        public commonContactType4[] CommonContact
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "availableApptType",
                                               Namespace =
                                                "http://idealliance.org/Specs/mailxml11.0D/mailxml_tm")]
    public class availableApptType4
    {
        private System.DateTime startField;

        private System.DateTime endField;

        private availableApptTypeUnits4 unitsField;

        private returnInfoType4 returnInfoField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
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

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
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

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public availableApptTypeUnits4 Units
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

        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public returnInfoType4 ReturnInfo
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true,
                                               Namespace =
                                                "http://idealliance.org/Specs/mailxml11.0D/mailxml_tm")]
    public class availableApptTypeUnits4
    {

        private unitLoadType4 unitLoadTypeField;

        private string quantityField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public unitLoadType4 UnitLoadType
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

        [System.Xml.Serialization.XmlElementAttribute(
            DataType = "nonNegativeInteger",
            Order = 1)]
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName =
                                                "deliveryContentUpdateRejectType",
                                               Namespace =
                                                "http://idealliance.org/Specs/mailxml11.0D/mailxml_tm")  ]
    public class deliveryContentUpdateRejectType4
    {
        private yesNo4 destinationEntryField;

        private returnInfoType4 returnInfoField;

        private string consigneeApptIDField;

        private string schedulerIDField;

        private string schedulerCorpIDField;

        private string schedulerCRIDField;

        private yesNo4 fullContentReplacementField;

        public deliveryContentUpdateRejectType4()
        {
            this.fullContentReplacementField = yesNo4.No;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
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

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public returnInfoType4 ReturnInfo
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

        [System.Xml.Serialization.XmlAttributeAttribute(
            Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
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

        [System.Xml.Serialization.XmlAttributeAttribute(
            Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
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

        [System.Xml.Serialization.XmlAttributeAttribute(
            Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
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

        [System.Xml.Serialization.XmlAttributeAttribute(
            Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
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

        [System.Xml.Serialization.XmlAttributeAttribute(
            Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        [System.ComponentModel.DefaultValueAttribute(yesNo4.No)]
        public yesNo4 FullContentReplacement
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName =
                                                "deliveryContentUpdateAcceptType",
                                               Namespace =
                                                "http://idealliance.org/Specs/mailxml11.0D/mailxml_tm")]
    public class deliveryContentUpdateAcceptType4
    {

        private consigneeFacilityType4 consigneeFacilityField;

        private yesNo4 destinationEntryField;

        private contentDetailInfoUpdateType4[] contentDetailInfoUpdateField;

        private returnInfoType4 returnInfoField;

        private string consigneeApptIDField;

        private string schedulerIDField;

        private string schedulerCorpIDField;

        private string schedulerCRIDField;

        private yesNo4 fullContentReplacementField;

        public deliveryContentUpdateAcceptType4()
        {
            this.fullContentReplacementField = yesNo4.No;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public consigneeFacilityType4 ConsigneeFacility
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

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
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

        [System.Xml.Serialization.XmlElementAttribute("ContentDetailInfoUpdate",
                                                      Order = 2)]
        public contentDetailInfoUpdateType4[] ContentDetailInfoUpdate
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

        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public returnInfoType4 ReturnInfo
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

        [System.Xml.Serialization.XmlAttributeAttribute(
            Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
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

        [System.Xml.Serialization.XmlAttributeAttribute(
            Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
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

        [System.Xml.Serialization.XmlAttributeAttribute(
            Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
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

        [System.Xml.Serialization.XmlAttributeAttribute(
            Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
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

        [System.Xml.Serialization.XmlAttributeAttribute(
            Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        [System.ComponentModel.DefaultValueAttribute(yesNo4.No)]
        public yesNo4 FullContentReplacement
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName =
                                                "deliveryContentRejectType",
                                               Namespace =
                                                "http://idealliance.org/Specs/mailxml11.0D/mailxml_tm")]
    public class deliveryContentRejectType4
    {
        private yesNo4 destinationEntryField;

        private returnInfoType4 returnInfoField;

        private string consigneeApptIDField;

        private string schedulerIDField;

        private string schedulerCorpIDField;

        private string schedulerCRIDField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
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

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public returnInfoType4 ReturnInfo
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

        [System.Xml.Serialization.XmlAttributeAttribute(
            Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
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

        [System.Xml.Serialization.XmlAttributeAttribute(
            Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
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

        [System.Xml.Serialization.XmlAttributeAttribute(
            Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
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

        [System.Xml.Serialization.XmlAttributeAttribute(
            Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "contentUspsSummaryType",
                                               Namespace =
                                                "http://idealliance.org/Specs/mailxml11.0D/mailxml_tm")]
    public class contentUspsSummaryType4
    {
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

        public contentUspsSummaryType4()
        {
            this.priorityMailIndicatorField = yesNo4.No;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public yesNo4 DestinationDiscountIndicator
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

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public yesNo4 ZoneSkippingIndicator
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

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public yesNo4 FullServiceIndicator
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

        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public yesNo4 eInductionIndicator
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

        [System.Xml.Serialization.XmlElementAttribute("Pallets", Order = 4)]
        public palletUnitType4[] Pallets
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

        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public bedloadUnitType4 Bedload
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

        [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
        public yesNo4 Perishable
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

        [System.Xml.Serialization.XmlElementAttribute(Order = 7)]
        public mailClassType4 MailClass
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

        [System.Xml.Serialization.XmlElementAttribute(Order = 8)]
        public rateType4 RateType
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

        [System.Xml.Serialization.XmlElementAttribute(Order = 9)]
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

        [System.Xml.Serialization.XmlElementAttribute(Order = 10)]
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

        [System.Xml.Serialization.XmlElementAttribute(Order = 11)]
        public processingCategoryType4 ProcessingCategory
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

        [System.Xml.Serialization.XmlElementAttribute(Order = 12)]
        public yesNo4 PriorityMailIndicator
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

        [System.Xml.Serialization.XmlElementAttribute(Order = 13)]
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

        [System.Xml.Serialization.XmlElementAttribute(Order = 14)]
        public yesNo4 NewsIndicator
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

        [System.Xml.Serialization.XmlElementAttribute(Order = 15)]
        public yesNo4 EvsIndicator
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

        [System.Xml.Serialization.XmlElementAttribute(Order = 16)]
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

        [System.Xml.Serialization.XmlElementAttribute(Order = 17)]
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

        [System.Xml.Serialization.XmlElementAttribute(Order = 18)]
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

        [System.Xml.Serialization.XmlElementAttribute("AdvanceMailingID",
                                                      Order = 19)]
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

        [System.Xml.Serialization.XmlElementAttribute(Order = 20)]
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

        [System.Xml.Serialization.XmlElementAttribute(Order = 21)]
        public yesNo4 ContainsAutoMail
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

        [System.Xml.Serialization.XmlAttributeAttribute(
            Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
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

        [System.Xml.Serialization.XmlAttributeAttribute(
            Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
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
