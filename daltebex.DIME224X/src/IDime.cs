namespace daltebex.DIME224X.DIME {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://rallavia.veltavex.com/dime/", ConfigurationName="daltebex.DIME224X.DIME.IDime")]
    public interface IDime {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://rallavia.veltavex.com/dime/IDime/StartSession", ReplyAction="http://rallavia.veltavex.com/dime/IDime/StartSessionResponse")]
        bool StartSession(ref DimeServiceIdentityContract serviceIdentity, out DimeServiceErrorContract serviceError);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://rallavia.veltavex.com/dime/IDime/AuthenticateUser", ReplyAction="http://rallavia.veltavex.com/dime/IDime/AuthenticateUserResponse")]
        bool AuthenticateUser(ref DimeServiceIdentityContract serviceIdentity, out DimeServiceErrorContract serviceError);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://rallavia.veltavex.com/dime/IDime/SendMailOrder", ReplyAction="http://rallavia.veltavex.com/dime/IDime/SendMailOrderResponse")]
        bool SendMailOrder(ref DimeServiceIdentityContract serviceIdentity, ref OrderContract[] request, out DimeServiceErrorContract serviceError);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://rallavia.veltavex.com/dime/IDime/SendMailPallet", ReplyAction="http://rallavia.veltavex.com/dime/IDime/SendMailPalletResponse")]
        bool SendMailPallet(ref DimeServiceIdentityContract serviceIdentity, ref PalletContract[] request, out DimeServiceErrorContract serviceError);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://rallavia.veltavex.com/dime/IDime/RequestMailOrder", ReplyAction="http://rallavia.veltavex.com/dime/IDime/RequestMailOrderResponse")]
        bool RequestMailOrder(ref DimeServiceIdentityContract serviceIdentity, ref OrderContract[] request, out DimeServiceErrorContract serviceError);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://rallavia.veltavex.com/dime/IDime/UpdateOrderStatus", ReplyAction="http://rallavia.veltavex.com/dime/IDime/UpdateOrderStatusResponse")]
        bool UpdateOrderStatus(ref DimeServiceIdentityContract serviceIdentity, ref OrderStatusContract[] request, out DimeServiceErrorContract serviceError);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://rallavia.veltavex.com/dime/IDime/RequestOrderStatus", ReplyAction="http://rallavia.veltavex.com/dime/IDime/RequestOrderStatusResponse")]
        bool RequestOrderStatus(ref DimeServiceIdentityContract serviceIdentity, ref RequestOrderStatusContract[] request, out DimeServiceErrorContract serviceError);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://rallavia.veltavex.com/dime/IDime/PostageRelease", ReplyAction="http://rallavia.veltavex.com/dime/IDime/PostageReleaseResponse")]
        bool PostageRelease(ref DimeServiceIdentityContract serviceIdentity, ref PostageReleaseContract[] request, out DimeServiceErrorContract serviceError);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://rallavia.veltavex.com/dime/IDime/RequestTruck", ReplyAction="http://rallavia.veltavex.com/dime/IDime/RequestTruckResponse")]
        bool RequestTruck(ref DimeServiceIdentityContract serviceIdentity, ref RequestTruckContract[] request, out DimeServiceErrorContract serviceError);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://rallavia.veltavex.com/dime/IDime/ElectronicBillOfLading", ReplyAction="http://rallavia.veltavex.com/dime/IDime/ElectronicBillOfLadingResponse")]
        bool ElectronicBillOfLading(ref DimeServiceIdentityContract serviceIdentity, ref ElectronicBillOfLadingContract[] request, out DimeServiceErrorContract serviceError);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://rallavia.veltavex.com/dime/IDime/GetConsolidationFacilityList", ReplyAction="http://rallavia.veltavex.com/dime/IDime/GetConsolidationFacilityListResponse")]
        bool GetConsolidationFacilityList(ref DimeServiceIdentityContract serviceIdentity, ref GetConsolidationFacilityListContract[] request, out DimeServiceErrorContract serviceError);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://rallavia.veltavex.com/dime/IDime/GetContentTitleList", ReplyAction="http://rallavia.veltavex.com/dime/IDime/GetContentTitleListResponse")]
        bool GetContentTitleList(ref DimeServiceIdentityContract serviceIdentity, ref GetContentTitleListContract[] request, out DimeServiceErrorContract serviceError);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://rallavia.veltavex.com/dime/IDime/CancelJob", ReplyAction="http://rallavia.veltavex.com/dime/IDime/CancelJobResponse")]
        bool CancelJob(ref DimeServiceIdentityContract serviceIdentity, ref CancelJobContract[] request, out DimeServiceErrorContract serviceError);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://rallavia.veltavex.com/dime/IDime/MapPostalDestination", ReplyAction="http://rallavia.veltavex.com/dime/IDime/MapPostalDestinationResponse")]
        bool MapPostalDestination(ref DimeServiceIdentityContract serviceIdentity, ref MapPostalDestinationContract[] request, out DimeServiceErrorContract serviceError);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://rallavia.veltavex.com/dime/IDime/GetFacilityMapping", ReplyAction="http://rallavia.veltavex.com/dime/IDime/GetFacilityMappingResponse")]
        bool GetFacilityMapping(ref DimeServiceIdentityContract serviceIdentity, ref FacilityMappingContract[] request, out DimeServiceErrorContract serviceError);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://rallavia.veltavex.com/dime/IDime/GetUspsDestinationList", ReplyAction="http://rallavia.veltavex.com/dime/IDime/GetUspsDestinationListResponse")]
        bool GetUspsDestinationList(ref DimeServiceIdentityContract serviceIdentity, ref GetUspsDestinationListContract[] request, out DimeServiceErrorContract serviceError);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://rallavia.veltavex.com/dime/IDime/ExecuteMaildatStrategy", ReplyAction="http://rallavia.veltavex.com/dime/IDime/ExecuteMaildatStrategyResponse")]
        bool ExecuteMaildatStrategy(ref DimeServiceIdentityContract serviceIdentity, ref MaildatStrategyContract[] request, out DimeServiceErrorContract serviceError);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://rallavia.veltavex.com/dime/IDime/GetMailDirection", ReplyAction="http://rallavia.veltavex.com/dime/IDime/GetMailDirectionResponse")]
        bool GetMailDirection(ref DimeServiceIdentityContract serviceIdentity, ref MailDirectionContract[] request, out DimeServiceErrorContract serviceError);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://rallavia.veltavex.com/dime/IDime/ValidateMailDirectionZip", ReplyAction="http://rallavia.veltavex.com/dime/IDime/ValidateMailDirectionZipResponse")]
        bool ValidateMailDirectionZip(ref DimeServiceIdentityContract serviceIdentity, ref ValidateMailDirectionZipContract[] request, out DimeServiceErrorContract serviceError);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://rallavia.veltavex.com/dime/IDime/RequestOrderDeliveryStatus", ReplyAction="http://rallavia.veltavex.com/dime/IDime/RequestOrderDeliveryStatusResponse")]
        bool RequestOrderDeliveryStatus(ref DimeServiceIdentityContract serviceIdentity, ref OrderDeliveryStatusContract[] request, out DimeServiceErrorContract serviceError);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://rallavia.veltavex.com/dime/IDime/RequestCopalDeliveryStatus", ReplyAction="http://rallavia.veltavex.com/dime/IDime/RequestCopalDeliveryStatusResponse")]
        bool RequestCopalDeliveryStatus(ref DimeServiceIdentityContract serviceIdentity, ref CopalDeliveryStatusContract[] request, out DimeServiceErrorContract serviceError);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://rallavia.veltavex.com/dime/IDime/RequestPalletEvents", ReplyAction="http://rallavia.veltavex.com/dime/IDime/RequestPalletEventsResponse")]
        bool RequestPalletEvents(ref DimeServiceIdentityContract serviceIdentity, ref RequestPalletEventsContract[] request, out DimeServiceErrorContract serviceError);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://rallavia.veltavex.com/dime/IDime/UploadMaildat", ReplyAction="http://rallavia.veltavex.com/dime/IDime/UploadMaildatResponse")]
        bool UploadMaildat(ref DimeServiceIdentityContract serviceIdentity, ref MaildatContract[] request, out DimeServiceErrorContract serviceError);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://rallavia.veltavex.com/dime/IDime/CopalJobExists", ReplyAction="http://rallavia.veltavex.com/dime/IDime/CopalJobExistsResponse")]
        bool CopalJobExists(ref DimeServiceIdentityContract serviceIdentity, ref JobIdContract[] request, out DimeServiceErrorContract serviceError);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://rallavia.veltavex.com/dime/IDime/SetCopalTrayDates", ReplyAction="http://rallavia.veltavex.com/dime/IDime/SetCopalTrayDatesResponse")]
        bool SetCopalTrayDates(ref DimeServiceIdentityContract serviceIdentity, ref CopalTrayDateContract[] request, out DimeServiceErrorContract serviceError);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://rallavia.veltavex.com/dime/IDime/GetScfList", ReplyAction="http://rallavia.veltavex.com/dime/IDime/GetScfListResponse")]
        bool GetScfList(ref DimeServiceIdentityContract serviceIdentity, ref ScfListContract[] request, out DimeServiceErrorContract serviceError);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://rallavia.veltavex.com/dime/IDime/VerifyAddress", ReplyAction="http://rallavia.veltavex.com/dime/IDime/VerifyAddressResponse")]
        bool VerifyAddress(ref DimeServiceIdentityContract serviceIdentity, ref VerifyAddressContract[] request, out DimeServiceErrorContract serviceError);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://rallavia.veltavex.com/dime/IDime/GetTransit", ReplyAction="http://rallavia.veltavex.com/dime/IDime/GetTransitResponse")]
        bool GetTransit(ref DimeServiceIdentityContract serviceIdentity, ref GetTransitContract[] request, out DimeServiceErrorContract serviceError);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://rallavia.veltavex.com/dime/IDime/YantraSubmitMaildat", ReplyAction="http://rallavia.veltavex.com/dime/IDime/YantraSubmitMaildatResponse")]
        bool YantraSubmitMaildat(ref DimeServiceIdentityContract serviceIdentity, ref YantraSubmitMaildatContract[] request, out DimeServiceErrorContract serviceError);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://rallavia.veltavex.com/dime/IDime/YantraGetSortCodes", ReplyAction="http://rallavia.veltavex.com/dime/IDime/YantraGetSortCodesResponse")]
        bool YantraGetSortCodes(ref DimeServiceIdentityContract serviceIdentity, ref YantraGetSortCodesContract[] request, out DimeServiceErrorContract serviceError);
    }
}
