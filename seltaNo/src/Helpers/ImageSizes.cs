namespace seltaNo.Helpers
{
    /// <summary>
    /// Represents labels image sizes.
    /// </summary>
    public enum ImageSizes
    {
        /// <summary>
        /// One label per image.
        /// </summary>
        OneLabel = 0,
        /// <summary>
        /// Two labels per image.
        /// </summary>
        TwoLabels = 1
    }
}
