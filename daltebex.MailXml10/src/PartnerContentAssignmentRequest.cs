using System;
using System.Collections.Generic;
using System.Xml.Serialization;

[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm")]
public partial class PartnerContentAssignmentRequest
{
    private participantIDType submittingPartyField;

    private submittingSoftwareType submittingSoftwareField;

    private participantIDType currentPartnerOwnerField;

    private partnerContentAssignmentType[] partnerContentAssignedToField;

    private string schedulerIDField;

    private string schedulerCorpIDField;

    private string schedulerCRIDField;

    private string mailerID6Field;

    private string mailerID9Field;

    [System.Xml.Serialization.XmlNamespaceDeclarationsAttribute()]
    public System.Xml.Serialization.XmlSerializerNamespaces xmlsn
    {
        get
        {
            System.Xml.Serialization.XmlSerializerNamespaces lcXmlsn = new System.Xml.Serialization.XmlSerializerNamespaces();

            HelperXMLNamespace oHelperXMLNamespace = new HelperXMLNamespace();
            List<string> lstRoots = new List<string>();
            lstRoots.Add(@"mailxml_tm");
            lstRoots.Add(@"mailxml_defs");
            foreach (var oPrefixNamespace in oHelperXMLNamespace.GetPrefexesNamespaces(lstRoots))
            {
                lcXmlsn.Add(oPrefixNamespace.Prefix, oPrefixNamespace.Namespace);
            }
            return lcXmlsn;
        }
        set
        {

        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public participantIDType SubmittingParty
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
    public submittingSoftwareType SubmittingSoftware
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
    public participantIDType CurrentPartnerOwner
    {
        get
        {
            return this.currentPartnerOwnerField;
        }
        set
        {
            this.currentPartnerOwnerField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute("PartnerContentAssignedTo", Order=3)]
    public partnerContentAssignmentType[] PartnerContentAssignedTo
    {
        get
        {
            return this.partnerContentAssignedToField;
        }
        set
        {
            this.partnerContentAssignedToField = value;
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
    public string MailerID6
    {
        get
        {
            return this.mailerID6Field;
        }
        set
        {
            this.mailerID6Field = value;
        }
    }

    [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
    public string MailerID9
    {
        get
        {
            return this.mailerID9Field;
        }
        set
        {
            this.mailerID9Field = value;
        }
    }

    // Local class for take only element "id="PartnerContentAssignmentRequest_10""
    public partial class PartnerContentAssignmentRequest_10
    {
        [System.Xml.Serialization.XmlNamespaceDeclarationsAttribute()]
        public System.Xml.Serialization.XmlSerializerNamespaces xmlsn
        {
            get
            {
                System.Xml.Serialization.XmlSerializerNamespaces lcXmlsn = new System.Xml.Serialization.XmlSerializerNamespaces();

                HelperXMLNamespace oHelperXMLNamespace = new HelperXMLNamespace();
                List<string> lstRoots = new List<string>();
                lstRoots.Add(@"auth");
                lstRoots.Add(@"transportation");
                foreach (var oPrefixNamespace in oHelperXMLNamespace.GetPrefexesNamespaces(lstRoots))
                {
                    lcXmlsn.Add(oPrefixNamespace.Prefix, oPrefixNamespace.Namespace);
                }
                return lcXmlsn;
            }
            set
            {

            }
        }
    }
}
