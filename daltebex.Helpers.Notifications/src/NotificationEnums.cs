namespace daltebex.Helpers.Notifications
{
    /// <summary>
    /// Kind of a distribution list: members are monitored, or the list impersonates a sender.
    /// </summary>
    public enum DistributionListType
    {
        Monitor,
        Impersonate
    }

    /// <summary>
    /// Whether a notification for a monitored event/receipt carries the error log as an attachment.
    /// </summary>
    public enum EnumAttachErrorLog
    {
        None,
        Attach
    }
}

namespace daltebex.Helpers.Notifications.ResourceProperties.NotificationDataContexts
{
}

namespace daltebex.Helpers.Notifications.WorkerProcs
{
}
