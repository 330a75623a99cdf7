namespace seltaNo.Helpers
{
    /// <summary>
    /// Rate shopping profile
    /// </summary>
    public enum RateShoppingProfileTypes
    {
        /// <summary>
        /// None
        /// </summary>
        None = 0,
        /// <summary>
        /// Auto
        /// </summary>
        Auto = 1,
        /// <summary>
        /// Manual
        /// </summary>
        Manual = 2
    }
}
