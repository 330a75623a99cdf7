using System.ComponentModel;
namespace seltaNo.Helpers
{
    /// <summary>
    /// Drop off types
    /// </summary>
    public enum DropOffTypes
    {
        /// <summary>
        /// Regular Pickup
        /// </summary>
        [Description("Regular Pickup")]
        REGULAR_PICKUP = 0,

        /// <summary>
        /// Scheduled Pickup
        /// </summary>
        [Description("Scheduled Pickup")]
        SCHEDULED_PICKUP = 1,

        /// <summary>
        /// Retail Location
        /// </summary>
        [Description("Retail Location")]
        RETAIL_LOCATION = 2,

        /// <summary>
        /// Station
        /// </summary>
        [Description("Station")]
        STATION = 3,

        /// <summary>
        /// Drop Box
        /// </summary>
        [Description("Drop Box")]
        DROP_BOX = 4
    }
}
