namespace seltaNo.Helpers
{
    /// <summary>
    /// Units of dimension measure
    /// </summary>
    public enum DimensionUnits
    {
        /// <summary>
        /// Unit is unknown
        /// </summary>
        None = 0,
        /// <summary>
        /// Inches
        /// </summary>
        inch = 1,
        /// <summary>
        /// Feet
        /// </summary>
        ft = 2,
        /// <summary>
        /// Millimeters
        /// </summary>
        mm = 3,
        /// <summary>
        /// Centimeters
        /// </summary>
        cm = 4,
        /// <summary>
        /// Meters
        /// </summary>
        m = 5
    }
}
