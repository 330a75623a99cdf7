using System.ComponentModel;
namespace seltaNo.Helpers
{
    /// <summary>
    /// Represents available search criteria for scaning parcels from External System.
    /// </summary>
    public enum ScaningSearchCriteria
    {
        /// <summary>
        /// All
        /// </summary>
        [Description("All")]
        All = 0,
        /// <summary>
        /// Order Number
        /// </summary>
        [Description("Order Number")]
        OrderNumber = 1,
        /// <summary>
        /// Invoice No
        /// </summary>
        [Description("Invoice Number")]
        InvoiceNumber = 2,
        /// <summary>
        /// Reference No
        /// </summary>
        [Description("Reference Number")]
        ReferenceNumber = 3,
        /// <summary>
        /// Tracking No
        /// </summary>
        [Description("Tracking Number")]
        TrackingNumber = 4,
        /// <summary>
        /// Batch No
        /// </summary>
        [Description("Batch Number")]
        BatchNumber = 5,
        /// <summary>
        /// Manifest No
        /// </summary>
        [Description("Manifest Number")]
        ManifestNumber = 6,
        /// <summary>
        /// Unmanifested
        /// </summary>
        [Description("Unmanifested")]
        Unmanifested = 7,
        /// <summary>
        /// Pickup Number
        /// </summary>
        [Description("Pickup Number")]
        PickupNumber = 8,
        /// <summary>
        /// Package ID
        /// </summary>
        [Description("Package ID")]
        PackageID = 9,
        /// <summary>
        /// User
        /// </summary>
        [Description("User")]
        User = 10,
        /// <summary>
        /// Flag
        /// </summary>
        [Description("Flag")]
        Flag = 11
    }
}
