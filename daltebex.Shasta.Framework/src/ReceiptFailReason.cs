/*
 * Reasons a receipt can fail, with None at zero as the default and Unknown last at 5; each member
 * carries a Description label.
 */
namespace daltebex.Shasta.Framework
{
    using System.ComponentModel;
    public enum ReceiptFailReason
    {
        [Description("None")]        None = 0,
        [Description("Bad Credentials")]        BadCreds,
        [Description("Not Authorized")]        NotAuthorized,
        [Description("No statements found")]        NoStatements,
        [Description("Reversed")]        Reversed,
        [Description("Unknown")]        Unknown
    }
}
