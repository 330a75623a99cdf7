/*
 * Permit holder kinds numbered from 1; ListOwner displays as "Party", and 0 names no member.
 */
using System.ComponentModel;

namespace daltebex.Shasta.Framework
{
    public enum PermitHolderTypes
    {
        [Description("Mail Service Provider")]
        MSP = 1,

        [Description("Party")]
        ListOwner = 2
    }

}
