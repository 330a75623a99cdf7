using System.Xml.Serialization;


/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://idealliance.org/Specs/mailxml11.0D/mailxml_tm")]
public class containerKeysInfoType {
    private string iMcbField;
    
    private string iMtbField;
    
    private string containerIDField;
    
    private mailXMLContainerType4 containerTypeField;
    
    private bool containerTypeFieldSpecified;
    
    private System.DateTime fSNonFSAvailabilityDateField;
    
    private bool fSNonFSAvailabilityDateFieldSpecified;
    
    private yesNo4 fullServiceIndicatorField;
    
    private bool fullServiceIndicatorFieldSpecified;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public string IMcb {
        get {
            return this.iMcbField;
        }
        set {
            this.iMcbField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public string IMtb {
        get {
            return this.iMtbField;
        }
        set {
            this.iMtbField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=2)]
    public string ContainerID {
        get {
            return this.containerIDField;
        }
        set {
            this.containerIDField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=3)]
    public mailXMLContainerType4 ContainerType {
        get {
            return this.containerTypeField;
        }
        set {
            this.containerTypeField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ContainerTypeSpecified {
        get {
            return this.containerTypeFieldSpecified;
        }
        set {
            this.containerTypeFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=4)]
    public System.DateTime FSNonFSAvailabilityDate {
        get {
            return this.fSNonFSAvailabilityDateField;
        }
        set {
            this.fSNonFSAvailabilityDateField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool FSNonFSAvailabilityDateSpecified {
        get {
            return this.fSNonFSAvailabilityDateFieldSpecified;
        }
        set {
            this.fSNonFSAvailabilityDateFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=5)]
    public yesNo4 FullServiceIndicator {
        get {
            return this.fullServiceIndicatorField;
        }
        set {
            this.fullServiceIndicatorField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool FullServiceIndicatorSpecified {
        get {
            return this.fullServiceIndicatorFieldSpecified;
        }
        set {
            this.fullServiceIndicatorFieldSpecified = value;
        }
    }
}
