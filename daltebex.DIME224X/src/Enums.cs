namespace daltebex.DIME224X.DIME {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Discount", Namespace="http://rallavia.veltavex.com/dime/")]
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MailClass", Namespace="http://rallavia.veltavex.com/dime/")]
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ProcessingCategory", Namespace="http://rallavia.veltavex.com/dime/")]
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ServiceType", Namespace="http://rallavia.veltavex.com/dime/")]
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PasswordMode", Namespace="http://rallavia.veltavex.com/dime/")]
    public enum PasswordMode : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Clear = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Hashed = 1,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ServiceIdentityMode", Namespace="http://rallavia.veltavex.com/dime/")]
    public enum ServiceIdentityMode : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TransactionBased = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SessionBased = 1,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PasswordHashAlgorithm", Namespace="http://rallavia.veltavex.com/dime/")]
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ServiceDateDriver", Namespace="http://rallavia.veltavex.com/dime/")]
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MailDirectionDiscount", Namespace="http://rallavia.veltavex.com/dime/")]
    public enum MailDirectionDiscount : int {
        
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
    [System.Runtime.Serialization.DataContractAttribute(Name="ChargeType", Namespace="http://rallavia.veltavex.com/dime/")]
    public enum ChargeType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Postage = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Transportation = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Handling = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Surcharge = 4,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ContentTitleStatus", Namespace="http://rallavia.veltavex.com/dime/")]
    public enum ContentTitleStatus : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Active = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Inactive = 1,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CopalTrayFacility", Namespace="http://rallavia.veltavex.com/dime/")]
    public enum CopalTrayFacility : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Origin = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Destination = 2,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CopalTrayPalletStatus", Namespace="http://rallavia.veltavex.com/dime/")]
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CurrentOrderStatus", Namespace="http://rallavia.veltavex.com/dime/")]
    public enum CurrentOrderStatus : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Received = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Scheduled = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InTransit = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Delivered = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Cancelled = 5,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DisqualificationReasonCategory", Namespace="http://rallavia.veltavex.com/dime/")]
    public enum DisqualificationReasonCategory : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Volume = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Weight = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Presort = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Other = 4,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ElectronicBillOfLadingAction", Namespace="http://rallavia.veltavex.com/dime/")]
    public enum ElectronicBillOfLadingAction : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Request = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Update = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Cancel = 2,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="EntryType", Namespace="http://rallavia.veltavex.com/dime/")]
    public enum EntryType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Origin = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DestinationNdc = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DestinationScf = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DestinationDdu = 4,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MailDirectionApiMailClass", Namespace="http://rallavia.veltavex.com/dime/")]
    public enum MailDirectionApiMailClass : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Default = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FirstClass = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Periodicals = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Standard = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PackageServices = 4,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MailDirectionApiMailDirectionSource", Namespace="http://rallavia.veltavex.com/dime/")]
    public enum MailDirectionApiMailDirectionSource : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Default = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        L005 = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        L009 = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        L010 = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        L201 = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        L601 = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        L602 = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        L606 = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        L801 = 8,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MailDirectionApiMailShape", Namespace="http://rallavia.veltavex.com/dime/")]
    public enum MailDirectionApiMailShape : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Default = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Letters = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Flats = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        IrregularParcels = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MachinableParcels = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NonFlatMachinables = 5,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MailDirectionApiPalletCode", Namespace="http://rallavia.veltavex.com/dime/")]
    public enum MailDirectionApiPalletCode : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Ndc = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Adc = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Scf = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Ddu = 4,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MailDirectionRequestType", Namespace="http://rallavia.veltavex.com/dime/")]
    public enum MailDirectionRequestType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Zip3 = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Zip5 = 1,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="OrderAction", Namespace="http://rallavia.veltavex.com/dime/")]
    public enum OrderAction : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Create = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Update = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Cancel = 2,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="OrderDeliveryStatusAction", Namespace="http://rallavia.veltavex.com/dime/")]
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="OrderNumberSource", Namespace="http://rallavia.veltavex.com/dime/")]
    public enum OrderNumberSource : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Customer = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Dime = 1,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="OrderState", Namespace="http://rallavia.veltavex.com/dime/")]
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="OrderStatusAction", Namespace="http://rallavia.veltavex.com/dime/")]
    public enum OrderStatusAction : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Update = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Cancel = 1,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PalletAction", Namespace="http://rallavia.veltavex.com/dime/")]
    public enum PalletAction : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Create = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Update = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Cancel = 2,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PostageReleaseAction", Namespace="http://rallavia.veltavex.com/dime/")]
    public enum PostageReleaseAction : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Release = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Hold = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Cancel = 2,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PostageType", Namespace="http://rallavia.veltavex.com/dime/")]
    public enum PostageType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Permit = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Meter = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Stamp = 3,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RequestTruckAction", Namespace="http://rallavia.veltavex.com/dime/")]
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ServiceOptions", Namespace="http://rallavia.veltavex.com/dime/")]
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TransportationStatus", Namespace="http://rallavia.veltavex.com/dime/")]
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AttachmentContentEncoding", Namespace="http://rallavia.veltavex.com/dime/")]
    public enum AttachmentContentEncoding : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Base64 = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        GZipBase64 = 2,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MailDiscountCategory", Namespace="http://rallavia.veltavex.com/dime/")]
    public enum MailDiscountCategory : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Entry = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Presort = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Automation = 3,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MailDiscountType", Namespace="http://rallavia.veltavex.com/dime/")]
    public enum MailDiscountType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Percent = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PerPiece = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PerPound = 3,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ResidentialDeliveryIndicator", Namespace="http://rallavia.veltavex.com/dime/")]
    public enum ResidentialDeliveryIndicator : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Unknown = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Residential = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Commercial = 2,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TransitDateDriver", Namespace="http://rallavia.veltavex.com/dime/")]
    public enum TransitDateDriver : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NotSpecified = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InductionDate = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InHomeDate = 2,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="VerifyAddressContractResult", Namespace="http://rallavia.veltavex.com/dime/")]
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="YantraCoService", Namespace="http://rallavia.veltavex.com/dime/")]
    public enum YantraCoService : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CoMail = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CoPal = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CoBind = 3,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="YantraMailClass", Namespace="http://rallavia.veltavex.com/dime/")]
    public enum YantraMailClass : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FirstClass = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Periodicals = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Standard = 3,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="YantraProcessingCategory", Namespace="http://rallavia.veltavex.com/dime/")]
    public enum YantraProcessingCategory : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Letters = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Flats = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Parcels = 3,
    }
}
