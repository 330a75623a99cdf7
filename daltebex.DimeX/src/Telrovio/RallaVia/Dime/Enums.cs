namespace Telrovio.RallaVia.Dime {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CopalTrayFacility", Namespace="http://schemas.datacontract.org/2004/07/Telrovio.RallaVia.Dime")]
    public enum CopalTrayFacility : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Origin = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Destination = 2,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CopalTrayPalletStatus", Namespace="http://schemas.datacontract.org/2004/07/Telrovio.RallaVia.Dime")]
    public enum CopalTrayPalletStatus : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Open = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Closed = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Dispatched = 3,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Discount", Namespace="http://schemas.datacontract.org/2004/07/Telrovio.RallaVia.Dime")]
    public enum Discount : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DDU = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SCF = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ADC = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NDC = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Origin = 5,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ElectronicBillOfLadingAction", Namespace="http://schemas.datacontract.org/2004/07/Telrovio.RallaVia.Dime")]
    public enum ElectronicBillOfLadingAction : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Request = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Update = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Cancel = 2,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MailClass", Namespace="http://schemas.datacontract.org/2004/07/Telrovio.RallaVia.Dime")]
    public enum MailClass : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FirstClass = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Periodicals = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Standard = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PackageServices = 4,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MailDirectionLookupType", Namespace="http://schemas.datacontract.org/2004/07/Telrovio.RallaVia.Dime")]
    public enum MailDirectionLookupType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Zip3 = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Zip5 = 1,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MailDirectionRequestType", Namespace="http://schemas.datacontract.org/2004/07/Telrovio.RallaVia.Dime")]
    public enum MailDirectionRequestType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Origin = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Destination = 1,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="OrderAction", Namespace="http://schemas.datacontract.org/2004/07/Telrovio.RallaVia.Dime")]
    public enum OrderAction : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Create = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Update = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Cancel = 2,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="OrderNumberSource", Namespace="http://schemas.datacontract.org/2004/07/Telrovio.RallaVia.Dime")]
    public enum OrderNumberSource : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Customer = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Dime = 1,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="OrderState", Namespace="http://schemas.datacontract.org/2004/07/Telrovio.RallaVia.Dime")]
    public enum OrderState : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Open = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Closed = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Cancelled = 3,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="OrderStatusAction", Namespace="http://schemas.datacontract.org/2004/07/Telrovio.RallaVia.Dime")]
    public enum OrderStatusAction : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Update = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Cancel = 1,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PasswordMode", Namespace="http://schemas.datacontract.org/2004/07/Telrovio.RallaVia.Dime")]
    public enum PasswordMode : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Clear = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Hashed = 1,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PostageReleaseAction", Namespace="http://schemas.datacontract.org/2004/07/Telrovio.RallaVia.Dime")]
    public enum PostageReleaseAction : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Release = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Hold = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Cancel = 2,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ProcessingCategory", Namespace="http://schemas.datacontract.org/2004/07/Telrovio.RallaVia.Dime")]
    public enum ProcessingCategory : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Letters = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Flats = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Parcels = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        IrregularParcels = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MachinableParcels = 5,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ResidentialDeliveryIndicator", Namespace="http://schemas.datacontract.org/2004/07/Telrovio.RallaVia.Dime")]
    public enum ResidentialDeliveryIndicator : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Unknown = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Residential = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Commercial = 2,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ServiceIdentityMode", Namespace="http://schemas.datacontract.org/2004/07/Telrovio.RallaVia.Dime")]
    public enum ServiceIdentityMode : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TransactionBased = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SessionBased = 1,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ServiceOptions", Namespace="http://schemas.datacontract.org/2004/07/Telrovio.RallaVia.Dime")]
    [System.FlagsAttribute()]
    public enum ServiceOptions : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Transportation = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Postage = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Appointment = 4,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ServiceType", Namespace="http://schemas.datacontract.org/2004/07/Telrovio.RallaVia.Dime")]
    public enum ServiceType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DropShip = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CoMail = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CoPal = 3,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="VerifyAddressContractResult", Namespace="http://schemas.datacontract.org/2004/07/Telrovio.RallaVia.Dime")]
    public enum VerifyAddressContractResult : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NotVerified = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Verified = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Corrected = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NotFound = 3,
    }
}

namespace Telrovio.MailDat.ServiceApi {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ContentEncoding", Namespace="http://schemas.datacontract.org/2004/07/Telrovio.MailDat.ServiceApi")]
    public enum ContentEncoding : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Base64 = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        GZipBase64 = 2,
    }
}
