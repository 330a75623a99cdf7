using System;
using Amazon.DynamoDBv2.DataModel;
using daltebex.Shasta.Framework;

namespace daltebex.Shasta.Framework.DynamoDBTable
{
    /// <summary>
    /// Sample code to create the table:
    /// CREATE TABLE EDocsEntry (
    ///	[CompanyID] [bigint] NOT NULL,
    ///	[RowKey] [char](24) NOT NULL,
    ///	[JobID] [char](24) NOT NULL,
    ///	[Status] [varchar](255) NOT NULL,
    ///	[CompanyLocID] [bigint] NOT NULL,
    ///	[DateTimeCreated] [datetime] NOT NULL,
    ///	 CONSTRAINT [PK_EDocs] PRIMARY KEY CLUSTERED 
    ///	(
    ///		[CompanyID] ASC,
    ///		[RowKey] ASC
    ///	)
    ///)
    ///
    /// NOTE: primary key: [CompanyID] + [RowKey].  Here, in the DynamoDBTable class, the primary key names are CompanyID and RowKey
    /// Then 4 columns are created as "local secondary indexes":
    /// - JobID
    /// - Status
    /// - CompanyLocID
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
    ///        TableName = "EDocsEntry",
    ///        AttributeDefinitions = new List<AttributeDefinition>
    ///        {
    ///            new AttributeDefinition {AttributeName = "CompanyID", AttributeType = "N"},
    ///            new AttributeDefinition {AttributeName = "RowKey", AttributeType = "S"},
    ///            new AttributeDefinition {AttributeName = "JobID", AttributeType = "S"},
    ///            new AttributeDefinition {AttributeName = "Status", AttributeType = "S"},
    ///            new AttributeDefinition {AttributeName = "CompanyLocID", AttributeType = "N"},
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
    ///                           IndexName = "Status",
    ///                           KeySchema = new List<KeySchemaElement>
    ///                                       {
    ///                                            new KeySchemaElement {AttributeName = "CompanyID", KeyType = KeyType.HASH},
    ///                                            new KeySchemaElement {AttributeName = "Status", KeyType = KeyType.RANGE},
    ///                                       },
    ///                           Projection = new Projection {ProjectionType = "ALL"}
    ///                       },
    ///                       new LocalSecondaryIndex
    ///                       {
    ///                           IndexName = "CompanyLocID",
    ///                           KeySchema = new List<KeySchemaElement>
    ///                                       {
    ///                                            new KeySchemaElement {AttributeName = "CompanyID", KeyType = KeyType.HASH},
    ///                                            new KeySchemaElement {AttributeName = "CompanyLocID", KeyType = KeyType.RANGE},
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
    [DynamoDBTable("EDocsEntry")]
    public class EDocsEntry : DynamoDBEntity
    {
        /// <summary>
        /// Stamps the creation time in UTC. The DateTimeCreated index orders entries by this value
        /// for each CompanyID.
        /// </summary>
        public EDocsEntry()
        {
            DateTimeCreated = DateTime.UtcNow;
        }

        /// <summary>
        /// Hash key. A query on the table or on any local index must supply CompanyID.
        /// </summary>
        [DynamoDBHashKey("CompanyID")]
        public long CompanyID { get; set; }

        /// <summary>
        /// Range key. CompanyID plus RowKey is unique, and saving again with the same pair replaces
        /// the item.
        /// </summary>
        [DynamoDBRangeKey("RowKey")]
        public string RowKey {get;set;}

        /// <summary>
        /// Local index range key. The index is named "JobID", the same as the attribute.
        /// </summary>
        [DynamoDBProperty("JobID"),
        DynamoDBLocalSecondaryIndexRangeKey("JobID")]
        public string JobID { get; set; }
        
        /// <summary>
        /// Unlike EDocsReceipt.StatementStatus, this value is stored as given with no case change,
        /// so queries must match its exact case.
        /// </summary>
        [DynamoDBProperty("Status"),
        DynamoDBLocalSecondaryIndexRangeKey("Status")]
        public string Status { get; set; }
        
        /// <summary>
        /// Numeric local index range key for filtering one company's entries by location.
        /// </summary>
        [DynamoDBProperty("CompanyLocID"),
        DynamoDBLocalSecondaryIndexRangeKey("CompanyLocID")]
        public long CompanyLocID { get; set; }

        /// <summary>
        /// Local index range key. Because it is set in UTC, comparisons in a range query should
        /// also use UTC.
        /// </summary>
        [DynamoDBProperty("DateTimeCreated"),
        DynamoDBLocalSecondaryIndexRangeKey("DateTimeCreated")]
        public DateTime DateTimeCreated {get;set;}

        public string MailDatFileName { get; set; }
        public bool IsParent { get; set; }

        public string CompanyLocName { get; set; }
        public string JobNo { get; set; }
        public string JobDescription { get; set; }
        /// <summary>
        /// Copies, PCSPaid, PCSSpoiled and PctMailed are counts held as long and are not computed
        /// here.
        /// </summary>
        public long Copies { get; set; }
        public long PCSPaid { get; set; }
        public long PCSSpoiled { get; set; }
        public long PctMailed { get; set; }

        public string Messages1 { get; set; }
        public string Messages2 { get; set; }
        public string Messages3 { get; set; }

        public string MailClass { get; set; }
        public string ProcessingCategory { get; set; }
        public string FullServiceStatus { get; set; }
        public bool IsIMBTracking { get; set; }
        public bool IsACSTracking { get; set; }
        public string PresortProgram { get; set; }
        public string PostPresortProgram { get; set; }
        public DateTime DateTimeSent {get;set;}

        public override string ToString()
        {
            // Display text only. A null CompanyLocName or file name prints as an empty string.
            return string.Format("{0} - JobID: {1} File: {2}",
                CompanyLocName, JobID, MailDatFileName);
        }

        /// <summary>
        /// These indexes are defined when the table was created.
        /// 
        /// Accesss query on all of these indexes are available.
        /// </summary>
        public enum LocalSecondaryIndex
        {
            JobID,
            Status,
            CompanyLocID,
            DateTimeCreated
        }
    }
}
