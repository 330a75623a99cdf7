namespace Telrovio.RallaVia.Dime {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="OrderDeliveryStatusAction", Namespace="http://schemas.datacontract.org/2004/07/Telrovio.RallaVia.Dime")]
    [System.FlagsAttribute()]
    public enum OrderDeliveryStatusAction : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DeliveryStatus = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AppointmentStatus = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PickupStatus = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PostageReleaseStatus = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TransitMatrixDates = 16,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CopalTray = 32,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        All = 63,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RequestTruckAction", Namespace="http://schemas.datacontract.org/2004/07/Telrovio.RallaVia.Dime")]
    public enum RequestTruckAction : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Request = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Update = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Cancel = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Dispatch = 3,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ServiceDateDriver", Namespace="http://schemas.datacontract.org/2004/07/Telrovio.RallaVia.Dime")]
    public enum ServiceDateDriver : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NotSpecified = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InductionDateDriven = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InhomeDateDriven = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MailingDateDriven = 3,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TransportationStatus", Namespace="http://schemas.datacontract.org/2004/07/Telrovio.RallaVia.Dime")]
    public enum TransportationStatus : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UnplannedAtOrigin = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PlannedAtOrigin = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PlannedToFinalAtOrigin = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DispatchedFromOrigin = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DispatchedFromOriginPlannedToFinal = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Delivered = 6,
    }
}

namespace System.Security {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PasswordHashAlgorithm", Namespace="http://schemas.datacontract.org/2004/07/System.Security")]
    public enum PasswordHashAlgorithm : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SHA1 = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SHA384 = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SHA256 = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SHA512 = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RIPEMD160 = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MD5 = 6,
    }
}
