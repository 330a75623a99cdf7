/*
 * Subscription cycle units starting at 1; Daily is 6, skipping 4 and 5, and zero matches no
 * member.
 */
namespace daltebex.Shasta.Framework
{
    using System.ComponentModel;

    public enum SubscriptionCycle
    {
        [Description("Year(s)")]
        Yearly = 1,
        [Description("Month(s)")]
        Monthly = 2,
        [Description("Week(s)")]
        Weekly = 3,
        [Description("Day(s)")]
        Daily = 6
    }
}
