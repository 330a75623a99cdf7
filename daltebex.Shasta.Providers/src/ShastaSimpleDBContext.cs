/*
 * Declares a second ScrappyDB context, separate from DalteBexSimpleDBContext, that covers another
 * group of record types, among them audit logs, notices, cart line items and products. Code that
 * needs one of these types goes through an instance of this class rather than the other context.
 */
using ScrappyDB.Linq;
using daltebex.Shasta.Providers.TorroLio;

namespace daltebex.Shasta.Providers
{
    /// <summary>
    /// Each public property pairs a set name with its element type. Both context classes import the
    /// same two namespaces.
    /// </summary>
    public class ShastaSimpleDBContext : SdbContext
    {
        public SdbSet<RegConfirm> RegConfirms { get; set; }
        public SdbSet<NotificationAudit> NotificationAudits { get; set; }
        public SdbSet<MDJob> MDJobs { get; set; }
        public SdbSet<WebinarItem> WebinarItems { get; set; }
        public SdbSet<LogEntry> LogEntries { get; set; }
        public SdbSet<InviteConfirmEntity> InviteConfirms { get; set; }
        /// <summary>
        /// The property name differs from its element type ActionAuditLog, so code that searches by
        /// type name and code that searches by property name must use different words.
        /// </summary>
        public SdbSet<ActionAuditLog> ActionAuditLogEntities { get; set; }
        public SdbSet<MDCategoryMap> MDCategoryMaps { get; set; }
        public SdbSet<NoticeEntry> NoticeEntrys { get; set; }
        public SdbSet<RequestorNoticeEntry> RequestorNoticeEntries { get; set; }
        public SdbSet<PWComponentVersion> PWComponentVersions { get; set; }
        public SdbSet<MachineIgnore> MachineIgnores { get; set; }
        public SdbSet<EDocsEntry> EDocsEntrys { get; set; }
        public SdbSet<EDocsReceipt> EDocsReceipts { get; set; }
        public SdbSet<EDocsReceiptMultiple> EDocsReceiptMultiples { get; set; }
        public SdbSet<ProvisioningEntity> ProvisioningEntites { get; set; }
        public SdbSet<CartLineItem> CartLineItems { get; set; }
        public SdbSet<AdminActionAuditEntity> AdminActionAuditEntities { get; set; }
        public SdbSet<WbiWebinarFilter> WbiWebinarFilters { get; set; }
        public SdbSet<YourScoreSignup> YourScoreSignups { get; set; }
        public SdbSet<WebAuthVerify> WebAuthVerifys { get; set; }
        /// <summary>
        /// Products holds ProductEntry items.
        /// </summary>
        public SdbSet<ProductEntry> Products { get; set; }
    }
}
