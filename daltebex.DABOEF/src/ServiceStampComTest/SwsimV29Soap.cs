// Service contract of the Stamps.com SWSIM v29 SOAP web service (namespace http://stamps.com/xml/namespace/2013/05/swsim/swsimv29),
// as svcutil writes it, for SwsimV29SoapClient; the generated Reference.cs was not in the repo, so the
// operations are written from the client's calls (XmlSerializer format, wrapped message contracts).
namespace daltebex.DABOEF.ServiceStampComTest
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", ConfigurationName="daltebex.DABOEF.ServiceStampComTest.SwsimV29Soap")]
    public interface SwsimV29Soap
    {
        [System.ServiceModel.OperationContractAttribute(Action="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29/CreateIndicium", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CreateIndiciumResponse CreateIndicium(CreateIndiciumRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29/CreateUnfundedIndicium", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CreateUnfundedIndiciumResponse CreateUnfundedIndicium(CreateUnfundedIndiciumRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29/CreateEnvelopeIndicium", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CreateEnvelopeIndiciumResponse CreateEnvelopeIndicium(CreateEnvelopeIndiciumRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29/CreateNetStampsIndicia", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CreateNetStampsIndiciaResponse CreateNetStampsIndicia(CreateNetStampsIndiciaRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29/CreateMailingLabelIndicia", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CreateMailingLabelIndiciaResponse CreateMailingLabelIndicia(CreateMailingLabelIndiciaRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29/GetRates", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetRatesResponse GetRates(GetRatesRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29/CreateScanForm", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CreateScanFormResponse CreateScanForm(CreateScanFormRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29/GetSupportedCountries", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetSupportedCountriesResponse GetSupportedCountries(GetSupportedCountriesRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29/ChangePassword", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ChangePasswordResponse ChangePassword(ChangePasswordRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29/PriceOrder", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        PriceOrderResponse PriceOrder(PriceOrderRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29/PlaceOrder", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        PlaceOrderResponse PlaceOrder(PlaceOrderRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29/CleanseAddress", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CleanseAddressResponse CleanseAddress(CleanseAddressRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29/GetNetStampsImages", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetNetStampsImagesResponse GetNetStampsImages(GetNetStampsImagesRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29/ChangePlan", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ChangePlanResponse ChangePlan(ChangePlanRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29/GetChangePlanStatus", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetChangePlanStatusResponse GetChangePlanStatus(GetChangePlanStatusRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29/PurchasePostage", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        PurchasePostageResponse PurchasePostage(PurchasePostageRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29/ResubmitPurchase", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ResubmitPurchaseResponse ResubmitPurchase(ResubmitPurchaseRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29/CarrierPickup", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CarrierPickupResponse CarrierPickup(CarrierPickupRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29/GetURL", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetURLResponse GetURL(GetURLRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29/EnumNetStampsLayouts", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        EnumNetStampsLayoutsResponse EnumNetStampsLayouts(EnumNetStampsLayoutsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29/EnumCostCodes", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        EnumCostCodesResponse EnumCostCodes(EnumCostCodesRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29/AuthenticateWithTransferAuthenticator", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="Authenticator")]
        string AuthenticateWithTransferAuthenticator(System.Guid integrationID, string transferAuthenticator);

        [System.ServiceModel.OperationContractAttribute(Action="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29/CancelIndicium", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CancelIndiciumResponse CancelIndicium(CancelIndiciumRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29/StartPasswordReset", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void StartPasswordReset(string Username, string Codeword1, string Codeword2, System.Guid IntegrationId);

        [System.ServiceModel.OperationContractAttribute(Action="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29/FinishPasswordReset", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void FinishPasswordReset(string Username, string TempPassword, string NewPassword, System.Guid IntegrationId);

        [System.ServiceModel.OperationContractAttribute(Action="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29/GetCodewordQuestions", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="Codeword1Question")]
        string GetCodewordQuestions(out string Codeword2Question, string Username, System.Guid IntegrationId);

        [System.ServiceModel.OperationContractAttribute(Action="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29/RegisterAccount", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RegisterAccountResponse RegisterAccount(RegisterAccountRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29/VoidUnfundedIndicium", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        VoidUnfundedIndiciumResponse VoidUnfundedIndicium(VoidUnfundedIndiciumRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29/FundUnfundedIndicium", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        FundUnfundedIndiciumResponse FundUnfundedIndicium(FundUnfundedIndiciumRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29/AuthenticateUser", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        AuthenticateUserResponse AuthenticateUser(AuthenticateUserRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29/GetAccountInfo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetAccountInfoResponse GetAccountInfo(GetAccountInfoRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29/GetPurchaseStatus", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetPurchaseStatusResponse GetPurchaseStatus(GetPurchaseStatusRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29/TrackShipment", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        TrackShipmentResponse TrackShipment(TrackShipmentRequest request);
    }
}
