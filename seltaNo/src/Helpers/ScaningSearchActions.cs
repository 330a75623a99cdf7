namespace seltaNo.Helpers
{
    /// <summary>
    /// Indicates available search actions in File series by File Number
    /// </summary>
    public enum ScaningSearchActions
    {
        /// <summary>
        /// Search & Edit
        /// </summary>
        Edit = 0,

        /// <summary>
        /// Search & Mark
        /// </summary>
        Mark = 1,
    }
}
