namespace Soldero.Model {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="mailxmlDetailType", Namespace="http://idealliance.org/Specs/mailxml13.0/mailxml_defs")]
    public class mailxmlDetailType1 {
        
        private string mailXMLVersionField;
        
        private string mailXMLMsgSizeField;
        
        private string mailXMLMsgNameField;
        
        private string mailXMLBlockNameField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string MailXMLVersion {
            get {
                return this.mailXMLVersionField;
            }
            set {
                this.mailXMLVersionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string MailXMLMsgSize {
            get {
                return this.mailXMLMsgSizeField;
            }
            set {
                this.mailXMLMsgSizeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string MailXMLMsgName {
            get {
                return this.mailXMLMsgNameField;
            }
            set {
                this.mailXMLMsgNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string MailXMLBlockName {
            get {
                return this.mailXMLBlockNameField;
            }
            set {
                this.mailXMLBlockNameField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="containerErrorWarningBlockType", Namespace="http://idealliance.org/Specs/mailxml13.0/mailxml_defs")]
    public class containerErrorWarningBlockType1 {
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="messageResponseNotAvailableResponseType", Namespace="http://idealliance.org/Specs/mailxml13.0A/mailxml")]
    public class messageResponseNotAvailableResponseType1 {
        
        private returnInfoType1 returnInfoField;
        
        private string trackingIDField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public returnInfoType1 ReturnInfo {
            get {
                return this.returnInfoField;
            }
            set {
                this.returnInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string TrackingID {
            get {
                return this.trackingIDField;
            }
            set {
                this.trackingIDField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="midValidateResponseType", Namespace="http://idealliance.org/Specs/mailxml13.0/mailxml_id")]
    public class midValidateResponseType1 {
        
        private object[] itemsField;
        
        [System.Xml.Serialization.XmlElementAttribute("USPSMIDValidateAccept", typeof(midValidateResponseTypeUSPSMIDValidateAccept1), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("USPSMIDValidateReject", typeof(midValidateResponseTypeUSPSMIDValidateReject1), Order=0)]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml13.0/mailxml_id")]
    public class midValidateResponseTypeUSPSMIDValidateAccept1 {
        
        private midEntryType1 mIDEntryField;
        
        private yesNo1 mIDMatchesField;
        
        private basicReturnInfoType1 returnInfoField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public midEntryType1 MIDEntry {
            get {
                return this.mIDEntryField;
            }
            set {
                this.mIDEntryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public yesNo1 MIDMatches {
            get {
                return this.mIDMatchesField;
            }
            set {
                this.mIDMatchesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public basicReturnInfoType1 ReturnInfo {
            get {
                return this.returnInfoField;
            }
            set {
                this.returnInfoField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="midEntryType", Namespace="http://idealliance.org/Specs/mailxml13.0/mailxml_id")]
    public class midEntryType1 {
        
        private MIDType1 mIDField;
        
        private string customerCRIDField;
        
        private string customerNameField;
        
        private permitPublicationDataType1 permitPublicationDataField;
        
        private yesNo1 companyHQIndicatorField;
        
        private bool companyHQIndicatorFieldSpecified;
        
        private string address1Field;
        
        private string address2Field;
        
        private string cityField;
        
        private string stateField;
        
        private string zipCodeField;
        
        private string sequenceNumberField;
        
        private yesNo1 applyingForSelfField;
        
        private legalAcknowledgementBlockMIDType1 legalAcknowledgementBlockField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public MIDType1 MID {
            get {
                return this.mIDField;
            }
            set {
                this.mIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string CustomerCRID {
            get {
                return this.customerCRIDField;
            }
            set {
                this.customerCRIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string CustomerName {
            get {
                return this.customerNameField;
            }
            set {
                this.customerNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public permitPublicationDataType1 PermitPublicationData {
            get {
                return this.permitPublicationDataField;
            }
            set {
                this.permitPublicationDataField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public yesNo1 CompanyHQIndicator {
            get {
                return this.companyHQIndicatorField;
            }
            set {
                this.companyHQIndicatorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CompanyHQIndicatorSpecified {
            get {
                return this.companyHQIndicatorFieldSpecified;
            }
            set {
                this.companyHQIndicatorFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string Address1 {
            get {
                return this.address1Field;
            }
            set {
                this.address1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string Address2 {
            get {
                return this.address2Field;
            }
            set {
                this.address2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string City {
            get {
                return this.cityField;
            }
            set {
                this.cityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string State {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string ZipCode {
            get {
                return this.zipCodeField;
            }
            set {
                this.zipCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer", Order=10)]
        public string SequenceNumber {
            get {
                return this.sequenceNumberField;
            }
            set {
                this.sequenceNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public yesNo1 ApplyingForSelf {
            get {
                return this.applyingForSelfField;
            }
            set {
                this.applyingForSelfField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public legalAcknowledgementBlockMIDType1 LegalAcknowledgementBlock {
            get {
                return this.legalAcknowledgementBlockField;
            }
            set {
                this.legalAcknowledgementBlockField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MIDType", Namespace="http://idealliance.org/Specs/mailxml13.0/mailxml_defs")]
    public class MIDType1 {
        
        private string itemField;
        
        private ItemChoiceType4 itemElementNameField;
        
        [System.Xml.Serialization.XmlElementAttribute("MID6", typeof(string), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("MID9", typeof(string), Order=0)]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public string Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType4 ItemElementName {
            get {
                return this.itemElementNameField;
            }
            set {
                this.itemElementNameField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="permitPublicationDataType", Namespace="http://idealliance.org/Specs/mailxml13.0/mailxml_defs")]
    public class permitPublicationDataType1 {
        
        private object[] itemsField;
        
        private ItemsChoiceType13[] itemsElementNameField;
        
        [System.Xml.Serialization.XmlElementAttribute("PaymentAccountNumber", typeof(string), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("PermitNumber", typeof(string), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("PermitType", typeof(permitTypeType1), Order=0)]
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
        public ItemsChoiceType13[] ItemsElementName {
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="legalAcknowledgementBlockMIDType", Namespace="http://idealliance.org/Specs/mailxml13.0/mailxml_id")]
    public class legalAcknowledgementBlockMIDType1 {
        
        private yesNo1 understandLegalLiabilityForApplyingForSomeOneElseField = yesNo1.No;
        
        private yesNo1 acknowledgeNotifyingTheMailOwnerField = yesNo1.No;
        
        private string uSPSLegalAgreementField = "This Declaration pertains to the Mail Service Provider service that allows authori" +
            "zed Mail Service Providers to register with the United States Postal Service (US" +
            "PS) to receive, apply, and use USPS system identification numbers on behalf of a" +
            " Mail Owner. - a.     A Mail Service Provider (MSP), hereafter known as Mailin" +
            "g Agent, is a company or entity that performs one or more of the following funct" +
            "ions on behalf of other companies or organizations: designs, creates, prepares, " +
            "processes, sorts, or otherwise prepares postcards, letters, flats or packages fo" +
            "r acceptance and delivery by the Postal Service.- b.     A Mail Owner is defined" +
            " as a company that has authorized a Mail Service Provider to act as its Mailing " +
            "Agent with the USPS, and to perform Mailing Services on its behalf using the Mai" +
            "l Owner\'s Mailer ID/Customer Registration ID or other USPS system identification" +
            " number in the Mail Owner\'s name.- c.     USPS system identification numbers i" +
            "nclude but are not limited to Mailer ID (MID) and Customer Registration ID (CRID" +
            "). A CRID is a unique number for a Mail Owner or Mailing Agent at an address and" +
            " is normally assigned when a Mail Owner or Mailing Agent applies online with the" +
            " Postal Service through the Business Customer Gateway. - d.      By/For reflec" +
            "ts the relationship between the Mail Owner and Mailing Agent where typically the" +
            " By field identifies the Mailing Agent and the For field identifies the Mail Own" +
            "er. - e.     A MID is a six-digit or nine-digit unique number which the USPS " +
            "assigns to a Mail Owner or Mailing Agent for use in the Intelligent Mail barcode" +
            "s to identify the Mail Owner or Mailing Agent.  A MID is used to send informatio" +
            "n to the Mail Owner or Mailing Agent associated with the Mailer ID regarding Int" +
            "elligent Mail mailing and shipping, and is normally assigned when a Mail Owner o" +
            "r Mailing Agent applies online with the USPS through the Business Customer Gatew" +
            "ay. - f.     A Business Service is defined as an online business function acce" +
            "ssed through the Business Customer Gateway at gateway.usps.com, hereafter known " +
            "as Business Services. - g.      I, the Mailing Agent, declare to the USPS that I" +
            " have been authorized by my Mail Owner(s) to act as their Mailing Agent with the" +
            " USPS and obtain the Business Services requested for business mailing matters on " +
            "their behalf. - h.     The Mailing Agent acknowledges that it has informed its" +
            " Mail Owner customer(s), via electronic or paper communication, that: - i.     1" +
            ". The Mail Owner remains responsible for all actions performed by its Mailing Ag" +
            "ent with respect to its Mailer IDs, CRIDs or other USPS system identification n" +
            "umbers and Business Services; - j.      2. The Mail Owner can obtain details or " +
            "ask questions from the USPS regarding its USPS system identification numbers an" +
            "d/or access to their information online at gateway.usps.com; and - k.     3. Whe" +
            "n the Delegate Management option for an USPS system identification numbers has b" +
            "een requested, the management of the USPS system identification numbers or Busin" +
            "ess Services access obtained on their behalf will be delegated to the Mailing Age" +
            "nt company and that this delegation may be revoked by the Mail Owner at any time" +
            ". - l.The Mailing Agent declares, that: - m.      1.  It has reviewed the terms a" +
            "nd conditions, as outlined in the Guide to Intelligent Mail Letters and Flats re" +
            "garding mailer identification (By/For) relationship information with all Mail Ow" +
            "ners for whom the customer identification numbers or business services have been" +
            " requested; and/or - n.     It has reviewed the terms and conditions, as outline" +
            "d in Publication 199 Intelligent Mail Package Barcode (IMpb) Implementation Guide" +
            " for Confirmation Services and Electronic Verification System (eVS) Mailers and " +
            "Publication 205 Electronic Verification System (eVS) Business and Technical Guid" +
            "e regarding use of the CRIDs, MID and other USPS identification numbers; - o.   " +
            "  2. It has advised and provided its Mail Owner the requisite information that i" +
            "s provided by the USPS including but not limited to USPS documentation on produc" +
            "ts and services defined in the Mailing Standards of the United States Postal Serv" +
            "ice (Domestic Mail Manual and International Mail Manual), technical specificatio" +
            "ns and guides, Postal Bulletins and Federal Register Notices; - p.      3. It has" +
            " provided its Mail Owner the requisite information regarding pricing programs wh" +
            "ich includes but is not limited to incentive programs, contractual pricing the pr" +
            "omotional campaign marketing material; work share discounts policies, participat" +
            "ion and eligibility rules as defined in Federal Register Notices filed by Product" +
            " Classification of the USPS; and - q.      4. My Mail Owner has provided this au" +
            "thorization in writing and will produce such authorization upon request to the U" +
            "SPS or the United States Postal Inspection Service (or their agent). - r.";
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public yesNo1 UnderstandLegalLiabilityForApplyingForSomeOneElse {
            get {
                return this.understandLegalLiabilityForApplyingForSomeOneElseField;
            }
            set {
                this.understandLegalLiabilityForApplyingForSomeOneElseField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public yesNo1 AcknowledgeNotifyingTheMailOwner {
            get {
                return this.acknowledgeNotifyingTheMailOwnerField;
            }
            set {
                this.acknowledgeNotifyingTheMailOwnerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string USPSLegalAgreement {
            get {
                return this.uSPSLegalAgreementField;
            }
            set {
                this.uSPSLegalAgreementField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="basicReturnInfoType", Namespace="http://idealliance.org/Specs/mailxml13.0/mailxml_defs")]
    public class basicReturnInfoType1 {
        
        private errorWarningType1[] errorWarningField;
        
        private containerErrorWarningBlockType1[] containerErrorWarningBlockField;

        [System.Xml.Serialization.XmlElementAttribute("errorWarning", Order=0)]
        public errorWarningType1[] errorWarning {
            get {
                return this.errorWarningField;
            }
            set {
                this.errorWarningField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ContainerErrorWarningBlock", Order=1)]
        public containerErrorWarningBlockType1[] ContainerErrorWarningBlock {
            get {
                return this.containerErrorWarningBlockField;
            }
            set {
                this.containerErrorWarningBlockField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml13.0/mailxml_id")]
    public class midValidateResponseTypeUSPSMIDValidateReject1 {
        
        private midEntryType1 mIDEntryField;
        
        private basicReturnInfoType1 returnInfoField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public midEntryType1 MIDEntry {
            get {
                return this.mIDEntryField;
            }
            set {
                this.mIDEntryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public basicReturnInfoType1 ReturnInfo {
            get {
                return this.returnInfoField;
            }
            set {
                this.returnInfoField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="midQueryResponseType", Namespace="http://idealliance.org/Specs/mailxml13.0/mailxml_id")]
    public class midQueryResponseType1 {
        
        private object[] itemsField;
        
        [System.Xml.Serialization.XmlElementAttribute("USPSMIDQueryAccept", typeof(midQueryResponseTypeUSPSMIDQueryAccept1), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("USPSMIDQueryReject", typeof(midQueryResponseTypeUSPSMIDQueryReject1), Order=0)]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml13.0/mailxml_id")]
    public class midQueryResponseTypeUSPSMIDQueryAccept1 {
        
        private MIDType1[] mIDField;
        
        private mIDStatusType1 mIDStatusField;
        
        private midEntryType1 mIDEntryField;
        
        private basicReturnInfoType1 returnInfoField;

        [System.Xml.Serialization.XmlElementAttribute("MID", Order=0)]
        public MIDType1[] MID {
            get {
                return this.mIDField;
            }
            set {
                this.mIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public mIDStatusType1 MIDStatus {
            get {
                return this.mIDStatusField;
            }
            set {
                this.mIDStatusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public midEntryType1 MIDEntry {
            get {
                return this.mIDEntryField;
            }
            set {
                this.mIDEntryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public basicReturnInfoType1 ReturnInfo {
            get {
                return this.returnInfoField;
            }
            set {
                this.returnInfoField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml13.0/mailxml_id")]
    public class midQueryResponseTypeUSPSMIDQueryReject1 {
        
        private midEntryType1 mIDEntryField;
        
        private basicReturnInfoType1 returnInfoField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public midEntryType1 MIDEntry {
            get {
                return this.mIDEntryField;
            }
            set {
                this.mIDEntryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public basicReturnInfoType1 ReturnInfo {
            get {
                return this.returnInfoField;
            }
            set {
                this.returnInfoField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="midCreateResponseType", Namespace="http://idealliance.org/Specs/mailxml13.0/mailxml_id")]
    public class midCreateResponseType1 {
        
        private object[] itemsField;
        
        [System.Xml.Serialization.XmlElementAttribute("USPSMIDCreateAccept", typeof(midCreateResponseTypeUSPSMIDCreateAccept1), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("USPSMIDCreateReject", typeof(midCreateResponseTypeUSPSMIDCreateReject1), Order=0)]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml13.0/mailxml_id")]
    public class midCreateResponseTypeUSPSMIDCreateAccept1 {
        
        private MIDType1[] mIDField;
        
        private mIDStatusType1 mIDStatusField;
        
        private midEntryType1 mIDEntryField;
        
        private permitPublicationDataType1[] relatedPermitPublicationDataField;
        
        private basicReturnInfoType1 returnInfoField;

        [System.Xml.Serialization.XmlElementAttribute("MID", Order=0)]
        public MIDType1[] MID {
            get {
                return this.mIDField;
            }
            set {
                this.mIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public mIDStatusType1 MIDStatus {
            get {
                return this.mIDStatusField;
            }
            set {
                this.mIDStatusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public midEntryType1 MIDEntry {
            get {
                return this.mIDEntryField;
            }
            set {
                this.mIDEntryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("RelatedPermitPublicationData", Order=3)]
        public permitPublicationDataType1[] RelatedPermitPublicationData {
            get {
                return this.relatedPermitPublicationDataField;
            }
            set {
                this.relatedPermitPublicationDataField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public basicReturnInfoType1 ReturnInfo {
            get {
                return this.returnInfoField;
            }
            set {
                this.returnInfoField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml13.0/mailxml_id")]
    public class midCreateResponseTypeUSPSMIDCreateReject1 {
        
        private midEntryType1 mIDEntryField;
        
        private basicReturnInfoType1 returnInfoField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public midEntryType1 MIDEntry {
            get {
                return this.mIDEntryField;
            }
            set {
                this.mIDEntryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public basicReturnInfoType1 ReturnInfo {
            get {
                return this.returnInfoField;
            }
            set {
                this.returnInfoField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="cridValidateResponseType", Namespace="http://idealliance.org/Specs/mailxml13.0/mailxml_id")]
    public class cridValidateResponseType1 {
        
        private object[] itemsField;
        
        [System.Xml.Serialization.XmlElementAttribute("USPSCRIDValidateAccept", typeof(cridValidateResponseTypeUSPSCRIDValidateAccept1), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("USPSCRIDValidateReject", typeof(cridValidateResponseTypeUSPSCRIDValidateReject1), Order=0)]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml13.0/mailxml_id")]
    public class cridValidateResponseTypeUSPSCRIDValidateAccept1 {
        
        private CRIDEntryType1 cRIDEntryField;
        
        private yesNo1 cRIDMatchesField;
        
        private basicReturnInfoType1 returnInfoField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public CRIDEntryType1 CRIDEntry {
            get {
                return this.cRIDEntryField;
            }
            set {
                this.cRIDEntryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public yesNo1 CRIDMatches {
            get {
                return this.cRIDMatchesField;
            }
            set {
                this.cRIDMatchesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public basicReturnInfoType1 ReturnInfo {
            get {
                return this.returnInfoField;
            }
            set {
                this.returnInfoField = value;
            }
        }
    }

}
