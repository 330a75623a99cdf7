namespace seltaNo.Helpers
{
    /// <summary>
    /// USPS Mail classes
    /// </summary>
    public enum MailClasses
    {
        /// <summary>
        /// None
        /// </summary>
        None = 0,

        /// <summary>
        /// Priority
        /// </summary>
        Priority = 1,

        /// <summary>
        /// Express
        /// </summary>
        Express = 2,

        /// <summary>
        /// FirstClass
        /// </summary>
        FirstClass = 3,

        /// <summary>
        /// ParcelSelect
        /// </summary>
        ParcelSelect = 4,

        /// <summary>
        /// ParcelSelectLightweight
        /// </summary>
        ParcelSelectLightweight = 5,

        /// <summary>
        /// LibraryMail
        /// </summary>
        LibraryMail = 6,

        /// <summary>
        /// MediaMail
        /// </summary>
        MediaMail = 7,

        /// <summary>
        /// BoundPrintedMatter
        /// </summary>
        BoundPrintedMatter = 8,

        /// <summary>
        /// FirstClassInternational
        /// </summary>
        FirstClassInternational = 9,

        /// <summary>
        /// PriorityInternational
        /// </summary>
        PriorityInternational = 10,

        /// <summary>
        /// PriorityExpressInternational
        /// </summary>
        PriorityExpressInternational = 11
    }
}
