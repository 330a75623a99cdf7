using System.ComponentModel;

namespace daltebex.Shasta.Framework
{
    /// <summary>
    /// Roles a Location invitee will be granted
    /// </summary>
    public enum LocationInviteRoles
    {
        /// <summary>
        /// Numbered from 0, unlike the same names in InvitationType.
        /// </summary>
        [Description("Location Manager")]
        CompanyLocationMgr = 0,

        [Description("Location User")]
        CompanyLocationUser = 1
    }
}
