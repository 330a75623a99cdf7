using System;
using System.Collections.Generic;
using System.Xml.Serialization;

[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
public partial class ContainerStatusQueryRequest_10C
{
    private AuthenticationInfoType authenticationInfoField;

    private ContainerStatusQueryRequest1 containerStatusQueryRequestField;

    [System.Xml.Serialization.XmlNamespaceDeclarationsAttribute()]
    public System.Xml.Serialization.XmlSerializerNamespaces xmlsn
    {
        get
        {
            System.Xml.Serialization.XmlSerializerNamespaces lcXmlsn = new System.Xml.Serialization.XmlSerializerNamespaces();

            HelperXMLNamespace oHelperXMLNamespace = new HelperXMLNamespace();
            List<string> lstRoots = new List<string>();
            lstRoots.Add(@"mailxml_tm_10C");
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

    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/UserAuthenticationSchema", Order=0)]
    public AuthenticationInfoType AuthenticationInfo
    {
        get
        {
            return this.authenticationInfoField;
        }
        set
        {
            this.authenticationInfoField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml10.0C/mailxml_tm", Order=1)]
    public ContainerStatusQueryRequest1 ContainerStatusQueryRequest
    {
        get
        {
            return this.containerStatusQueryRequestField;
        }
        set
        {
            this.containerStatusQueryRequestField = value;
        }
    }

    // Local class for take only element Namespace = "http://idealliance.org/Specs/mailxml10.0C/mailxml_tm"
    public partial class ContainerStatusQueryRequest_10C1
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
