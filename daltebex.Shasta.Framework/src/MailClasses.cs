/*
 * Mail classes numbered 0 to 15, with None as the default. Near-identical names such as FirstClass
 * (3) and First (4) are distinct values, so they are not interchangeable.
 */
namespace daltebex.Shasta.Framework
{
    public enum MailClasses
    {
        None = 0,
        Priority = 1,
        Express = 2,
        FirstClass = 3,
        First = 4,
        ParcelSelect = 5,
        ParcelSelectLightweight = 6,
        LibraryMail = 7,
        MediaMail = 8,
        BoundPrintedMatter = 9,
        FirstClassInternational = 10,
        FirstClassPackageInternationalService = 11,
        PriorityInternational = 12,
        PriorityMailInternational = 13,
        PriorityExpressInternational = 14,
        ExpressMailInternational = 15
    }
}
