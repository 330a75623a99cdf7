namespace seltaNo.Helpers
{
    /// <summary>
    /// Represents 'Process Parcels' button action types
    /// </summary>
    public enum ProcessTypes
    {
        /// <summary>
        /// Purchase only
        /// </summary>
        Purchase = 0, // 0 = Processing type = Create and Purchase Labels

        /// <summary>
        /// Print Only
        /// </summary>
        Print = 1, // 1 = Processing type = Print Only

        /// <summary>
        /// Purchase and Print
        /// </summary>
        PurchasePrint = 2, // 2 = Processing type = Purchase and Print

        /// <summary>
        /// Void
        /// </summary>
        Void = 3, // 3 = Processing type = Void

        /// <summary>
        /// Release from hold
        /// </summary>
        ReleaseHold = 4 // 4 = Processing type = Release from Hold
    }
}
