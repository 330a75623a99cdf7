namespace obtaVan {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="messageResponseNotAvailableResponseType", Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml")]
    public partial class messageResponseNotAvailableResponseType3 {
        
        private returnInfoType3 returnInfoField;
        
        private string trackingIDField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public returnInfoType3 ReturnInfo {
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="midQueryResponseType", Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_id")]
    public partial class midQueryResponseType3 {
        
        private string trackingIDField;
        
        private string submitterTrackingIDField;
        
        private string customerCRIDField;
        
        private string customerNameField;
        
        private permitPublicationDataType2 permitPublicationDataField;
        
        private yesNo2 companyHQIndicatorField;
        
        private bool companyHQIndicatorFieldSpecified;
        
        private string address1Field;
        
        private string address2Field;
        
        private string cityField;
        
        private string stateField;
        
        private string zipCodeField;
        
        private string sequenceNumberField;
        
        private MIDType3[] mIDField;
        
        private yesNo2 applyingForSelfField;
        
        private legalAcknowledgementBlockMIDType3 legalAcknowledgementBlockField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string TrackingID {
            get {
                return this.trackingIDField;
            }
            set {
                this.trackingIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string SubmitterTrackingID {
            get {
                return this.submitterTrackingIDField;
            }
            set {
                this.submitterTrackingIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string CustomerCRID {
            get {
                return this.customerCRIDField;
            }
            set {
                this.customerCRIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string CustomerName {
            get {
                return this.customerNameField;
            }
            set {
                this.customerNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public permitPublicationDataType2 PermitPublicationData {
            get {
                return this.permitPublicationDataField;
            }
            set {
                this.permitPublicationDataField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public yesNo2 CompanyHQIndicator {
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string Address1 {
            get {
                return this.address1Field;
            }
            set {
                this.address1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string Address2 {
            get {
                return this.address2Field;
            }
            set {
                this.address2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string City {
            get {
                return this.cityField;
            }
            set {
                this.cityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string State {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string ZipCode {
            get {
                return this.zipCodeField;
            }
            set {
                this.zipCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer", Order=11)]
        public string SequenceNumber {
            get {
                return this.sequenceNumberField;
            }
            set {
                this.sequenceNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("MID", Order=12)]
        public MIDType3[] MID {
            get {
                return this.mIDField;
            }
            set {
                this.mIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public yesNo2 ApplyingForSelf {
            get {
                return this.applyingForSelfField;
            }
            set {
                this.applyingForSelfField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public legalAcknowledgementBlockMIDType3 LegalAcknowledgementBlock {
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="permitPublicationDataType", Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_defs")]
    public partial class permitPublicationDataType2 {
        
        private object[] itemsField;
        
        private ItemsChoiceType16[] itemsElementNameField;
        
        [System.Xml.Serialization.XmlElementAttribute("PaymentAccountNumber", typeof(string), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("PermitNumber", typeof(string), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("PermitType", typeof(permitTypeType2), Order=0)]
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
        public ItemsChoiceType16[] ItemsElementName {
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MIDType", Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_defs")]
    public partial class MIDType3 {
        
        private string itemField;
        
        private ItemChoiceType7 itemElementNameField;
        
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
        public ItemChoiceType7 ItemElementName {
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="legalAcknowledgementBlockMIDType", Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_id")]
    public partial class legalAcknowledgementBlockMIDType3 {
        
        private yesNo2 understandLegalLiabilityForApplyingForSomeOneElseField;
        
        private yesNo2 acknowledgeNotifyingTheMailOwnerField;
        
        private string uSPSLegalAgreementField;
        
        public legalAcknowledgementBlockMIDType3() {
            this.understandLegalLiabilityForApplyingForSomeOneElseField = yesNo2.No;
            this.acknowledgeNotifyingTheMailOwnerField = yesNo2.No;
            this.uSPSLegalAgreementField = "This Declaration pertains to the Mail Service Provider service that allows authoriz" +
                    "ed Mail Service Providers to register with the United States Postal Service (U" +
                    "SPS) to receive, apply, and use USPS system identificatio" +
                    "n numbers on behalf of a Mail Owner. - a.     A Mail Service Provider (MSP" +
                    "), hereafter known as Mailing Agent, is a company or entity that performs one o" +
                    "r more of the following functions on behalf of other companies or organization" +
                    "s: designs, creates, prepares, processes, sorts, or otherwise prepares postcard" +
                    "s, letters, flats or packages for acceptance and delivery by the Postal Service" +
                    ".- b.     A Mail Owner is defined as a company that has authorized a Mai" +
                    "l Service Provider to act as its Mailing Agent with the USPS, and to perform Ma" +
                    "iling Services on its behalf using the Mail Owner\'s Mailer ID/Customer Registr" +
                    "ation ID or other USPS system identification number in the Mail Owner\'s name.- " +
                    "c.     USPS system identification numbers include but are not limited to " +
                    "Mailer ID (MID) and Customer Registration ID (CRID). A CRID is a unique number " +
                    "for a Mail Owner or Mailing Agent at an address and is normally assigned when a" +
                    " Mail Owner or Mailing Agent applies online with the Postal Service through the" +
                    " Business Customer Gateway. - d.      By/For reflects the relationship betw" +
                    "een the Mail Owner and Mailing Agent where typically the By field identifies th" +
                    "e Mailing Agent and the For field identifies the Mail Owner. - e.     A MID is" +
                    " a six-digit or nine-digit unique number which the USPS assigns to a Mail Owner" +
                    " or Mailing Agent for use in the Intelligent Mail barcodes to identify the Mail" +
                    " Owner or Mailing Agent.  A MID is used to send information to the Mail Owner o" +
                    "r Mailing Agent associated with the Mailer ID regarding Intelligent Mail mailin" +
                    "g and shipping, and is normally assigned when a Mail Owner or Mailing Agent app" +
                    "lies online with the USPS through the Business Customer Gateway. - f.     A Bu" +
                    "siness Service is defined as an online business function accessed through the B" +
                    "usiness Customer Gateway at gateway.usps.com, hereafter known as Business Servi" +
                    "ces. - g.      I, the Mailing Agent, declare to the USPS that I have been au" +
                    "thorized by my Mail Owner(s) to act as their Mailing Agent with the USPS and ob" +
                    "tain the Business Services requested for business mailing matters on their beha" +
                    "lf. - h.     The Mailing Agent acknowledges that it has informed its Mail Own" +
                    "er customer(s), via electronic or paper communication, that: - i.     1. The Ma" +
                    "il Owner remains responsible for all actions performed by its Mailing Agent wit" +
                    "h respect to its Mailer IDs, CRIDs or other USPS system identification numbers " +
                    "and Business Services; - j.      2. The Mail Owner can obtain details or ask q" +
                    "uestions from the USPS regarding its USPS system identification numbers and/or" +
                    " access to their information online at gateway.usps.com; and - k.     3. When" +
                    " the Delegate Management option for an USPS system identification numbers has b" +
                    "een requested, the management of the USPS system identification numbers or Busi" +
                    "ness Services access obtained on their behalf will be delegated to the Mailing " +
                    "Agent company and that this delegation may be revoked by the Mail Owner at any " +
                    "time. - l.The Mailing Agent declares, that: - m.      1.  It has reviewed the t" +
                    "erms and conditions, as outlined in the Guide to Intelligent Mail Letters and F" +
                    "lats regarding mailer identification (By/For) relationship information with all" +
                    " Mail Owners for whom the customer identification numbers or business services " +
                    "have been requested; and/or - n.     It has reviewed the terms and conditions, " +
                    "as outlined in Publication 199 Intelligent Mail Package Barcode (IMpb) Implemen" +
                    "tation Guide for Confirmation Services and Electronic Verification System (eVS)" +
                    " Mailers and Publication 205 Electronic Verification System (eVS) Business and " +
                    "Technical Guide regarding use of the CRIDs, MID and other USPS identification n" +
                    "umbers; - o.     2. It has advised and provided its Mail Owner the requisite inf" +
                    "ormation that is provided by the USPS including but not limited to USPS documen" +
                    "tation on products and services defined in the Mailing Standards of the United " +
                    "States Postal Service (Domestic Mail Manual and International Mail Manual), tec" +
                    "hnical specifications and guides, Postal Bulletins and Federal Register Notices" +
                    "; - p.      3. It has provided its Mail Owner the requisite information regardi" +
                    "ng pricing programs which includes but is not limited to incentive programs, co" +
                    "ntractual pricing the promotional campaign marketing material; work share disco" +
                    "unts policies, participation and eligibility rules as defined in Federal Regist" +
                    "er Notices filed by Product Classification of the USPS; and - q.      4. My Mai" +
                    "l Owner has provided this authorization in writing and will produce such author" +
                    "ization upon request to the USPS or the United States Postal Inspection Service" +
                    " (or their agent). - r.";
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public yesNo2 UnderstandLegalLiabilityForApplyingForSomeOneElse {
            get {
                return this.understandLegalLiabilityForApplyingForSomeOneElseField;
            }
            set {
                this.understandLegalLiabilityForApplyingForSomeOneElseField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public yesNo2 AcknowledgeNotifyingTheMailOwner {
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="midEntryType", Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_id")]
    public partial class midEntryType3 {
        
        private string customerCRIDField;
        
        private string customerNameField;
        
        private permitPublicationDataType2 permitPublicationDataField;
        
        private yesNo2 companyHQIndicatorField;
        
        private bool companyHQIndicatorFieldSpecified;
        
        private string address1Field;
        
        private string address2Field;
        
        private string cityField;
        
        private string stateField;
        
        private string zipCodeField;
        
        private string sequenceNumberField;
        
        private yesNo2 applyingForSelfField;
        
        private legalAcknowledgementBlockMIDType3 legalAcknowledgementBlockField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string CustomerCRID {
            get {
                return this.customerCRIDField;
            }
            set {
                this.customerCRIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string CustomerName {
            get {
                return this.customerNameField;
            }
            set {
                this.customerNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public permitPublicationDataType2 PermitPublicationData {
            get {
                return this.permitPublicationDataField;
            }
            set {
                this.permitPublicationDataField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public yesNo2 CompanyHQIndicator {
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string Address1 {
            get {
                return this.address1Field;
            }
            set {
                this.address1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string Address2 {
            get {
                return this.address2Field;
            }
            set {
                this.address2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string City {
            get {
                return this.cityField;
            }
            set {
                this.cityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string State {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string ZipCode {
            get {
                return this.zipCodeField;
            }
            set {
                this.zipCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer", Order=9)]
        public string SequenceNumber {
            get {
                return this.sequenceNumberField;
            }
            set {
                this.sequenceNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public yesNo2 ApplyingForSelf {
            get {
                return this.applyingForSelfField;
            }
            set {
                this.applyingForSelfField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public legalAcknowledgementBlockMIDType3 LegalAcknowledgementBlock {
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CRIDQueryResponseType", Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_id")]
    public partial class CRIDQueryResponseType1 {
        
        private string trackingIDField;
        
        private string submitterTrackingIDField;
        
        private string companyNameField;
        
        private permitPublicationDataType2 permitPublicationDataField;
        
        private yesNo2 companyHQIndicatorField;
        
        private bool companyHQIndicatorFieldSpecified;
        
        private addressType3 addressField;
        
        private yesNo2 addressMatchField;
        
        private yesNo2 applyingForSelfField;
        
        private legalAcknowledgementBlockCRIDType3 legalAcknowledgementBlockField;

        public CRIDQueryResponseType1() {
            this.addressMatchField = yesNo2.Yes;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string TrackingID {
            get {
                return this.trackingIDField;
            }
            set {
                this.trackingIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string SubmitterTrackingID {
            get {
                return this.submitterTrackingIDField;
            }
            set {
                this.submitterTrackingIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string CompanyName {
            get {
                return this.companyNameField;
            }
            set {
                this.companyNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public permitPublicationDataType2 PermitPublicationData {
            get {
                return this.permitPublicationDataField;
            }
            set {
                this.permitPublicationDataField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public yesNo2 CompanyHQIndicator {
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
        public addressType3 Address {
            get {
                return this.addressField;
            }
            set {
                this.addressField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        [System.ComponentModel.DefaultValueAttribute(yesNo2.Yes)]
        public yesNo2 AddressMatch {
            get {
                return this.addressMatchField;
            }
            set {
                this.addressMatchField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public yesNo2 ApplyingForSelf {
            get {
                return this.applyingForSelfField;
            }
            set {
                this.applyingForSelfField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public legalAcknowledgementBlockCRIDType3 LegalAcknowledgementBlock {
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="legalAcknowledgementBlockCRIDType", Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_id")]
    public partial class legalAcknowledgementBlockCRIDType3 {
        
        private yesNo2 understandLegalLiabilityForApplyingForSomeOneElseField;
        
        private yesNo2 acknowledgeNotifyingTheMailOwnerField;
        
        private string uSPSLegalAgreementField;
        
        public legalAcknowledgementBlockCRIDType3() {
            this.understandLegalLiabilityForApplyingForSomeOneElseField = yesNo2.No;
            this.acknowledgeNotifyingTheMailOwnerField = yesNo2.No;
            this.uSPSLegalAgreementField = "This Declaration pertains to the Mail Service Provider service that allows authoriz" +
                    "ed Mail Service Providers to register with the United States Postal Service (U" +
                    "SPS) to receive, apply, and use USPS system identificatio" +
                    "n numbers on behalf of a Mail Owner. - a.     A Mail Service Provider (MSP" +
                    "), hereafter known as Mailing Agent, is a company or entity that performs one o" +
                    "r more of the following functions on behalf of other companies or organization" +
                    "s: designs, creates, prepares, processes, sorts, or otherwise prepares postcard" +
                    "s, letters, flats or packages for acceptance and delivery by the Postal Service" +
                    ".- b.     A Mail Owner is defined as a company that has authorized a Mai" +
                    "l Service Provider to act as its Mailing Agent with the USPS, and to perform Ma" +
                    "iling Services on its behalf using the Mail Owner\'s Mailer ID/Customer Registr" +
                    "ation ID or other USPS system identification number in the Mail Owner\'s name.- " +
                    "c.     USPS system identification numbers include but are not limited to " +
                    "Mailer ID (MID) and Customer Registration ID (CRID). A CRID is a unique number " +
                    "for a Mail Owner or Mailing Agent at an address and is normally assigned when a" +
                    " Mail Owner or Mailing Agent applies online with the Postal Service through the" +
                    " Business Customer Gateway. - d.      By/For reflects the relationship betw" +
                    "een the Mail Owner and Mailing Agent where typically the By field identifies th" +
                    "e Mailing Agent and the For field identifies the Mail Owner. - e.     A MID is" +
                    " a six-digit or nine-digit unique number which the USPS assigns to a Mail Owner" +
                    " or Mailing Agent for use in the Intelligent Mail barcodes to identify the Mail" +
                    " Owner or Mailing Agent.  A MID is used to send information to the Mail Owner o" +
                    "r Mailing Agent associated with the Mailer ID regarding Intelligent Mail mailin" +
                    "g and shipping, and is normally assigned when a Mail Owner or Mailing Agent app" +
                    "lies online with the USPS through the Business Customer Gateway. - f.     A Bu" +
                    "siness Service is defined as an online business function accessed through the B" +
                    "usiness Customer Gateway at gateway.usps.com, hereafter known as Business Servi" +
                    "ces. - g.      I, the Mailing Agent, declare to the USPS that I have been au" +
                    "thorized by my Mail Owner(s) to act as their Mailing Agent with the USPS and ob" +
                    "tain the Business Services requested for business mailing matters on their beha" +
                    "lf. - h.     The Mailing Agent acknowledges that it has informed its Mail Own" +
                    "er customer(s), via electronic or paper communication, that: - i.     1. The Ma" +
                    "il Owner remains responsible for all actions performed by its Mailing Agent wit" +
                    "h respect to its Mailer IDs, CRIDs or other USPS system identification numbers " +
                    "and Business Services; - j.      2. The Mail Owner can obtain details or ask q" +
                    "uestions from the USPS regarding its USPS system identification numbers and/or" +
                    " access to their information online at gateway.usps.com; and - k.     3. When" +
                    " the Delegate Management option for an USPS system identification numbers has b" +
                    "een requested, the management of the USPS system identification numbers or Busi" +
                    "ness Services access obtained on their behalf will be delegated to the Mailing " +
                    "Agent company and that this delegation may be revoked by the Mail Owner at any " +
                    "time. - l.The Mailing Agent declares, that: - m.      1.  It has reviewed the t" +
                    "erms and conditions, as outlined in the Guide to Intelligent Mail Letters and F" +
                    "lats regarding mailer identification (By/For) relationship information with all" +
                    " Mail Owners for whom the customer identification numbers or business services " +
                    "have been requested; and/or - n.     It has reviewed the terms and conditions, " +
                    "as outlined in Publication 199 Intelligent Mail Package Barcode (IMpb) Implemen" +
                    "tation Guide for Confirmation Services and Electronic Verification System (eVS)" +
                    " Mailers and Publication 205 Electronic Verification System (eVS) Business and " +
                    "Technical Guide regarding use of the CRIDs, MID and other USPS identification n" +
                    "umbers; - o.     2. It has advised and provided its Mail Owner the requisite inf" +
                    "ormation that is provided by the USPS including but not limited to USPS documen" +
                    "tation on products and services defined in the Mailing Standards of the United " +
                    "States Postal Service (Domestic Mail Manual and International Mail Manual), tec" +
                    "hnical specifications and guides, Postal Bulletins and Federal Register Notices" +
                    "; - p.      3. It has provided its Mail Owner the requisite information regardi" +
                    "ng pricing programs which includes but is not limited to incentive programs, co" +
                    "ntractual pricing the promotional campaign marketing material; work share disco" +
                    "unts policies, participation and eligibility rules as defined in Federal Regist" +
                    "er Notices filed by Product Classification of the USPS; and - q.      4. My Mai" +
                    "l Owner has provided this authorization in writing and will produce such author" +
                    "ization upon request to the USPS or the United States Postal Inspection Service" +
                    " (or their agent). - r.";
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public yesNo2 UnderstandLegalLiabilityForApplyingForSomeOneElse {
            get {
                return this.understandLegalLiabilityForApplyingForSomeOneElseField;
            }
            set {
                this.understandLegalLiabilityForApplyingForSomeOneElseField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public yesNo2 AcknowledgeNotifyingTheMailOwner {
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CRIDEntryType", Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_id")]
    public partial class CRIDEntryType3 {
        
        private string companyNameField;
        
        private permitPublicationDataType2 permitPublicationDataField;
        
        private yesNo2 companyHQIndicatorField;
        
        private bool companyHQIndicatorFieldSpecified;
        
        private addressType3 addressField;
        
        private yesNo2 addressMatchField;
        
        private yesNo2 applyingForSelfField;
        
        private legalAcknowledgementBlockCRIDType3 legalAcknowledgementBlockField;

        public CRIDEntryType3() {
            this.addressMatchField = yesNo2.Yes;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string CompanyName {
            get {
                return this.companyNameField;
            }
            set {
                this.companyNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public permitPublicationDataType2 PermitPublicationData {
            get {
                return this.permitPublicationDataField;
            }
            set {
                this.permitPublicationDataField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public yesNo2 CompanyHQIndicator {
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public addressType3 Address {
            get {
                return this.addressField;
            }
            set {
                this.addressField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public yesNo2 AddressMatch {
            get {
                return this.addressMatchField;
            }
            set {
                this.addressMatchField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public yesNo2 ApplyingForSelf {
            get {
                return this.applyingForSelfField;
            }
            set {
                this.applyingForSelfField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public legalAcknowledgementBlockCRIDType3 LegalAcknowledgementBlock {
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="customerIdentityType", Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_id")]
    public partial class customerIdentityType3 {
        
        private string ownerField;
        
        private string preparerField;
        
        private string schedulerField;
        
        private string consolidatorField;
        
        private string logisticsField;
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string Owner {
            get {
                return this.ownerField;
            }
            set {
                this.ownerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string Preparer {
            get {
                return this.preparerField;
            }
            set {
                this.preparerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string Scheduler {
            get {
                return this.schedulerField;
            }
            set {
                this.schedulerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string Consolidator {
            get {
                return this.consolidatorField;
            }
            set {
                this.consolidatorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string Logistics {
            get {
                return this.logisticsField;
            }
            set {
                this.logisticsField = value;
            }
        }
    }
}
