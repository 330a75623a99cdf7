#pragma warning disable 1591

    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="availableHourType", Namespace="http://idealliance.org/Specs/mailxml9.0B/mailxml_tm")]
    public class availableHourType3 {
        
        private System.DateTime preferredApptField;

        private bool preferredApptFieldSpecified;
        
        private string availableSlotsField;
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public System.DateTime PreferredAppt {
            get {
                return this.preferredApptField;
            }
            set {
                this.preferredApptField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PreferredApptSpecified {
            get {
                return this.preferredApptFieldSpecified;
            }
            set {
                this.preferredApptFieldSpecified = value;
            }
        }
        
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

#pragma warning restore 1591
