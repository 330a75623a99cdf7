/*
 * Invitation roles across the company, mail owner, owner and shipper groups, each mostly with a
 * display Description. The narrower role enums share member names but not numbers: MailOwnerAdmin
 * is 0 in MailOwnerInviteRoles but 9 here. Converting between them by an integer cast therefore
 * gives a different member; that same 0 becomes CompanyAdmin here.
 */
using System.ComponentModel;
namespace daltebex.Shasta.Framework
{
    public enum InvitationType
    {
        /// <summary>
        /// default(InvitationType) is CompanyAdmin (0), not Undefined.
        /// </summary>
        [Description("Undefined")]
        Undefined = -1,

        [Description("Company Admin")]
        CompanyAdmin = 0,

        [Description("Company User")]
        CompanyUser = 1,

        [Description("Mail Owner")]
        CompanyMailOwner = 2,

        [Description("Location Manager")]
        CompanyLocationMgr = 3,

        [Description("Location User")]
        CompanyLocationUser = 4,

        [Description("IT Personnel")]
        CompanyITPersonnel = 5,

        [Description("Company CSR")]
        CompanyCSR = 6,

        [Description("Mail Owner")]
	    MailOwner = 7,

        MailOwnerUser = 8,

        [Description("Mail Owner User")]
        MailOwnerAdmin = 9,

        [Description("IT Personnel")]
        MailOwnerITPersonnel = 10,

        [Description("Owner Admin")]
        OwnerAdmin = 11,

        [Description("Owner User")]
        OwnerUser = 12,

        [Description("Shipper Admin")]
        ShipperAdmin = 13,

        [Description("Shipper User")]
        ShipperUser = 14
    }
}
