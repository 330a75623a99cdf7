#pragma warning disable 1591

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_tm")]
public class OpenApptQueryResponse3 {
    
    private string trackingIDField;
    
    private string submitterTrackingIDField;
    
    private object itemField;
    
    private string schedulerIDField;
    
    private string schedulerCorpIDField;
    
    private apptTypeType3 apptTypeField;
    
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
    public string SubmitterTrackingID {
        get {
            return this.submitterTrackingIDField;
        }
        set {
            this.submitterTrackingIDField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("QueryError", typeof(QueryError3), Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_defs", Order=2)]
    [System.Xml.Serialization.XmlElementAttribute("QueryResults", typeof(OpenApptQueryResponseQueryResults3), Order=2)]
    public object Item {
        get {
            return this.itemField;
        }
        set {
            this.itemField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_defs")]
    public string SchedulerID {
        get {
            return this.schedulerIDField;
        }
        set {
            this.schedulerIDField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_defs")]
    public string SchedulerCorpID {
        get {
            return this.schedulerCorpIDField;
        }
        set {
            this.schedulerCorpIDField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_defs")]
    public apptTypeType3 ApptType {
        get {
            return this.apptTypeField;
        }
        set {
            this.apptTypeField = value;
        }
    }
}

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_tm")]
public class OpenApptQueryResponseQueryResults3 {
    
    private consigneeFacilityType3 consigneeFacilityField;
    
    private availableApptType3[] availableApptField;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public consigneeFacilityType3 ConsigneeFacility {
        get {
            return this.consigneeFacilityField;
        }
        set {
            this.consigneeFacilityField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("AvailableAppt", Order=1)]
    public availableApptType3[] AvailableAppt {
        get {
            return this.availableApptField;
        }
        set {
            this.availableApptField = value;
        }
    }
}
#pragma warning restore 1591
