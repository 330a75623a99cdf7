using System.Xml.Serialization;


/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="availableHourType", Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm")]
public class availableHourType6 {
    
    private System.DateTime preferredApptField;
    
    private bool preferredApptFieldSpecified;
    
    private string availableSlotsField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
    public System.DateTime PreferredAppt {
        get {
            return this.preferredApptField;
        }
        set {
            this.preferredApptField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool PreferredApptSpecified {
        get {
            return this.preferredApptFieldSpecified;
        }
        set {
            this.preferredApptFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
    public string AvailableSlots {
        get {
            return this.availableSlotsField;
        }
        set {
            this.availableSlotsField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="availableSlotType", Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm")]
public class availableSlotType6 {
    
    private mailClassType5[] mailClassField;
    
    private yesNo5 perishableField;
    
    private bool perishableFieldSpecified;
    
    private availableHourType6[] availableHoursField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("MailClass", Order=0)]
    public mailClassType5[] MailClass {
        get {
            return this.mailClassField;
        }
        set {
            this.mailClassField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public yesNo5 Perishable {
        get {
            return this.perishableField;
        }
        set {
            this.perishableField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool PerishableSpecified {
        get {
            return this.perishableFieldSpecified;
        }
        set {
            this.perishableFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("AvailableHours", Order=2)]
    public availableHourType6[] AvailableHours {
        get {
            return this.availableHoursField;
        }
        set {
            this.availableHoursField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="slotAvailabilityType", Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm")]
public class slotAvailabilityType6 {
    
    private apptTypeType5 apptTypeField;
    
    private mailClassType5[] mailClassField;
    
    private yesNo5 perishableField;
    
    private bool perishableFieldSpecified;
    
    private System.DateTime apptStartTimeField;
    
    private System.DateTime apptEndTimeField;
    
    private yesNo5 applyTiersField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public apptTypeType5 ApptType {
        get {
            return this.apptTypeField;
        }
        set {
            this.apptTypeField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("MailClass", Order=1)]
    public mailClassType5[] MailClass {
        get {
            return this.mailClassField;
        }
        set {
            this.mailClassField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=2)]
    public yesNo5 Perishable {
        get {
            return this.perishableField;
        }
        set {
            this.perishableField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool PerishableSpecified {
        get {
            return this.perishableFieldSpecified;
        }
        set {
            this.perishableFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=3)]
    public System.DateTime ApptStartTime {
        get {
            return this.apptStartTimeField;
        }
        set {
            this.apptStartTimeField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=4)]
    public System.DateTime ApptEndTime {
        get {
            return this.apptEndTimeField;
        }
        set {
            this.apptEndTimeField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=5)]
    public yesNo5 ApplyTiers {
        get {
            return this.applyTiersField;
        }
        set {
            this.applyTiersField = value;
        }
    }
}
