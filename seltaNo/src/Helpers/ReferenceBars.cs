using System.ComponentModel;
namespace seltaNo.Helpers
{
    /// <summary>
    /// Represents reference bar types
    /// </summary>
    public enum ReferenceBars
    {
        /// <summary>
        /// Order No
        /// </summary>
        [Description("Order No")]
        Order = 0,
        /// <summary>
        /// Invoice No
        /// </summary>
        [Description("Invoice No")]
        Invoice = 1,
        /// <summary>
        /// Reference No
        /// </summary>
        [Description("Reference No")]
        Reference = 2,
        /// <summary>
        /// Box No
        /// </summary>
        [Description("Box No")]
        Box = 3
    }
}
