/*
 * Notice applications PWN (0) and CA (1), each with a Description equal to its name.
 */
using System.ComponentModel;

namespace daltebex.Shasta.Framework
{
    public enum NoticeApplication
    {
        [Description("PWN")]
        PWN = 0,

        [Description("CA")]
        CA = 1
    }
}
