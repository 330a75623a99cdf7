using System.ServiceModel;
using System.ServiceModel.Channels;

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
public class TransportationPortClient : ServiceModelEx.InterceptorClientBase<TransportationPort>, TransportationPort
{
    public string SoapRequestFileName { get; set; }

    public string SoapReplyFileName { get; set; }

    protected override void PreInvoke(ref Message request)
    {
        System.Xml.Linq.XDocument reqDoc = System.Xml.Linq.XDocument.Parse(request.ToString());
        reqDoc.Save(SoapRequestFileName);
        reqDoc.Save("FASTRequest.xml");
    }

    protected override void PostInvoke(ref Message reply)
    {
        System.Xml.Linq.XDocument repDoc = System.Xml.Linq.XDocument.Parse(reply.ToString());
        repDoc.Save(SoapReplyFileName);
        repDoc.Save("FASTReply.xml");
    }

	public TransportationPortClient()
	{
	}

	public TransportationPortClient(string endpointConfigurationName) : 
			base(endpointConfigurationName)
	{
	}

	public TransportationPortClient(string endpointConfigurationName, string remoteAddress) : 
			base(endpointConfigurationName, remoteAddress)
	{
	}

	public TransportationPortClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
			base(endpointConfigurationName, remoteAddress)
	{
	}

	public TransportationPortClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
			base(binding, remoteAddress)
	{
	}
	
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	MessageResponseRetrievalResponse_10 TransportationPort.MessageResponseRetrieval_10(MessageResponseRetrievalRequest_101 request)
	{
		return base.Channel.MessageResponseRetrieval_10(request);
	}
	
	public object[] MessageResponseRetrieval_10(MessageResponseRetrievalRequest_10 MessageResponseRetrievalRequest_10)
	{
		MessageResponseRetrievalRequest_101 inValue = new MessageResponseRetrievalRequest_101();
		inValue.MessageResponseRetrievalRequest_10 = MessageResponseRetrievalRequest_10;
		MessageResponseRetrievalResponse_10 retVal = ((TransportationPort)(this)).MessageResponseRetrieval_10(inValue);
		return retVal.MessageResponseRetrievalResponse;
	}

	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	AllApptCloseoutResponse_10 TransportationPort.AllDeliveryApptCloseout_10(AllDeliveryApptCloseoutRequest_101 request)
	{
		return base.Channel.AllDeliveryApptCloseout_10(request);
	}
	
	public AllApptCloseoutResponse AllDeliveryApptCloseout_10(AllDeliveryApptCloseoutRequest_10 AllDeliveryApptCloseoutRequest_10)
	{
		AllDeliveryApptCloseoutRequest_101 inValue = new AllDeliveryApptCloseoutRequest_101();
		inValue.AllDeliveryApptCloseoutRequest_10 = AllDeliveryApptCloseoutRequest_10;
		AllApptCloseoutResponse_10 retVal = ((TransportationPort)(this)).AllDeliveryApptCloseout_10(inValue);
		return retVal.AllApptCloseoutResponse;
	}
	
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	ContainerStatusQueryResponse_10 TransportationPort.ContainerStatusQuery_10(ContainerStatusQueryRequest_101 request)
	{
		return base.Channel.ContainerStatusQuery_10(request);
	}
	
	public ContainerStatusQueryResponse ContainerStatusQuery_10(ContainerStatusQueryRequest_10 ContainerStatusQueryRequest_10)
	{
		ContainerStatusQueryRequest_101 inValue = new ContainerStatusQueryRequest_101();
		inValue.ContainerStatusQueryRequest_10 = ContainerStatusQueryRequest_10;
		ContainerStatusQueryResponse_10 retVal = ((TransportationPort)(this)).ContainerStatusQuery_10(inValue);
		return retVal.ContainerStatusQueryResponse;
	}
	
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	CustomerSupplierAgreementQueryResponse_10 TransportationPort.CustomerSupplierAgreementQuery_10(CustomerSupplierAgreementQueryRequest_101 request)
	{
		return base.Channel.CustomerSupplierAgreementQuery_10(request);
	}
	
	public CustomerSupplierAgreementQueryResponse CustomerSupplierAgreementQuery_10(CustomerSupplierAgreementQueryRequest_10 CustomerSupplierAgreementQueryRequest_10)
	{
		CustomerSupplierAgreementQueryRequest_101 inValue = new CustomerSupplierAgreementQueryRequest_101();
		inValue.CustomerSupplierAgreementQueryRequest_10 = CustomerSupplierAgreementQueryRequest_10;
		CustomerSupplierAgreementQueryResponse_10 retVal = ((TransportationPort)(this)).CustomerSupplierAgreementQuery_10(inValue);
		return retVal.CustomerSupplierAgreementQueryResponse;
	}
	
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	DeliveryApptCancelCreateResponse_10 TransportationPort.DeliveryApptCancelCreate_10(DeliveryApptCancelCreateRequest_101 request)
	{
		return base.Channel.DeliveryApptCancelCreate_10(request);
	}
	
	public DeliveryApptCancelCreateResponse DeliveryApptCancelCreate_10(DeliveryApptCancelCreateRequest_10 DeliveryApptCancelCreateRequest_10)
	{
		DeliveryApptCancelCreateRequest_101 inValue = new DeliveryApptCancelCreateRequest_101();
		inValue.DeliveryApptCancelCreateRequest_10 = DeliveryApptCancelCreateRequest_10;
		DeliveryApptCancelCreateResponse_10 retVal = ((TransportationPort)(this)).DeliveryApptCancelCreate_10(inValue);
		return retVal.DeliveryApptCancelCreateResponse;
	}
	
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	DeliveryApptCancelResponse_10 TransportationPort.DeliveryApptCancel_10(DeliveryApptCancelRequest_101 request)
	{
		return base.Channel.DeliveryApptCancel_10(request);
	}
	
	public DeliveryApptCancelResponse DeliveryApptCancel_10(DeliveryApptCancelRequest_10 DeliveryApptCancelRequest_10)
	{
		DeliveryApptCancelRequest_101 inValue = new DeliveryApptCancelRequest_101();
		inValue.DeliveryApptCancelRequest_10 = DeliveryApptCancelRequest_10;
		DeliveryApptCancelResponse_10 retVal = ((TransportationPort)(this)).DeliveryApptCancel_10(inValue);
		return retVal.DeliveryApptCancelResponse;
	}
	
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	DeliveryApptCreateResponse_10 TransportationPort.DeliveryApptCreate_10(DeliveryApptCreateRequest_101 request)
	{
		return base.Channel.DeliveryApptCreate_10(request);
	}
	
	public DeliveryApptCreateResponse DeliveryApptCreate_10(DeliveryApptCreateRequest_10 DeliveryApptCreateRequest_10)
	{
		DeliveryApptCreateRequest_101 inValue = new DeliveryApptCreateRequest_101();
		inValue.DeliveryApptCreateRequest_10 = DeliveryApptCreateRequest_10;
		DeliveryApptCreateResponse_10 retVal = ((TransportationPort)(this)).DeliveryApptCreate_10(inValue);
		return retVal.DeliveryApptCreateResponse;
	}
	
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	DeliveryApptQueryResponse_10 TransportationPort.DeliveryApptQuery_10(DeliveryApptQueryRequest_101 request)
	{
		return base.Channel.DeliveryApptQuery_10(request);
	}
	
	public DeliveryApptQueryResponse DeliveryApptQuery_10(DeliveryApptQueryRequest_10 DeliveryApptQueryRequest_10)
	{
		DeliveryApptQueryRequest_101 inValue = new DeliveryApptQueryRequest_101();
		inValue.DeliveryApptQueryRequest_10 = DeliveryApptQueryRequest_10;
		DeliveryApptQueryResponse_10 retVal = ((TransportationPort)(this)).DeliveryApptQuery_10(inValue);
		return retVal.DeliveryApptQueryResponse;
	}
	
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	DeliveryApptShellCancelResponse_10 TransportationPort.DeliveryApptShellCancel_10(DeliveryApptShellCancelRequest_101 request)
	{
		return base.Channel.DeliveryApptShellCancel_10(request);
	}
	
	public deliveryApptShellCancelResponseType DeliveryApptShellCancel_10(DeliveryApptShellCancelRequest_10 DeliveryApptShellCancelRequest_10)
	{
		DeliveryApptShellCancelRequest_101 inValue = new DeliveryApptShellCancelRequest_101();
		inValue.DeliveryApptShellCancelRequest_10 = DeliveryApptShellCancelRequest_10;
		DeliveryApptShellCancelResponse_10 retVal = ((TransportationPort)(this)).DeliveryApptShellCancel_10(inValue);
		return retVal.DeliveryApptShellCancelResponse;
	}
	
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	DeliveryApptShellCreateResponse_10 TransportationPort.DeliveryApptShellCreate_10(DeliveryApptShellCreateRequest_101 request)
	{
		return base.Channel.DeliveryApptShellCreate_10(request);
	}
	
	public DeliveryApptShellCreateResponse DeliveryApptShellCreate_10(DeliveryApptShellCreateRequest_10 DeliveryApptShellCreateRequest_10)
	{
		DeliveryApptShellCreateRequest_101 inValue = new DeliveryApptShellCreateRequest_101();
		inValue.DeliveryApptShellCreateRequest_10 = DeliveryApptShellCreateRequest_10;
		DeliveryApptShellCreateResponse_10 retVal = ((TransportationPort)(this)).DeliveryApptShellCreate_10(inValue);
		return retVal.DeliveryApptShellCreateResponse;
	}
	
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	DeliveryApptShellUpdateResponse_10 TransportationPort.DeliveryApptShellUpdate_10(DeliveryApptShellUpdateRequest_101 request)
	{
		return base.Channel.DeliveryApptShellUpdate_10(request);
	}
	
	public DeliveryApptShellUpdateResponse DeliveryApptShellUpdate_10(DeliveryApptShellUpdateRequest_10 DeliveryApptShellUpdateRequest_10)
	{
		DeliveryApptShellUpdateRequest_101 inValue = new DeliveryApptShellUpdateRequest_101();
		inValue.DeliveryApptShellUpdateRequest_10 = DeliveryApptShellUpdateRequest_10;
		DeliveryApptShellUpdateResponse_10 retVal = ((TransportationPort)(this)).DeliveryApptShellUpdate_10(inValue);
		return retVal.DeliveryApptShellUpdateResponse;
	}
	
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	DeliveryApptUpdateResponse_10 TransportationPort.DeliveryApptUpdate_10(DeliveryApptUpdateRequest_101 request)
	{
		return base.Channel.DeliveryApptUpdate_10(request);
	}
	
	public DeliveryApptUpdateResponse DeliveryApptUpdate_10(DeliveryApptUpdateRequest_10 DeliveryApptUpdateRequest_10)
	{
		DeliveryApptUpdateRequest_101 inValue = new DeliveryApptUpdateRequest_101();
		inValue.DeliveryApptUpdateRequest_10 = DeliveryApptUpdateRequest_10;
		DeliveryApptUpdateResponse_10 retVal = ((TransportationPort)(this)).DeliveryApptUpdate_10(inValue);
		return retVal.DeliveryApptUpdateResponse;
	}
	
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	DeliveryContentCancelResponse_10 TransportationPort.DeliveryContentCancel_10(DeliveryContentCancelRequest_101 request)
	{
		return base.Channel.DeliveryContentCancel_10(request);
	}
	
	public deliveryContentCancelResponseType DeliveryContentCancel_10(DeliveryContentCancelRequest_10 DeliveryContentCancelRequest_10)
	{
		DeliveryContentCancelRequest_101 inValue = new DeliveryContentCancelRequest_101();
		inValue.DeliveryContentCancelRequest_10 = DeliveryContentCancelRequest_10;
		DeliveryContentCancelResponse_10 retVal = ((TransportationPort)(this)).DeliveryContentCancel_10(inValue);
		return retVal.DeliveryContentCancelResponse;
	}
	
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	DeliveryContentCreateResponse_10 TransportationPort.DeliveryContentCreate_10(DeliveryContentCreateRequest_101 request)
	{
		return base.Channel.DeliveryContentCreate_10(request);
	}
	
	public DeliveryContentCreateResponse DeliveryContentCreate_10(DeliveryContentCreateRequest_10 DeliveryContentCreateRequest_10)
	{
		DeliveryContentCreateRequest_101 inValue = new DeliveryContentCreateRequest_101();
		inValue.DeliveryContentCreateRequest_10 = DeliveryContentCreateRequest_10;
		DeliveryContentCreateResponse_10 retVal = ((TransportationPort)(this)).DeliveryContentCreate_10(inValue);
		return retVal.DeliveryContentCreateResponse;
	}
	
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	DeliveryContentQueryResponse_10 TransportationPort.DeliveryContentQuery_10(DeliveryContentQueryRequest_101 request)
	{
		return base.Channel.DeliveryContentQuery_10(request);
	}
	
	public DeliveryContentQueryResponse DeliveryContentQuery_10(DeliveryContentQueryRequest_10 DeliveryContentQueryRequest_10)
	{
		DeliveryContentQueryRequest_101 inValue = new DeliveryContentQueryRequest_101();
		inValue.DeliveryContentQueryRequest_10 = DeliveryContentQueryRequest_10;
		DeliveryContentQueryResponse_10 retVal = ((TransportationPort)(this)).DeliveryContentQuery_10(inValue);
		return retVal.DeliveryContentQueryResponse;
	}
	
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	DeliveryContentUpdateResponse_10 TransportationPort.DeliveryContentUpdate_10(DeliveryContentUpdateRequest_101 request)
	{
		return base.Channel.DeliveryContentUpdate_10(request);
	}
	
	public DeliveryContentUpdateResponse DeliveryContentUpdate_10(DeliveryContentUpdateRequest_10 DeliveryContentUpdateRequest_10)
	{
		DeliveryContentUpdateRequest_101 inValue = new DeliveryContentUpdateRequest_101();
		inValue.DeliveryContentUpdateRequest_10 = DeliveryContentUpdateRequest_10;
		DeliveryContentUpdateResponse_10 retVal = ((TransportationPort)(this)).DeliveryContentUpdate_10(inValue);
		return retVal.DeliveryContentUpdateResponse;
	}
	
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	PartnerApptQueryResponse_10 TransportationPort.PartnerApptQuery_10(PartnerApptQueryRequest_101 request)
	{
		return base.Channel.PartnerApptQuery_10(request);
	}
	
	public PartnerApptQueryResponse PartnerApptQuery_10(PartnerApptQueryRequest_10 PartnerApptQueryRequest_10)
	{
		PartnerApptQueryRequest_101 inValue = new PartnerApptQueryRequest_101();
		inValue.PartnerApptQueryRequest_10 = PartnerApptQueryRequest_10;
		PartnerApptQueryResponse_10 retVal = ((TransportationPort)(this)).PartnerApptQuery_10(inValue);
		return retVal.PartnerApptQueryResponse;
	}
	
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	PartnerContentAssignmentResponse_10 TransportationPort.PartnerContentAssignment_10(PartnerContentAssignmentRequest_101 request)
	{
		return base.Channel.PartnerContentAssignment_10(request);
	}
	
	public PartnerContentAssignmentResponse PartnerContentAssignment_10(PartnerContentAssignmentRequest_10 PartnerContentAssignmentRequest_10)
	{
		PartnerContentAssignmentRequest_101 inValue = new PartnerContentAssignmentRequest_101();
		inValue.PartnerContentAssignmentRequest_10 = PartnerContentAssignmentRequest_10;
		PartnerContentAssignmentResponse_10 retVal = ((TransportationPort)(this)).PartnerContentAssignment_10(inValue);
		return retVal.PartnerContentAssignmentResponse;
	}
	
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	RecurringApptQueryResponse_10 TransportationPort.RecurringApptQuery_10(RecurringApptQueryRequest_101 request)
	{
		return base.Channel.RecurringApptQuery_10(request);
	}
	
	public RecurringApptQueryResponse RecurringApptQuery_10(RecurringApptQueryRequest_10 RecurringApptQueryRequest_10)
	{
		RecurringApptQueryRequest_101 inValue = new RecurringApptQueryRequest_101();
		inValue.RecurringApptQueryRequest_10 = RecurringApptQueryRequest_10;
		RecurringApptQueryResponse_10 retVal = ((TransportationPort)(this)).RecurringApptQuery_10(inValue);
		return retVal.RecurringApptQueryResponse;
	}
	
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	StaleContentQueryResponse_10 TransportationPort.StaleContentQuery_10(StaleContentQueryRequest_101 request)
	{
		return base.Channel.StaleContentQuery_10(request);
	}
	
	public StaleContentQueryResponse StaleContentQuery_10(StaleContentQueryRequest_10 StaleContentQueryRequest_10)
	{
		StaleContentQueryRequest_101 inValue = new StaleContentQueryRequest_101();
		inValue.StaleContentQueryRequest_10 = StaleContentQueryRequest_10;
		StaleContentQueryResponse_10 retVal = ((TransportationPort)(this)).StaleContentQuery_10(inValue);
		return retVal.StaleContentQueryResponse;
	}
	
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	USPSDeliveryContentUpdatedQueryResponse_10 TransportationPort.USPSDeliveryContentUpdatedQuery_10(USPSDeliveryContentUpdatedQueryRequest_101 request)
	{
		return base.Channel.USPSDeliveryContentUpdatedQuery_10(request);
	}
	
	public USPSDeliveryContentUpdatedQueryResponse USPSDeliveryContentUpdatedQuery_10(USPSDeliveryContentUpdatedQueryRequest_10 USPSDeliveryContentUpdatedQueryRequest_10)
	{
		USPSDeliveryContentUpdatedQueryRequest_101 inValue = new USPSDeliveryContentUpdatedQueryRequest_101();
		inValue.USPSDeliveryContentUpdatedQueryRequest_10 = USPSDeliveryContentUpdatedQueryRequest_10;
		USPSDeliveryContentUpdatedQueryResponse_10 retVal = ((TransportationPort)(this)).USPSDeliveryContentUpdatedQuery_10(inValue);
		return retVal.USPSDeliveryContentUpdatedQueryResponse;
	}

	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	ContainerStatusQueryResponse_10C TransportationPort.ContainerStatusQuery_10C(ContainerStatusQueryRequest_10C1 request)
	{
		return base.Channel.ContainerStatusQuery_10C(request);
	}
	
	public ContainerStatusQueryResponse1 ContainerStatusQuery_10C(ContainerStatusQueryRequest_10C ContainerStatusQueryRequest_10C)
	{
		ContainerStatusQueryRequest_10C1 inValue = new ContainerStatusQueryRequest_10C1();
		inValue.ContainerStatusQueryRequest_10C = ContainerStatusQueryRequest_10C;
		ContainerStatusQueryResponse_10C retVal = ((TransportationPort)(this)).ContainerStatusQuery_10C(inValue);
		return retVal.ContainerStatusQueryResponse;
	}

	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	MessageResponseRetrievalResponse_9C TransportationPort.MessageResponseRetrieval_9C(MessageResponseRetrievalRequest_9C1 request)
	{
		return base.Channel.MessageResponseRetrieval_9C(request);
	}
	
	public object[] MessageResponseRetrieval_9C(MessageResponseRetrievalRequest_9C MessageResponseRetrievalRequest_9C)
	{
		MessageResponseRetrievalRequest_9C1 inValue = new MessageResponseRetrievalRequest_9C1();
		inValue.MessageResponseRetrievalRequest_9C = MessageResponseRetrievalRequest_9C;
		MessageResponseRetrievalResponse_9C retVal = ((TransportationPort)(this)).MessageResponseRetrieval_9C(inValue);
		return retVal.MessageResponseRetrievalResponse;
	}
	
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	ContainerStatusQueryResponse_9C TransportationPort.ContainerStatusQuery_9C(ContainerStatusQueryRequest_9C1 request)
	{
		return base.Channel.ContainerStatusQuery_9C(request);
	}
	
	public ContainerStatusQueryResponse2 ContainerStatusQuery_9C(ContainerStatusQueryRequest_9C ContainerStatusQueryRequest_9C)
	{
		ContainerStatusQueryRequest_9C1 inValue = new ContainerStatusQueryRequest_9C1();
		inValue.ContainerStatusQueryRequest_9C = ContainerStatusQueryRequest_9C;
		ContainerStatusQueryResponse_9C retVal = ((TransportationPort)(this)).ContainerStatusQuery_9C(inValue);
		return retVal.ContainerStatusQueryResponse;
	}
	
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	ContainerUpdateResponse_9C TransportationPort.ContainerUpdate_9C(ContainerUpdateRequest_9C1 request)
	{
		return base.Channel.ContainerUpdate_9C(request);
	}
	
	public ContainerUpdateResponse ContainerUpdate_9C(ContainerUpdateRequest_9C ContainerUpdateRequest_9C)
	{
		ContainerUpdateRequest_9C1 inValue = new ContainerUpdateRequest_9C1();
		inValue.ContainerUpdateRequest_9C = ContainerUpdateRequest_9C;
		ContainerUpdateResponse_9C retVal = ((TransportationPort)(this)).ContainerUpdate_9C(inValue);
		return retVal.ContainerUpdateResponse;
	}

	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	MessageResponseRetrievalResponse_9B TransportationPort.MessageResponseRetrieval_9B(MessageResponseRetrievalRequest_9B1 request)
	{
		return base.Channel.MessageResponseRetrieval_9B(request);
	}
	
	public object[] MessageResponseRetrieval_9B(MessageResponseRetrievalRequest_9B MessageResponseRetrievalRequest_9B)
	{
		MessageResponseRetrievalRequest_9B1 inValue = new MessageResponseRetrievalRequest_9B1();
		inValue.MessageResponseRetrievalRequest_9B = MessageResponseRetrievalRequest_9B;
		MessageResponseRetrievalResponse_9B retVal = ((TransportationPort)(this)).MessageResponseRetrieval_9B(inValue);
		return retVal.MessageResponseRetrievalResponse;
	}
	
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	ContainerStatusQueryResponse_9B TransportationPort.ContainerStatusQuery_9B(ContainerStatusQueryRequest_9B1 request)
	{
		return base.Channel.ContainerStatusQuery_9B(request);
	}
	
	public ContainerStatusQueryResponse3 ContainerStatusQuery_9B(ContainerStatusQueryRequest_9B ContainerStatusQueryRequest_9B)
	{
		ContainerStatusQueryRequest_9B1 inValue = new ContainerStatusQueryRequest_9B1();
		inValue.ContainerStatusQueryRequest_9B = ContainerStatusQueryRequest_9B;
		ContainerStatusQueryResponse_9B retVal = ((TransportationPort)(this)).ContainerStatusQuery_9B(inValue);
		return retVal.ContainerStatusQueryResponse;
	}
	
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	ContainerUpdateResponse_9B TransportationPort.ContainerUpdate_9B(ContainerUpdateRequest_9B1 request)
	{
		return base.Channel.ContainerUpdate_9B(request);
	}
	
	public ContainerUpdateResponse1 ContainerUpdate_9B(ContainerUpdateRequest_9B ContainerUpdateRequest_9B)
	{
		ContainerUpdateRequest_9B1 inValue = new ContainerUpdateRequest_9B1();
		inValue.ContainerUpdateRequest_9B = ContainerUpdateRequest_9B;
		ContainerUpdateResponse_9B retVal = ((TransportationPort)(this)).ContainerUpdate_9B(inValue);
		return retVal.ContainerUpdateResponse;
	}
}
