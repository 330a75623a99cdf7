using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

[Serializable()]
[DebuggerStepThrough()]
[GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(TypeName="inductionProblemType", Namespace="http://idealliance.org/Specs/mailxml10.0C/mailxml_tm")]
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

[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="apptCloseoutDetailType", Namespace="http://idealliance.org/Specs/mailxml10.0C/mailxml_tm")]
public class apptCloseoutDetailType1 {
    
    private string userIDField;
    
    private System.DateTime apptCloseOutField;
    
    private commonContactType apptCloseoutEmployeeContactInfoField;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public string UserID {
        get {
            return this.userIDField;
        }
        set {
            this.userIDField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public System.DateTime ApptCloseOut {
        get {
            return this.apptCloseOutField;
        }
        set {
            this.apptCloseOutField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=2)]
    public commonContactType ApptCloseoutEmployeeContactInfo {
        get {
            return this.apptCloseoutEmployeeContactInfoField;
        }
        set {
            this.apptCloseoutEmployeeContactInfoField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="apptInfoType", Namespace="http://idealliance.org/Specs/mailxml10.0C/mailxml_tm")]
public class apptInfoType1 {
    
    private string apptConsigneeIDField;
    
    private apptStateType apptStateField;
    
    private System.DateTime scheduledApptField;
    
    private System.DateTime actualTruckArrivalField;
    
    private System.DateTime actualStartUnloadField;
    
    private bool actualStartUnloadFieldSpecified;
    
    private System.DateTime actualEndUnloadField;
    
    private bool actualEndUnloadFieldSpecified;
    
    private apptCloseoutDetailType1 apptCloseOutDetailField;
    
    private inductionProblemType1[] inductionProblemField;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public string ApptConsigneeID {
        get {
            return this.apptConsigneeIDField;
        }
        set {
            this.apptConsigneeIDField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public apptStateType ApptState {
        get {
            return this.apptStateField;
        }
        set {
            this.apptStateField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=2)]
    public System.DateTime ScheduledAppt {
        get {
            return this.scheduledApptField;
        }
        set {
            this.scheduledApptField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=3)]
    public System.DateTime ActualTruckArrival {
        get {
            return this.actualTruckArrivalField;
        }
        set {
            this.actualTruckArrivalField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=4)]
    public System.DateTime ActualStartUnload {
        get {
            return this.actualStartUnloadField;
        }
        set {
            this.actualStartUnloadField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ActualStartUnloadSpecified {
        get {
            return this.actualStartUnloadFieldSpecified;
        }
        set {
            this.actualStartUnloadFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=5)]
    public System.DateTime ActualEndUnload {
        get {
            return this.actualEndUnloadField;
        }
        set {
            this.actualEndUnloadField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ActualEndUnloadSpecified {
        get {
            return this.actualEndUnloadFieldSpecified;
        }
        set {
            this.actualEndUnloadFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=6)]
    public apptCloseoutDetailType1 ApptCloseOutDetail {
        get {
            return this.apptCloseOutDetailField;
        }
        set {
            this.apptCloseOutDetailField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("InductionProblem", Order=7)]
    public inductionProblemType1[] InductionProblem {
        get {
            return this.inductionProblemField;
        }
        set {
            this.inductionProblemField = value;
        }
    }
}
