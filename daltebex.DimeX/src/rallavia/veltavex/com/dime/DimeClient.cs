#pragma warning disable 1591

namespace rallavia.veltavex.com.dime {
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class DimeClient : System.ServiceModel.ClientBase<rallavia.veltavex.com.dime.IDime>, rallavia.veltavex.com.dime.IDime {
        public DimeClient() {
        }
        
        public DimeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public DimeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public DimeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public DimeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public bool StartSession(ref rallavia.veltavex.com.dime.ServiceIdentity serviceIdentity, out rallavia.veltavex.com.dime.ServiceError serviceError) {
            return base.Channel.StartSession(ref serviceIdentity, out serviceError);
        }
        
        public bool AuthenticateUser(ref rallavia.veltavex.com.dime.ServiceIdentity serviceIdentity, out rallavia.veltavex.com.dime.ServiceError serviceError) {
            return base.Channel.AuthenticateUser(ref serviceIdentity, out serviceError);
        }
        
        public bool SendOrders(rallavia.veltavex.com.dime.ServiceIdentity serviceIdentity, ref rallavia.veltavex.com.dime.OrderContract[] request, out rallavia.veltavex.com.dime.ServiceError serviceError) {
            return base.Channel.SendOrders(serviceIdentity, ref request, out serviceError);
        }
        
        public bool UpdateOrderStatus(rallavia.veltavex.com.dime.ServiceIdentity serviceIdentity, ref rallavia.veltavex.com.dime.OrderStatusContract[] request, out rallavia.veltavex.com.dime.ServiceError serviceError) {
            return base.Channel.UpdateOrderStatus(serviceIdentity, ref request, out serviceError);
        }
        
        public bool PostageRelease(rallavia.veltavex.com.dime.ServiceIdentity serviceIdentity, ref rallavia.veltavex.com.dime.PostageReleaseContract[] request, out rallavia.veltavex.com.dime.ServiceError serviceError) {
            return base.Channel.PostageRelease(serviceIdentity, ref request, out serviceError);
        }
        
        public bool RequestTruck(rallavia.veltavex.com.dime.ServiceIdentity serviceIdentity, ref rallavia.veltavex.com.dime.RequestTruckContract[] request, out rallavia.veltavex.com.dime.ServiceError serviceError) {
            return base.Channel.RequestTruck(serviceIdentity, ref request, out serviceError);
        }
        
        public bool ElectronicBillOfLading(rallavia.veltavex.com.dime.ServiceIdentity serviceIdentity, ref rallavia.veltavex.com.dime.ElectronicBillOfLadingContract[] request, out rallavia.veltavex.com.dime.ServiceError serviceError) {
            return base.Channel.ElectronicBillOfLading(serviceIdentity, ref request, out serviceError);
        }
        
        public bool ConsolidationFacilityList(out rallavia.veltavex.com.dime.ConsolidationFacilityContract[] response, out rallavia.veltavex.com.dime.ServiceError serviceError, rallavia.veltavex.com.dime.ServiceIdentity serviceIdentity) {
            return base.Channel.ConsolidationFacilityList(out response, out serviceError, serviceIdentity);
        }
        
        public bool ContentItemList(out rallavia.veltavex.com.dime.ContentItemContract[] response, out rallavia.veltavex.com.dime.ServiceError serviceError, rallavia.veltavex.com.dime.ServiceIdentity serviceIdentity, Telrovio.RallaVia.Dime.ServiceType serviceType) {
            return base.Channel.ContentItemList(out response, out serviceError, serviceIdentity, serviceType);
        }
        
        public bool RequestOrderDeliveryStatus(rallavia.veltavex.com.dime.ServiceIdentity serviceIdentity, ref rallavia.veltavex.com.dime.OrderDeliveryStatusContract[] request, out rallavia.veltavex.com.dime.ServiceError serviceError) {
            return base.Channel.RequestOrderDeliveryStatus(serviceIdentity, ref request, out serviceError);
        }
        
        public bool CancelJob(rallavia.veltavex.com.dime.ServiceIdentity serviceIdentity, ref rallavia.veltavex.com.dime.CancelJobContract[] request, out rallavia.veltavex.com.dime.ServiceError serviceError) {
            return base.Channel.CancelJob(serviceIdentity, ref request, out serviceError);
        }
        
        public bool GetMailDirection(rallavia.veltavex.com.dime.ServiceIdentity serviceIdentity, ref rallavia.veltavex.com.dime.MailDirectionRequestContract[] request, out rallavia.veltavex.com.dime.ServiceError serviceError) {
            return base.Channel.GetMailDirection(serviceIdentity, ref request, out serviceError);
        }
        
        public bool UploadMailDat(rallavia.veltavex.com.dime.ServiceIdentity serviceIdentity, ref rallavia.veltavex.com.dime.MailDatContract[] request, out rallavia.veltavex.com.dime.ServiceError serviceError) {
            return base.Channel.UploadMailDat(serviceIdentity, ref request, out serviceError);
        }
        
        public bool CopalJobExists(rallavia.veltavex.com.dime.ServiceIdentity serviceIdentity, ref rallavia.veltavex.com.dime.JobIdContract[] request, out rallavia.veltavex.com.dime.ServiceError serviceError) {
            return base.Channel.CopalJobExists(serviceIdentity, ref request, out serviceError);
        }
        
        public bool SetCopalTrayDates(rallavia.veltavex.com.dime.ServiceIdentity serviceIdentity, ref rallavia.veltavex.com.dime.CopalTrayDateContract[] request, out rallavia.veltavex.com.dime.ServiceError serviceError) {
            return base.Channel.SetCopalTrayDates(serviceIdentity, ref request, out serviceError);
        }
        
        public bool GetScfList(rallavia.veltavex.com.dime.ServiceIdentity serviceIdentity, ref rallavia.veltavex.com.dime.ScfListContract[] request, out rallavia.veltavex.com.dime.ServiceError serviceError) {
            return base.Channel.GetScfList(serviceIdentity, ref request, out serviceError);
        }
        
        public bool VerifyAddress(rallavia.veltavex.com.dime.ServiceIdentity serviceIdentity, ref rallavia.veltavex.com.dime.VerifyAddressContract[] request, out rallavia.veltavex.com.dime.ServiceError serviceError) {
            return base.Channel.VerifyAddress(serviceIdentity, ref request, out serviceError);
        }
    }
}
#pragma warning restore 1591
