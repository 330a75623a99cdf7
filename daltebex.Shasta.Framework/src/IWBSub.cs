/*
 * Storage entity holding a string FeedId alongside a user's UserId, first name and email.
 */
namespace daltebex.Shasta.Framework
{
    public interface IWBSub : IStorageEntity
    {
        string FeedId { get; set; }
        int UserId { get; set; }
        string FirstNameUser { get; set; }
        string Email { get; set; }

    }
}
