/*
 * Invite roles where zero is the admin role, labelled Administrator; 1 is User.
 */
namespace daltebex.Shasta.Framework
{
    using System.ComponentModel;
    public enum ShipperInviteRoles
    {
        [Description("Administrator")]        
        EntShipperAdmin = 0,
        [Description("User")]        
        EntShipper = 1,
    }
}
