using Amazon.DynamoDBv2.DataModel;
using System;

namespace daltebex.Shasta.Framework
{
    /// <summary>
    /// Dynamo Db Wrapper Config
    /// </summary>
    public class DyDBOperationConfig
    {
        /// <summary>
        /// ConsistentRead mode.
        /// </summary>
        public Boolean? ConsistentRead { get; set; }

        /// <summary>
        ///   Determines if null value properties are allowed in external storage
        /// </summary>
        public Boolean? IgnoreNullValues { get; set; }

        /// <summary>
        ///  Avoid checking if the loaded object's version matches that  of the corresponding item in DynamoDB. 
        /// </summary>
        public Boolean? SkipVersionCheck { get; set; }

        /// <summary>
        /// The prefix to go in front of the table name on all requests. 
        /// </summary>
        public String TableNamePrefix { get; set; }

        /// <summary>
        /// Get results in backward order
        //  Index scanning is done in forward of reverse order, depending on this value. 
        /// </summary>
        public Boolean? BackwardQuery { get; set; }

        /// <summary>
        ///  Gets or sets if queries and scans should be performed against  a local secondary index or a global secondary index. 
        /// </summary>
        public String IndexName { get; set; }

        /// <summary>
        ///  overrided table while updating a bunch of field ex. SearchableContent 
        ///  This is really a hack and it is not supposed to be used if you populated the data 
        ///  correcttly in the base table.  
        /// </summary>
        public string OverrideTableName { get; set; }

    }
}
