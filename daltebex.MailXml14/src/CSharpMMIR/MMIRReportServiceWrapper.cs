using System;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace CSharpMMIR
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName = "midEntryType", Namespace = "http://idealliance.org/Specs/mailxml12.0b/mailxml_id") ]
	public class midEntryType2
	{
		private string customerCRIDField;
		
		private string customerNameField;
		
		private permitPublicationDataType3 permitPublicationDataField;
		
		private yesNo3 companyHQIndicatorField;
		
		private bool companyHQIndicatorFieldSpecified;
		
		private string address1Field;
		
		private string address2Field;
		
		private string cityField;
		
		private string stateField;
		
		private string zipCodeField;
		
		private string sequenceNumberField;
		
		private yesNo3 applyingForSelfField;
		
		private legalAcknowledgementBlockMIDType2 legalAcknowledgementBlockField;


		[System.Xml.Serialization.XmlElementAttribute(Order=0)]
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
		
		[System.Xml.Serialization.XmlElementAttribute(Order=1)]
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
		
		[System.Xml.Serialization.XmlElementAttribute(Order=2)]
		public permitPublicationDataType3 PermitPublicationData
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
		
		[System.Xml.Serialization.XmlElementAttribute(Order=3)]
		public yesNo3 CompanyHQIndicator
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
		
		[System.Xml.Serialization.XmlElementAttribute(Order=4)]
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
		
		[System.Xml.Serialization.XmlElementAttribute(Order=5)]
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
		
		[System.Xml.Serialization.XmlElementAttribute(Order=6)]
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
		
		[System.Xml.Serialization.XmlElementAttribute(Order=7)]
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
		
		[System.Xml.Serialization.XmlElementAttribute(Order=8)]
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
		
		[System.Xml.Serialization.XmlElementAttribute(Order=9, DataType="integer")]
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
		
		[System.Xml.Serialization.XmlElementAttribute(Order=10)]
		public yesNo3 ApplyingForSelf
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
		
		[System.Xml.Serialization.XmlElementAttribute(Order=11)]
		public legalAcknowledgementBlockMIDType2 LegalAcknowledgementBlock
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
	

	[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://idealliance.org/Specs/mailxml12.0b/mailxml_id")]
	public class CRIDQueryResponseType
	{
		private string trackingIDField;
		
		private string submitterTrackingIDField;
		
		private string companyNameField;
		
		private permitPublicationDataType3 permitPublicationDataField;
		
		private yesNo3 companyHQIndicatorField;

		private bool companyHQIndicatorFieldSpecified;
		
		private addressType2 addressField;

		private yesNo3 addressMatchField;
		
		private yesNo3 applyingForSelfField;
		
		private legalAcknowledgementBlockCRIDType2 legalAcknowledgementBlockField;
		
		public CRIDQueryResponseType()
		{
			this.addressMatchField = yesNo3.Yes;
		}
		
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
		public string SubmitterTrackingID
		{
			get
			{
				return this.submitterTrackingIDField;
			}
			set
			{
				this.submitterTrackingIDField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Order=2)]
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
		
		[System.Xml.Serialization.XmlElementAttribute(Order=3)]
		public permitPublicationDataType3 PermitPublicationData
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
		
		[System.Xml.Serialization.XmlElementAttribute(Order=4)]
		public yesNo3 CompanyHQIndicator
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
		
		[System.Xml.Serialization.XmlElementAttribute(Order=5)]
		public addressType2 Address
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
		
		[System.Xml.Serialization.XmlElementAttribute(Order=6), System.ComponentModel.DefaultValueAttribute(yesNo3.Yes)]
		public yesNo3 AddressMatch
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
		
		[System.Xml.Serialization.XmlElementAttribute(Order=7)]
		public yesNo3 ApplyingForSelf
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
		
		[System.Xml.Serialization.XmlElementAttribute(Order=8)]
		public legalAcknowledgementBlockCRIDType2 LegalAcknowledgementBlock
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
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="legalAcknowledgementBlockCRIDType", Namespace="http://idealliance.org/Specs/mailxml12.0b/mailxml_id")]
	public class legalAcknowledgementBlockCRIDType2
	{
		private yesNo3 understandLegalLiabilityForApplyingForSomeOneElseField;
		
		private yesNo3 acknowledgeNotifyingTheMailOwnerField;
		
		private string uSPSLegalAgreementField;
		
		public legalAcknowledgementBlockCRIDType2()
		{
			this.understandLegalLiabilityForApplyingForSomeOneElseField = yesNo3.No;
			this.acknowledgeNotifyingTheMailOwnerField = yesNo3.No;
			this.uSPSLegalAgreementField = "This Declaration pertains to the Mail Service Provider service that allows authorized Mail Service Providers to register with the United States Postal Service (USPS) to receive, apply, and use USPS system identification numbers on behalf of a Mail Owner. - a.     A Mail Service Provider (MSP), hereafter known as Mailing Agent, is a company or entity that performs one or more of the following functions on behalf of other companies or organizations: designs, creates, prepares, processes, sorts, or otherwise prepares postcards, letters, flats or packages for acceptance and delivery by the Postal Service.- b.     A Mail Owner is defined as a company that has authorized a Mail Service Provider to act as its Mailing Agent with the USPS, and to perform Mailing Services on its behalf using the Mail Owner's Mailer ID/Customer Registration ID or other USPS system identification number in the Mail Owner's name.- c.     USPS system identification numbers include but are not limited to Mailer ID (MID) and Customer Registration ID (CRID). A CRID is a unique number for a Mail Owner or Mailing Agent at an address and is normally assigned when a Mail Owner or Mailing Agent applies online with the Postal Service through the Business Customer Gateway. - d.      By/For reflects the relationship between the Mail Owner and Mailing Agent where typically the By field identifies the Mailing Agent and the For field identifies the Mail Owner. - e.     A MID is a six-digit or nine-digit unique number which the USPS assigns to a Mail Owner or Mailing Agent for use in the Intelligent Mail barcodes to identify the Mail Owner or Mailing Agent.  A MID is used to send information to the Mail Owner or Mailing Agent associated with the Mailer ID regarding Intelligent Mail mailing and shipping, and is normally assigned when a Mail Owner or Mailing Agent applies online with the USPS through the Business Customer Gateway. - f.     A Business Service is defined as an online business function accessed through the Business Customer Gateway at gateway.usps.com, hereafter known as Business Services. - g.      I, the Mailing Agent, declare to the USPS that I have been authorized by my Mail Owner(s) to act as their Mailing Agent with the USPS and obtain the Business Services requested for business mailing matters on their behalf. - h.     The Mailing Agent acknowledges that it has informed its Mail Owner customer(s), via electronic or paper communication, that: - i.     1. The Mail Owner remains responsible for all actions performed by its Mailing Agent with respect to its Mailer IDs, CRIDs or other USPS system identification numbers and Business Services; - j.      2. The Mail Owner can obtain details or ask questions from the USPS regarding its USPS system identification numbers and/or access to their information online at gateway.usps.com; and - k.     3. When the Delegate Management option for an USPS system identification numbers has been requested, the management of the USPS system identification numbers or Business Services access obtained on their behalf will be delegated to the Mailing Agent company and that this delegation may be revoked by the Mail Owner at any time. - l.The Mailing Agent declares, that: - m.      1.  It has reviewed the terms and conditions, as outlined in the Guide to Intelligent Mail Letters and Flats regarding mailer identification (By/For) relationship information with all Mail Owners for whom the customer identification numbers or business services have been requested; and/or - n.     It has reviewed the terms and conditions, as outlined in Publication 199 Intelligent Mail Package Barcode (IMpb) Implementation Guide for Confirmation Services and Electronic Verification System (eVS) Mailers and Publication 205 Electronic Verification System (eVS) Business and Technical Guide regarding use of the CRIDs, MID and other USPS identification numbers; - o.     2. It has advised and provided its Mail Owner the requisite information that is provided by the USPS including but not limited to USPS documentation on products and services defined in the Mailing Standards of the United States Postal Service (Domestic Mail Manual and International Mail Manual), technical specifications and guides, Postal Bulletins and Federal Register Notices; - p.      3. It has provided its Mail Owner the requisite information regarding pricing programs which includes but is not limited to incentive programs, contractual pricing the promotional campaign marketing material; work share discounts policies, participation and eligibility rules as defined in Federal Register Notices filed by Product Classification of the USPS; and - q.      4. My Mail Owner has provided this authorization in writing and will produce such authorization upon request to the USPS or the United States Postal Inspection Service (or their agent). - r.";
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Order=0)]
		public yesNo3 UnderstandLegalLiabilityForApplyingForSomeOneElse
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
		
		[System.Xml.Serialization.XmlElementAttribute(Order=1)]
		public yesNo3 AcknowledgeNotifyingTheMailOwner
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
		
		[System.Xml.Serialization.XmlElementAttribute(Order=2)]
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


	[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName = "CRIDEntryType", Namespace = "http://idealliance.org/Specs/mailxml12.0b/mailxml_id") ]
	public class CRIDEntryType2
	{
		private string companyNameField;
		
		private permitPublicationDataType3 permitPublicationDataField;
		
		private yesNo3 companyHQIndicatorField;
		
		private bool companyHQIndicatorFieldSpecified;
		
		private addressType2 addressField;
		
		private yesNo3 addressMatchField;
		
		private yesNo3 applyingForSelfField;
		
		private legalAcknowledgementBlockCRIDType2 legalAcknowledgementBlockField;
		
		public CRIDEntryType2()
		{
			this.addressMatchField = yesNo3.Yes;
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Order=0)]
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
		
		[System.Xml.Serialization.XmlElementAttribute(Order=1)]
		public permitPublicationDataType3 PermitPublicationData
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
		
		[System.Xml.Serialization.XmlElementAttribute(Order=2)]
		public yesNo3 CompanyHQIndicator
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
		
		[System.Xml.Serialization.XmlElementAttribute(Order=3)]
		public addressType2 Address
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
		
		[System.Xml.Serialization.XmlElementAttribute(Order=4)]
		public yesNo3 AddressMatch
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
		
		[System.Xml.Serialization.XmlElementAttribute(Order=5)]
		public yesNo3 ApplyingForSelf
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
		
		[System.Xml.Serialization.XmlElementAttribute(Order=6)]
		public legalAcknowledgementBlockCRIDType2 LegalAcknowledgementBlock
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "legalAcknowledgementBlockMSPSType", Namespace = "http://idealliance.org/Specs/mailxml12.0b/mailxml_id")]
    public class legalAcknowledgementBlockMSPSType3
    {

        private yesNo3 understandLegalLiabilityForApplyingForSomeOneElseField;

        private yesNo3 acknowledgeNotifyingTheMailOwnerField;

        private string mSPSLegalAgreementField;

        public legalAcknowledgementBlockMSPSType3()
        {
            this.understandLegalLiabilityForApplyingForSomeOneElseField = yesNo3.No;
            this.acknowledgeNotifyingTheMailOwnerField = yesNo3.No;
            this.mSPSLegalAgreementField = "This Declaration pertains to the Mail Service Provider service that allows authorized Mail Service Providers to register with the United States Postal Service (USPS) to receive, apply, and use USPS system identification numbers on behalf of a Mail Owner. - a.     A Mail Service Provider (MSP), hereafter known as Mailing Agent, is a company or entity that performs one or more of the following functions on behalf of other companies or organizations: designs, creates, prepares, processes, sorts, or otherwise prepares postcards, letters, flats or packages for acceptance and delivery by the Postal Service.- b.     A Mail Owner is defined as a company that has authorized a Mail Service Provider to act as its Mailing Agent with the USPS, and to perform Mailing Services on its behalf using the Mail Owner's Mailer ID/Customer Registration ID or other USPS system identification number in the Mail Owner's name.- c.     USPS system identification numbers include but are not limited to Mailer ID (MID) and Customer Registration ID (CRID). A CRID is a unique number for a Mail Owner or Mailing Agent at an address and is normally assigned when a Mail Owner or Mailing Agent applies online with the Postal Service through the Business Customer Gateway. - d.      By/For reflects the relationship between the Mail Owner and Mailing Agent where typically the By field identifies the Mailing Agent and the For field identifies the Mail Owner. - e.     A MID is a six-digit or nine-digit unique number which the USPS assigns to a Mail Owner or Mailing Agent for use in the Intelligent Mail barcodes to identify the Mail Owner or Mailing Agent.  A MID is used to send information to the Mail Owner or Mailing Agent associated with the Mailer ID regarding Intelligent Mail mailing and shipping, and is normally assigned when a Mail Owner or Mailing Agent applies online with the USPS through the Business Customer Gateway. - f.     A Business Service is defined as an online business function accessed through the Business Customer Gateway at gateway.usps.com, hereafter known as Business Services. - g.      I, the Mailing Agent, declare to the USPS that I have been authorized by my Mail Owner(s) to act as their Mailing Agent with the USPS and obtain the Business Services requested for business mailing matters on their behalf. - h.     The Mailing Agent acknowledges that it has informed its Mail Owner customer(s), via electronic or paper communication, that: - i.     1. The Mail Owner remains responsible for all actions performed by its Mailing Agent with respect to its Mailer IDs, CRIDs or other USPS system identification numbers and Business Services; - j.      2. The Mail Owner can obtain details or ask questions from the USPS regarding its USPS system identification numbers and/or access to their information online at gateway.usps.com; and - k.     3. When the Delegate Management option for an USPS system identification numbers has been requested, the management of the USPS system identification numbers or Business Services access obtained on their behalf will be delegated to the Mailing Agent company and that this delegation may be revoked by the Mail Owner at any time. - l.The Mailing Agent declares, that: - m.      1.  It has reviewed the terms and conditions, as outlined in the Guide to Intelligent Mail Letters and Flats regarding mailer identification (By/For) relationship information with all Mail Owners for whom the customer identification numbers or business services have been requested; and/or - n.     It has reviewed the terms and conditions, as outlined in Publication 199 Intelligent Mail Package Barcode (IMpb) Implementation Guide for Confirmation Services and Electronic Verification System (eVS) Mailers and Publication 205 Electronic Verification System (eVS) Business and Technical Guide regarding use of the CRIDs, MID and other USPS identification numbers; - o.     2. It has advised and provided its Mail Owner the requisite information that is provided by the USPS including but not limited to USPS documentation on products and services defined in the Mailing Standards of the United States Postal Service (Domestic Mail Manual and International Mail Manual), technical specifications and guides, Postal Bulletins and Federal Register Notices; - p.      3. It has provided its Mail Owner the requisite information regarding pricing programs which includes but is not limited to incentive programs, contractual pricing the promotional campaign marketing material; work share discounts policies, participation and eligibility rules as defined in Federal Register Notices filed by Product Classification of the USPS; and - q.      4. My Mail Owner has provided this authorization in writing and will produce such authorization upon request to the USPS or the United States Postal Inspection Service (or their agent). - r.";
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public yesNo3 UnderstandLegalLiabilityForApplyingForSomeOneElse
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
        public yesNo3 AcknowledgeNotifyingTheMailOwner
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "IncentiveEnrollmentEntryType", Namespace = "http://idealliance.org/Specs/mailxml12.0b/mailxml_id")]
    public class IncentiveEnrollmentEntryType3
    {

        private string customerCRIDField;

        private string customerNameField;

        private permitPublicationDataType3 permitPublicationDataField;

        private yesNo3 companyHQIndicatorField;

        private bool companyHQIndicatorFieldSpecified;

        private string address1Field;

        private string address2Field;

        private string cityField;

        private string stateField;

        private string zipCodeField;

        private string sequenceNumberField;

        private yesNo3 enrollingForSelfField;

        private legalAcknowledgementBlockMSPSType3 legalAcknowledgementBlockField;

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
        public permitPublicationDataType3 PermitPublicationData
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
        public yesNo3 CompanyHQIndicator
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

        [System.Xml.Serialization.XmlElementAttribute(Order = 9, DataType = "integer")]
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
        public yesNo3 EnrollingForSelf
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
        public legalAcknowledgementBlockMSPSType3 LegalAcknowledgementBlock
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "customerIdentityType", Namespace = "http://idealliance.org/Specs/mailxml12.0b/mailxml_id")]
    public class customerIdentityType2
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "CofCCreateRejectType", Namespace = "http://idealliance.org/Specs/mailxml12.0b/mailxml_id")]
    public class CofCCreateRejectType2
    {

        private object[] itemsField;

        private ItemsChoiceType24[] itemsElementNameField;

        private basicReturnInfoType3 returnInfoField;

        [System.Xml.Serialization.XmlElementAttribute("ContainerGroup", typeof(groupContainerIDType2), Order = 0)]
        [System.Xml.Serialization.XmlElementAttribute("CustomerGroupID", typeof(string), Order = 0)]
        [System.Xml.Serialization.XmlElementAttribute("MailPieceGroup", typeof(mailPieceGroupCreateType2), Order = 0)]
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
        public ItemsChoiceType24[] ItemsElementName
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
        public basicReturnInfoType3 ReturnInfo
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "groupContainerIDType", Namespace = "http://idealliance.org/Specs/mailxml12.0b/mailxml_id")]
    public class groupContainerIDType2
    {

        private object itemField;

        private string senderContainerGroupIDField;

        private string receiverContainerGroupIDField;

        [System.Xml.Serialization.XmlElementAttribute("ContainerBarcode", typeof(string), Order = 0)]
        [System.Xml.Serialization.XmlElementAttribute("MailXMLContainer", typeof(MailXMLContainerIDType2), Order = 0)]
        [System.Xml.Serialization.XmlElementAttribute("MaildatContainer", typeof(maildatContainerIDType2), Order = 0)]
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

        [System.Xml.Serialization.XmlAttributeAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified, Namespace = "http://idealliance.org/Specs/mailxml12.0b/mailxml_defs")]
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

        [System.Xml.Serialization.XmlAttributeAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified, Namespace = "http://idealliance.org/Specs/mailxml12.0b/mailxml_defs")]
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "MailXMLContainerIDType", Namespace = "http://idealliance.org/Specs/mailxml12.0b/mailxml_defs")]
    public class MailXMLContainerIDType2
    {

        private string mailingGroupIDField;

        private string customerGroupIDField;

        private string containerIDField;

        private string containerBarcodeField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0, DataType = "nonNegativeInteger")]
        public string MailingGroupID
        {
            get
            {
                return this.mailingGroupIDField;
            }
            set
            {
                this.mailingGroupIDField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public string CustomerGroupID
        {
            get
            {
                return this.customerGroupIDField;
            }
            set
            {
                this.customerGroupIDField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public string ContainerID
        {
            get
            {
                return this.containerIDField;
            }
            set
            {
                this.containerIDField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public string ContainerBarcode
        {
            get
            {
                return this.containerBarcodeField;
            }
            set
            {
                this.containerBarcodeField = value;
            }
        }
    }

}
