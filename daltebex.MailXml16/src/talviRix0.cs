using System.Xml.Serialization;

[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://idealliance.org/Specs/mailxml16.0/base")]
public enum trailerLengthType {
    
    [System.Xml.Serialization.XmlEnumAttribute("20ft")]
    Item20ft,
    
    [System.Xml.Serialization.XmlEnumAttribute("40ft")]
    Item40ft,
    
    [System.Xml.Serialization.XmlEnumAttribute("45ft")]
    Item45ft,
    
    [System.Xml.Serialization.XmlEnumAttribute("48ft")]
    Item48ft,
    
    [System.Xml.Serialization.XmlEnumAttribute("53ft")]
    Item53ft,
}

[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="trailerLengthType", Namespace="http://idealliance.org/Specs/mailxml14.0A/base")]
public enum trailerLengthType1 {
    
    [System.Xml.Serialization.XmlEnumAttribute("20ft")]
    Item20ft,
    
    [System.Xml.Serialization.XmlEnumAttribute("40ft")]
    Item40ft,
    
    [System.Xml.Serialization.XmlEnumAttribute("45ft")]
    Item45ft,
    
    [System.Xml.Serialization.XmlEnumAttribute("48ft")]
    Item48ft,
    
    [System.Xml.Serialization.XmlEnumAttribute("53ft")]
    Item53ft,
}

[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="trailerLengthType", Namespace="http://idealliance.org/Specs/mailxml12.0b/base")]
public enum trailerLengthType2 {
    
    [System.Xml.Serialization.XmlEnumAttribute("20ft")]
    Item20ft,
    
    [System.Xml.Serialization.XmlEnumAttribute("40ft")]
    Item40ft,
    
    [System.Xml.Serialization.XmlEnumAttribute("45ft")]
    Item45ft,
    
    [System.Xml.Serialization.XmlEnumAttribute("48ft")]
    Item48ft,
    
    [System.Xml.Serialization.XmlEnumAttribute("53ft")]
    Item53ft,
}

[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="trailerLengthType", Namespace="http://idealliance.org/Specs/mailxml12.0a/base")]
public enum trailerLengthType3 {
    
    [System.Xml.Serialization.XmlEnumAttribute("20ft")]
    Item20ft,
    
    [System.Xml.Serialization.XmlEnumAttribute("40ft")]
    Item40ft,
    
    [System.Xml.Serialization.XmlEnumAttribute("45ft")]
    Item45ft,
    
    [System.Xml.Serialization.XmlEnumAttribute("48ft")]
    Item48ft,
    
    [System.Xml.Serialization.XmlEnumAttribute("53ft")]
    Item53ft,
}

[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="trailerLengthType", Namespace="http://idealliance.org/Specs/mailxml11.0D/base")]
public enum trailerLengthType4 {
    
    [System.Xml.Serialization.XmlEnumAttribute("20ft")]
    Item20ft,
    
    [System.Xml.Serialization.XmlEnumAttribute("40ft")]
    Item40ft,
    
    [System.Xml.Serialization.XmlEnumAttribute("45ft")]
    Item45ft,
    
    [System.Xml.Serialization.XmlEnumAttribute("48ft")]
    Item48ft,
    
    [System.Xml.Serialization.XmlEnumAttribute("53ft")]
    Item53ft,
}

[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="trailerLengthType", Namespace="http://idealliance.org/Specs/mailxml10.0/base")]
public enum trailerLengthType5 {
    
    [System.Xml.Serialization.XmlEnumAttribute("20ft")]
    Item20ft,
    
    [System.Xml.Serialization.XmlEnumAttribute("40ft")]
    Item40ft,
    
    [System.Xml.Serialization.XmlEnumAttribute("45ft")]
    Item45ft,
    
    [System.Xml.Serialization.XmlEnumAttribute("48ft")]
    Item48ft,
    
    [System.Xml.Serialization.XmlEnumAttribute("53ft")]
    Item53ft,
}

[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://idealliance.org/Specs/mailxml16.0/base")]
public enum transportationMethodType : int {
    
    USPS,
    
    Mailer,
}

[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="transportationMethodType", Namespace="http://idealliance.org/Specs/mailxml14.0A/base")]
public enum transportationMethodType1 : int {
    
    USPS,
    
    Mailer,
}

[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="transportationMethodType", Namespace="http://idealliance.org/Specs/mailxml12.0b/base")]
public enum transportationMethodType2 : int {
    
    USPS,
    
    Mailer,
}

[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="transportationMethodType", Namespace="http://idealliance.org/Specs/mailxml12.0a/base")]
public enum transportationMethodType3 : int {
    
    USPS,
    
    Mailer,
}

[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="transportationMethodType", Namespace="http://idealliance.org/Specs/mailxml11.0D/base")]
public enum transportationMethodType4 : int {
    
    USPS,
    
    Mailer,
}

[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="transportationMethodType", Namespace="http://idealliance.org/Specs/mailxml10.0/base")]
public enum transportationMethodType5 : int {
    
    USPS,
    
    Mailer,
}

[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://idealliance.org/Specs/mailxml16.0/base")]
public enum trayType {
    
    MixedLengthTrays,
    
    [System.Xml.Serialization.XmlEnumAttribute("1ft Tray")]
    Item1ftTray,
    
    [System.Xml.Serialization.XmlEnumAttribute("2ft Tray")]
    Item2ftTray,
    
    [System.Xml.Serialization.XmlEnumAttribute("EMM Tray")]
    EMMTray,
    
    [System.Xml.Serialization.XmlEnumAttribute("Flat Tub")]
    FlatTub,
}

[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="trayType", Namespace="http://idealliance.org/Specs/mailxml14.0A/base")]
public enum trayType1 {
    
    MixedLengthTrays,
    
    [System.Xml.Serialization.XmlEnumAttribute("1ft Tray")]
    Item1ftTray,
    
    [System.Xml.Serialization.XmlEnumAttribute("2ft Tray")]
    Item2ftTray,
    
    [System.Xml.Serialization.XmlEnumAttribute("EMM Tray")]
    EMMTray,
    
    [System.Xml.Serialization.XmlEnumAttribute("Flat Tub")]
    FlatTub,
}

[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="trayType", Namespace="http://idealliance.org/Specs/mailxml12.0b/base")]
public enum trayType2 {
    
    MixedLengthTrays,
    
    [System.Xml.Serialization.XmlEnumAttribute("1ft Tray")]
    Item1ftTray,
    
    [System.Xml.Serialization.XmlEnumAttribute("2ft Tray")]
    Item2ftTray,
    
    [System.Xml.Serialization.XmlEnumAttribute("EMM Tray")]
    EMMTray,
    
    [System.Xml.Serialization.XmlEnumAttribute("Flat Tub")]
    FlatTub,
}

[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="trayType", Namespace="http://idealliance.org/Specs/mailxml12.0a/base")]
public enum trayType3 {
    
    MixedLengthTrays,
    
    [System.Xml.Serialization.XmlEnumAttribute("1ft Tray")]
    Item1ftTray,
    
    [System.Xml.Serialization.XmlEnumAttribute("2ft Tray")]
    Item2ftTray,
    
    [System.Xml.Serialization.XmlEnumAttribute("EMM Tray")]
    EMMTray,
    
    [System.Xml.Serialization.XmlEnumAttribute("Flat Tub")]
    FlatTub,
}

[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="trayType", Namespace="http://idealliance.org/Specs/mailxml11.0D/base")]
public enum trayType4 {
    
    MixedLengthTrays,
    
    [System.Xml.Serialization.XmlEnumAttribute("1ft Tray")]
    Item1ftTray,
    
    [System.Xml.Serialization.XmlEnumAttribute("2ft Tray")]
    Item2ftTray,
    
    [System.Xml.Serialization.XmlEnumAttribute("EMM Tray")]
    EMMTray,
    
    [System.Xml.Serialization.XmlEnumAttribute("Flat Tub")]
    FlatTub,
}

[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="trayType", Namespace="http://idealliance.org/Specs/mailxml10.0/base")]
public enum trayType5 {
    
    MixedLengthTrays,
    
    [System.Xml.Serialization.XmlEnumAttribute("1ft Tray")]
    Item1ftTray,
    
    [System.Xml.Serialization.XmlEnumAttribute("2ft Tray")]
    Item2ftTray,
    
    [System.Xml.Serialization.XmlEnumAttribute("EMM Tray")]
    EMMTray,
    
    [System.Xml.Serialization.XmlEnumAttribute("Flat Tub")]
    FlatTub,
}

[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://idealliance.org/Specs/mailxml16.0/base")]
public enum uOMType {
    
    AirDryMetricTonne,
    
    AirDryPercent,
    
    AirDryShortTon,
    
    Bale,
    
    BoardFoot,
    
    BookUnit,
    
    Box,
    
    Bundle,
    
    [System.Xml.Serialization.XmlEnumAttribute("C-Size")]
    CSize,
    
    Centimeter,
    
    Cord,
    
    CubicFoot,
    
    CubicMeter,
    
    Cubit,
    
    Day,
    
    DotsPerInch,
    
    Foot,
    
    Gallon,
    
    Gram,
    
    GramsPerSquareMeter,
    
    Hour,
    
    HundredBoardFeet,
    
    HundredLinealFeet,
    
    HundredPound,
    
    HundredSquareFeet,
    
    Inch,
    
    Kilogram,
    
    KilogramsPerDay,
    
    KilogramsPerWeek,
    
    KnownBreaks,
    
    Layer,
    
    Leaves,
    
    LinearFoot,
    
    LinesPerInch,
    
    Load,
    
    MagazineUnit,
    
    Megabyte,
    
    Meter,
    
    MetricTon,
    
    MetricTonsPerDay,
    
    MetricTonsPerWeek,
    
    Micron,
    
    Millimeter,
    
    Minute,
    
    Month,
    
    None,
    
    Package,
    
    Page,
    
    PagesPerInch,
    
    PalletUnit,
    
    Percentage,
    
    PerThousand,
    
    Picas,
    
    Piece,
    
    PixelsPerInch,
    
    Pound,
    
    PoundsPerDay,
    
    PoundsPerHour,
    
    PoundsPerWeek,
    
    PulpUnit,
    
    Ream,
    
    Reel,
    
    Set,
    
    Sheet,
    
    ShortTon,
    
    ShortTonsPerDay,
    
    ShortTonsPerHour,
    
    ShortTonsPerWeek,
    
    Signature,
    
    Skid,
    
    SquareInch,
    
    SquareFeet,
    
    SquareMeter,
    
    ThousandBoardFeet,
    
    ThousandLinealFeet,
    
    ThousandPieces,
    
    ThousandSquareCentimeters,
    
    ThousandSquareFeet,
    
    ThousandSquareInch,
    
    Ton,
    
    TonsPerHour,
    
    Unit,
    
    UnknownBreaks,

    Week,

    Yard,
}

[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="uOMType", Namespace="http://idealliance.org/Specs/mailxml14.0A/base")]
public enum uOMType1 {
    
    AirDryMetricTonne,
    
    AirDryPercent,
    
    AirDryShortTon,
    
    Bale,
    
    BoardFoot,
    
    BookUnit,
    
    Box,
    
    Bundle,
    
    [System.Xml.Serialization.XmlEnumAttribute("C-Size")]
    CSize,
    
    Centimeter,
    
    Cord,
    
    CubicFoot,
    
    CubicMeter,
    
    Cubit,
    
    Day,
    
    DotsPerInch,
    
    Foot,
    
    Gallon,
    
    Gram,
    
    GramsPerSquareMeter,
    
    Hour,
    
    HundredBoardFeet,
    
    HundredLinealFeet,
    
    HundredPound,
    
    HundredSquareFeet,
    
    Inch,
    
    Kilogram,
    
    KilogramsPerDay,
    
    KilogramsPerWeek,
    
    KnownBreaks,
    
    Layer,
    
    Leaves,
    
    LinearFoot,
    
    LinesPerInch,
    
    Load,
    
    MagazineUnit,
    
    Megabyte,
    
    Meter,
    
    MetricTon,
    
    MetricTonsPerDay,
    
    MetricTonsPerWeek,
    
    Micron,
    
    Millimeter,
    
    Minute,
    
    Month,
    
    None,
    
    Package,
    
    Page,
    
    PagesPerInch,
    
    PalletUnit,
    
    Percentage,
    
    PerThousand,
    
    Picas,
    
    Piece,
    
    PixelsPerInch,
    
    Pound,
    
    PoundsPerDay,
    
    PoundsPerHour,
    
    PoundsPerWeek,
    
    PulpUnit,
    
    Ream,
    
    Reel,
    
    Set,
    
    Sheet,
    
    ShortTon,
    
    ShortTonsPerDay,
    
    ShortTonsPerHour,
    
    ShortTonsPerWeek,
    
    Signature,
    
    Skid,
    
    SquareInch,
    
    SquareFeet,
    
    SquareMeter,
    
    ThousandBoardFeet,
    
    ThousandLinealFeet,
    
    ThousandPieces,
    
    ThousandSquareCentimeters,
    
    ThousandSquareFeet,
    
    ThousandSquareInch,
    
    Ton,
    
    TonsPerHour,
    
    Unit,
    
    UnknownBreaks,
    
    Week,
    
    Yard,
}

[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="uOMType", Namespace="http://idealliance.org/Specs/mailxml12.0b/base")]
public enum uOMType2 {
    
    AirDryMetricTonne,
    
    AirDryPercent,
    
    AirDryShortTon,
    
    Bale,
    
    BoardFoot,
    
    BookUnit,
    
    Box,
    
    Bundle,
    
    [System.Xml.Serialization.XmlEnumAttribute("C-Size")]
    CSize,
    
    Centimeter,
    
    Cord,
    
    CubicFoot,
    
    CubicMeter,
    
    Cubit,
    
    Day,
    
    DotsPerInch,
    
    Foot,
    
    Gallon,
    
    Gram,
    
    GramsPerSquareMeter,
    
    Hour,
    
    HundredBoardFeet,
    
    HundredLinealFeet,
    
    HundredPound,
    
    HundredSquareFeet,
    
    Inch,
    
    Kilogram,
    
    KilogramsPerDay,
    
    KilogramsPerWeek,
    
    KnownBreaks,
    
    Layer,
    
    Leaves,
    
    LinearFoot,
    
    LinesPerInch,
    
    Load,
    
    MagazineUnit,
    
    Megabyte,
    
    Meter,
    
    MetricTon,
    
    MetricTonsPerDay,
    
    MetricTonsPerWeek,
    
    Micron,
    
    Millimeter,
    
    Minute,
    
    Month,
    
    None,
    
    Package,
    
    Page,
    
    PagesPerInch,
    
    PalletUnit,
    
    Percentage,
    
    PerThousand,
    
    Picas,
    
    Piece,
    
    PixelsPerInch,
    
    Pound,
    
    PoundsPerDay,
    
    PoundsPerHour,
    
    PoundsPerWeek,
    
    PulpUnit,
    
    Ream,
    
    Reel,
    
    Set,
    
    Sheet,
    
    ShortTon,
    
    ShortTonsPerDay,
    
    ShortTonsPerHour,
    
    ShortTonsPerWeek,
    
    Signature,
    
    Skid,
    
    SquareInch,
    
    SquareFeet,
    
    SquareMeter,
    
    ThousandBoardFeet,
    
    ThousandLinealFeet,
    
    ThousandPieces,
    
    ThousandSquareCentimeters,
    
    ThousandSquareFeet,
    
    ThousandSquareInch,
    
    Ton,
    
    TonsPerHour,
    
    Unit,
    
    UnknownBreaks,
    
    Week,
    
    Yard,
}

[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="uOMType", Namespace="http://idealliance.org/Specs/mailxml12.0a/base")]
public enum uOMType3 {
    
    AirDryMetricTonne,
    
    AirDryPercent,
    
    AirDryShortTon,
    
    Bale,
    
    BoardFoot,
    
    BookUnit,
    
    Box,
    
    Bundle,
    
    [System.Xml.Serialization.XmlEnumAttribute("C-Size")]
    CSize,
    
    Centimeter,
    
    Cord,
    
    CubicFoot,
    
    CubicMeter,
    
    Cubit,
    
    Day,
    
    DotsPerInch,
    
    Foot,
    
    Gallon,
    
    Gram,
    
    GramsPerSquareMeter,
    
    Hour,
    
    HundredBoardFeet,
    
    HundredLinealFeet,
    
    HundredPound,
    
    HundredSquareFeet,
    
    Inch,
    
    Kilogram,
    
    KilogramsPerDay,
    
    KilogramsPerWeek,
    
    KnownBreaks,
    
    Layer,
    
    Leaves,
    
    LinearFoot,
    
    LinesPerInch,
    
    Load,
    
    MagazineUnit,
    
    Megabyte,
    
    Meter,
    
    MetricTon,
    
    MetricTonsPerDay,
    
    MetricTonsPerWeek,
    
    Micron,
    
    Millimeter,
    
    Minute,
    
    Month,
    
    None,
    
    Package,
    
    Page,
    
    PagesPerInch,
    
    PalletUnit,
    
    Percentage,
    
    PerThousand,
    
    Picas,
    
    Piece,
    
    PixelsPerInch,
    
    Pound,
    
    PoundsPerDay,
    
    PoundsPerHour,
    
    PoundsPerWeek,
    
    PulpUnit,
    
    Ream,
    
    Reel,
    
    Set,
    
    Sheet,
    
    ShortTon,
    
    ShortTonsPerDay,
    
    ShortTonsPerHour,
    
    ShortTonsPerWeek,
    
    Signature,
    
    Skid,
    
    SquareInch,
    
    SquareFeet,
    
    SquareMeter,
    
    ThousandBoardFeet,
    
    ThousandLinealFeet,
    
    ThousandPieces,
    
    ThousandSquareCentimeters,
    
    ThousandSquareFeet,
    
    ThousandSquareInch,
    
    Ton,
    
    TonsPerHour,
    
    Unit,
    
    UnknownBreaks,
    
    Week,
    
    Yard,
}

[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="uOMType", Namespace="http://idealliance.org/Specs/mailxml11.0D/base")]
public enum uOMType4 {
    
    AirDryMetricTonne,
    
    AirDryPercent,
    
    AirDryShortTon,
    
    Bale,
    
    BoardFoot,
    
    BookUnit,
    
    Box,
    
    Bundle,
    
    [System.Xml.Serialization.XmlEnumAttribute("C-Size")]
    CSize,
    
    Centimeter,
    
    Cord,
    
    CubicFoot,
    
    CubicMeter,
    
    Cubit,
    
    Day,
    
    DotsPerInch,
    
    Foot,
    
    Gallon,
    
    Gram,
    
    GramsPerSquareMeter,
    
    Hour,
    
    HundredBoardFeet,
    
    HundredLinealFeet,
    
    HundredPound,
    
    HundredSquareFeet,
    
    Inch,
    
    Kilogram,
    
    KilogramsPerDay,
    
    KilogramsPerWeek,
    
    KnownBreaks,
    
    Layer,
    
    Leaves,
    
    LinearFoot,
    
    LinesPerInch,
    
    Load,
    
    MagazineUnit,
    
    Megabyte,
    
    Meter,
    
    MetricTon,
    
    MetricTonsPerDay,
    
    MetricTonsPerWeek,
    
    Micron,
    
    Millimeter,
    
    Minute,
    
    Month,
    
    None,
    
    Package,
    
    Page,
    
    PagesPerInch,
    
    PalletUnit,
    
    Percentage,
    
    PerThousand,
    
    Picas,
    
    Piece,
    
    PixelsPerInch,
    
    Pound,
    
    PoundsPerDay,
    
    PoundsPerHour,
    
    PoundsPerWeek,
    
    PulpUnit,
    
    Ream,
    
    Reel,
    
    Set,
    
    Sheet,
    
    ShortTon,
    
    ShortTonsPerDay,
    
    ShortTonsPerHour,
    
    ShortTonsPerWeek,
    
    Signature,
    
    Skid,
    
    SquareInch,
    
    SquareFeet,
    
    SquareMeter,
    
    ThousandBoardFeet,
    
    ThousandLinealFeet,
    
    ThousandPieces,
    
    ThousandSquareCentimeters,
    
    ThousandSquareFeet,
    
    ThousandSquareInch,
    
    Ton,
    
    TonsPerHour,
    
    Unit,
    
    UnknownBreaks,
    
    Week,
    
    Yard,
}

[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="uOMType", Namespace="http://idealliance.org/Specs/mailxml10.0/base")]
public enum uOMType5 {
    
    AirDryMetricTonne,
    
    AirDryPercent,
    
    AirDryShortTon,
    
    Bale,
    
    BoardFoot,
    
    BookUnit,
    
    Box,
    
    Bundle,
    
    [System.Xml.Serialization.XmlEnumAttribute("C-Size")]
    CSize,
    
    Centimeter,
    
    Cord,
    
    CubicFoot,
    
    CubicMeter,
    
    Cubit,
    
    Day,
    
    DotsPerInch,
    
    Foot,
    
    Gallon,
    
    Gram,
    
    GramsPerSquareMeter,
    
    Hour,
    
    HundredBoardFeet,
    
    HundredLinealFeet,
    
    HundredPound,
    
    HundredSquareFeet,
    
    Inch,
    
    Kilogram,
    
    KilogramsPerDay,
    
    KilogramsPerWeek,
    
    KnownBreaks,
    
    Layer,
    
    Leaves,
    
    LinearFoot,
    
    LinesPerInch,
    
    Load,
    
    MagazineUnit,
    
    Megabyte,
    
    Meter,
    
    MetricTon,
    
    MetricTonsPerDay,
    
    MetricTonsPerWeek,
    
    Micron,
    
    Millimeter,
    
    Minute,
    
    Month,
    
    None,
    
    Package,
    
    Page,
    
    PagesPerInch,
    
    PalletUnit,
    
    Percentage,
    
    PerThousand,
    
    Picas,
    
    Piece,
    
    PixelsPerInch,
    
    Pound,
    
    PoundsPerDay,
    
    PoundsPerHour,
    
    PoundsPerWeek,
    
    PulpUnit,
    
    Ream,
    
    Reel,
    
    Set,
    
    Sheet,
    
    ShortTon,
    
    ShortTonsPerDay,
    
    ShortTonsPerHour,
    
    ShortTonsPerWeek,
    
    Signature,
    
    Skid,
    
    SquareInch,
    
    SquareFeet,
    
    SquareMeter,
    
    ThousandBoardFeet,
    
    ThousandLinealFeet,
    
    ThousandPieces,
    
    ThousandSquareCentimeters,
    
    ThousandSquareFeet,
    
    ThousandSquareInch,
    
    Ton,
    
    TonsPerHour,
    
    Unit,
    
    UnknownBreaks,
    
    Week,
    
    Yard,
}

[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://idealliance.org/Specs/mailxml16.0/base")]
public enum unitLoadType {
    
    CrossDockPallets,
    
    WorkingPallets,
    
    Trailers,
}

[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="unitLoadType", Namespace="http://idealliance.org/Specs/mailxml14.0A/base")]
public enum unitLoadType1 {
    
    CrossDockPallets,
    
    WorkingPallets,
    
    Trailers,
}

[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="unitLoadType", Namespace="http://idealliance.org/Specs/mailxml12.0b/base")]
public enum unitLoadType2 {
    
    CrossDockPallets,
    
    WorkingPallets,
    
    Trailers,
}

[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="unitLoadType", Namespace="http://idealliance.org/Specs/mailxml12.0a/base")]
public enum unitLoadType3 {
    
    CrossDockPallets,
    
    WorkingPallets,
    
    Trailers,
}
