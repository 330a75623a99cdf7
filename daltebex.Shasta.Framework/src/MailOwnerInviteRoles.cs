/*
 * Mail owner invitee roles 0 to 2 with display Descriptions; these numbers differ from the
 * same-named InvitationType members.
 */
using System.ComponentModel;

namespace daltebex.Shasta.Framework
{
    public enum MailOwnerInviteRoles
    {
        [Description("Administrator")]
        MailOwnerAdmin = 0,

        [Description("IT Personnel")]
        MailOwnerITPersonnel = 1,

        [Description("User")]
        MailOwnerUser = 2
    }
}
