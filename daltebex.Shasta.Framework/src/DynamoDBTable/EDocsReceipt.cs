using System;
using Amazon.DynamoDBv2.DataModel;

namespace daltebex.Shasta.Framework.DynamoDBTable
{
    /// <summary>
    /// Sample code to create the table:
    /// CREATE TABLE EDocsReceipt (
    ///[CompanyID] [bigint] NOT NULL,
    ///[RowKey] [char](24) NOT NULL,
    ///[JobID] [char](24) NOT NULL,
    ///[StatementStatus] [varchar](255) NOT NULL,
    ///[CompanyLocID] [bigint] NOT NULL,
    ///[PSID] [char](24) NOT NULL,
    ///[DateTimeCreated] [datetime] NOT NULL,
    ///	CONSTRAINT [PK_EDocs] PRIMARY KEY CLUSTERED 
    ///	(
    ///		[CompanyID] ASC,
    ///		[RowKey] ASC
    ///	)
    ///)
    ///
    /// NOTE: primary key: [CompanyID] + [RowKey].  Here, in the DynamoDBTable class, the primary key names are CompanyID and RowKey
    /// Then 5 columns are created as "local secondary indexes":
    /// - JobID
    /// - StatementStatus
    /// - CompanyLocID
    /// - PSID
    /// - DateTimeCreated
    /// 
    /// The idea is so that UI, Shasta, EDocZero can query on these columns efficiently.  At least with Dynamo DB, the designers say
    /// that it is a poor significant practice to query on anything but Primary Key or index columns here.  Unlike traditional databases.
    /// 
    /// When a query is performed, the query must provide the hash key, and optionally 1 sort key + hash key.  When query performed, must
    /// ALSO specify IndexName, to get these efficiencies.
    /// 
    /// Creating an AWS DynamoDB table:
    /// <EntityName> = Table name (EDocsEntry, EDocsReceipt)
    /// 
    ///    using Amazon.DynamoDBv2;
    ///    using Amazon.DynamoDBv2.Model;
    ///    var ddb = AWSClientFactory.CreateAmazonDynamoDBClient(pgconfig.DynamoDBAccessKey, pgconfig.DynamoDBSecretKey);
    ///    var listTableResponse = ddb.ListTables();
    ///    var tableNames = listTableResponse.TableNames;
    ///    CreateTableRequest request = new CreateTableRequest
    ///    {
    ///        TableName = "EDocsReceipt",
    ///        AttributeDefinitions = new List<AttributeDefinition>
    ///        {
    ///            new AttributeDefinition {AttributeName = "CompanyID", AttributeType = "N"},
    ///            new AttributeDefinition {AttributeName = "RowKey", AttributeType = "S"},
    ///            new AttributeDefinition {AttributeName = "JobID", AttributeType = "S"},
    ///            new AttributeDefinition {AttributeName = "StatementStatus", AttributeType = "S"},
    ///            new AttributeDefinition {AttributeName = "CompanyLocID", AttributeType = "N"},
    ///            new AttributeDefinition {AttributeName = "PSID", AttributeType = "S"},
    ///            new AttributeDefinition {AttributeName = "DateTimeCreated", AttributeType = AttributeValueKey.DateTime}
    ///        },
    ///        KeySchema = new List<KeySchemaElement>
    ///                  {
    ///                       new KeySchemaElement {AttributeName = "CompanyID", KeyType = KeyType.HASH},
    ///                       new KeySchemaElement {AttributeName = "RowKey", KeyType = KeyType.RANGE},
    ///                  },
    ///        ProvisionedThroughput = new ProvisionedThroughput
    ///        {
    ///            ReadCapacityUnits = 20,
    ///            WriteCapacityUnits = 20,
    ///        },
    ///        LocalSecondaryIndexes = new List<LocalSecondaryIndex>
    ///                  {
    ///                       new LocalSecondaryIndex
    ///                       {
    ///                           IndexName = "JobID",
    ///                           KeySchema = new List<KeySchemaElement>
    ///                                       {
    ///                                            new KeySchemaElement {AttributeName = "CompanyID", KeyType = KeyType.HASH},
    ///                                            new KeySchemaElement {AttributeName = "JobID", KeyType = KeyType.RANGE},
    ///                                       },
    ///                           Projection = new Projection {ProjectionType = "ALL"}
    ///                       },
    ///                       new LocalSecondaryIndex
    ///                       {
    ///                           IndexName = "StatementStatus",
    ///                           KeySchema = new List<KeySchemaElement>
    ///                                       {
    ///                                            new KeySchemaElement {AttributeName = "CompanyID", KeyType = KeyType.HASH},
    ///                                            new KeySchemaElement {AttributeName = "StatementStatus", KeyType = KeyType.RANGE},
    ///                                       },
    ///                           Projection = new Projection {ProjectionType = "ALL"}
    ///                       },
    ///                         new LocalSecondaryIndex
    ///                       {
    ///                           IndexName = "CompanyLocID",
    ///                           KeySchema = new List<KeySchemaElement>
    ///                                       {
    ///                                            new KeySchemaElement {AttributeName = "CompanyID", KeyType = KeyType.HASH},
    ///                                            new KeySchemaElement {AttributeName = "CompanyLocID", KeyType = KeyType.RANGE},
    ///                                       },
    ///                           Projection = new Projection {ProjectionType = "ALL"}
    ///                       },
    ///                         new LocalSecondaryIndex
    ///                       {
    ///                           IndexName = "PSID",
    ///                           KeySchema = new List<KeySchemaElement>
    ///                                       {
    ///                                            new KeySchemaElement {AttributeName = "CompanyID", KeyType = KeyType.HASH},
    ///                                            new KeySchemaElement {AttributeName = "PSID", KeyType = KeyType.RANGE},
    ///                                       },
    ///                           Projection = new Projection {ProjectionType = "ALL"}
    ///                       },
    ///                       new LocalSecondaryIndex
    ///                       {
    ///                           IndexName = "DateTimeCreated",
    ///                           KeySchema = new List<KeySchemaElement>
    ///                                       {
    ///                                            new KeySchemaElement {AttributeName = "CompanyID", KeyType = KeyType.HASH},
    ///                                            new KeySchemaElement {AttributeName = "DateTimeCreated", KeyType = KeyType.RANGE},
    ///                                       },
    ///                           Projection = new Projection {ProjectionType = "ALL"}
    ///                       },
    ///                  }
    ///    };
    /// 
    ///    var response = ddb.CreateTable(request);
    /// 
    /// </summary>
    [DynamoDBTable("EDocsReceipt")]
    public class EDocsReceipt : DynamoDBEntity
    {
        /// <summary>
        /// Backing field for StatementStatus, so every stored value passes through the normalising
        /// setter below.
        /// </summary>
        private string _statementStatus;
        /// <summary>
        /// Sets DateTimeCreated to the current UTC time on construction. The DateTimeCreated index
        /// then sorts new receipts by creation time unless a caller overwrites the value.
        /// </summary>
        public EDocsReceipt()
        {
            DateTimeCreated = DateTime.UtcNow;
        }

        /// <summary>
        /// Hash key. Every query, whether on the table or on any local secondary index, must supply
        /// CompanyID.
        /// </summary>
        [DynamoDBHashKey("CompanyID")]
        public long CompanyID {get;set;}

        /// <summary>
        /// Range key. CompanyID plus RowKey identifies one receipt, so saving a second item with
        /// the same pair overwrites the first.
        /// </summary>
        [DynamoDBRangeKey("RowKey")]
        public string RowKey {get;set;}

        /// <summary>
        /// The attribute name and the local index name are both "JobID". A query on this index must
        /// pass that exact IndexName and a CompanyID.
        /// </summary>
        [DynamoDBProperty("JobID"),
        DynamoDBLocalSecondaryIndexRangeKey("JobID")]
        public string JobID { get; set; }
        
        /// <summary>
        /// Status is stored upper-cased, so a query on this index must pass upper-case text or it
        /// will not match.
        /// </summary>
        [DynamoDBProperty("StatementStatus"),
        DynamoDBLocalSecondaryIndexRangeKey("StatementStatus")]
        public string StatementStatus
        {
            get { return _statementStatus; }
            // Null, empty or whitespace becomes string.Empty rather than null. For example,
            // "accepted" is stored as "ACCEPTED" and "  " is stored as "".
            set { _statementStatus = string.IsNullOrWhiteSpace(value) ? string.Empty : value.ToUpper(); }
        }

        /// <summary>
        /// Numeric local index range key, queried together with CompanyID.
        /// </summary>
        [DynamoDBProperty("CompanyLocID"),
        DynamoDBLocalSecondaryIndexRangeKey("CompanyLocID")]
        public long CompanyLocID { get; set; }

        /// <summary>
        /// PSID is a string local index range key, so its order in the index is lexical.
        /// </summary>
        [DynamoDBProperty("PSID"),
        DynamoDBLocalSecondaryIndexRangeKey("PSID")]
        public string PSID { get; set; }

        /// <summary>
        /// Each index range key uses the same name for the attribute and the index, matching the
        /// LocalSecondaryIndex enum below.
        /// </summary>
        [DynamoDBProperty("DateTimeCreated"),
        DynamoDBLocalSecondaryIndexRangeKey("DateTimeCreated")]
        public DateTime DateTimeCreated {get;set;}

        public string MDFileName { get; set; }

        public string PSGenerated { get; set; }
        public string PSCanceled { get; set; }
        public string PSFinalized { get; set; }
        public string Validated { get; set; }
        public string Accepted { get; set; }
        public string Message1 { get; set; }
        public string CalcStatementStatus { get; set; }

        /// <summary>
        /// These DateTime fields default to DateTime.MinValue when they are never set, and that
        /// value is saved as is.
        /// </summary>
        public DateTime MailingDate { get; set; }
        public DateTime ReceiptDateTimeUTC { get; set; }
        public DateTime DateTimeSent {get;set;}

        public int TotalPieces { get; set; }
        public Decimal TotalPostage { get; set; }
        public string PCSSent { get; set; }
        public string PCSTaken { get; set; }

        /// <summary>
        /// DoRetry, RetryCount and RetryWhen travel together. RetryMinutes is held as a string, not
        /// a number.
        /// </summary>
        public bool DoRetry { get; set; }
        public string RetryMinutes { get; set; }
        public int RetryCount { get; set; }
        public DateTime RetryWhen { get; set; }

        /// <summary>
        /// Mailers PS was successfully retrieved and received by EOC
        /// </summary>
        public bool StmtGetSuccess { get; set; }
        /// <summary>
        /// We connected to get mailers PS, but got back 0 results
        /// </summary>
        public bool StmtGetFailed { get; set; }
        public string MailOwnerCRID { get; set; }
        public long MailOwnerID { get; set; }

        public override string ToString()
        {
            // The "Loc:" label prints JobID, not CompanyLocID.
            return string.Format("PSID: {0} Loc: {1} File: {2}", PSID, JobID, MDFileName);
        }

        /// <summary>
        /// These indexes are defined when the table was created.
        /// 
        /// Accesss query on all of these indexes are available.
        /// </summary>
        public enum LocalSecondaryIndex
        {
            JobID,
            StatementStatus,
            CompanyLocID,
            PSID,
            DateTimeCreated
        }
    }
}
