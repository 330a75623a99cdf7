using System.ComponentModel;
namespace seltaNo.Helpers
{
    /// <summary>
    /// Represents content type for international shipping (Pitney Bowes)
    /// </summary>
    public enum ContentsTypesPB
    {
        /// <summary>
        /// None
        /// </summary>
        [Description("None")]
        None = 0,

        /// <summary>
        /// GIFT
        /// </summary>
        [Description("Gift")]
        GIFT = 1,

        /// <summary>
        /// commercial sample
        /// </summary>
        [Description("Commercial Sample")]
        COMMERCIALSAMPLE = 2,

        /// <summary>
        /// merchandise
        /// </summary>
        [Description("Merchandise")]
        MERCHANDISE = 3,

        /// <summary>
        /// documents
        /// </summary>
        [Description("Documents")]
        DOCUMENTS = 4,

        /// <summary>
        /// returned goods
        /// </summary>
        [Description("Returned Goods")]
        RETURNEDGOODS = 5,

        /// <summary>
        /// other
        /// </summary>
        [Description("Other")]
        OTHER = 8, //ultraParcel doesn't have options 6 and 7.
    }
}
