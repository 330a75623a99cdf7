using System.Xml.Serialization;

[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="containerInductionInfoType", Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_defs")]
public class containerInductionInfoType5 {
    
    private mailXMLContainerType5 containerTypeField;
    
    private bool containerTypeFieldSpecified;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public mailXMLContainerType5 ContainerType {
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

[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="inductionProblemType", Namespace="http://idealliance.org/Specs/mailxml10.0C/mailxml_tm")]
public class inductionProblemType1 {
    
    private byte problemIDField;
    
    private string problemDescriptionField;
    
    private string problemTypeField;
    
    private string problemCategoryField;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public byte ProblemID {
        get {
            return this.problemIDField;
        }
        set {
            this.problemIDField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public string ProblemDescription {
        get {
            return this.problemDescriptionField;
        }
        set {
            this.problemDescriptionField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=2)]
    public string ProblemType {
        get {
            return this.problemTypeField;
        }
        set {
            this.problemTypeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=3)]
    public string ProblemCategory {
        get {
            return this.problemCategoryField;
        }
        set {
            this.problemCategoryField = value;
        }
    }
}

[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="eFileSamplingTimeType", Namespace="http://idealliance.org/Specs/mailxml10.0C/mailxml_tm")]
public class eFileSamplingTimeType5 {
    
    private string eFileNumberField;
    
    private System.DateTime eFileSamplingTimeField;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public string EFileNumber {
        get {
            return this.eFileNumberField;
        }
        set {
            this.eFileNumberField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public System.DateTime EFileSamplingTime {
        get {
            return this.eFileSamplingTimeField;
        }
        set {
            this.eFileSamplingTimeField = value;
        }
    }
}
