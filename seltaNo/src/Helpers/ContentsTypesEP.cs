using System.ComponentModel;
namespace seltaNo.Helpers
{
    /// <summary>
    /// Represents content type for International shipping (EasyPost)
    /// </summary>
    public enum ContentsTypesEP
    {
        /// <summary>
        /// None
        /// </summary>
        [Description("None")]
        None = 0,

        /// <summary>
        /// gift
        /// </summary>
        [Description("Gift")]
        gift = 1,

        /// <summary>
        /// sample
        /// </summary>
        [Description("Sample")]
        sample = 2,

        /// <summary>
        /// merchandise
        /// </summary>
        [Description("Merchandise")]
        merchandise = 3,

        /// <summary>
        /// documents
        /// </summary>
        [Description("Documents")]
        documents = 4,

        /// <summary>
        /// returned_goods
        /// </summary>
        [Description("Returned Goods")]
        returned_goods = 5,

        /// <summary>
        /// other
        /// </summary>
        [Description("Other")]
        other = 8, //ultraParcel doesn't have options 6 and 7.
    }
}
