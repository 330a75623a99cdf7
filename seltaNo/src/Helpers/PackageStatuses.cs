namespace seltaNo.Helpers
{
    using System.ComponentModel;
    using seltaNo.Models;

    /// <summary>
    /// Represents the package status to be retrieved from the Everest server.
    /// </summary>
    public enum PackageStatuses
    {
        /// <summary>
        /// All packages regardless of status.
        /// </summary>
        [Description("All")]
        All = 0,

        /// <summary>
        /// Packages with errors.
        /// </summary>
        [Description("Errors Present")]
        Errors = 1,

        /// <summary>
        /// New packages not processed through any provider.
        /// </summary>
        [Description("New Package")]
        New = 2,

        /// <summary>
        /// Packages by which prices have been calculated.
        /// </summary>
        [Description("Price Calculated")]
        Price = 3,

        /// <summary>
        /// Packages by which processing labels were purchased.
        /// </summary>
        [Description("Label Purchased")]
        Label = 4,

        /// <summary>
        /// Packages by which processing labels were purchased and printed.
        /// </summary>
        [Description("Label Printed")]
        Printed = 5,

        /// <summary>
        /// Packages (with labels) that were voided in the Pack ’N’ Ship Installation.
        /// </summary>
        [Description("Voided")]
        Voided = 6,

        /// <summary>
        /// Packages kept on hold in the Pack ’N’ Ship Installation.
        /// </summary>
        [Description("Is Held")]
        Hold = 7,
    }
}
