using System;
using Amazon.DynamoDBv2.DataModel;

namespace daltebex.Shasta.Framework.DynamoDBTable
{
    /// <summary>
    /// 
    /// Sample code to create the table:
    /// CREATE TABLE BetaTrialOrg (
    /// OrgID bigint NOT NULL,
    /// OrgName varchar(255) NOT NULL,
    /// DateAdded datetime NOT NULL,
    /// BetaTrialType varchar(20) NOT NULL,
    /// Active int Not NULL,
    /// 	 CONSTRAINT [PK_EDocs] PRIMARY KEY CLUSTERED 
    /// 	(
    /// 		[OrgID] ASC,   
    ///         [DateAdded] ASC
    /// 	)
    /// )
    ///
    /// NOTE: primary key: [OrgID] + [DateAdded].
    /// Then 2 columns are created as "local secondary indexes":
    /// - BetaTrialType
    /// - Active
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
    ///        TableName = "BetaTrialOrg",
    ///        AttributeDefinitions = new List<AttributeDefinition>
    ///        {
    ///            new AttributeDefinition {AttributeName = "OrgID", AttributeType = "N"},
    ///            new AttributeDefinition {AttributeName = "DateAdded", AttributeType = "S"},
    ///            new AttributeDefinition {AttributeName = "BetaTrialType", AttributeType = "S"},
    ///            new AttributeDefinition {AttributeName = "Active", AttributeType = "N"}
    ///        },
    ///        KeySchema = new List<KeySchemaElement>
    ///                  {
    ///                       new KeySchemaElement {AttributeName = "OrgID", KeyType = KeyType.HASH},
    ///                       new KeySchemaElement {AttributeName = "DateAdded", KeyType = KeyType.RANGE}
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
    ///                           IndexName = "BetaTrialType",
    ///                           KeySchema = new List<KeySchemaElement>
    ///                                       {
    ///                                            new KeySchemaElement {AttributeName = "OrgID", KeyType = KeyType.HASH},
    ///                                            new KeySchemaElement {AttributeName = "BetaTrialType", KeyType = KeyType.RANGE},
    ///                                       },
    ///                           Projection = new Projection {ProjectionType = "ALL"}
    ///                       },
    ///                       new LocalSecondaryIndex
    ///                       {
    ///                           IndexName = "Active",
    ///                           KeySchema = new List<KeySchemaElement>
    ///                                       {
    ///                                            new KeySchemaElement {AttributeName = "OrgID", KeyType = KeyType.HASH},
    ///                                            new KeySchemaElement {AttributeName = "Active", KeyType = KeyType.RANGE},
    ///                                       },
    ///                           Projection = new Projection {ProjectionType = "ALL"}
    ///                       }
    ///                  }
    ///    };
    /// 
    ///    var response = ddb.CreateTable(request);
    /// </summary>
    [DynamoDBTable("BetaTrialOrg")]
    public class BetaTrialOrg : DynamoDBEntity
    {
        /// <summary>
        /// Hash key. The attribute name defaults to the property name, OrgID.
        /// </summary>
        [DynamoDBHashKey]
        public long OrgID { get; set; }

        /// <summary>
        /// The range key is a DateTime. An org added twice at the same DateAdded overwrites the
        /// first item.
        /// </summary>
        [DynamoDBRangeKey(AttributeName = "DateAdded")]
        public DateTime DateAdded { get; set; }

        [DynamoDBLocalSecondaryIndexRangeKey("BetaTrialType")]
        public string BetaTrialType { get; set; }

        /// <summary>
        /// Active is an int, not a bool, and serves as a numeric index range key.
        /// </summary>
        [DynamoDBLocalSecondaryIndexRangeKey("Active")]
        public int Active { get; set; }

        public string OrgName { get; set; }

        /// <summary>
        /// This lists DateAdded as well, which is the table range key rather than a local index.
        /// Only BetaTrialType and Active are local indexes.
        /// </summary>
        public enum LocalSecondaryIndex
        {
            DateAdded,
            BetaTrialType,
            Active
        }

        public override string ToString()
        {
            return string.Format("{0}-{1} BetaTrial: {2}", OrgID, OrgName, BetaTrialType);
        }
    }

    /// <summary>
    /// Same schema as BetaTrialOrg, mapped to a separate "BetaTrialOrgDev" table.
    /// </summary>
    [DynamoDBTable("BetaTrialOrgDev")]
    public class BetaTrialOrgDev : BetaTrialOrg
    {
    }
}
