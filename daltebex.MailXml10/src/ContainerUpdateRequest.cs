using System;
using System.Collections.Generic;
using System.Xml.Serialization;

[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml9.0C/mailxml_tm")]
public partial class ContainerUpdateRequest
{
    private participantIDType1 submittingPartyField;

    private submittingSoftwareType1 submittingSoftwareField;

    private summaryRecordUpdateType[] summaryRecordUpdateField;

    [System.Xml.Serialization.XmlNamespaceDeclarationsAttribute()]
    public System.Xml.Serialization.XmlSerializerNamespaces xmlsn
    {
        get
        {
            System.Xml.Serialization.XmlSerializerNamespaces lcXmlsn = new System.Xml.Serialization.XmlSerializerNamespaces();

            HelperXMLNamespace oHelperXMLNamespace = new HelperXMLNamespace();
            List<string> lstRoots = new List<string>();
            lstRoots.Add("mailxml_tm_9C");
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
    public participantIDType1 SubmittingParty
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
    public submittingSoftwareType1 SubmittingSoftware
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

    [System.Xml.Serialization.XmlElementAttribute("SummaryRecordUpdate", Order=2)]
    public summaryRecordUpdateType[] SummaryRecordUpdate
    {
        get
        {
            return this.summaryRecordUpdateField;
        }
        set
        {
            this.summaryRecordUpdateField = value;
        }
    }

    // Local class for take only element "id="ContainerUpdateRequest_9C""
    public partial class ContainerUpdateRequest_9C1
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
