/*
 * Account states numbered 0 to 6. Each Description is the member name in upper case, so the
 * attribute text for Canceled (4) reads "CANCELED".
 */
using System.ComponentModel;

namespace daltebex.Shasta.Framework
{
    public enum ImapAccountStatus
    {
        [Description("NONE")]
        None = 0,

        [Description("TRIAL")]
        Trial = 1,

        [Description("PENDING")]
        Pending = 2,

        [Description("EXPIRED")]
        Expired = 3,

        [Description("CANCELED")]
        Canceled = 4,

        [Description("PAID")]
        Paid = 5,

        [Description("FREE")]
        Free = 6

    }
}
