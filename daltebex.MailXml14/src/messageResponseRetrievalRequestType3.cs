using System.Xml.Serialization;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="messageResponseRetrievalRequestType", Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml")]
public partial class messageResponseRetrievalRequestType3 {
    
    private string trackingIDField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
    public string TrackingID {
        get {
            return this.trackingIDField;
        }
        set {
            this.trackingIDField = value;
        }
    }
}
