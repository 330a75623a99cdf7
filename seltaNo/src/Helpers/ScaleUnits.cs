namespace seltaNo.Helpers
{
    /// <summary>
    /// Units associated with the current weight
    /// </summary>
    /// <remarks>Matches the Wb.XSD -> mime -> mimScale -> TMimScaleStdUnit</remarks>
    public enum ScaleUnits
    {
        /// <summary>
        /// Unit is unknown
        /// </summary>
        Auto = 0,
        /// <summary>
        /// Ounces
        /// </summary>
        oz = 1,
        /// <summary>
        /// Pounds
        /// </summary>
        lb = 2,
        /// <summary>
        /// Kilograms
        /// </summary>
        kg = 4,
        /// <summary>
        /// Grams
        /// </summary>
        g = 8
    }
}
