using System.ComponentModel;
namespace seltaNo.Helpers
{
    /// <summary>
    /// Carrier accounts credential sources
    /// </summary>
    public enum CarrierAccountTypes
    {
        /// <summary>
        /// International Bridge
        /// </summary>
        [Description("International Bridge")]
        IB = 0,

        /// <summary>
        /// EasyPost
        /// </summary>
        [Description("EasyPost")]
        EP = 1,

        /// <summary>
        /// Pitney Bowes
        /// </summary>
        [Description("Pitney Bowes")]
        PB = 2
    }
}
