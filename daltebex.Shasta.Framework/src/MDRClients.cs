/*
 * Client builds by environment and word size, each with a display Description. Even values are 32
 * bit and odd values are 64 bit; for example, PREPROD32 is 4 and PREPROD64 is 5.
 */
using System.ComponentModel;

namespace daltebex.Shasta.Framework
{
    public enum MDRClients
    {
        [Description("CAT 32 Bit")]
        CAT32 = 0,

        [Description("CAT 64 Bit")]
        CAT64 = 1,

        [Description("TEM 32 Bit")]
        TEM32 = 2,

        [Description("TEM 64 Bit")]
        TEM64 = 3,

        [Description("PREPROD 32 Bit")]
        PREPROD32 = 4,

        [Description("PREPROD 64 Bit")]
        PREPROD64 = 5,

        [Description("PROD 32 Bit")]
        PROD32 = 6,

        [Description("PROD 64 Bit")]
        PROD64 = 7


    }
}
