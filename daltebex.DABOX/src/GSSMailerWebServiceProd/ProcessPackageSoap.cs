namespace daltebex.DABOX.GSSMailerWebServiceProd {
    using System;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.usps-cpas.com/usps-cpas/GSSAPI/", ConfigurationName="GSSMailerWebServiceProd.ProcessPackageSoap")]
    public interface ProcessPackageSoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps-cpas.com/usps-cpas/GSSAPI/AuthenticateUser", ReplyAction="*")]
        daltebex.DABOX.GSSMailerWebServiceProd.AuthenticateUserResponse AuthenticateUser(daltebex.DABOX.GSSMailerWebServiceProd.AuthenticateUserRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps-cpas.com/usps-cpas/GSSAPI/LogoutUser", ReplyAction="*")]
        daltebex.DABOX.GSSMailerWebServiceProd.LogoutUserResponse LogoutUser(daltebex.DABOX.GSSMailerWebServiceProd.LogoutUserRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps-cpas.com/usps-cpas/GSSAPI/GetLabelsForPackage", ReplyAction="*")]
        daltebex.DABOX.GSSMailerWebServiceProd.GetLabelsForPackageResponse GetLabelsForPackage(daltebex.DABOX.GSSMailerWebServiceProd.GetLabelsForPackageRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps-cpas.com/usps-cpas/GSSAPI/GetImageLabelsForPackage", ReplyAction="*")]
        daltebex.DABOX.GSSMailerWebServiceProd.GetImageLabelsForPackageResponse GetImageLabelsForPackage(daltebex.DABOX.GSSMailerWebServiceProd.GetImageLabelsForPackageRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps-cpas.com/usps-cpas/GSSAPI/RemoveLabeledPackage", ReplyAction="*")]
        daltebex.DABOX.GSSMailerWebServiceProd.RemoveLabeledPackageResponse RemoveLabeledPackage(daltebex.DABOX.GSSMailerWebServiceProd.RemoveLabeledPackageRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps-cpas.com/usps-cpas/GSSAPI/RemovePackageFromOpenDispatch", ReplyAction="*")]
        daltebex.DABOX.GSSMailerWebServiceProd.RemovePackageFromOpenDispatchResponse RemovePackageFromOpenDispatch(daltebex.DABOX.GSSMailerWebServiceProd.RemovePackageFromOpenDispatchRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps-cpas.com/usps-cpas/GSSAPI/ProcessThePackage", ReplyAction="*")]
        daltebex.DABOX.GSSMailerWebServiceProd.ProcessThePackageResponse ProcessThePackage(daltebex.DABOX.GSSMailerWebServiceProd.ProcessThePackageRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps-cpas.com/usps-cpas/GSSAPI/ProcessThePackageToDestinationLocation", ReplyAction="*")]
        daltebex.DABOX.GSSMailerWebServiceProd.ProcessThePackageToDestinationLocationResponse ProcessThePackageToDestinationLocation(daltebex.DABOX.GSSMailerWebServiceProd.ProcessThePackageToDestinationLocationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps-cpas.com/usps-cpas/GSSAPI/LoadAndProcessPackageData", ReplyAction="*")]
        daltebex.DABOX.GSSMailerWebServiceProd.LoadAndProcessPackageDataResponse LoadAndProcessPackageData(daltebex.DABOX.GSSMailerWebServiceProd.LoadAndProcessPackageDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps-cpas.com/usps-cpas/GSSAPI/LoadPackageData", ReplyAction="*")]
        daltebex.DABOX.GSSMailerWebServiceProd.LoadPackageDataResponse LoadPackageData(daltebex.DABOX.GSSMailerWebServiceProd.LoadPackageDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps-cpas.com/usps-cpas/GSSAPI/LoadAndRecordLabeledPackage", ReplyAction="*")]
        daltebex.DABOX.GSSMailerWebServiceProd.LoadAndRecordLabeledPackageResponse LoadAndRecordLabeledPackage(daltebex.DABOX.GSSMailerWebServiceProd.LoadAndRecordLabeledPackageRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps-cpas.com/usps-cpas/GSSAPI/ProcessLabeledPackage", ReplyAction="*")]
        daltebex.DABOX.GSSMailerWebServiceProd.ProcessLabeledPackageResponse ProcessLabeledPackage(daltebex.DABOX.GSSMailerWebServiceProd.ProcessLabeledPackageRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps-cpas.com/usps-cpas/GSSAPI/TrackPackage", ReplyAction="*")]
        daltebex.DABOX.GSSMailerWebServiceProd.TrackPackageResponse TrackPackage(daltebex.DABOX.GSSMailerWebServiceProd.TrackPackageRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps-cpas.com/usps-cpas/GSSAPI/CloseDispatch", ReplyAction="*")]
        daltebex.DABOX.GSSMailerWebServiceProd.CloseDispatchResponse CloseDispatch(daltebex.DABOX.GSSMailerWebServiceProd.CloseDispatchRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps-cpas.com/usps-cpas/GSSAPI/CloseDispatchToDestinationLocation", ReplyAction="*")]
        daltebex.DABOX.GSSMailerWebServiceProd.CloseDispatchToDestinationLocationResponse CloseDispatchToDestinationLocation(daltebex.DABOX.GSSMailerWebServiceProd.CloseDispatchToDestinationLocationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps-cpas.com/usps-cpas/GSSAPI/GetAvailableReportsForDispatch", ReplyAction="*")]
        daltebex.DABOX.GSSMailerWebServiceProd.GetAvailableReportsForDispatchResponse GetAvailableReportsForDispatch(daltebex.DABOX.GSSMailerWebServiceProd.GetAvailableReportsForDispatchRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps-cpas.com/usps-cpas/GSSAPI/GetRequiredReportsForDispatch", ReplyAction="*")]
        daltebex.DABOX.GSSMailerWebServiceProd.GetRequiredReportsForDispatchResponse GetRequiredReportsForDispatch(daltebex.DABOX.GSSMailerWebServiceProd.GetRequiredReportsForDispatchRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps-cpas.com/usps-cpas/GSSAPI/GenerateReport", ReplyAction="*")]
        daltebex.DABOX.GSSMailerWebServiceProd.GenerateReportResponse GenerateReport(daltebex.DABOX.GSSMailerWebServiceProd.GenerateReportRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps-cpas.com/usps-cpas/GSSAPI/GenerateActivityReport", ReplyAction="*")]
        daltebex.DABOX.GSSMailerWebServiceProd.GenerateActivityReportResponse GenerateActivityReport(daltebex.DABOX.GSSMailerWebServiceProd.GenerateActivityReportRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps-cpas.com/usps-cpas/GSSAPI/GenerateVolumePostageReport", ReplyAction="*")]
        daltebex.DABOX.GSSMailerWebServiceProd.GenerateVolumePostageReportResponse GenerateVolumePostageReport(daltebex.DABOX.GSSMailerWebServiceProd.GenerateVolumePostageReportRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps-cpas.com/usps-cpas/GSSAPI/OpenReceptacle", ReplyAction="*")]
        daltebex.DABOX.GSSMailerWebServiceProd.OpenReceptacleResponse OpenReceptacle(daltebex.DABOX.GSSMailerWebServiceProd.OpenReceptacleRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps-cpas.com/usps-cpas/GSSAPI/GetDestinationLocations", ReplyAction="*")]
        daltebex.DABOX.GSSMailerWebServiceProd.GetDestinationLocationsResponse GetDestinationLocations(daltebex.DABOX.GSSMailerWebServiceProd.GetDestinationLocationsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps-cpas.com/usps-cpas/GSSAPI/CloseReceptacle", ReplyAction="*")]
        daltebex.DABOX.GSSMailerWebServiceProd.CloseReceptacleResponse CloseReceptacle(daltebex.DABOX.GSSMailerWebServiceProd.CloseReceptacleRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps-cpas.com/usps-cpas/GSSAPI/UploadPackageFile", ReplyAction="*")]
        daltebex.DABOX.GSSMailerWebServiceProd.UploadPackageFileResponse UploadPackageFile(daltebex.DABOX.GSSMailerWebServiceProd.UploadPackageFileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps-cpas.com/usps-cpas/GSSAPI/VerifyGXGPackage", ReplyAction="*")]
        daltebex.DABOX.GSSMailerWebServiceProd.VerifyGXGPackageResponse VerifyGXGPackage(daltebex.DABOX.GSSMailerWebServiceProd.VerifyGXGPackageRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps-cpas.com/usps-cpas/GSSAPI/VerifyGXGPackageToDestinationLocation", ReplyAction="*")]
        daltebex.DABOX.GSSMailerWebServiceProd.VerifyGXGPackageToDestinationLocationResponse VerifyGXGPackageToDestinationLocation(daltebex.DABOX.GSSMailerWebServiceProd.VerifyGXGPackageToDestinationLocationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps-cpas.com/usps-cpas/GSSAPI/GetGXGCommodityInfo", ReplyAction="*")]
        daltebex.DABOX.GSSMailerWebServiceProd.GetGXGCommodityInfoResponse GetGXGCommodityInfo(daltebex.DABOX.GSSMailerWebServiceProd.GetGXGCommodityInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps-cpas.com/usps-cpas/GSSAPI/FreezeDispatch", ReplyAction="*")]
        daltebex.DABOX.GSSMailerWebServiceProd.FreezeDispatchResponse FreezeDispatch(daltebex.DABOX.GSSMailerWebServiceProd.FreezeDispatchRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps-cpas.com/usps-cpas/GSSAPI/CloseFrozenDispatch", ReplyAction="*")]
        daltebex.DABOX.GSSMailerWebServiceProd.CloseFrozenDispatchResponse CloseFrozenDispatch(daltebex.DABOX.GSSMailerWebServiceProd.CloseFrozenDispatchRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps-cpas.com/usps-cpas/GSSAPI/AddPackageToFrozenDispatch", ReplyAction="*")]
        daltebex.DABOX.GSSMailerWebServiceProd.AddPackageToFrozenDispatchResponse AddPackageToFrozenDispatch(daltebex.DABOX.GSSMailerWebServiceProd.AddPackageToFrozenDispatchRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps-cpas.com/usps-cpas/GSSAPI/RemovePackageFromFrozenDispatch", ReplyAction="*")]
        daltebex.DABOX.GSSMailerWebServiceProd.RemovePackageFromFrozenDispatchResponse RemovePackageFromFrozenDispatch(daltebex.DABOX.GSSMailerWebServiceProd.RemovePackageFromFrozenDispatchRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps-cpas.com/usps-cpas/GSSAPI/RetrieveFrozenDispatchesInfo", ReplyAction="*")]
        daltebex.DABOX.GSSMailerWebServiceProd.RetrieveFrozenDispatchesInfoResponse RetrieveFrozenDispatchesInfo(daltebex.DABOX.GSSMailerWebServiceProd.RetrieveFrozenDispatchesInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps-cpas.com/usps-cpas/GSSAPI/RetrieveFrozenDispatchPackagesInfo", ReplyAction="*")]
        daltebex.DABOX.GSSMailerWebServiceProd.RetrieveFrozenDispatchPackagesInfoResponse RetrieveFrozenDispatchPackagesInfo(daltebex.DABOX.GSSMailerWebServiceProd.RetrieveFrozenDispatchPackagesInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps-cpas.com/usps-cpas/GSSAPI/TrackPackageWithPostalCode", ReplyAction="*")]
        daltebex.DABOX.GSSMailerWebServiceProd.TrackPackageWithPostalCodeResponse TrackPackageWithPostalCode(daltebex.DABOX.GSSMailerWebServiceProd.TrackPackageWithPostalCodeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps-cpas.com/usps-cpas/GSSAPI/RefreshWebComponent", ReplyAction="*")]
        daltebex.DABOX.GSSMailerWebServiceProd.RefreshWebComponentResponse RefreshWebComponent(daltebex.DABOX.GSSMailerWebServiceProd.RefreshWebComponentRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps-cpas.com/usps-cpas/GSSAPI/GetShipmentHistory", ReplyAction="*")]
        daltebex.DABOX.GSSMailerWebServiceProd.GetShipmentHistoryResponse GetShipmentHistory(daltebex.DABOX.GSSMailerWebServiceProd.GetShipmentHistoryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.usps-cpas.com/usps-cpas/GSSAPI/GetSystemStatusMessage", ReplyAction="*")]
        daltebex.DABOX.GSSMailerWebServiceProd.GetSystemStatusMessageResponse GetSystemStatusMessage(daltebex.DABOX.GSSMailerWebServiceProd.GetSystemStatusMessageRequest request);
    }
}
