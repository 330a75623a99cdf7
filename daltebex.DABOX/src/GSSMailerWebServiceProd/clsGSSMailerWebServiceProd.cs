namespace daltebex.DABOX.GSSMailerWebServiceProd {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.usps-cpas.com/usps-cpas/GSSAPI/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class CloseReceptacleRequestBody
    {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string ReceptacleID;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string AccessToken;

        public CloseReceptacleRequestBody()
        {
        }
        
        public CloseReceptacleRequestBody(string ReceptacleID, string AccessToken)
        {
            this.ReceptacleID = ReceptacleID;
            this.AccessToken = AccessToken;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.usps-cpas.com/usps-cpas/GSSAPI/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class VerifyGXGPackageRequestBody
    {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string PackageID;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string MailingAgentID;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public int BoxNumber;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public System.Xml.Linq.XElement GXGRequest;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string AccessToken;

        public VerifyGXGPackageRequestBody()
        {
        }
        
        public VerifyGXGPackageRequestBody(string PackageID, string MailingAgentID, int BoxNumber, System.Xml.Linq.XElement GXGRequest, string AccessToken)
        {
            this.PackageID = PackageID;
            this.MailingAgentID = MailingAgentID;
            this.BoxNumber = BoxNumber;
            this.GXGRequest = GXGRequest;
            this.AccessToken = AccessToken;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.usps-cpas.com/usps-cpas/GSSAPI/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class VerifyGXGPackageToDestinationLocationRequestBody
    {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string PackageID;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string MailingAgentID;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public int BoxNumber;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string DestinationLocationID;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public System.Xml.Linq.XElement GXGRequest;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string AccessToken;

        public VerifyGXGPackageToDestinationLocationRequestBody()
        {
        }
        
        public VerifyGXGPackageToDestinationLocationRequestBody(string PackageID, string MailingAgentID, int BoxNumber, string DestinationLocationID, System.Xml.Linq.XElement GXGRequest, string AccessToken)
        {
            this.PackageID = PackageID;
            this.MailingAgentID = MailingAgentID;
            this.BoxNumber = BoxNumber;
            this.DestinationLocationID = DestinationLocationID;
            this.GXGRequest = GXGRequest;
            this.AccessToken = AccessToken;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.usps-cpas.com/usps-cpas/GSSAPI/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class FreezeDispatchRequestBody
    {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string FreezeDispatchID;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string AccessToken;
        
        public FreezeDispatchRequestBody()
        {
        }
        
        public FreezeDispatchRequestBody(string FreezeDispatchID, string AccessToken)
        {
            this.FreezeDispatchID = FreezeDispatchID;
            this.AccessToken = AccessToken;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.usps-cpas.com/usps-cpas/GSSAPI/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class CloseFrozenDispatchRequestBody
    {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string FreezeDispatchID;
        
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
        
        public CloseFrozenDispatchRequestBody()
        {
        }
        
        public CloseFrozenDispatchRequestBody(string FreezeDispatchID, string VehicleNum, string VehicleType, string DepDateTime, string ArrDateTime, string AccessToken)
        {
            this.FreezeDispatchID = FreezeDispatchID;
            this.VehicleNum = VehicleNum;
            this.VehicleType = VehicleType;
            this.DepDateTime = DepDateTime;
            this.ArrDateTime = ArrDateTime;
            this.AccessToken = AccessToken;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.usps-cpas.com/usps-cpas/GSSAPI/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class AddPackageToFrozenDispatchRequestBody
    {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string FreezeDispatchID;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string PackageID;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string AccessToken;

        public AddPackageToFrozenDispatchRequestBody()
        {
        }
        
        public AddPackageToFrozenDispatchRequestBody(string FreezeDispatchID, string PackageID, string AccessToken)
        {
            this.FreezeDispatchID = FreezeDispatchID;
            this.PackageID = PackageID;
            this.AccessToken = AccessToken;
        }
    }
}
