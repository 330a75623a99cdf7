/*
 * Declares registration key versions as flag bits with Description captions, and the two kinds of
 * string code.
 */
using System;
using System.ComponentModel;

namespace daltebex.EnterpriseInformationService.Registration
{
    /// <summary>
    /// Each version has its own bit, so R3 | R4 = 3; Unknown is 0.
    /// </summary>
    [Flags]
    public enum RKVersion :
        byte
    {
        [Description("Indefinite version")]
        Unknown = 0x00,

        [Description("Clarion version 3.x")]
        R3 = 0x01,

        [Description("Clarion version 4.x")]
        R4 = 0x02,

        [Description(".NET version 7.0")]
        R70 = 0x04
    }

    /// <summary>
    /// Tells StringCodeToUInt whether a code is a customer code (0) or a zip code (1).
    /// </summary>
    public enum StringCodeType : int
    {
        CustomerCode = 0,
        ZipCode = 1
    }
}
