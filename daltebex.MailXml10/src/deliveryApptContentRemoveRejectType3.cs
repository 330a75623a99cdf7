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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="deliveryApptContentRemoveRejectType", Namespace="http://idealliance.org/Specs/mailxml9.0B/mailxml_tm")]
    public class deliveryApptContentRemoveRejectType3 {
        
        private object[] itemsField;
        
        [System.Xml.Serialization.XmlElementAttribute("ContentID", typeof(contentIDType3), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ReturnInfo", typeof(basicReturnInfoType2), Order=0)]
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
