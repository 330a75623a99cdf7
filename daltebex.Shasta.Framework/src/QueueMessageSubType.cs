/*
 * Queue message subtypes; Default is zero, and MailOwnerRefreshAll follows as 1.
 */
namespace daltebex.Shasta.Framework
{
    public enum QueueMessageSubType
    {
        Default = 0,

        MailOwnerRefreshAll,
    }
}
