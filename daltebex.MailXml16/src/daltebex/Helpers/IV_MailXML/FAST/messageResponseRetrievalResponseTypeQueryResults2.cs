namespace daltebex.Helpers.IV_MailXML.FAST {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml12.0b/mailxml")]
    public partial class messageResponseRetrievalResponseTypeQueryResults2 {
        private object itemField;
        
        private basicReturnInfoType2 returnInfoField;
        
        [System.Xml.Serialization.XmlElementAttribute("DeliveryResponse", typeof(DeliveryResponse2), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("Fault", typeof(Fault2), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("NotificationResponse", typeof(NotificationResponse2), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("SystemVersionQueryResponse", typeof(SystemVersionQueryResponse2), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("AllApptCloseoutResponse", typeof(AllApptCloseoutResponse2), Namespace="http://idealliance.org/Specs/mailxml12.0b/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ApptInductionCloseoutResponse", typeof(ApptInductionCloseoutResponse2), Namespace="http://idealliance.org/Specs/mailxml12.0b/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("CustomerSupplierAgreementQueryResponse", typeof(CustomerSupplierAgreementQueryResponse2), Namespace="http://idealliance.org/Specs/mailxml12.0b/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("DeliveryApptCancelCreateResponse", typeof(DeliveryApptCancelCreateResponse2), Namespace="http://idealliance.org/Specs/mailxml12.0b/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("DeliveryApptCancelResponse", typeof(DeliveryApptCancelResponse2), Namespace="http://idealliance.org/Specs/mailxml12.0b/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("DeliveryApptContentRemoveResponse", typeof(DeliveryApptContentRemoveResponse2), Namespace="http://idealliance.org/Specs/mailxml12.0b/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("DeliveryApptCreateResponse", typeof(DeliveryApptCreateResponse2), Namespace="http://idealliance.org/Specs/mailxml12.0b/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("DeliveryApptQueryResponse", typeof(DeliveryApptQueryResponse2), Namespace="http://idealliance.org/Specs/mailxml12.0b/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("DeliveryApptShellCancelResponse", typeof(deliveryApptShellCancelResponseType2), Namespace="http://idealliance.org/Specs/mailxml12.0b/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("DeliveryApptShellCreateResponse", typeof(DeliveryApptShellCreateResponse2), Namespace="http://idealliance.org/Specs/mailxml12.0b/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("DeliveryApptShellUpdateResponse", typeof(DeliveryApptShellUpdateResponse2), Namespace="http://idealliance.org/Specs/mailxml12.0b/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("DeliveryApptStatusQueryResponse", typeof(DeliveryApptStatusQueryResponse2), Namespace="http://idealliance.org/Specs/mailxml12.0b/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("DeliveryApptTransportationUpdateResponse", typeof(deliveryApptTransportationUpdateResponseType2), Namespace="http://idealliance.org/Specs/mailxml12.0b/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("DeliveryApptUpdateResponse", typeof(DeliveryApptUpdateResponse2), Namespace="http://idealliance.org/Specs/mailxml12.0b/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("DeliveryContentCancelResponse", typeof(deliveryContentCancelResponseType2), Namespace="http://idealliance.org/Specs/mailxml12.0b/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("DeliveryContentCreateResponse", typeof(DeliveryContentCreateResponse2), Namespace="http://idealliance.org/Specs/mailxml12.0b/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("DeliveryContentQueryResponse", typeof(DeliveryContentQueryResponse2), Namespace="http://idealliance.org/Specs/mailxml12.0b/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("DeliveryContentUpdateResponse", typeof(DeliveryContentUpdateResponse2), Namespace="http://idealliance.org/Specs/mailxml12.0b/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("GoodsReceiptResponse", typeof(GoodsReceiptResponse2), Namespace="http://idealliance.org/Specs/mailxml12.0b/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("OpenApptQueryResponse", typeof(OpenApptQueryResponse2), Namespace="http://idealliance.org/Specs/mailxml12.0b/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("PartnerApptQueryResponse", typeof(PartnerApptQueryResponse2), Namespace="http://idealliance.org/Specs/mailxml12.0b/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("PartnerContentAssignmentResponse", typeof(PartnerContentAssignmentResponse2), Namespace="http://idealliance.org/Specs/mailxml12.0b/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("PickupApptCancelResponse", typeof(PickupApptCancelResponse2), Namespace="http://idealliance.org/Specs/mailxml12.0b/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("PickupApptCreateResponse", typeof(PickupApptCreateResponse2), Namespace="http://idealliance.org/Specs/mailxml12.0b/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("PickupApptUpdateResponse", typeof(PickupApptUpdateResponse2), Namespace="http://idealliance.org/Specs/mailxml12.0b/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("RecurringApptQueryResponse", typeof(RecurringApptQueryResponse2), Namespace="http://idealliance.org/Specs/mailxml12.0b/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("StaleContentQueryResponse", typeof(StaleContentQueryResponse2), Namespace="http://idealliance.org/Specs/mailxml12.0b/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("USPSDeliveryContentUpdatedQueryResponse", typeof(USPSDeliveryContentUpdatedQueryResponse2), Namespace="http://idealliance.org/Specs/mailxml12.0b/mailxml_tm", Order=0)]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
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
}
