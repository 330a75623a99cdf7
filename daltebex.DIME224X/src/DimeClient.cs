namespace daltebex.DIME224X.DIME {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class DimeClient : System.ServiceModel.ClientBase<daltebex.DIME224X.DIME.IDime>, daltebex.DIME224X.DIME.IDime {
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

        public bool StartSession(ref DimeServiceIdentityContract serviceIdentity, out DimeServiceErrorContract serviceError) {
            return base.Channel.StartSession(ref serviceIdentity, out serviceError);
        }

        public bool AuthenticateUser(ref DimeServiceIdentityContract serviceIdentity, out DimeServiceErrorContract serviceError) {
            return base.Channel.AuthenticateUser(ref serviceIdentity, out serviceError);
        }

        public bool SendMailOrder(ref DimeServiceIdentityContract serviceIdentity, ref OrderContract[] request, out DimeServiceErrorContract serviceError) {
            return base.Channel.SendMailOrder(ref serviceIdentity, ref request, out serviceError);
        }

        public bool SendMailPallet(ref DimeServiceIdentityContract serviceIdentity, ref PalletContract[] request, out DimeServiceErrorContract serviceError) {
            return Channel.SendMailPallet(ref serviceIdentity, ref request, out serviceError);
        }

        public bool RequestMailOrder(ref DimeServiceIdentityContract serviceIdentity, ref OrderContract[] request, out DimeServiceErrorContract serviceError) {
            return base.Channel.RequestMailOrder(ref serviceIdentity, ref request, out serviceError);
        }

        public bool UpdateOrderStatus(ref DimeServiceIdentityContract serviceIdentity, ref OrderStatusContract[] request, out DimeServiceErrorContract serviceError) {
            return base.Channel.UpdateOrderStatus(ref serviceIdentity, ref request, out serviceError);
        }

        public bool RequestOrderStatus(ref DimeServiceIdentityContract serviceIdentity, ref RequestOrderStatusContract[] request, out DimeServiceErrorContract serviceError) {
            return base.Channel.RequestOrderStatus(ref serviceIdentity, ref request, out serviceError);
        }

        public bool PostageRelease(ref DimeServiceIdentityContract serviceIdentity, ref PostageReleaseContract[] request, out DimeServiceErrorContract serviceError) {
            return base.Channel.PostageRelease(ref serviceIdentity, ref request, out serviceError);
        }

        public bool RequestTruck(ref DimeServiceIdentityContract serviceIdentity, ref RequestTruckContract[] request, out DimeServiceErrorContract serviceError) {
            return base.Channel.RequestTruck(ref serviceIdentity, ref request, out serviceError);
        }

        public bool ElectronicBillOfLading(ref DimeServiceIdentityContract serviceIdentity, ref ElectronicBillOfLadingContract[] request, out DimeServiceErrorContract serviceError) {
            return base.Channel.ElectronicBillOfLading(ref serviceIdentity, ref request, out serviceError);
        }

        public bool GetConsolidationFacilityList(ref DimeServiceIdentityContract serviceIdentity, ref GetConsolidationFacilityListContract[] request, out DimeServiceErrorContract serviceError) {
            return base.Channel.GetConsolidationFacilityList(ref serviceIdentity, ref request, out serviceError);
        }

        public bool GetContentTitleList(ref DimeServiceIdentityContract serviceIdentity, ref GetContentTitleListContract[] request, out DimeServiceErrorContract serviceError) {
            return base.Channel.GetContentTitleList(ref serviceIdentity, ref request, out serviceError);
        }

        public bool CancelJob(ref DimeServiceIdentityContract serviceIdentity, ref CancelJobContract[] request, out DimeServiceErrorContract serviceError) {
            return base.Channel.CancelJob(ref serviceIdentity, ref request, out serviceError);
        }

        public bool MapPostalDestination(ref DimeServiceIdentityContract serviceIdentity, ref MapPostalDestinationContract[] request, out DimeServiceErrorContract serviceError) {
            return base.Channel.MapPostalDestination(ref serviceIdentity, ref request, out serviceError);
        }

        public bool GetFacilityMapping(ref DimeServiceIdentityContract serviceIdentity, ref FacilityMappingContract[] request, out DimeServiceErrorContract serviceError) {
            return base.Channel.GetFacilityMapping(ref serviceIdentity, ref request, out serviceError);
        }

        public bool GetUspsDestinationList(ref DimeServiceIdentityContract serviceIdentity, ref GetUspsDestinationListContract[] request, out DimeServiceErrorContract serviceError) {
            return base.Channel.GetUspsDestinationList(ref serviceIdentity, ref request, out serviceError);
        }

        public bool ExecuteMaildatStrategy(ref DimeServiceIdentityContract serviceIdentity, ref MaildatStrategyContract[] request, out DimeServiceErrorContract serviceError) {
            return base.Channel.ExecuteMaildatStrategy(ref serviceIdentity, ref request, out serviceError);
        }

        public bool GetMailDirection(ref DimeServiceIdentityContract serviceIdentity, ref MailDirectionContract[] request, out DimeServiceErrorContract serviceError) {
            return base.Channel.GetMailDirection(ref serviceIdentity, ref request, out serviceError);
        }

        public bool ValidateMailDirectionZip(ref DimeServiceIdentityContract serviceIdentity, ref ValidateMailDirectionZipContract[] request, out DimeServiceErrorContract serviceError) {
            return base.Channel.ValidateMailDirectionZip(ref serviceIdentity, ref request, out serviceError);
        }

        public bool RequestOrderDeliveryStatus(ref DimeServiceIdentityContract serviceIdentity, ref OrderDeliveryStatusContract[] request, out DimeServiceErrorContract serviceError) {
            return base.Channel.RequestOrderDeliveryStatus(ref serviceIdentity, ref request, out serviceError);
        }

        public bool RequestCopalDeliveryStatus(ref DimeServiceIdentityContract serviceIdentity, ref CopalDeliveryStatusContract[] request, out DimeServiceErrorContract serviceError) {
            return base.Channel.RequestCopalDeliveryStatus(ref serviceIdentity, ref request, out serviceError);
        }

        public bool RequestPalletEvents(ref DimeServiceIdentityContract serviceIdentity, ref RequestPalletEventsContract[] request, out DimeServiceErrorContract serviceError) {
            return base.Channel.RequestPalletEvents(ref serviceIdentity, ref request, out serviceError);
        }

        public bool UploadMaildat(ref DimeServiceIdentityContract serviceIdentity, ref MaildatContract[] request, out DimeServiceErrorContract serviceError) {
            return base.Channel.UploadMaildat(ref serviceIdentity, ref request, out serviceError);
        }

        public bool CopalJobExists(ref DimeServiceIdentityContract serviceIdentity, ref JobIdContract[] request, out DimeServiceErrorContract serviceError) {
            return base.Channel.CopalJobExists(ref serviceIdentity, ref request, out serviceError);
        }

        public bool SetCopalTrayDates(ref DimeServiceIdentityContract serviceIdentity, ref CopalTrayDateContract[] request
                                      , out DimeServiceErrorContract serviceError) {
            return base.Channel.SetCopalTrayDates(ref serviceIdentity, ref request, out serviceError);
        }

        public bool GetScfList(ref DimeServiceIdentityContract serviceIdentity, ref ScfListContract[] request
                               , out DimeServiceErrorContract serviceError) {
            return base.Channel.GetScfList(ref serviceIdentity, ref request, out serviceError);
        }

        public bool VerifyAddress(ref DimeServiceIdentityContract serviceIdentity, ref VerifyAddressContract[] request
                                  , out DimeServiceErrorContract serviceError) {
            return base.Channel.VerifyAddress(ref serviceIdentity, ref request, out serviceError);
        }

        public bool GetTransit(ref DimeServiceIdentityContract serviceIdentity, ref GetTransitContract[] request
                               , out DimeServiceErrorContract serviceError) {
            return base.Channel.GetTransit(ref serviceIdentity, ref request, out serviceError);
        }

        public bool YantraSubmitMaildat(ref DimeServiceIdentityContract serviceIdentity, ref YantraSubmitMaildatContract[] request
                                        , out DimeServiceErrorContract serviceError) {
            return
                Channel.YantraSubmitMaildat(ref serviceIdentity, ref request, out serviceError);
        }

        public bool YantraGetSortCodes(ref DimeServiceIdentityContract serviceIdentity, ref YantraGetSortCodesContract[] request
                                       , out DimeServiceErrorContract serviceError) {
            return
                Channel.YantraGetSortCodes(ref serviceIdentity, ref request, out serviceError);
        }
    }
}
