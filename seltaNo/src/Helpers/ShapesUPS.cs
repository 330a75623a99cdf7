namespace seltaNo.Helpers
{
    /// <summary>
    /// UPS Shapes for international parcels by EasyPost
    /// </summary>
    public enum ShapesUPS
    {
        /// <summary>
        /// Zero is the enum default, so any shape field left unset reads as None rather than a real
        /// UPS packaging type. Keep None at zero when adding or reordering members.
        /// </summary>
        None = 0,
        /// <summary>
        /// Letter
        /// </summary>
        Letter = 1,
        /// <summary>
        /// Package
        /// </summary>
        Package = 2,
        /// <summary>
        /// Tube
        /// </summary>
        Tube = 3,
        /// <summary>
        /// Pak
        /// </summary>
        Pak = 4,
        /// <summary>
        /// SmallExpressBox
        /// </summary>
        SmallExpressBox = 5,
        /// <summary>
        /// MediumExpressBox
        /// </summary>
        MediumExpressBox = 6,
        /// <summary>
        /// LargeExpressBox
        /// </summary>
        LargeExpressBox = 7
    }
}
