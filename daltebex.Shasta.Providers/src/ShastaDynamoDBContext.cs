/*
 * Groups typed collections under one context derived from DynamoDBContext, with a public settable
 * DynamoDBSet property for each record type, so callers reach every table as a property of a
 * single context object. The class declares nothing but these properties, so all other behaviour
 * is inherited.
 */
using System.Web;
using Microsoft.WindowsAzure.StorageClient;
using System.Data.Services.Client;

using daltebex.Shasta.Framework;
using daltebex.Shasta.Framework.DynamoDBTable;

using ScrappyDB.Linq;

namespace daltebex.Shasta.Providers
{
    /// <summary>
    /// A context class that enables us to work with DynamoDB tables through
    /// ScrappyDB.Linq.dll.
    /// </summary>
    public class ShastaDynamoDBContext : DynamoDBContext
    {
        /// <summary>
        /// These four are written with the Framework.DynamoDBTable prefix, so each name binds to
        /// that namespace's type even if another imported namespace declares a type with the same
        /// name.
        /// </summary>
        public DynamoDBSet<Framework.DynamoDBTable.EDocsEntry> EDocsEntries { get; set; }
        public DynamoDBSet<Framework.DynamoDBTable.EDocsReceipt> EDocsReceipts { get; set; }
        public DynamoDBSet<Framework.DynamoDBTable.PostageStatement> PostageStatements { get; set; }
        public DynamoDBSet<Framework.DynamoDBTable.PostageStatementLine> PostageStatementLines { get; set; }
        public DynamoDBSet<UIAction> UIActions { get; set; }
        public DynamoDBSet<BillingTransaction> BillingTransactions { get; set; }
        public DynamoDBSet<PurchaseReceipt> PurchaseReceipts { get; set; }
        public DynamoDBSet<SignalRSession> SignalRSessions { get; set; }
        public DynamoDBSet<PWSignalRSession> PWSignalRSessions { get; set; }
        /// <summary>
        /// Each Dev type has its own property beside its counterpart, so the two are separate sets
        /// and code must pick one explicitly.
        /// </summary>
        public DynamoDBSet<PWSignalRSessionDev> PWSignalRSessionsDev { get; set; }
        public DynamoDBSet<CASignalRSession> CASignalRSessions { get; set; }
        public DynamoDBSet<CASignalRSessionDev> CASignalRSessionsDev { get; set; }

        public DynamoDBSet<ActionAudit> ActionAudits { get; set; }
        public DynamoDBSet<CAActionAudit> CAActionAudits { get; set; }

        public DynamoDBSet<ScannedCheck> ScannedChecks { get; set; }

        public DynamoDBSet<ProductDownload> ProductDownloads { get; set; }

        public DynamoDBSet<BetaTrialOrg> BetaTrialOrgs { get; set; }

        public DynamoDBSet<BetaTrialOrgDev> BetaTrialOrgDevs { get; set; }
        public DynamoDBSet<ScraperLargeBatch> ScraperLargeBatchs { get; set; }

        public DynamoDBSet<BFVMidCridWork> BFVMidCridWorks { get; set; }

        public DynamoDBSet<EmailSuppression> EmailSuppressions { get; set; }

        public DynamoDBSet<PWAggregatedLog> PWAggregatedLogs { get; set; }
    }
}
