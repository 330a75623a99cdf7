namespace seltaNo.Helpers
{
    /// <summary>
    /// Represents labels file names for saving processed labels.
    /// </summary>
    public enum LabelFileNames
    {
        /// <summary>
        /// Date and Time in format ("yyyyMMdd_HHmmssfff")
        /// </summary>
        DateTime = 0,

        /// <summary>
        /// Order Number (OrderNo in WB File Format).
        /// </summary>
        OrderNumber = 1,

        /// <summary>
        /// Reference Number (ReferenceNo in WB File Format).
        /// </summary>
        ReferenceNumber = 2,

        /// <summary>
        /// Invoice Number (InvoiceNo in WB File Format).
        /// </summary>
        InvoiceNumber = 3,

        /// <summary>
        /// Tracking Number of a parcel.
        /// </summary>
        TrackingNumber = 4,
    }
}
