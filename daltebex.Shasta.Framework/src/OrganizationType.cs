/*
 * Organization kinds with Descriptions; the default is MSP (0), and Unknown is 2 rather than the
 * default.
 */
using System.ComponentModel;

namespace daltebex.Shasta.Framework
{
    public enum OrganizationType
    {
        [Description("Mail Service Provider")]
        MSP = 0,

        [Description("Mail Owner")]
        MailOwner = 1,

        [Description("Unknown")]
        Unknown = 2

    }

}
