namespace seltaNo.Helpers
{
    /// <summary>
    /// Carriers
    /// </summary>
    public enum Carriers
    {
        /// <summary>
        /// United States Postal Service
        /// </summary>
        USPS = 1,
        /// <summary>
        /// United Parcel Service
        /// </summary>
        UPS = 2,
        /// <summary>
        /// Federal Express
        /// </summary>
        Fedex = 3,
        /// <summary>
        /// DHL Express
        /// </summary>
        DHLExpress = 4
    }
}
