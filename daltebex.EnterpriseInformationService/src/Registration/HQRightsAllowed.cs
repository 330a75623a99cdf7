/*
 * Rights as bit flags that combine with |. For example, KeyWriter | TerminationAllowed = 2 + 16 =
 * 18. Bit value 1 is not used.
 */
using System;

namespace daltebex.EnterpriseInformationService.Registration
{
    [Flags]
    public enum HQRightsAllowed :
        int
    {
        None = 0,
        KeyWriter = 2,
        TemplateWriter = 4,
        SecurityWriter = 8,

        TerminationAllowed = 16,
        CustomerUpdateAllowed = 32,
    }
}
