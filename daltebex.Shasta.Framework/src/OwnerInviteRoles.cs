/*
 * Owner invitee roles 0 and 1, numbered differently from InvitationType's 11 and 12.
 */
using System.ComponentModel;

namespace daltebex.Shasta.Framework
{
    public enum OwnerInviteRoles
    {
        [Description("Owner Admin")]
        OwnerAdmin = 0,

        [Description("User")]
        OwnerUser = 1,
    }
}
