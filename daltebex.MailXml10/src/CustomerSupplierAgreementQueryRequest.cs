using System;
using System.Collections.Generic;
using System.Xml.Serialization;

[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm")]
public partial class CustomerSupplierAgreementQueryRequest
{
    private participantIDType submittingPartyField;

    private submittingSoftwareType submittingSoftwareField;

    private string ownerCRIDField;

    private string cSAIDField;

    [System.Xml.Serialization.XmlNamespaceDeclarationsAttribute()]
    public System.Xml.Serialization.XmlSerializerNamespaces xmlsn
    {
        get
        {
            System.Xml.Serialization.XmlSerializerNamespaces lcXmlsn = new System.Xml.Serialization.XmlSerializerNamespaces();

            HelperXMLNamespace oHelperXMLNamespace = new HelperXMLNamespace();
            List<string> lstRoots = new List<string>();
            lstRoots.Add(@"mailxml_tm");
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

    [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
    public string OwnerCRID
    {
        get
        {
            return this.ownerCRIDField;
        }
        set
        {
            this.ownerCRIDField = value;
        }
    }

    [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
    public string CSAID
    {
        get
        {
            return this.cSAIDField;
        }
        set
        {
            this.cSAIDField = value;
        }
    }

    // Local class for take only element "id="CustomerSupplierAgreementQueryRequest_10""
    public partial class CustomerSupplierAgreementQueryRequest_10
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
