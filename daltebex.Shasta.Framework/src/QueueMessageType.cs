/*
 * Queue message kinds with implicit values counting up from Default at zero, so EDocsReady is 1
 * and Standard is 14.
 */
namespace daltebex.Shasta.Framework
{
    public enum QueueMessageType
    {
        Default = 0,
        EDocsReady,
        MailownerDataReady,
        MailOwnerRefreshAll,
        TrackingAdd,
        TrackingUpdate,
        CheckSoftwareUpdates,
        BillingEntry,
        PwnNewCompanyLoc,
        CreateEntry,
        CreateReceipt,
        SetStatementStatus,
        LocUSPSIVSFTPPathAdd,
        Regular,
        Standard,
    }
}
