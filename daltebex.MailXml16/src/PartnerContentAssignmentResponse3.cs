#pragma warning disable 1591

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_tm")]
public class PartnerContentAssignmentResponse3 {
    
    private string trackingIDField;
    
    private string submitterTrackingIDField;
    
    private object[] itemsField;
    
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
    
    [System.Xml.Serialization.XmlElementAttribute("PartnerContentAssignmentAccepted", typeof(partnerContentAssignmentType3), Order=2)]
    [System.Xml.Serialization.XmlElementAttribute("PartnerContentAssignmentRejected", typeof(returnInfoType3), Order=2)]
    public object[] Items {
        get {
            return this.itemsField;
        }
        set {
            this.itemsField = value;
        }
    }
}
#pragma warning restore 1591
