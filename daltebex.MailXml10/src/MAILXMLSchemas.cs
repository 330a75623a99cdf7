[System.Serializable()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="contentCancelType", Namespace="http://idealliance.org/Specs/mailxml9.0B/mailxml_tm")]
public class contentCancelType3 : object
{

    private optReturnInfoType3 returnInfoField;

    private string schedulerContentIDField;

    private string consigneeContentIDField;

    private string consigneeApptIDField;

    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public optReturnInfoType3 ReturnInfo
    {
        get
        {
            return this.returnInfoField;
        }
        set
        {
            this.returnInfoField = value;
        }
    }

    [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
    public string SchedulerContentID
    {
        get
        {
            return this.schedulerContentIDField;
        }
        set
        {
            this.schedulerContentIDField = value;
        }
    }

    [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
    public string ConsigneeContentID
    {
        get
        {
            return this.consigneeContentIDField;
        }
        set
        {
            this.consigneeContentIDField = value;
        }
    }

    [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
    public string ConsigneeApptID
    {
        get
        {
            return this.consigneeApptIDField;
        }
        set
        {
            this.consigneeApptIDField = value;
        }
    }
}

[System.Serializable()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="deliveryContentCancelResponseType", Namespace="http://idealliance.org/Specs/mailxml9.0B/mailxml_tm")]
public class deliveryContentCancelResponseType3 : object
{

    private string trackingIDField;

    private object itemField;

    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public string TrackingID
    {
        get
        {
            return this.trackingIDField;
        }
        set
        {
            this.trackingIDField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute("DeliveryContentCancelAccept", typeof(deliveryContentCancelResponseTypeDeliveryContentCancelAccept3), Order=1)]
    [System.Xml.Serialization.XmlElementAttribute("DeliveryContentCancelReject", typeof(deliveryContentCancelResponseTypeDeliveryContentCancelReject3), Order=1)]
    public object Item
    {
        get
        {
            return this.itemField;
        }
        set
        {
            this.itemField = value;
        }
    }
}

[System.Serializable()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml9.0B/mailxml_tm")]
public class deliveryContentCancelResponseTypeDeliveryContentCancelAccept3 : object
{

    private object[] itemsField;

    private string schedulerIDField;

    private string schedulerCorpIDField;

    private string schedulerCRIDField;

    [System.Xml.Serialization.XmlElementAttribute("ContentCancel", typeof(contentCancelType3), Order=0)]
    [System.Xml.Serialization.XmlElementAttribute("DestinationEntry", typeof(yesNo2), Order=0)]
    public object[] Items
    {
        get
        {
            return this.itemsField;
        }
        set
        {
            this.itemsField = value;
        }
    }

    [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
    public string SchedulerID
    {
        get
        {
            return this.schedulerIDField;
        }
        set
        {
            this.schedulerIDField = value;
        }
    }

    [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
    public string SchedulerCorpID
    {
        get
        {
            return this.schedulerCorpIDField;
        }
        set
        {
            this.schedulerCorpIDField = value;
        }
    }

    [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
    public string SchedulerCRID
    {
        get
        {
            return this.schedulerCRIDField;
        }
        set
        {
            this.schedulerCRIDField = value;
        }
    }
}

[System.Serializable()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml9.0B/mailxml_tm")]
public class deliveryContentCancelResponseTypeDeliveryContentCancelReject3 : object
{

    private object[] itemsField;

    private string schedulerIDField;

    private string schedulerCorpIDField;

    private string schedulerCRIDField;

    [System.Xml.Serialization.XmlElementAttribute("ContentCancel", typeof(contentCancelType3), Order=0)]
    [System.Xml.Serialization.XmlElementAttribute("DestinationEntry", typeof(yesNo2), Order=0)]
    [System.Xml.Serialization.XmlElementAttribute("ReturnInfo", typeof(returnInfoType2), Order=0)]
    public object[] Items
    {
        get
        {
            return this.itemsField;
        }
        set
        {
            this.itemsField = value;
        }
    }

    [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
    public string SchedulerID
    {
        get
        {
            return this.schedulerIDField;
        }
        set
        {
            this.schedulerIDField = value;
        }
    }

    [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
    public string SchedulerCorpID
    {
        get
        {
            return this.schedulerCorpIDField;
        }
        set
        {
            this.schedulerCorpIDField = value;
        }
    }

    [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
    public string SchedulerCRID
    {
        get
        {
            return this.schedulerCRIDField;
        }
        set
        {
            this.schedulerCRIDField = value;
        }
    }
}

[System.Serializable()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="oneTimeApptType", Namespace="http://idealliance.org/Specs/mailxml9.0B/mailxml_tm")]
public class oneTimeApptType3 : object
{

    private System.DateTime preferredApptField;

    private optionalApptType3[] optionalApptField;

    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public System.DateTime PreferredAppt
    {
        get
        {
            return this.preferredApptField;
        }
        set
        {
            this.preferredApptField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute("OptionalAppt", Order=1)]
    public optionalApptType3[] OptionalAppt
    {
        get
        {
            return this.optionalApptField;
        }
        set
        {
            this.optionalApptField = value;
        }
    }
}

[System.Serializable()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="detailInfoType", Namespace="http://idealliance.org/Specs/mailxml9.0B/mailxml_tm")]
public class detailInfoType3 : object
{

    private string shipperContainerGroupingIDField;

    private string consigneeContainerGroupingIDField;

    private System.DateTime startTheClockDateField;

    private bool startTheClockDateFieldSpecified;

    private string shipperGroupingIDDescriptionField;

    private object[] itemsField;

    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public string ShipperContainerGroupingID
    {
        get
        {
            return this.shipperContainerGroupingIDField;
        }
        set
        {
            this.shipperContainerGroupingIDField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public string ConsigneeContainerGroupingID
    {
        get
        {
            return this.consigneeContainerGroupingIDField;
        }
        set
        {
            this.consigneeContainerGroupingIDField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=2)]
    public System.DateTime StartTheClockDate
    {
        get
        {
            return this.startTheClockDateField;
        }
        set
        {
            this.startTheClockDateField = value;
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool StartTheClockDateSpecified
    {
        get
        {
            return this.startTheClockDateFieldSpecified;
        }
        set
        {
            this.startTheClockDateFieldSpecified = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Order=3)]
    public string ShipperGroupingIDDescription
    {
        get
        {
            return this.shipperGroupingIDDescriptionField;
        }
        set
        {
            this.shipperGroupingIDDescriptionField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute("ConsigneeContentID", typeof(string), Order=4)]
    [System.Xml.Serialization.XmlElementAttribute("MaildatSummary", typeof(maildatSummaryType2), Order=4)]
    [System.Xml.Serialization.XmlElementAttribute("USPSSummary", typeof(uspsSummaryType3), Order=4)]
    public object[] Items
    {
        get
        {
            return this.itemsField;
        }
        set
        {
            this.itemsField = value;
        }
    }
}

[System.Serializable()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="deliveryApptTransportationUpdateResponseType", Namespace="http://idealliance.org/Specs/mailxml9.0B/mailxml_tm")]
public class deliveryApptTransportationUpdateResponseType3 : object
{

    private string trackingIDField;

    private object itemField;

    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public string TrackingID
    {
        get
        {
            return this.trackingIDField;
        }
        set
        {
            this.trackingIDField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute("DeliveryApptTransportationAccept", typeof(trailerInfoType3), Order=1)]
    [System.Xml.Serialization.XmlElementAttribute("DeliveryApptTransportationReject", typeof(returnInfoType2), Order=1)]
    public object Item
    {
        get
        {
            return this.itemField;
        }
        set
        {
            this.itemField = value;
        }
    }
}

[System.Serializable()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="apptBlockUpdateType", Namespace="http://idealliance.org/Specs/mailxml9.0B/mailxml_tm")]
public class apptBlockUpdateType3 : object
{

    private consigneeFacilityType2 consigneeFacilityField;

    private System.DateTime preferredApptField;

    private System.DateTime[] optionalApptField;

    private System.DateTime eTAField;

    private bool eTAFieldSpecified;

    private string commentField;

    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public consigneeFacilityType2 ConsigneeFacility
    {
        get
        {
            return this.consigneeFacilityField;
        }
        set
        {
            this.consigneeFacilityField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public System.DateTime PreferredAppt
    {
        get
        {
            return this.preferredApptField;
        }
        set
        {
            this.preferredApptField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute("OptionalAppt", Order=2)]
    public System.DateTime[] OptionalAppt
    {
        get
        {
            return this.optionalApptField;
        }
        set
        {
            this.optionalApptField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Order=3)]
    public System.DateTime ETA
    {
        get
        {
            return this.eTAField;
        }
        set
        {
            this.eTAField = value;
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ETASpecified
    {
        get
        {
            return this.eTAFieldSpecified;
        }
        set
        {
            this.eTAFieldSpecified = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Order=4)]
    public string Comment
    {
        get
        {
            return this.commentField;
        }
        set
        {
            this.commentField = value;
        }
    }
}
