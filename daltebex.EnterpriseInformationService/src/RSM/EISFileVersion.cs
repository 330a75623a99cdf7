/*
 * Marks a stored file as unprotected (1) or protected (2); each value is a separate bit.
 */
using System;

namespace daltebex.EnterpriseInformationService.RSM
{
    [Flags]
    public enum EISFileVersion : int
    {
        Unprotected = 1,
        Protected = 2,
    }
}
