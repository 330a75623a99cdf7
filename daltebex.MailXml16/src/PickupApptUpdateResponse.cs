#pragma warning disable 1591

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_tm")]
public class PickupApptUpdateResponse3 {
    
    private string trackingIDField;
    
    private string submitterTrackingIDField;
    
    private object itemField;
    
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
    
    [System.Xml.Serialization.XmlElementAttribute("PickupApptUpdateAccept", typeof(PickupApptUpdateResponsePickupApptUpdateAccept3), Order=2)]
    [System.Xml.Serialization.XmlElementAttribute("PickupApptUpdateReject", typeof(PickupApptUpdateResponsePickupApptUpdateReject3), Order=2)]
    public object Item {
        get {
            return this.itemField;
        }
        set {
            this.itemField = value;
        }
    }
}

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_tm")]
public class PickupApptUpdateResponsePickupApptUpdateAccept3 {
    
    private pickupApptBlockResponseType3 apptInfoField;
    
    private detailInfoType3 detailInfoField;
    
    private basicReturnInfoType3 returnInfoField;
    
    private string shipperApptRequestIDField;
    
    private string consigneeApptIDField;
    
    private string schedulerCorpIDField;
    
    private string schedulerIDField;
    
    private apptTypeType3 apptTypeField;
    
    private bool apptTypeFieldSpecified;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public pickupApptBlockResponseType3 ApptInfo {
        get {
            return this.apptInfoField;
        }
        set {
            this.apptInfoField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public detailInfoType3 DetailInfo {
        get {
            return this.detailInfoField;
        }
        set {
            this.detailInfoField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=2)]
    public basicReturnInfoType3 ReturnInfo {
        get {
            return this.returnInfoField;
        }
        set {
            this.returnInfoField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
    public string ShipperApptRequestID {
        get {
            return this.shipperApptRequestIDField;
        }
        set {
            this.shipperApptRequestIDField = value;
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
    public string SchedulerCorpID {
        get {
            return this.schedulerCorpIDField;
        }
        set {
            this.schedulerCorpIDField = value;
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
    public apptTypeType3 ApptType {
        get {
            return this.apptTypeField;
        }
        set {
            this.apptTypeField = value;
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ApptTypeSpecified {
        get {
            return this.apptTypeFieldSpecified;
        }
        set {
            this.apptTypeFieldSpecified = value;
        }
    }
}
#pragma warning restore 1591
