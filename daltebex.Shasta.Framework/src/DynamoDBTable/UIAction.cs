using System;
using Amazon.DynamoDBv2.DataModel;

namespace daltebex.Shasta.Framework.DynamoDBTable
{
    // NOTE: primary key: [Action] + [ActionDate].  Here, in the DynamoDBTable class, the primary key names are Action and ActionDate
    // Then 2 columns are created as "local secondary indexes":
    // - AppName
    // - UserIdentifier

    // The idea is so that this table can be efficiently queried by app name or user identifier, especially as the historical data
    // accumulates on this table (e.g. data y2k to 2076.

    // When a query is performed, the query must provide the hash key, and optionally 1 sort key + hash key. When query performed, must
    // ALSO specify IndexName, to get these efficiencies.
    [DynamoDBTable("UIAction")]
    public class UIAction : DynamoDBEntity
    {
        /// <summary>
        /// Hash key. Queries must supply the action name.
        /// </summary>
        [DynamoDBHashKey]
        public string Action { get; set; }

        /// <summary>
        /// Range key. Two records of the same Action at the same ActionDate overwrite each other.
        /// </summary>
        [DynamoDBRangeKey(AttributeName = "ActionDate")]
        public DateTime ActionDate { get; set; }

        /// <summary>
        /// The index name is spelled "AppNanme" and the enum member matches it. Queries must use
        /// that spelling, and changing either one alone breaks queries on AppName.
        /// </summary>
        [DynamoDBLocalSecondaryIndexRangeKey("AppNanme")]
        public string AppName { get; set; }

        [DynamoDBLocalSecondaryIndexRangeKey("UserIdentifier")]
        public string UserIdentifier { get; set; }

        public string HttpReferrer { get; set; }
        public string Uri { get; set; }

        /// <summary>
        /// The member names are used as index names. ActionDate is the table range key, not a local
        /// index.
        /// </summary>
        public enum LocalSecondaryIndex
        {
            ActionDate,
            AppNanme,
            UserIdentifier
        }

        public override string ToString()
        {
            return string.Format("{0} - {1} AppName: {2}", Action, ActionDate, AppName);
        }
    }
}
