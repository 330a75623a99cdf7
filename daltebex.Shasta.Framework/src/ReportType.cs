/*
 * Report kinds with implicit values, CompanyPostageReport zero through EdocsStatistics 3.
 */
namespace daltebex.Shasta.Framework
{
    public enum ReportType
    {
        CompanyPostageReport,
        MailOwnerPostageReport,
        CompanyPostageSummaryReport,
        EdocsStatistics
    }
}
