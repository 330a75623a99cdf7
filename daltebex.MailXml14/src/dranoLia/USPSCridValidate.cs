using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System.Diagnostics;
using System.ServiceModel;


namespace dranoLia
{
    using System.Xml.Schema;
    using System.ComponentModel;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "CRIDEntryType", Namespace = "http://idealliance.org/Specs/mailxml13.0/mailxml_id")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    public class CRIDEntryType1
    {

        private string cRIDField;

        private string companyNameField;

        private permitPublicationDataType1 permitPublicationDataField;

        private yesNo1 companyHQIndicatorField;

        private bool companyHQIndicatorFieldSpecified;

        private addressType1 addressField;

        private yesNo1 addressMatchField = yesNo1.Yes;

        private yesNo1 applyingForSelfField;

        private legalAcknowledgementBlockCRIDType1 legalAcknowledgementBlockField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string CRID
        {
            get
            {
                return this.cRIDField;
            }
            set
            {
                this.cRIDField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public string CompanyName
        {
            get
            {
                return this.companyNameField;
            }
            set
            {
                this.companyNameField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public permitPublicationDataType1 PermitPublicationData
        {
            get
            {
                return this.permitPublicationDataField;
            }
            set
            {
                this.permitPublicationDataField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public yesNo1 CompanyHQIndicator
        {
            get
            {
                return this.companyHQIndicatorField;
            }
            set
            {
                this.companyHQIndicatorField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CompanyHQIndicatorSpecified
        {
            get
            {
                return this.companyHQIndicatorFieldSpecified;
            }
            set
            {
                this.companyHQIndicatorFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public addressType1 Address
        {
            get
            {
                return this.addressField;
            }
            set
            {
                this.addressField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public yesNo1 AddressMatch
        {
            get
            {
                return this.addressMatchField;
            }
            set
            {
                this.addressMatchField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
        public yesNo1 ApplyingForSelf
        {
            get
            {
                return this.applyingForSelfField;
            }
            set
            {
                this.applyingForSelfField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 7)]
        public legalAcknowledgementBlockCRIDType1 LegalAcknowledgementBlock
        {
            get
            {
                return this.legalAcknowledgementBlockField;
            }
            set
            {
                this.legalAcknowledgementBlockField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "legalAcknowledgementBlockCRIDType", Namespace = "http://idealliance.org/Specs/mailxml13.0/mailxml_id")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    public class legalAcknowledgementBlockCRIDType1
    {

        private yesNo1 understandLegalLiabilityForApplyingForSomeOneElseField = yesNo1.No;

        private yesNo1 acknowledgeNotifyingTheMailOwnerField = yesNo1.No;

        private string uSPSLegalAgreementField = "This Declaration pertains to the Mail Service Provider service that allows authorized Mail Service Providers to register with the United States Postal Service (USPS) to receive, apply, and use USPS system identification numbers on behalf of a Mail Owner. - a.     A Mail Service Provider (MSP), hereafter known as Mailing Agent, is a company or entity that performs one or more of the following functions on behalf of other companies or organizations: designs, creates, prepares, processes, sorts, or otherwise prepares postcards, letters, flats or packages for acceptance and delivery by the Postal Service.- b.     A Mail Owner is defined as a company that has authorized a Mail Service Provider to act as its Mailing Agent with the USPS, and to perform Mailing Services on its behalf using the Mail Owner's Mailer ID/Customer Registration ID or other USPS system identification number in the Mail Owner's name.- c.     USPS system identification numbers include but are not limited to Mailer ID (MID) and Customer Registration ID (CRID). A CRID is a unique number for a Mail Owner or Mailing Agent at an address and is normally assigned when a Mail Owner or Mailing Agent applies online with the Postal Service through the Business Customer Gateway. - d.      By/For reflects the relationship between the Mail Owner and Mailing Agent where typically the By field identifies the Mailing Agent and the For field identifies the Mail Owner. - e.     A MID is a six-digit or nine-digit unique number which the USPS assigns to a Mail Owner or Mailing Agent for use in the Intelligent Mail barcodes to identify the Mail Owner or Mailing Agent.  A MID is used to send information to the Mail Owner or Mailing Agent associated with the Mailer ID regarding Intelligent Mail mailing and shipping, and is normally assigned when a Mail Owner or Mailing Agent applies online with the USPS through the Business Customer Gateway. - f.     A Business Service is defined as an online business function accessed through the Business Customer Gateway at gateway.usps.com, hereafter known as Business Services. - g.      I, the Mailing Agent, declare to the USPS that I have been authorized by my Mail Owner(s) to act as their Mailing Agent with the USPS and obtain the Business Services requested for business mailing matters on their behalf. - h.     The Mailing Agent acknowledges that it has informed its Mail Owner customer(s), via electronic or paper communication, that: - i.     1. The Mail Owner remains responsible for all actions performed by its Mailing Agent with respect to its Mailer IDs, CRIDs or other USPS system identification numbers and Business Services; - j.      2. The Mail Owner can obtain details or ask questions from the USPS regarding its USPS system identification numbers and/or access to their information online at gateway.usps.com; and - k.     3. When the Delegate Management option for an USPS system identification numbers has been requested, the management of the USPS system identification numbers or Business Services access obtained on their behalf will be delegated to the Mailing Agent company and that this delegation may be revoked by the Mail Owner at any time. - l.The Mailing Agent declares, that: - m.      1.  It has reviewed the terms and conditions, as outlined in the Guide to Intelligent Mail Letters and Flats regarding mailer identification (By/For) relationship information with all Mail Owners for whom the customer identification numbers or business services have been requested; and/or - n.     It has reviewed the terms and conditions, as outlined in Publication 199 Intelligent Mail Package Barcode (IMpb) Implementation Guide for Confirmation Services and Electronic Verification System (eVS) Mailers and Publication 205 Electronic Verification System (eVS) Business and Technical Guide regarding use of the CRIDs, MID and other USPS identification numbers; - o.     2. It has advised and provided its Mail Owner the requisite information that is provided by the USPS including but not limited to USPS documentation on products and services defined in the Mailing Standards of the United States Postal Service (Domestic Mail Manual and International Mail Manual), technical specifications and guides, Postal Bulletins and Federal Register Notices; - p.      3. It has provided its Mail Owner the requisite information regarding pricing programs which includes but is not limited to incentive programs, contractual pricing the promotional campaign marketing material; work share discounts policies, participation and eligibility rules as defined in Federal Register Notices filed by Product Classification of the USPS; and - q.      4. My Mail Owner has provided this authorization in writing and will produce such authorization upon request to the USPS or the United States Postal Inspection Service (or their agent). - r.";

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public yesNo1 UnderstandLegalLiabilityForApplyingForSomeOneElse
        {
            get
            {
                return this.understandLegalLiabilityForApplyingForSomeOneElseField;
            }
            set
            {
                this.understandLegalLiabilityForApplyingForSomeOneElseField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public yesNo1 AcknowledgeNotifyingTheMailOwner
        {
            get
            {
                return this.acknowledgeNotifyingTheMailOwnerField;
            }
            set
            {
                this.acknowledgeNotifyingTheMailOwnerField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public string USPSLegalAgreement
        {
            get
            {
                return this.uSPSLegalAgreementField;
            }
            set
            {
                this.uSPSLegalAgreementField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://idealliance.org/Specs/mailxml13.0/mailxml_id")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    public class cridValidateResponseTypeUSPSCRIDValidateReject1
    {

        private CRIDEntryType1 cRIDEntryField;

        private basicReturnInfoType1 returnInfoField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public CRIDEntryType1 CRIDEntry
        {
            get
            {
                return this.cRIDEntryField;
            }
            set
            {
                this.cRIDEntryField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public basicReturnInfoType1 ReturnInfo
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

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "cridQueryResponseType", Namespace = "http://idealliance.org/Specs/mailxml13.0/mailxml_id")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    public class cridQueryResponseType1
    {

        private object[] itemsField;

        [System.Xml.Serialization.XmlElementAttribute("USPSCRIDQueryAccept", typeof(cridQueryResponseTypeUSPSCRIDQueryAccept1), Order = 0)]
        [System.Xml.Serialization.XmlElementAttribute("USPSCRIDQueryReject", typeof(cridQueryResponseTypeUSPSCRIDQueryReject1), Order = 0)]
        public object[] Items
        {
            get
            {
                return this.itemsField;
            }
            set
            {
                this.itemsField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://idealliance.org/Specs/mailxml13.0/mailxml_id")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    public class cridQueryResponseTypeUSPSCRIDQueryAccept1
    {

        private CRIDEntryType1 cRIDEntryField;

        private string cRIDField;

        private basicReturnInfoType1 returnInfoField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public CRIDEntryType1 CRIDEntry
        {
            get
            {
                return this.cRIDEntryField;
            }
            set
            {
                this.cRIDEntryField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public string CRID
        {
            get
            {
                return this.cRIDField;
            }
            set
            {
                this.cRIDField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public basicReturnInfoType1 ReturnInfo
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

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://idealliance.org/Specs/mailxml13.0/mailxml_id")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    public class cridQueryResponseTypeUSPSCRIDQueryReject1
    {

        private CRIDEntryType1 cRIDEntryField;

        private basicReturnInfoType1 returnInfoField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public CRIDEntryType1 CRIDEntry
        {
            get
            {
                return this.cRIDEntryField;
            }
            set
            {
                this.cRIDEntryField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public basicReturnInfoType1 ReturnInfo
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

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "cridCreateResponseType", Namespace = "http://idealliance.org/Specs/mailxml13.0/mailxml_id")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    public class cridCreateResponseType1
    {

        private object[] itemsField;

        [System.Xml.Serialization.XmlElementAttribute("USPSCRIDCreateAccept", typeof(cridCreateResponseTypeUSPSCRIDCreateAccept1), Order = 0)]
        [System.Xml.Serialization.XmlElementAttribute("USPSCRIDCreateReject", typeof(cridCreateResponseTypeUSPSCRIDCreateReject1), Order = 0)]
        public object[] Items
        {
            get
            {
                return this.itemsField;
            }
            set
            {
                this.itemsField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://idealliance.org/Specs/mailxml13.0/mailxml_id")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    public class cridCreateResponseTypeUSPSCRIDCreateAccept1
    {

        private string cRIDField;

        private cRIDStatusType1 cRIDStatusField;

        private CRIDEntryType1 cRIDEntryField;

        private permitPublicationDataType1[] relatedPermitPublicationDataField;

        private basicReturnInfoType1 returnInfoField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string CRID
        {
            get
            {
                return this.cRIDField;
            }
            set
            {
                this.cRIDField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public cRIDStatusType1 CRIDStatus
        {
            get
            {
                return this.cRIDStatusField;
            }
            set
            {
                this.cRIDStatusField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public CRIDEntryType1 CRIDEntry
        {
            get
            {
                return this.cRIDEntryField;
            }
            set
            {
                this.cRIDEntryField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("RelatedPermitPublicationData", Order = 3)]
        public permitPublicationDataType1[] RelatedPermitPublicationData
        {
            get
            {
                return this.relatedPermitPublicationDataField;
            }
            set
            {
                this.relatedPermitPublicationDataField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public basicReturnInfoType1 ReturnInfo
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

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://idealliance.org/Specs/mailxml13.0/mailxml_id")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    public class cridCreateResponseTypeUSPSCRIDCreateReject1
    {

        private CRIDEntryType1 cRIDEntryField;

        private basicReturnInfoType1 returnInfoField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public CRIDEntryType1 CRIDEntry
        {
            get
            {
                return this.cRIDEntryField;
            }
            set
            {
                this.cRIDEntryField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public basicReturnInfoType1 ReturnInfo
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

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "legalAcknowledgementBlockMSPSType", Namespace = "http://idealliance.org/Specs/mailxml13.0/mailxml_id")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    public class legalAcknowledgementBlockMSPSType1
    {

        private yesNo1 understandLegalLiabilityForApplyingForSomeOneElseField = yesNo1.No;

        private yesNo1 acknowledgeNotifyingTheMailOwnerField = yesNo1.No;

        private string mSPSLegalAgreementField = "This Declaration pertains to the Mail Service Provider service that allows authorized Mail Service Providers to register with the United States Postal Service (USPS) to receive, apply, and use USPS system identification numbers on behalf of a Mail Owner. - a.     A Mail Service Provider (MSP), hereafter known as Mailing Agent, is a company or entity that performs one or more of the following functions on behalf of other companies or organizations: designs, creates, prepares, processes, sorts, or otherwise prepares postcards, letters, flats or packages for acceptance and delivery by the Postal Service.- b.     A Mail Owner is defined as a company that has authorized a Mail Service Provider to act as its Mailing Agent with the USPS, and to perform Mailing Services on its behalf using the Mail Owner's Mailer ID/Customer Registration ID or other USPS system identification number in the Mail Owner's name.- c.     USPS system identification numbers include but are not limited to Mailer ID (MID) and Customer Registration ID (CRID). A CRID is a unique number for a Mail Owner or Mailing Agent at an address and is normally assigned when a Mail Owner or Mailing Agent applies online with the Postal Service through the Business Customer Gateway. - d.      By/For reflects the relationship between the Mail Owner and Mailing Agent where typically the By field identifies the Mailing Agent and the For field identifies the Mail Owner. - e.     A MID is a six-digit or nine-digit unique number which the USPS assigns to a Mail Owner or Mailing Agent for use in the Intelligent Mail barcodes to identify the Mail Owner or Mailing Agent.  A MID is used to send information to the Mail Owner or Mailing Agent associated with the Mailer ID regarding Intelligent Mail mailing and shipping, and is normally assigned when a Mail Owner or Mailing Agent applies online with the USPS through the Business Customer Gateway. - f.     A Business Service is defined as an online business function accessed through the Business Customer Gateway at gateway.usps.com, hereafter known as Business Services. - g.      I, the Mailing Agent, declare to the USPS that I have been authorized by my Mail Owner(s) to act as their Mailing Agent with the USPS and obtain the Business Services requested for business mailing matters on their behalf. - h.     The Mailing Agent acknowledges that it has informed its Mail Owner customer(s), via electronic or paper communication, that: - i.     1. The Mail Owner remains responsible for all actions performed by its Mailing Agent with respect to its Mailer IDs, CRIDs or other USPS system identification numbers and Business Services; - j.      2. The Mail Owner can obtain details or ask questions from the USPS regarding its USPS system identification numbers and/or access to their information online at gateway.usps.com; and - k.     3. When the Delegate Management option for an USPS system identification numbers has been requested, the management of the USPS system identification numbers or Business Services access obtained on their behalf will be delegated to the Mailing Agent company and that this delegation may be revoked by the Mail Owner at any time. - l.The Mailing Agent declares, that: - m.      1.  It has reviewed the terms and conditions, as outlined in the Guide to Intelligent Mail Letters and Flats regarding mailer identification (By/For) relationship information with all Mail Owners for whom the customer identification numbers or business services have been requested; and/or - n.     It has reviewed the terms and conditions, as outlined in Publication 199 Intelligent Mail Package Barcode (IMpb) Implementation Guide for Confirmation Services and Electronic Verification System (eVS) Mailers and Publication 205 Electronic Verification System (eVS) Business and Technical Guide regarding use of the CRIDs, MID and other USPS identification numbers; - o.     2. It has advised and provided its Mail Owner the requisite information that is provided by the USPS including but not limited to USPS documentation on products and services defined in the Mailing Standards of the United States Postal Service (Domestic Mail Manual and International Mail Manual), technical specifications and guides, Postal Bulletins and Federal Register Notices; - p.      3. It has provided its Mail Owner the requisite information regarding pricing programs which includes but is not limited to incentive programs, contractual pricing the promotional campaign marketing material; work share discounts policies, participation and eligibility rules as defined in Federal Register Notices filed by Product Classification of the USPS; and - q.      4. My Mail Owner has provided this authorization in writing and will produce such authorization upon request to the USPS or the United States Postal Inspection Service (or their agent). - r.";

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public yesNo1 UnderstandLegalLiabilityForApplyingForSomeOneElse
        {
            get
            {
                return this.understandLegalLiabilityForApplyingForSomeOneElseField;
            }
            set
            {
                this.understandLegalLiabilityForApplyingForSomeOneElseField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public yesNo1 AcknowledgeNotifyingTheMailOwner
        {
            get
            {
                return this.acknowledgeNotifyingTheMailOwnerField;
            }
            set
            {
                this.acknowledgeNotifyingTheMailOwnerField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public string MSPSLegalAgreement
        {
            get
            {
                return this.mSPSLegalAgreementField;
            }
            set
            {
                this.mSPSLegalAgreementField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "IncentiveEnrollmentEntryType", Namespace = "http://idealliance.org/Specs/mailxml13.0/mailxml_id")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    public class IncentiveEnrollmentEntryType1
    {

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

        private yesNo1 enrollingForSelfField;

        private legalAcknowledgementBlockMSPSType1 legalAcknowledgementBlockField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string CustomerCRID
        {
            get
            {
                return this.customerCRIDField;
            }
            set
            {
                this.customerCRIDField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public string CustomerName
        {
            get
            {
                return this.customerNameField;
            }
            set
            {
                this.customerNameField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public permitPublicationDataType1 PermitPublicationData
        {
            get
            {
                return this.permitPublicationDataField;
            }
            set
            {
                this.permitPublicationDataField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public yesNo1 CompanyHQIndicator
        {
            get
            {
                return this.companyHQIndicatorField;
            }
            set
            {
                this.companyHQIndicatorField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CompanyHQIndicatorSpecified
        {
            get
            {
                return this.companyHQIndicatorFieldSpecified;
            }
            set
            {
                this.companyHQIndicatorFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public string Address1
        {
            get
            {
                return this.address1Field;
            }
            set
            {
                this.address1Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public string Address2
        {
            get
            {
                return this.address2Field;
            }
            set
            {
                this.address2Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
        public string City
        {
            get
            {
                return this.cityField;
            }
            set
            {
                this.cityField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 7)]
        public string State
        {
            get
            {
                return this.stateField;
            }
            set
            {
                this.stateField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 8)]
        public string ZipCode
        {
            get
            {
                return this.zipCodeField;
            }
            set
            {
                this.zipCodeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer", Order = 9)]
        public string SequenceNumber
        {
            get
            {
                return this.sequenceNumberField;
            }
            set
            {
                this.sequenceNumberField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 10)]
        public yesNo1 EnrollingForSelf
        {
            get
            {
                return this.enrollingForSelfField;
            }
            set
            {
                this.enrollingForSelfField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 11)]
        public legalAcknowledgementBlockMSPSType1 LegalAcknowledgementBlock
        {
            get
            {
                return this.legalAcknowledgementBlockField;
            }
            set
            {
                this.legalAcknowledgementBlockField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "customerIdentityType", Namespace = "http://idealliance.org/Specs/mailxml13.0/mailxml_id")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    public class customerIdentityType1
    {

        private string ownerField;

        private string preparerField;

        private string schedulerField;

        private string consolidatorField;

        private string logisticsField;

        [System.Xml.Serialization.XmlAttributeAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string Owner
        {
            get
            {
                return this.ownerField;
            }
            set
            {
                this.ownerField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string Preparer
        {
            get
            {
                return this.preparerField;
            }
            set
            {
                this.preparerField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string Scheduler
        {
            get
            {
                return this.schedulerField;
            }
            set
            {
                this.schedulerField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string Consolidator
        {
            get
            {
                return this.consolidatorField;
            }
            set
            {
                this.consolidatorField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string Logistics
        {
            get
            {
                return this.logisticsField;
            }
            set
            {
                this.logisticsField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "CofCCreateRejectType", Namespace = "http://idealliance.org/Specs/mailxml13.0/mailxml_id")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    public class CofCCreateRejectType1
    {

        private object[] itemsField;

        private ItemsChoiceType12[] itemsElementNameField;

        private basicReturnInfoType1 returnInfoField;

        [System.Xml.Serialization.XmlElementAttribute("ContainerGroup", typeof(groupContainerIDType1), Order = 0)]
        [System.Xml.Serialization.XmlElementAttribute("CustomerGroupID", typeof(string), Order = 0)]
        [System.Xml.Serialization.XmlElementAttribute("MailPieceGroup", typeof(mailPieceGroupCreateType1), Order = 0)]
        [System.Xml.Serialization.XmlElementAttribute("MaildatJobID", typeof(string), Order = 0)]
        [System.Xml.Serialization.XmlElementAttribute("MailingGroupID", typeof(string), DataType = "nonNegativeInteger", Order = 0)]
        [System.Xml.Serialization.XmlElementAttribute("UserLicenseCode", typeof(string), Order = 0)]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items
        {
            get
            {
                return this.itemsField;
            }
            set
            {
                this.itemsField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName", Order = 1)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType12[] ItemsElementName
        {
            get
            {
                return this.itemsElementNameField;
            }
            set
            {
                this.itemsElementNameField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public basicReturnInfoType1 ReturnInfo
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

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "groupContainerIDType", Namespace = "http://idealliance.org/Specs/mailxml13.0/mailxml_id")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    public class groupContainerIDType1
    {

        private object itemField;

        private string senderContainerGroupIDField;

        private string receiverContainerGroupIDField;

        [System.Xml.Serialization.XmlElementAttribute("ContainerBarcode", typeof(string), Order = 0)]
        [System.Xml.Serialization.XmlElementAttribute("MailXMLContainer", typeof(MailXMLContainerIDType1), Order = 0)]
        [System.Xml.Serialization.XmlElementAttribute("MaildatContainer", typeof(maildatContainerIDType1), Order = 0)]
        public object Item
        {
            get
            {
                return this.itemField;
            }
            set
            {
                this.itemField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified, Namespace = "http://idealliance.org/Specs/mailxml13.0/mailxml_defs")]
        public string SenderContainerGroupID
        {
            get
            {
                return this.senderContainerGroupIDField;
            }
            set
            {
                this.senderContainerGroupIDField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified, Namespace = "http://idealliance.org/Specs/mailxml13.0/mailxml_defs")]
        public string ReceiverContainerGroupID
        {
            get
            {
                return this.receiverContainerGroupIDField;
            }
            set
            {
                this.receiverContainerGroupIDField = value;
            }
        }
    }
}
