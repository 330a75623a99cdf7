namespace brivoNix {
    using System.Xml.Serialization;
    using System;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="responsibleTransportationPartyType", Namespace="http://idealliance.org/Specs/mailxml9.0C/base")]
    public enum responsibleTransportationPartyType1 {
        
        /// <remarks/>
        Shipper,
        
        /// <remarks/>
        Consignee,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://idealliance.org/Specs/mailxml9.0C/base")]
    public enum roleType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Data Update Agent")]
        DataUpdateAgent,
        
        /// <remarks/>
        Owner,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Confirm Subscriber")]
        ConfirmSubscriber,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Confirm Data Receiver")]
        ConfirmDataReceiver,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ACS Data Receiver")]
        ACSDataReceiver,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ACS Subscriber")]
        ACSSubscriber,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("List Owner")]
        ListOwner,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Mail Creator")]
        MailCreator,
        
        /// <remarks/>
        Addressor,
        
        /// <remarks/>
        Comail,
        
        /// <remarks/>
        CoMingler,
        
        /// <remarks/>
        MLOCR,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Mail Owner")]
        MailOwner,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Mail Agent")]
        MailAgent,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Entry Point Planner")]
        EntryPointPlanner,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Shipment Planner")]
        ShipmentPlanner,
        
        /// <remarks/>
        Consolidator,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Secondary Consolidator")]
        SecondaryConsolidator,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Appointment Management Receiver")]
        AppointmentManagementReceiver,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Consignee/Product Receiver")]
        ConsigneeProductReceiver,
        
        /// <remarks/>
        Dispatcher,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Tracker CONFIRM-scan")]
        TrackerCONFIRMscan,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Tracker CONFIRM-payer")]
        TrackerCONFIRMpayer,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Tracker Seed Source")]
        TrackerSeedSource,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Tracker Piece-level-scan")]
        TrackerPiecelevelscan,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Tracker ASN-scan")]
        TrackerASNscan,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Tracker Induction-scan")]
        TrackerInductionscan,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Tracker Planet-code")]
        TrackerPlanetcode,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ACS receiver")]
        ACSreceiver,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ACS payer")]
        ACSpayer,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Seamless Acceptance")]
        SeamlessAcceptance,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Seamless Verification")]
        SeamlessVerification,
        
        /// <remarks/>
        Security,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Logistics Provider")]
        LogisticsProvider,
        
        /// <remarks/>
        Carrier,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Data Brokering Agent")]
        DataBrokeringAgent,
        
        /// <remarks/>
        Nixie,
        
        /// <remarks/>
        StartTheClock,
        
        /// <remarks/>
        ContainerVisibility,
        
        /// <remarks/>
        DeliveryPointValidation,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="stateCode", Namespace="http://idealliance.org/Specs/mailxml9.0C/base")]
    public enum stateCode1 {
        
        /// <remarks/>
        AA,
        
        /// <remarks/>
        AE,
        
        /// <remarks/>
        AP,
        
        /// <remarks/>
        AL,
        
        /// <remarks/>
        AK,
        
        /// <remarks/>
        AS,
        
        /// <remarks/>
        AZ,
        
        /// <remarks/>
        AR,
        
        /// <remarks/>
        CA,
        
        /// <remarks/>
        CO,
        
        /// <remarks/>
        CT,
        
        /// <remarks/>
        DE,
        
        /// <remarks/>
        DC,
        
        /// <remarks/>
        FM,
        
        /// <remarks/>
        FL,
        
        /// <remarks/>
        GA,
        
        /// <remarks/>
        GU,
        
        /// <remarks/>
        HI,
        
        /// <remarks/>
        IL,
        
        /// <remarks/>
        IN,
        
        /// <remarks/>
        IA,
        
        /// <remarks/>
        ID,
        
        /// <remarks/>
        KS,
        
        /// <remarks/>
        KY,
        
        /// <remarks/>
        LA,
        
        /// <remarks/>
        MH,
        
        /// <remarks/>
        MD,
        
        /// <remarks/>
        MA,
        
        /// <remarks/>
        ME,
        
        /// <remarks/>
        MO,
        
        /// <remarks/>
        MI,
        
        /// <remarks/>
        MN,
        
        /// <remarks/>
        MS,
        
        /// <remarks/>
        MT,
        
        /// <remarks/>
        NE,
        
        /// <remarks/>
        NH,
        
        /// <remarks/>
        NV,
        
        /// <remarks/>
        NJ,
        
        /// <remarks/>
        NM,
        
        /// <remarks/>
        NY,
        
        /// <remarks/>
        NC,
        
        /// <remarks/>
        ND,
        
        /// <remarks/>
        MP,
        
        /// <remarks/>
        OH,
        
        /// <remarks/>
        OR,
        
        /// <remarks/>
        OK,
        
        /// <remarks/>
        PW,
        
        /// <remarks/>
        PA,
        
        /// <remarks/>
        PR,
        
        /// <remarks/>
        RI,
        
        /// <remarks/>
        SC,
        
        /// <remarks/>
        SD,
        
        /// <remarks/>
        TN,
        
        /// <remarks/>
        TX,
        
        /// <remarks/>
        UT,
        
        /// <remarks/>
        VT,
        
        /// <remarks/>
        VI,
        
        /// <remarks/>
        VA,
        
        /// <remarks/>
        WA,
        
        /// <remarks/>
        WV,
        
        /// <remarks/>
        WI,
        
        /// <remarks/>
        WY,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="transportationMethodType", Namespace="http://idealliance.org/Specs/mailxml9.0C/base")]
    public enum transportationMethodType1 {
        
        /// <remarks/>
        USPS,
        
        /// <remarks/>
        Mailer,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="trailerLengthType", Namespace="http://idealliance.org/Specs/mailxml9.0C/base")]
    public enum trailerLengthType1 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("20ft")]
        Item20ft,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("40ft")]
        Item40ft,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("45ft")]
        Item45ft,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("48ft")]
        Item48ft,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("53ft")]
        Item53ft,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="trayType", Namespace="http://idealliance.org/Specs/mailxml9.0C/base")]
    public enum trayType1 {
        
        /// <remarks/>
        MixedLengthTrays,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1ft Tray")]
        Item1ftTray,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2ft Tray")]
        Item2ftTray,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("EMM Tray")]
        EMMTray,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Flat Tub")]
        FlatTub,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="uOMType", Namespace="http://idealliance.org/Specs/mailxml9.0C/base")]
    public enum uOMType1 {
        
        /// <remarks/>
        AirDryMetricTonne,
        
        /// <remarks/>
        AirDryPercent,
        
        /// <remarks/>
        AirDryShortTon,
        
        /// <remarks/>
        Bale,
        
        /// <remarks/>
        BoardFoot,
        
        /// <remarks/>
        BookUnit,
        
        /// <remarks/>
        Box,
        
        /// <remarks/>
        Bundle,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("C-Size")]
        CSize,
        
        /// <remarks/>
        Centimeter,
        
        /// <remarks/>
        Cord,
        
        /// <remarks/>
        CubicFoot,
        
        /// <remarks/>
        CubicMeter,
        
        /// <remarks/>
        Cubit,
        
        /// <remarks/>
        Day,
        
        /// <remarks/>
        DotsPerInch,
        
        /// <remarks/>
        Foot,
        
        /// <remarks/>
        Gallon,
        
        /// <remarks/>
        Gram,
        
        /// <remarks/>
        GramsPerSquareMeter,
        
        /// <remarks/>
        Hour,
        
        /// <remarks/>
        HundredBoardFeet,
        
        /// <remarks/>
        HundredLinealFeet,
        
        /// <remarks/>
        HundredPound,
        
        /// <remarks/>
        HundredSquareFeet,
        
        /// <remarks/>
        Inch,
        
        /// <remarks/>
        Kilogram,
        
        /// <remarks/>
        KilogramsPerDay,
        
        /// <remarks/>
        KilogramsPerWeek,
        
        /// <remarks/>
        KnownBreaks,
        
        /// <remarks/>
        Layer,
        
        /// <remarks/>
        Leaves,
        
        /// <remarks/>
        LinearFoot,
        
        /// <remarks/>
        LinesPerInch,
        
        /// <remarks/>
        Load,
        
        /// <remarks/>
        MagazineUnit,
        
        /// <remarks/>
        Megabyte,
        
        /// <remarks/>
        Meter,
        
        /// <remarks/>
        MetricTon,
        
        /// <remarks/>
        MetricTonsPerDay,
        
        /// <remarks/>
        MetricTonsPerWeek,
        
        /// <remarks/>
        Micron,
        
        /// <remarks/>
        Millimeter,
        
        /// <remarks/>
        Minute,
        
        /// <remarks/>
        Month,
        
        /// <remarks/>
        None,
        
        /// <remarks/>
        Package,
        
        /// <remarks/>
        Page,
        
        /// <remarks/>
        PagesPerInch,
        
        /// <remarks/>
        PalletUnit,
        
        /// <remarks/>
        Percentage,
        
        /// <remarks/>
        PerThousand,
        
        /// <remarks/>
        Picas,
        
        /// <remarks/>
        Piece,
        
        /// <remarks/>
        PixelsPerInch,
        
        /// <remarks/>
        Pound,
        
        /// <remarks/>
        PoundsPerDay,
        
        /// <remarks/>
        PoundsPerHour,
        
        /// <remarks/>
        PoundsPerWeek,
        
        /// <remarks/>
        PulpUnit,
        
        /// <remarks/>
        Ream,
        
        /// <remarks/>
        Reel,
        
        /// <remarks/>
        Set,
        
        /// <remarks/>
        Sheet,
        
        /// <remarks/>
        ShortTon,
        
        /// <remarks/>
        ShortTonsPerDay,
        
        /// <remarks/>
        ShortTonsPerHour,
        
        /// <remarks/>
        ShortTonsPerWeek,
        
        /// <remarks/>
        Signature,
        
        /// <remarks/>
        Skid,
        
        /// <remarks/>
        SquareInch,
        
        /// <remarks/>
        SquareFeet,
        
        /// <remarks/>
        SquareMeter,
        
        /// <remarks/>
        ThousandBoardFeet,
        
        /// <remarks/>
        ThousandLinealFeet,
        
        /// <remarks/>
        ThousandPieces,
        
        /// <remarks/>
        ThousandSquareCentimeters,
        
        /// <remarks/>
        ThousandSquareFeet,
        
        /// <remarks/>
        ThousandSquareInch,
        
        /// <remarks/>
        Ton,
        
        /// <remarks/>
        TonsPerHour,
        
        /// <remarks/>
        Unit,
        
        /// <remarks/>
        UnknownBreaks,
        
        /// <remarks/>
        Week,
        
        /// <remarks/>
        Yard,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="unitLoadType", Namespace="http://idealliance.org/Specs/mailxml9.0C/base")]
    public enum unitLoadType1 {
        
        /// <remarks/>
        CrossDockPallets,
        
        /// <remarks/>
        WorkingPallets,

        /// <remarks/>
        Trailers,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://idealliance.org/Specs/mailxml9.0C/base")]
    public enum uspsPickupType {
        
        /// <remarks/>
        Y,

        /// <remarks/>
        N,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="verificationLocationType", Namespace="http://idealliance.org/Specs/mailxml9.0C/base")]
    public enum verificationLocationType1 {
        
        /// <remarks/>
        BMEU,
        
        /// <remarks/>
        DMU,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="weekFrequencyType", Namespace="http://idealliance.org/Specs/mailxml9.0C/base")]
    public enum weekFrequencyType1 {
        
        /// <remarks/>
        Weekly,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Bi-Weekly")]
        BiWeekly,
        
        /// <remarks/>
        First,
        
        /// <remarks/>
        Second,
        
        /// <remarks/>
        Third,
        
        /// <remarks/>
        Fourth,
        
        /// <remarks/>
        Fifth,
        
        /// <remarks/>
        Sixth,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="yesNo", Namespace="http://idealliance.org/Specs/mailxml9.0C/base")]
    public enum yesNo1 {
        
        /// <remarks/>
        Yes,
        
        /// <remarks/>
        No,
    }
}
