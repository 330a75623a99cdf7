/*
 * Maps a batch record keyed by a composite of OrgType and GroupID, with GroupID also the range
 * key. The constructor stamps DateTimeCreated in UTC.
 */
using System;
using Amazon.DynamoDBv2.DataModel;
using Amazon.DynamoDBv2.Model;


namespace daltebex.Shasta.Framework.DynamoDBTable
{
    [DynamoDBTable("ScraperLargeBatch")]             //  This is the table name in AWS
    public class ScraperLargeBatch : DynamoDBEntity
    {
		public ScraperLargeBatch()
		{
            DateTimeCreated = DateTime.UtcNow;
		}

        [DynamoDBHashKey(AttributeName = "OrgTypeAndGroup")]
        public string OrgTypeAndGroup
        {
            get
            {
                return string.Format("{0}_{1}", OrgType, GroupID);
            }
            // The empty setter drops the stored value, so the key is rebuilt from OrgType and
            // GroupID on every read. For example, GroupID 7 gives "<OrgType name>_7".
            set { }
        }

        [DynamoDBRangeKey("GroupID")]  
        public long GroupID { get; set; }

        public long OrganizationID { get; set; }
        public DateTime DateTimeCreated { get; set; }
        public DateTime DateTimeLastUsed { get; set; }
        public FIFOGroupStatus Status { get; set; }
        public OrganizationType OrgType { get; set; }
        public int MessageCount { get; set; }
    }

}
