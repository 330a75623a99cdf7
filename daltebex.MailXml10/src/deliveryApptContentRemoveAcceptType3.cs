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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="deliveryApptContentRemoveAcceptType", Namespace="http://idealliance.org/Specs/mailxml9.0B/mailxml_tm")]
    public class deliveryApptContentRemoveAcceptType3 {
        
        private contentIDType3[] contentIDField;
        
        [System.Xml.Serialization.XmlElementAttribute("ContentID", Order=0)]
        public contentIDType3[] ContentID {
            get {
                return this.contentIDField;
            }
            set {
                this.contentIDField = value;
            }
        }
    }

#pragma warning restore 1591
