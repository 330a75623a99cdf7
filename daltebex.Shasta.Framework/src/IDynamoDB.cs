/*
 * Contract for a DynamoDB data layer built on the AWS SDK model types. Initialize receives the
 * storage settings. EntityFactory creates entity instances, TableExists and CreateTable manage
 * tables, and the Add, Update and Delete methods write single entities. Scan and the Query
 * overloads read entities back. The IQueryable properties expose one queryable set for each table
 * type from the DynamoDBTable namespace.
 */
using Amazon.DynamoDBv2.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using daltebex.Shasta.Framework.DynamoDBTable;

namespace daltebex.Shasta.Framework
{
    public interface IDynamoDB
    {
        void Initialize(IStorageSettings settings);

        T EntityFactory<T>() where T : DynamoDBEntity, new();

        bool TableExists(String name);

        /// <summary>
        /// Both secondary index lists default to null, so CreateTable&lt;T&gt;() with no arguments
        /// supplies neither global nor local indexes.
        /// </summary>
        void CreateTable<T>(List<GlobalSecondaryIndex> globalSecondaryIndexes = null, List<LocalSecondaryIndex> localSecondaryIndexes = null) where T : DynamoDBEntity, new();

        /// <summary>
        /// forceWrite defaults to false on AddEntity and UpdateEntity. The constraint class,
        /// IDynamoDBEntity, new() means each entity exposes ReadCapacityUnits and
        /// WriteCapacityUnits and can be created with new T().
        /// </summary>
        void AddEntity<T>(T entity, bool forceWrite = false) where T : class, IDynamoDBEntity, new();

        void UpdateEntity<T>(T entity, bool forceWrite = false) where T : class, IDynamoDBEntity, new();

        /// <summary>
        /// The two-argument DeleteEntity has no default for forceWrite, so DeleteEntity(e) always
        /// binds to this one-argument overload.
        /// </summary>
        void DeleteEntity<T>(T entity) where T : class, IDynamoDBEntity, new();
        
        void DeleteEntity<T>(T entity, bool forceWrite) where T : class, IDynamoDBEntity, new();
        
        /// <summary>
        /// Scan and the single-argument Query are constrained only to DynamoDBEntity, without
        /// new(), unlike the other Query overloads.
        /// </summary>
        IEnumerable<T> Scan<T>(List<DynamoScanCondition> conditions) where T : DynamoDBEntity;

        IEnumerable<T> Query<T>(Object hashKeyValue) where T : DynamoDBEntity;

        IEnumerable<T> Query<T>(Object hashKeyValue, DyDBOperationConfig operationConfig) where T : DynamoDBEntity, new();

        /// <summary>
        /// These two overloads differ in their third argument. An Object[] binds to this one, with
        /// operationConfig defaulting to null. An Enum value binds to the next one, which takes the
        /// values as params.
        /// </summary>
        IEnumerable<T> Query<T>(Object hashKeyValue, DyDBQueryOperator op, Object[] values, DyDBOperationConfig operationConfig = null) where T : DynamoDBEntity, new();

        IEnumerable<T> Query<T>(Object hashKeyValue, DyDBQueryOperator op, Enum index, params Object[] values) where T : DynamoDBEntity, new();

        /// <summary>
        /// Each queryable set is settable, so an implementation can assign the query source for
        /// each table type.
        /// </summary>
        IQueryable<DynamoDBTable.EDocsEntry> EDocsEntries { get; set; }

        IQueryable<DynamoDBTable.EDocsReceipt> EDocsReceipts { get; set; }

        IQueryable<DynamoDBTable.PostageStatement> PostageStatements { get; set; }

        IQueryable<DynamoDBTable.PostageStatementLine> PostageStatementLines { get; set; }

        IQueryable<BillingTransaction> BillingTransactions { get; set; }

        IQueryable<UIAction> UIActions { get; set; }

        IQueryable<PurchaseReceipt> PurchaseReceipts { get; set; }

        IQueryable<SignalRSession> SignalRSessions { get; set; }

        IQueryable<PWSignalRSession> PWSignalRSessions { get; set; }

        IQueryable<PWSignalRSessionDev> PWSignalRSessionsDev { get; set; }

        IQueryable<CASignalRSession> CASignalRSessions { get; set; }

        IQueryable<CASignalRSessionDev> CASignalRSessionsDev { get; set; }

        IQueryable<ActionAudit> ActionAudits { get; set; }

        IQueryable<CAActionAudit> CAActionAudits { get; set; }

        IQueryable<ScannedCheck> ScannedChecks { get; set; }

        IQueryable<ProductDownload> ProductDownloads { get; set; }

        IQueryable<BetaTrialOrg> BetaTrialOrgs { get; set; }
        
        IQueryable<BetaTrialOrgDev> BetaTrialOrgDevs { get; set; }

        IQueryable<ScraperLargeBatch> ScraperLargeBatchs { get; set; }

        IQueryable<EmailSuppression> EmailSuppressions { get; set; }

        IQueryable<PWAggregatedLog> PWAggregatedLogs { get; set; }
    }    
}
