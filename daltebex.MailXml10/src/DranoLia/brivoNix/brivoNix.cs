namespace DranoLia.brivoNix {
    using System;
    using System.Xml.Serialization;
    

    #region A top-level messageResponseRetrieval.Response -- USPS MTEC responses to Service Provider lists all message contents

    // WARNING: This is a Microsoft Service Reference compatible class -- do not change names!  Compiled by Service Reference
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml")]
    public class messageResponseRetrievalResponseTypeQueryResults {
        
        private object itemField;
        
        private basicReturnInfoType returnInfoField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DeliveryResponse", typeof(DeliveryResponse), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("NotificationResponse", typeof(NotificationResponse), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("SystemVersionQueryResponse", typeof(SystemVersionQueryResponse), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("AllApptCloseoutResponse", typeof(AllApptCloseoutResponse), Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ApptInductionCloseoutResponse", typeof(ApptInductionCloseoutResponse), Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ContainerStatusQueryResponse", typeof(ContainerStatusQueryResponse), Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("CustomerSupplierAgreementQueryResponse", typeof(CustomerSupplierAgreementQueryResponse), Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("DeliveryApptCancelCreateResponse", typeof(DeliveryApptCancelCreateResponse), Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("DeliveryApptCancelResponse", typeof(DeliveryApptCancelResponse), Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("DeliveryApptContentRemoveResponse", typeof(DeliveryApptContentRemoveResponse), Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("DeliveryApptCreateResponse", typeof(DeliveryApptCreateResponse), Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("DeliveryApptQueryResponse", typeof(DeliveryApptQueryResponse), Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("DeliveryApptShellCancelResponse", typeof(deliveryApptShellCancelResponseType), Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("DeliveryApptShellCreateResponse", typeof(DeliveryApptShellCreateResponse), Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("DeliveryApptShellUpdateResponse", typeof(DeliveryApptShellUpdateResponse), Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("DeliveryApptStatusQueryResponse", typeof(DeliveryApptStatusQueryResponse), Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("DeliveryApptTransportationUpdateResponse", typeof(deliveryApptTransportationUpdateResponseType), Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("DeliveryApptUpdateResponse", typeof(DeliveryApptUpdateResponse), Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("DeliveryContentCancelResponse", typeof(deliveryContentCancelResponseType), Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("DeliveryContentCreateResponse", typeof(DeliveryContentCreateResponse), Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("DeliveryContentQueryResponse", typeof(DeliveryContentQueryResponse), Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("DeliveryContentUpdateResponse", typeof(DeliveryContentUpdateResponse), Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("GoodsReceiptResponse", typeof(GoodsReceiptResponse), Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("OpenApptQueryResponse", typeof(OpenApptQueryResponse), Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("PartnerApptQueryResponse", typeof(PartnerApptQueryResponse), Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("PartnerContentAssignmentResponse", typeof(PartnerContentAssignmentResponse), Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("PickupApptCancelResponse", typeof(PickupApptCancelResponse), Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("PickupApptCreateResponse", typeof(PickupApptCreateResponse), Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("PickupApptUpdateResponse", typeof(PickupApptUpdateResponse), Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("RecurringApptQueryResponse", typeof(RecurringApptQueryResponse), Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("StaleContentQueryResponse", typeof(StaleContentQueryResponse), Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("USPSDeliveryContentUpdatedQueryResponse", typeof(USPSDeliveryContentUpdatedQueryResponse), Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("AllApptCloseoutResponse", typeof(AllApptCloseoutResponse1), Namespace="http://idealliance.org/Specs/mailxml10.0C/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ApptInductionCloseoutResponse", typeof(ApptInductionCloseoutResponse1), Namespace="http://idealliance.org/Specs/mailxml10.0C/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ContainerStatusQueryResponse", typeof(ContainerStatusQueryResponse1), Namespace="http://idealliance.org/Specs/mailxml10.0C/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("CustomerSupplierAgreementQueryResponse", typeof(CustomerSupplierAgreementQueryResponse1), Namespace="http://idealliance.org/Specs/mailxml10.0C/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("DeliveryApptCancelCreateResponse", typeof(DeliveryApptCancelCreateResponse1), Namespace="http://idealliance.org/Specs/mailxml10.0C/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("DeliveryApptCancelResponse", typeof(DeliveryApptCancelResponse1), Namespace="http://idealliance.org/Specs/mailxml10.0C/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("DeliveryApptContentRemoveResponse", typeof(DeliveryApptContentRemoveResponse1), Namespace="http://idealliance.org/Specs/mailxml10.0C/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("DeliveryApptCreateResponse", typeof(DeliveryApptCreateResponse1), Namespace="http://idealliance.org/Specs/mailxml10.0C/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("DeliveryApptQueryResponse", typeof(DeliveryApptQueryResponse1), Namespace="http://idealliance.org/Specs/mailxml10.0C/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("DeliveryApptShellCancelResponse", typeof(deliveryApptShellCancelResponseType1), Namespace="http://idealliance.org/Specs/mailxml10.0C/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("DeliveryApptShellCreateResponse", typeof(DeliveryApptShellCreateResponse1), Namespace="http://idealliance.org/Specs/mailxml10.0C/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("DeliveryApptShellUpdateResponse", typeof(DeliveryApptShellUpdateResponse1), Namespace="http://idealliance.org/Specs/mailxml10.0C/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("DeliveryApptStatusQueryResponse", typeof(DeliveryApptStatusQueryResponse1), Namespace="http://idealliance.org/Specs/mailxml10.0C/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("DeliveryApptTransportationUpdateResponse", typeof(deliveryApptTransportationUpdateResponseType1), Namespace="http://idealliance.org/Specs/mailxml10.0C/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("DeliveryApptUpdateResponse", typeof(DeliveryApptUpdateResponse1), Namespace="http://idealliance.org/Specs/mailxml10.0C/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("DeliveryContentCancelResponse", typeof(deliveryContentCancelResponseType1), Namespace="http://idealliance.org/Specs/mailxml10.0C/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("DeliveryContentCreateResponse", typeof(DeliveryContentCreateResponse1), Namespace="http://idealliance.org/Specs/mailxml10.0C/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("DeliveryContentQueryResponse", typeof(DeliveryContentQueryResponse1), Namespace="http://idealliance.org/Specs/mailxml10.0C/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("DeliveryContentUpdateResponse", typeof(DeliveryContentUpdateResponse1), Namespace="http://idealliance.org/Specs/mailxml10.0C/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("GoodsReceiptResponse", typeof(GoodsReceiptResponse1), Namespace="http://idealliance.org/Specs/mailxml10.0C/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("OpenApptQueryResponse", typeof(OpenApptQueryResponse1), Namespace="http://idealliance.org/Specs/mailxml10.0C/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("PartnerApptQueryResponse", typeof(PartnerApptQueryResponse1), Namespace="http://idealliance.org/Specs/mailxml10.0C/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("PartnerContentAssignmentResponse", typeof(PartnerContentAssignmentResponse1), Namespace="http://idealliance.org/Specs/mailxml10.0C/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("PickupApptCancelResponse", typeof(PickupApptCancelResponse1), Namespace="http://idealliance.org/Specs/mailxml10.0C/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("PickupApptCreateResponse", typeof(PickupApptCreateResponse1), Namespace="http://idealliance.org/Specs/mailxml10.0C/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("PickupApptUpdateResponse", typeof(PickupApptUpdateResponse1), Namespace="http://idealliance.org/Specs/mailxml10.0C/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("RecurringApptQueryResponse", typeof(RecurringApptQueryResponse1), Namespace="http://idealliance.org/Specs/mailxml10.0C/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("StaleContentQueryResponse", typeof(StaleContentQueryResponse1), Namespace="http://idealliance.org/Specs/mailxml10.0C/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("USPSDeliveryContentUpdatedQueryResponse", typeof(USPSDeliveryContentUpdatedQueryResponse1), Namespace="http://idealliance.org/Specs/mailxml10.0C/mailxml_tm", Order=0)]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public basicReturnInfoType ReturnInfo {
            get {
                return this.returnInfoField;
            }
            set {
                this.returnInfoField = value;
            }
        }
    }

    #region <xs:element name="messageResponseRetrievalResponseTypeQueryResults">
    // <xs:element name="messageResponseRetrievalResponseTypeQueryResults">
    //   <xs:complexType>
    //     <xs:choice>
    //       <xs:element name="DeliveryResponse" type="mailxml:DeliveryResponseType">
    //         <xs:annotation>
    //           <xs:documentation>USPS responses to Service Provider messages, whether SOAP request or legacy PUSHMSGID.
    //           		Response includes the status no errors or the number of fatal and non-fatal errors that occurred.  An event log containing detailed information about the
    //           		errors in the payload is also available.
    //           	</xs:documentation>
    //         </xs:annotation>
    //       </xs:element>
    //       <xs:element name="NotificationResponse" type="mailxml:notificationResponseType">
    //         <xs:annotation>
    //           <xs:documentation>
    //           USPS notification of new message, whether included in an earlier response, or available
    //           to be retrieved using messageRetrieval.Request
    //         </xs:documentation>
    //         </xs:annotation>
    //       </xs:element>
    //       <xs:element name="SystemVersionQueryResponse" type="mailxml:systemVersionQueryResponseType"/>
    //       <xs:element xmlns:tm="http://idealliance.org/Specs/mailxml10.0/mailxml_tm" ref="tm:AllApptCloseoutResponse"/>
    //       <xs:element xmlns:tm="http://idealliance.org/Specs/mailxml10.0/mailxml_tm" ref="tm:ApptInductionCloseoutResponse"/>
    //       <xs:element xmlns:tm="http://idealliance.org/Specs/mailxml10.0/mailxml_tm" ref="tm:ContainerStatusQueryResponse"/>
    //       <xs:element xmlns:tm="http://idealliance.org/Specs/mailxml10.0/mailxml_tm" ref="tm:CustomerSupplierAgreementQueryResponse"/>
    //       <xs:element xmlns:tm="http://idealliance.org/Specs/mailxml10.0/mailxml_tm" ref="tm:DeliveryApptCancelCreateResponse"/>
    //       <xs:element xmlns:tm="http://idealliance.org/Specs/mailxml10.0/mailxml_tm" ref="tm:DeliveryApptCancelResponse"/>
    //       <xs:element xmlns:tm="http://idealliance.org/Specs/mailxml10.0/mailxml_tm" ref="tm:DeliveryApptContentRemoveResponse"/>
    //       <xs:element xmlns:tm="http://idealliance.org/Specs/mailxml10.0/mailxml_tm" ref="tm:DeliveryApptCreateResponse"/>
    //       <xs:element xmlns:tm="http://idealliance.org/Specs/mailxml10.0/mailxml_tm" ref="tm:DeliveryApptQueryResponse"/>
    //       <xs:element xmlns:tm="http://idealliance.org/Specs/mailxml10.0/mailxml_tm" name="DeliveryApptShellCancelResponse" type="tm:deliveryApptShellCancelResponseType"/>
    //       <xs:element xmlns:tm="http://idealliance.org/Specs/mailxml10.0/mailxml_tm" ref="tm:DeliveryApptShellCreateResponse"/>
    //       <xs:element xmlns:tm="http://idealliance.org/Specs/mailxml10.0/mailxml_tm" ref="tm:DeliveryApptShellUpdateResponse"/>
    //       <xs:element xmlns:tm="http://idealliance.org/Specs/mailxml10.0/mailxml_tm" ref="tm:DeliveryApptStatusQueryResponse"/>
    //       <xs:element xmlns:tm="http://idealliance.org/Specs/mailxml10.0/mailxml_tm" name="DeliveryApptTransportationUpdateResponse" type="tm:deliveryApptTransportationUpdateResponseType"/>
    //       <xs:element xmlns:tm="http://idealliance.org/Specs/mailxml10.0/mailxml_tm" ref="tm:DeliveryApptUpdateResponse"/>
    //       <xs:element xmlns:tm="http://idealliance.org/Specs/mailxml10.0/mailxml_tm" name="DeliveryContentCancelResponse" type="tm:deliveryContentCancelResponseType"/>
    //       <xs:element xmlns:tm="http://idealliance.org/Specs/mailxml10.0/mailxml_tm" ref="tm:DeliveryContentCreateResponse"/>
    //       <xs:element xmlns:tm="http://idealliance.org/Specs/mailxml10.0/mailxml_tm" ref="tm:DeliveryContentQueryResponse"/>
    //       <xs:element xmlns:tm="http://idealliance.org/Specs/mailxml10.0/mailxml_tm" ref="tm:DeliveryContentUpdateResponse"/>
    //       <xs:element xmlns:tm="http://idealliance.org/Specs/mailxml10.0/mailxml_tm" ref="tm:GoodsReceiptResponse"/>
    //       <xs:element xmlns:tm="http://idealliance.org/Specs/mailxml10.0/mailxml_tm" ref="tm:OpenApptQueryResponse"/>
    //       <xs:element xmlns:tm="http://idealliance.org/Specs/mailxml10.0/mailxml_tm" ref="tm:PartnerApptQueryResponse"/>
    //       <xs:element xmlns:tm="http://idealliance.org/Specs/mailxml10.0/mailxml_tm" ref="tm:PartnerContentAssignmentResponse"/>
    //       <xs:element xmlns:tm="http://idealliance.org/Specs/mailxml10.0/mailxml_tm" ref="tm:PickupApptCancelResponse"/>
    //       <xs:element xmlns:tm="http://idealliance.org/Specs/mailxml10.0/mailxml_tm" ref="tm:PickupApptCreateResponse"/>
    //       <xs:element xmlns:tm="http://idealliance.org/Specs/mailxml10.0/mailxml_tm" ref="tm:PickupApptUpdateResponse"/>
    //       <xs:element xmlns:tm="http://idealliance.org/Specs/mailxml10.0/mailxml_tm" ref="tm:RecurringApptQueryResponse"/>
    //       <xs:element xmlns:tm="http://idealliance.org/Specs/mailxml10.0/mailxml_tm" ref="tm:StaleContentQueryResponse"/>
    //       <xs:element xmlns:tm="http://idealliance.org/Specs/mailxml10.0/mailxml_tm" ref="tm:USPSDeliveryContentUpdatedQueryResponse"/>
    //       <xs:element xmlns:tm="http://idealliance.org/Specs/mailxml10.0C/mailxml_tm" ref="tm:AllApptCloseoutResponse"/>
    //       <xs:element xmlns:tm="http://idealliance.org/Specs/mailxml10.0C/mailxml_tm" ref="tm:ApptInductionCloseoutResponse"/>
    //       <xs:element xmlns:tm="http://idealliance.org/Specs/mailxml10.0C/mailxml_tm" ref="tm:ContainerStatusQueryResponse"/>
    //       <xs:element xmlns:tm="http://idealliance.org/Specs/mailxml10.0C/mailxml_tm" ref="tm:CustomerSupplierAgreementQueryResponse"/>
    //       <xs:element xmlns:tm="http://idealliance.org/Specs/mailxml10.0C/mailxml_tm" ref="tm:DeliveryApptCancelCreateResponse"/>
    //       <xs:element xmlns:tm="http://idealliance.org/Specs/mailxml10.0C/mailxml_tm" ref="tm:DeliveryApptCancelResponse"/>
    //       <xs:element xmlns:tm="http://idealliance.org/Specs/mailxml10.0C/mailxml_tm" ref="tm:DeliveryApptContentRemoveResponse"/>
    //       <xs:element xmlns:tm="http://idealliance.org/Specs/mailxml10.0C/mailxml_tm" ref="tm:DeliveryApptCreateResponse"/>
    //       <xs:element xmlns:tm="http://idealliance.org/Specs/mailxml10.0C/mailxml_tm" ref="tm:DeliveryApptQueryResponse"/>
    //       <xs:element xmlns:tm="http://idealliance.org/Specs/mailxml10.0C/mailxml_tm" name="DeliveryApptShellCancelResponse" type="tm:deliveryApptShellCancelResponseType"/>
    //       <xs:element xmlns:tm="http://idealliance.org/Specs/mailxml10.0C/mailxml_tm" ref="tm:DeliveryApptShellCreateResponse"/>
    //       <xs:element xmlns:tm="http://idealliance.org/Specs/mailxml10.0C/mailxml_tm" ref="tm:DeliveryApptShellUpdateResponse"/>
    //       <xs:element xmlns:tm="http://idealliance.org/Specs/mailxml10.0C/mailxml_tm" ref="tm:DeliveryApptStatusQueryResponse"/>
    //       <xs:element xmlns:tm="http://idealliance.org/Specs/mailxml10.0C/mailxml_tm" name="DeliveryApptTransportationUpdateResponse" type="tm:deliveryApptTransportationUpdateResponseType"/>
    //       <xs:element xmlns:tm="http://idealliance.org/Specs/mailxml10.0C/mailxml_tm" ref="tm:DeliveryApptUpdateResponse"/>
    //       <xs:element xmlns:tm="http://idealliance.org/Specs/mailxml10.0C/mailxml_tm" name="DeliveryContentCancelResponse" type="tm:deliveryContentCancelResponseType"/>
    //       <xs:element xmlns:tm="http://idealliance.org/Specs/mailxml10.0C/mailxml_tm" ref="tm:DeliveryContentCreateResponse"/>
    //       <xs:element xmlns:tm="http://idealliance.org/Specs/mailxml10.0C/mailxml_tm" ref="tm:DeliveryContentQueryResponse"/>
    //       <xs:element xmlns:tm="http://idealliance.org/Specs/mailxml10.0C/mailxml_tm" ref="tm:DeliveryContentUpdateResponse"/>
    //       <xs:element xmlns:tm="http://idealliance.org/Specs/mailxml10.0C/mailxml_tm" ref="tm:GoodsReceiptResponse"/>
    //       <xs:element xmlns:tm="http://idealliance.org/Specs/mailxml10.0C/mailxml_tm" ref="tm:OpenApptQueryResponse"/>
    //       <xs:element xmlns:tm="http://idealliance.org/Specs/mailxml10.0C/mailxml_tm" ref="tm:PartnerApptQueryResponse"/>
    //       <xs:element xmlns:tm="http://idealliance.org/Specs/mailxml10.0C/mailxml_tm" ref="tm:PartnerContentAssignmentResponse"/>
    //       <xs:element xmlns:tm="http://idealliance.org/Specs/mailxml10.0C/mailxml_tm" ref="tm:PickupApptCancelResponse"/>
    //       <xs:element xmlns:tm="http://idealliance.org/Specs/mailxml10.0C/mailxml_tm" ref="tm:PickupApptCreateResponse"/>
    //       <xs:element xmlns:tm="http://idealliance.org/Specs/mailxml10.0C/mailxml_tm" ref="tm:PickupApptUpdateResponse"/>
    //       <xs:element xmlns:tm="http://idealliance.org/Specs/mailxml10.0C/mailxml_tm" ref="tm:RecurringApptQueryResponse"/>
    //       <xs:element xmlns:tm="http://idealliance.org/Specs/mailxml10.0C/mailxml_tm" ref="tm:StaleContentQueryResponse"/>
    //       <xs:element xmlns:tm="http://idealliance.org/Specs/mailxml10.0C/mailxml_tm" ref="tm:USPSDeliveryContentUpdatedQueryResponse"/>
    //     </xs:choice>
    //   </xs:complexType>
    // </xs:element>
    #endregion
    #endregion
    #region A DeliveryResponse -- USPS response to a message delivered to USPS -- via SOAP request or PUSHMSGID copyFile


    // WARNING: This is a Microsoft Service Reference compatible class -- do not change names!  Compiled by Service Reference
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml")]
    public class DeliveryResponse {
        
        private string[] itemsField;
        
        private ItemsChoiceType12[] itemsElementNameField;
        
        private string pushMessageIDField;
        
        private string deliveryTypeField;
        
        private basicReturnInfoType returnInfoField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CustomerGroupID", typeof(string), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("MaildatJobID", typeof(string), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("MailingGroupID", typeof(string), DataType="nonNegativeInteger", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("UserLicenseCode", typeof(string), Order=0)]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public string[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName", Order=1)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType12[] ItemsElementName {
            get {
                return this.itemsElementNameField;
            }
            set {
                this.itemsElementNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string PushMessageID {
            get {
                return this.pushMessageIDField;
            }
            set {
                this.pushMessageIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string DeliveryType {
            get {
                return this.deliveryTypeField;
            }
            set {
                this.deliveryTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public basicReturnInfoType ReturnInfo {
            get {
                return this.returnInfoField;
            }
            set {
                this.returnInfoField = value;
            }
        }
    }

    #region <xs:element name="DeliveryResponse">
    // <xs:element name="DeliveryResponse">
    //   <xs:complexType>
    //     <xs:sequence>
    //       <xs:choice>
    //         <xs:element name="CustomerGroupID" type="tfile:mdMessageIDType" minOccurs="0"/>
    //         <xs:element name="MaildatJobID" type="mailxml:systemIDType" minOccurs="0"/>
    //         <xs:element name="MailingGroupID" type="xs:nonNegativeInteger" default="0" minOccurs="0"/>
    //         <xs:element name="UserLicenseCode" type="xs:string" minOccurs="0"/>
    //       </xs:choice>
    //       <xs:element name="PushMessageID" minOccurs="0">
    //         <xs:simpleType>
    //           <xs:restriction base="xs:string">
    //             <xs:length value="28"/>
    //           </xs:restriction>
    //         </xs:simpleType>
    //       </xs:element>
    //       <xs:element name="DeliveryType" minOccurs="0">
    //         <xs:annotation>
    //           <xs:documentation>Indicates whether the response message indicates a normal delivery response, or contains alerts about 
    //   an abnormal delivery.</xs:documentation>
    //         </xs:annotation>
    //         <xs:simpleType>
    //           <xs:restriction base="xs:string">
    //             <xs:enumeration value="N"/>
    //             <xs:enumeration value="NumberOfInvalidFilesExceededLimit"/>
    //             <xs:enumeration value="MaxFileSizeExceeded"/>
    //             <xs:enumeration value="DuplicateTriInstanceDelivery"/>
    //             <xs:enumeration value="Other"/>
    //           </xs:restriction>
    //         </xs:simpleType>
    //       </xs:element>
    //       <xs:element name="ReturnInfo" type="mailxml:basicReturnInfoType"/>
    //     </xs:sequence>
    //   </xs:complexType>
    // </xs:element>
    #endregion
    #endregion
    
    #region A NotificationResponse -- USPS notification of a new message available, either in a prior response, or available on request


    // WARNING: This is a Microsoft Service Reference compatible class -- do not change names!  Compiled by Service Reference
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml")]
    public class NotificationResponse {
        
        private string[] itemsField;
        
        private ItemsChoiceType13[] itemsElementNameField;
        
        private string pushMessageIDField;
        
        private System.DateTime notificationDateField;
        
        private basicReturnInfoType returnInfoField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CustomerGroupID", typeof(string), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("MaildatJobID", typeof(string), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("MailingGroupID", typeof(string), DataType="nonNegativeInteger", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("UserLicenseCode", typeof(string), Order=0)]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public string[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName", Order=1)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType13[] ItemsElementName {
            get {
                return this.itemsElementNameField;
            }
            set {
                this.itemsElementNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string PushMessageID {
            get {
                return this.pushMessageIDField;
            }
            set {
                this.pushMessageIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=3)]
        public System.DateTime NotificationDate {
            get {
                return this.notificationDateField;
            }
            set {
                this.notificationDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public basicReturnInfoType ReturnInfo {
            get {
                return this.returnInfoField;
            }
            set {
                this.returnInfoField = value;
            }
        }
    }
    #region <xs:element name="NotificationResponse">
    // <xs:element name="NotificationResponse">
    //   <xs:complexType>
    //     <xs:sequence>
    //       <xs:choice>
    //         <xs:element name="CustomerGroupID" type="tfile:mdMessageIDType" minOccurs="0"/>
    //         <xs:element name="MaildatJobID" type="mailxml:systemIDType" minOccurs="0"/>
    //         <xs:element name="MailingGroupID" type="xs:nonNegativeInteger" default="0" minOccurs="0"/>
    //         <xs:element name="UserLicenseCode" type="xs:string" minOccurs="0"/>
    //       </xs:choice>
    //       <xs:element name="PushMessageID">
    //         <xs:simpleType>
    //           <xs:restriction base="xs:string">
    //             <xs:length value="28"/>
    //           </xs:restriction>
    //         </xs:simpleType>
    //       </xs:element>
    //       <xs:element name="NotificationDate" type="xs:date"/>
    //       <xs:element name="ReturnInfo" type="mailxml:basicReturnInfoType"/>
    //     </xs:sequence>
    //   </xs:complexType>
    // </xs:element>
    #endregion
    #endregion
    
    #region A SystemVersionQuery response -- through which we upload our software version and ask USPS if we have the correct DTD version


    // WARNING: This is a Microsoft Service Reference compatible class -- do not change names!  Compiled by Service Reference
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml")]
    public class SystemVersionQueryResponse {
        
        private object itemField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("QueryError", typeof(QueryError), Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_defs", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("QueryResults", typeof(SystemVersionQueryResponseQueryResults), Order=0)]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }

    #region <xs:element name="SystemVersionQueryResponse">
    // <xs:element name="SystemVersionQueryResponse">
    //   <xs:complexType>
    //     <xs:choice>
    //       <xs:element name="QueryResults">
    //         <xs:complexType>
    //           <xs:sequence>
    //             <xs:element name="SoftwareStatus" minOccurs="0">
    //               <xs:complexType>
    //                 <xs:annotation>
    //                   <xs:documentation>The SoftwareStatus element communicates to the Service Provider whether or not their
    //           most recent version of the software is in use at USPS. Once a response is sent by USPS,
    //           separate response messages carrying the same codes are not sent for a reasonable period,
    //           typically 15-30 days.</xs:documentation>
    //                 </xs:annotation>
    //                 <xs:attribute name="Status" use="required">
    //                   <xs:simpleType>
    //                     <xs:restriction base="xs:string">
    //                       <xs:enumeration value="Current"/>
    //                       <xs:enumeration value="Outdated"/>
    //                       <xs:enumeration value="Rejected"/>
    //                     </xs:restriction>
    //                   </xs:simpleType>
    //                 </xs:attribute>
    //                 <xs:attribute name="Version" type="xs:string" use="required"/>
    //                 <xs:attribute name="DocType" use="required">
    //                   <xs:simpleType>
    //                     <xs:restriction base="xs:string">
    //                       <xs:enumeration value="Job"/>
    //                       <xs:enumeration value="Traybainer"/>
    //                     </xs:restriction>
    //                   </xs:simpleType>
    //                 </xs:attribute>
    //               </xs:complexType>
    //             </xs:element>
    //             <xs:element name="ReturnInfo" type="mailxml:basicReturnInfoType"/>
    //           </xs:sequence>
    //         </xs:complexType>
    //       </xs:element>
    //       <xs:element xmlns:tm="http://idealliance.org/Specs/mailxml10.0/mailxml_defs" ref="tm:QueryError"/>
    //     </xs:choice>
    //   </xs:complexType>
    // </xs:element>
    #endregion
    #endregion
    #region <xs:element name="SystemVersionQueryResponseQueryResults">


    // WARNING: This is a Microsoft Service Reference compatible class -- do not change names!  Compiled by Service Reference
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml")]
    public class SystemVersionQueryResponseQueryResults {
        
        private submittingSoftwareType softwareStatusField;
        
        private basicReturnInfoType returnInfoField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public submittingSoftwareType SoftwareStatus {
            get {
                return this.softwareStatusField;
            }
            set {
                this.softwareStatusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public basicReturnInfoType ReturnInfo {
            get {
                return this.returnInfoField;
            }
            set {
                this.returnInfoField = value;
            }
        }
    }
    // <xs:element name="SystemVersionQueryResponseQueryResults">
    //   <xs:complexType>
    //     <xs:sequence>
    //       <xs:element name="SoftwareStatus" minOccurs="0">
    //         <xs:complexType>
    //           <xs:annotation>
    //             <xs:documentation>The SoftwareStatus element communicates to the Service Provider whether or not their
    //       most recent version of the software is in use at USPS. Once a response is sent by USPS,
    //       separate response messages carrying the same codes are not sent for a reasonable period,
    //       typically 15-30 days.</xs:documentation>
    //           </xs:annotation>
    //           <xs:attribute name="Status" use="required">
    //             <xs:simpleType>
    //               <xs:restriction base="xs:string">
    //                 <xs:enumeration value="Current"/>
    //                 <xs:enumeration value="Outdated"/>
    //                 <xs:enumeration value="Rejected"/>
    //               </xs:restriction>
    //             </xs:simpleType>
    //           </xs:attribute>
    //           <xs:attribute name="Version" type="xs:string" use="required"/>
    //           <xs:attribute name="DocType" use="required">
    //             <xs:simpleType>
    //               <xs:restriction base="xs:string">
    //                 <xs:enumeration value="Job"/>
    //                 <xs:enumeration value="Traybainer"/>
    //               </xs:restriction>
    //             </xs:simpleType>
    //           </xs:attribute>
    //         </xs:complexType>
    //       </xs:element>
    //       <xs:element name="ReturnInfo" type="mailxml:basicReturnInfoType"/>
    //     </xs:sequence>
    //   </xs:complexType>
    // </xs:element>
    #endregion
    
    #region A QueryError


    // WARNING: This is a Microsoft Service Reference compatible class -- do not change names!  Compiled by Service Reference
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_defs")]
    public class QueryError {
        
        private basicReturnInfoType returnInfoField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public basicReturnInfoType ReturnInfo {
            get {
                return this.returnInfoField;
            }
            set {
                this.returnInfoField = value;
            }
        }
    }
    // <xs:element name="QueryError">
    //   <xs:complexType>
    //     <xs:sequence>
    //       <xs:element name="ReturnInfo" type="mailxml:basicReturnInfoType"/>
    //     </xs:sequence>
    //   </xs:complexType>
    // </xs:element>
    #endregion
    
    #region An Appointment Specific Query Response -- a more natural, databinding-like structure for .Net (for example) than messageResponseRetrieval.Response
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm")]
    public class AllApptCloseoutResponse {
        
        private string trackingIDField;

        private LargeTransactionDivider[] largeTransactionDividerResultField;

        private object itemField;

        private string messageGroupIDField;

        private string totalMessageCountField;

        private string messageSerialNumberField;

        private string transmittedRecordCountField;

        private string totalRecordsAcrossMessagesField;

        private yesNo lastMessageField;

        public AllApptCloseoutResponse() {
            this.lastMessageField = yesNo.No;
        }
        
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
        [System.Xml.Serialization.XmlArrayAttribute(Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_defs", Order=1)]
        [System.Xml.Serialization.XmlArrayItemAttribute("LargeTransactionDivider", IsNullable=false)]
        public LargeTransactionDivider[] LargeTransactionDividerResult {
            get {
                return this.largeTransactionDividerResultField;
            }
            set {
                this.largeTransactionDividerResultField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AllDeliveryApptCloseoutAccept", typeof(AllApptCloseoutResponseAllDeliveryApptCloseoutAccept), Order=2)]
        [System.Xml.Serialization.XmlElementAttribute("AllDeliveryApptCloseoutReject", typeof(AllApptCloseoutResponseAllDeliveryApptCloseoutReject), Order=2)]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_defs")]
        public string MessageGroupID {
            get {
                return this.messageGroupIDField;
            }
            set {
                this.messageGroupIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_defs", DataType="positiveInteger")]
        public string TotalMessageCount {
            get {
                return this.totalMessageCountField;
            }
            set {
                this.totalMessageCountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_defs", DataType="positiveInteger")]
        public string MessageSerialNumber {
            get {
                return this.messageSerialNumberField;
            }
            set {
                this.messageSerialNumberField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_defs", DataType="positiveInteger")]
        public string TransmittedRecordCount {
            get {
                return this.transmittedRecordCountField;
            }
            set {
                this.transmittedRecordCountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_defs", DataType="positiveInteger")]
        public string TotalRecordsAcrossMessages {
            get {
                return this.totalRecordsAcrossMessagesField;
            }
            set {
                this.totalRecordsAcrossMessagesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_defs")]
        public yesNo LastMessage {
            get {
                return this.lastMessageField;
            }
            set {
                this.lastMessageField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_defs")]
    public class LargeTransactionDivider {
        
        private string trackingIDField;
        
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
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm")]
    public class AllApptCloseoutResponseAllDeliveryApptCloseoutAccept {
        
        private ConsigneeGoodsReceipt[] consigneeGoodsReceiptField;
        
        private UnscheduledConsigneeGoodsReceipt[] unscheduledConsigneeGoodsReceiptField;
        
        private string closeoutResponseIDField;
        
        private string creatorSchedulerCorpIDField;
        
        private string creatorSchedulerIDField;
        
        private string creatorSchedulerCRIDField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ConsigneeGoodsReceipt", Order=0)]
        public ConsigneeGoodsReceipt[] ConsigneeGoodsReceipt {
            get {
                return this.consigneeGoodsReceiptField;
            }
            set {
                this.consigneeGoodsReceiptField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("UnscheduledConsigneeGoodsReceipt", Order=1)]
        public UnscheduledConsigneeGoodsReceipt[] UnscheduledConsigneeGoodsReceipt {
            get {
                return this.unscheduledConsigneeGoodsReceiptField;
            }
            set {
                this.unscheduledConsigneeGoodsReceiptField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string CloseoutResponseID {
            get {
                return this.closeoutResponseIDField;
            }
            set {
                this.closeoutResponseIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string CreatorSchedulerCorpID {
            get {
                return this.creatorSchedulerCorpIDField;
            }
            set {
                this.creatorSchedulerCorpIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string CreatorSchedulerID {
            get {
                return this.creatorSchedulerIDField;
            }
            set {
                this.creatorSchedulerIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string CreatorSchedulerCRID {
            get {
                return this.creatorSchedulerCRIDField;
            }
            set {
                this.creatorSchedulerCRIDField = value;
            }
        }
    }
    #region <xs:element name="AllApptCloseoutResponse">
    // <xs:element name="AllApptCloseoutResponse">
    //   <xs:complexType>
    //     <xs:sequence>
    //       <xs:element name="TrackingID" type="xs:string" minOccurs="0"/>
    //       <xs:element minOccurs="0" name="LargeTransactionDividerResult" xmlns:xs="http://www.w3.org/2001/XMLSchema" xmlns:defs="http://idealliance.org/Specs/mailxml10.0/mailxml_defs">
    //         <xs:complexType>
    //           <xs:sequence>
    //             <xs:element minOccurs="0" maxOccurs="unbounded" name="LargeTransactionDivider">
    //               <xs:complexType>
    //                 <xs:sequence>
    //                   <xs:element name="TrackingID" type="xs:string"/>
    //                 </xs:sequence>
    //               </xs:complexType>
    //             </xs:element>
    //           </xs:sequence>
    //         </xs:complexType>
    //       </xs:element>
    //       <xs:choice>
    //         <xs:element name="AllDeliveryApptCloseoutAccept">
    //           <xs:complexType>
    //             <xs:sequence>
    //               <xs:element name="ConsigneeGoodsReceipt" type="tm:consigneeGoodsReceiptInformationResponseListType" minOccurs="0" maxOccurs="unbounded"/>
    //               <xs:element name="UnscheduledConsigneeGoodsReceipt" type="tm:unscheduledConsigneeGoodsReceiptInformationResponseListType" minOccurs="0" maxOccurs="unbounded"/>
    //             </xs:sequence>
    //             <xs:attribute name="CloseoutResponseID" type="xs:string" use="optional" form="qualified"/>
    //             <xs:attribute name="CreatorSchedulerCorpID" type="xs:string" use="optional" form="qualified"/>
    //             <xs:attribute name="CreatorSchedulerID" type="xs:string" use="optional" form="qualified"/>
    //             <xs:attribute name="CreatorSchedulerCRID" type="xs:string" use="optional" form="qualified"/>
    //           </xs:complexType>
    //         </xs:element>
    //         <xs:element name="AllDeliveryApptCloseoutReject">
    //           <xs:complexType>
    //             <xs:choice minOccurs="1" maxOccurs="unbounded">
    //               <xs:element ref="tm:ConsigneeGoodsReceiptRejectList"/>
    //               <xs:element ref="tm:UnscheduledConsigneeGoodsReceiptRejectList"/>
    //             </xs:choice>
    //           </xs:complexType>
    //         </xs:element>
    //       </xs:choice>
    //     </xs:sequence>
    //     <xs:attribute name="MessageGroupID" type="xs:string" use="optional" form="qualified" xmlns:xs="http://www.w3.org/2001/XMLSchema" xmlns:defs="http://idealliance.org/Specs/mailxml10.0/mailxml_defs"/>
    //     <xs:attribute name="TotalMessageCount" type="xs:positiveInteger" use="optional" form="qualified" xmlns:xs="http://www.w3.org/2001/XMLSchema" xmlns:defs="http://idealliance.org/Specs/mailxml10.0/mailxml_defs"/>
    //     <xs:attribute name="MessageSerialNumber" type="xs:positiveInteger" use="optional" form="qualified" xmlns:xs="http://www.w3.org/2001/XMLSchema" xmlns:defs="http://idealliance.org/Specs/mailxml10.0/mailxml_defs"/>
    //     <xs:attribute name="TransmittedRecordCount" type="xs:positiveInteger" use="optional" form="qualified" xmlns:xs="http://www.w3.org/2001/XMLSchema" xmlns:defs="http://idealliance.org/Specs/mailxml10.0/mailxml_defs"/>
    //     <xs:attribute name="TotalRecordsAcrossMessages" type="xs:positiveInteger" use="optional" form="qualified" xmlns:xs="http://www.w3.org/2001/XMLSchema" xmlns:defs="http://idealliance.org/Specs/mailxml10.0/mailxml_defs"/>
    //     <xs:attribute name="LastMessage" default="No" use="optional" form="qualified" xmlns:xs="http://www.w3.org/2001/XMLSchema" xmlns:defs="http://idealliance.org/Specs/mailxml10.0/mailxml_defs">
    //       <xs:simpleType>
    //         <xs:restriction base="xs:string">
    //           <xs:enumeration value="Yes"/>
    //           <xs:enumeration value="No"/>
    //         </xs:restriction>
    //       </xs:simpleType>
    //     </xs:attribute>
    //   </xs:complexType>
    // </xs:element>
    #endregion



    #endregion
}
