namespace rallavia.veltavex.com.dime {
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ServiceModel.ServiceContractAttribute(Namespace="http://rallavia.veltavex.com/dime", ConfigurationName="IDime")]
public interface IDime {
    
    [System.ServiceModel.OperationContractAttribute(Action="http://rallavia.veltavex.com/dime/IDime/StartSession", ReplyAction="http://rallavia.veltavex.com/dime/IDime/StartSessionResponse")]
    bool StartSession(ref rallavia.veltavex.com.dime.ServiceIdentity serviceIdentity, out rallavia.veltavex.com.dime.ServiceError serviceError);

    [System.ServiceModel.OperationContractAttribute(Action="http://rallavia.veltavex.com/dime/IDime/AuthenticateUser", ReplyAction="http://rallavia.veltavex.com/dime/IDime/AuthenticateUserResponse")]
    bool AuthenticateUser(ref rallavia.veltavex.com.dime.ServiceIdentity serviceIdentity, out rallavia.veltavex.com.dime.ServiceError serviceError);

    [System.ServiceModel.OperationContractAttribute(Action="http://rallavia.veltavex.com/dime/IDime/SendOrders", ReplyAction="http://rallavia.veltavex.com/dime/IDime/SendOrdersResponse")]
    bool SendOrders(rallavia.veltavex.com.dime.ServiceIdentity serviceIdentity, ref rallavia.veltavex.com.dime.OrderContract[] request, out rallavia.veltavex.com.dime.ServiceError serviceError);

    [System.ServiceModel.OperationContractAttribute(Action="http://rallavia.veltavex.com/dime/IDime/UpdateOrderStatus", ReplyAction="http://rallavia.veltavex.com/dime/IDime/UpdateOrderStatusResponse")]
    bool UpdateOrderStatus(rallavia.veltavex.com.dime.ServiceIdentity serviceIdentity, ref rallavia.veltavex.com.dime.OrderStatusContract[] request, out rallavia.veltavex.com.dime.ServiceError serviceError);

    [System.ServiceModel.OperationContractAttribute(Action="http://rallavia.veltavex.com/dime/IDime/PostageRelease", ReplyAction="http://rallavia.veltavex.com/dime/IDime/PostageReleaseResponse")]
    bool PostageRelease(rallavia.veltavex.com.dime.ServiceIdentity serviceIdentity, ref rallavia.veltavex.com.dime.PostageReleaseContract[] request, out rallavia.veltavex.com.dime.ServiceError serviceError);

    [System.ServiceModel.OperationContractAttribute(Action="http://rallavia.veltavex.com/dime/IDime/RequestTruck", ReplyAction="http://rallavia.veltavex.com/dime/IDime/RequestTruckResponse")]
    bool RequestTruck(rallavia.veltavex.com.dime.ServiceIdentity serviceIdentity, ref rallavia.veltavex.com.dime.RequestTruckContract[] request, out rallavia.veltavex.com.dime.ServiceError serviceError);

    [System.ServiceModel.OperationContractAttribute(Action="http://rallavia.veltavex.com/dime/IDime/ElectronicBillOfLading", ReplyAction="http://rallavia.veltavex.com/dime/IDime/ElectronicBillOfLadingResponse")]
    bool ElectronicBillOfLading(rallavia.veltavex.com.dime.ServiceIdentity serviceIdentity, ref rallavia.veltavex.com.dime.ElectronicBillOfLadingContract[] request, out rallavia.veltavex.com.dime.ServiceError serviceError);

    [System.ServiceModel.OperationContractAttribute(Action="http://rallavia.veltavex.com/dime/IDime/ConsolidationFacilityList", ReplyAction="http://rallavia.veltavex.com/dime/IDime/ConsolidationFacilityListResponse")]
    bool ConsolidationFacilityList(out rallavia.veltavex.com.dime.ConsolidationFacilityContract[] response, out rallavia.veltavex.com.dime.ServiceError serviceError, rallavia.veltavex.com.dime.ServiceIdentity serviceIdentity);

    [System.ServiceModel.OperationContractAttribute(Action="http://rallavia.veltavex.com/dime/IDime/ContentItemList", ReplyAction="http://rallavia.veltavex.com/dime/IDime/ContentItemListResponse")]
    bool ContentItemList(out rallavia.veltavex.com.dime.ContentItemContract[] response, out rallavia.veltavex.com.dime.ServiceError serviceError, rallavia.veltavex.com.dime.ServiceIdentity serviceIdentity, Telrovio.RallaVia.Dime.ServiceType serviceType);

    [System.ServiceModel.OperationContractAttribute(Action="http://rallavia.veltavex.com/dime/IDime/RequestOrderDeliveryStatus", ReplyAction="http://rallavia.veltavex.com/dime/IDime/RequestOrderDeliveryStatusResponse")]
    bool RequestOrderDeliveryStatus(rallavia.veltavex.com.dime.ServiceIdentity serviceIdentity, ref rallavia.veltavex.com.dime.OrderDeliveryStatusContract[] request, out rallavia.veltavex.com.dime.ServiceError serviceError);

    [System.ServiceModel.OperationContractAttribute(Action="http://rallavia.veltavex.com/dime/IDime/CancelJob", ReplyAction="http://rallavia.veltavex.com/dime/IDime/CancelJobResponse")]
    bool CancelJob(rallavia.veltavex.com.dime.ServiceIdentity serviceIdentity, ref rallavia.veltavex.com.dime.CancelJobContract[] request, out rallavia.veltavex.com.dime.ServiceError serviceError);

    [System.ServiceModel.OperationContractAttribute(Action="http://rallavia.veltavex.com/dime/IDime/GetMailDirection", ReplyAction="http://rallavia.veltavex.com/dime/IDime/GetMailDirectionResponse")]
    bool GetMailDirection(rallavia.veltavex.com.dime.ServiceIdentity serviceIdentity, ref rallavia.veltavex.com.dime.MailDirectionRequestContract[] request, out rallavia.veltavex.com.dime.ServiceError serviceError);

    [System.ServiceModel.OperationContractAttribute(Action="http://rallavia.veltavex.com/dime/IDime/UploadMailDat", ReplyAction="http://rallavia.veltavex.com/dime/IDime/UploadMailDatResponse")]
    bool UploadMailDat(rallavia.veltavex.com.dime.ServiceIdentity serviceIdentity, ref rallavia.veltavex.com.dime.MailDatContract[] request, out rallavia.veltavex.com.dime.ServiceError serviceError);

    [System.ServiceModel.OperationContractAttribute(Action="http://rallavia.veltavex.com/dime/IDime/CopalJobExists", ReplyAction="http://rallavia.veltavex.com/dime/IDime/CopalJobExistsResponse")]
    bool CopalJobExists(rallavia.veltavex.com.dime.ServiceIdentity serviceIdentity, ref rallavia.veltavex.com.dime.JobIdContract[] request, out rallavia.veltavex.com.dime.ServiceError serviceError);

    [System.ServiceModel.OperationContractAttribute(Action="http://rallavia.veltavex.com/dime/IDime/SetCopalTrayDates", ReplyAction="http://rallavia.veltavex.com/dime/IDime/SetCopalTrayDatesResponse")]
    bool SetCopalTrayDates(rallavia.veltavex.com.dime.ServiceIdentity serviceIdentity, ref rallavia.veltavex.com.dime.CopalTrayDateContract[] request, out rallavia.veltavex.com.dime.ServiceError serviceError);

    [System.ServiceModel.OperationContractAttribute(Action="http://rallavia.veltavex.com/dime/IDime/GetScfList", ReplyAction="http://rallavia.veltavex.com/dime/IDime/GetScfListResponse")]
    bool GetScfList(rallavia.veltavex.com.dime.ServiceIdentity serviceIdentity, ref rallavia.veltavex.com.dime.ScfListContract[] request, out rallavia.veltavex.com.dime.ServiceError serviceError);

    [System.ServiceModel.OperationContractAttribute(Action="http://rallavia.veltavex.com/dime/IDime/VerifyAddress", ReplyAction="http://rallavia.veltavex.com/dime/IDime/VerifyAddressResponse")]
    bool VerifyAddress(rallavia.veltavex.com.dime.ServiceIdentity serviceIdentity, ref rallavia.veltavex.com.dime.VerifyAddressContract[] request, out rallavia.veltavex.com.dime.ServiceError serviceError);
}
}

namespace Telrovio.RallaVia.Dime {


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MailDirectionClass", Namespace="http://schemas.datacontract.org/2004/07/Telrovio.RallaVia.Dime")]
    public enum MailDirectionClass {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Default = 0,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        News = 1,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Periodicals = 2,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        PackageServices = 3,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        PackageServicesBpm = 4,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        PackageServicesParcelPost = 5,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        PackageServicesParcelSelect = 6,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        StandardMail = 7,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MailDirectionDiscount", Namespace="http://schemas.datacontract.org/2004/07/Telrovio.RallaVia.Dime")]
    public enum MailDirectionDiscount {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Bmc = 0,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Scf = 1,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Adc = 2,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Ddu = 3,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MailDirectionShape", Namespace="http://schemas.datacontract.org/2004/07/Telrovio.RallaVia.Dime")]
    public enum MailDirectionShape {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Default = 0,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Flats = 1,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        IrregularParcels = 2,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Letters = 3,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        MachinableParcels = 4,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        NonFlatMachinables = 5,
    }
}
