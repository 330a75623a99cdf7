/*
 * Subscription states starting at 1, so a default zero value matches no member; later values count
 * up to Trial at 5.
 */
namespace daltebex.Shasta.Framework
{
    using System.ComponentModel;
    public enum SubscriptionStatus
    {
        [Description("Active")]
        Active = 1,
        [Description("Expired")]
        Expired,
        [Description("Canceled")]
        Canceled,
        [Description("Suspended")]
        Suspended,
        [Description("Trial")]
        Trial
    }
}
