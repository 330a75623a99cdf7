// Message and data contracts of the USPS GSS "ProcessPackage" SOAP service (namespace
// http://www.usps-cpas.com/usps-cpas/GSSAPI/) that ProcessPackageSoap/ProcessPackageSoapClient use; the
// generated Reference.cs was not in the repo, so these are written from the client's operations and
// the members 034 wbServiceGSS reads.
namespace daltebex.DABOX.GSSMailerWebServiceProd {
    using System.Runtime.Serialization;
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class AuthenticateUserRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="AuthenticateUser", Namespace="http://www.usps-cpas.com/usps-cpas/GSSAPI/", Order=0)]
        public AuthenticateUserRequestBody Body;
        
        public AuthenticateUserRequest() {
        }
        
        public AuthenticateUserRequest(AuthenticateUserRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.usps-cpas.com/usps-cpas/GSSAPI/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class AuthenticateUserRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string UserID;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string Password;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string LocationID;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string WorkstationID;
        
        public AuthenticateUserRequestBody() {
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class AuthenticateUserResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="AuthenticateUserResponse", Namespace="http://www.usps-cpas.com/usps-cpas/GSSAPI/", Order=0)]
        public AuthenticateUserResponseBody Body;
        
        public AuthenticateUserResponse() {
        }
        
        public AuthenticateUserResponse(AuthenticateUserResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.usps-cpas.com/usps-cpas/GSSAPI/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class AuthenticateUserResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public AuthenticateResult AuthenticateUserResult;
        
        public AuthenticateUserResponseBody() {
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class LogoutUserRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="LogoutUser", Namespace="http://www.usps-cpas.com/usps-cpas/GSSAPI/", Order=0)]
        public LogoutUserRequestBody Body;
        
        public LogoutUserRequest() {
        }
        
        public LogoutUserRequest(LogoutUserRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.usps-cpas.com/usps-cpas/GSSAPI/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class LogoutUserRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string AccessToken;
        
        public LogoutUserRequestBody() {
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class LogoutUserResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="LogoutUserResponse", Namespace="http://www.usps-cpas.com/usps-cpas/GSSAPI/", Order=0)]
        public LogoutUserResponseBody Body;
        
        public LogoutUserResponse() {
        }
        
        public LogoutUserResponse(LogoutUserResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.usps-cpas.com/usps-cpas/GSSAPI/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class LogoutUserResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public CommonResult LogoutUserResult;
        
        public LogoutUserResponseBody() {
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetLabelsForPackageRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetLabelsForPackage", Namespace="http://www.usps-cpas.com/usps-cpas/GSSAPI/", Order=0)]
        public GetLabelsForPackageRequestBody Body;
        
        public GetLabelsForPackageRequest() {
        }
        
        public GetLabelsForPackageRequest(GetLabelsForPackageRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.usps-cpas.com/usps-cpas/GSSAPI/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class GetLabelsForPackageRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string PackageID;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string MailingAgentID;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public int BoxNumber;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string LabelPrinterType;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string FileFormat;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string AccessToken;
        
        public GetLabelsForPackageRequestBody() {
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetLabelsForPackageResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetLabelsForPackageResponse", Namespace="http://www.usps-cpas.com/usps-cpas/GSSAPI/", Order=0)]
        public GetLabelsForPackageResponseBody Body;
        
        public GetLabelsForPackageResponse() {
        }
        
        public GetLabelsForPackageResponse(GetLabelsForPackageResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.usps-cpas.com/usps-cpas/GSSAPI/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class GetLabelsForPackageResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public LabelResult GetLabelsForPackageResult;
        
        public GetLabelsForPackageResponseBody() {
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetImageLabelsForPackageRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetImageLabelsForPackage", Namespace="http://www.usps-cpas.com/usps-cpas/GSSAPI/", Order=0)]
        public GetImageLabelsForPackageRequestBody Body;
        
        public GetImageLabelsForPackageRequest() {
        }
        
        public GetImageLabelsForPackageRequest(GetImageLabelsForPackageRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.usps-cpas.com/usps-cpas/GSSAPI/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class GetImageLabelsForPackageRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string PackageID;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string MailingAgentID;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public int BoxNumber;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string FileFormat;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string AccessToken;
        
        public GetImageLabelsForPackageRequestBody() {
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetImageLabelsForPackageResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetImageLabelsForPackageResponse", Namespace="http://www.usps-cpas.com/usps-cpas/GSSAPI/", Order=0)]
        public GetImageLabelsForPackageResponseBody Body;
        
        public GetImageLabelsForPackageResponse() {
        }
        
        public GetImageLabelsForPackageResponse(GetImageLabelsForPackageResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.usps-cpas.com/usps-cpas/GSSAPI/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class GetImageLabelsForPackageResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public LabelResult GetImageLabelsForPackageResult;
        
        public GetImageLabelsForPackageResponseBody() {
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class RemoveLabeledPackageRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="RemoveLabeledPackage", Namespace="http://www.usps-cpas.com/usps-cpas/GSSAPI/", Order=0)]
        public RemoveLabeledPackageRequestBody Body;
        
        public RemoveLabeledPackageRequest() {
        }
        
        public RemoveLabeledPackageRequest(RemoveLabeledPackageRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.usps-cpas.com/usps-cpas/GSSAPI/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class RemoveLabeledPackageRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string PackageID;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public int BoxNumber;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string AccessToken;
        
        public RemoveLabeledPackageRequestBody() {
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class RemoveLabeledPackageResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="RemoveLabeledPackageResponse", Namespace="http://www.usps-cpas.com/usps-cpas/GSSAPI/", Order=0)]
        public RemoveLabeledPackageResponseBody Body;
        
        public RemoveLabeledPackageResponse() {
        }
        
        public RemoveLabeledPackageResponse(RemoveLabeledPackageResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.usps-cpas.com/usps-cpas/GSSAPI/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class RemoveLabeledPackageResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public CommonResult RemoveLabeledPackageResult;
        
        public RemoveLabeledPackageResponseBody() {
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class RemovePackageFromOpenDispatchRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="RemovePackageFromOpenDispatch", Namespace="http://www.usps-cpas.com/usps-cpas/GSSAPI/", Order=0)]
        public RemovePackageFromOpenDispatchRequestBody Body;
        
        public RemovePackageFromOpenDispatchRequest() {
        }
        
        public RemovePackageFromOpenDispatchRequest(RemovePackageFromOpenDispatchRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.usps-cpas.com/usps-cpas/GSSAPI/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class RemovePackageFromOpenDispatchRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string PackageID;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string MailingAgentID;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public int BoxNumber;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string AccessToken;
        
        public RemovePackageFromOpenDispatchRequestBody() {
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class RemovePackageFromOpenDispatchResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="RemovePackageFromOpenDispatchResponse", Namespace="http://www.usps-cpas.com/usps-cpas/GSSAPI/", Order=0)]
        public RemovePackageFromOpenDispatchResponseBody Body;
        
        public RemovePackageFromOpenDispatchResponse() {
        }
        
        public RemovePackageFromOpenDispatchResponse(RemovePackageFromOpenDispatchResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.usps-cpas.com/usps-cpas/GSSAPI/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class RemovePackageFromOpenDispatchResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public CommonResult RemovePackageFromOpenDispatchResult;
        
        public RemovePackageFromOpenDispatchResponseBody() {
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ProcessThePackageRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ProcessThePackage", Namespace="http://www.usps-cpas.com/usps-cpas/GSSAPI/", Order=0)]
        public ProcessThePackageRequestBody Body;
        
        public ProcessThePackageRequest() {
        }
        
        public ProcessThePackageRequest(ProcessThePackageRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.usps-cpas.com/usps-cpas/GSSAPI/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class ProcessThePackageRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string PackageID;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string MailingAgentID;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public int BoxNumber;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string AccessToken;
        
        public ProcessThePackageRequestBody() {
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ProcessThePackageResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ProcessThePackageResponse", Namespace="http://www.usps-cpas.com/usps-cpas/GSSAPI/", Order=0)]
        public ProcessThePackageResponseBody Body;
        
        public ProcessThePackageResponse() {
        }
        
        public ProcessThePackageResponse(ProcessThePackageResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.usps-cpas.com/usps-cpas/GSSAPI/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class ProcessThePackageResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public CommonResult ProcessThePackageResult;
        
        public ProcessThePackageResponseBody() {
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ProcessThePackageToDestinationLocationRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ProcessThePackageToDestinationLocation", Namespace="http://www.usps-cpas.com/usps-cpas/GSSAPI/", Order=0)]
        public ProcessThePackageToDestinationLocationRequestBody Body;
        
        public ProcessThePackageToDestinationLocationRequest() {
        }
        
        public ProcessThePackageToDestinationLocationRequest(ProcessThePackageToDestinationLocationRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.usps-cpas.com/usps-cpas/GSSAPI/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class ProcessThePackageToDestinationLocationRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string PackageID;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string MailingAgentID;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public int BoxNumber;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string DestinationLocationID;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string AccessToken;
        
        public ProcessThePackageToDestinationLocationRequestBody() {
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ProcessThePackageToDestinationLocationResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ProcessThePackageToDestinationLocationResponse", Namespace="http://www.usps-cpas.com/usps-cpas/GSSAPI/", Order=0)]
        public ProcessThePackageToDestinationLocationResponseBody Body;
        
        public ProcessThePackageToDestinationLocationResponse() {
        }
        
        public ProcessThePackageToDestinationLocationResponse(ProcessThePackageToDestinationLocationResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.usps-cpas.com/usps-cpas/GSSAPI/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class ProcessThePackageToDestinationLocationResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public CommonResult ProcessThePackageToDestinationLocationResult;
        
        public ProcessThePackageToDestinationLocationResponseBody() {
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class LoadAndProcessPackageDataRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="LoadAndProcessPackageData", Namespace="http://www.usps-cpas.com/usps-cpas/GSSAPI/", Order=0)]
        public LoadAndProcessPackageDataRequestBody Body;
        
        public LoadAndProcessPackageDataRequest() {
        }
        
        public LoadAndProcessPackageDataRequest(LoadAndProcessPackageDataRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.usps-cpas.com/usps-cpas/GSSAPI/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class LoadAndProcessPackageDataRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public System.Xml.Linq.XElement xmlDoc;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string AccessToken;
        
        public LoadAndProcessPackageDataRequestBody() {
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class LoadAndProcessPackageDataResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="LoadAndProcessPackageDataResponse", Namespace="http://www.usps-cpas.com/usps-cpas/GSSAPI/", Order=0)]
        public LoadAndProcessPackageDataResponseBody Body;
        
        public LoadAndProcessPackageDataResponse() {
        }
        
        public LoadAndProcessPackageDataResponse(LoadAndProcessPackageDataResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.usps-cpas.com/usps-cpas/GSSAPI/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class LoadAndProcessPackageDataResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public System.Xml.Linq.XElement LoadAndProcessPackageDataResult;
        
        public LoadAndProcessPackageDataResponseBody() {
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class LoadPackageDataRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="LoadPackageData", Namespace="http://www.usps-cpas.com/usps-cpas/GSSAPI/", Order=0)]
        public LoadPackageDataRequestBody Body;
        
        public LoadPackageDataRequest() {
        }
        
        public LoadPackageDataRequest(LoadPackageDataRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.usps-cpas.com/usps-cpas/GSSAPI/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class LoadPackageDataRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public System.Xml.Linq.XElement xmlDoc;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string AccessToken;
        
        public LoadPackageDataRequestBody() {
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class LoadPackageDataResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="LoadPackageDataResponse", Namespace="http://www.usps-cpas.com/usps-cpas/GSSAPI/", Order=0)]
        public LoadPackageDataResponseBody Body;
        
        public LoadPackageDataResponse() {
        }
        
        public LoadPackageDataResponse(LoadPackageDataResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.usps-cpas.com/usps-cpas/GSSAPI/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class LoadPackageDataResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public System.Xml.Linq.XElement LoadPackageDataResult;
        
        public LoadPackageDataResponseBody() {
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class LoadAndRecordLabeledPackageRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="LoadAndRecordLabeledPackage", Namespace="http://www.usps-cpas.com/usps-cpas/GSSAPI/", Order=0)]
        public LoadAndRecordLabeledPackageRequestBody Body;
        
        public LoadAndRecordLabeledPackageRequest() {
        }
        
        public LoadAndRecordLabeledPackageRequest(LoadAndRecordLabeledPackageRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.usps-cpas.com/usps-cpas/GSSAPI/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class LoadAndRecordLabeledPackageRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public System.Xml.Linq.XElement xmlDoc;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string AccessToken;
        
        public LoadAndRecordLabeledPackageRequestBody() {
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class LoadAndRecordLabeledPackageResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="LoadAndRecordLabeledPackageResponse", Namespace="http://www.usps-cpas.com/usps-cpas/GSSAPI/", Order=0)]
        public LoadAndRecordLabeledPackageResponseBody Body;
        
        public LoadAndRecordLabeledPackageResponse() {
        }
        
        public LoadAndRecordLabeledPackageResponse(LoadAndRecordLabeledPackageResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.usps-cpas.com/usps-cpas/GSSAPI/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class LoadAndRecordLabeledPackageResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public System.Xml.Linq.XElement LoadAndRecordLabeledPackageResult;
        
        public LoadAndRecordLabeledPackageResponseBody() {
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ProcessLabeledPackageRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ProcessLabeledPackage", Namespace="http://www.usps-cpas.com/usps-cpas/GSSAPI/", Order=0)]
        public ProcessLabeledPackageRequestBody Body;
        
        public ProcessLabeledPackageRequest() {
        }
        
        public ProcessLabeledPackageRequest(ProcessLabeledPackageRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.usps-cpas.com/usps-cpas/GSSAPI/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class ProcessLabeledPackageRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string PackageID;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string MailingAgentID;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public int BoxNumber;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string AccessToken;
        
        public ProcessLabeledPackageRequestBody() {
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ProcessLabeledPackageResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ProcessLabeledPackageResponse", Namespace="http://www.usps-cpas.com/usps-cpas/GSSAPI/", Order=0)]
        public ProcessLabeledPackageResponseBody Body;
        
        public ProcessLabeledPackageResponse() {
        }
        
        public ProcessLabeledPackageResponse(ProcessLabeledPackageResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.usps-cpas.com/usps-cpas/GSSAPI/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class ProcessLabeledPackageResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public CommonResult ProcessLabeledPackageResult;
        
        public ProcessLabeledPackageResponseBody() {
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class TrackPackageRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="TrackPackage", Namespace="http://www.usps-cpas.com/usps-cpas/GSSAPI/", Order=0)]
        public TrackPackageRequestBody Body;
        
        public TrackPackageRequest() {
        }
        
        public TrackPackageRequest(TrackPackageRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.usps-cpas.com/usps-cpas/GSSAPI/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class TrackPackageRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string PackageID;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string MailingAgentID;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public int BoxNumber;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string AccessToken;
        
        public TrackPackageRequestBody() {
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class TrackPackageResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="TrackPackageResponse", Namespace="http://www.usps-cpas.com/usps-cpas/GSSAPI/", Order=0)]
        public TrackPackageResponseBody Body;
        
        public TrackPackageResponse() {
        }
        
        public TrackPackageResponse(TrackPackageResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.usps-cpas.com/usps-cpas/GSSAPI/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class TrackPackageResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public TrackResult TrackPackageResult;
        
        public TrackPackageResponseBody() {
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CloseDispatchRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="CloseDispatch", Namespace="http://www.usps-cpas.com/usps-cpas/GSSAPI/", Order=0)]
        public CloseDispatchRequestBody Body;
        
        public CloseDispatchRequest() {
        }
        
        public CloseDispatchRequest(CloseDispatchRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.usps-cpas.com/usps-cpas/GSSAPI/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class CloseDispatchRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string VehicleNum;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string VehicleType;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string DepDateTime;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string ArrDateTime;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string AccessToken;
        
        public CloseDispatchRequestBody() {
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CloseDispatchResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="CloseDispatchResponse", Namespace="http://www.usps-cpas.com/usps-cpas/GSSAPI/", Order=0)]
        public CloseDispatchResponseBody Body;
        
        public CloseDispatchResponse() {
        }
        
        public CloseDispatchResponse(CloseDispatchResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.usps-cpas.com/usps-cpas/GSSAPI/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class CloseDispatchResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public CloseDispatchResult CloseDispatchResult;
        
        public CloseDispatchResponseBody() {
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CloseDispatchToDestinationLocationRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="CloseDispatchToDestinationLocation", Namespace="http://www.usps-cpas.com/usps-cpas/GSSAPI/", Order=0)]
        public CloseDispatchToDestinationLocationRequestBody Body;
        
        public CloseDispatchToDestinationLocationRequest() {
        }
        
        public CloseDispatchToDestinationLocationRequest(CloseDispatchToDestinationLocationRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.usps-cpas.com/usps-cpas/GSSAPI/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class CloseDispatchToDestinationLocationRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string DestinationLocationID;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string VehicleNum;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string VehicleType;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string DepDateTime;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string ArrDateTime;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string AccessToken;
        
        public CloseDispatchToDestinationLocationRequestBody() {
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CloseDispatchToDestinationLocationResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="CloseDispatchToDestinationLocationResponse", Namespace="http://www.usps-cpas.com/usps-cpas/GSSAPI/", Order=0)]
        public CloseDispatchToDestinationLocationResponseBody Body;
        
        public CloseDispatchToDestinationLocationResponse() {
        }
        
        public CloseDispatchToDestinationLocationResponse(CloseDispatchToDestinationLocationResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.usps-cpas.com/usps-cpas/GSSAPI/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class CloseDispatchToDestinationLocationResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public CloseDispatchResult CloseDispatchToDestinationLocationResult;
        
        public CloseDispatchToDestinationLocationResponseBody() {
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetAvailableReportsForDispatchRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetAvailableReportsForDispatch", Namespace="http://www.usps-cpas.com/usps-cpas/GSSAPI/", Order=0)]
        public GetAvailableReportsForDispatchRequestBody Body;
        
        public GetAvailableReportsForDispatchRequest() {
        }
        
        public GetAvailableReportsForDispatchRequest(GetAvailableReportsForDispatchRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.usps-cpas.com/usps-cpas/GSSAPI/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class GetAvailableReportsForDispatchRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string DispatchID;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string AccessToken;
        
        public GetAvailableReportsForDispatchRequestBody() {
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetAvailableReportsForDispatchResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetAvailableReportsForDispatchResponse", Namespace="http://www.usps-cpas.com/usps-cpas/GSSAPI/", Order=0)]
        public GetAvailableReportsForDispatchResponseBody Body;
        
        public GetAvailableReportsForDispatchResponse() {
        }
        
        public GetAvailableReportsForDispatchResponse(GetAvailableReportsForDispatchResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.usps-cpas.com/usps-cpas/GSSAPI/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class GetAvailableReportsForDispatchResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public GetAvailableReportResult GetAvailableReportsForDispatchResult;
        
        public GetAvailableReportsForDispatchResponseBody() {
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetRequiredReportsForDispatchRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetRequiredReportsForDispatch", Namespace="http://www.usps-cpas.com/usps-cpas/GSSAPI/", Order=0)]
        public GetRequiredReportsForDispatchRequestBody Body;
        
        public GetRequiredReportsForDispatchRequest() {
        }
        
        public GetRequiredReportsForDispatchRequest(GetRequiredReportsForDispatchRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.usps-cpas.com/usps-cpas/GSSAPI/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class GetRequiredReportsForDispatchRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string DispatchID;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string AccessToken;
        
        public GetRequiredReportsForDispatchRequestBody() {
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetRequiredReportsForDispatchResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetRequiredReportsForDispatchResponse", Namespace="http://www.usps-cpas.com/usps-cpas/GSSAPI/", Order=0)]
        public GetRequiredReportsForDispatchResponseBody Body;
        
        public GetRequiredReportsForDispatchResponse() {
        }
        
        public GetRequiredReportsForDispatchResponse(GetRequiredReportsForDispatchResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.usps-cpas.com/usps-cpas/GSSAPI/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class GetRequiredReportsForDispatchResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public GetAvailableReportResult GetRequiredReportsForDispatchResult;
        
        public GetRequiredReportsForDispatchResponseBody() {
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GenerateReportRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GenerateReport", Namespace="http://www.usps-cpas.com/usps-cpas/GSSAPI/", Order=0)]
        public GenerateReportRequestBody Body;
        
        public GenerateReportRequest() {
        }
        
        public GenerateReportRequest(GenerateReportRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.usps-cpas.com/usps-cpas/GSSAPI/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class GenerateReportRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string DispatchID;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string ReportID;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string AccessToken;
        
        public GenerateReportRequestBody() {
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GenerateReportResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GenerateReportResponse", Namespace="http://www.usps-cpas.com/usps-cpas/GSSAPI/", Order=0)]
        public GenerateReportResponseBody Body;
        
        public GenerateReportResponse() {
        }
        
        public GenerateReportResponse(GenerateReportResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.usps-cpas.com/usps-cpas/GSSAPI/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class GenerateReportResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public GenerateReportResult GenerateReportResult;
        
        public GenerateReportResponseBody() {
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GenerateActivityReportRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GenerateActivityReport", Namespace="http://www.usps-cpas.com/usps-cpas/GSSAPI/", Order=0)]
        public GenerateActivityReportRequestBody Body;
        
        public GenerateActivityReportRequest() {
        }
        
        public GenerateActivityReportRequest(GenerateActivityReportRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.usps-cpas.com/usps-cpas/GSSAPI/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class GenerateActivityReportRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string MailingAgentID;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string LocationID;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string StartDate;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string StopDate;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string ReportID;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string AccessToken;
        
        public GenerateActivityReportRequestBody() {
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GenerateActivityReportResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GenerateActivityReportResponse", Namespace="http://www.usps-cpas.com/usps-cpas/GSSAPI/", Order=0)]
        public GenerateActivityReportResponseBody Body;
        
        public GenerateActivityReportResponse() {
        }
        
        public GenerateActivityReportResponse(GenerateActivityReportResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.usps-cpas.com/usps-cpas/GSSAPI/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class GenerateActivityReportResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public GenerateReportResult GenerateActivityReportResult;
        
        public GenerateActivityReportResponseBody() {
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GenerateVolumePostageReportRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GenerateVolumePostageReport", Namespace="http://www.usps-cpas.com/usps-cpas/GSSAPI/", Order=0)]
        public GenerateVolumePostageReportRequestBody Body;
        
        public GenerateVolumePostageReportRequest() {
        }
        
        public GenerateVolumePostageReportRequest(GenerateVolumePostageReportRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.usps-cpas.com/usps-cpas/GSSAPI/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class GenerateVolumePostageReportRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string MailingAgentID;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string LocationID;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public int IncludeDestinationCountry;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string StartDate;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string StopDate;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string ReportID;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string AccessToken;
        
        public GenerateVolumePostageReportRequestBody() {
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GenerateVolumePostageReportResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GenerateVolumePostageReportResponse", Namespace="http://www.usps-cpas.com/usps-cpas/GSSAPI/", Order=0)]
        public GenerateVolumePostageReportResponseBody Body;
        
        public GenerateVolumePostageReportResponse() {
        }
        
        public GenerateVolumePostageReportResponse(GenerateVolumePostageReportResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.usps-cpas.com/usps-cpas/GSSAPI/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class GenerateVolumePostageReportResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public GenerateReportResult GenerateVolumePostageReportResult;
        
        public GenerateVolumePostageReportResponseBody() {
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class OpenReceptacleRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="OpenReceptacle", Namespace="http://www.usps-cpas.com/usps-cpas/GSSAPI/", Order=0)]
        public OpenReceptacleRequestBody Body;
        
        public OpenReceptacleRequest() {
        }
        
        public OpenReceptacleRequest(OpenReceptacleRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.usps-cpas.com/usps-cpas/GSSAPI/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class OpenReceptacleRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string DestinationLocationID;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string AccessToken;
        
        public OpenReceptacleRequestBody() {
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class OpenReceptacleResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="OpenReceptacleResponse", Namespace="http://www.usps-cpas.com/usps-cpas/GSSAPI/", Order=0)]
        public OpenReceptacleResponseBody Body;
        
        public OpenReceptacleResponse() {
        }
        
        public OpenReceptacleResponse(OpenReceptacleResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.usps-cpas.com/usps-cpas/GSSAPI/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class OpenReceptacleResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public CommonResult OpenReceptacleResult;
        
        public OpenReceptacleResponseBody() {
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetDestinationLocationsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetDestinationLocations", Namespace="http://www.usps-cpas.com/usps-cpas/GSSAPI/", Order=0)]
        public GetDestinationLocationsRequestBody Body;
        
        public GetDestinationLocationsRequest() {
        }
        
        public GetDestinationLocationsRequest(GetDestinationLocationsRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.usps-cpas.com/usps-cpas/GSSAPI/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class GetDestinationLocationsRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string AccessToken;
        
        public GetDestinationLocationsRequestBody() {
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetDestinationLocationsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetDestinationLocationsResponse", Namespace="http://www.usps-cpas.com/usps-cpas/GSSAPI/", Order=0)]
        public GetDestinationLocationsResponseBody Body;
        
        public GetDestinationLocationsResponse() {
        }
        
        public GetDestinationLocationsResponse(GetDestinationLocationsResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.usps-cpas.com/usps-cpas/GSSAPI/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class GetDestinationLocationsResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public DestinationLocationsResult GetDestinationLocationsResult;
        
        public GetDestinationLocationsResponseBody() {
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CloseReceptacleRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="CloseReceptacle", Namespace="http://www.usps-cpas.com/usps-cpas/GSSAPI/", Order=0)]
        public CloseReceptacleRequestBody Body;
        
        public CloseReceptacleRequest() {
        }
        
        public CloseReceptacleRequest(CloseReceptacleRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CloseReceptacleResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="CloseReceptacleResponse", Namespace="http://www.usps-cpas.com/usps-cpas/GSSAPI/", Order=0)]
        public CloseReceptacleResponseBody Body;
        
        public CloseReceptacleResponse() {
        }
        
        public CloseReceptacleResponse(CloseReceptacleResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.usps-cpas.com/usps-cpas/GSSAPI/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class CloseReceptacleResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public CommonResult CloseReceptacleResult;
        
        public CloseReceptacleResponseBody() {
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UploadPackageFileRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="UploadPackageFile", Namespace="http://www.usps-cpas.com/usps-cpas/GSSAPI/", Order=0)]
        public UploadPackageFileRequestBody Body;
        
        public UploadPackageFileRequest() {
        }
        
        public UploadPackageFileRequest(UploadPackageFileRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.usps-cpas.com/usps-cpas/GSSAPI/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class UploadPackageFileRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public byte[] fileData;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string fileName;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string AccessToken;
        
        public UploadPackageFileRequestBody() {
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UploadPackageFileResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="UploadPackageFileResponse", Namespace="http://www.usps-cpas.com/usps-cpas/GSSAPI/", Order=0)]
        public UploadPackageFileResponseBody Body;
        
        public UploadPackageFileResponse() {
        }
        
        public UploadPackageFileResponse(UploadPackageFileResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.usps-cpas.com/usps-cpas/GSSAPI/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class UploadPackageFileResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public CommonResult UploadPackageFileResult;
        
        public UploadPackageFileResponseBody() {
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VerifyGXGPackageRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="VerifyGXGPackage", Namespace="http://www.usps-cpas.com/usps-cpas/GSSAPI/", Order=0)]
        public VerifyGXGPackageRequestBody Body;
        
        public VerifyGXGPackageRequest() {
        }
        
        public VerifyGXGPackageRequest(VerifyGXGPackageRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VerifyGXGPackageResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="VerifyGXGPackageResponse", Namespace="http://www.usps-cpas.com/usps-cpas/GSSAPI/", Order=0)]
        public VerifyGXGPackageResponseBody Body;
        
        public VerifyGXGPackageResponse() {
        }
        
        public VerifyGXGPackageResponse(VerifyGXGPackageResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.usps-cpas.com/usps-cpas/GSSAPI/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class VerifyGXGPackageResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public System.Xml.Linq.XElement VerifyGXGPackageResult;
        
        public VerifyGXGPackageResponseBody() {
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VerifyGXGPackageToDestinationLocationRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="VerifyGXGPackageToDestinationLocation", Namespace="http://www.usps-cpas.com/usps-cpas/GSSAPI/", Order=0)]
        public VerifyGXGPackageToDestinationLocationRequestBody Body;
        
        public VerifyGXGPackageToDestinationLocationRequest() {
        }
        
        public VerifyGXGPackageToDestinationLocationRequest(VerifyGXGPackageToDestinationLocationRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VerifyGXGPackageToDestinationLocationResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="VerifyGXGPackageToDestinationLocationResponse", Namespace="http://www.usps-cpas.com/usps-cpas/GSSAPI/", Order=0)]
        public VerifyGXGPackageToDestinationLocationResponseBody Body;
        
        public VerifyGXGPackageToDestinationLocationResponse() {
        }
        
        public VerifyGXGPackageToDestinationLocationResponse(VerifyGXGPackageToDestinationLocationResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.usps-cpas.com/usps-cpas/GSSAPI/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class VerifyGXGPackageToDestinationLocationResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public System.Xml.Linq.XElement VerifyGXGPackageToDestinationLocationResult;
        
        public VerifyGXGPackageToDestinationLocationResponseBody() {
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetGXGCommodityInfoRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetGXGCommodityInfo", Namespace="http://www.usps-cpas.com/usps-cpas/GSSAPI/", Order=0)]
        public GetGXGCommodityInfoRequestBody Body;
        
        public GetGXGCommodityInfoRequest() {
        }
        
        public GetGXGCommodityInfoRequest(GetGXGCommodityInfoRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.usps-cpas.com/usps-cpas/GSSAPI/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class GetGXGCommodityInfoRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string AccessToken;
        
        public GetGXGCommodityInfoRequestBody() {
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetGXGCommodityInfoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetGXGCommodityInfoResponse", Namespace="http://www.usps-cpas.com/usps-cpas/GSSAPI/", Order=0)]
        public GetGXGCommodityInfoResponseBody Body;
        
        public GetGXGCommodityInfoResponse() {
        }
        
        public GetGXGCommodityInfoResponse(GetGXGCommodityInfoResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.usps-cpas.com/usps-cpas/GSSAPI/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class GetGXGCommodityInfoResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public GXGCommodityInfoResult GetGXGCommodityInfoResult;
        
        public GetGXGCommodityInfoResponseBody() {
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class FreezeDispatchRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="FreezeDispatch", Namespace="http://www.usps-cpas.com/usps-cpas/GSSAPI/", Order=0)]
        public FreezeDispatchRequestBody Body;
        
        public FreezeDispatchRequest() {
        }
        
        public FreezeDispatchRequest(FreezeDispatchRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class FreezeDispatchResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="FreezeDispatchResponse", Namespace="http://www.usps-cpas.com/usps-cpas/GSSAPI/", Order=0)]
        public FreezeDispatchResponseBody Body;
        
        public FreezeDispatchResponse() {
        }
        
        public FreezeDispatchResponse(FreezeDispatchResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.usps-cpas.com/usps-cpas/GSSAPI/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class FreezeDispatchResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public FrozenDispatchResult FreezeDispatchResult;
        
        public FreezeDispatchResponseBody() {
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CloseFrozenDispatchRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="CloseFrozenDispatch", Namespace="http://www.usps-cpas.com/usps-cpas/GSSAPI/", Order=0)]
        public CloseFrozenDispatchRequestBody Body;
        
        public CloseFrozenDispatchRequest() {
        }
        
        public CloseFrozenDispatchRequest(CloseFrozenDispatchRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CloseFrozenDispatchResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="CloseFrozenDispatchResponse", Namespace="http://www.usps-cpas.com/usps-cpas/GSSAPI/", Order=0)]
        public CloseFrozenDispatchResponseBody Body;
        
        public CloseFrozenDispatchResponse() {
        }
        
        public CloseFrozenDispatchResponse(CloseFrozenDispatchResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.usps-cpas.com/usps-cpas/GSSAPI/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class CloseFrozenDispatchResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public CloseDispatchResult CloseFrozenDispatchResult;
        
        public CloseFrozenDispatchResponseBody() {
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class AddPackageToFrozenDispatchRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="AddPackageToFrozenDispatch", Namespace="http://www.usps-cpas.com/usps-cpas/GSSAPI/", Order=0)]
        public AddPackageToFrozenDispatchRequestBody Body;
        
        public AddPackageToFrozenDispatchRequest() {
        }
        
        public AddPackageToFrozenDispatchRequest(AddPackageToFrozenDispatchRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class AddPackageToFrozenDispatchResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="AddPackageToFrozenDispatchResponse", Namespace="http://www.usps-cpas.com/usps-cpas/GSSAPI/", Order=0)]
        public AddPackageToFrozenDispatchResponseBody Body;
        
        public AddPackageToFrozenDispatchResponse() {
        }
        
        public AddPackageToFrozenDispatchResponse(AddPackageToFrozenDispatchResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.usps-cpas.com/usps-cpas/GSSAPI/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class AddPackageToFrozenDispatchResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public CommonResult AddPackageToFrozenDispatchResult;
        
        public AddPackageToFrozenDispatchResponseBody() {
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class RemovePackageFromFrozenDispatchRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="RemovePackageFromFrozenDispatch", Namespace="http://www.usps-cpas.com/usps-cpas/GSSAPI/", Order=0)]
        public RemovePackageFromFrozenDispatchRequestBody Body;
        
        public RemovePackageFromFrozenDispatchRequest() {
        }
        
        public RemovePackageFromFrozenDispatchRequest(RemovePackageFromFrozenDispatchRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.usps-cpas.com/usps-cpas/GSSAPI/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class RemovePackageFromFrozenDispatchRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string FreezeDispatchID;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string PackageID;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string MailingAgentID;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public int BoxNumber;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string AccessToken;
        
        public RemovePackageFromFrozenDispatchRequestBody() {
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class RemovePackageFromFrozenDispatchResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="RemovePackageFromFrozenDispatchResponse", Namespace="http://www.usps-cpas.com/usps-cpas/GSSAPI/", Order=0)]
        public RemovePackageFromFrozenDispatchResponseBody Body;
        
        public RemovePackageFromFrozenDispatchResponse() {
        }
        
        public RemovePackageFromFrozenDispatchResponse(RemovePackageFromFrozenDispatchResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.usps-cpas.com/usps-cpas/GSSAPI/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class RemovePackageFromFrozenDispatchResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public CommonResult RemovePackageFromFrozenDispatchResult;
        
        public RemovePackageFromFrozenDispatchResponseBody() {
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class RetrieveFrozenDispatchesInfoRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="RetrieveFrozenDispatchesInfo", Namespace="http://www.usps-cpas.com/usps-cpas/GSSAPI/", Order=0)]
        public RetrieveFrozenDispatchesInfoRequestBody Body;
        
        public RetrieveFrozenDispatchesInfoRequest() {
        }
        
        public RetrieveFrozenDispatchesInfoRequest(RetrieveFrozenDispatchesInfoRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.usps-cpas.com/usps-cpas/GSSAPI/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class RetrieveFrozenDispatchesInfoRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string AccessToken;
        
        public RetrieveFrozenDispatchesInfoRequestBody() {
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class RetrieveFrozenDispatchesInfoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="RetrieveFrozenDispatchesInfoResponse", Namespace="http://www.usps-cpas.com/usps-cpas/GSSAPI/", Order=0)]
        public RetrieveFrozenDispatchesInfoResponseBody Body;
        
        public RetrieveFrozenDispatchesInfoResponse() {
        }
        
        public RetrieveFrozenDispatchesInfoResponse(RetrieveFrozenDispatchesInfoResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.usps-cpas.com/usps-cpas/GSSAPI/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class RetrieveFrozenDispatchesInfoResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public FrozenDispatchesResult RetrieveFrozenDispatchesInfoResult;
        
        public RetrieveFrozenDispatchesInfoResponseBody() {
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class RetrieveFrozenDispatchPackagesInfoRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="RetrieveFrozenDispatchPackagesInfo", Namespace="http://www.usps-cpas.com/usps-cpas/GSSAPI/", Order=0)]
        public RetrieveFrozenDispatchPackagesInfoRequestBody Body;
        
        public RetrieveFrozenDispatchPackagesInfoRequest() {
        }
        
        public RetrieveFrozenDispatchPackagesInfoRequest(RetrieveFrozenDispatchPackagesInfoRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.usps-cpas.com/usps-cpas/GSSAPI/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class RetrieveFrozenDispatchPackagesInfoRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string FreezeDispatchID;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string AccessToken;
        
        public RetrieveFrozenDispatchPackagesInfoRequestBody() {
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class RetrieveFrozenDispatchPackagesInfoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="RetrieveFrozenDispatchPackagesInfoResponse", Namespace="http://www.usps-cpas.com/usps-cpas/GSSAPI/", Order=0)]
        public RetrieveFrozenDispatchPackagesInfoResponseBody Body;
        
        public RetrieveFrozenDispatchPackagesInfoResponse() {
        }
        
        public RetrieveFrozenDispatchPackagesInfoResponse(RetrieveFrozenDispatchPackagesInfoResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.usps-cpas.com/usps-cpas/GSSAPI/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class RetrieveFrozenDispatchPackagesInfoResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public FrozenDispatchPackagesResult RetrieveFrozenDispatchPackagesInfoResult;
        
        public RetrieveFrozenDispatchPackagesInfoResponseBody() {
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class TrackPackageWithPostalCodeRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="TrackPackageWithPostalCode", Namespace="http://www.usps-cpas.com/usps-cpas/GSSAPI/", Order=0)]
        public TrackPackageWithPostalCodeRequestBody Body;
        
        public TrackPackageWithPostalCodeRequest() {
        }
        
        public TrackPackageWithPostalCodeRequest(TrackPackageWithPostalCodeRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.usps-cpas.com/usps-cpas/GSSAPI/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class TrackPackageWithPostalCodeRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string PackageID;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string MailingAgentID;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public int BoxNumber;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string AccessToken;
        
        public TrackPackageWithPostalCodeRequestBody() {
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class TrackPackageWithPostalCodeResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="TrackPackageWithPostalCodeResponse", Namespace="http://www.usps-cpas.com/usps-cpas/GSSAPI/", Order=0)]
        public TrackPackageWithPostalCodeResponseBody Body;
        
        public TrackPackageWithPostalCodeResponse() {
        }
        
        public TrackPackageWithPostalCodeResponse(TrackPackageWithPostalCodeResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.usps-cpas.com/usps-cpas/GSSAPI/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class TrackPackageWithPostalCodeResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public TrackingWithPostalCodeResult TrackPackageWithPostalCodeResult;
        
        public TrackPackageWithPostalCodeResponseBody() {
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class RefreshWebComponentRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="RefreshWebComponent", Namespace="http://www.usps-cpas.com/usps-cpas/GSSAPI/", Order=0)]
        public RefreshWebComponentRequestBody Body;
        
        public RefreshWebComponentRequest() {
        }
        
        public RefreshWebComponentRequest(RefreshWebComponentRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.usps-cpas.com/usps-cpas/GSSAPI/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class RefreshWebComponentRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string Val;
        
        public RefreshWebComponentRequestBody() {
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class RefreshWebComponentResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="RefreshWebComponentResponse", Namespace="http://www.usps-cpas.com/usps-cpas/GSSAPI/", Order=0)]
        public RefreshWebComponentResponseBody Body;
        
        public RefreshWebComponentResponse() {
        }
        
        public RefreshWebComponentResponse(RefreshWebComponentResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.usps-cpas.com/usps-cpas/GSSAPI/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class RefreshWebComponentResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public bool RefreshWebComponentResult;
        
        public RefreshWebComponentResponseBody() {
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetShipmentHistoryRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetShipmentHistory", Namespace="http://www.usps-cpas.com/usps-cpas/GSSAPI/", Order=0)]
        public GetShipmentHistoryRequestBody Body;
        
        public GetShipmentHistoryRequest() {
        }
        
        public GetShipmentHistoryRequest(GetShipmentHistoryRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.usps-cpas.com/usps-cpas/GSSAPI/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class GetShipmentHistoryRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string StartDate;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string EndDate;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string AccessToken;
        
        public GetShipmentHistoryRequestBody() {
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetShipmentHistoryResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetShipmentHistoryResponse", Namespace="http://www.usps-cpas.com/usps-cpas/GSSAPI/", Order=0)]
        public GetShipmentHistoryResponseBody Body;
        
        public GetShipmentHistoryResponse() {
        }
        
        public GetShipmentHistoryResponse(GetShipmentHistoryResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.usps-cpas.com/usps-cpas/GSSAPI/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class GetShipmentHistoryResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public System.Xml.Linq.XElement GetShipmentHistoryResult;
        
        public GetShipmentHistoryResponseBody() {
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetSystemStatusMessageRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetSystemStatusMessage", Namespace="http://www.usps-cpas.com/usps-cpas/GSSAPI/", Order=0)]
        public GetSystemStatusMessageRequestBody Body;
        
        public GetSystemStatusMessageRequest() {
        }
        
        public GetSystemStatusMessageRequest(GetSystemStatusMessageRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.usps-cpas.com/usps-cpas/GSSAPI/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class GetSystemStatusMessageRequestBody {
        
        public GetSystemStatusMessageRequestBody() {
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetSystemStatusMessageResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetSystemStatusMessageResponse", Namespace="http://www.usps-cpas.com/usps-cpas/GSSAPI/", Order=0)]
        public GetSystemStatusMessageResponseBody Body;
        
        public GetSystemStatusMessageResponse() {
        }
        
        public GetSystemStatusMessageResponse(GetSystemStatusMessageResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.usps-cpas.com/usps-cpas/GSSAPI/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class GetSystemStatusMessageResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public System.Xml.Linq.XElement GetSystemStatusMessageResult;
        
        public GetSystemStatusMessageResponseBody() {
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.usps-cpas.com/usps-cpas/GSSAPI/")]
    public partial class CommonResult {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public int ResponseCode { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string Message { get; set; }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.usps-cpas.com/usps-cpas/GSSAPI/")]
    public partial class AuthenticateResult {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public int ResponseCode { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string Message { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string AccessToken { get; set; }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.usps-cpas.com/usps-cpas/GSSAPI/")]
    public partial class LabelResult {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public int ResponseCode { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string Message { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public ArrayOfBase64Binary Label { get; set; }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.usps-cpas.com/usps-cpas/GSSAPI/")]
    public partial class TrackResult {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public int ResponseCode { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string Message { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public ArrayOfString TrackingId { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public TrackingEvent[] TrackingEvent { get; set; }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.usps-cpas.com/usps-cpas/GSSAPI/")]
    public partial class TrackingWithPostalCodeResult {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public int ResponseCode { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string Message { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public ArrayOfString TrackingId { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public TrackingEventWithPostalCode[] TrackingEventWithPostalCode { get; set; }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.usps-cpas.com/usps-cpas/GSSAPI/")]
    public partial class CloseDispatchResult {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public int ResponseCode { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string Message { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string DispatchID { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string PackageCount { get; set; }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.usps-cpas.com/usps-cpas/GSSAPI/")]
    public partial class GetAvailableReportResult {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public int ResponseCode { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string Message { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public ArrayOfString Report { get; set; }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.usps-cpas.com/usps-cpas/GSSAPI/")]
    public partial class GenerateReportResult {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public int ResponseCode { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string Message { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public byte[] Report { get; set; }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.usps-cpas.com/usps-cpas/GSSAPI/")]
    public partial class DestinationLocationsResult {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public int ResponseCode { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string Message { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public ArrayOfString DestinationLoc { get; set; }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.usps-cpas.com/usps-cpas/GSSAPI/")]
    public partial class GXGCommodityInfoResult {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public int ResponseCode { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string Message { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public ArrayOfString CommodityNames { get; set; }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.usps-cpas.com/usps-cpas/GSSAPI/")]
    public partial class FrozenDispatchResult {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public int ResponseCode { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string Message { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string FrozenDispGUID { get; set; }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.usps-cpas.com/usps-cpas/GSSAPI/")]
    public partial class FrozenDispatchesResult {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public int ResponseCode { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string Message { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public FrozenDispatch[] FrozenDispatches { get; set; }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.usps-cpas.com/usps-cpas/GSSAPI/")]
    public partial class FrozenDispatchPackagesResult {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public int ResponseCode { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string Message { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public FrozenDispatchPackage[] FrozenDispatchPkgs { get; set; }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.usps-cpas.com/usps-cpas/GSSAPI/")]
    public partial class TrackingEvent {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string TrackingCode { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string Description { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string EventDate { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string Location { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string TimeZone { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string DetailInfo { get; set; }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.usps-cpas.com/usps-cpas/GSSAPI/")]
    public partial class TrackingEventWithPostalCode {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string TrackingCode { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string Description { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string EventDate { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string EventLocationName { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string EventPostalCode { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string TimeZone { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string DetailInfo { get; set; }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.usps-cpas.com/usps-cpas/GSSAPI/")]
    public partial class FrozenDispatch {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string FrozenDispatchID { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string FrozenDispGUID { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string CreationDateTime { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string OriginationLocation { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string DestinationLocation { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string PackageCount { get; set; }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.usps-cpas.com/usps-cpas/GSSAPI/")]
    public partial class FrozenDispatchPackage {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string PackageID { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string USPSPackageID { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string OriginatingMailerName { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string ReceipentName { get; set; }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="ArrayOfString", Namespace="http://www.usps-cpas.com/usps-cpas/GSSAPI/", ItemName="string")]
    public class ArrayOfString : System.Collections.Generic.List<string> {
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="ArrayOfBase64Binary", Namespace="http://www.usps-cpas.com/usps-cpas/GSSAPI/", ItemName="base64Binary")]
    public class ArrayOfBase64Binary : System.Collections.Generic.List<byte[]> {
    }
}
