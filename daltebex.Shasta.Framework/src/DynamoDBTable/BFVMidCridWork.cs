/*
 * Maps one BFVMidCridWork item, keyed by BFVMidCridWorkKey with GroupID as range key. The
 * constructor stamps DateTimeCreated in UTC, while DateTimeLastUsed stays DateTime.MinValue until
 * a caller sets it.
 */
using System;
using Amazon.DynamoDBv2.DataModel;


namespace daltebex.Shasta.Framework.DynamoDBTable
{
    [DynamoDBTable("BFVMidCridWork")]             //  This is the table name in AWS
    public class BFVMidCridWork : DynamoDBEntity
    {
		public BFVMidCridWork()
		{
            DateTimeCreated = DateTime.UtcNow;
		}

        [DynamoDBHashKey(AttributeName = "BFVMidCridWorkKey")]  
        public string BFVMidCridWorkKey { get; set; }

        [DynamoDBRangeKey("GroupID")]  
        public long GroupID { get; set; }

        public string BFVReportData { get; set; }
        public bool Complete { get; set; }
        public DateTime DateTimeCreated { get; set; }
        public DateTime DateTimeLastUsed { get; set; }
        public string BlobName { get; set; }
	}
}
