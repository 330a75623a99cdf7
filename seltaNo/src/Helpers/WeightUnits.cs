namespace seltaNo.Helpers
{
    /// <summary>
    /// Units of weight measure
    /// </summary>
    public enum WeightUnits
    {
        /// <summary>
        /// Unit is unknown
        /// </summary>
        None = 0,
        /// <summary>
        /// Ounces
        /// </summary>
        oz = 1,
        /// <summary>
        /// Pounds
        /// </summary>
        lb = 2,
        /// <summary>
        /// Grams
        /// </summary>
        g = 3,
        /// <summary>
        /// Kilograms
        /// </summary>
        kg = 4
    }
}
