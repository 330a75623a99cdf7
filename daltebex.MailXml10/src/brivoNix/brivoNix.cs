namespace brivoNix {
    using System.Xml.Serialization;
    using System;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://idealliance.org/Specs/mailxml10.0/base")]
    public enum stateCode {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://idealliance.org/Specs/mailxml10.0/base")]
    public enum trailerLengthType {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://idealliance.org/Specs/mailxml10.0/base")]
    public enum transportationMethodType {
        
        /// <remarks/>
        USPS,

        /// <remarks/>
        Mailer,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://idealliance.org/Specs/mailxml10.0/base")]
    public enum trayType {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://idealliance.org/Specs/mailxml10.0/base")]
    public enum uOMType {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://idealliance.org/Specs/mailxml10.0/base")]
    public enum unitLoadType {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://idealliance.org/Specs/mailxml10.0/base")]
    public enum verificationLocationType {
        
        /// <remarks/>
        BMEU,
        
        /// <remarks/>
        DMU,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://idealliance.org/Specs/mailxml10.0/base")]
    public enum weekFrequencyType {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://idealliance.org/Specs/mailxml10.0/base")]
    public enum yesNo {
        
        /// <remarks/>
        Yes,
        
        /// <remarks/>
        No,
    }
}
