using System.ComponentModel;
namespace seltaNo.Helpers
{
    /// <summary>
    /// Represents address types
    /// </summary>
    public enum AddressType
    {
        /// <summary>
        /// Delivery Address
        /// </summary>
        [Description("Delivery Address")]
        To = 1,

        /// <summary>
        /// Delivery Address stored in Address book
        /// </summary>
        [Description("Delivery Address Stored in Address Book")]
        ToStored = 2,

        /// <summary>
        /// Return Address
        /// </summary>
        [Description("Return Address")]
        From = 3,

        /// <summary>
        /// Default Return Address
        /// </summary>
        [Description("Default Return Address")]
        FromDefault = 4,

        /// <summary>
        /// Pickup Address
        /// </summary>
        [Description("Pickup Address")]
        Pickup = 5,

        /// <summary>
        /// Default Pickup Address
        /// </summary>
        [Description("Default Pickup Address")]
        PickupDefault = 6
    }
}
