/*
 * Paid services; the single member is 1, so the default value 0 names none.
 */
using System.ComponentModel;

namespace daltebex.Shasta.Framework
{
    public enum PaidServices
    {
        [Description("EDocs Statements via Email")]
        EDocsStatementsViaEMail = 1
    }
}
