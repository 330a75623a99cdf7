using System.ComponentModel;
namespace seltaNo.Helpers
{
    /// <summary>
    /// Registration flags
    /// </summary>
    public enum RegOptions
    {
        /// <summary>
        /// None
        /// </summary>
        [Description("Undefined")]
        None = 0,

        /// <summary>
        /// Not Registered
        /// </summary>
        [Description("Not Registered")]
        NotRegistered = 1,

        /// <summary>
        /// EPostage
        /// </summary>
        [Description("e-VS payment not supported on this version")]
        EPostage = 2,

        /// <summary>
        /// Allow e-VS
        /// </summary>
        [Description("Allowing BOTH e-Postage and e-VS account types")]
        AllowEVS = 3,

        /// <summary>
        /// Block IB
        /// </summary>
        [Description("Supported EasyPost Only")]
        BlockIB = 4,

        /// <summary>
        /// Block EasyPost
        /// </summary>
        [Description("Supported International Bridge Only")]
        BlockEP = 5,

        /// <summary>
        /// Any providers
        /// </summary>
        [Description("International Bridge and EasyPost Supported")]
        AnyProviders = 6
    }
}
