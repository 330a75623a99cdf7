/*
 * Groups report fields into categories, each with a Description label; values are implicit,
 * running from None at zero to PwInternal at 9.
 */
namespace daltebex.Shasta.Framework
{
    using System.ComponentModel;
    public enum ReportFieldCategories
    {
        [Description("None")]
        None = 0,
        [Description("Job")]
        Job,
        [Description("Mailing Attributes")]
        MailingAttributes,
        [Description("Postage Pieces")]
        PostagePieces,
        [Description("USPS Transaction")]
        UspsTransaction,
        [Description("Preparer")]
        Preparer,
        [Description("MailOwner")]
        MailOwner,
        [Description("Permit Holders")]
        PermitHolders,
        [Description("Publications")]
        Publications,
        /// <summary>
        /// A member added after PwInternal would take value 10 without shifting any existing value.
        /// </summary>
        [Description("PW Internal")]
        PwInternal,
    }
}
