using System;
using System.Collections.Generic;
using System.Xml.Serialization;

[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm")]
public partial class PartnerApptQueryRequest
{
    private participantIDType submittingPartyField;

    private submittingSoftwareType submittingSoftwareField;

    private consigneeFacilityType consigneeFacilityField;

    private string consigneeApptIDField;

    private string schedulerIDField;

    private string schedulerCorpIDField;

    private string schedulerCRIDField;

    private string schedulerContentIDField;

    private string consigneeContentIDField;

    private System.DateTime startField;

    private bool startFieldSpecified;

    private System.DateTime endField;

    private bool endFieldSpecified;

    private System.DateTime retrieveContentUpdatedStartDateField;

    private bool retrieveContentUpdatedStartDateFieldSpecified;

    private System.DateTime retrieveContentUpdatedEndDateField;

    private bool retrieveContentUpdatedEndDateFieldSpecified;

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
    public consigneeFacilityType ConsigneeFacility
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

    [System.Xml.Serialization.XmlAttributeAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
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

    [System.Xml.Serialization.XmlAttributeAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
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

    [System.Xml.Serialization.XmlAttributeAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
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

    [System.Xml.Serialization.XmlAttributeAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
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

    [System.Xml.Serialization.XmlAttributeAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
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

    [System.Xml.Serialization.XmlAttributeAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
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

    [System.Xml.Serialization.XmlAttributeAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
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

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool StartSpecified
    {
        get
        {
            return this.startFieldSpecified;
        }
        set
        {
            this.startFieldSpecified = value;
        }
    }

    [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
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

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool EndSpecified
    {
        get
        {
            return this.endFieldSpecified;
        }
        set
        {
            this.endFieldSpecified = value;
        }
    }

    [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="date")]
    public System.DateTime RetrieveContentUpdatedStartDate
    {
        get
        {
            return this.retrieveContentUpdatedStartDateField;
        }
        set
        {
            this.retrieveContentUpdatedStartDateField = value;
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool RetrieveContentUpdatedStartDateSpecified
    {
        get
        {
            return this.retrieveContentUpdatedStartDateFieldSpecified;
        }
        set
        {
            this.retrieveContentUpdatedStartDateFieldSpecified = value;
        }
    }

    [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="date")]
    public System.DateTime RetrieveContentUpdatedEndDate
    {
        get
        {
            return this.retrieveContentUpdatedEndDateField;
        }
        set
        {
            this.retrieveContentUpdatedEndDateField = value;
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool RetrieveContentUpdatedEndDateSpecified
    {
        get
        {
            return this.retrieveContentUpdatedEndDateFieldSpecified;
        }
        set
        {
            this.retrieveContentUpdatedEndDateFieldSpecified = value;
        }
    }

    // Local class for take only element "id="PartnerApptQueryRequest_10""
    public partial class PartnerApptQueryRequest_10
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
