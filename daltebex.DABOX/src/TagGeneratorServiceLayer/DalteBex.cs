namespace daltebex.DABOX.TagGeneratorServiceLayer
{
    /// @cond IGNORE
    /// @endcond

    /// @enum GenType
    /// @brief Indicates determination of tag content.
    /// 
    /// Determines where the data in a tag comes from and how it is intepreted.
    public enum GenType
    {
        /// <summary>
        /// IMCL_8x5x11 is fixed at zero, so an unset value of this type reads as the first
        /// generation type.
        /// </summary>
        IMCL_8x5x11 = 0,
        IMCL_4x7,
        IMTL,
        NON_IM_PALLET,
        NON_IM_TRAY
    };

    /// @enum TagFields
    /// @brief Indicates fields in a tag.
    /// 
    /// Fields that contain the tag content.
    public enum TagFields
    {
        /// <summary>
        /// Fields are numbered from zero in declaration order, so the value can serve as a
        /// position; insert new fields only at the end.
        /// </summary>
        PrinterLine = 0,
        KeyLine,
        DestinationLine,
        ContentsLine,
        OriginMailerLine,
        EntryPointLine,
        Job,
        Pieces,
        Packages,
        PalletNo,
        GrossWeight,
        InHomeDateRange,
        ContainerIDRange,
        CountOfTotal,
        ExtraneousLine,
        Containers,
        DestinationZip,
        CarrierRouteOrAuto,
        MailerArea
    };

    public enum DefaultTypes
    {
        /// <summary>
        /// Numbered from zero like TagFields; inserting a member here changes the value of every
        /// member after it.
        /// </summary>
        Top = 0,
        MailerArea,
        Container,
        ExtraneousLine
    };
}


namespace daltebex.DABOX.MailProfitsCalculator
{
    /// @cond IGNORE
    using System;
    /// @endcond

    /// @brief Delegate for worksheet name change event
    public delegate void WorkSheetNameChangedHandler(object sender, WSNameArgs args);
}
