namespace Primavera.Web.Services.WebReference1 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class IdentificationPortClient : ServiceModelEx.InterceptorClientBase<IdentificationPort>, IdentificationPort {
        
        public IdentificationPortClient() {
        }
        
        public IdentificationPortClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public IdentificationPortClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public IdentificationPortClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public IdentificationPortClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Primavera.Web.Services.WebReference1.MessageResponseRetrievalResponse_14A Primavera.Web.Services.WebReference1.IdentificationPort.MessageResponseRetrieval_14A(Primavera.Web.Services.WebReference1.MessageResponseRetrievalRequest_14A1 request) {
            return base.Channel.MessageResponseRetrieval_14A(request);
        }
        
        public object[] MessageResponseRetrieval_14A(MessageResponseRetrievalRequest_14A MessageResponseRetrievalRequest_14A) {
            Primavera.Web.Services.WebReference1.MessageResponseRetrievalRequest_14A1 inValue = new Primavera.Web.Services.WebReference1.MessageResponseRetrievalRequest_14A1();
            inValue.MessageResponseRetrievalRequest_14A = MessageResponseRetrievalRequest_14A;
            Primavera.Web.Services.WebReference1.MessageResponseRetrievalResponse_14A retVal = ((Primavera.Web.Services.WebReference1.IdentificationPort)(this)).MessageResponseRetrieval_14A(inValue);
            return retVal.MessageResponseRetrievalResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Primavera.Web.Services.WebReference1.USPSCRIDCreateValidateResponse_14A Primavera.Web.Services.WebReference1.IdentificationPort.USPSCRIDCreateValidateRequest_14A(Primavera.Web.Services.WebReference1.USPSCRIDCreateValidateRequest_14A1 request) {
            return base.Channel.USPSCRIDCreateValidateRequest_14A(request);
        }
        
        public Primavera.Web.Services.WebReference1.USPSCRIDCreateValidateResponse USPSCRIDCreateValidateRequest_14A(Primavera.Web.Services.WebReference1.USPSCRIDCreateValidateRequest_14A USPSCRIDCreateValidateRequest_14A1) {
            Primavera.Web.Services.WebReference1.USPSCRIDCreateValidateRequest_14A1 inValue = new Primavera.Web.Services.WebReference1.USPSCRIDCreateValidateRequest_14A1();
            inValue.USPSCRIDCreateValidateRequest_14A = USPSCRIDCreateValidateRequest_14A1;
            Primavera.Web.Services.WebReference1.USPSCRIDCreateValidateResponse_14A retVal = ((Primavera.Web.Services.WebReference1.IdentificationPort)(this)).USPSCRIDCreateValidateRequest_14A(inValue);
            return retVal.USPSCRIDCreateValidateResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Primavera.Web.Services.WebReference1.USPSMIDCreateValidateResponse_14A Primavera.Web.Services.WebReference1.IdentificationPort.USPSMIDCreateValidateRequest_14A(Primavera.Web.Services.WebReference1.USPSMIDCreateValidateRequest_14A1 request) {
            return base.Channel.USPSMIDCreateValidateRequest_14A(request);
        }
        
        public Primavera.Web.Services.WebReference1.USPSMIDCreateValidateResponse USPSMIDCreateValidateRequest_14A(Primavera.Web.Services.WebReference1.USPSMIDCreateValidateRequest_14A USPSMIDCreateValidateRequest_14A1) {
            Primavera.Web.Services.WebReference1.USPSMIDCreateValidateRequest_14A1 inValue = new Primavera.Web.Services.WebReference1.USPSMIDCreateValidateRequest_14A1();
            inValue.USPSMIDCreateValidateRequest_14A = USPSMIDCreateValidateRequest_14A1;
            Primavera.Web.Services.WebReference1.USPSMIDCreateValidateResponse_14A retVal = ((Primavera.Web.Services.WebReference1.IdentificationPort)(this)).USPSMIDCreateValidateRequest_14A(inValue);
            return retVal.USPSMIDCreateValidateResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Primavera.Web.Services.WebReference1.MessageResponseRetrievalResponse_13A Primavera.Web.Services.WebReference1.IdentificationPort.MessageResponseRetrieval_13A(Primavera.Web.Services.WebReference1.MessageResponseRetrievalRequest_13A1 request) {
            return base.Channel.MessageResponseRetrieval_13A(request);
        }
        
        public object[] MessageResponseRetrieval_13A(MessageResponseRetrievalRequest_13A MessageResponseRetrievalRequest_13A) {
            Primavera.Web.Services.WebReference1.MessageResponseRetrievalRequest_13A1 inValue = new Primavera.Web.Services.WebReference1.MessageResponseRetrievalRequest_13A1();
            inValue.MessageResponseRetrievalRequest_13A = MessageResponseRetrievalRequest_13A;
            Primavera.Web.Services.WebReference1.MessageResponseRetrievalResponse_13A retVal = ((Primavera.Web.Services.WebReference1.IdentificationPort)(this)).MessageResponseRetrieval_13A(inValue);
            return retVal.MessageResponseRetrievalResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Primavera.Web.Services.WebReference1.IncentiveEnrollmentCreateResponse_13 Primavera.Web.Services.WebReference1.IdentificationPort.IncentiveEnrollmentCreate_13(Primavera.Web.Services.WebReference1.IncentiveEnrollmentCreateRequest_131 request) {
            return base.Channel.IncentiveEnrollmentCreate_13(request);
        }
        
        public Primavera.Web.Services.WebReference1.IncentiveEnrollmentCreateResponse2 IncentiveEnrollmentCreate_13(Primavera.Web.Services.WebReference1.IncentiveEnrollmentCreateRequest_13 IncentiveEnrollmentCreateRequest_13) {
            Primavera.Web.Services.WebReference1.IncentiveEnrollmentCreateRequest_131 inValue = new Primavera.Web.Services.WebReference1.IncentiveEnrollmentCreateRequest_131();
            inValue.IncentiveEnrollmentCreateRequest_13 = IncentiveEnrollmentCreateRequest_13;
            Primavera.Web.Services.WebReference1.IncentiveEnrollmentCreateResponse_13 retVal = ((Primavera.Web.Services.WebReference1.IdentificationPort)(this)).IncentiveEnrollmentCreate_13(inValue);
            return retVal.IncentiveEnrollmentCreateResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Primavera.Web.Services.WebReference1.MessageResponseRetrievalResponse_12B Primavera.Web.Services.WebReference1.IdentificationPort.MessageResponseRetrieval_12B(Primavera.Web.Services.WebReference1.MessageResponseRetrievalRequest_12B1 request) {
            return base.Channel.MessageResponseRetrieval_12B(request);
        }
        
        public object[] MessageResponseRetrieval_12B(MessageResponseRetrievalRequest_12B MessageResponseRetrievalRequest_12B) {
            Primavera.Web.Services.WebReference1.MessageResponseRetrievalRequest_12B1 inValue = new Primavera.Web.Services.WebReference1.MessageResponseRetrievalRequest_12B1();
            inValue.MessageResponseRetrievalRequest_12B = MessageResponseRetrievalRequest_12B;
            Primavera.Web.Services.WebReference1.MessageResponseRetrievalResponse_12B retVal = ((Primavera.Web.Services.WebReference1.IdentificationPort)(this)).MessageResponseRetrieval_12B(inValue);
            return retVal.MessageResponseRetrievalResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Primavera.Web.Services.WebReference1.USPSCRIDCreateResponse_12B Primavera.Web.Services.WebReference1.IdentificationPort.USPSCRIDCreate_12B(Primavera.Web.Services.WebReference1.USPSCRIDCreateRequest_12B1 request) {
            return base.Channel.USPSCRIDCreate_12B(request);
        }
        
        public Primavera.Web.Services.WebReference1.USPSCRIDCreateResponse USPSCRIDCreate_12B(Primavera.Web.Services.WebReference1.USPSCRIDCreateRequest_12B USPSCRIDCreateRequest_12B) {
            Primavera.Web.Services.WebReference1.USPSCRIDCreateRequest_12B1 inValue = new Primavera.Web.Services.WebReference1.USPSCRIDCreateRequest_12B1();
            inValue.USPSCRIDCreateRequest_12B = USPSCRIDCreateRequest_12B;
            Primavera.Web.Services.WebReference1.USPSCRIDCreateResponse_12B retVal = ((Primavera.Web.Services.WebReference1.IdentificationPort)(this)).USPSCRIDCreate_12B(inValue);
            return retVal.USPSCRIDCreateResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Primavera.Web.Services.WebReference1.USPSMIDCreateResponse_12B Primavera.Web.Services.WebReference1.IdentificationPort.USPSMIDCreate_12B(Primavera.Web.Services.WebReference1.USPSMIDCreateRequest_12B1 request) {
            return base.Channel.USPSMIDCreate_12B(request);
        }
        
        public Primavera.Web.Services.WebReference1.USPSMIDCreateResponse USPSMIDCreate_12B(Primavera.Web.Services.WebReference1.USPSMIDCreateRequest_12B USPSMIDCreateRequest_12B) {
            Primavera.Web.Services.WebReference1.USPSMIDCreateRequest_12B1 inValue = new Primavera.Web.Services.WebReference1.USPSMIDCreateRequest_12B1();
            inValue.USPSMIDCreateRequest_12B = USPSMIDCreateRequest_12B;
            Primavera.Web.Services.WebReference1.USPSMIDCreateResponse_12B retVal = ((Primavera.Web.Services.WebReference1.IdentificationPort)(this)).USPSMIDCreate_12B(inValue);
            return retVal.USPSMIDCreateResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Primavera.Web.Services.WebReference1.MessageResponseRetrievalResponse_12A Primavera.Web.Services.WebReference1.IdentificationPort.MessageResponseRetrieval_12A(Primavera.Web.Services.WebReference1.MessageResponseRetrievalRequest_12A1 request) {
            return base.Channel.MessageResponseRetrieval_12A(request);
        }
        
        public object[] MessageResponseRetrieval_12A(MessageResponseRetrievalRequest_12A MessageResponseRetrievalRequest_12A) {
            Primavera.Web.Services.WebReference1.MessageResponseRetrievalRequest_12A1 inValue = new Primavera.Web.Services.WebReference1.MessageResponseRetrievalRequest_12A1();
            inValue.MessageResponseRetrievalRequest_12A = MessageResponseRetrievalRequest_12A;
            Primavera.Web.Services.WebReference1.MessageResponseRetrievalResponse_12A retVal = ((Primavera.Web.Services.WebReference1.IdentificationPort)(this)).MessageResponseRetrieval_12A(inValue);
            return retVal.MessageResponseRetrievalResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Primavera.Web.Services.WebReference1.IncentiveEnrollmentCreateResponse_12A Primavera.Web.Services.WebReference1.IdentificationPort.IncentiveEnrollmentCreate_12A(Primavera.Web.Services.WebReference1.IncentiveEnrollmentCreateRequest_12A1 request) {
            return base.Channel.IncentiveEnrollmentCreate_12A(request);
        }
        
        public Primavera.Web.Services.WebReference1.IncentiveEnrollmentCreateResponse2 IncentiveEnrollmentCreate_12A(Primavera.Web.Services.WebReference1.IncentiveEnrollmentCreateRequest_12A IncentiveEnrollmentCreateRequest_12A) {
            Primavera.Web.Services.WebReference1.IncentiveEnrollmentCreateRequest_12A1 inValue = new Primavera.Web.Services.WebReference1.IncentiveEnrollmentCreateRequest_12A1();
            inValue.IncentiveEnrollmentCreateRequest_12A = IncentiveEnrollmentCreateRequest_12A;
            Primavera.Web.Services.WebReference1.IncentiveEnrollmentCreateResponse_12A retVal = ((Primavera.Web.Services.WebReference1.IdentificationPort)(this)).IncentiveEnrollmentCreate_12A(inValue);
            return retVal.IncentiveEnrollmentCreateResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Primavera.Web.Services.WebReference1.USPSCRIDCreateResponse_12A Primavera.Web.Services.WebReference1.IdentificationPort.USPSCRIDCreate_12A(Primavera.Web.Services.WebReference1.USPSCRIDCreateRequest_12A1 request) {
            return base.Channel.USPSCRIDCreate_12A(request);
        }
        
        public Primavera.Web.Services.WebReference1.USPSCRIDCreateResponse1 USPSCRIDCreate_12A(Primavera.Web.Services.WebReference1.USPSCRIDCreateRequest_12A USPSCRIDCreateRequest_12A) {
            Primavera.Web.Services.WebReference1.USPSCRIDCreateRequest_12A1 inValue = new Primavera.Web.Services.WebReference1.USPSCRIDCreateRequest_12A1();
            inValue.USPSCRIDCreateRequest_12A = USPSCRIDCreateRequest_12A;
            Primavera.Web.Services.WebReference1.USPSCRIDCreateResponse_12A retVal = ((Primavera.Web.Services.WebReference1.IdentificationPort)(this)).USPSCRIDCreate_12A(inValue);
            return retVal.USPSCRIDCreateResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Primavera.Web.Services.WebReference1.USPSMIDCreateResponse_12A Primavera.Web.Services.WebReference1.IdentificationPort.USPSMIDCreate_12A(Primavera.Web.Services.WebReference1.USPSMIDCreateRequest_12A1 request) {
            return base.Channel.USPSMIDCreate_12A(request);
        }
        
        public Primavera.Web.Services.WebReference1.USPSMIDCreateResponse1 USPSMIDCreate_12A(Primavera.Web.Services.WebReference1.USPSMIDCreateRequest_12A USPSMIDCreateRequest_12A) {
            Primavera.Web.Services.WebReference1.USPSMIDCreateRequest_12A1 inValue = new Primavera.Web.Services.WebReference1.USPSMIDCreateRequest_12A1();
            inValue.USPSMIDCreateRequest_12A = USPSMIDCreateRequest_12A;
            Primavera.Web.Services.WebReference1.USPSMIDCreateResponse_12A retVal = ((Primavera.Web.Services.WebReference1.IdentificationPort)(this)).USPSMIDCreate_12A(inValue);
            return retVal.USPSMIDCreateResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Primavera.Web.Services.WebReference1.MessageResponseRetrievalResponse_11D Primavera.Web.Services.WebReference1.IdentificationPort.MessageResponseRetrieval_11D(Primavera.Web.Services.WebReference1.MessageResponseRetrievalRequest_11D1 request) {
            return base.Channel.MessageResponseRetrieval_11D(request);
        }
        
        public object[] MessageResponseRetrieval_11D(MessageResponseRetrievalRequest_11D MessageResponseRetrievalRequest_11D) {
            Primavera.Web.Services.WebReference1.MessageResponseRetrievalRequest_11D1 inValue = new Primavera.Web.Services.WebReference1.MessageResponseRetrievalRequest_11D1();
            inValue.MessageResponseRetrievalRequest_11D = MessageResponseRetrievalRequest_11D;
            Primavera.Web.Services.WebReference1.MessageResponseRetrievalResponse_11D retVal = ((Primavera.Web.Services.WebReference1.IdentificationPort)(this)).MessageResponseRetrieval_11D(inValue);
            return retVal.MessageResponseRetrievalResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Primavera.Web.Services.WebReference1.USPSCRIDCreateResponse_11D Primavera.Web.Services.WebReference1.IdentificationPort.USPSCRIDCreate_11D(Primavera.Web.Services.WebReference1.USPSCRIDCreateRequest_11D1 request) {
            return base.Channel.USPSCRIDCreate_11D(request);
        }
        
        public Primavera.Web.Services.WebReference1.USPSCRIDCreateResponse2 USPSCRIDCreate_11D(Primavera.Web.Services.WebReference1.USPSCRIDCreateRequest_11D USPSCRIDCreateRequest_11D) {
            Primavera.Web.Services.WebReference1.USPSCRIDCreateRequest_11D1 inValue = new Primavera.Web.Services.WebReference1.USPSCRIDCreateRequest_11D1();
            inValue.USPSCRIDCreateRequest_11D = USPSCRIDCreateRequest_11D;
            Primavera.Web.Services.WebReference1.USPSCRIDCreateResponse_11D retVal = ((Primavera.Web.Services.WebReference1.IdentificationPort)(this)).USPSCRIDCreate_11D(inValue);
            return retVal.USPSCRIDCreateResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Primavera.Web.Services.WebReference1.USPSMIDCreateResponse_11D Primavera.Web.Services.WebReference1.IdentificationPort.USPSMIDCreate_11D(Primavera.Web.Services.WebReference1.USPSMIDCreateRequest_11D1 request) {
            return base.Channel.USPSMIDCreate_11D(request);
        }
        
        public Primavera.Web.Services.WebReference1.USPSMIDCreateResponse2 USPSMIDCreate_11D(Primavera.Web.Services.WebReference1.USPSMIDCreateRequest_11D USPSMIDCreateRequest_11D) {
            Primavera.Web.Services.WebReference1.USPSMIDCreateRequest_11D1 inValue = new Primavera.Web.Services.WebReference1.USPSMIDCreateRequest_11D1();
            inValue.USPSMIDCreateRequest_11D = USPSMIDCreateRequest_11D;
            Primavera.Web.Services.WebReference1.USPSMIDCreateResponse_11D retVal = ((Primavera.Web.Services.WebReference1.IdentificationPort)(this)).USPSMIDCreate_11D(inValue);
            return retVal.USPSMIDCreateResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Primavera.Web.Services.WebReference1.MessageResponseRetrievalResponse_10 Primavera.Web.Services.WebReference1.IdentificationPort.MessageResponseRetrieval_10(Primavera.Web.Services.WebReference1.MessageResponseRetrievalRequest_101 request) {
            return base.Channel.MessageResponseRetrieval_10(request);
        }
        
        public object[] MessageResponseRetrieval_10(MessageResponseRetrievalRequest_10 MessageResponseRetrievalRequest_10) {
            Primavera.Web.Services.WebReference1.MessageResponseRetrievalRequest_101 inValue = new Primavera.Web.Services.WebReference1.MessageResponseRetrievalRequest_101();
            inValue.MessageResponseRetrievalRequest_10 = MessageResponseRetrievalRequest_10;
            Primavera.Web.Services.WebReference1.MessageResponseRetrievalResponse_10 retVal = ((Primavera.Web.Services.WebReference1.IdentificationPort)(this)).MessageResponseRetrieval_10(inValue);
            return retVal.MessageResponseRetrievalResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Primavera.Web.Services.WebReference1.USPSMIDCreateResponse_10 Primavera.Web.Services.WebReference1.IdentificationPort.USPSMIDCreate_10(Primavera.Web.Services.WebReference1.USPSMIDCreateRequest_101 request) {
            return base.Channel.USPSMIDCreate_10(request);
        }
        
        public Primavera.Web.Services.WebReference1.USPSMIDCreateResponse3 USPSMIDCreate_10(Primavera.Web.Services.WebReference1.USPSMIDCreateRequest_10 USPSMIDCreateRequest_10) {
            Primavera.Web.Services.WebReference1.USPSMIDCreateRequest_101 inValue = new Primavera.Web.Services.WebReference1.USPSMIDCreateRequest_101();
            inValue.USPSMIDCreateRequest_10 = USPSMIDCreateRequest_10;
            Primavera.Web.Services.WebReference1.USPSMIDCreateResponse_10 retVal = ((Primavera.Web.Services.WebReference1.IdentificationPort)(this)).USPSMIDCreate_10(inValue);
            return retVal.USPSMIDCreateResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Primavera.Web.Services.WebReference1.USPSCRIDCreateResponse_10 Primavera.Web.Services.WebReference1.IdentificationPort.USPSCRIDCreate_10(Primavera.Web.Services.WebReference1.USPSCRIDCreateRequest_101 request) {
            return base.Channel.USPSCRIDCreate_10(request);
        }
        
        public Primavera.Web.Services.WebReference1.USPSCRIDCreateResponse3 USPSCRIDCreate_10(Primavera.Web.Services.WebReference1.USPSCRIDCreateRequest_10 USPSCRIDCreateRequest_10) {
            Primavera.Web.Services.WebReference1.USPSCRIDCreateRequest_101 inValue = new Primavera.Web.Services.WebReference1.USPSCRIDCreateRequest_101();
            inValue.USPSCRIDCreateRequest_10 = USPSCRIDCreateRequest_10;
            Primavera.Web.Services.WebReference1.USPSCRIDCreateResponse_10 retVal = ((Primavera.Web.Services.WebReference1.IdentificationPort)(this)).USPSCRIDCreate_10(inValue);
            return retVal.USPSCRIDCreateResponse;
        }

        public string SoapRequestFileName { get; set; }
        public string SoapReplyFileName { get; set; }

        protected override void PreInvoke(ref System.ServiceModel.Channels.Message request)
        {
            var text = System.Xml.Linq.XDocument.Parse(request.ToString());
            text.Save(SoapRequestFileName);
            text.Save("MailXml14Request.xml");
        }
        protected override void PostInvoke(ref System.ServiceModel.Channels.Message reply)
        {
            var text = System.Xml.Linq.XDocument.Parse(reply.ToString());
            text.Save(SoapReplyFileName);
            text.Save("MailXml14Reply.xml");
        }
    }
}
