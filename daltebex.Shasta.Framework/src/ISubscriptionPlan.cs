/*
 * Describes a plan by ID: a decimal plan price and pre-authorize amount, a SubscriptionCycle with
 * an int Frequency, its ProductID, and Prorate and Active flags.
 */
namespace daltebex.Shasta.Framework
{
    public interface ISubscriptionPlan
    {
        bool Active { get; set; }
        SubscriptionCycle Cycle { get; set; }
        int Frequency { get; set; }
        int ID { get; set; }
        decimal PlanPrice { get; set; }
        decimal PreAuthorizeAmount { get; set; }
        int ProductID { get; set; }
        bool Prorate { get; set; }
    }
}
