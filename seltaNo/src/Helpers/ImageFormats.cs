namespace seltaNo.Helpers
{
    /// <summary>
    /// Represents labels image formats
    /// </summary>
    public enum ImageFormats
    {
        /// <summary>
        /// PNG
        /// </summary>
        png = 0,

        /// <summary>
        /// PDF
        /// </summary>
        pdf = 1,

        /// <summary>
        /// SVG
        /// </summary>
        svg = 2,

        /// <summary>
        /// ZPL
        /// </summary>
        zpl = 3,

        /// <summary>
        /// GIF
        /// </summary>
        gif = 4,

        /// <summary>
        /// JPEG
        /// </summary>
        jpeg = 5
    }
}
