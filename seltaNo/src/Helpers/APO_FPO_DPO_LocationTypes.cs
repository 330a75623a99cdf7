using System.ComponentModel;
namespace seltaNo.Helpers
{
    /// <summary>
    /// Location Types for Customs resources
    /// </summary>
    public enum APO_FPO_DPO_LocationTypes
    {
        /// <summary>
        /// None
        /// </summary>
        None = 0,
        /// <summary>
        /// Order Number
        /// </summary>
        [Description("Order Number")]
        OrderNumber = 10,
        /// <summary>
        /// Reference Number
        /// </summary>
        [Description("Reference Number")]
        ReferenceNumber = 20,
        /// <summary>
        /// Invoice Number
        /// </summary>
        [Description("Invoice Number")]
        InvoiceNumber = 30,
        /// <summary>
        /// Package ID
        /// </summary>
        [Description("Package ID")]
        PackageID = 40,
        /// <summary>
        /// Notes
        /// </summary>
        [Description("Notes")]
        Notes = 50,
        /// <summary>
        /// Customs form exempt
        /// </summary>
        [Description("Customs form exempt")]
        DMM = 1000,
        /// <summary>
        /// Official Mail
        /// </summary>
        [Description("Official Mail")]
        OfficialMail = 1010
    }
}
