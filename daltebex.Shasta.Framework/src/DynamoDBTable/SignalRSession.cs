using System;
using Amazon.DynamoDBv2.DataModel;

namespace daltebex.Shasta.Framework.DynamoDBTable
{
    /// <summary>
    /// Has no table attribute of its own. Each subclass binds it to a table.
    /// </summary>
    public class SignalRSession : DynamoDBEntity
    {
        public SignalRSession()
        {
            //  Do not check for date - just create it.
            DateTimeCreated = DateTime.UtcNow;
            DateTimeLastUsed = DateTimeCreated;
        }

        [DynamoDBHashKey(AttributeName = "ConnectionID")]   // SignalR Connection ID 
        public string ConnectionID { get; set; }

        /// <summary>
        /// For example GroupID 3 and OrganizationID 42 give 3000042, which holds only while
        /// OrganizationID is below 1000000. Key attributes cannot be updated in place, so a new
        /// OrgID is saved as a new item.
        /// </summary>
        [DynamoDBRangeKey("OrgID")]                         //  1000000 * GroupID + OrganizationID 
        public long OrgID { get; set; }                     //  0 if not logged to determine we have not change all calls from OrgAndIndivID to OrgID (event of touching this Key would wipe out the assoiated record)

        public OrganizationType OrgType { get; set; }       //  Used for Acccounting Purposes
		public DateTime DateTimeCreated { get; set; }

		public DateTime DateTimeLastUsed { get; set; }

        public string UserName { get; set; }

        public string JsonData { get; set; }               //  This is not an object that gets serialized - this is a JsonData

        //This could be CASignalRSessionJson, P1SignalRSessionJson
    }
}
