using System.Xml.Serialization;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="legalAcknowledgementBlockMSPSType", Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_id")]
public partial class legalAcknowledgementBlockMSPSType2 {
    
    private yesNo2 understandLegalLiabilityForApplyingForSomeOneElseField;
    
    private yesNo2 acknowledgeNotifyingTheMailOwnerField;
    
    private string mSPSLegalAgreementField;
    
    public legalAcknowledgementBlockMSPSType2() {
        this.understandLegalLiabilityForApplyingForSomeOneElseField = yesNo2.No;
        this.acknowledgeNotifyingTheMailOwnerField = yesNo2.No;
        this.mSPSLegalAgreementField = "This Declaration pertains to the Mail Service Provider service that allows" +
            " authorized Mail Service Providers to register with the United States Postal" +
            " Service (USPS) to receive, apply, and use USPS system identification numbers" +
            " on behalf of a Mail Owner. " +
            "- a.     A Mail Service Provider (MSP), hereafter known as Mailing Agent, is a comp" +
            "any or entity that performs one or more of the following functions on behalf of" +
            " other companies or organizations: designs, creates, prepares, processes, sort" +
            "s, or otherwise prepares postcards, letters, flats or packages for acceptance a" +
            "nd delivery by the Postal Service." +
            "- b.     A Mail Owner is defined as a company that has authorized a Mail Service " +
            "Provider to act as its Mailing Agent with the USPS, and to perform Mailing Serv" +
            "ices on its behalf using the Mail Owner\'s Mailer ID/Customer Registration ID or" +
            " other USPS system identification number in the Mail Owner\'s name." +
            "- c.     USPS system identification numbers include but are not limited to Mailer" +
            " ID (MID) and Customer Registration ID (CRID). A CRID is a unique number for a" +
            " Mail Owner or Mailing Agent at an address and is normally assigned when a Mail" +
            " Owner or Mailing Agent applies online with the Postal Service through the Busi" +
            "ness Customer Gateway. " +
            "- d.      By/For reflects the relationship between the Mail Owner and Mailing Age" +
            "nt where typically the By field identifies the Mailing Agent and the For field i" +
            "dentifies the Mail Owner. " +
            "- e.     A MID is a six-digit or nine-digit unique number which the USPS assigns " +
            "to a Mail Owner or Mailing Agent for use in the Intelligent Mail barcodes to ide" +
            "ntify the Mail Owner or Mailing Agent.  A MID is used to send information to the" +
            " Mail Owner or Mailing Agent associated with the Mailer ID regarding Intelligent" +
            " Mail mailing and shipping, and is normally assigned when a Mail Owner or Mailin" +
            "g Agent applies online with the USPS through the Business Customer Gateway. " +
            "- f.     A Business Service is defined as an online business function accessed th" +
            "rough the Business Customer Gateway at gateway.usps.com, hereafter known as Busi" +
            "ness Services. " +
            "- g.      I, the Mailing Agent, declare to the USPS that I have been authorized " +
            "by my Mail Owner(s) to act as their Mailing Agent with the USPS and obtain the B" +
            "usiness Services requested for business mailing matters on their behalf. " +
            "- h.     The Mailing Agent acknowledges that it has informed its Mail Owner custo" +
            "mer(s), via electronic or paper communication, that: " +
            "- i.     1. The Mail Owner remains responsible for all actions performed by its M" +
            "ailing Agent with respect to its Mailer IDs, CRIDs or other USPS system identific" +
            "ation numbers and Business Services; " +
            "- j.      2. The Mail Owner can obtain details or ask questions from the USPS regar" +
            "ding its USPS system identification numbers and/or access to their information o" +
            "nline at gateway.usps.com; and " +
            "- k.     3. When the Delegate Management option for an USPS system identification" +
            " numbers has been requested, the management of the USPS system identification n" +
            "umbers or Business Services access obtained on their behalf will be delegated to" +
            " the Mailing Agent company and that this delegation may be revoked by the Mail O" +
            "wner at any time. " +
            "- l.The Mailing Agent declares, that: " +
            "- m.      1.  It has reviewed the terms and conditions, as outlined in the Guide to" +
            " Intelligent Mail Letters and Flats regarding mailer identification (By/For) rel" +
            "ationship information with all Mail Owners for whom the customer identification n" +
            "umbers or business services have been requested; and/or " +
            "- n.     It has reviewed the terms and conditions, as outlined in Publication 199 " +
            "Intelligent Mail Package Barcode (IMpb) Implementation Guide for Confirmation Se" +
            "rvices and Electronic Verification System (eVS) Mailers and Publication 205 Elec" +
            "tronic Verification System (eVS) Business and Technical Guide regarding use of t" +
            "he CRIDs, MID and other USPS identification numbers; " +
            "- o.     2. It has advised and provided its Mail Owner the requisite information " +
            "that is provided by the USPS including but not limited to USPS documentation on p" +
            "roducts and services defined in the Mailing Standards of the United States Postal" +
            " Service (Domestic Mail Manual and International Mail Manual), technical specific" +
            "ations and guides, Postal Bulletins and Federal Register Notices; " +
            "- p.      3. It has provided its Mail Owner the requisite information regarding p" +
            "ricing programs which includes but is not limited to incentive programs, contract" +
            "ual pricing the promotional campaign marketing material; work share discounts pol" +
            "icies, participation and eligibility rules as defined in Federal Register Notices" +
            " filed by Product Classification of the USPS; and " +
            "- q.      4. My Mail Owner has provided this authorization in writing and will produc" +
            "e such authorization upon request to the USPS or the United States Postal Inspect" +
            "ion Service (or their agent). " +
            "- r.";
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public yesNo2 UnderstandLegalLiabilityForApplyingForSomeOneElse {
        get {
            return this.understandLegalLiabilityForApplyingForSomeOneElseField;
        }
        set {
            this.understandLegalLiabilityForApplyingForSomeOneElseField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public yesNo2 AcknowledgeNotifyingTheMailOwner {
        get {
            return this.acknowledgeNotifyingTheMailOwnerField;
        }
        set {
            this.acknowledgeNotifyingTheMailOwnerField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=2)]
    public string MSPSLegalAgreement {
        get {
            return this.mSPSLegalAgreementField;
        }
        set {
            this.mSPSLegalAgreementField = value;
        }
    }
}
