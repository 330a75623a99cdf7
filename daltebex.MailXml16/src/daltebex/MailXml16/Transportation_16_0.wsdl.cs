namespace daltebex.MailXml16 {
    using System.ComponentModel;
    using System.Threading.Tasks;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [ServiceParameterTracer]
    public class TransportationPortClient : ServiceModelEx.InterceptorClientBase<TransportationPort>, TransportationPort {

        public TransportationPortClient() {
        }

        public TransportationPortClient(string endpointConfigurationName) :
                base(endpointConfigurationName) {
        }

        public TransportationPortClient(string endpointConfigurationName, string remoteAddress) :
                base(endpointConfigurationName, remoteAddress) {
        }

        public TransportationPortClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) :
                base(endpointConfigurationName, remoteAddress) {
        }

        public TransportationPortClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) :
                base(binding, remoteAddress) {
        }

        public string SoapRequestFileName { get; set; }

        public string SoapReplyFileName { get; set; }

        protected override void PreInvoke(ref System.ServiceModel.Channels.Message request) {
            try {
                System.Xml.Linq.XDocument doc = System.Xml.Linq.XDocument.Parse(request.ToString());
                System.IO.File.WriteAllText(SoapRequestFileName, daltebex.CommonX.USPSWebServices.XmlHelpers.RemoveXmlDeclaration(doc.ToString()));
            }
            catch (System.Exception) {
            }
            finally {
                base.PreInvoke(ref request);
            }
        }

        protected override void PostInvoke(ref System.ServiceModel.Channels.Message reply) {
            try {
                System.Xml.Linq.XDocument doc = System.Xml.Linq.XDocument.Parse(reply.ToString());
                System.IO.File.WriteAllText(SoapReplyFileName, daltebex.CommonX.USPSWebServices.XmlHelpers.RemoveXmlDeclaration(doc.ToString()));
            }
            catch (System.Exception) {
            }
            finally {
                base.PostInvoke(ref reply);
            }
        }

        // ---------------- 16 ----------------

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        MessageResponseRetrievalResponse_16 TransportationPort.MessageResponseRetrieval_16(MessageResponseRetrievalRequest_161 request) {
            return base.Channel.MessageResponseRetrieval_16(request);
        }

        public object[] MessageResponseRetrieval_16(MessageResponseRetrievalRequest_16 MessageResponseRetrievalRequest_16) {
            MessageResponseRetrievalRequest_161 inValue = new MessageResponseRetrievalRequest_161();
            inValue.MessageResponseRetrievalRequest_16 = MessageResponseRetrievalRequest_16;
            return ((TransportationPort)this).MessageResponseRetrieval_16(inValue).MessageResponseRetrievalResponse;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<MessageResponseRetrievalResponse_16> TransportationPort.MessageResponseRetrieval_16Async(MessageResponseRetrievalRequest_161 request) {
            return base.Channel.MessageResponseRetrieval_16Async(request);
        }

        public Task<MessageResponseRetrievalResponse_16> MessageResponseRetrieval_16Async(MessageResponseRetrievalRequest_16 MessageResponseRetrievalRequest_16) {
            MessageResponseRetrievalRequest_161 inValue = new MessageResponseRetrievalRequest_161();
            inValue.MessageResponseRetrievalRequest_16 = MessageResponseRetrievalRequest_16;
            return ((TransportationPort)this).MessageResponseRetrieval_16Async(inValue);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        AllApptCloseoutResponse_16 TransportationPort.AllDeliveryApptCloseout_16(AllDeliveryApptCloseoutRequest_161 request) {
            return base.Channel.AllDeliveryApptCloseout_16(request);
        }

        public AllApptCloseoutResponse AllDeliveryApptCloseout_16(AllDeliveryApptCloseoutRequest_16 AllDeliveryApptCloseoutRequest_16) {
            AllDeliveryApptCloseoutRequest_161 inValue = new AllDeliveryApptCloseoutRequest_161();
            inValue.AllDeliveryApptCloseoutRequest_16 = AllDeliveryApptCloseoutRequest_16;
            return ((TransportationPort)this).AllDeliveryApptCloseout_16(inValue).AllApptCloseoutResponse;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<AllApptCloseoutResponse_16> TransportationPort.AllDeliveryApptCloseout_16Async(AllDeliveryApptCloseoutRequest_161 request) {
            return base.Channel.AllDeliveryApptCloseout_16Async(request);
        }

        public Task<AllApptCloseoutResponse_16> AllDeliveryApptCloseout_16Async(AllDeliveryApptCloseoutRequest_16 AllDeliveryApptCloseoutRequest_16) {
            AllDeliveryApptCloseoutRequest_161 inValue = new AllDeliveryApptCloseoutRequest_161();
            inValue.AllDeliveryApptCloseoutRequest_16 = AllDeliveryApptCloseoutRequest_16;
            return ((TransportationPort)this).AllDeliveryApptCloseout_16Async(inValue);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        CustomerSupplierAgreementQueryResponse_16 TransportationPort.CustomerSupplierAgreementQuery_16(CustomerSupplierAgreementQueryRequest_161 request) {
            return base.Channel.CustomerSupplierAgreementQuery_16(request);
        }

        public CustomerSupplierAgreementQueryResponse CustomerSupplierAgreementQuery_16(CustomerSupplierAgreementQueryRequest_16 CustomerSupplierAgreementQueryRequest_16) {
            CustomerSupplierAgreementQueryRequest_161 inValue = new CustomerSupplierAgreementQueryRequest_161();
            inValue.CustomerSupplierAgreementQueryRequest_16 = CustomerSupplierAgreementQueryRequest_16;
            return ((TransportationPort)this).CustomerSupplierAgreementQuery_16(inValue).CustomerSupplierAgreementQueryResponse;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<CustomerSupplierAgreementQueryResponse_16> TransportationPort.CustomerSupplierAgreementQuery_16Async(CustomerSupplierAgreementQueryRequest_161 request) {
            return base.Channel.CustomerSupplierAgreementQuery_16Async(request);
        }

        public Task<CustomerSupplierAgreementQueryResponse_16> CustomerSupplierAgreementQuery_16Async(CustomerSupplierAgreementQueryRequest_16 CustomerSupplierAgreementQueryRequest_16) {
            CustomerSupplierAgreementQueryRequest_161 inValue = new CustomerSupplierAgreementQueryRequest_161();
            inValue.CustomerSupplierAgreementQueryRequest_16 = CustomerSupplierAgreementQueryRequest_16;
            return ((TransportationPort)this).CustomerSupplierAgreementQuery_16Async(inValue);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        DeliveryApptCancelCreateResponse_16 TransportationPort.DeliveryApptCancelCreate_16(DeliveryApptCancelCreateRequest_161 request) {
            return base.Channel.DeliveryApptCancelCreate_16(request);
        }

        public DeliveryApptCancelCreateResponse DeliveryApptCancelCreate_16(DeliveryApptCancelCreateRequest_16 DeliveryApptCancelCreateRequest_16) {
            DeliveryApptCancelCreateRequest_161 inValue = new DeliveryApptCancelCreateRequest_161();
            inValue.DeliveryApptCancelCreateRequest_16 = DeliveryApptCancelCreateRequest_16;
            return ((TransportationPort)this).DeliveryApptCancelCreate_16(inValue).DeliveryApptCancelCreateResponse;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<DeliveryApptCancelCreateResponse_16> TransportationPort.DeliveryApptCancelCreate_16Async(DeliveryApptCancelCreateRequest_161 request) {
            return base.Channel.DeliveryApptCancelCreate_16Async(request);
        }

        public Task<DeliveryApptCancelCreateResponse_16> DeliveryApptCancelCreate_16Async(DeliveryApptCancelCreateRequest_16 DeliveryApptCancelCreateRequest_16) {
            DeliveryApptCancelCreateRequest_161 inValue = new DeliveryApptCancelCreateRequest_161();
            inValue.DeliveryApptCancelCreateRequest_16 = DeliveryApptCancelCreateRequest_16;
            return ((TransportationPort)this).DeliveryApptCancelCreate_16Async(inValue);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        DeliveryApptCancelResponse_16 TransportationPort.DeliveryApptCancel_16(DeliveryApptCancelRequest_161 request) {
            return base.Channel.DeliveryApptCancel_16(request);
        }

        public DeliveryApptCancelResponse DeliveryApptCancel_16(DeliveryApptCancelRequest_16 DeliveryApptCancelRequest_16) {
            DeliveryApptCancelRequest_161 inValue = new DeliveryApptCancelRequest_161();
            inValue.DeliveryApptCancelRequest_16 = DeliveryApptCancelRequest_16;
            return ((TransportationPort)this).DeliveryApptCancel_16(inValue).DeliveryApptCancelResponse;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<DeliveryApptCancelResponse_16> TransportationPort.DeliveryApptCancel_16Async(DeliveryApptCancelRequest_161 request) {
            return base.Channel.DeliveryApptCancel_16Async(request);
        }

        public Task<DeliveryApptCancelResponse_16> DeliveryApptCancel_16Async(DeliveryApptCancelRequest_16 DeliveryApptCancelRequest_16) {
            DeliveryApptCancelRequest_161 inValue = new DeliveryApptCancelRequest_161();
            inValue.DeliveryApptCancelRequest_16 = DeliveryApptCancelRequest_16;
            return ((TransportationPort)this).DeliveryApptCancel_16Async(inValue);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        DeliveryApptCreateResponse_16 TransportationPort.DeliveryApptCreate_16(DeliveryApptCreateRequest_161 request) {
            return base.Channel.DeliveryApptCreate_16(request);
        }

        public DeliveryApptCreateResponse DeliveryApptCreate_16(DeliveryApptCreateRequest_16 DeliveryApptCreateRequest_16) {
            DeliveryApptCreateRequest_161 inValue = new DeliveryApptCreateRequest_161();
            inValue.DeliveryApptCreateRequest_16 = DeliveryApptCreateRequest_16;
            return ((TransportationPort)this).DeliveryApptCreate_16(inValue).DeliveryApptCreateResponse;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<DeliveryApptCreateResponse_16> TransportationPort.DeliveryApptCreate_16Async(DeliveryApptCreateRequest_161 request) {
            return base.Channel.DeliveryApptCreate_16Async(request);
        }

        public Task<DeliveryApptCreateResponse_16> DeliveryApptCreate_16Async(DeliveryApptCreateRequest_16 DeliveryApptCreateRequest_16) {
            DeliveryApptCreateRequest_161 inValue = new DeliveryApptCreateRequest_161();
            inValue.DeliveryApptCreateRequest_16 = DeliveryApptCreateRequest_16;
            return ((TransportationPort)this).DeliveryApptCreate_16Async(inValue);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        DeliveryApptQueryResponse_16 TransportationPort.DeliveryApptQuery_16(DeliveryApptQueryRequest_161 request) {
            return base.Channel.DeliveryApptQuery_16(request);
        }

        public DeliveryApptQueryResponse DeliveryApptQuery_16(DeliveryApptQueryRequest_16 DeliveryApptQueryRequest_16) {
            DeliveryApptQueryRequest_161 inValue = new DeliveryApptQueryRequest_161();
            inValue.DeliveryApptQueryRequest_16 = DeliveryApptQueryRequest_16;
            return ((TransportationPort)this).DeliveryApptQuery_16(inValue).DeliveryApptQueryResponse;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<DeliveryApptQueryResponse_16> TransportationPort.DeliveryApptQuery_16Async(DeliveryApptQueryRequest_161 request) {
            return base.Channel.DeliveryApptQuery_16Async(request);
        }

        public Task<DeliveryApptQueryResponse_16> DeliveryApptQuery_16Async(DeliveryApptQueryRequest_16 DeliveryApptQueryRequest_16) {
            DeliveryApptQueryRequest_161 inValue = new DeliveryApptQueryRequest_161();
            inValue.DeliveryApptQueryRequest_16 = DeliveryApptQueryRequest_16;
            return ((TransportationPort)this).DeliveryApptQuery_16Async(inValue);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        DeliveryApptShellCancelResponse_16 TransportationPort.DeliveryApptShellCancel_16(DeliveryApptShellCancelRequest_161 request) {
            return base.Channel.DeliveryApptShellCancel_16(request);
        }

        public deliveryApptShellCancelResponseType DeliveryApptShellCancel_16(DeliveryApptShellCancelRequest_16 DeliveryApptShellCancelRequest_16) {
            DeliveryApptShellCancelRequest_161 inValue = new DeliveryApptShellCancelRequest_161();
            inValue.DeliveryApptShellCancelRequest_16 = DeliveryApptShellCancelRequest_16;
            return ((TransportationPort)this).DeliveryApptShellCancel_16(inValue).DeliveryApptShellCancelResponse;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<DeliveryApptShellCancelResponse_16> TransportationPort.DeliveryApptShellCancel_16Async(DeliveryApptShellCancelRequest_161 request) {
            return base.Channel.DeliveryApptShellCancel_16Async(request);
        }

        public Task<DeliveryApptShellCancelResponse_16> DeliveryApptShellCancel_16Async(DeliveryApptShellCancelRequest_16 DeliveryApptShellCancelRequest_16) {
            DeliveryApptShellCancelRequest_161 inValue = new DeliveryApptShellCancelRequest_161();
            inValue.DeliveryApptShellCancelRequest_16 = DeliveryApptShellCancelRequest_16;
            return ((TransportationPort)this).DeliveryApptShellCancel_16Async(inValue);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        DeliveryApptShellCreateResponse_16 TransportationPort.DeliveryApptShellCreate_16(DeliveryApptShellCreateRequest_161 request) {
            return base.Channel.DeliveryApptShellCreate_16(request);
        }

        public DeliveryApptShellCreateResponse DeliveryApptShellCreate_16(DeliveryApptShellCreateRequest_16 DeliveryApptShellCreateRequest_16) {
            DeliveryApptShellCreateRequest_161 inValue = new DeliveryApptShellCreateRequest_161();
            inValue.DeliveryApptShellCreateRequest_16 = DeliveryApptShellCreateRequest_16;
            return ((TransportationPort)this).DeliveryApptShellCreate_16(inValue).DeliveryApptShellCreateResponse;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<DeliveryApptShellCreateResponse_16> TransportationPort.DeliveryApptShellCreate_16Async(DeliveryApptShellCreateRequest_161 request) {
            return base.Channel.DeliveryApptShellCreate_16Async(request);
        }

        public Task<DeliveryApptShellCreateResponse_16> DeliveryApptShellCreate_16Async(DeliveryApptShellCreateRequest_16 DeliveryApptShellCreateRequest_16) {
            DeliveryApptShellCreateRequest_161 inValue = new DeliveryApptShellCreateRequest_161();
            inValue.DeliveryApptShellCreateRequest_16 = DeliveryApptShellCreateRequest_16;
            return ((TransportationPort)this).DeliveryApptShellCreate_16Async(inValue);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        DeliveryApptShellUpdateResponse_16 TransportationPort.DeliveryApptShellUpdate_16(DeliveryApptShellUpdateRequest_161 request) {
            return base.Channel.DeliveryApptShellUpdate_16(request);
        }

        public DeliveryApptShellUpdateResponse DeliveryApptShellUpdate_16(DeliveryApptShellUpdateRequest_16 DeliveryApptShellUpdateRequest_16) {
            DeliveryApptShellUpdateRequest_161 inValue = new DeliveryApptShellUpdateRequest_161();
            inValue.DeliveryApptShellUpdateRequest_16 = DeliveryApptShellUpdateRequest_16;
            return ((TransportationPort)this).DeliveryApptShellUpdate_16(inValue).DeliveryApptShellUpdateResponse;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<DeliveryApptShellUpdateResponse_16> TransportationPort.DeliveryApptShellUpdate_16Async(DeliveryApptShellUpdateRequest_161 request) {
            return base.Channel.DeliveryApptShellUpdate_16Async(request);
        }

        public Task<DeliveryApptShellUpdateResponse_16> DeliveryApptShellUpdate_16Async(DeliveryApptShellUpdateRequest_16 DeliveryApptShellUpdateRequest_16) {
            DeliveryApptShellUpdateRequest_161 inValue = new DeliveryApptShellUpdateRequest_161();
            inValue.DeliveryApptShellUpdateRequest_16 = DeliveryApptShellUpdateRequest_16;
            return ((TransportationPort)this).DeliveryApptShellUpdate_16Async(inValue);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        DeliveryApptUpdateResponse_16 TransportationPort.DeliveryApptUpdate_16(DeliveryApptUpdateRequest_161 request) {
            return base.Channel.DeliveryApptUpdate_16(request);
        }

        public DeliveryApptUpdateResponse DeliveryApptUpdate_16(DeliveryApptUpdateRequest_16 DeliveryApptUpdateRequest_16) {
            DeliveryApptUpdateRequest_161 inValue = new DeliveryApptUpdateRequest_161();
            inValue.DeliveryApptUpdateRequest_16 = DeliveryApptUpdateRequest_16;
            return ((TransportationPort)this).DeliveryApptUpdate_16(inValue).DeliveryApptUpdateResponse;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<DeliveryApptUpdateResponse_16> TransportationPort.DeliveryApptUpdate_16Async(DeliveryApptUpdateRequest_161 request) {
            return base.Channel.DeliveryApptUpdate_16Async(request);
        }

        public Task<DeliveryApptUpdateResponse_16> DeliveryApptUpdate_16Async(DeliveryApptUpdateRequest_16 DeliveryApptUpdateRequest_16) {
            DeliveryApptUpdateRequest_161 inValue = new DeliveryApptUpdateRequest_161();
            inValue.DeliveryApptUpdateRequest_16 = DeliveryApptUpdateRequest_16;
            return ((TransportationPort)this).DeliveryApptUpdate_16Async(inValue);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        DeliveryContentCancelResponse_16 TransportationPort.DeliveryContentCancel_16(DeliveryContentCancelRequest_161 request) {
            return base.Channel.DeliveryContentCancel_16(request);
        }

        public deliveryContentCancelResponseType DeliveryContentCancel_16(DeliveryContentCancelRequest_16 DeliveryContentCancelRequest_16) {
            DeliveryContentCancelRequest_161 inValue = new DeliveryContentCancelRequest_161();
            inValue.DeliveryContentCancelRequest_16 = DeliveryContentCancelRequest_16;
            return ((TransportationPort)this).DeliveryContentCancel_16(inValue).DeliveryContentCancelResponse;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<DeliveryContentCancelResponse_16> TransportationPort.DeliveryContentCancel_16Async(DeliveryContentCancelRequest_161 request) {
            return base.Channel.DeliveryContentCancel_16Async(request);
        }

        public Task<DeliveryContentCancelResponse_16> DeliveryContentCancel_16Async(DeliveryContentCancelRequest_16 DeliveryContentCancelRequest_16) {
            DeliveryContentCancelRequest_161 inValue = new DeliveryContentCancelRequest_161();
            inValue.DeliveryContentCancelRequest_16 = DeliveryContentCancelRequest_16;
            return ((TransportationPort)this).DeliveryContentCancel_16Async(inValue);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        DeliveryContentCreateResponse_16 TransportationPort.DeliveryContentCreate_16(DeliveryContentCreateRequest_161 request) {
            return base.Channel.DeliveryContentCreate_16(request);
        }

        public DeliveryContentCreateResponse DeliveryContentCreate_16(DeliveryContentCreateRequest_16 DeliveryContentCreateRequest_16) {
            DeliveryContentCreateRequest_161 inValue = new DeliveryContentCreateRequest_161();
            inValue.DeliveryContentCreateRequest_16 = DeliveryContentCreateRequest_16;
            return ((TransportationPort)this).DeliveryContentCreate_16(inValue).DeliveryContentCreateResponse;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<DeliveryContentCreateResponse_16> TransportationPort.DeliveryContentCreate_16Async(DeliveryContentCreateRequest_161 request) {
            return base.Channel.DeliveryContentCreate_16Async(request);
        }

        public Task<DeliveryContentCreateResponse_16> DeliveryContentCreate_16Async(DeliveryContentCreateRequest_16 DeliveryContentCreateRequest_16) {
            DeliveryContentCreateRequest_161 inValue = new DeliveryContentCreateRequest_161();
            inValue.DeliveryContentCreateRequest_16 = DeliveryContentCreateRequest_16;
            return ((TransportationPort)this).DeliveryContentCreate_16Async(inValue);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        DeliveryContentQueryResponse_16 TransportationPort.DeliveryContentQuery_16(DeliveryContentQueryRequest_161 request) {
            return base.Channel.DeliveryContentQuery_16(request);
        }

        public DeliveryContentQueryResponse DeliveryContentQuery_16(DeliveryContentQueryRequest_16 DeliveryContentQueryRequest_16) {
            DeliveryContentQueryRequest_161 inValue = new DeliveryContentQueryRequest_161();
            inValue.DeliveryContentQueryRequest_16 = DeliveryContentQueryRequest_16;
            return ((TransportationPort)this).DeliveryContentQuery_16(inValue).DeliveryContentQueryResponse;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<DeliveryContentQueryResponse_16> TransportationPort.DeliveryContentQuery_16Async(DeliveryContentQueryRequest_161 request) {
            return base.Channel.DeliveryContentQuery_16Async(request);
        }

        public Task<DeliveryContentQueryResponse_16> DeliveryContentQuery_16Async(DeliveryContentQueryRequest_16 DeliveryContentQueryRequest_16) {
            DeliveryContentQueryRequest_161 inValue = new DeliveryContentQueryRequest_161();
            inValue.DeliveryContentQueryRequest_16 = DeliveryContentQueryRequest_16;
            return ((TransportationPort)this).DeliveryContentQuery_16Async(inValue);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        DeliveryContentUpdateResponse_16 TransportationPort.DeliveryContentUpdate_16(DeliveryContentUpdateRequest_161 request) {
            return base.Channel.DeliveryContentUpdate_16(request);
        }

        public DeliveryContentUpdateResponse DeliveryContentUpdate_16(DeliveryContentUpdateRequest_16 DeliveryContentUpdateRequest_16) {
            DeliveryContentUpdateRequest_161 inValue = new DeliveryContentUpdateRequest_161();
            inValue.DeliveryContentUpdateRequest_16 = DeliveryContentUpdateRequest_16;
            return ((TransportationPort)this).DeliveryContentUpdate_16(inValue).DeliveryContentUpdateResponse;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<DeliveryContentUpdateResponse_16> TransportationPort.DeliveryContentUpdate_16Async(DeliveryContentUpdateRequest_161 request) {
            return base.Channel.DeliveryContentUpdate_16Async(request);
        }

        public Task<DeliveryContentUpdateResponse_16> DeliveryContentUpdate_16Async(DeliveryContentUpdateRequest_16 DeliveryContentUpdateRequest_16) {
            DeliveryContentUpdateRequest_161 inValue = new DeliveryContentUpdateRequest_161();
            inValue.DeliveryContentUpdateRequest_16 = DeliveryContentUpdateRequest_16;
            return ((TransportationPort)this).DeliveryContentUpdate_16Async(inValue);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        PartnerApptQueryResponse_16 TransportationPort.PartnerApptQuery_16(PartnerApptQueryRequest_161 request) {
            return base.Channel.PartnerApptQuery_16(request);
        }

        public PartnerApptQueryResponse PartnerApptQuery_16(PartnerApptQueryRequest_16 PartnerApptQueryRequest_16) {
            PartnerApptQueryRequest_161 inValue = new PartnerApptQueryRequest_161();
            inValue.PartnerApptQueryRequest_16 = PartnerApptQueryRequest_16;
            return ((TransportationPort)this).PartnerApptQuery_16(inValue).PartnerApptQueryResponse;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<PartnerApptQueryResponse_16> TransportationPort.PartnerApptQuery_16Async(PartnerApptQueryRequest_161 request) {
            return base.Channel.PartnerApptQuery_16Async(request);
        }

        public Task<PartnerApptQueryResponse_16> PartnerApptQuery_16Async(PartnerApptQueryRequest_16 PartnerApptQueryRequest_16) {
            PartnerApptQueryRequest_161 inValue = new PartnerApptQueryRequest_161();
            inValue.PartnerApptQueryRequest_16 = PartnerApptQueryRequest_16;
            return ((TransportationPort)this).PartnerApptQuery_16Async(inValue);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        PartnerContentAssignmentResponse_16 TransportationPort.PartnerContentAssignment_16(PartnerContentAssignmentRequest_161 request) {
            return base.Channel.PartnerContentAssignment_16(request);
        }

        public PartnerContentAssignmentResponse PartnerContentAssignment_16(PartnerContentAssignmentRequest_16 PartnerContentAssignmentRequest_16) {
            PartnerContentAssignmentRequest_161 inValue = new PartnerContentAssignmentRequest_161();
            inValue.PartnerContentAssignmentRequest_16 = PartnerContentAssignmentRequest_16;
            return ((TransportationPort)this).PartnerContentAssignment_16(inValue).PartnerContentAssignmentResponse;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<PartnerContentAssignmentResponse_16> TransportationPort.PartnerContentAssignment_16Async(PartnerContentAssignmentRequest_161 request) {
            return base.Channel.PartnerContentAssignment_16Async(request);
        }

        public Task<PartnerContentAssignmentResponse_16> PartnerContentAssignment_16Async(PartnerContentAssignmentRequest_16 PartnerContentAssignmentRequest_16) {
            PartnerContentAssignmentRequest_161 inValue = new PartnerContentAssignmentRequest_161();
            inValue.PartnerContentAssignmentRequest_16 = PartnerContentAssignmentRequest_16;
            return ((TransportationPort)this).PartnerContentAssignment_16Async(inValue);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        RecurringApptQueryResponse_16 TransportationPort.RecurringApptQuery_16(RecurringApptQueryRequest_161 request) {
            return base.Channel.RecurringApptQuery_16(request);
        }

        public RecurringApptQueryResponse RecurringApptQuery_16(RecurringApptQueryRequest_16 RecurringApptQueryRequest_16) {
            RecurringApptQueryRequest_161 inValue = new RecurringApptQueryRequest_161();
            inValue.RecurringApptQueryRequest_16 = RecurringApptQueryRequest_16;
            return ((TransportationPort)this).RecurringApptQuery_16(inValue).RecurringApptQueryResponse;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<RecurringApptQueryResponse_16> TransportationPort.RecurringApptQuery_16Async(RecurringApptQueryRequest_161 request) {
            return base.Channel.RecurringApptQuery_16Async(request);
        }

        public Task<RecurringApptQueryResponse_16> RecurringApptQuery_16Async(RecurringApptQueryRequest_16 RecurringApptQueryRequest_16) {
            RecurringApptQueryRequest_161 inValue = new RecurringApptQueryRequest_161();
            inValue.RecurringApptQueryRequest_16 = RecurringApptQueryRequest_16;
            return ((TransportationPort)this).RecurringApptQuery_16Async(inValue);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        StaleContentQueryResponse_16 TransportationPort.StaleContentQuery_16(StaleContentQueryRequest_161 request) {
            return base.Channel.StaleContentQuery_16(request);
        }

        public StaleContentQueryResponse StaleContentQuery_16(StaleContentQueryRequest_16 StaleContentQueryRequest_16) {
            StaleContentQueryRequest_161 inValue = new StaleContentQueryRequest_161();
            inValue.StaleContentQueryRequest_16 = StaleContentQueryRequest_16;
            return ((TransportationPort)this).StaleContentQuery_16(inValue).StaleContentQueryResponse;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<StaleContentQueryResponse_16> TransportationPort.StaleContentQuery_16Async(StaleContentQueryRequest_161 request) {
            return base.Channel.StaleContentQuery_16Async(request);
        }

        public Task<StaleContentQueryResponse_16> StaleContentQuery_16Async(StaleContentQueryRequest_16 StaleContentQueryRequest_16) {
            StaleContentQueryRequest_161 inValue = new StaleContentQueryRequest_161();
            inValue.StaleContentQueryRequest_16 = StaleContentQueryRequest_16;
            return ((TransportationPort)this).StaleContentQuery_16Async(inValue);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        USPSDeliveryContentUpdatedQueryResponse_16 TransportationPort.USPSDeliveryContentUpdatedQuery_16(USPSDeliveryContentUpdatedQueryRequest_161 request) {
            return base.Channel.USPSDeliveryContentUpdatedQuery_16(request);
        }

        public USPSDeliveryContentUpdatedQueryResponse USPSDeliveryContentUpdatedQuery_16(USPSDeliveryContentUpdatedQueryRequest_16 USPSDeliveryContentUpdatedQueryRequest_16) {
            USPSDeliveryContentUpdatedQueryRequest_161 inValue = new USPSDeliveryContentUpdatedQueryRequest_161();
            inValue.USPSDeliveryContentUpdatedQueryRequest_16 = USPSDeliveryContentUpdatedQueryRequest_16;
            return ((TransportationPort)this).USPSDeliveryContentUpdatedQuery_16(inValue).USPSDeliveryContentUpdatedQueryResponse;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<USPSDeliveryContentUpdatedQueryResponse_16> TransportationPort.USPSDeliveryContentUpdatedQuery_16Async(USPSDeliveryContentUpdatedQueryRequest_161 request) {
            return base.Channel.USPSDeliveryContentUpdatedQuery_16Async(request);
        }

        public Task<USPSDeliveryContentUpdatedQueryResponse_16> USPSDeliveryContentUpdatedQuery_16Async(USPSDeliveryContentUpdatedQueryRequest_16 USPSDeliveryContentUpdatedQueryRequest_16) {
            USPSDeliveryContentUpdatedQueryRequest_161 inValue = new USPSDeliveryContentUpdatedQueryRequest_161();
            inValue.USPSDeliveryContentUpdatedQueryRequest_16 = USPSDeliveryContentUpdatedQueryRequest_16;
            return ((TransportationPort)this).USPSDeliveryContentUpdatedQuery_16Async(inValue);
        }

        // ---------------- 14A ----------------

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        MessageResponseRetrievalResponse_14A TransportationPort.MessageResponseRetrieval_14A(MessageResponseRetrievalRequest_14A1 request) {
            return base.Channel.MessageResponseRetrieval_14A(request);
        }

        public object[] MessageResponseRetrieval_14A(MessageResponseRetrievalRequest_14A MessageResponseRetrievalRequest_14A) {
            MessageResponseRetrievalRequest_14A1 inValue = new MessageResponseRetrievalRequest_14A1();
            inValue.MessageResponseRetrievalRequest_14A = MessageResponseRetrievalRequest_14A;
            return ((TransportationPort)this).MessageResponseRetrieval_14A(inValue).MessageResponseRetrievalResponse;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<MessageResponseRetrievalResponse_14A> TransportationPort.MessageResponseRetrieval_14AAsync(MessageResponseRetrievalRequest_14A1 request) {
            return base.Channel.MessageResponseRetrieval_14AAsync(request);
        }

        public Task<MessageResponseRetrievalResponse_14A> MessageResponseRetrieval_14AAsync(MessageResponseRetrievalRequest_14A MessageResponseRetrievalRequest_14A) {
            MessageResponseRetrievalRequest_14A1 inValue = new MessageResponseRetrievalRequest_14A1();
            inValue.MessageResponseRetrievalRequest_14A = MessageResponseRetrievalRequest_14A;
            return ((TransportationPort)this).MessageResponseRetrieval_14AAsync(inValue);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        AllApptCloseoutResponse_14A TransportationPort.AllDeliveryApptCloseout_14A(AllDeliveryApptCloseoutRequest_14A1 request) {
            return base.Channel.AllDeliveryApptCloseout_14A(request);
        }

        public AllApptCloseoutResponse1 AllDeliveryApptCloseout_14A(AllDeliveryApptCloseoutRequest_14A AllDeliveryApptCloseoutRequest_14A) {
            AllDeliveryApptCloseoutRequest_14A1 inValue = new AllDeliveryApptCloseoutRequest_14A1();
            inValue.AllDeliveryApptCloseoutRequest_14A = AllDeliveryApptCloseoutRequest_14A;
            return ((TransportationPort)this).AllDeliveryApptCloseout_14A(inValue).AllApptCloseoutResponse;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<AllApptCloseoutResponse_14A> TransportationPort.AllDeliveryApptCloseout_14AAsync(AllDeliveryApptCloseoutRequest_14A1 request) {
            return base.Channel.AllDeliveryApptCloseout_14AAsync(request);
        }

        public Task<AllApptCloseoutResponse_14A> AllDeliveryApptCloseout_14AAsync(AllDeliveryApptCloseoutRequest_14A AllDeliveryApptCloseoutRequest_14A) {
            AllDeliveryApptCloseoutRequest_14A1 inValue = new AllDeliveryApptCloseoutRequest_14A1();
            inValue.AllDeliveryApptCloseoutRequest_14A = AllDeliveryApptCloseoutRequest_14A;
            return ((TransportationPort)this).AllDeliveryApptCloseout_14AAsync(inValue);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        CustomerSupplierAgreementQueryResponse_14A TransportationPort.CustomerSupplierAgreementQuery_14A(CustomerSupplierAgreementQueryRequest_14A1 request) {
            return base.Channel.CustomerSupplierAgreementQuery_14A(request);
        }

        public CustomerSupplierAgreementQueryResponse1 CustomerSupplierAgreementQuery_14A(CustomerSupplierAgreementQueryRequest_14A CustomerSupplierAgreementQueryRequest_14A) {
            CustomerSupplierAgreementQueryRequest_14A1 inValue = new CustomerSupplierAgreementQueryRequest_14A1();
            inValue.CustomerSupplierAgreementQueryRequest_14A = CustomerSupplierAgreementQueryRequest_14A;
            return ((TransportationPort)this).CustomerSupplierAgreementQuery_14A(inValue).CustomerSupplierAgreementQueryResponse;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<CustomerSupplierAgreementQueryResponse_14A> TransportationPort.CustomerSupplierAgreementQuery_14AAsync(CustomerSupplierAgreementQueryRequest_14A1 request) {
            return base.Channel.CustomerSupplierAgreementQuery_14AAsync(request);
        }

        public Task<CustomerSupplierAgreementQueryResponse_14A> CustomerSupplierAgreementQuery_14AAsync(CustomerSupplierAgreementQueryRequest_14A CustomerSupplierAgreementQueryRequest_14A) {
            CustomerSupplierAgreementQueryRequest_14A1 inValue = new CustomerSupplierAgreementQueryRequest_14A1();
            inValue.CustomerSupplierAgreementQueryRequest_14A = CustomerSupplierAgreementQueryRequest_14A;
            return ((TransportationPort)this).CustomerSupplierAgreementQuery_14AAsync(inValue);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        DeliveryApptCancelCreateResponse_14A TransportationPort.DeliveryApptCancelCreate_14A(DeliveryApptCancelCreateRequest_14A1 request) {
            return base.Channel.DeliveryApptCancelCreate_14A(request);
        }

        public DeliveryApptCancelCreateResponse1 DeliveryApptCancelCreate_14A(DeliveryApptCancelCreateRequest_14A DeliveryApptCancelCreateRequest_14A) {
            DeliveryApptCancelCreateRequest_14A1 inValue = new DeliveryApptCancelCreateRequest_14A1();
            inValue.DeliveryApptCancelCreateRequest_14A = DeliveryApptCancelCreateRequest_14A;
            return ((TransportationPort)this).DeliveryApptCancelCreate_14A(inValue).DeliveryApptCancelCreateResponse;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<DeliveryApptCancelCreateResponse_14A> TransportationPort.DeliveryApptCancelCreate_14AAsync(DeliveryApptCancelCreateRequest_14A1 request) {
            return base.Channel.DeliveryApptCancelCreate_14AAsync(request);
        }

        public Task<DeliveryApptCancelCreateResponse_14A> DeliveryApptCancelCreate_14AAsync(DeliveryApptCancelCreateRequest_14A DeliveryApptCancelCreateRequest_14A) {
            DeliveryApptCancelCreateRequest_14A1 inValue = new DeliveryApptCancelCreateRequest_14A1();
            inValue.DeliveryApptCancelCreateRequest_14A = DeliveryApptCancelCreateRequest_14A;
            return ((TransportationPort)this).DeliveryApptCancelCreate_14AAsync(inValue);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        DeliveryApptCancelResponse_14A TransportationPort.DeliveryApptCancel_14A(DeliveryApptCancelRequest_14A1 request) {
            return base.Channel.DeliveryApptCancel_14A(request);
        }

        public DeliveryApptCancelResponse1 DeliveryApptCancel_14A(DeliveryApptCancelRequest_14A DeliveryApptCancelRequest_14A) {
            DeliveryApptCancelRequest_14A1 inValue = new DeliveryApptCancelRequest_14A1();
            inValue.DeliveryApptCancelRequest_14A = DeliveryApptCancelRequest_14A;
            return ((TransportationPort)this).DeliveryApptCancel_14A(inValue).DeliveryApptCancelResponse;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<DeliveryApptCancelResponse_14A> TransportationPort.DeliveryApptCancel_14AAsync(DeliveryApptCancelRequest_14A1 request) {
            return base.Channel.DeliveryApptCancel_14AAsync(request);
        }

        public Task<DeliveryApptCancelResponse_14A> DeliveryApptCancel_14AAsync(DeliveryApptCancelRequest_14A DeliveryApptCancelRequest_14A) {
            DeliveryApptCancelRequest_14A1 inValue = new DeliveryApptCancelRequest_14A1();
            inValue.DeliveryApptCancelRequest_14A = DeliveryApptCancelRequest_14A;
            return ((TransportationPort)this).DeliveryApptCancel_14AAsync(inValue);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        DeliveryApptCreateResponse_14A TransportationPort.DeliveryApptCreate_14A(DeliveryApptCreateRequest_14A1 request) {
            return base.Channel.DeliveryApptCreate_14A(request);
        }

        public DeliveryApptCreateResponse1 DeliveryApptCreate_14A(DeliveryApptCreateRequest_14A DeliveryApptCreateRequest_14A) {
            DeliveryApptCreateRequest_14A1 inValue = new DeliveryApptCreateRequest_14A1();
            inValue.DeliveryApptCreateRequest_14A = DeliveryApptCreateRequest_14A;
            return ((TransportationPort)this).DeliveryApptCreate_14A(inValue).DeliveryApptCreateResponse;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<DeliveryApptCreateResponse_14A> TransportationPort.DeliveryApptCreate_14AAsync(DeliveryApptCreateRequest_14A1 request) {
            return base.Channel.DeliveryApptCreate_14AAsync(request);
        }

        public Task<DeliveryApptCreateResponse_14A> DeliveryApptCreate_14AAsync(DeliveryApptCreateRequest_14A DeliveryApptCreateRequest_14A) {
            DeliveryApptCreateRequest_14A1 inValue = new DeliveryApptCreateRequest_14A1();
            inValue.DeliveryApptCreateRequest_14A = DeliveryApptCreateRequest_14A;
            return ((TransportationPort)this).DeliveryApptCreate_14AAsync(inValue);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        DeliveryApptQueryResponse_14A TransportationPort.DeliveryApptQuery_14A(DeliveryApptQueryRequest_14A1 request) {
            return base.Channel.DeliveryApptQuery_14A(request);
        }

        public DeliveryApptQueryResponse1 DeliveryApptQuery_14A(DeliveryApptQueryRequest_14A DeliveryApptQueryRequest_14A) {
            DeliveryApptQueryRequest_14A1 inValue = new DeliveryApptQueryRequest_14A1();
            inValue.DeliveryApptQueryRequest_14A = DeliveryApptQueryRequest_14A;
            return ((TransportationPort)this).DeliveryApptQuery_14A(inValue).DeliveryApptQueryResponse;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<DeliveryApptQueryResponse_14A> TransportationPort.DeliveryApptQuery_14AAsync(DeliveryApptQueryRequest_14A1 request) {
            return base.Channel.DeliveryApptQuery_14AAsync(request);
        }

        public Task<DeliveryApptQueryResponse_14A> DeliveryApptQuery_14AAsync(DeliveryApptQueryRequest_14A DeliveryApptQueryRequest_14A) {
            DeliveryApptQueryRequest_14A1 inValue = new DeliveryApptQueryRequest_14A1();
            inValue.DeliveryApptQueryRequest_14A = DeliveryApptQueryRequest_14A;
            return ((TransportationPort)this).DeliveryApptQuery_14AAsync(inValue);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        DeliveryApptShellCancelResponse_14A TransportationPort.DeliveryApptShellCancel_14A(DeliveryApptShellCancelRequest_14A1 request) {
            return base.Channel.DeliveryApptShellCancel_14A(request);
        }

        public deliveryApptShellCancelResponseType1 DeliveryApptShellCancel_14A(DeliveryApptShellCancelRequest_14A DeliveryApptShellCancelRequest_14A) {
            DeliveryApptShellCancelRequest_14A1 inValue = new DeliveryApptShellCancelRequest_14A1();
            inValue.DeliveryApptShellCancelRequest_14A = DeliveryApptShellCancelRequest_14A;
            return ((TransportationPort)this).DeliveryApptShellCancel_14A(inValue).DeliveryApptShellCancelResponse;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<DeliveryApptShellCancelResponse_14A> TransportationPort.DeliveryApptShellCancel_14AAsync(DeliveryApptShellCancelRequest_14A1 request) {
            return base.Channel.DeliveryApptShellCancel_14AAsync(request);
        }

        public Task<DeliveryApptShellCancelResponse_14A> DeliveryApptShellCancel_14AAsync(DeliveryApptShellCancelRequest_14A DeliveryApptShellCancelRequest_14A) {
            DeliveryApptShellCancelRequest_14A1 inValue = new DeliveryApptShellCancelRequest_14A1();
            inValue.DeliveryApptShellCancelRequest_14A = DeliveryApptShellCancelRequest_14A;
            return ((TransportationPort)this).DeliveryApptShellCancel_14AAsync(inValue);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        DeliveryApptShellCreateResponse_14A TransportationPort.DeliveryApptShellCreate_14A(DeliveryApptShellCreateRequest_14A1 request) {
            return base.Channel.DeliveryApptShellCreate_14A(request);
        }

        public DeliveryApptShellCreateResponse1 DeliveryApptShellCreate_14A(DeliveryApptShellCreateRequest_14A DeliveryApptShellCreateRequest_14A) {
            DeliveryApptShellCreateRequest_14A1 inValue = new DeliveryApptShellCreateRequest_14A1();
            inValue.DeliveryApptShellCreateRequest_14A = DeliveryApptShellCreateRequest_14A;
            return ((TransportationPort)this).DeliveryApptShellCreate_14A(inValue).DeliveryApptShellCreateResponse;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<DeliveryApptShellCreateResponse_14A> TransportationPort.DeliveryApptShellCreate_14AAsync(DeliveryApptShellCreateRequest_14A1 request) {
            return base.Channel.DeliveryApptShellCreate_14AAsync(request);
        }

        public Task<DeliveryApptShellCreateResponse_14A> DeliveryApptShellCreate_14AAsync(DeliveryApptShellCreateRequest_14A DeliveryApptShellCreateRequest_14A) {
            DeliveryApptShellCreateRequest_14A1 inValue = new DeliveryApptShellCreateRequest_14A1();
            inValue.DeliveryApptShellCreateRequest_14A = DeliveryApptShellCreateRequest_14A;
            return ((TransportationPort)this).DeliveryApptShellCreate_14AAsync(inValue);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        DeliveryApptShellUpdateResponse_14A TransportationPort.DeliveryApptShellUpdate_14A(DeliveryApptShellUpdateRequest_14A1 request) {
            return base.Channel.DeliveryApptShellUpdate_14A(request);
        }

        public DeliveryApptShellUpdateResponse1 DeliveryApptShellUpdate_14A(DeliveryApptShellUpdateRequest_14A DeliveryApptShellUpdateRequest_14A) {
            DeliveryApptShellUpdateRequest_14A1 inValue = new DeliveryApptShellUpdateRequest_14A1();
            inValue.DeliveryApptShellUpdateRequest_14A = DeliveryApptShellUpdateRequest_14A;
            return ((TransportationPort)this).DeliveryApptShellUpdate_14A(inValue).DeliveryApptShellUpdateResponse;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<DeliveryApptShellUpdateResponse_14A> TransportationPort.DeliveryApptShellUpdate_14AAsync(DeliveryApptShellUpdateRequest_14A1 request) {
            return base.Channel.DeliveryApptShellUpdate_14AAsync(request);
        }

        public Task<DeliveryApptShellUpdateResponse_14A> DeliveryApptShellUpdate_14AAsync(DeliveryApptShellUpdateRequest_14A DeliveryApptShellUpdateRequest_14A) {
            DeliveryApptShellUpdateRequest_14A1 inValue = new DeliveryApptShellUpdateRequest_14A1();
            inValue.DeliveryApptShellUpdateRequest_14A = DeliveryApptShellUpdateRequest_14A;
            return ((TransportationPort)this).DeliveryApptShellUpdate_14AAsync(inValue);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        DeliveryApptUpdateResponse_14A TransportationPort.DeliveryApptUpdate_14A(DeliveryApptUpdateRequest_14A1 request) {
            return base.Channel.DeliveryApptUpdate_14A(request);
        }

        public DeliveryApptUpdateResponse1 DeliveryApptUpdate_14A(DeliveryApptUpdateRequest_14A DeliveryApptUpdateRequest_14A) {
            DeliveryApptUpdateRequest_14A1 inValue = new DeliveryApptUpdateRequest_14A1();
            inValue.DeliveryApptUpdateRequest_14A = DeliveryApptUpdateRequest_14A;
            return ((TransportationPort)this).DeliveryApptUpdate_14A(inValue).DeliveryApptUpdateResponse;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<DeliveryApptUpdateResponse_14A> TransportationPort.DeliveryApptUpdate_14AAsync(DeliveryApptUpdateRequest_14A1 request) {
            return base.Channel.DeliveryApptUpdate_14AAsync(request);
        }

        public Task<DeliveryApptUpdateResponse_14A> DeliveryApptUpdate_14AAsync(DeliveryApptUpdateRequest_14A DeliveryApptUpdateRequest_14A) {
            DeliveryApptUpdateRequest_14A1 inValue = new DeliveryApptUpdateRequest_14A1();
            inValue.DeliveryApptUpdateRequest_14A = DeliveryApptUpdateRequest_14A;
            return ((TransportationPort)this).DeliveryApptUpdate_14AAsync(inValue);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        DeliveryContentCancelResponse_14A TransportationPort.DeliveryContentCancel_14A(DeliveryContentCancelRequest_14A1 request) {
            return base.Channel.DeliveryContentCancel_14A(request);
        }

        public deliveryContentCancelResponseType1 DeliveryContentCancel_14A(DeliveryContentCancelRequest_14A DeliveryContentCancelRequest_14A) {
            DeliveryContentCancelRequest_14A1 inValue = new DeliveryContentCancelRequest_14A1();
            inValue.DeliveryContentCancelRequest_14A = DeliveryContentCancelRequest_14A;
            return ((TransportationPort)this).DeliveryContentCancel_14A(inValue).DeliveryContentCancelResponse;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<DeliveryContentCancelResponse_14A> TransportationPort.DeliveryContentCancel_14AAsync(DeliveryContentCancelRequest_14A1 request) {
            return base.Channel.DeliveryContentCancel_14AAsync(request);
        }

        public Task<DeliveryContentCancelResponse_14A> DeliveryContentCancel_14AAsync(DeliveryContentCancelRequest_14A DeliveryContentCancelRequest_14A) {
            DeliveryContentCancelRequest_14A1 inValue = new DeliveryContentCancelRequest_14A1();
            inValue.DeliveryContentCancelRequest_14A = DeliveryContentCancelRequest_14A;
            return ((TransportationPort)this).DeliveryContentCancel_14AAsync(inValue);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        DeliveryContentCreateResponse_14A TransportationPort.DeliveryContentCreate_14A(DeliveryContentCreateRequest_14A1 request) {
            return base.Channel.DeliveryContentCreate_14A(request);
        }

        public DeliveryContentCreateResponse1 DeliveryContentCreate_14A(DeliveryContentCreateRequest_14A DeliveryContentCreateRequest_14A) {
            DeliveryContentCreateRequest_14A1 inValue = new DeliveryContentCreateRequest_14A1();
            inValue.DeliveryContentCreateRequest_14A = DeliveryContentCreateRequest_14A;
            return ((TransportationPort)this).DeliveryContentCreate_14A(inValue).DeliveryContentCreateResponse;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<DeliveryContentCreateResponse_14A> TransportationPort.DeliveryContentCreate_14AAsync(DeliveryContentCreateRequest_14A1 request) {
            return base.Channel.DeliveryContentCreate_14AAsync(request);
        }

        public Task<DeliveryContentCreateResponse_14A> DeliveryContentCreate_14AAsync(DeliveryContentCreateRequest_14A DeliveryContentCreateRequest_14A) {
            DeliveryContentCreateRequest_14A1 inValue = new DeliveryContentCreateRequest_14A1();
            inValue.DeliveryContentCreateRequest_14A = DeliveryContentCreateRequest_14A;
            return ((TransportationPort)this).DeliveryContentCreate_14AAsync(inValue);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        DeliveryContentQueryResponse_14A TransportationPort.DeliveryContentQuery_14A(DeliveryContentQueryRequest_14A1 request) {
            return base.Channel.DeliveryContentQuery_14A(request);
        }

        public DeliveryContentQueryResponse1 DeliveryContentQuery_14A(DeliveryContentQueryRequest_14A DeliveryContentQueryRequest_14A) {
            DeliveryContentQueryRequest_14A1 inValue = new DeliveryContentQueryRequest_14A1();
            inValue.DeliveryContentQueryRequest_14A = DeliveryContentQueryRequest_14A;
            return ((TransportationPort)this).DeliveryContentQuery_14A(inValue).DeliveryContentQueryResponse;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<DeliveryContentQueryResponse_14A> TransportationPort.DeliveryContentQuery_14AAsync(DeliveryContentQueryRequest_14A1 request) {
            return base.Channel.DeliveryContentQuery_14AAsync(request);
        }

        public Task<DeliveryContentQueryResponse_14A> DeliveryContentQuery_14AAsync(DeliveryContentQueryRequest_14A DeliveryContentQueryRequest_14A) {
            DeliveryContentQueryRequest_14A1 inValue = new DeliveryContentQueryRequest_14A1();
            inValue.DeliveryContentQueryRequest_14A = DeliveryContentQueryRequest_14A;
            return ((TransportationPort)this).DeliveryContentQuery_14AAsync(inValue);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        DeliveryContentUpdateResponse_14A TransportationPort.DeliveryContentUpdate_14A(DeliveryContentUpdateRequest_14A1 request) {
            return base.Channel.DeliveryContentUpdate_14A(request);
        }

        public DeliveryContentUpdateResponse1 DeliveryContentUpdate_14A(DeliveryContentUpdateRequest_14A DeliveryContentUpdateRequest_14A) {
            DeliveryContentUpdateRequest_14A1 inValue = new DeliveryContentUpdateRequest_14A1();
            inValue.DeliveryContentUpdateRequest_14A = DeliveryContentUpdateRequest_14A;
            return ((TransportationPort)this).DeliveryContentUpdate_14A(inValue).DeliveryContentUpdateResponse;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<DeliveryContentUpdateResponse_14A> TransportationPort.DeliveryContentUpdate_14AAsync(DeliveryContentUpdateRequest_14A1 request) {
            return base.Channel.DeliveryContentUpdate_14AAsync(request);
        }

        public Task<DeliveryContentUpdateResponse_14A> DeliveryContentUpdate_14AAsync(DeliveryContentUpdateRequest_14A DeliveryContentUpdateRequest_14A) {
            DeliveryContentUpdateRequest_14A1 inValue = new DeliveryContentUpdateRequest_14A1();
            inValue.DeliveryContentUpdateRequest_14A = DeliveryContentUpdateRequest_14A;
            return ((TransportationPort)this).DeliveryContentUpdate_14AAsync(inValue);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        PartnerApptQueryResponse_14A TransportationPort.PartnerApptQuery_14A(PartnerApptQueryRequest_14A1 request) {
            return base.Channel.PartnerApptQuery_14A(request);
        }

        public PartnerApptQueryResponse1 PartnerApptQuery_14A(PartnerApptQueryRequest_14A PartnerApptQueryRequest_14A) {
            PartnerApptQueryRequest_14A1 inValue = new PartnerApptQueryRequest_14A1();
            inValue.PartnerApptQueryRequest_14A = PartnerApptQueryRequest_14A;
            return ((TransportationPort)this).PartnerApptQuery_14A(inValue).PartnerApptQueryResponse;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<PartnerApptQueryResponse_14A> TransportationPort.PartnerApptQuery_14AAsync(PartnerApptQueryRequest_14A1 request) {
            return base.Channel.PartnerApptQuery_14AAsync(request);
        }

        public Task<PartnerApptQueryResponse_14A> PartnerApptQuery_14AAsync(PartnerApptQueryRequest_14A PartnerApptQueryRequest_14A) {
            PartnerApptQueryRequest_14A1 inValue = new PartnerApptQueryRequest_14A1();
            inValue.PartnerApptQueryRequest_14A = PartnerApptQueryRequest_14A;
            return ((TransportationPort)this).PartnerApptQuery_14AAsync(inValue);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        PartnerContentAssignmentResponse_14A TransportationPort.PartnerContentAssignment_14A(PartnerContentAssignmentRequest_14A1 request) {
            return base.Channel.PartnerContentAssignment_14A(request);
        }

        public PartnerContentAssignmentResponse1 PartnerContentAssignment_14A(PartnerContentAssignmentRequest_14A PartnerContentAssignmentRequest_14A) {
            PartnerContentAssignmentRequest_14A1 inValue = new PartnerContentAssignmentRequest_14A1();
            inValue.PartnerContentAssignmentRequest_14A = PartnerContentAssignmentRequest_14A;
            return ((TransportationPort)this).PartnerContentAssignment_14A(inValue).PartnerContentAssignmentResponse;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<PartnerContentAssignmentResponse_14A> TransportationPort.PartnerContentAssignment_14AAsync(PartnerContentAssignmentRequest_14A1 request) {
            return base.Channel.PartnerContentAssignment_14AAsync(request);
        }

        public Task<PartnerContentAssignmentResponse_14A> PartnerContentAssignment_14AAsync(PartnerContentAssignmentRequest_14A PartnerContentAssignmentRequest_14A) {
            PartnerContentAssignmentRequest_14A1 inValue = new PartnerContentAssignmentRequest_14A1();
            inValue.PartnerContentAssignmentRequest_14A = PartnerContentAssignmentRequest_14A;
            return ((TransportationPort)this).PartnerContentAssignment_14AAsync(inValue);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        RecurringApptQueryResponse_14A TransportationPort.RecurringApptQuery_14A(RecurringApptQueryRequest_14A1 request) {
            return base.Channel.RecurringApptQuery_14A(request);
        }

        public RecurringApptQueryResponse1 RecurringApptQuery_14A(RecurringApptQueryRequest_14A RecurringApptQueryRequest_14A) {
            RecurringApptQueryRequest_14A1 inValue = new RecurringApptQueryRequest_14A1();
            inValue.RecurringApptQueryRequest_14A = RecurringApptQueryRequest_14A;
            return ((TransportationPort)this).RecurringApptQuery_14A(inValue).RecurringApptQueryResponse;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<RecurringApptQueryResponse_14A> TransportationPort.RecurringApptQuery_14AAsync(RecurringApptQueryRequest_14A1 request) {
            return base.Channel.RecurringApptQuery_14AAsync(request);
        }

        public Task<RecurringApptQueryResponse_14A> RecurringApptQuery_14AAsync(RecurringApptQueryRequest_14A RecurringApptQueryRequest_14A) {
            RecurringApptQueryRequest_14A1 inValue = new RecurringApptQueryRequest_14A1();
            inValue.RecurringApptQueryRequest_14A = RecurringApptQueryRequest_14A;
            return ((TransportationPort)this).RecurringApptQuery_14AAsync(inValue);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        StaleContentQueryResponse_14A TransportationPort.StaleContentQuery_14A(StaleContentQueryRequest_14A1 request) {
            return base.Channel.StaleContentQuery_14A(request);
        }

        public StaleContentQueryResponse1 StaleContentQuery_14A(StaleContentQueryRequest_14A StaleContentQueryRequest_14A) {
            StaleContentQueryRequest_14A1 inValue = new StaleContentQueryRequest_14A1();
            inValue.StaleContentQueryRequest_14A = StaleContentQueryRequest_14A;
            return ((TransportationPort)this).StaleContentQuery_14A(inValue).StaleContentQueryResponse;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<StaleContentQueryResponse_14A> TransportationPort.StaleContentQuery_14AAsync(StaleContentQueryRequest_14A1 request) {
            return base.Channel.StaleContentQuery_14AAsync(request);
        }

        public Task<StaleContentQueryResponse_14A> StaleContentQuery_14AAsync(StaleContentQueryRequest_14A StaleContentQueryRequest_14A) {
            StaleContentQueryRequest_14A1 inValue = new StaleContentQueryRequest_14A1();
            inValue.StaleContentQueryRequest_14A = StaleContentQueryRequest_14A;
            return ((TransportationPort)this).StaleContentQuery_14AAsync(inValue);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        USPSDeliveryContentUpdatedQueryResponse_14A TransportationPort.USPSDeliveryContentUpdatedQuery_14A(USPSDeliveryContentUpdatedQueryRequest_14A1 request) {
            return base.Channel.USPSDeliveryContentUpdatedQuery_14A(request);
        }

        public USPSDeliveryContentUpdatedQueryResponse1 USPSDeliveryContentUpdatedQuery_14A(USPSDeliveryContentUpdatedQueryRequest_14A USPSDeliveryContentUpdatedQueryRequest_14A) {
            USPSDeliveryContentUpdatedQueryRequest_14A1 inValue = new USPSDeliveryContentUpdatedQueryRequest_14A1();
            inValue.USPSDeliveryContentUpdatedQueryRequest_14A = USPSDeliveryContentUpdatedQueryRequest_14A;
            return ((TransportationPort)this).USPSDeliveryContentUpdatedQuery_14A(inValue).USPSDeliveryContentUpdatedQueryResponse;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<USPSDeliveryContentUpdatedQueryResponse_14A> TransportationPort.USPSDeliveryContentUpdatedQuery_14AAsync(USPSDeliveryContentUpdatedQueryRequest_14A1 request) {
            return base.Channel.USPSDeliveryContentUpdatedQuery_14AAsync(request);
        }

        public Task<USPSDeliveryContentUpdatedQueryResponse_14A> USPSDeliveryContentUpdatedQuery_14AAsync(USPSDeliveryContentUpdatedQueryRequest_14A USPSDeliveryContentUpdatedQueryRequest_14A) {
            USPSDeliveryContentUpdatedQueryRequest_14A1 inValue = new USPSDeliveryContentUpdatedQueryRequest_14A1();
            inValue.USPSDeliveryContentUpdatedQueryRequest_14A = USPSDeliveryContentUpdatedQueryRequest_14A;
            return ((TransportationPort)this).USPSDeliveryContentUpdatedQuery_14AAsync(inValue);
        }

        // ---------------- 12B ----------------

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        MessageResponseRetrievalResponse_12B TransportationPort.MessageResponseRetrieval_12B(MessageResponseRetrievalRequest_12B1 request) {
            return base.Channel.MessageResponseRetrieval_12B(request);
        }

        public object[] MessageResponseRetrieval_12B(MessageResponseRetrievalRequest_12B MessageResponseRetrievalRequest_12B) {
            MessageResponseRetrievalRequest_12B1 inValue = new MessageResponseRetrievalRequest_12B1();
            inValue.MessageResponseRetrievalRequest_12B = MessageResponseRetrievalRequest_12B;
            return ((TransportationPort)this).MessageResponseRetrieval_12B(inValue).MessageResponseRetrievalResponse;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<MessageResponseRetrievalResponse_12B> TransportationPort.MessageResponseRetrieval_12BAsync(MessageResponseRetrievalRequest_12B1 request) {
            return base.Channel.MessageResponseRetrieval_12BAsync(request);
        }

        public Task<MessageResponseRetrievalResponse_12B> MessageResponseRetrieval_12BAsync(MessageResponseRetrievalRequest_12B MessageResponseRetrievalRequest_12B) {
            MessageResponseRetrievalRequest_12B1 inValue = new MessageResponseRetrievalRequest_12B1();
            inValue.MessageResponseRetrievalRequest_12B = MessageResponseRetrievalRequest_12B;
            return ((TransportationPort)this).MessageResponseRetrieval_12BAsync(inValue);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        AllApptCloseoutResponse_12B TransportationPort.AllDeliveryApptCloseout_12B(AllDeliveryApptCloseoutRequest_12B1 request) {
            return base.Channel.AllDeliveryApptCloseout_12B(request);
        }

        public AllApptCloseoutResponse2 AllDeliveryApptCloseout_12B(AllDeliveryApptCloseoutRequest_12B AllDeliveryApptCloseoutRequest_12B) {
            AllDeliveryApptCloseoutRequest_12B1 inValue = new AllDeliveryApptCloseoutRequest_12B1();
            inValue.AllDeliveryApptCloseoutRequest_12B = AllDeliveryApptCloseoutRequest_12B;
            return ((TransportationPort)this).AllDeliveryApptCloseout_12B(inValue).AllApptCloseoutResponse;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<AllApptCloseoutResponse_12B> TransportationPort.AllDeliveryApptCloseout_12BAsync(AllDeliveryApptCloseoutRequest_12B1 request) {
            return base.Channel.AllDeliveryApptCloseout_12BAsync(request);
        }

        public Task<AllApptCloseoutResponse_12B> AllDeliveryApptCloseout_12BAsync(AllDeliveryApptCloseoutRequest_12B AllDeliveryApptCloseoutRequest_12B) {
            AllDeliveryApptCloseoutRequest_12B1 inValue = new AllDeliveryApptCloseoutRequest_12B1();
            inValue.AllDeliveryApptCloseoutRequest_12B = AllDeliveryApptCloseoutRequest_12B;
            return ((TransportationPort)this).AllDeliveryApptCloseout_12BAsync(inValue);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        CustomerSupplierAgreementQueryResponse_12B TransportationPort.CustomerSupplierAgreementQuery_12B(CustomerSupplierAgreementQueryRequest_12B1 request) {
            return base.Channel.CustomerSupplierAgreementQuery_12B(request);
        }

        public CustomerSupplierAgreementQueryResponse2 CustomerSupplierAgreementQuery_12B(CustomerSupplierAgreementQueryRequest_12B CustomerSupplierAgreementQueryRequest_12B) {
            CustomerSupplierAgreementQueryRequest_12B1 inValue = new CustomerSupplierAgreementQueryRequest_12B1();
            inValue.CustomerSupplierAgreementQueryRequest_12B = CustomerSupplierAgreementQueryRequest_12B;
            return ((TransportationPort)this).CustomerSupplierAgreementQuery_12B(inValue).CustomerSupplierAgreementQueryResponse;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<CustomerSupplierAgreementQueryResponse_12B> TransportationPort.CustomerSupplierAgreementQuery_12BAsync(CustomerSupplierAgreementQueryRequest_12B1 request) {
            return base.Channel.CustomerSupplierAgreementQuery_12BAsync(request);
        }

        public Task<CustomerSupplierAgreementQueryResponse_12B> CustomerSupplierAgreementQuery_12BAsync(CustomerSupplierAgreementQueryRequest_12B CustomerSupplierAgreementQueryRequest_12B) {
            CustomerSupplierAgreementQueryRequest_12B1 inValue = new CustomerSupplierAgreementQueryRequest_12B1();
            inValue.CustomerSupplierAgreementQueryRequest_12B = CustomerSupplierAgreementQueryRequest_12B;
            return ((TransportationPort)this).CustomerSupplierAgreementQuery_12BAsync(inValue);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        DeliveryApptCancelCreateResponse_12B TransportationPort.DeliveryApptCancelCreate_12B(DeliveryApptCancelCreateRequest_12B1 request) {
            return base.Channel.DeliveryApptCancelCreate_12B(request);
        }

        public DeliveryApptCancelCreateResponse2 DeliveryApptCancelCreate_12B(DeliveryApptCancelCreateRequest_12B DeliveryApptCancelCreateRequest_12B) {
            DeliveryApptCancelCreateRequest_12B1 inValue = new DeliveryApptCancelCreateRequest_12B1();
            inValue.DeliveryApptCancelCreateRequest_12B = DeliveryApptCancelCreateRequest_12B;
            return ((TransportationPort)this).DeliveryApptCancelCreate_12B(inValue).DeliveryApptCancelCreateResponse;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<DeliveryApptCancelCreateResponse_12B> TransportationPort.DeliveryApptCancelCreate_12BAsync(DeliveryApptCancelCreateRequest_12B1 request) {
            return base.Channel.DeliveryApptCancelCreate_12BAsync(request);
        }

        public Task<DeliveryApptCancelCreateResponse_12B> DeliveryApptCancelCreate_12BAsync(DeliveryApptCancelCreateRequest_12B DeliveryApptCancelCreateRequest_12B) {
            DeliveryApptCancelCreateRequest_12B1 inValue = new DeliveryApptCancelCreateRequest_12B1();
            inValue.DeliveryApptCancelCreateRequest_12B = DeliveryApptCancelCreateRequest_12B;
            return ((TransportationPort)this).DeliveryApptCancelCreate_12BAsync(inValue);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        DeliveryApptCancelResponse_12B TransportationPort.DeliveryApptCancel_12B(DeliveryApptCancelRequest_12B1 request) {
            return base.Channel.DeliveryApptCancel_12B(request);
        }

        public DeliveryApptCancelResponse2 DeliveryApptCancel_12B(DeliveryApptCancelRequest_12B DeliveryApptCancelRequest_12B) {
            DeliveryApptCancelRequest_12B1 inValue = new DeliveryApptCancelRequest_12B1();
            inValue.DeliveryApptCancelRequest_12B = DeliveryApptCancelRequest_12B;
            return ((TransportationPort)this).DeliveryApptCancel_12B(inValue).DeliveryApptCancelResponse;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<DeliveryApptCancelResponse_12B> TransportationPort.DeliveryApptCancel_12BAsync(DeliveryApptCancelRequest_12B1 request) {
            return base.Channel.DeliveryApptCancel_12BAsync(request);
        }

        public Task<DeliveryApptCancelResponse_12B> DeliveryApptCancel_12BAsync(DeliveryApptCancelRequest_12B DeliveryApptCancelRequest_12B) {
            DeliveryApptCancelRequest_12B1 inValue = new DeliveryApptCancelRequest_12B1();
            inValue.DeliveryApptCancelRequest_12B = DeliveryApptCancelRequest_12B;
            return ((TransportationPort)this).DeliveryApptCancel_12BAsync(inValue);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        DeliveryApptCreateResponse_12B TransportationPort.DeliveryApptCreate_12B(DeliveryApptCreateRequest_12B1 request) {
            return base.Channel.DeliveryApptCreate_12B(request);
        }

        public DeliveryApptCreateResponse2 DeliveryApptCreate_12B(DeliveryApptCreateRequest_12B DeliveryApptCreateRequest_12B) {
            DeliveryApptCreateRequest_12B1 inValue = new DeliveryApptCreateRequest_12B1();
            inValue.DeliveryApptCreateRequest_12B = DeliveryApptCreateRequest_12B;
            return ((TransportationPort)this).DeliveryApptCreate_12B(inValue).DeliveryApptCreateResponse;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<DeliveryApptCreateResponse_12B> TransportationPort.DeliveryApptCreate_12BAsync(DeliveryApptCreateRequest_12B1 request) {
            return base.Channel.DeliveryApptCreate_12BAsync(request);
        }

        public Task<DeliveryApptCreateResponse_12B> DeliveryApptCreate_12BAsync(DeliveryApptCreateRequest_12B DeliveryApptCreateRequest_12B) {
            DeliveryApptCreateRequest_12B1 inValue = new DeliveryApptCreateRequest_12B1();
            inValue.DeliveryApptCreateRequest_12B = DeliveryApptCreateRequest_12B;
            return ((TransportationPort)this).DeliveryApptCreate_12BAsync(inValue);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        DeliveryApptQueryResponse_12B TransportationPort.DeliveryApptQuery_12B(DeliveryApptQueryRequest_12B1 request) {
            return base.Channel.DeliveryApptQuery_12B(request);
        }

        public DeliveryApptQueryResponse2 DeliveryApptQuery_12B(DeliveryApptQueryRequest_12B DeliveryApptQueryRequest_12B) {
            DeliveryApptQueryRequest_12B1 inValue = new DeliveryApptQueryRequest_12B1();
            inValue.DeliveryApptQueryRequest_12B = DeliveryApptQueryRequest_12B;
            return ((TransportationPort)this).DeliveryApptQuery_12B(inValue).DeliveryApptQueryResponse;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<DeliveryApptQueryResponse_12B> TransportationPort.DeliveryApptQuery_12BAsync(DeliveryApptQueryRequest_12B1 request) {
            return base.Channel.DeliveryApptQuery_12BAsync(request);
        }

        public Task<DeliveryApptQueryResponse_12B> DeliveryApptQuery_12BAsync(DeliveryApptQueryRequest_12B DeliveryApptQueryRequest_12B) {
            DeliveryApptQueryRequest_12B1 inValue = new DeliveryApptQueryRequest_12B1();
            inValue.DeliveryApptQueryRequest_12B = DeliveryApptQueryRequest_12B;
            return ((TransportationPort)this).DeliveryApptQuery_12BAsync(inValue);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        DeliveryApptShellCancelResponse_12B TransportationPort.DeliveryApptShellCancel_12B(DeliveryApptShellCancelRequest_12B1 request) {
            return base.Channel.DeliveryApptShellCancel_12B(request);
        }

        public deliveryApptShellCancelResponseType2 DeliveryApptShellCancel_12B(DeliveryApptShellCancelRequest_12B DeliveryApptShellCancelRequest_12B) {
            DeliveryApptShellCancelRequest_12B1 inValue = new DeliveryApptShellCancelRequest_12B1();
            inValue.DeliveryApptShellCancelRequest_12B = DeliveryApptShellCancelRequest_12B;
            return ((TransportationPort)this).DeliveryApptShellCancel_12B(inValue).DeliveryApptShellCancelResponse;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<DeliveryApptShellCancelResponse_12B> TransportationPort.DeliveryApptShellCancel_12BAsync(DeliveryApptShellCancelRequest_12B1 request) {
            return base.Channel.DeliveryApptShellCancel_12BAsync(request);
        }

        public Task<DeliveryApptShellCancelResponse_12B> DeliveryApptShellCancel_12BAsync(DeliveryApptShellCancelRequest_12B DeliveryApptShellCancelRequest_12B) {
            DeliveryApptShellCancelRequest_12B1 inValue = new DeliveryApptShellCancelRequest_12B1();
            inValue.DeliveryApptShellCancelRequest_12B = DeliveryApptShellCancelRequest_12B;
            return ((TransportationPort)this).DeliveryApptShellCancel_12BAsync(inValue);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        DeliveryApptShellCreateResponse_12B TransportationPort.DeliveryApptShellCreate_12B(DeliveryApptShellCreateRequest_12B1 request) {
            return base.Channel.DeliveryApptShellCreate_12B(request);
        }

        public DeliveryApptShellCreateResponse2 DeliveryApptShellCreate_12B(DeliveryApptShellCreateRequest_12B DeliveryApptShellCreateRequest_12B) {
            DeliveryApptShellCreateRequest_12B1 inValue = new DeliveryApptShellCreateRequest_12B1();
            inValue.DeliveryApptShellCreateRequest_12B = DeliveryApptShellCreateRequest_12B;
            return ((TransportationPort)this).DeliveryApptShellCreate_12B(inValue).DeliveryApptShellCreateResponse;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<DeliveryApptShellCreateResponse_12B> TransportationPort.DeliveryApptShellCreate_12BAsync(DeliveryApptShellCreateRequest_12B1 request) {
            return base.Channel.DeliveryApptShellCreate_12BAsync(request);
        }

        public Task<DeliveryApptShellCreateResponse_12B> DeliveryApptShellCreate_12BAsync(DeliveryApptShellCreateRequest_12B DeliveryApptShellCreateRequest_12B) {
            DeliveryApptShellCreateRequest_12B1 inValue = new DeliveryApptShellCreateRequest_12B1();
            inValue.DeliveryApptShellCreateRequest_12B = DeliveryApptShellCreateRequest_12B;
            return ((TransportationPort)this).DeliveryApptShellCreate_12BAsync(inValue);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        DeliveryApptShellUpdateResponse_12B TransportationPort.DeliveryApptShellUpdate_12B(DeliveryApptShellUpdateRequest_12B1 request) {
            return base.Channel.DeliveryApptShellUpdate_12B(request);
        }

        public DeliveryApptShellUpdateResponse2 DeliveryApptShellUpdate_12B(DeliveryApptShellUpdateRequest_12B DeliveryApptShellUpdateRequest_12B) {
            DeliveryApptShellUpdateRequest_12B1 inValue = new DeliveryApptShellUpdateRequest_12B1();
            inValue.DeliveryApptShellUpdateRequest_12B = DeliveryApptShellUpdateRequest_12B;
            return ((TransportationPort)this).DeliveryApptShellUpdate_12B(inValue).DeliveryApptShellUpdateResponse;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<DeliveryApptShellUpdateResponse_12B> TransportationPort.DeliveryApptShellUpdate_12BAsync(DeliveryApptShellUpdateRequest_12B1 request) {
            return base.Channel.DeliveryApptShellUpdate_12BAsync(request);
        }

        public Task<DeliveryApptShellUpdateResponse_12B> DeliveryApptShellUpdate_12BAsync(DeliveryApptShellUpdateRequest_12B DeliveryApptShellUpdateRequest_12B) {
            DeliveryApptShellUpdateRequest_12B1 inValue = new DeliveryApptShellUpdateRequest_12B1();
            inValue.DeliveryApptShellUpdateRequest_12B = DeliveryApptShellUpdateRequest_12B;
            return ((TransportationPort)this).DeliveryApptShellUpdate_12BAsync(inValue);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        DeliveryApptUpdateResponse_12B TransportationPort.DeliveryApptUpdate_12B(DeliveryApptUpdateRequest_12B1 request) {
            return base.Channel.DeliveryApptUpdate_12B(request);
        }

        public DeliveryApptUpdateResponse2 DeliveryApptUpdate_12B(DeliveryApptUpdateRequest_12B DeliveryApptUpdateRequest_12B) {
            DeliveryApptUpdateRequest_12B1 inValue = new DeliveryApptUpdateRequest_12B1();
            inValue.DeliveryApptUpdateRequest_12B = DeliveryApptUpdateRequest_12B;
            return ((TransportationPort)this).DeliveryApptUpdate_12B(inValue).DeliveryApptUpdateResponse;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<DeliveryApptUpdateResponse_12B> TransportationPort.DeliveryApptUpdate_12BAsync(DeliveryApptUpdateRequest_12B1 request) {
            return base.Channel.DeliveryApptUpdate_12BAsync(request);
        }

        public Task<DeliveryApptUpdateResponse_12B> DeliveryApptUpdate_12BAsync(DeliveryApptUpdateRequest_12B DeliveryApptUpdateRequest_12B) {
            DeliveryApptUpdateRequest_12B1 inValue = new DeliveryApptUpdateRequest_12B1();
            inValue.DeliveryApptUpdateRequest_12B = DeliveryApptUpdateRequest_12B;
            return ((TransportationPort)this).DeliveryApptUpdate_12BAsync(inValue);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        DeliveryContentCancelResponse_12B TransportationPort.DeliveryContentCancel_12B(DeliveryContentCancelRequest_12B1 request) {
            return base.Channel.DeliveryContentCancel_12B(request);
        }

        public deliveryContentCancelResponseType2 DeliveryContentCancel_12B(DeliveryContentCancelRequest_12B DeliveryContentCancelRequest_12B) {
            DeliveryContentCancelRequest_12B1 inValue = new DeliveryContentCancelRequest_12B1();
            inValue.DeliveryContentCancelRequest_12B = DeliveryContentCancelRequest_12B;
            return ((TransportationPort)this).DeliveryContentCancel_12B(inValue).DeliveryContentCancelResponse;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<DeliveryContentCancelResponse_12B> TransportationPort.DeliveryContentCancel_12BAsync(DeliveryContentCancelRequest_12B1 request) {
            return base.Channel.DeliveryContentCancel_12BAsync(request);
        }

        public Task<DeliveryContentCancelResponse_12B> DeliveryContentCancel_12BAsync(DeliveryContentCancelRequest_12B DeliveryContentCancelRequest_12B) {
            DeliveryContentCancelRequest_12B1 inValue = new DeliveryContentCancelRequest_12B1();
            inValue.DeliveryContentCancelRequest_12B = DeliveryContentCancelRequest_12B;
            return ((TransportationPort)this).DeliveryContentCancel_12BAsync(inValue);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        DeliveryContentCreateResponse_12B TransportationPort.DeliveryContentCreate_12B(DeliveryContentCreateRequest_12B1 request) {
            return base.Channel.DeliveryContentCreate_12B(request);
        }

        public DeliveryContentCreateResponse2 DeliveryContentCreate_12B(DeliveryContentCreateRequest_12B DeliveryContentCreateRequest_12B) {
            DeliveryContentCreateRequest_12B1 inValue = new DeliveryContentCreateRequest_12B1();
            inValue.DeliveryContentCreateRequest_12B = DeliveryContentCreateRequest_12B;
            return ((TransportationPort)this).DeliveryContentCreate_12B(inValue).DeliveryContentCreateResponse;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<DeliveryContentCreateResponse_12B> TransportationPort.DeliveryContentCreate_12BAsync(DeliveryContentCreateRequest_12B1 request) {
            return base.Channel.DeliveryContentCreate_12BAsync(request);
        }

        public Task<DeliveryContentCreateResponse_12B> DeliveryContentCreate_12BAsync(DeliveryContentCreateRequest_12B DeliveryContentCreateRequest_12B) {
            DeliveryContentCreateRequest_12B1 inValue = new DeliveryContentCreateRequest_12B1();
            inValue.DeliveryContentCreateRequest_12B = DeliveryContentCreateRequest_12B;
            return ((TransportationPort)this).DeliveryContentCreate_12BAsync(inValue);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        DeliveryContentQueryResponse_12B TransportationPort.DeliveryContentQuery_12B(DeliveryContentQueryRequest_12B1 request) {
            return base.Channel.DeliveryContentQuery_12B(request);
        }

        public DeliveryContentQueryResponse2 DeliveryContentQuery_12B(DeliveryContentQueryRequest_12B DeliveryContentQueryRequest_12B) {
            DeliveryContentQueryRequest_12B1 inValue = new DeliveryContentQueryRequest_12B1();
            inValue.DeliveryContentQueryRequest_12B = DeliveryContentQueryRequest_12B;
            return ((TransportationPort)this).DeliveryContentQuery_12B(inValue).DeliveryContentQueryResponse;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<DeliveryContentQueryResponse_12B> TransportationPort.DeliveryContentQuery_12BAsync(DeliveryContentQueryRequest_12B1 request) {
            return base.Channel.DeliveryContentQuery_12BAsync(request);
        }

        public Task<DeliveryContentQueryResponse_12B> DeliveryContentQuery_12BAsync(DeliveryContentQueryRequest_12B DeliveryContentQueryRequest_12B) {
            DeliveryContentQueryRequest_12B1 inValue = new DeliveryContentQueryRequest_12B1();
            inValue.DeliveryContentQueryRequest_12B = DeliveryContentQueryRequest_12B;
            return ((TransportationPort)this).DeliveryContentQuery_12BAsync(inValue);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        DeliveryContentUpdateResponse_12B TransportationPort.DeliveryContentUpdate_12B(DeliveryContentUpdateRequest_12B1 request) {
            return base.Channel.DeliveryContentUpdate_12B(request);
        }

        public DeliveryContentUpdateResponse2 DeliveryContentUpdate_12B(DeliveryContentUpdateRequest_12B DeliveryContentUpdateRequest_12B) {
            DeliveryContentUpdateRequest_12B1 inValue = new DeliveryContentUpdateRequest_12B1();
            inValue.DeliveryContentUpdateRequest_12B = DeliveryContentUpdateRequest_12B;
            return ((TransportationPort)this).DeliveryContentUpdate_12B(inValue).DeliveryContentUpdateResponse;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<DeliveryContentUpdateResponse_12B> TransportationPort.DeliveryContentUpdate_12BAsync(DeliveryContentUpdateRequest_12B1 request) {
            return base.Channel.DeliveryContentUpdate_12BAsync(request);
        }

        public Task<DeliveryContentUpdateResponse_12B> DeliveryContentUpdate_12BAsync(DeliveryContentUpdateRequest_12B DeliveryContentUpdateRequest_12B) {
            DeliveryContentUpdateRequest_12B1 inValue = new DeliveryContentUpdateRequest_12B1();
            inValue.DeliveryContentUpdateRequest_12B = DeliveryContentUpdateRequest_12B;
            return ((TransportationPort)this).DeliveryContentUpdate_12BAsync(inValue);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        PartnerApptQueryResponse_12B TransportationPort.PartnerApptQuery_12B(PartnerApptQueryRequest_12B1 request) {
            return base.Channel.PartnerApptQuery_12B(request);
        }

        public PartnerApptQueryResponse2 PartnerApptQuery_12B(PartnerApptQueryRequest_12B PartnerApptQueryRequest_12B) {
            PartnerApptQueryRequest_12B1 inValue = new PartnerApptQueryRequest_12B1();
            inValue.PartnerApptQueryRequest_12B = PartnerApptQueryRequest_12B;
            return ((TransportationPort)this).PartnerApptQuery_12B(inValue).PartnerApptQueryResponse;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<PartnerApptQueryResponse_12B> TransportationPort.PartnerApptQuery_12BAsync(PartnerApptQueryRequest_12B1 request) {
            return base.Channel.PartnerApptQuery_12BAsync(request);
        }

        public Task<PartnerApptQueryResponse_12B> PartnerApptQuery_12BAsync(PartnerApptQueryRequest_12B PartnerApptQueryRequest_12B) {
            PartnerApptQueryRequest_12B1 inValue = new PartnerApptQueryRequest_12B1();
            inValue.PartnerApptQueryRequest_12B = PartnerApptQueryRequest_12B;
            return ((TransportationPort)this).PartnerApptQuery_12BAsync(inValue);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        PartnerContentAssignmentResponse_12B TransportationPort.PartnerContentAssignment_12B(PartnerContentAssignmentRequest_12B1 request) {
            return base.Channel.PartnerContentAssignment_12B(request);
        }

        public PartnerContentAssignmentResponse2 PartnerContentAssignment_12B(PartnerContentAssignmentRequest_12B PartnerContentAssignmentRequest_12B) {
            PartnerContentAssignmentRequest_12B1 inValue = new PartnerContentAssignmentRequest_12B1();
            inValue.PartnerContentAssignmentRequest_12B = PartnerContentAssignmentRequest_12B;
            return ((TransportationPort)this).PartnerContentAssignment_12B(inValue).PartnerContentAssignmentResponse;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<PartnerContentAssignmentResponse_12B> TransportationPort.PartnerContentAssignment_12BAsync(PartnerContentAssignmentRequest_12B1 request) {
            return base.Channel.PartnerContentAssignment_12BAsync(request);
        }

        public Task<PartnerContentAssignmentResponse_12B> PartnerContentAssignment_12BAsync(PartnerContentAssignmentRequest_12B PartnerContentAssignmentRequest_12B) {
            PartnerContentAssignmentRequest_12B1 inValue = new PartnerContentAssignmentRequest_12B1();
            inValue.PartnerContentAssignmentRequest_12B = PartnerContentAssignmentRequest_12B;
            return ((TransportationPort)this).PartnerContentAssignment_12BAsync(inValue);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        RecurringApptQueryResponse_12B TransportationPort.RecurringApptQuery_12B(RecurringApptQueryRequest_12B1 request) {
            return base.Channel.RecurringApptQuery_12B(request);
        }

        public RecurringApptQueryResponse2 RecurringApptQuery_12B(RecurringApptQueryRequest_12B RecurringApptQueryRequest_12B) {
            RecurringApptQueryRequest_12B1 inValue = new RecurringApptQueryRequest_12B1();
            inValue.RecurringApptQueryRequest_12B = RecurringApptQueryRequest_12B;
            return ((TransportationPort)this).RecurringApptQuery_12B(inValue).RecurringApptQueryResponse;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<RecurringApptQueryResponse_12B> TransportationPort.RecurringApptQuery_12BAsync(RecurringApptQueryRequest_12B1 request) {
            return base.Channel.RecurringApptQuery_12BAsync(request);
        }

        public Task<RecurringApptQueryResponse_12B> RecurringApptQuery_12BAsync(RecurringApptQueryRequest_12B RecurringApptQueryRequest_12B) {
            RecurringApptQueryRequest_12B1 inValue = new RecurringApptQueryRequest_12B1();
            inValue.RecurringApptQueryRequest_12B = RecurringApptQueryRequest_12B;
            return ((TransportationPort)this).RecurringApptQuery_12BAsync(inValue);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        StaleContentQueryResponse_12B TransportationPort.StaleContentQuery_12B(StaleContentQueryRequest_12B1 request) {
            return base.Channel.StaleContentQuery_12B(request);
        }

        public StaleContentQueryResponse2 StaleContentQuery_12B(StaleContentQueryRequest_12B StaleContentQueryRequest_12B) {
            StaleContentQueryRequest_12B1 inValue = new StaleContentQueryRequest_12B1();
            inValue.StaleContentQueryRequest_12B = StaleContentQueryRequest_12B;
            return ((TransportationPort)this).StaleContentQuery_12B(inValue).StaleContentQueryResponse;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<StaleContentQueryResponse_12B> TransportationPort.StaleContentQuery_12BAsync(StaleContentQueryRequest_12B1 request) {
            return base.Channel.StaleContentQuery_12BAsync(request);
        }

        public Task<StaleContentQueryResponse_12B> StaleContentQuery_12BAsync(StaleContentQueryRequest_12B StaleContentQueryRequest_12B) {
            StaleContentQueryRequest_12B1 inValue = new StaleContentQueryRequest_12B1();
            inValue.StaleContentQueryRequest_12B = StaleContentQueryRequest_12B;
            return ((TransportationPort)this).StaleContentQuery_12BAsync(inValue);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        USPSDeliveryContentUpdatedQueryResponse_12B TransportationPort.USPSDeliveryContentUpdatedQuery_12B(USPSDeliveryContentUpdatedQueryRequest_12B1 request) {
            return base.Channel.USPSDeliveryContentUpdatedQuery_12B(request);
        }

        public USPSDeliveryContentUpdatedQueryResponse2 USPSDeliveryContentUpdatedQuery_12B(USPSDeliveryContentUpdatedQueryRequest_12B USPSDeliveryContentUpdatedQueryRequest_12B) {
            USPSDeliveryContentUpdatedQueryRequest_12B1 inValue = new USPSDeliveryContentUpdatedQueryRequest_12B1();
            inValue.USPSDeliveryContentUpdatedQueryRequest_12B = USPSDeliveryContentUpdatedQueryRequest_12B;
            return ((TransportationPort)this).USPSDeliveryContentUpdatedQuery_12B(inValue).USPSDeliveryContentUpdatedQueryResponse;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<USPSDeliveryContentUpdatedQueryResponse_12B> TransportationPort.USPSDeliveryContentUpdatedQuery_12BAsync(USPSDeliveryContentUpdatedQueryRequest_12B1 request) {
            return base.Channel.USPSDeliveryContentUpdatedQuery_12BAsync(request);
        }

        public Task<USPSDeliveryContentUpdatedQueryResponse_12B> USPSDeliveryContentUpdatedQuery_12BAsync(USPSDeliveryContentUpdatedQueryRequest_12B USPSDeliveryContentUpdatedQueryRequest_12B) {
            USPSDeliveryContentUpdatedQueryRequest_12B1 inValue = new USPSDeliveryContentUpdatedQueryRequest_12B1();
            inValue.USPSDeliveryContentUpdatedQueryRequest_12B = USPSDeliveryContentUpdatedQueryRequest_12B;
            return ((TransportationPort)this).USPSDeliveryContentUpdatedQuery_12BAsync(inValue);
        }

        // ---------------- 12A ----------------

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        MessageResponseRetrievalResponse_12A TransportationPort.MessageResponseRetrieval_12A(MessageResponseRetrievalRequest_12A1 request) {
            return base.Channel.MessageResponseRetrieval_12A(request);
        }

        public object[] MessageResponseRetrieval_12A(MessageResponseRetrievalRequest_12A MessageResponseRetrievalRequest_12A) {
            MessageResponseRetrievalRequest_12A1 inValue = new MessageResponseRetrievalRequest_12A1();
            inValue.MessageResponseRetrievalRequest_12A = MessageResponseRetrievalRequest_12A;
            return ((TransportationPort)this).MessageResponseRetrieval_12A(inValue).MessageResponseRetrievalResponse;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<MessageResponseRetrievalResponse_12A> TransportationPort.MessageResponseRetrieval_12AAsync(MessageResponseRetrievalRequest_12A1 request) {
            return base.Channel.MessageResponseRetrieval_12AAsync(request);
        }

        public Task<MessageResponseRetrievalResponse_12A> MessageResponseRetrieval_12AAsync(MessageResponseRetrievalRequest_12A MessageResponseRetrievalRequest_12A) {
            MessageResponseRetrievalRequest_12A1 inValue = new MessageResponseRetrievalRequest_12A1();
            inValue.MessageResponseRetrievalRequest_12A = MessageResponseRetrievalRequest_12A;
            return ((TransportationPort)this).MessageResponseRetrieval_12AAsync(inValue);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        AllApptCloseoutResponse_12A TransportationPort.AllDeliveryApptCloseout_12A(AllDeliveryApptCloseoutRequest_12A1 request) {
            return base.Channel.AllDeliveryApptCloseout_12A(request);
        }

        public AllApptCloseoutResponse3 AllDeliveryApptCloseout_12A(AllDeliveryApptCloseoutRequest_12A AllDeliveryApptCloseoutRequest_12A) {
            AllDeliveryApptCloseoutRequest_12A1 inValue = new AllDeliveryApptCloseoutRequest_12A1();
            inValue.AllDeliveryApptCloseoutRequest_12A = AllDeliveryApptCloseoutRequest_12A;
            return ((TransportationPort)this).AllDeliveryApptCloseout_12A(inValue).AllApptCloseoutResponse;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<AllApptCloseoutResponse_12A> TransportationPort.AllDeliveryApptCloseout_12AAsync(AllDeliveryApptCloseoutRequest_12A1 request) {
            return base.Channel.AllDeliveryApptCloseout_12AAsync(request);
        }

        public Task<AllApptCloseoutResponse_12A> AllDeliveryApptCloseout_12AAsync(AllDeliveryApptCloseoutRequest_12A AllDeliveryApptCloseoutRequest_12A) {
            AllDeliveryApptCloseoutRequest_12A1 inValue = new AllDeliveryApptCloseoutRequest_12A1();
            inValue.AllDeliveryApptCloseoutRequest_12A = AllDeliveryApptCloseoutRequest_12A;
            return ((TransportationPort)this).AllDeliveryApptCloseout_12AAsync(inValue);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        CustomerSupplierAgreementQueryResponse_12A TransportationPort.CustomerSupplierAgreementQuery_12A(CustomerSupplierAgreementQueryRequest_12A1 request) {
            return base.Channel.CustomerSupplierAgreementQuery_12A(request);
        }

        public CustomerSupplierAgreementQueryResponse3 CustomerSupplierAgreementQuery_12A(CustomerSupplierAgreementQueryRequest_12A CustomerSupplierAgreementQueryRequest_12A) {
            CustomerSupplierAgreementQueryRequest_12A1 inValue = new CustomerSupplierAgreementQueryRequest_12A1();
            inValue.CustomerSupplierAgreementQueryRequest_12A = CustomerSupplierAgreementQueryRequest_12A;
            return ((TransportationPort)this).CustomerSupplierAgreementQuery_12A(inValue).CustomerSupplierAgreementQueryResponse;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<CustomerSupplierAgreementQueryResponse_12A> TransportationPort.CustomerSupplierAgreementQuery_12AAsync(CustomerSupplierAgreementQueryRequest_12A1 request) {
            return base.Channel.CustomerSupplierAgreementQuery_12AAsync(request);
        }

        public Task<CustomerSupplierAgreementQueryResponse_12A> CustomerSupplierAgreementQuery_12AAsync(CustomerSupplierAgreementQueryRequest_12A CustomerSupplierAgreementQueryRequest_12A) {
            CustomerSupplierAgreementQueryRequest_12A1 inValue = new CustomerSupplierAgreementQueryRequest_12A1();
            inValue.CustomerSupplierAgreementQueryRequest_12A = CustomerSupplierAgreementQueryRequest_12A;
            return ((TransportationPort)this).CustomerSupplierAgreementQuery_12AAsync(inValue);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        DeliveryApptCancelCreateResponse_12A TransportationPort.DeliveryApptCancelCreate_12A(DeliveryApptCancelCreateRequest_12A1 request) {
            return base.Channel.DeliveryApptCancelCreate_12A(request);
        }

        public DeliveryApptCancelCreateResponse3 DeliveryApptCancelCreate_12A(DeliveryApptCancelCreateRequest_12A DeliveryApptCancelCreateRequest_12A) {
            DeliveryApptCancelCreateRequest_12A1 inValue = new DeliveryApptCancelCreateRequest_12A1();
            inValue.DeliveryApptCancelCreateRequest_12A = DeliveryApptCancelCreateRequest_12A;
            return ((TransportationPort)this).DeliveryApptCancelCreate_12A(inValue).DeliveryApptCancelCreateResponse;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<DeliveryApptCancelCreateResponse_12A> TransportationPort.DeliveryApptCancelCreate_12AAsync(DeliveryApptCancelCreateRequest_12A1 request) {
            return base.Channel.DeliveryApptCancelCreate_12AAsync(request);
        }

        public Task<DeliveryApptCancelCreateResponse_12A> DeliveryApptCancelCreate_12AAsync(DeliveryApptCancelCreateRequest_12A DeliveryApptCancelCreateRequest_12A) {
            DeliveryApptCancelCreateRequest_12A1 inValue = new DeliveryApptCancelCreateRequest_12A1();
            inValue.DeliveryApptCancelCreateRequest_12A = DeliveryApptCancelCreateRequest_12A;
            return ((TransportationPort)this).DeliveryApptCancelCreate_12AAsync(inValue);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        DeliveryApptCancelResponse_12A TransportationPort.DeliveryApptCancel_12A(DeliveryApptCancelRequest_12A1 request) {
            return base.Channel.DeliveryApptCancel_12A(request);
        }

        public DeliveryApptCancelResponse3 DeliveryApptCancel_12A(DeliveryApptCancelRequest_12A DeliveryApptCancelRequest_12A) {
            DeliveryApptCancelRequest_12A1 inValue = new DeliveryApptCancelRequest_12A1();
            inValue.DeliveryApptCancelRequest_12A = DeliveryApptCancelRequest_12A;
            return ((TransportationPort)this).DeliveryApptCancel_12A(inValue).DeliveryApptCancelResponse;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<DeliveryApptCancelResponse_12A> TransportationPort.DeliveryApptCancel_12AAsync(DeliveryApptCancelRequest_12A1 request) {
            return base.Channel.DeliveryApptCancel_12AAsync(request);
        }

        public Task<DeliveryApptCancelResponse_12A> DeliveryApptCancel_12AAsync(DeliveryApptCancelRequest_12A DeliveryApptCancelRequest_12A) {
            DeliveryApptCancelRequest_12A1 inValue = new DeliveryApptCancelRequest_12A1();
            inValue.DeliveryApptCancelRequest_12A = DeliveryApptCancelRequest_12A;
            return ((TransportationPort)this).DeliveryApptCancel_12AAsync(inValue);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        DeliveryApptCreateResponse_12A TransportationPort.DeliveryApptCreate_12A(DeliveryApptCreateRequest_12A1 request) {
            return base.Channel.DeliveryApptCreate_12A(request);
        }

        public DeliveryApptCreateResponse3 DeliveryApptCreate_12A(DeliveryApptCreateRequest_12A DeliveryApptCreateRequest_12A) {
            DeliveryApptCreateRequest_12A1 inValue = new DeliveryApptCreateRequest_12A1();
            inValue.DeliveryApptCreateRequest_12A = DeliveryApptCreateRequest_12A;
            return ((TransportationPort)this).DeliveryApptCreate_12A(inValue).DeliveryApptCreateResponse;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<DeliveryApptCreateResponse_12A> TransportationPort.DeliveryApptCreate_12AAsync(DeliveryApptCreateRequest_12A1 request) {
            return base.Channel.DeliveryApptCreate_12AAsync(request);
        }

        public Task<DeliveryApptCreateResponse_12A> DeliveryApptCreate_12AAsync(DeliveryApptCreateRequest_12A DeliveryApptCreateRequest_12A) {
            DeliveryApptCreateRequest_12A1 inValue = new DeliveryApptCreateRequest_12A1();
            inValue.DeliveryApptCreateRequest_12A = DeliveryApptCreateRequest_12A;
            return ((TransportationPort)this).DeliveryApptCreate_12AAsync(inValue);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        DeliveryApptQueryResponse_12A TransportationPort.DeliveryApptQuery_12A(DeliveryApptQueryRequest_12A1 request) {
            return base.Channel.DeliveryApptQuery_12A(request);
        }

        public DeliveryApptQueryResponse3 DeliveryApptQuery_12A(DeliveryApptQueryRequest_12A DeliveryApptQueryRequest_12A) {
            DeliveryApptQueryRequest_12A1 inValue = new DeliveryApptQueryRequest_12A1();
            inValue.DeliveryApptQueryRequest_12A = DeliveryApptQueryRequest_12A;
            return ((TransportationPort)this).DeliveryApptQuery_12A(inValue).DeliveryApptQueryResponse;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<DeliveryApptQueryResponse_12A> TransportationPort.DeliveryApptQuery_12AAsync(DeliveryApptQueryRequest_12A1 request) {
            return base.Channel.DeliveryApptQuery_12AAsync(request);
        }

        public Task<DeliveryApptQueryResponse_12A> DeliveryApptQuery_12AAsync(DeliveryApptQueryRequest_12A DeliveryApptQueryRequest_12A) {
            DeliveryApptQueryRequest_12A1 inValue = new DeliveryApptQueryRequest_12A1();
            inValue.DeliveryApptQueryRequest_12A = DeliveryApptQueryRequest_12A;
            return ((TransportationPort)this).DeliveryApptQuery_12AAsync(inValue);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        DeliveryApptShellCancelResponse_12A TransportationPort.DeliveryApptShellCancel_12A(DeliveryApptShellCancelRequest_12A1 request) {
            return base.Channel.DeliveryApptShellCancel_12A(request);
        }

        public deliveryApptShellCancelResponseType3 DeliveryApptShellCancel_12A(DeliveryApptShellCancelRequest_12A DeliveryApptShellCancelRequest_12A) {
            DeliveryApptShellCancelRequest_12A1 inValue = new DeliveryApptShellCancelRequest_12A1();
            inValue.DeliveryApptShellCancelRequest_12A = DeliveryApptShellCancelRequest_12A;
            return ((TransportationPort)this).DeliveryApptShellCancel_12A(inValue).DeliveryApptShellCancelResponse;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<DeliveryApptShellCancelResponse_12A> TransportationPort.DeliveryApptShellCancel_12AAsync(DeliveryApptShellCancelRequest_12A1 request) {
            return base.Channel.DeliveryApptShellCancel_12AAsync(request);
        }

        public Task<DeliveryApptShellCancelResponse_12A> DeliveryApptShellCancel_12AAsync(DeliveryApptShellCancelRequest_12A DeliveryApptShellCancelRequest_12A) {
            DeliveryApptShellCancelRequest_12A1 inValue = new DeliveryApptShellCancelRequest_12A1();
            inValue.DeliveryApptShellCancelRequest_12A = DeliveryApptShellCancelRequest_12A;
            return ((TransportationPort)this).DeliveryApptShellCancel_12AAsync(inValue);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        DeliveryApptShellCreateResponse_12A TransportationPort.DeliveryApptShellCreate_12A(DeliveryApptShellCreateRequest_12A1 request) {
            return base.Channel.DeliveryApptShellCreate_12A(request);
        }

        public DeliveryApptShellCreateResponse3 DeliveryApptShellCreate_12A(DeliveryApptShellCreateRequest_12A DeliveryApptShellCreateRequest_12A) {
            DeliveryApptShellCreateRequest_12A1 inValue = new DeliveryApptShellCreateRequest_12A1();
            inValue.DeliveryApptShellCreateRequest_12A = DeliveryApptShellCreateRequest_12A;
            return ((TransportationPort)this).DeliveryApptShellCreate_12A(inValue).DeliveryApptShellCreateResponse;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<DeliveryApptShellCreateResponse_12A> TransportationPort.DeliveryApptShellCreate_12AAsync(DeliveryApptShellCreateRequest_12A1 request) {
            return base.Channel.DeliveryApptShellCreate_12AAsync(request);
        }

        public Task<DeliveryApptShellCreateResponse_12A> DeliveryApptShellCreate_12AAsync(DeliveryApptShellCreateRequest_12A DeliveryApptShellCreateRequest_12A) {
            DeliveryApptShellCreateRequest_12A1 inValue = new DeliveryApptShellCreateRequest_12A1();
            inValue.DeliveryApptShellCreateRequest_12A = DeliveryApptShellCreateRequest_12A;
            return ((TransportationPort)this).DeliveryApptShellCreate_12AAsync(inValue);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        DeliveryApptShellUpdateResponse_12A TransportationPort.DeliveryApptShellUpdate_12A(DeliveryApptShellUpdateRequest_12A1 request) {
            return base.Channel.DeliveryApptShellUpdate_12A(request);
        }

        public DeliveryApptShellUpdateResponse3 DeliveryApptShellUpdate_12A(DeliveryApptShellUpdateRequest_12A DeliveryApptShellUpdateRequest_12A) {
            DeliveryApptShellUpdateRequest_12A1 inValue = new DeliveryApptShellUpdateRequest_12A1();
            inValue.DeliveryApptShellUpdateRequest_12A = DeliveryApptShellUpdateRequest_12A;
            return ((TransportationPort)this).DeliveryApptShellUpdate_12A(inValue).DeliveryApptShellUpdateResponse;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<DeliveryApptShellUpdateResponse_12A> TransportationPort.DeliveryApptShellUpdate_12AAsync(DeliveryApptShellUpdateRequest_12A1 request) {
            return base.Channel.DeliveryApptShellUpdate_12AAsync(request);
        }

        public Task<DeliveryApptShellUpdateResponse_12A> DeliveryApptShellUpdate_12AAsync(DeliveryApptShellUpdateRequest_12A DeliveryApptShellUpdateRequest_12A) {
            DeliveryApptShellUpdateRequest_12A1 inValue = new DeliveryApptShellUpdateRequest_12A1();
            inValue.DeliveryApptShellUpdateRequest_12A = DeliveryApptShellUpdateRequest_12A;
            return ((TransportationPort)this).DeliveryApptShellUpdate_12AAsync(inValue);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        DeliveryApptUpdateResponse_12A TransportationPort.DeliveryApptUpdate_12A(DeliveryApptUpdateRequest_12A1 request) {
            return base.Channel.DeliveryApptUpdate_12A(request);
        }

        public DeliveryApptUpdateResponse3 DeliveryApptUpdate_12A(DeliveryApptUpdateRequest_12A DeliveryApptUpdateRequest_12A) {
            DeliveryApptUpdateRequest_12A1 inValue = new DeliveryApptUpdateRequest_12A1();
            inValue.DeliveryApptUpdateRequest_12A = DeliveryApptUpdateRequest_12A;
            return ((TransportationPort)this).DeliveryApptUpdate_12A(inValue).DeliveryApptUpdateResponse;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<DeliveryApptUpdateResponse_12A> TransportationPort.DeliveryApptUpdate_12AAsync(DeliveryApptUpdateRequest_12A1 request) {
            return base.Channel.DeliveryApptUpdate_12AAsync(request);
        }

        public Task<DeliveryApptUpdateResponse_12A> DeliveryApptUpdate_12AAsync(DeliveryApptUpdateRequest_12A DeliveryApptUpdateRequest_12A) {
            DeliveryApptUpdateRequest_12A1 inValue = new DeliveryApptUpdateRequest_12A1();
            inValue.DeliveryApptUpdateRequest_12A = DeliveryApptUpdateRequest_12A;
            return ((TransportationPort)this).DeliveryApptUpdate_12AAsync(inValue);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        DeliveryContentCancelResponse_12A TransportationPort.DeliveryContentCancel_12A(DeliveryContentCancelRequest_12A1 request) {
            return base.Channel.DeliveryContentCancel_12A(request);
        }

        public deliveryContentCancelResponseType3 DeliveryContentCancel_12A(DeliveryContentCancelRequest_12A DeliveryContentCancelRequest_12A) {
            DeliveryContentCancelRequest_12A1 inValue = new DeliveryContentCancelRequest_12A1();
            inValue.DeliveryContentCancelRequest_12A = DeliveryContentCancelRequest_12A;
            return ((TransportationPort)this).DeliveryContentCancel_12A(inValue).DeliveryContentCancelResponse;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<DeliveryContentCancelResponse_12A> TransportationPort.DeliveryContentCancel_12AAsync(DeliveryContentCancelRequest_12A1 request) {
            return base.Channel.DeliveryContentCancel_12AAsync(request);
        }

        public Task<DeliveryContentCancelResponse_12A> DeliveryContentCancel_12AAsync(DeliveryContentCancelRequest_12A DeliveryContentCancelRequest_12A) {
            DeliveryContentCancelRequest_12A1 inValue = new DeliveryContentCancelRequest_12A1();
            inValue.DeliveryContentCancelRequest_12A = DeliveryContentCancelRequest_12A;
            return ((TransportationPort)this).DeliveryContentCancel_12AAsync(inValue);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        DeliveryContentCreateResponse_12A TransportationPort.DeliveryContentCreate_12A(DeliveryContentCreateRequest_12A1 request) {
            return base.Channel.DeliveryContentCreate_12A(request);
        }

        public DeliveryContentCreateResponse3 DeliveryContentCreate_12A(DeliveryContentCreateRequest_12A DeliveryContentCreateRequest_12A) {
            DeliveryContentCreateRequest_12A1 inValue = new DeliveryContentCreateRequest_12A1();
            inValue.DeliveryContentCreateRequest_12A = DeliveryContentCreateRequest_12A;
            return ((TransportationPort)this).DeliveryContentCreate_12A(inValue).DeliveryContentCreateResponse;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<DeliveryContentCreateResponse_12A> TransportationPort.DeliveryContentCreate_12AAsync(DeliveryContentCreateRequest_12A1 request) {
            return base.Channel.DeliveryContentCreate_12AAsync(request);
        }

        public Task<DeliveryContentCreateResponse_12A> DeliveryContentCreate_12AAsync(DeliveryContentCreateRequest_12A DeliveryContentCreateRequest_12A) {
            DeliveryContentCreateRequest_12A1 inValue = new DeliveryContentCreateRequest_12A1();
            inValue.DeliveryContentCreateRequest_12A = DeliveryContentCreateRequest_12A;
            return ((TransportationPort)this).DeliveryContentCreate_12AAsync(inValue);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        DeliveryContentQueryResponse_12A TransportationPort.DeliveryContentQuery_12A(DeliveryContentQueryRequest_12A1 request) {
            return base.Channel.DeliveryContentQuery_12A(request);
        }

        public DeliveryContentQueryResponse3 DeliveryContentQuery_12A(DeliveryContentQueryRequest_12A DeliveryContentQueryRequest_12A) {
            DeliveryContentQueryRequest_12A1 inValue = new DeliveryContentQueryRequest_12A1();
            inValue.DeliveryContentQueryRequest_12A = DeliveryContentQueryRequest_12A;
            return ((TransportationPort)this).DeliveryContentQuery_12A(inValue).DeliveryContentQueryResponse;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<DeliveryContentQueryResponse_12A> TransportationPort.DeliveryContentQuery_12AAsync(DeliveryContentQueryRequest_12A1 request) {
            return base.Channel.DeliveryContentQuery_12AAsync(request);
        }

        public Task<DeliveryContentQueryResponse_12A> DeliveryContentQuery_12AAsync(DeliveryContentQueryRequest_12A DeliveryContentQueryRequest_12A) {
            DeliveryContentQueryRequest_12A1 inValue = new DeliveryContentQueryRequest_12A1();
            inValue.DeliveryContentQueryRequest_12A = DeliveryContentQueryRequest_12A;
            return ((TransportationPort)this).DeliveryContentQuery_12AAsync(inValue);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        DeliveryContentUpdateResponse_12A TransportationPort.DeliveryContentUpdate_12A(DeliveryContentUpdateRequest_12A1 request) {
            return base.Channel.DeliveryContentUpdate_12A(request);
        }

        public DeliveryContentUpdateResponse3 DeliveryContentUpdate_12A(DeliveryContentUpdateRequest_12A DeliveryContentUpdateRequest_12A) {
            DeliveryContentUpdateRequest_12A1 inValue = new DeliveryContentUpdateRequest_12A1();
            inValue.DeliveryContentUpdateRequest_12A = DeliveryContentUpdateRequest_12A;
            return ((TransportationPort)this).DeliveryContentUpdate_12A(inValue).DeliveryContentUpdateResponse;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<DeliveryContentUpdateResponse_12A> TransportationPort.DeliveryContentUpdate_12AAsync(DeliveryContentUpdateRequest_12A1 request) {
            return base.Channel.DeliveryContentUpdate_12AAsync(request);
        }

        public Task<DeliveryContentUpdateResponse_12A> DeliveryContentUpdate_12AAsync(DeliveryContentUpdateRequest_12A DeliveryContentUpdateRequest_12A) {
            DeliveryContentUpdateRequest_12A1 inValue = new DeliveryContentUpdateRequest_12A1();
            inValue.DeliveryContentUpdateRequest_12A = DeliveryContentUpdateRequest_12A;
            return ((TransportationPort)this).DeliveryContentUpdate_12AAsync(inValue);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        PartnerApptQueryResponse_12A TransportationPort.PartnerApptQuery_12A(PartnerApptQueryRequest_12A1 request) {
            return base.Channel.PartnerApptQuery_12A(request);
        }

        public PartnerApptQueryResponse3 PartnerApptQuery_12A(PartnerApptQueryRequest_12A PartnerApptQueryRequest_12A) {
            PartnerApptQueryRequest_12A1 inValue = new PartnerApptQueryRequest_12A1();
            inValue.PartnerApptQueryRequest_12A = PartnerApptQueryRequest_12A;
            return ((TransportationPort)this).PartnerApptQuery_12A(inValue).PartnerApptQueryResponse;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<PartnerApptQueryResponse_12A> TransportationPort.PartnerApptQuery_12AAsync(PartnerApptQueryRequest_12A1 request) {
            return base.Channel.PartnerApptQuery_12AAsync(request);
        }

        public Task<PartnerApptQueryResponse_12A> PartnerApptQuery_12AAsync(PartnerApptQueryRequest_12A PartnerApptQueryRequest_12A) {
            PartnerApptQueryRequest_12A1 inValue = new PartnerApptQueryRequest_12A1();
            inValue.PartnerApptQueryRequest_12A = PartnerApptQueryRequest_12A;
            return ((TransportationPort)this).PartnerApptQuery_12AAsync(inValue);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        PartnerContentAssignmentResponse_12A TransportationPort.PartnerContentAssignment_12A(PartnerContentAssignmentRequest_12A1 request) {
            return base.Channel.PartnerContentAssignment_12A(request);
        }

        public PartnerContentAssignmentResponse3 PartnerContentAssignment_12A(PartnerContentAssignmentRequest_12A PartnerContentAssignmentRequest_12A) {
            PartnerContentAssignmentRequest_12A1 inValue = new PartnerContentAssignmentRequest_12A1();
            inValue.PartnerContentAssignmentRequest_12A = PartnerContentAssignmentRequest_12A;
            return ((TransportationPort)this).PartnerContentAssignment_12A(inValue).PartnerContentAssignmentResponse;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<PartnerContentAssignmentResponse_12A> TransportationPort.PartnerContentAssignment_12AAsync(PartnerContentAssignmentRequest_12A1 request) {
            return base.Channel.PartnerContentAssignment_12AAsync(request);
        }

        public Task<PartnerContentAssignmentResponse_12A> PartnerContentAssignment_12AAsync(PartnerContentAssignmentRequest_12A PartnerContentAssignmentRequest_12A) {
            PartnerContentAssignmentRequest_12A1 inValue = new PartnerContentAssignmentRequest_12A1();
            inValue.PartnerContentAssignmentRequest_12A = PartnerContentAssignmentRequest_12A;
            return ((TransportationPort)this).PartnerContentAssignment_12AAsync(inValue);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        RecurringApptQueryResponse_12A TransportationPort.RecurringApptQuery_12A(RecurringApptQueryRequest_12A1 request) {
            return base.Channel.RecurringApptQuery_12A(request);
        }

        public RecurringApptQueryResponse3 RecurringApptQuery_12A(RecurringApptQueryRequest_12A RecurringApptQueryRequest_12A) {
            RecurringApptQueryRequest_12A1 inValue = new RecurringApptQueryRequest_12A1();
            inValue.RecurringApptQueryRequest_12A = RecurringApptQueryRequest_12A;
            return ((TransportationPort)this).RecurringApptQuery_12A(inValue).RecurringApptQueryResponse;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<RecurringApptQueryResponse_12A> TransportationPort.RecurringApptQuery_12AAsync(RecurringApptQueryRequest_12A1 request) {
            return base.Channel.RecurringApptQuery_12AAsync(request);
        }

        public Task<RecurringApptQueryResponse_12A> RecurringApptQuery_12AAsync(RecurringApptQueryRequest_12A RecurringApptQueryRequest_12A) {
            RecurringApptQueryRequest_12A1 inValue = new RecurringApptQueryRequest_12A1();
            inValue.RecurringApptQueryRequest_12A = RecurringApptQueryRequest_12A;
            return ((TransportationPort)this).RecurringApptQuery_12AAsync(inValue);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        StaleContentQueryResponse_12A TransportationPort.StaleContentQuery_12A(StaleContentQueryRequest_12A1 request) {
            return base.Channel.StaleContentQuery_12A(request);
        }

        public StaleContentQueryResponse3 StaleContentQuery_12A(StaleContentQueryRequest_12A StaleContentQueryRequest_12A) {
            StaleContentQueryRequest_12A1 inValue = new StaleContentQueryRequest_12A1();
            inValue.StaleContentQueryRequest_12A = StaleContentQueryRequest_12A;
            return ((TransportationPort)this).StaleContentQuery_12A(inValue).StaleContentQueryResponse;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<StaleContentQueryResponse_12A> TransportationPort.StaleContentQuery_12AAsync(StaleContentQueryRequest_12A1 request) {
            return base.Channel.StaleContentQuery_12AAsync(request);
        }

        public Task<StaleContentQueryResponse_12A> StaleContentQuery_12AAsync(StaleContentQueryRequest_12A StaleContentQueryRequest_12A) {
            StaleContentQueryRequest_12A1 inValue = new StaleContentQueryRequest_12A1();
            inValue.StaleContentQueryRequest_12A = StaleContentQueryRequest_12A;
            return ((TransportationPort)this).StaleContentQuery_12AAsync(inValue);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        USPSDeliveryContentUpdatedQueryResponse_12A TransportationPort.USPSDeliveryContentUpdatedQuery_12A(USPSDeliveryContentUpdatedQueryRequest_12A1 request) {
            return base.Channel.USPSDeliveryContentUpdatedQuery_12A(request);
        }

        public USPSDeliveryContentUpdatedQueryResponse3 USPSDeliveryContentUpdatedQuery_12A(USPSDeliveryContentUpdatedQueryRequest_12A USPSDeliveryContentUpdatedQueryRequest_12A) {
            USPSDeliveryContentUpdatedQueryRequest_12A1 inValue = new USPSDeliveryContentUpdatedQueryRequest_12A1();
            inValue.USPSDeliveryContentUpdatedQueryRequest_12A = USPSDeliveryContentUpdatedQueryRequest_12A;
            return ((TransportationPort)this).USPSDeliveryContentUpdatedQuery_12A(inValue).USPSDeliveryContentUpdatedQueryResponse;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<USPSDeliveryContentUpdatedQueryResponse_12A> TransportationPort.USPSDeliveryContentUpdatedQuery_12AAsync(USPSDeliveryContentUpdatedQueryRequest_12A1 request) {
            return base.Channel.USPSDeliveryContentUpdatedQuery_12AAsync(request);
        }

        public Task<USPSDeliveryContentUpdatedQueryResponse_12A> USPSDeliveryContentUpdatedQuery_12AAsync(USPSDeliveryContentUpdatedQueryRequest_12A USPSDeliveryContentUpdatedQueryRequest_12A) {
            USPSDeliveryContentUpdatedQueryRequest_12A1 inValue = new USPSDeliveryContentUpdatedQueryRequest_12A1();
            inValue.USPSDeliveryContentUpdatedQueryRequest_12A = USPSDeliveryContentUpdatedQueryRequest_12A;
            return ((TransportationPort)this).USPSDeliveryContentUpdatedQuery_12AAsync(inValue);
        }

        // ---------------- 11D ----------------

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        MessageResponseRetrievalResponse_11D TransportationPort.MessageResponseRetrieval_11D(MessageResponseRetrievalRequest_11D1 request) {
            return base.Channel.MessageResponseRetrieval_11D(request);
        }

        public object[] MessageResponseRetrieval_11D(MessageResponseRetrievalRequest_11D MessageResponseRetrievalRequest_11D) {
            MessageResponseRetrievalRequest_11D1 inValue = new MessageResponseRetrievalRequest_11D1();
            inValue.MessageResponseRetrievalRequest_11D = MessageResponseRetrievalRequest_11D;
            return ((TransportationPort)this).MessageResponseRetrieval_11D(inValue).MessageResponseRetrievalResponse;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<MessageResponseRetrievalResponse_11D> TransportationPort.MessageResponseRetrieval_11DAsync(MessageResponseRetrievalRequest_11D1 request) {
            return base.Channel.MessageResponseRetrieval_11DAsync(request);
        }

        public Task<MessageResponseRetrievalResponse_11D> MessageResponseRetrieval_11DAsync(MessageResponseRetrievalRequest_11D MessageResponseRetrievalRequest_11D) {
            MessageResponseRetrievalRequest_11D1 inValue = new MessageResponseRetrievalRequest_11D1();
            inValue.MessageResponseRetrievalRequest_11D = MessageResponseRetrievalRequest_11D;
            return ((TransportationPort)this).MessageResponseRetrieval_11DAsync(inValue);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        ContainerStatusQueryResponse_11D TransportationPort.ContainerStatusQuery_11D(ContainerStatusQueryRequest_11D1 request) {
            return base.Channel.ContainerStatusQuery_11D(request);
        }

        public ContainerStatusQueryResponse ContainerStatusQuery_11D(ContainerStatusQueryRequest_11D ContainerStatusQueryRequest_11D) {
            ContainerStatusQueryRequest_11D1 inValue = new ContainerStatusQueryRequest_11D1();
            inValue.ContainerStatusQueryRequest_11D = ContainerStatusQueryRequest_11D;
            return ((TransportationPort)this).ContainerStatusQuery_11D(inValue).ContainerStatusQueryResponse;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<ContainerStatusQueryResponse_11D> TransportationPort.ContainerStatusQuery_11DAsync(ContainerStatusQueryRequest_11D1 request) {
            return base.Channel.ContainerStatusQuery_11DAsync(request);
        }

        public Task<ContainerStatusQueryResponse_11D> ContainerStatusQuery_11DAsync(ContainerStatusQueryRequest_11D ContainerStatusQueryRequest_11D) {
            ContainerStatusQueryRequest_11D1 inValue = new ContainerStatusQueryRequest_11D1();
            inValue.ContainerStatusQueryRequest_11D = ContainerStatusQueryRequest_11D;
            return ((TransportationPort)this).ContainerStatusQuery_11DAsync(inValue);
        }

        // ---------------- 10 ----------------

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        MessageResponseRetrievalResponse_10 TransportationPort.MessageResponseRetrieval_10(MessageResponseRetrievalRequest_101 request) {
            return base.Channel.MessageResponseRetrieval_10(request);
        }

        public object[] MessageResponseRetrieval_10(MessageResponseRetrievalRequest_10 MessageResponseRetrievalRequest_10) {
            MessageResponseRetrievalRequest_101 inValue = new MessageResponseRetrievalRequest_101();
            inValue.MessageResponseRetrievalRequest_10 = MessageResponseRetrievalRequest_10;
            return ((TransportationPort)this).MessageResponseRetrieval_10(inValue).MessageResponseRetrievalResponse;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<MessageResponseRetrievalResponse_10> TransportationPort.MessageResponseRetrieval_10Async(MessageResponseRetrievalRequest_101 request) {
            return base.Channel.MessageResponseRetrieval_10Async(request);
        }

        public Task<MessageResponseRetrievalResponse_10> MessageResponseRetrieval_10Async(MessageResponseRetrievalRequest_10 MessageResponseRetrievalRequest_10) {
            MessageResponseRetrievalRequest_101 inValue = new MessageResponseRetrievalRequest_101();
            inValue.MessageResponseRetrievalRequest_10 = MessageResponseRetrievalRequest_10;
            return ((TransportationPort)this).MessageResponseRetrieval_10Async(inValue);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        AllApptCloseoutResponse_10 TransportationPort.AllDeliveryApptCloseout_10(AllDeliveryApptCloseoutRequest_101 request) {
            return base.Channel.AllDeliveryApptCloseout_10(request);
        }

        public AllApptCloseoutResponse6 AllDeliveryApptCloseout_10(AllDeliveryApptCloseoutRequest_10 AllDeliveryApptCloseoutRequest_10) {
            AllDeliveryApptCloseoutRequest_101 inValue = new AllDeliveryApptCloseoutRequest_101();
            inValue.AllDeliveryApptCloseoutRequest_10 = AllDeliveryApptCloseoutRequest_10;
            return ((TransportationPort)this).AllDeliveryApptCloseout_10(inValue).AllApptCloseoutResponse;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<AllApptCloseoutResponse_10> TransportationPort.AllDeliveryApptCloseout_10Async(AllDeliveryApptCloseoutRequest_101 request) {
            return base.Channel.AllDeliveryApptCloseout_10Async(request);
        }

        public Task<AllApptCloseoutResponse_10> AllDeliveryApptCloseout_10Async(AllDeliveryApptCloseoutRequest_10 AllDeliveryApptCloseoutRequest_10) {
            AllDeliveryApptCloseoutRequest_101 inValue = new AllDeliveryApptCloseoutRequest_101();
            inValue.AllDeliveryApptCloseoutRequest_10 = AllDeliveryApptCloseoutRequest_10;
            return ((TransportationPort)this).AllDeliveryApptCloseout_10Async(inValue);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        ContainerStatusQueryResponse_10 TransportationPort.ContainerStatusQuery_10(ContainerStatusQueryRequest_101 request) {
            return base.Channel.ContainerStatusQuery_10(request);
        }

        public ContainerStatusQueryResponse2 ContainerStatusQuery_10(ContainerStatusQueryRequest_10 ContainerStatusQueryRequest_10) {
            ContainerStatusQueryRequest_101 inValue = new ContainerStatusQueryRequest_101();
            inValue.ContainerStatusQueryRequest_10 = ContainerStatusQueryRequest_10;
            return ((TransportationPort)this).ContainerStatusQuery_10(inValue).ContainerStatusQueryResponse;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<ContainerStatusQueryResponse_10> TransportationPort.ContainerStatusQuery_10Async(ContainerStatusQueryRequest_101 request) {
            return base.Channel.ContainerStatusQuery_10Async(request);
        }

        public Task<ContainerStatusQueryResponse_10> ContainerStatusQuery_10Async(ContainerStatusQueryRequest_10 ContainerStatusQueryRequest_10) {
            ContainerStatusQueryRequest_101 inValue = new ContainerStatusQueryRequest_101();
            inValue.ContainerStatusQueryRequest_10 = ContainerStatusQueryRequest_10;
            return ((TransportationPort)this).ContainerStatusQuery_10Async(inValue);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        CustomerSupplierAgreementQueryResponse_10 TransportationPort.CustomerSupplierAgreementQuery_10(CustomerSupplierAgreementQueryRequest_101 request) {
            return base.Channel.CustomerSupplierAgreementQuery_10(request);
        }

        public CustomerSupplierAgreementQueryResponse6 CustomerSupplierAgreementQuery_10(CustomerSupplierAgreementQueryRequest_10 CustomerSupplierAgreementQueryRequest_10) {
            CustomerSupplierAgreementQueryRequest_101 inValue = new CustomerSupplierAgreementQueryRequest_101();
            inValue.CustomerSupplierAgreementQueryRequest_10 = CustomerSupplierAgreementQueryRequest_10;
            return ((TransportationPort)this).CustomerSupplierAgreementQuery_10(inValue).CustomerSupplierAgreementQueryResponse;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<CustomerSupplierAgreementQueryResponse_10> TransportationPort.CustomerSupplierAgreementQuery_10Async(CustomerSupplierAgreementQueryRequest_101 request) {
            return base.Channel.CustomerSupplierAgreementQuery_10Async(request);
        }

        public Task<CustomerSupplierAgreementQueryResponse_10> CustomerSupplierAgreementQuery_10Async(CustomerSupplierAgreementQueryRequest_10 CustomerSupplierAgreementQueryRequest_10) {
            CustomerSupplierAgreementQueryRequest_101 inValue = new CustomerSupplierAgreementQueryRequest_101();
            inValue.CustomerSupplierAgreementQueryRequest_10 = CustomerSupplierAgreementQueryRequest_10;
            return ((TransportationPort)this).CustomerSupplierAgreementQuery_10Async(inValue);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        DeliveryApptCancelCreateResponse_10 TransportationPort.DeliveryApptCancelCreate_10(DeliveryApptCancelCreateRequest_101 request) {
            return base.Channel.DeliveryApptCancelCreate_10(request);
        }

        public DeliveryApptCancelCreateResponse6 DeliveryApptCancelCreate_10(DeliveryApptCancelCreateRequest_10 DeliveryApptCancelCreateRequest_10) {
            DeliveryApptCancelCreateRequest_101 inValue = new DeliveryApptCancelCreateRequest_101();
            inValue.DeliveryApptCancelCreateRequest_10 = DeliveryApptCancelCreateRequest_10;
            return ((TransportationPort)this).DeliveryApptCancelCreate_10(inValue).DeliveryApptCancelCreateResponse;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<DeliveryApptCancelCreateResponse_10> TransportationPort.DeliveryApptCancelCreate_10Async(DeliveryApptCancelCreateRequest_101 request) {
            return base.Channel.DeliveryApptCancelCreate_10Async(request);
        }

        public Task<DeliveryApptCancelCreateResponse_10> DeliveryApptCancelCreate_10Async(DeliveryApptCancelCreateRequest_10 DeliveryApptCancelCreateRequest_10) {
            DeliveryApptCancelCreateRequest_101 inValue = new DeliveryApptCancelCreateRequest_101();
            inValue.DeliveryApptCancelCreateRequest_10 = DeliveryApptCancelCreateRequest_10;
            return ((TransportationPort)this).DeliveryApptCancelCreate_10Async(inValue);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        DeliveryApptCancelResponse_10 TransportationPort.DeliveryApptCancel_10(DeliveryApptCancelRequest_101 request) {
            return base.Channel.DeliveryApptCancel_10(request);
        }

        public DeliveryApptCancelResponse6 DeliveryApptCancel_10(DeliveryApptCancelRequest_10 DeliveryApptCancelRequest_10) {
            DeliveryApptCancelRequest_101 inValue = new DeliveryApptCancelRequest_101();
            inValue.DeliveryApptCancelRequest_10 = DeliveryApptCancelRequest_10;
            return ((TransportationPort)this).DeliveryApptCancel_10(inValue).DeliveryApptCancelResponse;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<DeliveryApptCancelResponse_10> TransportationPort.DeliveryApptCancel_10Async(DeliveryApptCancelRequest_101 request) {
            return base.Channel.DeliveryApptCancel_10Async(request);
        }

        public Task<DeliveryApptCancelResponse_10> DeliveryApptCancel_10Async(DeliveryApptCancelRequest_10 DeliveryApptCancelRequest_10) {
            DeliveryApptCancelRequest_101 inValue = new DeliveryApptCancelRequest_101();
            inValue.DeliveryApptCancelRequest_10 = DeliveryApptCancelRequest_10;
            return ((TransportationPort)this).DeliveryApptCancel_10Async(inValue);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        DeliveryApptCreateResponse_10 TransportationPort.DeliveryApptCreate_10(DeliveryApptCreateRequest_101 request) {
            return base.Channel.DeliveryApptCreate_10(request);
        }

        public DeliveryApptCreateResponse6 DeliveryApptCreate_10(DeliveryApptCreateRequest_10 DeliveryApptCreateRequest_10) {
            DeliveryApptCreateRequest_101 inValue = new DeliveryApptCreateRequest_101();
            inValue.DeliveryApptCreateRequest_10 = DeliveryApptCreateRequest_10;
            return ((TransportationPort)this).DeliveryApptCreate_10(inValue).DeliveryApptCreateResponse;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<DeliveryApptCreateResponse_10> TransportationPort.DeliveryApptCreate_10Async(DeliveryApptCreateRequest_101 request) {
            return base.Channel.DeliveryApptCreate_10Async(request);
        }

        public Task<DeliveryApptCreateResponse_10> DeliveryApptCreate_10Async(DeliveryApptCreateRequest_10 DeliveryApptCreateRequest_10) {
            DeliveryApptCreateRequest_101 inValue = new DeliveryApptCreateRequest_101();
            inValue.DeliveryApptCreateRequest_10 = DeliveryApptCreateRequest_10;
            return ((TransportationPort)this).DeliveryApptCreate_10Async(inValue);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        DeliveryApptQueryResponse_10 TransportationPort.DeliveryApptQuery_10(DeliveryApptQueryRequest_101 request) {
            return base.Channel.DeliveryApptQuery_10(request);
        }

        public DeliveryApptQueryResponse6 DeliveryApptQuery_10(DeliveryApptQueryRequest_10 DeliveryApptQueryRequest_10) {
            DeliveryApptQueryRequest_101 inValue = new DeliveryApptQueryRequest_101();
            inValue.DeliveryApptQueryRequest_10 = DeliveryApptQueryRequest_10;
            return ((TransportationPort)this).DeliveryApptQuery_10(inValue).DeliveryApptQueryResponse;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<DeliveryApptQueryResponse_10> TransportationPort.DeliveryApptQuery_10Async(DeliveryApptQueryRequest_101 request) {
            return base.Channel.DeliveryApptQuery_10Async(request);
        }

        public Task<DeliveryApptQueryResponse_10> DeliveryApptQuery_10Async(DeliveryApptQueryRequest_10 DeliveryApptQueryRequest_10) {
            DeliveryApptQueryRequest_101 inValue = new DeliveryApptQueryRequest_101();
            inValue.DeliveryApptQueryRequest_10 = DeliveryApptQueryRequest_10;
            return ((TransportationPort)this).DeliveryApptQuery_10Async(inValue);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        DeliveryApptShellCancelResponse_10 TransportationPort.DeliveryApptShellCancel_10(DeliveryApptShellCancelRequest_101 request) {
            return base.Channel.DeliveryApptShellCancel_10(request);
        }

        public deliveryApptShellCancelResponseType6 DeliveryApptShellCancel_10(DeliveryApptShellCancelRequest_10 DeliveryApptShellCancelRequest_10) {
            DeliveryApptShellCancelRequest_101 inValue = new DeliveryApptShellCancelRequest_101();
            inValue.DeliveryApptShellCancelRequest_10 = DeliveryApptShellCancelRequest_10;
            return ((TransportationPort)this).DeliveryApptShellCancel_10(inValue).DeliveryApptShellCancelResponse;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<DeliveryApptShellCancelResponse_10> TransportationPort.DeliveryApptShellCancel_10Async(DeliveryApptShellCancelRequest_101 request) {
            return base.Channel.DeliveryApptShellCancel_10Async(request);
        }

        public Task<DeliveryApptShellCancelResponse_10> DeliveryApptShellCancel_10Async(DeliveryApptShellCancelRequest_10 DeliveryApptShellCancelRequest_10) {
            DeliveryApptShellCancelRequest_101 inValue = new DeliveryApptShellCancelRequest_101();
            inValue.DeliveryApptShellCancelRequest_10 = DeliveryApptShellCancelRequest_10;
            return ((TransportationPort)this).DeliveryApptShellCancel_10Async(inValue);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        DeliveryApptShellCreateResponse_10 TransportationPort.DeliveryApptShellCreate_10(DeliveryApptShellCreateRequest_101 request) {
            return base.Channel.DeliveryApptShellCreate_10(request);
        }

        public DeliveryApptShellCreateResponse6 DeliveryApptShellCreate_10(DeliveryApptShellCreateRequest_10 DeliveryApptShellCreateRequest_10) {
            DeliveryApptShellCreateRequest_101 inValue = new DeliveryApptShellCreateRequest_101();
            inValue.DeliveryApptShellCreateRequest_10 = DeliveryApptShellCreateRequest_10;
            return ((TransportationPort)this).DeliveryApptShellCreate_10(inValue).DeliveryApptShellCreateResponse;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<DeliveryApptShellCreateResponse_10> TransportationPort.DeliveryApptShellCreate_10Async(DeliveryApptShellCreateRequest_101 request) {
            return base.Channel.DeliveryApptShellCreate_10Async(request);
        }

        public Task<DeliveryApptShellCreateResponse_10> DeliveryApptShellCreate_10Async(DeliveryApptShellCreateRequest_10 DeliveryApptShellCreateRequest_10) {
            DeliveryApptShellCreateRequest_101 inValue = new DeliveryApptShellCreateRequest_101();
            inValue.DeliveryApptShellCreateRequest_10 = DeliveryApptShellCreateRequest_10;
            return ((TransportationPort)this).DeliveryApptShellCreate_10Async(inValue);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        DeliveryApptShellUpdateResponse_10 TransportationPort.DeliveryApptShellUpdate_10(DeliveryApptShellUpdateRequest_101 request) {
            return base.Channel.DeliveryApptShellUpdate_10(request);
        }

        public DeliveryApptShellUpdateResponse6 DeliveryApptShellUpdate_10(DeliveryApptShellUpdateRequest_10 DeliveryApptShellUpdateRequest_10) {
            DeliveryApptShellUpdateRequest_101 inValue = new DeliveryApptShellUpdateRequest_101();
            inValue.DeliveryApptShellUpdateRequest_10 = DeliveryApptShellUpdateRequest_10;
            return ((TransportationPort)this).DeliveryApptShellUpdate_10(inValue).DeliveryApptShellUpdateResponse;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<DeliveryApptShellUpdateResponse_10> TransportationPort.DeliveryApptShellUpdate_10Async(DeliveryApptShellUpdateRequest_101 request) {
            return base.Channel.DeliveryApptShellUpdate_10Async(request);
        }

        public Task<DeliveryApptShellUpdateResponse_10> DeliveryApptShellUpdate_10Async(DeliveryApptShellUpdateRequest_10 DeliveryApptShellUpdateRequest_10) {
            DeliveryApptShellUpdateRequest_101 inValue = new DeliveryApptShellUpdateRequest_101();
            inValue.DeliveryApptShellUpdateRequest_10 = DeliveryApptShellUpdateRequest_10;
            return ((TransportationPort)this).DeliveryApptShellUpdate_10Async(inValue);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        DeliveryApptUpdateResponse_10 TransportationPort.DeliveryApptUpdate_10(DeliveryApptUpdateRequest_101 request) {
            return base.Channel.DeliveryApptUpdate_10(request);
        }

        public DeliveryApptUpdateResponse6 DeliveryApptUpdate_10(DeliveryApptUpdateRequest_10 DeliveryApptUpdateRequest_10) {
            DeliveryApptUpdateRequest_101 inValue = new DeliveryApptUpdateRequest_101();
            inValue.DeliveryApptUpdateRequest_10 = DeliveryApptUpdateRequest_10;
            return ((TransportationPort)this).DeliveryApptUpdate_10(inValue).DeliveryApptUpdateResponse;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<DeliveryApptUpdateResponse_10> TransportationPort.DeliveryApptUpdate_10Async(DeliveryApptUpdateRequest_101 request) {
            return base.Channel.DeliveryApptUpdate_10Async(request);
        }

        public Task<DeliveryApptUpdateResponse_10> DeliveryApptUpdate_10Async(DeliveryApptUpdateRequest_10 DeliveryApptUpdateRequest_10) {
            DeliveryApptUpdateRequest_101 inValue = new DeliveryApptUpdateRequest_101();
            inValue.DeliveryApptUpdateRequest_10 = DeliveryApptUpdateRequest_10;
            return ((TransportationPort)this).DeliveryApptUpdate_10Async(inValue);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        DeliveryContentCancelResponse_10 TransportationPort.DeliveryContentCancel_10(DeliveryContentCancelRequest_101 request) {
            return base.Channel.DeliveryContentCancel_10(request);
        }

        public deliveryContentCancelResponseType6 DeliveryContentCancel_10(DeliveryContentCancelRequest_10 DeliveryContentCancelRequest_10) {
            DeliveryContentCancelRequest_101 inValue = new DeliveryContentCancelRequest_101();
            inValue.DeliveryContentCancelRequest_10 = DeliveryContentCancelRequest_10;
            return ((TransportationPort)this).DeliveryContentCancel_10(inValue).DeliveryContentCancelResponse;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<DeliveryContentCancelResponse_10> TransportationPort.DeliveryContentCancel_10Async(DeliveryContentCancelRequest_101 request) {
            return base.Channel.DeliveryContentCancel_10Async(request);
        }

        public Task<DeliveryContentCancelResponse_10> DeliveryContentCancel_10Async(DeliveryContentCancelRequest_10 DeliveryContentCancelRequest_10) {
            DeliveryContentCancelRequest_101 inValue = new DeliveryContentCancelRequest_101();
            inValue.DeliveryContentCancelRequest_10 = DeliveryContentCancelRequest_10;
            return ((TransportationPort)this).DeliveryContentCancel_10Async(inValue);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        DeliveryContentCreateResponse_10 TransportationPort.DeliveryContentCreate_10(DeliveryContentCreateRequest_101 request) {
            return base.Channel.DeliveryContentCreate_10(request);
        }

        public DeliveryContentCreateResponse6 DeliveryContentCreate_10(DeliveryContentCreateRequest_10 DeliveryContentCreateRequest_10) {
            DeliveryContentCreateRequest_101 inValue = new DeliveryContentCreateRequest_101();
            inValue.DeliveryContentCreateRequest_10 = DeliveryContentCreateRequest_10;
            return ((TransportationPort)this).DeliveryContentCreate_10(inValue).DeliveryContentCreateResponse;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<DeliveryContentCreateResponse_10> TransportationPort.DeliveryContentCreate_10Async(DeliveryContentCreateRequest_101 request) {
            return base.Channel.DeliveryContentCreate_10Async(request);
        }

        public Task<DeliveryContentCreateResponse_10> DeliveryContentCreate_10Async(DeliveryContentCreateRequest_10 DeliveryContentCreateRequest_10) {
            DeliveryContentCreateRequest_101 inValue = new DeliveryContentCreateRequest_101();
            inValue.DeliveryContentCreateRequest_10 = DeliveryContentCreateRequest_10;
            return ((TransportationPort)this).DeliveryContentCreate_10Async(inValue);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        DeliveryContentQueryResponse_10 TransportationPort.DeliveryContentQuery_10(DeliveryContentQueryRequest_101 request) {
            return base.Channel.DeliveryContentQuery_10(request);
        }

        public DeliveryContentQueryResponse6 DeliveryContentQuery_10(DeliveryContentQueryRequest_10 DeliveryContentQueryRequest_10) {
            DeliveryContentQueryRequest_101 inValue = new DeliveryContentQueryRequest_101();
            inValue.DeliveryContentQueryRequest_10 = DeliveryContentQueryRequest_10;
            return ((TransportationPort)this).DeliveryContentQuery_10(inValue).DeliveryContentQueryResponse;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<DeliveryContentQueryResponse_10> TransportationPort.DeliveryContentQuery_10Async(DeliveryContentQueryRequest_101 request) {
            return base.Channel.DeliveryContentQuery_10Async(request);
        }

        public Task<DeliveryContentQueryResponse_10> DeliveryContentQuery_10Async(DeliveryContentQueryRequest_10 DeliveryContentQueryRequest_10) {
            DeliveryContentQueryRequest_101 inValue = new DeliveryContentQueryRequest_101();
            inValue.DeliveryContentQueryRequest_10 = DeliveryContentQueryRequest_10;
            return ((TransportationPort)this).DeliveryContentQuery_10Async(inValue);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        DeliveryContentUpdateResponse_10 TransportationPort.DeliveryContentUpdate_10(DeliveryContentUpdateRequest_101 request) {
            return base.Channel.DeliveryContentUpdate_10(request);
        }

        public DeliveryContentUpdateResponse6 DeliveryContentUpdate_10(DeliveryContentUpdateRequest_10 DeliveryContentUpdateRequest_10) {
            DeliveryContentUpdateRequest_101 inValue = new DeliveryContentUpdateRequest_101();
            inValue.DeliveryContentUpdateRequest_10 = DeliveryContentUpdateRequest_10;
            return ((TransportationPort)this).DeliveryContentUpdate_10(inValue).DeliveryContentUpdateResponse;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<DeliveryContentUpdateResponse_10> TransportationPort.DeliveryContentUpdate_10Async(DeliveryContentUpdateRequest_101 request) {
            return base.Channel.DeliveryContentUpdate_10Async(request);
        }

        public Task<DeliveryContentUpdateResponse_10> DeliveryContentUpdate_10Async(DeliveryContentUpdateRequest_10 DeliveryContentUpdateRequest_10) {
            DeliveryContentUpdateRequest_101 inValue = new DeliveryContentUpdateRequest_101();
            inValue.DeliveryContentUpdateRequest_10 = DeliveryContentUpdateRequest_10;
            return ((TransportationPort)this).DeliveryContentUpdate_10Async(inValue);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        PartnerApptQueryResponse_10 TransportationPort.PartnerApptQuery_10(PartnerApptQueryRequest_101 request) {
            return base.Channel.PartnerApptQuery_10(request);
        }

        public PartnerApptQueryResponse6 PartnerApptQuery_10(PartnerApptQueryRequest_10 PartnerApptQueryRequest_10) {
            PartnerApptQueryRequest_101 inValue = new PartnerApptQueryRequest_101();
            inValue.PartnerApptQueryRequest_10 = PartnerApptQueryRequest_10;
            return ((TransportationPort)this).PartnerApptQuery_10(inValue).PartnerApptQueryResponse;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<PartnerApptQueryResponse_10> TransportationPort.PartnerApptQuery_10Async(PartnerApptQueryRequest_101 request) {
            return base.Channel.PartnerApptQuery_10Async(request);
        }

        public Task<PartnerApptQueryResponse_10> PartnerApptQuery_10Async(PartnerApptQueryRequest_10 PartnerApptQueryRequest_10) {
            PartnerApptQueryRequest_101 inValue = new PartnerApptQueryRequest_101();
            inValue.PartnerApptQueryRequest_10 = PartnerApptQueryRequest_10;
            return ((TransportationPort)this).PartnerApptQuery_10Async(inValue);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        PartnerContentAssignmentResponse_10 TransportationPort.PartnerContentAssignment_10(PartnerContentAssignmentRequest_101 request) {
            return base.Channel.PartnerContentAssignment_10(request);
        }

        public PartnerContentAssignmentResponse6 PartnerContentAssignment_10(PartnerContentAssignmentRequest_10 PartnerContentAssignmentRequest_10) {
            PartnerContentAssignmentRequest_101 inValue = new PartnerContentAssignmentRequest_101();
            inValue.PartnerContentAssignmentRequest_10 = PartnerContentAssignmentRequest_10;
            return ((TransportationPort)this).PartnerContentAssignment_10(inValue).PartnerContentAssignmentResponse;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<PartnerContentAssignmentResponse_10> TransportationPort.PartnerContentAssignment_10Async(PartnerContentAssignmentRequest_101 request) {
            return base.Channel.PartnerContentAssignment_10Async(request);
        }

        public Task<PartnerContentAssignmentResponse_10> PartnerContentAssignment_10Async(PartnerContentAssignmentRequest_10 PartnerContentAssignmentRequest_10) {
            PartnerContentAssignmentRequest_101 inValue = new PartnerContentAssignmentRequest_101();
            inValue.PartnerContentAssignmentRequest_10 = PartnerContentAssignmentRequest_10;
            return ((TransportationPort)this).PartnerContentAssignment_10Async(inValue);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        RecurringApptQueryResponse_10 TransportationPort.RecurringApptQuery_10(RecurringApptQueryRequest_101 request) {
            return base.Channel.RecurringApptQuery_10(request);
        }

        public RecurringApptQueryResponse6 RecurringApptQuery_10(RecurringApptQueryRequest_10 RecurringApptQueryRequest_10) {
            RecurringApptQueryRequest_101 inValue = new RecurringApptQueryRequest_101();
            inValue.RecurringApptQueryRequest_10 = RecurringApptQueryRequest_10;
            return ((TransportationPort)this).RecurringApptQuery_10(inValue).RecurringApptQueryResponse;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<RecurringApptQueryResponse_10> TransportationPort.RecurringApptQuery_10Async(RecurringApptQueryRequest_101 request) {
            return base.Channel.RecurringApptQuery_10Async(request);
        }

        public Task<RecurringApptQueryResponse_10> RecurringApptQuery_10Async(RecurringApptQueryRequest_10 RecurringApptQueryRequest_10) {
            RecurringApptQueryRequest_101 inValue = new RecurringApptQueryRequest_101();
            inValue.RecurringApptQueryRequest_10 = RecurringApptQueryRequest_10;
            return ((TransportationPort)this).RecurringApptQuery_10Async(inValue);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        StaleContentQueryResponse_10 TransportationPort.StaleContentQuery_10(StaleContentQueryRequest_101 request) {
            return base.Channel.StaleContentQuery_10(request);
        }

        public StaleContentQueryResponse6 StaleContentQuery_10(StaleContentQueryRequest_10 StaleContentQueryRequest_10) {
            StaleContentQueryRequest_101 inValue = new StaleContentQueryRequest_101();
            inValue.StaleContentQueryRequest_10 = StaleContentQueryRequest_10;
            return ((TransportationPort)this).StaleContentQuery_10(inValue).StaleContentQueryResponse;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<StaleContentQueryResponse_10> TransportationPort.StaleContentQuery_10Async(StaleContentQueryRequest_101 request) {
            return base.Channel.StaleContentQuery_10Async(request);
        }

        public Task<StaleContentQueryResponse_10> StaleContentQuery_10Async(StaleContentQueryRequest_10 StaleContentQueryRequest_10) {
            StaleContentQueryRequest_101 inValue = new StaleContentQueryRequest_101();
            inValue.StaleContentQueryRequest_10 = StaleContentQueryRequest_10;
            return ((TransportationPort)this).StaleContentQuery_10Async(inValue);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        USPSDeliveryContentUpdatedQueryResponse_10 TransportationPort.USPSDeliveryContentUpdatedQuery_10(USPSDeliveryContentUpdatedQueryRequest_101 request) {
            return base.Channel.USPSDeliveryContentUpdatedQuery_10(request);
        }

        public USPSDeliveryContentUpdatedQueryResponse6 USPSDeliveryContentUpdatedQuery_10(USPSDeliveryContentUpdatedQueryRequest_10 USPSDeliveryContentUpdatedQueryRequest_10) {
            USPSDeliveryContentUpdatedQueryRequest_101 inValue = new USPSDeliveryContentUpdatedQueryRequest_101();
            inValue.USPSDeliveryContentUpdatedQueryRequest_10 = USPSDeliveryContentUpdatedQueryRequest_10;
            return ((TransportationPort)this).USPSDeliveryContentUpdatedQuery_10(inValue).USPSDeliveryContentUpdatedQueryResponse;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<USPSDeliveryContentUpdatedQueryResponse_10> TransportationPort.USPSDeliveryContentUpdatedQuery_10Async(USPSDeliveryContentUpdatedQueryRequest_101 request) {
            return base.Channel.USPSDeliveryContentUpdatedQuery_10Async(request);
        }

        public Task<USPSDeliveryContentUpdatedQueryResponse_10> USPSDeliveryContentUpdatedQuery_10Async(USPSDeliveryContentUpdatedQueryRequest_10 USPSDeliveryContentUpdatedQueryRequest_10) {
            USPSDeliveryContentUpdatedQueryRequest_101 inValue = new USPSDeliveryContentUpdatedQueryRequest_101();
            inValue.USPSDeliveryContentUpdatedQueryRequest_10 = USPSDeliveryContentUpdatedQueryRequest_10;
            return ((TransportationPort)this).USPSDeliveryContentUpdatedQuery_10Async(inValue);
        }

        // ---------------- 10C ----------------

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        ContainerStatusQueryResponse_10C TransportationPort.ContainerStatusQuery_10C(ContainerStatusQueryRequest_10C1 request) {
            return base.Channel.ContainerStatusQuery_10C(request);
        }

        public ContainerStatusQueryResponse1 ContainerStatusQuery_10C(ContainerStatusQueryRequest_10C ContainerStatusQueryRequest_10C) {
            ContainerStatusQueryRequest_10C1 inValue = new ContainerStatusQueryRequest_10C1();
            inValue.ContainerStatusQueryRequest_10C = ContainerStatusQueryRequest_10C;
            return ((TransportationPort)this).ContainerStatusQuery_10C(inValue).ContainerStatusQueryResponse;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<ContainerStatusQueryResponse_10C> TransportationPort.ContainerStatusQuery_10CAsync(ContainerStatusQueryRequest_10C1 request) {
            return base.Channel.ContainerStatusQuery_10CAsync(request);
        }

        public Task<ContainerStatusQueryResponse_10C> ContainerStatusQuery_10CAsync(ContainerStatusQueryRequest_10C ContainerStatusQueryRequest_10C) {
            ContainerStatusQueryRequest_10C1 inValue = new ContainerStatusQueryRequest_10C1();
            inValue.ContainerStatusQueryRequest_10C = ContainerStatusQueryRequest_10C;
            return ((TransportationPort)this).ContainerStatusQuery_10CAsync(inValue);
        }
    }
}
