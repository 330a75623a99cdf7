using System.ComponentModel;
namespace seltaNo.Helpers
{
    /// <summary>
    /// List of available UPS special services for International shipp via Pitney Bowes
    /// </summary>
    public enum ExtraServicesUPSForPB
    {
        /// <summary>
        /// Additional Handling
        /// </summary>
        [Description("Additional Handling")]
        ADD_HDL = 1,

        /// <summary>
        /// Adult Signature Required
        /// </summary>
        [Description("Adult Signature Required")]
        ADULT_SIG = 2,

        /// <summary>
        /// UPS carbon neutral
        /// </summary>
        [Description("UPS carbon neutral")]
        CARBON = 3,

        /// <summary>
        /// Collect on Delivery (C.O.D.) - Cashier’s Check or Money Order
        /// </summary>
        [Description("Collect on Delivery (C.O.D.) - Cashier’s Check or Money Order")]
        COD_CASHIER = 4,

        /// <summary>
        /// Collect on Delivery (C.O.D.) - Check
        /// </summary>
        [Description("Collect on Delivery (C.O.D.) - Check")]
        COD_CHECK = 5,

        /// <summary>
        /// UPS Delivery Confirmation
        /// </summary>
        [Description("UPS Delivery Confirmation")]
        DEL_CON = 6,

        /// <summary>
        /// Direct Delivery Only
        /// </summary>
        [Description("Direct Delivery Only")]
        DIRECT = 7,

        /// <summary>
        /// Dry Ice
        /// </summary>
        [Description("Dry Ice")]
        DRY_ICE = 8,

        /// <summary>
        /// Declared Value
        /// </summary>
        [Description("Declared Value")]
        INS = 10,

        /// <summary>
        /// Saturday Delivery
        /// </summary>
        [Description("Saturday Delivery")]
        SAT_DELIVERY = 12,

        /// <summary>
        /// Shipper Release
        /// </summary>
        [Description("Shipper Release")]
        SHP_RELEASE = 13,

        /// <summary>
        /// Signature Required
        /// </summary>
        [Description("Signature Required")]
        SIG = 14,

        /// <summary>
        /// Verbal Confirmation of Delivery
        /// </summary>
        [Description("Verbal Confirmation of Delivery")]
        VERBAL = 15,
    }
}
