using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

[Serializable()]
[DebuggerStepThrough()]
[GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(TypeName="apptCloseoutNotAvailableResponseType", Namespace="http://idealliance.org/Specs/mailxml10.0C/mailxml_tm")]
public class apptCloseoutNotAvailableResponseType1 {
    
    private string[] itemsField;
    
    private ItemsChoiceType10[] itemsElementNameField;
    
    private string consigneeApptIDField;
    
    private string schedulerIDField;
    
    private string schedulerCorpIDField;
    
    [System.Xml.Serialization.XmlElementAttribute("ReturnCode", typeof(string), Order=0)]
    [System.Xml.Serialization.XmlElementAttribute("ReturnDescription", typeof(string), Order=0)]
    [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
    public string[] Items {
        get {
            return this.itemsField;
        }
        set {
            this.itemsField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("ItemsElementName", Order=1)]
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public ItemsChoiceType10[] ItemsElementName {
        get {
            return this.itemsElementNameField;
        }
        set {
            this.itemsElementNameField = value;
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
    public string SchedulerID {
        get {
            return this.schedulerIDField;
        }
        set {
            this.schedulerIDField = value;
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
}
