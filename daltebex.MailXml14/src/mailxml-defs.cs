using System.Xml.Serialization;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="participantIDType", Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_defs")]
public partial class participantIDType3 {
    
    private string mailerID6Field;
    
    private string mailerID9Field;
    
    private string cRIDField;
    
    private string schedulerIDField;
    
    private string maildatUserLicenseField;
    
    private string shippingAgentIDField;
    
    private string receivingAgentIDField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
    public string MailerID6 {
        get {
            return this.mailerID6Field;
        }
        set {
            this.mailerID6Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
    public string MailerID9 {
        get {
            return this.mailerID9Field;
        }
        set {
            this.mailerID9Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
    public string CRID {
        get {
            return this.cRIDField;
        }
        set {
            this.cRIDField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
    public string SchedulerID {
        get {
            return this.schedulerIDField;
        }
        set {
            this.schedulerIDField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
    public string MaildatUserLicense {
        get {
            return this.maildatUserLicenseField;
        }
        set {
            this.maildatUserLicenseField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
    public string ShippingAgentID {
        get {
            return this.shippingAgentIDField;
        }
        set {
            this.shippingAgentIDField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
    public string ReceivingAgentID {
        get {
            return this.receivingAgentIDField;
        }
        set {
            this.receivingAgentIDField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="contactIDType", Namespace="http://idealliance.org/Specs/mailxml12.0b/mailxml_defs")]
public partial class contactIDType2 {
    
    private string iDValueField;
    
    private IDType2 iDValueTypeField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public string IDValue {
        get {
            return this.iDValueField;
        }
        set {
            this.iDValueField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public IDType2 IDValueType {
        get {
            return this.iDValueTypeField;
        }
        set {
            this.iDValueTypeField = value;
        }
    }
}
