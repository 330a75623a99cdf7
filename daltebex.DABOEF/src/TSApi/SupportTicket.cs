/*
 * Wraps the ticket as the single top-level Ticket object in JSON.
 */
namespace daltebex.DABOEF.TSApi
{
    public class SupportTicket
    {
        public Ticket Ticket { get; set; }
    }
}
