/*
 * Maps one session record per organization location, with OrganizationLocID as range key and a
 * composite hash key built from OrgType and OrganizationLocID. The constructor stamps both
 * timestamps with one UTC instant.
 */
using System;
using Amazon.DynamoDBv2.DataModel;

namespace daltebex.Shasta.Framework.DynamoDBTable
{
    [DynamoDBTable("NextGENSession")]             //  This is the table name in AWS
    public class NextGENSession : DynamoDBEntity
    {
        public NextGENSession()
        {
            DateTimeCreated = DateTime.UtcNow;
            DateTimeLastUsed = DateTimeCreated;
        }

        [DynamoDBHashKey(AttributeName="OrgTypeAndLoc")]
        public string OrgTypeAndLoc
        {
            get
            {
                return string.Format("{0}_{1}", OrgType, OrganizationLocID);
            }
            // The empty setter lets the mapper assign on load but discards the stored value, so
            // the key is always rebuilt from OrgType and OrganizationLocID. For example,
            // OrganizationLocID 42 gives "<OrgType name>_42".
            set { }
        }

        [DynamoDBRangeKey("OrganizationLocID")]
        public long OrganizationLocID { get; set; }

        public long OrganizationID { get; set; }
        public DateTime DateTimeCreated { get; set; }
        public DateTime DateTimeLastUsed { get; set; }
        public string SessionCookies { get; set; }
        public P1LoginStatus Status { get; set; }
        public OrganizationType OrgType { get; set; } 
        public int SessionCount { get; set; }
    }
}
