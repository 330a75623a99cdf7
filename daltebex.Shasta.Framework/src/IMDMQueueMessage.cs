/*
 * Queue message that adds a JobStatus value to the IQueueMessage contract.
 */
namespace daltebex.Shasta.Framework
{
    public interface IMDMQueueMessage : IQueueMessage
    {
        JobStatus JobStatus { get; set; }
    }
}
