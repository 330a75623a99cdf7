namespace seltaNo.Helpers
{
    /// <summary>
    /// USPS Shapes
    /// </summary>
    public enum Shapes
    {
        /// <summary>
        /// None
        /// </summary>
        None = 0,
        /// <summary>
        /// Parcel
        /// </summary>
        Parcel = 1,
        /// <summary>
        /// FlatRateEnvelope
        /// </summary>
        FlatRateEnvelope = 2,
        /// <summary>
        /// LegalFlatRateEnvelope
        /// </summary>
        LegalFlatRateEnvelope = 3,
        /// <summary>
        /// PaddedFlatRateEnvelope
        /// </summary>
        PaddedFlatRateEnvelope = 4,
        /// <summary>
        /// SmallFlatRateBox
        /// </summary>
        SmallFlatRateBox = 5,
        /// <summary>
        /// MediumFlatRateBox
        /// </summary>
        MediumFlatRateBox = 6,
        /// <summary>
        /// LargeFlatRateBox
        /// </summary>
        LargeFlatRateBox = 7,
        /// <summary>
        /// RegionalRateBoxA
        /// </summary>
        RegionalRateBoxA = 8,
        /// <summary>
        /// RegionalRateBoxB
        /// </summary>
        RegionalRateBoxB = 9
    }
}
