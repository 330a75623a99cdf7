using System.Xml.Serialization;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm")]
public partial class PartnerApptQueryRequest
{
    private participantIDType submittingPartyField;

    private submittingSoftwareType submittingSoftwareField;

    private string submitterTrackingIDField;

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

    /// <remarks/>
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

    /// <remarks/>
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

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=2)]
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

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=3)]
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

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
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

    /// <remarks/>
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

    /// <remarks/>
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

    /// <remarks/>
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

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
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

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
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

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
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

    /// <remarks/>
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

    /// <remarks/>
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

    /// <remarks/>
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

    /// <remarks/>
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

    /// <remarks/>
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

    /// <remarks/>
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

    /// <remarks/>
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

        [System.Xml.Serialization.XmlNamespaceDeclarationsAttribute()]
        public System.Xml.Serialization.XmlSerializerNamespaces xmlsn {
            get {
                System.Xml.Serialization.XmlSerializerNamespaces xns = new System.Xml.Serialization.XmlSerializerNamespaces();
                HelperXMLNamespace xmlns = new HelperXMLNamespace();

                System.Collections.Generic.List<string> list = new System.Collections.Generic.List<string>();
                list.Add("mailxml_tm_16.0");
                list.Add("mailxml_defs_16.0");
                list.Add("mailxml_base_16.0");
                list.Add("mailxml_id_16.0");
                list.Add("auth");
                list.Add("transportation");

                foreach (HelperXMLNamespace.PrefixNamespace prenm in xmlns.GetPrefexesNamespaces(list)) {
                    xns.Add(prenm.Prefix, prenm.Namespace);
                }
                return xns;
            }
            set {
            }
        }
}
