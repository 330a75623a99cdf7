using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="apptCloseoutResponseType", Namespace="http://idealliance.org/Specs/mailxml10.0C/mailxml_tm")]
public class apptCloseoutResponseType1 {
    
    private string trackingIDField;
    
    private apptInfoType1 apptInfoField;
    
    private containerInductionInfoType containerInductionInfoField;
    
    private string consigneeApptIDField;
    
    private string schedulerIDField;
    
    private string schedulerCorpIDField;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public string TrackingID {
        get {
            return this.trackingIDField;
        }
        set {
            this.trackingIDField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public apptInfoType1 ApptInfo {
        get {
            return this.apptInfoField;
        }
        set {
            this.apptInfoField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=2)]
    public containerInductionInfoType ContainerInductionInfo {
        get {
            return this.containerInductionInfoField;
        }
        set {
            this.containerInductionInfoField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
    public string ConsigneeApptID {
        get {
            return this.consigneeApptIDField;
        }
        set {
            this.consigneeApptIDField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
    public string SchedulerID {
        get {
            return this.schedulerIDField;
        }
        set {
            this.schedulerIDField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
    public string SchedulerCorpID {
        get {
            return this.schedulerCorpIDField;
        }
        set {
            this.schedulerCorpIDField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_defs")]
public class containerInductionInfoType {
    
    private mailXMLContainerType containerTypeField;
    
    private bool containerTypeFieldSpecified;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public mailXMLContainerType ContainerType {
        get {
            return this.containerTypeField;
        }
        set {
            this.containerTypeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ContainerTypeSpecified {
        get {
            return this.containerTypeFieldSpecified;
        }
        set {
            this.containerTypeFieldSpecified = value;
        }
    }
}
