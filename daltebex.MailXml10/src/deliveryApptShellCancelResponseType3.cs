#pragma warning disable 1591

    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="deliveryApptShellCancelResponseType", Namespace="http://idealliance.org/Specs/mailxml9.0B/mailxml_tm")]
    public class deliveryApptShellCancelResponseType3 {
        
        private string trackingIDField;
        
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
        
        [System.Xml.Serialization.XmlElementAttribute("DeliveryApptCancelAccept", typeof(deliveryApptShellCancelResponseTypeDeliveryApptCancelAccept3), Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("DeliveryApptCancelReject", typeof(deliveryApptShellCancelResponseTypeDeliveryApptCancelReject3), Order=1)]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }

#pragma warning restore 1591
