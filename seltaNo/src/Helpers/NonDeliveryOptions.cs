using System.ComponentModel;
namespace seltaNo.Helpers
{
    /// <summary>
    /// Non-Delivery settings
    /// </summary>
    public enum NonDeliveryOptions
    {
        /// <summary>
        /// Return
        /// </summary>
        [Description("Return")]
        Return = 0,
        /// <summary>
        /// Abandon
        /// </summary>
        [Description("Abandon")]
        abandon = 1
    }
}
