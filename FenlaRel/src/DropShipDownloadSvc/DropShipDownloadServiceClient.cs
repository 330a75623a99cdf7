namespace DropShipDownloadSvc {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class DropShipDownloadServiceClient : System.ServiceModel.ClientBase<DropShipDownloadSvc.IDropShipDownloadService>, DropShipDownloadSvc.IDropShipDownloadService {

        /// <remarks/>
        public DropShipDownloadServiceClient() {
        }

        /// <remarks/>
        public DropShipDownloadServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }

        /// <remarks/>
        public DropShipDownloadServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        /// <remarks/>
        public DropShipDownloadServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        /// <remarks/>
        public DropShipDownloadServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        public string InitializeDropShipData(string AuthID, string LastVersion, string ConverterVersion, bool ForceFull) {
            return base.Channel.InitializeDropShipData(AuthID, LastVersion, ConverterVersion, ForceFull);
        }
        
        public byte[] DownloadDropShipData(System.Guid TransactionKey, long Offset) {
            return base.Channel.DownloadDropShipData(TransactionKey, Offset);
        }
        
        public long GetFileSizeMethod(string FileName) {
            return base.Channel.GetFileSizeMethod(FileName);
        }
    }
}
