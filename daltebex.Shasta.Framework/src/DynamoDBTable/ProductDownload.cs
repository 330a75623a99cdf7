using System;
using Amazon.DynamoDBv2.DataModel;


namespace daltebex.Shasta.Framework.DynamoDBTable
{
    [DynamoDBTable("ProductDownload")]             //  This is the table name in AWS
    public class ProductDownload : DynamoDBEntity
    {
        public enum LocalSecondaryIndex
        {
            Created
        }

		/// <summary>
		/// A new GUID RowKey per instance, so every download is recorded as its own row under
		/// ProductId.
		/// </summary>
		public ProductDownload()
		{
            RowKey = Guid.NewGuid().ToString();
            DateTimeCreated = DateTime.UtcNow;
		}

        [DynamoDBHashKey("ProductId")]  
        public string ProductId { get; set; }

        [DynamoDBRangeKey("RowKey")]  
        public string RowKey { get; set; }

		[DynamoDBProperty("DateTimeCreated")]
        [DynamoDBLocalSecondaryIndexRangeKey("Created")]
        public DateTime DateTimeCreated { get; set; }

        /// <summary>
        /// An ordinary attribute, not a DynamoDB key.
        /// </summary>
        public string PartitionKey { get; set; }
        public string ProductName { get; set; }
        public string VersionNumber { get; set; }
        public string IpAddress { get; set; }

        /// <summary>
        /// The user full name.
        /// </summary>
        /// <value>The full name.</value>
        public string FullName { get; set; }

        /// <summary>
        /// The platform: IOS or Android.
        /// </summary>
        /// <value>The platform.</value>
        public string Platform { get; set; }
	}

}
