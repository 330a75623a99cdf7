#pragma warning disable 1591

namespace EMSWebservices {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation", ConfigurationName="TransportationPort")]
    public interface TransportationPort {
        
        // CODEGEN: Generating message contract since the wrapper name (MessageResponseRetrievalResponse_16) of message MessageResponseRetrievalResponse_16 does not match the default value (MessageResponseRetrieval_16)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/16/MessageResponseRetrieval", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        MessageResponseRetrievalResponse_16 MessageResponseRetrieval_16(MessageResponseRetrievalRequest_161 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/16/MessageResponseRetrieval", ReplyAction="*")]
        System.Threading.Tasks.Task<EMSWebservices.MessageResponseRetrievalResponse_16> MessageResponseRetrieval_16Async(EMSWebservices.MessageResponseRetrievalRequest_161 request);
        
        // CODEGEN: Generating message contract since the wrapper name (AllApptCloseoutResponse_16) of message AllApptCloseoutResponse_16 does not match the default value (AllDeliveryApptCloseout_16)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/16/AllDeliveryApptCloseout", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        AllApptCloseoutResponse_16 AllDeliveryApptCloseout_16(AllDeliveryApptCloseoutRequest_161 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/16/AllDeliveryApptCloseout", ReplyAction="*")]
        System.Threading.Tasks.Task<EMSWebservices.AllApptCloseoutResponse_16> AllDeliveryApptCloseout_16Async(EMSWebservices.AllDeliveryApptCloseoutRequest_161 request);
        
        // CODEGEN: Generating message contract since the wrapper name (CustomerSupplierAgreementQueryResponse_16) of message CustomerSupplierAgreementQueryResponse_16 does not match the default value (CustomerSupplierAgreementQuery_16)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/16/CustomerSupplierAgreementQuery", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        CustomerSupplierAgreementQueryResponse_16 CustomerSupplierAgreementQuery_16(CustomerSupplierAgreementQueryRequest_161 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/16/CustomerSupplierAgreementQuery", ReplyAction="*")]
        System.Threading.Tasks.Task<EMSWebservices.CustomerSupplierAgreementQueryResponse_16> CustomerSupplierAgreementQuery_16Async(EMSWebservices.CustomerSupplierAgreementQueryRequest_161 request);
        
        // CODEGEN: Generating message contract since the wrapper name (DeliveryApptCancelCreateResponse_16) of message DeliveryApptCancelCreateResponse_16 does not match the default value (DeliveryApptCancelCreate_16)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/16/DeliveryApptCancelCreate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        DeliveryApptCancelCreateResponse_16 DeliveryApptCancelCreate_16(DeliveryApptCancelCreateRequest_161 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/16/DeliveryApptCancelCreate", ReplyAction="*")]
        System.Threading.Tasks.Task<EMSWebservices.DeliveryApptCancelCreateResponse_16> DeliveryApptCancelCreate_16Async(EMSWebservices.DeliveryApptCancelCreateRequest_161 request);
        
        // CODEGEN: Generating message contract since the wrapper name (DeliveryApptCancelResponse_16) of message DeliveryApptCancelResponse_16 does not match the default value (DeliveryApptCancel_16)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/16/DeliveryApptCancel", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        DeliveryApptCancelResponse_16 DeliveryApptCancel_16(DeliveryApptCancelRequest_161 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/16/DeliveryApptCancel", ReplyAction="*")]
        System.Threading.Tasks.Task<EMSWebservices.DeliveryApptCancelResponse_16> DeliveryApptCancel_16Async(EMSWebservices.DeliveryApptCancelRequest_161 request);
        
        // CODEGEN: Generating message contract since the wrapper name (DeliveryApptCreateResponse_16) of message DeliveryApptCreateResponse_16 does not match the default value (DeliveryApptCreate_16)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/16/DeliveryApptCreate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        DeliveryApptCreateResponse_16 DeliveryApptCreate_16(DeliveryApptCreateRequest_161 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/16/DeliveryApptCreate", ReplyAction="*")]
        System.Threading.Tasks.Task<EMSWebservices.DeliveryApptCreateResponse_16> DeliveryApptCreate_16Async(EMSWebservices.DeliveryApptCreateRequest_161 request);
        
        // CODEGEN: Generating message contract since the wrapper name (DeliveryApptQueryResponse_16) of message DeliveryApptQueryResponse_16 does not match the default value (DeliveryApptQuery_16)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/16/DeliveryApptQuery", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        DeliveryApptQueryResponse_16 DeliveryApptQuery_16(DeliveryApptQueryRequest_161 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/16/DeliveryApptQuery", ReplyAction="*")]
        System.Threading.Tasks.Task<EMSWebservices.DeliveryApptQueryResponse_16> DeliveryApptQuery_16Async(EMSWebservices.DeliveryApptQueryRequest_161 request);
        
        // CODEGEN: Generating message contract since the wrapper name (DeliveryApptShellCancelResponse_16) of message DeliveryApptShellCancelResponse_16 does not match the default value (DeliveryApptShellCancel_16)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/16/DeliveryApptShellCancel", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        DeliveryApptShellCancelResponse_16 DeliveryApptShellCancel_16(DeliveryApptShellCancelRequest_161 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/16/DeliveryApptShellCancel", ReplyAction="*")]
        System.Threading.Tasks.Task<EMSWebservices.DeliveryApptShellCancelResponse_16> DeliveryApptShellCancel_16Async(EMSWebservices.DeliveryApptShellCancelRequest_161 request);
        
        // CODEGEN: Generating message contract since the wrapper name (DeliveryApptShellCreateResponse_16) of message DeliveryApptShellCreateResponse_16 does not match the default value (DeliveryApptShellCreate_16)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/16/DeliveryApptShellCreate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        DeliveryApptShellCreateResponse_16 DeliveryApptShellCreate_16(DeliveryApptShellCreateRequest_161 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/16/DeliveryApptShellCreate", ReplyAction="*")]
        System.Threading.Tasks.Task<EMSWebservices.DeliveryApptShellCreateResponse_16> DeliveryApptShellCreate_16Async(EMSWebservices.DeliveryApptShellCreateRequest_161 request);
        
        // CODEGEN: Generating message contract since the wrapper name (DeliveryApptShellUpdateResponse_16) of message DeliveryApptShellUpdateResponse_16 does not match the default value (DeliveryApptShellUpdate_16)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/16/DeliveryApptShellUpdate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        DeliveryApptShellUpdateResponse_16 DeliveryApptShellUpdate_16(DeliveryApptShellUpdateRequest_161 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/16/DeliveryApptShellUpdate", ReplyAction="*")]
        System.Threading.Tasks.Task<EMSWebservices.DeliveryApptShellUpdateResponse_16> DeliveryApptShellUpdate_16Async(EMSWebservices.DeliveryApptShellUpdateRequest_161 request);
        
        // CODEGEN: Generating message contract since the wrapper name (DeliveryApptUpdateResponse_16) of message DeliveryApptUpdateResponse_16 does not match the default value (DeliveryApptUpdate_16)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/16/DeliveryApptUpdate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        DeliveryApptUpdateResponse_16 DeliveryApptUpdate_16(DeliveryApptUpdateRequest_161 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/16/DeliveryApptUpdate", ReplyAction="*")]
        System.Threading.Tasks.Task<EMSWebservices.DeliveryApptUpdateResponse_16> DeliveryApptUpdate_16Async(EMSWebservices.DeliveryApptUpdateRequest_161 request);
        
        // CODEGEN: Generating message contract since the wrapper name (DeliveryContentCancelResponse_16) of message DeliveryContentCancelResponse_16 does not match the default value (DeliveryContentCancel_16)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/16/DeliveryContentCancel", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        DeliveryContentCancelResponse_16 DeliveryContentCancel_16(DeliveryContentCancelRequest_161 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/16/DeliveryContentCancel", ReplyAction="*")]
        System.Threading.Tasks.Task<EMSWebservices.DeliveryContentCancelResponse_16> DeliveryContentCancel_16Async(EMSWebservices.DeliveryContentCancelRequest_161 request);
        
        // CODEGEN: Generating message contract since the wrapper name (DeliveryContentCreateResponse_16) of message DeliveryContentCreateResponse_16 does not match the default value (DeliveryContentCreate_16)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/16/DeliveryContentCreate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        DeliveryContentCreateResponse_16 DeliveryContentCreate_16(DeliveryContentCreateRequest_161 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/16/DeliveryContentCreate", ReplyAction="*")]
        System.Threading.Tasks.Task<EMSWebservices.DeliveryContentCreateResponse_16> DeliveryContentCreate_16Async(EMSWebservices.DeliveryContentCreateRequest_161 request);
        
        // CODEGEN: Generating message contract since the wrapper name (DeliveryContentQueryResponse_16) of message DeliveryContentQueryResponse_16 does not match the default value (DeliveryContentQuery_16)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/16/DeliveryContentQuery", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        DeliveryContentQueryResponse_16 DeliveryContentQuery_16(DeliveryContentQueryRequest_161 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/16/DeliveryContentQuery", ReplyAction="*")]
        System.Threading.Tasks.Task<EMSWebservices.DeliveryContentQueryResponse_16> DeliveryContentQuery_16Async(EMSWebservices.DeliveryContentQueryRequest_161 request);
        
        // CODEGEN: Generating message contract since the wrapper name (DeliveryContentUpdateResponse_16) of message DeliveryContentUpdateResponse_16 does not match the default value (DeliveryContentUpdate_16)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/16/DeliveryContentUpdate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        DeliveryContentUpdateResponse_16 DeliveryContentUpdate_16(DeliveryContentUpdateRequest_161 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/16/DeliveryContentUpdate", ReplyAction="*")]
        System.Threading.Tasks.Task<EMSWebservices.DeliveryContentUpdateResponse_16> DeliveryContentUpdate_16Async(EMSWebservices.DeliveryContentUpdateRequest_161 request);
        
        // CODEGEN: Generating message contract since the wrapper name (PartnerApptQueryResponse_16) of message PartnerApptQueryResponse_16 does not match the default value (PartnerApptQuery_16)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/16/PartnerApptQuery", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        PartnerApptQueryResponse_16 PartnerApptQuery_16(PartnerApptQueryRequest_161 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/16/PartnerApptQuery", ReplyAction="*")]
        System.Threading.Tasks.Task<EMSWebservices.PartnerApptQueryResponse_16> PartnerApptQuery_16Async(EMSWebservices.PartnerApptQueryRequest_161 request);
        
        // CODEGEN: Generating message contract since the wrapper name (PartnerContentAssignmentResponse_16) of message PartnerContentAssignmentResponse_16 does not match the default value (PartnerContentAssignment_16)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/16/PartnerContentAssignment", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        PartnerContentAssignmentResponse_16 PartnerContentAssignment_16(PartnerContentAssignmentRequest_161 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/16/PartnerContentAssignment", ReplyAction="*")]
        System.Threading.Tasks.Task<EMSWebservices.PartnerContentAssignmentResponse_16> PartnerContentAssignment_16Async(EMSWebservices.PartnerContentAssignmentRequest_161 request);
        
        // CODEGEN: Generating message contract since the wrapper name (RecurringApptQueryResponse_16) of message RecurringApptQueryResponse_16 does not match the default value (RecurringApptQuery_16)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/16/RecurringApptQuery", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        RecurringApptQueryResponse_16 RecurringApptQuery_16(RecurringApptQueryRequest_161 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/16/RecurringApptQuery", ReplyAction="*")]
        System.Threading.Tasks.Task<EMSWebservices.RecurringApptQueryResponse_16> RecurringApptQuery_16Async(EMSWebservices.RecurringApptQueryRequest_161 request);
        
        // CODEGEN: Generating message contract since the wrapper name (StaleContentQueryResponse_16) of message StaleContentQueryResponse_16 does not match the default value (StaleContentQuery_16)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/16/StaleContentQuery", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        StaleContentQueryResponse_16 StaleContentQuery_16(StaleContentQueryRequest_161 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/16/StaleContentQuery", ReplyAction="*")]
        System.Threading.Tasks.Task<EMSWebservices.StaleContentQueryResponse_16> StaleContentQuery_16Async(EMSWebservices.StaleContentQueryRequest_161 request);
        
        // CODEGEN: Generating message contract since the wrapper name (USPSDeliveryContentUpdatedQueryResponse_16) of message USPSDeliveryContentUpdatedQueryResponse_16 does not match the default value (USPSDeliveryContentUpdatedQuery_16)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/16/USPSDeliveryContentUpdatedQuery", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        USPSDeliveryContentUpdatedQueryResponse_16 USPSDeliveryContentUpdatedQuery_16(USPSDeliveryContentUpdatedQueryRequest_161 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/16/USPSDeliveryContentUpdatedQuery", ReplyAction="*")]
        System.Threading.Tasks.Task<EMSWebservices.USPSDeliveryContentUpdatedQueryResponse_16> USPSDeliveryContentUpdatedQuery_16Async(EMSWebservices.USPSDeliveryContentUpdatedQueryRequest_161 request);
        
        // CODEGEN: Generating message contract since the wrapper name (MessageResponseRetrievalResponse_14A) of message MessageResponseRetrievalResponse_14A does not match the default value (MessageResponseRetrieval_14A)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/14A/MessageResponseRetrieval", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        MessageResponseRetrievalResponse_14A MessageResponseRetrieval_14A(MessageResponseRetrievalRequest_14A1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/14A/MessageResponseRetrieval", ReplyAction="*")]
        System.Threading.Tasks.Task<EMSWebservices.MessageResponseRetrievalResponse_14A> MessageResponseRetrieval_14AAsync(EMSWebservices.MessageResponseRetrievalRequest_14A1 request);
        
        // CODEGEN: Generating message contract since the wrapper name (AllApptCloseoutResponse_14A) of message AllApptCloseoutResponse_14A does not match the default value (AllDeliveryApptCloseout_14A)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/14A/AllDeliveryApptCloseout", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        AllApptCloseoutResponse_14A AllDeliveryApptCloseout_14A(AllDeliveryApptCloseoutRequest_14A1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/14A/AllDeliveryApptCloseout", ReplyAction="*")]
        System.Threading.Tasks.Task<EMSWebservices.AllApptCloseoutResponse_14A> AllDeliveryApptCloseout_14AAsync(EMSWebservices.AllDeliveryApptCloseoutRequest_14A1 request);
        
        // CODEGEN: Generating message contract since the wrapper name (CustomerSupplierAgreementQueryResponse_14A) of message CustomerSupplierAgreementQueryResponse_14A does not match the default value (CustomerSupplierAgreementQuery_14A)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/14A/CustomerSupplierAgreementQuery", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        CustomerSupplierAgreementQueryResponse_14A CustomerSupplierAgreementQuery_14A(CustomerSupplierAgreementQueryRequest_14A1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/14A/CustomerSupplierAgreementQuery", ReplyAction="*")]
        System.Threading.Tasks.Task<EMSWebservices.CustomerSupplierAgreementQueryResponse_14A> CustomerSupplierAgreementQuery_14AAsync(EMSWebservices.CustomerSupplierAgreementQueryRequest_14A1 request);
        
        // CODEGEN: Generating message contract since the wrapper name (DeliveryApptCancelCreateResponse_14A) of message DeliveryApptCancelCreateResponse_14A does not match the default value (DeliveryApptCancelCreate_14A)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/14A/DeliveryApptCancelCreate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        DeliveryApptCancelCreateResponse_14A DeliveryApptCancelCreate_14A(DeliveryApptCancelCreateRequest_14A1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/14A/DeliveryApptCancelCreate", ReplyAction="*")]
        System.Threading.Tasks.Task<EMSWebservices.DeliveryApptCancelCreateResponse_14A> DeliveryApptCancelCreate_14AAsync(EMSWebservices.DeliveryApptCancelCreateRequest_14A1 request);
        
        // CODEGEN: Generating message contract since the wrapper name (DeliveryApptCancelResponse_14A) of message DeliveryApptCancelResponse_14A does not match the default value (DeliveryApptCancel_14A)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/14A/DeliveryApptCancel", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        DeliveryApptCancelResponse_14A DeliveryApptCancel_14A(DeliveryApptCancelRequest_14A1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/14A/DeliveryApptCancel", ReplyAction="*")]
        System.Threading.Tasks.Task<EMSWebservices.DeliveryApptCancelResponse_14A> DeliveryApptCancel_14AAsync(EMSWebservices.DeliveryApptCancelRequest_14A1 request);
        
        // CODEGEN: Generating message contract since the wrapper name (DeliveryApptCreateResponse_14A) of message DeliveryApptCreateResponse_14A does not match the default value (DeliveryApptCreate_14A)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/14A/DeliveryApptCreate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        DeliveryApptCreateResponse_14A DeliveryApptCreate_14A(DeliveryApptCreateRequest_14A1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/14A/DeliveryApptCreate", ReplyAction="*")]
        System.Threading.Tasks.Task<EMSWebservices.DeliveryApptCreateResponse_14A> DeliveryApptCreate_14AAsync(EMSWebservices.DeliveryApptCreateRequest_14A1 request);
        
        // CODEGEN: Generating message contract since the wrapper name (DeliveryApptQueryResponse_14A) of message DeliveryApptQueryResponse_14A does not match the default value (DeliveryApptQuery_14A)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/14A/DeliveryApptQuery", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        DeliveryApptQueryResponse_14A DeliveryApptQuery_14A(DeliveryApptQueryRequest_14A1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/14A/DeliveryApptQuery", ReplyAction="*")]
        System.Threading.Tasks.Task<EMSWebservices.DeliveryApptQueryResponse_14A> DeliveryApptQuery_14AAsync(EMSWebservices.DeliveryApptQueryRequest_14A1 request);
        
        // CODEGEN: Generating message contract since the wrapper name (DeliveryApptShellCancelResponse_14A) of message DeliveryApptShellCancelResponse_14A does not match the default value (DeliveryApptShellCancel_14A)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/14A/DeliveryApptShellCancel", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        DeliveryApptShellCancelResponse_14A DeliveryApptShellCancel_14A(DeliveryApptShellCancelRequest_14A1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/14A/DeliveryApptShellCancel", ReplyAction="*")]
        System.Threading.Tasks.Task<EMSWebservices.DeliveryApptShellCancelResponse_14A> DeliveryApptShellCancel_14AAsync(EMSWebservices.DeliveryApptShellCancelRequest_14A1 request);
        
        // CODEGEN: Generating message contract since the wrapper name (DeliveryApptShellCreateResponse_14A) of message DeliveryApptShellCreateResponse_14A does not match the default value (DeliveryApptShellCreate_14A)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/14A/DeliveryApptShellCreate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        DeliveryApptShellCreateResponse_14A DeliveryApptShellCreate_14A(DeliveryApptShellCreateRequest_14A1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/14A/DeliveryApptShellCreate", ReplyAction="*")]
        System.Threading.Tasks.Task<EMSWebservices.DeliveryApptShellCreateResponse_14A> DeliveryApptShellCreate_14AAsync(EMSWebservices.DeliveryApptShellCreateRequest_14A1 request);
        
        // CODEGEN: Generating message contract since the wrapper name (DeliveryApptShellUpdateResponse_14A) of message DeliveryApptShellUpdateResponse_14A does not match the default value (DeliveryApptShellUpdate_14A)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/14A/DeliveryApptShellUpdate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        DeliveryApptShellUpdateResponse_14A DeliveryApptShellUpdate_14A(DeliveryApptShellUpdateRequest_14A1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/14A/DeliveryApptShellUpdate", ReplyAction="*")]
        System.Threading.Tasks.Task<EMSWebservices.DeliveryApptShellUpdateResponse_14A> DeliveryApptShellUpdate_14AAsync(EMSWebservices.DeliveryApptShellUpdateRequest_14A1 request);
        
        // CODEGEN: Generating message contract since the wrapper name (DeliveryApptUpdateResponse_14A) of message DeliveryApptUpdateResponse_14A does not match the default value (DeliveryApptUpdate_14A)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/14A/DeliveryApptUpdate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        DeliveryApptUpdateResponse_14A DeliveryApptUpdate_14A(DeliveryApptUpdateRequest_14A1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/14A/DeliveryApptUpdate", ReplyAction="*")]
        System.Threading.Tasks.Task<EMSWebservices.DeliveryApptUpdateResponse_14A> DeliveryApptUpdate_14AAsync(EMSWebservices.DeliveryApptUpdateRequest_14A1 request);
        
        // CODEGEN: Generating message contract since the wrapper name (DeliveryContentCancelResponse_14A) of message DeliveryContentCancelResponse_14A does not match the default value (DeliveryContentCancel_14A)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/14A/DeliveryContentCancel", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        DeliveryContentCancelResponse_14A DeliveryContentCancel_14A(DeliveryContentCancelRequest_14A1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/14A/DeliveryContentCancel", ReplyAction="*")]
        System.Threading.Tasks.Task<EMSWebservices.DeliveryContentCancelResponse_14A> DeliveryContentCancel_14AAsync(EMSWebservices.DeliveryContentCancelRequest_14A1 request);
        
        // CODEGEN: Generating message contract since the wrapper name (DeliveryContentCreateResponse_14A) of message DeliveryContentCreateResponse_14A does not match the default value (DeliveryContentCreate_14A)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/14A/DeliveryContentCreate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        DeliveryContentCreateResponse_14A DeliveryContentCreate_14A(DeliveryContentCreateRequest_14A1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/14A/DeliveryContentCreate", ReplyAction="*")]
        System.Threading.Tasks.Task<EMSWebservices.DeliveryContentCreateResponse_14A> DeliveryContentCreate_14AAsync(EMSWebservices.DeliveryContentCreateRequest_14A1 request);
        
        // CODEGEN: Generating message contract since the wrapper name (DeliveryContentQueryResponse_14A) of message DeliveryContentQueryResponse_14A does not match the default value (DeliveryContentQuery_14A)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/14A/DeliveryContentQuery", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        DeliveryContentQueryResponse_14A DeliveryContentQuery_14A(DeliveryContentQueryRequest_14A1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/14A/DeliveryContentQuery", ReplyAction="*")]
        System.Threading.Tasks.Task<EMSWebservices.DeliveryContentQueryResponse_14A> DeliveryContentQuery_14AAsync(EMSWebservices.DeliveryContentQueryRequest_14A1 request);
        
        // CODEGEN: Generating message contract since the wrapper name (DeliveryContentUpdateResponse_14A) of message DeliveryContentUpdateResponse_14A does not match the default value (DeliveryContentUpdate_14A)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/14A/DeliveryContentUpdate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        DeliveryContentUpdateResponse_14A DeliveryContentUpdate_14A(DeliveryContentUpdateRequest_14A1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/14A/DeliveryContentUpdate", ReplyAction="*")]
        System.Threading.Tasks.Task<EMSWebservices.DeliveryContentUpdateResponse_14A> DeliveryContentUpdate_14AAsync(EMSWebservices.DeliveryContentUpdateRequest_14A1 request);
        
        // CODEGEN: Generating message contract since the wrapper name (PartnerApptQueryResponse_14A) of message PartnerApptQueryResponse_14A does not match the default value (PartnerApptQuery_14A)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/14A/PartnerApptQuery", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        PartnerApptQueryResponse_14A PartnerApptQuery_14A(PartnerApptQueryRequest_14A1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/14A/PartnerApptQuery", ReplyAction="*")]
        System.Threading.Tasks.Task<EMSWebservices.PartnerApptQueryResponse_14A> PartnerApptQuery_14AAsync(EMSWebservices.PartnerApptQueryRequest_14A1 request);
        
        // CODEGEN: Generating message contract since the wrapper name (PartnerContentAssignmentResponse_14A) of message PartnerContentAssignmentResponse_14A does not match the default value (PartnerContentAssignment_14A)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/14A/PartnerContentAssignment", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        PartnerContentAssignmentResponse_14A PartnerContentAssignment_14A(PartnerContentAssignmentRequest_14A1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/14A/PartnerContentAssignment", ReplyAction="*")]
        System.Threading.Tasks.Task<EMSWebservices.PartnerContentAssignmentResponse_14A> PartnerContentAssignment_14AAsync(EMSWebservices.PartnerContentAssignmentRequest_14A1 request);
        
        // CODEGEN: Generating message contract since the wrapper name (RecurringApptQueryResponse_14A) of message RecurringApptQueryResponse_14A does not match the default value (RecurringApptQuery_14A)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/14A/RecurringApptQuery", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        RecurringApptQueryResponse_14A RecurringApptQuery_14A(RecurringApptQueryRequest_14A1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/14A/RecurringApptQuery", ReplyAction="*")]
        System.Threading.Tasks.Task<EMSWebservices.RecurringApptQueryResponse_14A> RecurringApptQuery_14AAsync(EMSWebservices.RecurringApptQueryRequest_14A1 request);
        
        // CODEGEN: Generating message contract since the wrapper name (StaleContentQueryResponse_14A) of message StaleContentQueryResponse_14A does not match the default value (StaleContentQuery_14A)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/14A/StaleContentQuery", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        StaleContentQueryResponse_14A StaleContentQuery_14A(StaleContentQueryRequest_14A1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/14A/StaleContentQuery", ReplyAction="*")]
        System.Threading.Tasks.Task<EMSWebservices.StaleContentQueryResponse_14A> StaleContentQuery_14AAsync(EMSWebservices.StaleContentQueryRequest_14A1 request);
        
        // CODEGEN: Generating message contract since the wrapper name (USPSDeliveryContentUpdatedQueryResponse_14A) of message USPSDeliveryContentUpdatedQueryResponse_14A does not match the default value (USPSDeliveryContentUpdatedQuery_14A)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/14A/USPSDeliveryContentUpdatedQuery", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        USPSDeliveryContentUpdatedQueryResponse_14A USPSDeliveryContentUpdatedQuery_14A(USPSDeliveryContentUpdatedQueryRequest_14A1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/14A/USPSDeliveryContentUpdatedQuery", ReplyAction="*")]
        System.Threading.Tasks.Task<EMSWebservices.USPSDeliveryContentUpdatedQueryResponse_14A> USPSDeliveryContentUpdatedQuery_14AAsync(EMSWebservices.USPSDeliveryContentUpdatedQueryRequest_14A1 request);
        
        // CODEGEN: Generating message contract since the wrapper name (MessageResponseRetrievalResponse_12B) of message MessageResponseRetrievalResponse_12B does not match the default value (MessageResponseRetrieval_12B)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/12B/MessageResponseRetrieval", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        MessageResponseRetrievalResponse_12B MessageResponseRetrieval_12B(MessageResponseRetrievalRequest_12B1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/12B/MessageResponseRetrieval", ReplyAction="*")]
        System.Threading.Tasks.Task<EMSWebservices.MessageResponseRetrievalResponse_12B> MessageResponseRetrieval_12BAsync(EMSWebservices.MessageResponseRetrievalRequest_12B1 request);
        
        // CODEGEN: Generating message contract since the wrapper name (AllApptCloseoutResponse_12B) of message AllApptCloseoutResponse_12B does not match the default value (AllDeliveryApptCloseout_12B)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/12B/AllDeliveryApptCloseout", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        AllApptCloseoutResponse_12B AllDeliveryApptCloseout_12B(AllDeliveryApptCloseoutRequest_12B1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/12B/AllDeliveryApptCloseout", ReplyAction="*")]
        System.Threading.Tasks.Task<EMSWebservices.AllApptCloseoutResponse_12B> AllDeliveryApptCloseout_12BAsync(EMSWebservices.AllDeliveryApptCloseoutRequest_12B1 request);
        
        // CODEGEN: Generating message contract since the wrapper name (CustomerSupplierAgreementQueryResponse_12B) of message CustomerSupplierAgreementQueryResponse_12B does not match the default value (CustomerSupplierAgreementQuery_12B)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/12B/CustomerSupplierAgreementQuery", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        CustomerSupplierAgreementQueryResponse_12B CustomerSupplierAgreementQuery_12B(CustomerSupplierAgreementQueryRequest_12B1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/12B/CustomerSupplierAgreementQuery", ReplyAction="*")]
        System.Threading.Tasks.Task<EMSWebservices.CustomerSupplierAgreementQueryResponse_12B> CustomerSupplierAgreementQuery_12BAsync(EMSWebservices.CustomerSupplierAgreementQueryRequest_12B1 request);
        
        // CODEGEN: Generating message contract since the wrapper name (DeliveryApptCancelCreateResponse_12B) of message DeliveryApptCancelCreateResponse_12B does not match the default value (DeliveryApptCancelCreate_12B)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/12B/DeliveryApptCancelCreate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        DeliveryApptCancelCreateResponse_12B DeliveryApptCancelCreate_12B(DeliveryApptCancelCreateRequest_12B1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/12B/DeliveryApptCancelCreate", ReplyAction="*")]
        System.Threading.Tasks.Task<EMSWebservices.DeliveryApptCancelCreateResponse_12B> DeliveryApptCancelCreate_12BAsync(EMSWebservices.DeliveryApptCancelCreateRequest_12B1 request);
        
        // CODEGEN: Generating message contract since the wrapper name (DeliveryApptCancelResponse_12B) of message DeliveryApptCancelResponse_12B does not match the default value (DeliveryApptCancel_12B)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/12B/DeliveryApptCancel", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        DeliveryApptCancelResponse_12B DeliveryApptCancel_12B(DeliveryApptCancelRequest_12B1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/12B/DeliveryApptCancel", ReplyAction="*")]
        System.Threading.Tasks.Task<EMSWebservices.DeliveryApptCancelResponse_12B> DeliveryApptCancel_12BAsync(EMSWebservices.DeliveryApptCancelRequest_12B1 request);
        
        // CODEGEN: Generating message contract since the wrapper name (DeliveryApptCreateResponse_12B) of message DeliveryApptCreateResponse_12B does not match the default value (DeliveryApptCreate_12B)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/12B/DeliveryApptCreate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        DeliveryApptCreateResponse_12B DeliveryApptCreate_12B(DeliveryApptCreateRequest_12B1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/12B/DeliveryApptCreate", ReplyAction="*")]
        System.Threading.Tasks.Task<EMSWebservices.DeliveryApptCreateResponse_12B> DeliveryApptCreate_12BAsync(EMSWebservices.DeliveryApptCreateRequest_12B1 request);
        
        // CODEGEN: Generating message contract since the wrapper name (DeliveryApptQueryResponse_12B) of message DeliveryApptQueryResponse_12B does not match the default value (DeliveryApptQuery_12B)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/12B/DeliveryApptQuery", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        DeliveryApptQueryResponse_12B DeliveryApptQuery_12B(DeliveryApptQueryRequest_12B1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/12B/DeliveryApptQuery", ReplyAction="*")]
        System.Threading.Tasks.Task<EMSWebservices.DeliveryApptQueryResponse_12B> DeliveryApptQuery_12BAsync(EMSWebservices.DeliveryApptQueryRequest_12B1 request);
        
        // CODEGEN: Generating message contract since the wrapper name (DeliveryApptShellCancelResponse_12B) of message DeliveryApptShellCancelResponse_12B does not match the default value (DeliveryApptShellCancel_12B)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/12B/DeliveryApptShellCancel", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        DeliveryApptShellCancelResponse_12B DeliveryApptShellCancel_12B(DeliveryApptShellCancelRequest_12B1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/12B/DeliveryApptShellCancel", ReplyAction="*")]
        System.Threading.Tasks.Task<EMSWebservices.DeliveryApptShellCancelResponse_12B> DeliveryApptShellCancel_12BAsync(EMSWebservices.DeliveryApptShellCancelRequest_12B1 request);
        
        // CODEGEN: Generating message contract since the wrapper name (DeliveryApptShellCreateResponse_12B) of message DeliveryApptShellCreateResponse_12B does not match the default value (DeliveryApptShellCreate_12B)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/12B/DeliveryApptShellCreate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        DeliveryApptShellCreateResponse_12B DeliveryApptShellCreate_12B(DeliveryApptShellCreateRequest_12B1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/12B/DeliveryApptShellCreate", ReplyAction="*")]
        System.Threading.Tasks.Task<EMSWebservices.DeliveryApptShellCreateResponse_12B> DeliveryApptShellCreate_12BAsync(EMSWebservices.DeliveryApptShellCreateRequest_12B1 request);
        
        // CODEGEN: Generating message contract since the wrapper name (DeliveryApptShellUpdateResponse_12B) of message DeliveryApptShellUpdateResponse_12B does not match the default value (DeliveryApptShellUpdate_12B)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/12B/DeliveryApptShellUpdate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        DeliveryApptShellUpdateResponse_12B DeliveryApptShellUpdate_12B(DeliveryApptShellUpdateRequest_12B1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/12B/DeliveryApptShellUpdate", ReplyAction="*")]
        System.Threading.Tasks.Task<EMSWebservices.DeliveryApptShellUpdateResponse_12B> DeliveryApptShellUpdate_12BAsync(EMSWebservices.DeliveryApptShellUpdateRequest_12B1 request);
        
        // CODEGEN: Generating message contract since the wrapper name (DeliveryApptUpdateResponse_12B) of message DeliveryApptUpdateResponse_12B does not match the default value (DeliveryApptUpdate_12B)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/12B/DeliveryApptUpdate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        DeliveryApptUpdateResponse_12B DeliveryApptUpdate_12B(DeliveryApptUpdateRequest_12B1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/12B/DeliveryApptUpdate", ReplyAction="*")]
        System.Threading.Tasks.Task<EMSWebservices.DeliveryApptUpdateResponse_12B> DeliveryApptUpdate_12BAsync(EMSWebservices.DeliveryApptUpdateRequest_12B1 request);
        
        // CODEGEN: Generating message contract since the wrapper name (DeliveryContentCancelResponse_12B) of message DeliveryContentCancelResponse_12B does not match the default value (DeliveryContentCancel_12B)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/12B/DeliveryContentCancel", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        DeliveryContentCancelResponse_12B DeliveryContentCancel_12B(DeliveryContentCancelRequest_12B1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/12B/DeliveryContentCancel", ReplyAction="*")]
        System.Threading.Tasks.Task<EMSWebservices.DeliveryContentCancelResponse_12B> DeliveryContentCancel_12BAsync(EMSWebservices.DeliveryContentCancelRequest_12B1 request);
        
        // CODEGEN: Generating message contract since the wrapper name (DeliveryContentCreateResponse_12B) of message DeliveryContentCreateResponse_12B does not match the default value (DeliveryContentCreate_12B)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/12B/DeliveryContentCreate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        DeliveryContentCreateResponse_12B DeliveryContentCreate_12B(DeliveryContentCreateRequest_12B1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/12B/DeliveryContentCreate", ReplyAction="*")]
        System.Threading.Tasks.Task<EMSWebservices.DeliveryContentCreateResponse_12B> DeliveryContentCreate_12BAsync(EMSWebservices.DeliveryContentCreateRequest_12B1 request);
        
        // CODEGEN: Generating message contract since the wrapper name (DeliveryContentQueryResponse_12B) of message DeliveryContentQueryResponse_12B does not match the default value (DeliveryContentQuery_12B)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/12B/DeliveryContentQuery", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        DeliveryContentQueryResponse_12B DeliveryContentQuery_12B(DeliveryContentQueryRequest_12B1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/12B/DeliveryContentQuery", ReplyAction="*")]
        System.Threading.Tasks.Task<EMSWebservices.DeliveryContentQueryResponse_12B> DeliveryContentQuery_12BAsync(EMSWebservices.DeliveryContentQueryRequest_12B1 request);
        
        // CODEGEN: Generating message contract since the wrapper name (DeliveryContentUpdateResponse_12B) of message DeliveryContentUpdateResponse_12B does not match the default value (DeliveryContentUpdate_12B)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/12B/DeliveryContentUpdate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        DeliveryContentUpdateResponse_12B DeliveryContentUpdate_12B(DeliveryContentUpdateRequest_12B1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/12B/DeliveryContentUpdate", ReplyAction="*")]
        System.Threading.Tasks.Task<EMSWebservices.DeliveryContentUpdateResponse_12B> DeliveryContentUpdate_12BAsync(EMSWebservices.DeliveryContentUpdateRequest_12B1 request);
        
        // CODEGEN: Generating message contract since the wrapper name (PartnerApptQueryResponse_12B) of message PartnerApptQueryResponse_12B does not match the default value (PartnerApptQuery_12B)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/12B/PartnerApptQuery", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        PartnerApptQueryResponse_12B PartnerApptQuery_12B(PartnerApptQueryRequest_12B1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/12B/PartnerApptQuery", ReplyAction="*")]
        System.Threading.Tasks.Task<EMSWebservices.PartnerApptQueryResponse_12B> PartnerApptQuery_12BAsync(EMSWebservices.PartnerApptQueryRequest_12B1 request);
        
        // CODEGEN: Generating message contract since the wrapper name (PartnerContentAssignmentResponse_12B) of message PartnerContentAssignmentResponse_12B does not match the default value (PartnerContentAssignment_12B)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/12B/PartnerContentAssignment", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        PartnerContentAssignmentResponse_12B PartnerContentAssignment_12B(PartnerContentAssignmentRequest_12B1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/12B/PartnerContentAssignment", ReplyAction="*")]
        System.Threading.Tasks.Task<EMSWebservices.PartnerContentAssignmentResponse_12B> PartnerContentAssignment_12BAsync(EMSWebservices.PartnerContentAssignmentRequest_12B1 request);
        
        // CODEGEN: Generating message contract since the wrapper name (RecurringApptQueryResponse_12B) of message RecurringApptQueryResponse_12B does not match the default value (RecurringApptQuery_12B)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/12B/RecurringApptQuery", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        RecurringApptQueryResponse_12B RecurringApptQuery_12B(RecurringApptQueryRequest_12B1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/12B/RecurringApptQuery", ReplyAction="*")]
        System.Threading.Tasks.Task<EMSWebservices.RecurringApptQueryResponse_12B> RecurringApptQuery_12BAsync(EMSWebservices.RecurringApptQueryRequest_12B1 request);
        
        // CODEGEN: Generating message contract since the wrapper name (StaleContentQueryResponse_12B) of message StaleContentQueryResponse_12B does not match the default value (StaleContentQuery_12B)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/12B/StaleContentQuery", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        StaleContentQueryResponse_12B StaleContentQuery_12B(StaleContentQueryRequest_12B1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/12B/StaleContentQuery", ReplyAction="*")]
        System.Threading.Tasks.Task<EMSWebservices.StaleContentQueryResponse_12B> StaleContentQuery_12BAsync(EMSWebservices.StaleContentQueryRequest_12B1 request);
        
        // CODEGEN: Generating message contract since the wrapper name (USPSDeliveryContentUpdatedQueryResponse_12B) of message USPSDeliveryContentUpdatedQueryResponse_12B does not match the default value (USPSDeliveryContentUpdatedQuery_12B)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/12B/USPSDeliveryContentUpdatedQuery", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        USPSDeliveryContentUpdatedQueryResponse_12B USPSDeliveryContentUpdatedQuery_12B(USPSDeliveryContentUpdatedQueryRequest_12B1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/12B/USPSDeliveryContentUpdatedQuery", ReplyAction="*")]
        System.Threading.Tasks.Task<EMSWebservices.USPSDeliveryContentUpdatedQueryResponse_12B> USPSDeliveryContentUpdatedQuery_12BAsync(EMSWebservices.USPSDeliveryContentUpdatedQueryRequest_12B1 request);
        
        // CODEGEN: Generating message contract since the wrapper name (MessageResponseRetrievalResponse_12A) of message MessageResponseRetrievalResponse_12A does not match the default value (MessageResponseRetrieval_12A)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/12A/MessageResponseRetrieval", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        MessageResponseRetrievalResponse_12A MessageResponseRetrieval_12A(MessageResponseRetrievalRequest_12A1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/12A/MessageResponseRetrieval", ReplyAction="*")]
        System.Threading.Tasks.Task<EMSWebservices.MessageResponseRetrievalResponse_12A> MessageResponseRetrieval_12AAsync(EMSWebservices.MessageResponseRetrievalRequest_12A1 request);
        
        // CODEGEN: Generating message contract since the wrapper name (AllApptCloseoutResponse_12A) of message AllApptCloseoutResponse_12A does not match the default value (AllDeliveryApptCloseout_12A)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/12A/AllDeliveryApptCloseout", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        AllApptCloseoutResponse_12A AllDeliveryApptCloseout_12A(AllDeliveryApptCloseoutRequest_12A1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/12A/AllDeliveryApptCloseout", ReplyAction="*")]
        System.Threading.Tasks.Task<EMSWebservices.AllApptCloseoutResponse_12A> AllDeliveryApptCloseout_12AAsync(EMSWebservices.AllDeliveryApptCloseoutRequest_12A1 request);
        
        // CODEGEN: Generating message contract since the wrapper name (CustomerSupplierAgreementQueryResponse_12A) of message CustomerSupplierAgreementQueryResponse_12A does not match the default value (CustomerSupplierAgreementQuery_12A)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/12A/CustomerSupplierAgreementQuery", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        CustomerSupplierAgreementQueryResponse_12A CustomerSupplierAgreementQuery_12A(CustomerSupplierAgreementQueryRequest_12A1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/12A/CustomerSupplierAgreementQuery", ReplyAction="*")]
        System.Threading.Tasks.Task<EMSWebservices.CustomerSupplierAgreementQueryResponse_12A> CustomerSupplierAgreementQuery_12AAsync(EMSWebservices.CustomerSupplierAgreementQueryRequest_12A1 request);
        
        // CODEGEN: Generating message contract since the wrapper name (DeliveryApptCancelCreateResponse_12A) of message DeliveryApptCancelCreateResponse_12A does not match the default value (DeliveryApptCancelCreate_12A)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/12A/DeliveryApptCancelCreate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        DeliveryApptCancelCreateResponse_12A DeliveryApptCancelCreate_12A(DeliveryApptCancelCreateRequest_12A1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/12A/DeliveryApptCancelCreate", ReplyAction="*")]
        System.Threading.Tasks.Task<EMSWebservices.DeliveryApptCancelCreateResponse_12A> DeliveryApptCancelCreate_12AAsync(EMSWebservices.DeliveryApptCancelCreateRequest_12A1 request);
        
        // CODEGEN: Generating message contract since the wrapper name (DeliveryApptCancelResponse_12A) of message DeliveryApptCancelResponse_12A does not match the default value (DeliveryApptCancel_12A)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/12A/DeliveryApptCancel", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        DeliveryApptCancelResponse_12A DeliveryApptCancel_12A(DeliveryApptCancelRequest_12A1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/12A/DeliveryApptCancel", ReplyAction="*")]
        System.Threading.Tasks.Task<EMSWebservices.DeliveryApptCancelResponse_12A> DeliveryApptCancel_12AAsync(EMSWebservices.DeliveryApptCancelRequest_12A1 request);
        
        // CODEGEN: Generating message contract since the wrapper name (DeliveryApptCreateResponse_12A) of message DeliveryApptCreateResponse_12A does not match the default value (DeliveryApptCreate_12A)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/12A/DeliveryApptCreate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        DeliveryApptCreateResponse_12A DeliveryApptCreate_12A(DeliveryApptCreateRequest_12A1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/12A/DeliveryApptCreate", ReplyAction="*")]
        System.Threading.Tasks.Task<EMSWebservices.DeliveryApptCreateResponse_12A> DeliveryApptCreate_12AAsync(EMSWebservices.DeliveryApptCreateRequest_12A1 request);
        
        // CODEGEN: Generating message contract since the wrapper name (DeliveryApptQueryResponse_12A) of message DeliveryApptQueryResponse_12A does not match the default value (DeliveryApptQuery_12A)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/12A/DeliveryApptQuery", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        DeliveryApptQueryResponse_12A DeliveryApptQuery_12A(DeliveryApptQueryRequest_12A1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/12A/DeliveryApptQuery", ReplyAction="*")]
        System.Threading.Tasks.Task<EMSWebservices.DeliveryApptQueryResponse_12A> DeliveryApptQuery_12AAsync(EMSWebservices.DeliveryApptQueryRequest_12A1 request);
        
        // CODEGEN: Generating message contract since the wrapper name (DeliveryApptShellCancelResponse_12A) of message DeliveryApptShellCancelResponse_12A does not match the default value (DeliveryApptShellCancel_12A)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/12A/DeliveryApptShellCancel", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        DeliveryApptShellCancelResponse_12A DeliveryApptShellCancel_12A(DeliveryApptShellCancelRequest_12A1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/12A/DeliveryApptShellCancel", ReplyAction="*")]
        System.Threading.Tasks.Task<EMSWebservices.DeliveryApptShellCancelResponse_12A> DeliveryApptShellCancel_12AAsync(EMSWebservices.DeliveryApptShellCancelRequest_12A1 request);
        
        // CODEGEN: Generating message contract since the wrapper name (DeliveryApptShellCreateResponse_12A) of message DeliveryApptShellCreateResponse_12A does not match the default value (DeliveryApptShellCreate_12A)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/12A/DeliveryApptShellCreate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        DeliveryApptShellCreateResponse_12A DeliveryApptShellCreate_12A(DeliveryApptShellCreateRequest_12A1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/12A/DeliveryApptShellCreate", ReplyAction="*")]
        System.Threading.Tasks.Task<EMSWebservices.DeliveryApptShellCreateResponse_12A> DeliveryApptShellCreate_12AAsync(EMSWebservices.DeliveryApptShellCreateRequest_12A1 request);
        
        // CODEGEN: Generating message contract since the wrapper name (DeliveryApptShellUpdateResponse_12A) of message DeliveryApptShellUpdateResponse_12A does not match the default value (DeliveryApptShellUpdate_12A)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/12A/DeliveryApptShellUpdate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        DeliveryApptShellUpdateResponse_12A DeliveryApptShellUpdate_12A(DeliveryApptShellUpdateRequest_12A1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/12A/DeliveryApptShellUpdate", ReplyAction="*")]
        System.Threading.Tasks.Task<EMSWebservices.DeliveryApptShellUpdateResponse_12A> DeliveryApptShellUpdate_12AAsync(EMSWebservices.DeliveryApptShellUpdateRequest_12A1 request);
        
        // CODEGEN: Generating message contract since the wrapper name (DeliveryApptUpdateResponse_12A) of message DeliveryApptUpdateResponse_12A does not match the default value (DeliveryApptUpdate_12A)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/12A/DeliveryApptUpdate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        DeliveryApptUpdateResponse_12A DeliveryApptUpdate_12A(DeliveryApptUpdateRequest_12A1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/12A/DeliveryApptUpdate", ReplyAction="*")]
        System.Threading.Tasks.Task<EMSWebservices.DeliveryApptUpdateResponse_12A> DeliveryApptUpdate_12AAsync(EMSWebservices.DeliveryApptUpdateRequest_12A1 request);
        
        // CODEGEN: Generating message contract since the wrapper name (DeliveryContentCancelResponse_12A) of message DeliveryContentCancelResponse_12A does not match the default value (DeliveryContentCancel_12A)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/12A/DeliveryContentCancel", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        DeliveryContentCancelResponse_12A DeliveryContentCancel_12A(DeliveryContentCancelRequest_12A1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/12A/DeliveryContentCancel", ReplyAction="*")]
        System.Threading.Tasks.Task<EMSWebservices.DeliveryContentCancelResponse_12A> DeliveryContentCancel_12AAsync(EMSWebservices.DeliveryContentCancelRequest_12A1 request);
        
        // CODEGEN: Generating message contract since the wrapper name (DeliveryContentCreateResponse_12A) of message DeliveryContentCreateResponse_12A does not match the default value (DeliveryContentCreate_12A)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/12A/DeliveryContentCreate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        DeliveryContentCreateResponse_12A DeliveryContentCreate_12A(DeliveryContentCreateRequest_12A1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/12A/DeliveryContentCreate", ReplyAction="*")]
        System.Threading.Tasks.Task<EMSWebservices.DeliveryContentCreateResponse_12A> DeliveryContentCreate_12AAsync(EMSWebservices.DeliveryContentCreateRequest_12A1 request);
        
        // CODEGEN: Generating message contract since the wrapper name (DeliveryContentQueryResponse_12A) of message DeliveryContentQueryResponse_12A does not match the default value (DeliveryContentQuery_12A)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/12A/DeliveryContentQuery", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        DeliveryContentQueryResponse_12A DeliveryContentQuery_12A(DeliveryContentQueryRequest_12A1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/12A/DeliveryContentQuery", ReplyAction="*")]
        System.Threading.Tasks.Task<EMSWebservices.DeliveryContentQueryResponse_12A> DeliveryContentQuery_12AAsync(EMSWebservices.DeliveryContentQueryRequest_12A1 request);
        
        // CODEGEN: Generating message contract since the wrapper name (DeliveryContentUpdateResponse_12A) of message DeliveryContentUpdateResponse_12A does not match the default value (DeliveryContentUpdate_12A)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/12A/DeliveryContentUpdate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        DeliveryContentUpdateResponse_12A DeliveryContentUpdate_12A(DeliveryContentUpdateRequest_12A1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/12A/DeliveryContentUpdate", ReplyAction="*")]
        System.Threading.Tasks.Task<EMSWebservices.DeliveryContentUpdateResponse_12A> DeliveryContentUpdate_12AAsync(EMSWebservices.DeliveryContentUpdateRequest_12A1 request);
        
        // CODEGEN: Generating message contract since the wrapper name (PartnerApptQueryResponse_12A) of message PartnerApptQueryResponse_12A does not match the default value (PartnerApptQuery_12A)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/12A/PartnerApptQuery", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        PartnerApptQueryResponse_12A PartnerApptQuery_12A(PartnerApptQueryRequest_12A1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/12A/PartnerApptQuery", ReplyAction="*")]
        System.Threading.Tasks.Task<EMSWebservices.PartnerApptQueryResponse_12A> PartnerApptQuery_12AAsync(EMSWebservices.PartnerApptQueryRequest_12A1 request);
        
        // CODEGEN: Generating message contract since the wrapper name (PartnerContentAssignmentResponse_12A) of message PartnerContentAssignmentResponse_12A does not match the default value (PartnerContentAssignment_12A)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/12A/PartnerContentAssignment", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        PartnerContentAssignmentResponse_12A PartnerContentAssignment_12A(PartnerContentAssignmentRequest_12A1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/12A/PartnerContentAssignment", ReplyAction="*")]
        System.Threading.Tasks.Task<EMSWebservices.PartnerContentAssignmentResponse_12A> PartnerContentAssignment_12AAsync(EMSWebservices.PartnerContentAssignmentRequest_12A1 request);
        
        // CODEGEN: Generating message contract since the wrapper name (RecurringApptQueryResponse_12A) of message RecurringApptQueryResponse_12A does not match the default value (RecurringApptQuery_12A)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/12A/RecurringApptQuery", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        RecurringApptQueryResponse_12A RecurringApptQuery_12A(RecurringApptQueryRequest_12A1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/12A/RecurringApptQuery", ReplyAction="*")]
        System.Threading.Tasks.Task<EMSWebservices.RecurringApptQueryResponse_12A> RecurringApptQuery_12AAsync(EMSWebservices.RecurringApptQueryRequest_12A1 request);
        
        // CODEGEN: Generating message contract since the wrapper name (StaleContentQueryResponse_12A) of message StaleContentQueryResponse_12A does not match the default value (StaleContentQuery_12A)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/12A/StaleContentQuery", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        StaleContentQueryResponse_12A StaleContentQuery_12A(StaleContentQueryRequest_12A1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/12A/StaleContentQuery", ReplyAction="*")]
        System.Threading.Tasks.Task<EMSWebservices.StaleContentQueryResponse_12A> StaleContentQuery_12AAsync(EMSWebservices.StaleContentQueryRequest_12A1 request);
        
        // CODEGEN: Generating message contract since the wrapper name (USPSDeliveryContentUpdatedQueryResponse_12A) of message USPSDeliveryContentUpdatedQueryResponse_12A does not match the default value (USPSDeliveryContentUpdatedQuery_12A)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/12A/USPSDeliveryContentUpdatedQuery", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        USPSDeliveryContentUpdatedQueryResponse_12A USPSDeliveryContentUpdatedQuery_12A(USPSDeliveryContentUpdatedQueryRequest_12A1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/12A/USPSDeliveryContentUpdatedQuery", ReplyAction="*")]
        System.Threading.Tasks.Task<EMSWebservices.USPSDeliveryContentUpdatedQueryResponse_12A> USPSDeliveryContentUpdatedQuery_12AAsync(EMSWebservices.USPSDeliveryContentUpdatedQueryRequest_12A1 request);
        
        // CODEGEN: Generating message contract since the wrapper name (MessageResponseRetrievalResponse_11D) of message MessageResponseRetrievalResponse_11D does not match the default value (MessageResponseRetrieval_11D)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/11D/MessageResponseRetrieval", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        MessageResponseRetrievalResponse_11D MessageResponseRetrieval_11D(MessageResponseRetrievalRequest_11D1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/11D/MessageResponseRetrieval", ReplyAction="*")]
        System.Threading.Tasks.Task<EMSWebservices.MessageResponseRetrievalResponse_11D> MessageResponseRetrieval_11DAsync(EMSWebservices.MessageResponseRetrievalRequest_11D1 request);
        
        // CODEGEN: Generating message contract since the wrapper name (ContainerStatusQueryResponse_11D) of message ContainerStatusQueryResponse_11D does not match the default value (ContainerStatusQuery_11D)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/11D/ContainerStatusQuery", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        ContainerStatusQueryResponse_11D ContainerStatusQuery_11D(ContainerStatusQueryRequest_11D1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/11D/ContainerStatusQuery", ReplyAction="*")]
        System.Threading.Tasks.Task<EMSWebservices.ContainerStatusQueryResponse_11D> ContainerStatusQuery_11DAsync(EMSWebservices.ContainerStatusQueryRequest_11D1 request);
        
        // CODEGEN: Generating message contract since the wrapper name (MessageResponseRetrievalResponse_10) of message MessageResponseRetrievalResponse_10 does not match the default value (MessageResponseRetrieval_10)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/10/MessageResponseRetrieval", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        MessageResponseRetrievalResponse_10 MessageResponseRetrieval_10(MessageResponseRetrievalRequest_101 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/10/MessageResponseRetrieval", ReplyAction="*")]
        System.Threading.Tasks.Task<EMSWebservices.MessageResponseRetrievalResponse_10> MessageResponseRetrieval_10Async(EMSWebservices.MessageResponseRetrievalRequest_101 request);
        
        // CODEGEN: Generating message contract since the wrapper name (AllApptCloseoutResponse_10) of message AllApptCloseoutResponse_10 does not match the default value (AllDeliveryApptCloseout_10)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/10/AllDeliveryApptCloseout", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        AllApptCloseoutResponse_10 AllDeliveryApptCloseout_10(AllDeliveryApptCloseoutRequest_101 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/10/AllDeliveryApptCloseout", ReplyAction="*")]
        System.Threading.Tasks.Task<EMSWebservices.AllApptCloseoutResponse_10> AllDeliveryApptCloseout_10Async(EMSWebservices.AllDeliveryApptCloseoutRequest_101 request);
        
        // CODEGEN: Generating message contract since the wrapper name (ContainerStatusQueryResponse_10) of message ContainerStatusQueryResponse_10 does not match the default value (ContainerStatusQuery_10)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/10/ContainerStatusQuery", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        ContainerStatusQueryResponse_10 ContainerStatusQuery_10(ContainerStatusQueryRequest_101 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/10/ContainerStatusQuery", ReplyAction="*")]
        System.Threading.Tasks.Task<EMSWebservices.ContainerStatusQueryResponse_10> ContainerStatusQuery_10Async(EMSWebservices.ContainerStatusQueryRequest_101 request);
        
        // CODEGEN: Generating message contract since the wrapper name (CustomerSupplierAgreementQueryResponse_10) of message CustomerSupplierAgreementQueryResponse_10 does not match the default value (CustomerSupplierAgreementQuery_10)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/10/CustomerSupplierAgreementQuery", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        CustomerSupplierAgreementQueryResponse_10 CustomerSupplierAgreementQuery_10(CustomerSupplierAgreementQueryRequest_101 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/10/CustomerSupplierAgreementQuery", ReplyAction="*")]
        System.Threading.Tasks.Task<EMSWebservices.CustomerSupplierAgreementQueryResponse_10> CustomerSupplierAgreementQuery_10Async(EMSWebservices.CustomerSupplierAgreementQueryRequest_101 request);
        
        // CODEGEN: Generating message contract since the wrapper name (DeliveryApptCancelCreateResponse_10) of message DeliveryApptCancelCreateResponse_10 does not match the default value (DeliveryApptCancelCreate_10)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/10/DeliveryApptCancelCreate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        DeliveryApptCancelCreateResponse_10 DeliveryApptCancelCreate_10(DeliveryApptCancelCreateRequest_101 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/10/DeliveryApptCancelCreate", ReplyAction="*")]
        System.Threading.Tasks.Task<EMSWebservices.DeliveryApptCancelCreateResponse_10> DeliveryApptCancelCreate_10Async(EMSWebservices.DeliveryApptCancelCreateRequest_101 request);
        
        // CODEGEN: Generating message contract since the wrapper name (DeliveryApptCancelResponse_10) of message DeliveryApptCancelResponse_10 does not match the default value (DeliveryApptCancel_10)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/10/DeliveryApptCancel", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        DeliveryApptCancelResponse_10 DeliveryApptCancel_10(DeliveryApptCancelRequest_101 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/10/DeliveryApptCancel", ReplyAction="*")]
        System.Threading.Tasks.Task<EMSWebservices.DeliveryApptCancelResponse_10> DeliveryApptCancel_10Async(EMSWebservices.DeliveryApptCancelRequest_101 request);
        
        // CODEGEN: Generating message contract since the wrapper name (DeliveryApptCreateResponse_10) of message DeliveryApptCreateResponse_10 does not match the default value (DeliveryApptCreate_10)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/10/DeliveryApptCreate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        DeliveryApptCreateResponse_10 DeliveryApptCreate_10(DeliveryApptCreateRequest_101 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/10/DeliveryApptCreate", ReplyAction="*")]
        System.Threading.Tasks.Task<EMSWebservices.DeliveryApptCreateResponse_10> DeliveryApptCreate_10Async(EMSWebservices.DeliveryApptCreateRequest_101 request);
        
        // CODEGEN: Generating message contract since the wrapper name (DeliveryApptQueryResponse_10) of message DeliveryApptQueryResponse_10 does not match the default value (DeliveryApptQuery_10)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/10/DeliveryApptQuery", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        DeliveryApptQueryResponse_10 DeliveryApptQuery_10(DeliveryApptQueryRequest_101 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/10/DeliveryApptQuery", ReplyAction="*")]
        System.Threading.Tasks.Task<EMSWebservices.DeliveryApptQueryResponse_10> DeliveryApptQuery_10Async(EMSWebservices.DeliveryApptQueryRequest_101 request);
        
        // CODEGEN: Generating message contract since the wrapper name (DeliveryApptShellCancelResponse_10) of message DeliveryApptShellCancelResponse_10 does not match the default value (DeliveryApptShellCancel_10)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/10/DeliveryApptShellCancel", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        DeliveryApptShellCancelResponse_10 DeliveryApptShellCancel_10(DeliveryApptShellCancelRequest_101 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/10/DeliveryApptShellCancel", ReplyAction="*")]
        System.Threading.Tasks.Task<EMSWebservices.DeliveryApptShellCancelResponse_10> DeliveryApptShellCancel_10Async(EMSWebservices.DeliveryApptShellCancelRequest_101 request);
        
        // CODEGEN: Generating message contract since the wrapper name (DeliveryApptShellCreateResponse_10) of message DeliveryApptShellCreateResponse_10 does not match the default value (DeliveryApptShellCreate_10)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/10/DeliveryApptShellCreate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        DeliveryApptShellCreateResponse_10 DeliveryApptShellCreate_10(DeliveryApptShellCreateRequest_101 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/10/DeliveryApptShellCreate", ReplyAction="*")]
        System.Threading.Tasks.Task<EMSWebservices.DeliveryApptShellCreateResponse_10> DeliveryApptShellCreate_10Async(EMSWebservices.DeliveryApptShellCreateRequest_101 request);
        
        // CODEGEN: Generating message contract since the wrapper name (DeliveryApptShellUpdateResponse_10) of message DeliveryApptShellUpdateResponse_10 does not match the default value (DeliveryApptShellUpdate_10)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/10/DeliveryApptShellUpdate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        DeliveryApptShellUpdateResponse_10 DeliveryApptShellUpdate_10(DeliveryApptShellUpdateRequest_101 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/10/DeliveryApptShellUpdate", ReplyAction="*")]
        System.Threading.Tasks.Task<EMSWebservices.DeliveryApptShellUpdateResponse_10> DeliveryApptShellUpdate_10Async(EMSWebservices.DeliveryApptShellUpdateRequest_101 request);
        
        // CODEGEN: Generating message contract since the wrapper name (DeliveryApptUpdateResponse_10) of message DeliveryApptUpdateResponse_10 does not match the default value (DeliveryApptUpdate_10)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/10/DeliveryApptUpdate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        DeliveryApptUpdateResponse_10 DeliveryApptUpdate_10(DeliveryApptUpdateRequest_101 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/10/DeliveryApptUpdate", ReplyAction="*")]
        System.Threading.Tasks.Task<EMSWebservices.DeliveryApptUpdateResponse_10> DeliveryApptUpdate_10Async(EMSWebservices.DeliveryApptUpdateRequest_101 request);
        
        // CODEGEN: Generating message contract since the wrapper name (DeliveryContentCancelResponse_10) of message DeliveryContentCancelResponse_10 does not match the default value (DeliveryContentCancel_10)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/10/DeliveryContentCancel", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        DeliveryContentCancelResponse_10 DeliveryContentCancel_10(DeliveryContentCancelRequest_101 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/10/DeliveryContentCancel", ReplyAction="*")]
        System.Threading.Tasks.Task<EMSWebservices.DeliveryContentCancelResponse_10> DeliveryContentCancel_10Async(EMSWebservices.DeliveryContentCancelRequest_101 request);
        
        // CODEGEN: Generating message contract since the wrapper name (DeliveryContentCreateResponse_10) of message DeliveryContentCreateResponse_10 does not match the default value (DeliveryContentCreate_10)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/10/DeliveryContentCreate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        DeliveryContentCreateResponse_10 DeliveryContentCreate_10(DeliveryContentCreateRequest_101 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/10/DeliveryContentCreate", ReplyAction="*")]
        System.Threading.Tasks.Task<EMSWebservices.DeliveryContentCreateResponse_10> DeliveryContentCreate_10Async(EMSWebservices.DeliveryContentCreateRequest_101 request);
        
        // CODEGEN: Generating message contract since the wrapper name (DeliveryContentQueryResponse_10) of message DeliveryContentQueryResponse_10 does not match the default value (DeliveryContentQuery_10)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/10/DeliveryContentQuery", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        DeliveryContentQueryResponse_10 DeliveryContentQuery_10(DeliveryContentQueryRequest_101 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/10/DeliveryContentQuery", ReplyAction="*")]
        System.Threading.Tasks.Task<EMSWebservices.DeliveryContentQueryResponse_10> DeliveryContentQuery_10Async(EMSWebservices.DeliveryContentQueryRequest_101 request);
        
        // CODEGEN: Generating message contract since the wrapper name (DeliveryContentUpdateResponse_10) of message DeliveryContentUpdateResponse_10 does not match the default value (DeliveryContentUpdate_10)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/10/DeliveryContentUpdate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        DeliveryContentUpdateResponse_10 DeliveryContentUpdate_10(DeliveryContentUpdateRequest_101 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/10/DeliveryContentUpdate", ReplyAction="*")]
        System.Threading.Tasks.Task<EMSWebservices.DeliveryContentUpdateResponse_10> DeliveryContentUpdate_10Async(EMSWebservices.DeliveryContentUpdateRequest_101 request);
        
        // CODEGEN: Generating message contract since the wrapper name (PartnerApptQueryResponse_10) of message PartnerApptQueryResponse_10 does not match the default value (PartnerApptQuery_10)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/10/PartnerApptQuery", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        PartnerApptQueryResponse_10 PartnerApptQuery_10(PartnerApptQueryRequest_101 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/10/PartnerApptQuery", ReplyAction="*")]
        System.Threading.Tasks.Task<EMSWebservices.PartnerApptQueryResponse_10> PartnerApptQuery_10Async(EMSWebservices.PartnerApptQueryRequest_101 request);
        
        // CODEGEN: Generating message contract since the wrapper name (PartnerContentAssignmentResponse_10) of message PartnerContentAssignmentResponse_10 does not match the default value (PartnerContentAssignment_10)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/10/PartnerContentAssignment", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        PartnerContentAssignmentResponse_10 PartnerContentAssignment_10(PartnerContentAssignmentRequest_101 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/10/PartnerContentAssignment", ReplyAction="*")]
        System.Threading.Tasks.Task<EMSWebservices.PartnerContentAssignmentResponse_10> PartnerContentAssignment_10Async(EMSWebservices.PartnerContentAssignmentRequest_101 request);
        
        // CODEGEN: Generating message contract since the wrapper name (RecurringApptQueryResponse_10) of message RecurringApptQueryResponse_10 does not match the default value (RecurringApptQuery_10)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/10/RecurringApptQuery", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        RecurringApptQueryResponse_10 RecurringApptQuery_10(RecurringApptQueryRequest_101 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/10/RecurringApptQuery", ReplyAction="*")]
        System.Threading.Tasks.Task<EMSWebservices.RecurringApptQueryResponse_10> RecurringApptQuery_10Async(EMSWebservices.RecurringApptQueryRequest_101 request);
        
        // CODEGEN: Generating message contract since the wrapper name (StaleContentQueryResponse_10) of message StaleContentQueryResponse_10 does not match the default value (StaleContentQuery_10)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/10/StaleContentQuery", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        StaleContentQueryResponse_10 StaleContentQuery_10(StaleContentQueryRequest_101 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/10/StaleContentQuery", ReplyAction="*")]
        System.Threading.Tasks.Task<EMSWebservices.StaleContentQueryResponse_10> StaleContentQuery_10Async(EMSWebservices.StaleContentQueryRequest_101 request);
        
        // CODEGEN: Generating message contract since the wrapper name (USPSDeliveryContentUpdatedQueryResponse_10) of message USPSDeliveryContentUpdatedQueryResponse_10 does not match the default value (USPSDeliveryContentUpdatedQuery_10)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/10/USPSDeliveryContentUpdatedQuery", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        USPSDeliveryContentUpdatedQueryResponse_10 USPSDeliveryContentUpdatedQuery_10(USPSDeliveryContentUpdatedQueryRequest_101 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/10/USPSDeliveryContentUpdatedQuery", ReplyAction="*")]
        System.Threading.Tasks.Task<EMSWebservices.USPSDeliveryContentUpdatedQueryResponse_10> USPSDeliveryContentUpdatedQuery_10Async(EMSWebservices.USPSDeliveryContentUpdatedQueryRequest_101 request);
        
        // CODEGEN: Generating message contract since the wrapper name (ContainerStatusQueryResponse_10C) of message ContainerStatusQueryResponse_10C does not match the default value (ContainerStatusQuery_10C)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/10C/ContainerStatusQuery", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        ContainerStatusQueryResponse_10C ContainerStatusQuery_10C(ContainerStatusQueryRequest_10C1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/10C/ContainerStatusQuery", ReplyAction="*")]
        System.Threading.Tasks.Task<EMSWebservices.ContainerStatusQueryResponse_10C> ContainerStatusQuery_10CAsync(EMSWebservices.ContainerStatusQueryRequest_10C1 request);
    }
}

#pragma warning restore 1591
