using System.ComponentModel;
namespace seltaNo.Helpers
{
    /// <summary>
    /// Represents content type for International shipping
    /// </summary>
    public enum ContentsTypes
    {
        /// <summary>
        /// None
        /// </summary>
        [Description("None")]
        None = 0,

        /// <summary>
        /// Gift
        /// </summary>
        [Description("Gift")]
        Gift = 1,

        /// <summary>
        /// Merchandise
        /// </summary>
        [Description("Merchandise")]
        Merchandise = 3,

        /// <summary>
        /// Documents
        /// </summary>
        [Description("Documents")]
        Documents = 4,

        /// <summary>
        /// Returned Goods
        /// </summary>
        [Description("Returned Goods")]
        ReturnedGoods = 5,

        /// <summary>
        /// Humanitrian Donation
        /// </summary>
        [Description("Humanitrian Donation")]
        HumanitrianDonation = 6,

        /// <summary>
        /// Dangerous Goods
        /// </summary>
        [Description("Dangerous Goods")]
        DangerousGoods = 7,

        /// <summary>
        /// Other
        /// </summary>
        [Description("Other")]
        Other = 8,
    }
}
