namespace Norlania.MailXml {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="deliveryApptShellCancelResponseType", Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_tm")]
    public class deliveryApptShellCancelResponseType3 {
        
        private string submitterTrackingIDField;
        
        private string trackingIDField;
        
        private object itemField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string SubmitterTrackingID {
            get {
                return this.submitterTrackingIDField;
            }
            set {
                this.submitterTrackingIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string TrackingID {
            get {
                return this.trackingIDField;
            }
            set {
                this.trackingIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DeliveryApptCancelAccept", typeof(deliveryApptShellCancelResponseTypeDeliveryApptCancelAccept3), Order=2)]
        [System.Xml.Serialization.XmlElementAttribute("DeliveryApptCancelReject", typeof(deliveryApptShellCancelResponseTypeDeliveryApptCancelReject3), Order=2)]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
}
