/*
 * Invitation states; Pending is 0, so an unset value reads as Pending.
 */
namespace daltebex.Shasta.Framework
{
    public enum InvitaionStatus
    {
        Pending = 0,
        Accepted = 1,
        Rejected = 2,
    }
}
