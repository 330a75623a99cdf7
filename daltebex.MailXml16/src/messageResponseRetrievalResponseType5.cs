using System.Xml.Serialization;

[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="messageResponseRetrievalResponseType", Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml")]
public class messageResponseRetrievalResponseType5 {
    
    private object itemField;
    
    private string trackingIDField;
    
    [System.Xml.Serialization.XmlElementAttribute("QueryResults", typeof(messageResponseRetrievalResponseTypeQueryResults5), Order=0)]
    [System.Xml.Serialization.XmlElementAttribute("QueryError", typeof(QueryError5), Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_defs", Order=0)]
    public object Item {
        get {
            return this.itemField;
        }
        set {
            this.itemField = value;
        }
    }
    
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
