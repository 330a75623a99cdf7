/*
 * Maps billing transactions partitioned by CompanyID, with a generated GUID RowKey as range key so
 * one company can hold many rows. Four local secondary indexes, whose names the
 * LocalSecondaryIndex enum lists, let a company's rows be queried by creation time, location,
 * activity type or product.
 */
using System;

using Amazon.DynamoDBv2.DataModel;


namespace daltebex.Shasta.Framework.DynamoDBTable
{
    [DynamoDBTable("BillingTransaction")]             //  This is the table name in AWS
    public class BillingTransaction : DynamoDBEntity
    {
        public enum LocalSecondaryIndex
        {
            Created,
            CompanyLocID,
            ActivityType,
            ProductID
        }

        public BillingTransaction()
        {
            // A fresh GUID per instance keeps rows under the same CompanyID distinct; a caller
            // that wants another RowKey must overwrite it before saving.
            RowKey = System.Guid.NewGuid().ToString();
        }

        [DynamoDBHashKey("CompanyID")]  //  This is a property name on BillingTransaction
        public long CompanyID { get; set; }

        [DynamoDBRangeKey("RowKey")]//   either SignalR Connection ID or guid
        public string RowKey { get; set; }

		[DynamoDBProperty("DateTimeCreated")]
        [DynamoDBLocalSecondaryIndexRangeKey("Created")]
        public DateTime DateTimeCreated { get; set; }

		[DynamoDBProperty("CompanyLocID")]		
        [DynamoDBLocalSecondaryIndexRangeKey("CompanyLocID")]     //  was ID
        public long CompanyLocID { get; set; }

		[DynamoDBProperty("ActivityType")]
        [DynamoDBLocalSecondaryIndexRangeKey("ActivityType")]
        public string ActivityType { get; set; }

		[DynamoDBProperty("ProductID")]
        [DynamoDBLocalSecondaryIndexRangeKey("ProductID")]
        public string ProductID { get; set; }

        private int SizeKB { get; set; }

        public string NameCompany { get; set; }
        public string CompanyLocName { get; set; }
        public string Description { get; set; }
        public decimal Amount { get; set; }
        public string Sku { get; set; }
        public long ServiceID { get; set; }

        public override string ToString()
        {
            // For example, NameCompany "N", CompanyLocName "L", ActivityType "T" and Amount 5 give
            // "N-L: Type: T Amount: 5".
            return string.Format("{0}-{1}: Type: {2} Amount: {3}", NameCompany, CompanyLocName, ActivityType, Amount);
        }
    }

}
