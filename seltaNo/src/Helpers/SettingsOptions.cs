namespace seltaNo.Helpers
{
    /// <summary>
    /// Represents setting option types.
    /// </summary>
    public enum SettingsOptions
    {
        /// <summary>
        /// Required setting option.
        /// </summary>
        Required = 0,
        /// <summary>
        /// Optional setting option.
        /// </summary>
        Optional = 1,
        /// <summary>
        /// Workstation (saved to config) setting option.
        /// </summary>
        Workstation = 2
    }
}
