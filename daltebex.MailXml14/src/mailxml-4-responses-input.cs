using System.Xml.Serialization;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_id")]
public partial class IncentiveEnrollmentCreateResponseIncentiveEnrollmentCreateReject2 {
    
    private IncentiveEnrollmentEntryType2 incentiveEnrollmentEntryField;
    
    private basicReturnInfoType2 returnInfoField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public IncentiveEnrollmentEntryType2 IncentiveEnrollmentEntry {
        get {
            return this.incentiveEnrollmentEntryField;
        }
        set {
            this.incentiveEnrollmentEntryField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public basicReturnInfoType2 ReturnInfo {
        get {
            return this.returnInfoField;
        }
        set {
            this.returnInfoField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_id")]
public partial class USPSCRIDCreateResponse1 {
    
    private string trackingIDField;
    
    private string submitterTrackingIDField;
    
    private object[] itemsField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public string TrackingID {
        get {
            return this.trackingIDField;
        }
        set {
            this.trackingIDField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public string SubmitterTrackingID {
        get {
            return this.submitterTrackingIDField;
        }
        set {
            this.submitterTrackingIDField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("USPSCRIDCreateAccept", typeof(USPSCRIDCreateResponseUSPSCRIDCreateAccept1), Order=2)]
    [System.Xml.Serialization.XmlElementAttribute("USPSCRIDCreateReject", typeof(USPSCRIDCreateResponseUSPSCRIDCreateReject1), Order=2)]
    public object[] Items {
        get {
            return this.itemsField;
        }
        set {
            this.itemsField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_id")]
public partial class USPSCRIDCreateResponseUSPSCRIDCreateAccept1 {
    
    private string cRIDField;
    
    private cRIDStatusType3 cRIDStatusField;
    
    private CRIDEntryType3 cRIDEntryField;
    
    private basicReturnInfoType2 returnInfoField;
    
    private CRIDEntryType3 cRIDEntry1Field;
    
    private permitPublicationDataType2[] relatedPermitPublicationDataField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public string CRID {
        get {
            return this.cRIDField;
        }
        set {
            this.cRIDField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public cRIDStatusType3 CRIDStatus {
        get {
            return this.cRIDStatusField;
        }
        set {
            this.cRIDStatusField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=2)]
    public CRIDEntryType3 CRIDEntry {
        get {
            return this.cRIDEntryField;
        }
        set {
            this.cRIDEntryField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=3)]
    public basicReturnInfoType2 ReturnInfo {
        get {
            return this.returnInfoField;
        }
        set {
            this.returnInfoField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("CRIDEntry", Order=4)]
    public CRIDEntryType3 CRIDEntry1 {
        get {
            return this.cRIDEntry1Field;
        }
        set {
            this.cRIDEntry1Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("RelatedPermitPublicationData", Order=5)]
    public permitPublicationDataType2[] RelatedPermitPublicationData {
        get {
            return this.relatedPermitPublicationDataField;
        }
        set {
            this.relatedPermitPublicationDataField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_id")]
public partial class USPSCRIDCreateResponseUSPSCRIDCreateReject1 {
    
    private CRIDEntryType3 cRIDEntryField;
    
    private basicReturnInfoType2 returnInfoField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public CRIDEntryType3 CRIDEntry {
        get {
            return this.cRIDEntryField;
        }
        set {
            this.cRIDEntryField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public basicReturnInfoType2 ReturnInfo {
        get {
            return this.returnInfoField;
        }
        set {
            this.returnInfoField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_id")]
public partial class USPSCRIDQueryResponse1 {
    
    private string trackingIDField;
    
    private string submitterTrackingIDField;
    
    private object[] itemsField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public string TrackingID {
        get {
            return this.trackingIDField;
        }
        set {
            this.trackingIDField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public string SubmitterTrackingID {
        get {
            return this.submitterTrackingIDField;
        }
        set {
            this.submitterTrackingIDField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("QueryError", typeof(USPSCRIDQueryResponseQueryError1), Order=2)]
    [System.Xml.Serialization.XmlElementAttribute("QueryResults", typeof(USPSCRIDQueryResponseQueryResults1), Order=2)]
    public object[] Items {
        get {
            return this.itemsField;
        }
        set {
            this.itemsField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_id")]
public partial class USPSCRIDQueryResponseQueryError1 {
    
    private string cRIDField;
    
    private basicReturnInfoType2 returnInfoField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public string CRID {
        get {
            return this.cRIDField;
        }
        set {
            this.cRIDField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public basicReturnInfoType2 ReturnInfo {
        get {
            return this.returnInfoField;
        }
        set {
            this.returnInfoField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_id")]
public partial class USPSCRIDQueryResponseQueryResults1 {
    
    private string cRIDField;
    
    private CRIDQueryResponseType1 cRIDQueryResponseField;
    
    private basicReturnInfoType2 returnInfoField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public string CRID {
        get {
            return this.cRIDField;
        }
        set {
            this.cRIDField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public CRIDQueryResponseType1 CRIDQueryResponse {
        get {
            return this.cRIDQueryResponseField;
        }
        set {
            this.cRIDQueryResponseField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=2)]
    public basicReturnInfoType2 ReturnInfo {
        get {
            return this.returnInfoField;
        }
        set {
            this.returnInfoField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_id")]
public partial class USPSMIDCreateResponse1 {
    
    private string trackingIDField;
    
    private string submitterTrackingIDField;
    
    private object[] itemsField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public string TrackingID {
        get {
            return this.trackingIDField;
        }
        set {
            this.trackingIDField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public string SubmitterTrackingID {
        get {
            return this.submitterTrackingIDField;
        }
        set {
            this.submitterTrackingIDField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("USPSMIDCreateAccept", typeof(USPSMIDCreateResponseUSPSMIDCreateAccept1), Order=2)]
    [System.Xml.Serialization.XmlElementAttribute("USPSMIDCreateReject", typeof(USPSMIDCreateResponseUSPSMIDCreateReject1), Order=2)]
    public object[] Items {
        get {
            return this.itemsField;
        }
        set {
            this.itemsField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_id")]
public partial class USPSMIDCreateResponseUSPSMIDCreateAccept1 {
    
    private MIDType3[] mIDField;
    
    private mIDStatusType3 mIDStatusField;
    
    private midEntryType3 mIDEntryField;
    
    private basicReturnInfoType2 returnInfoField;
    
    private midEntryType3 mIDEntry1Field;
    
    private permitPublicationDataType2[] relatedPermitPublicationDataField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("MID", Order=0)]
    public MIDType3[] MID {
        get {
            return this.mIDField;
        }
        set {
            this.mIDField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public mIDStatusType3 MIDStatus {
        get {
            return this.mIDStatusField;
        }
        set {
            this.mIDStatusField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=2)]
    public midEntryType3 MIDEntry {
        get {
            return this.mIDEntryField;
        }
        set {
            this.mIDEntryField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=3)]
    public basicReturnInfoType2 ReturnInfo {
        get {
            return this.returnInfoField;
        }
        set {
            this.returnInfoField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("MIDEntry", Order=4)]
    public midEntryType3 MIDEntry1 {
        get {
            return this.mIDEntry1Field;
        }
        set {
            this.mIDEntry1Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("RelatedPermitPublicationData", Order=5)]
    public permitPublicationDataType2[] RelatedPermitPublicationData {
        get {
            return this.relatedPermitPublicationDataField;
        }
        set {
            this.relatedPermitPublicationDataField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_id")]
public partial class USPSMIDCreateResponseUSPSMIDCreateReject1 {
    
    private midEntryType3 mIDEntryField;
    
    private basicReturnInfoType2 returnInfoField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public midEntryType3 MIDEntry {
        get {
            return this.mIDEntryField;
        }
        set {
            this.mIDEntryField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public basicReturnInfoType2 ReturnInfo {
        get {
            return this.returnInfoField;
        }
        set {
            this.returnInfoField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_id")]
public partial class USPSMIDQueryResponse1 {
    
    private string trackingIDField;
    
    private string submitterTrackingIDField;
    
    private object[] itemsField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public string TrackingID {
        get {
            return this.trackingIDField;
        }
        set {
            this.trackingIDField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public string SubmitterTrackingID {
        get {
            return this.submitterTrackingIDField;
        }
        set {
            this.submitterTrackingIDField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("QueryError", typeof(USPSMIDQueryResponseQueryError1), Order=2)]
    [System.Xml.Serialization.XmlElementAttribute("QueryResults", typeof(USPSMIDQueryResponseQueryResults1), Order=2)]
    public object[] Items {
        get {
            return this.itemsField;
        }
        set {
            this.itemsField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_id")]
public partial class USPSMIDQueryResponseQueryError1 {
    
    private string customerCRIDField;
    
    private basicReturnInfoType2 returnInfoField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public string CustomerCRID {
        get {
            return this.customerCRIDField;
        }
        set {
            this.customerCRIDField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public basicReturnInfoType2 ReturnInfo {
        get {
            return this.returnInfoField;
        }
        set {
            this.returnInfoField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_id")]
public partial class USPSMIDQueryResponseQueryResults1 {
    
    private MIDType3 mIDField;
    
    private midQueryResponseType3 mIDQueryResponseField;
    
    private basicReturnInfoType2 returnInfoField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public MIDType3 MID {
        get {
            return this.mIDField;
        }
        set {
            this.mIDField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public midQueryResponseType3 MIDQueryResponse {
        get {
            return this.mIDQueryResponseField;
        }
        set {
            this.mIDQueryResponseField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=2)]
    public basicReturnInfoType2 ReturnInfo {
        get {
            return this.returnInfoField;
        }
        set {
            this.returnInfoField = value;
        }
    }
}
