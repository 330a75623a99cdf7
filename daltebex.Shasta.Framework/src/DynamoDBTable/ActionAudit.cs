/*
 * Defines two DynamoDB item shapes for audit records, ActionAudit and CAActionAudit. Each is keyed
 * by RequestorID as hash key and ActionDate as range key, so one requestor's entries sort by time.
 * Both restrict Action to a fixed word list through a validating setter. Their local secondary
 * index range keys let a requestor's entries also be queried by company or organization, by action
 * and by app.
 */
using System;
using Amazon.DynamoDBv2.DataModel;


namespace daltebex.Shasta.Framework.DynamoDBTable
{
    [DynamoDBTable("ActionAudit")]             //  This is the table name in AWS
    public class ActionAudit : DynamoDBEntity
    {
        /// <summary>
        /// Backing field for Action; it is null until Action is first set, and after that holds
        /// only one of the accepted words.
        /// </summary>
        private string _action;

        public enum LocalSecondaryIndex
        {
            ActionDate,
            AppNanme,
            UserIdentifier
        }

        /// <summary>
        /// Partition key: all audit rows of one requestor share a partition, and the local
        /// secondary indexes below only order rows within that partition.
        /// </summary>
        [DynamoDBHashKey] 
        public long RequestorID { get; set; }

        [DynamoDBRangeKey(AttributeName = "ActionDate")]
        public DateTime ActionDate { get; set; }

        [DynamoDBLocalSecondaryIndexRangeKey("CompanyID")]  
        public long CompanyID { get; set; }

        [DynamoDBLocalSecondaryIndexRangeKey("Action")]  
        public string Action
        {
            get { return _action; }
            set
            {
                // Any value outside the case list, null included, falls to default and throws,
                // leaving the previous value in place. For example, "Logout" is rejected here
                // although CAActionAudit accepts it.
                switch (value)
                {
                    case "Add":
                    case "Update":
                    case "Delete":
                    case "Login":
                        _action = value;
                        break;
                    default:
                        throw new Exception("Allowed values for Action are Add, Updated, Delete, or Login");
                }
            }
        }

        /// <summary>
        /// The index name keeps the spelling AppNanme, which the LocalSecondaryIndex enum repeats;
        /// index queries must use that exact name.
        /// </summary>
        [DynamoDBLocalSecondaryIndexRangeKey("AppNanme")]  
        public string AppName { get; set; }
         
        public string ActionPerson { get; set; }
        public string TableName { get; set; }
        public string TableUID { get; set; }
        public string Description { get; set; }
        public long CompanyLocID { get; set; }  //  this is used to get the name of the group
        public long MailOwnerID { get; set; }   // this is applicaiton spicific
        public long MailOwnerLocID { get; set; }    //  this is application specific
        public string ActionType { get; set; }     // this is application specific

        #region == ToString() no get or insert - for debug on console only ==
        public override string ToString()
        {
            // Yields, for example, "Login - <ActionDate> AppName: <AppName>", with the date in the
            // current culture's default format.
            return string.Format("{0} - {1} AppName: {2}", Action, ActionDate, AppName);
        }
        #endregion
    }


    /// <summary>
    /// Same shape as ActionAudit, but indexed by OrganizationID instead of CompanyID, with Logout
    /// added to the allowed actions and fewer extra fields.
    /// </summary>
    [DynamoDBTable("CAActionAudit")]             //  This is the table name in AWS
    public class CAActionAudit : DynamoDBEntity
    {
        private string _action;

        public enum LocalSecondaryIndex
        {
            ActionDate,
            AppNanme,
            UserIdentifier
        }

        [DynamoDBHashKey] 
        public long RequestorID { get; set; }

        [DynamoDBRangeKey(AttributeName = "ActionDate")]
        public DateTime ActionDate { get; set; }

        [DynamoDBLocalSecondaryIndexRangeKey("OrganizationID")]  
        public long OrganizationID { get; set; }

        [DynamoDBLocalSecondaryIndexRangeKey("Action")]  
        public string Action
        {
            get { return _action; }
            set
            {
                // Accepts the ActionAudit words plus Logout; anything else, null included, throws
                // and keeps the old value.
                switch (value)
                {
                    case "Add":
                    case "Update":
                    case "Delete":
                    case "Login":
                    case "Logout":
                        _action = value;
                        break;
                    default:
                        throw new Exception("Allowed values for Action are Add, Updated, Delete, Login, or Logout");
                }
            }
        }

        [DynamoDBLocalSecondaryIndexRangeKey("AppNanme")]  
        public string AppName { get; set; }

        public string OrganizationType { get; set; }

        public string ActionPerson { get; set; }    //  email address

        public string TableName { get; set; }       //  Not used - NoSQL
        public string TableUID { get; set; }        //  Not used - NoSQL
        public string Description { get; set; }
        public long CompanyLocID { get; set; }      //  this is used to get the name of the group - code only - not in audit table
        public string ActionType { get; set; }      //  this is application specific

        #region == ToString() no get or insert - for debug on console only ==
        public override string ToString()
        {
            return string.Format("{0} - {1} AppName: {2}", Action, ActionDate, AppName);
        }
        #endregion

    }
}
