namespace seltaNo.Helpers
{
    /// <summary>
    /// Address types
    /// </summary>
    public enum AddressTypes
    {
        /// <summary>
        /// Domestic
        /// </summary>
        Domestic = 0,

        /// <summary>
        /// International
        /// </summary>
        International = 1
    }
}
