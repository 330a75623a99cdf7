using System.ComponentModel;
namespace seltaNo.Helpers
{
    /// <summary>
    /// Represents providers for address validation.
    /// </summary>
    public enum ValidateByProviders
    {
        /// <summary>
        /// None
        /// </summary>
        [Description("None")]
        None = 0,

        /// <summary>
        /// TrueAddress
        /// </summary>
        [Description("TrueAddress")]
        TA = 1,

        /// <summary>
        /// International Bridge
        /// </summary>
        [Description("International Bridge")]
        IB = 2,

        /// <summary>
        /// EasyPost
        /// </summary>
        [Description("EasyPost")]
        EP = 3,

        /// <summary>
        /// Pitney Bowes
        /// </summary>
        [Description("Pitney Bowes")]
        PB = 4
    }
}
