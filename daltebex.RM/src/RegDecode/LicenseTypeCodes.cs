namespace daltebex.RegDecode
{
    /// <summary>
    /// Enum that holds flags masks for license string options.
    /// </summary>
    /// <remarks>
    /// These values correspond to bit masks for the General Options field,
    /// as decoded from a libcense string.
    /// </remarks>
    public enum GeneralOptions
    {
        /// <summary>
        /// Bit for designating a network version only.
        /// </summary>
        Network = 0x00000001,

        /// <summary>
        /// Bit flag for designating use of the registration-based security system.
        /// </summary>
        Security = 0x00000002,

        /// <summary>
        /// Unassigned Option 3.
        /// </summary>
        UnassignedOption03 = 0x00000004,

        /// <summary>
        /// Unassigned Option 4.
        /// </summary>
        UnassignedOption04 = 0x00000008,

        /// <summary>
        /// Bit flag for overriding trial and promo timeouts.
        /// </summary>
        TrialPromoOverride = 0x00000010,

        /// <summary>
        /// Bit flag for designating a PROMO registration.
        /// </summary>
        Promo = 0x00000020,

        /// <summary>
        /// Bit flag for intentional free trial.
        /// </summary>
        FreeTrial = 0x00000040,

        /// <summary>
        /// Bit flag for free trial for upgrade when products diverge.
        /// </summary>
        UpgradeTrial = 0x00000080,

        /// <summary>
        /// Unassigned Option 9.
        /// </summary>
        UnassignedOption09 = 0x00000100,

        /// <summary>
        /// Unassigned Option 10.
        /// </summary>
        UnassignedOption10 = 0x00000200,

        /// <summary>
        /// Bit flag for indicating a custom version of a product.
        /// </summary>
        CustomVersion = 0x00000400,

        /// <summary>
        /// Unassigned Option 12.
        /// </summary>
        UnassignedOption12 = 0x00000800,

        /// <summary>
        /// Unassigned Option 13.
        /// </summary>
        UnassignedOption13 = 0x00001000,

        /// <summary>
        /// Bit flag for indicating a registration that was not made by us.
        /// </summary>
        NotMadeByWW = 0x00002000,

        /// <summary>
        /// EmbeddedFunctionCode1.
        /// </summary>
        EmbeddedFunctionCode1 = 0x00004000
    }

    /// <summary>
    /// Enum that holds flags masks for license string options.
    /// </summary>
    /// <remarks>
    /// These values correspond to bit masks for the General Options field,
    /// as decoded from a libcense string.
    /// </remarks>
    public enum GeneralOptionMasks
    {
        /// <summary>
        /// Bit for designating a network version only.
        /// </summary>
        Network = 0x00000001,

        /// <summary>
        /// Bit flag for designating use of the registration-based security system.
        /// </summary>
        Security = 0x00000002,

        /// <summary>
        /// Unassigned Option 3.
        /// </summary>
        UnassignedOption03 = 0x00000004,

        /// <summary>
        /// Unassigned Option 4.
        /// </summary>
        UnassignedOption04 = 0x00000008,

        /// <summary>
        /// Bit flag for overriding trial and promo timeouts.
        /// </summary>
        TrialPromoOverride = 0x00000010,

        /// <summary>
        /// Bit flag for designating a PROMO registration.
        /// </summary>
        Promo = 0x00000020,

        /// <summary>
        /// Bit flag for intentional free trial.
        /// </summary>
        FreeTrial = 0x00000040,

        /// <summary>
        /// Bit flag for free trial for upgrade when products diverge.
        /// </summary>
        UpgradeTrial = 0x00000080,

        /// <summary>
        /// Unassigned Option 9.
        /// </summary>
        UnassignedOption09 = 0x00000100,

        /// <summary>
        /// Unassigned Option 10.
        /// </summary>
        UnassignedOption10 = 0x00000200,

        /// <summary>
        /// Bit flag for indicating a custom version of a product.
        /// </summary>
        CustomVersion = 0x00000400,

        /// <summary>
        /// Unassigned Option 12.
        /// </summary>
        UnassignedOption12 = 0x00000800,

        /// <summary>
        /// Unassigned Option 13.
        /// </summary>
        UnassignedOption13 = 0x00001000,

        /// <summary>
        /// Bit flag for indicating a registration that was not made by us.
        /// </summary>
        NotMadeByWW = 0x00002000,

        /// <summary>
        /// EmbeddedFunctionCode1.
        /// </summary>
        EmbeddedFunctionCode1 = 0x00004000
    }

    /// <summary>
    /// Codes which represent the types of registrations.
    /// </summary>
    public enum LicenseTypeCodes
    {
        /// <summary>
        /// Error value.
        /// </summary>
        Type_Error = 0,
        
        /// <summary>
        /// English-speaking country-ZIP5, timeout applies.
        /// </summary>
        Type_US = 3,

        /// <summary>
        /// PROMO value.
        /// </summary>
        Type_PROMO = 4,

        /// <summary>
        /// non-English-speaking country, no timeout.
        /// </summary>
        Type_Foreign = 2
    }
}
