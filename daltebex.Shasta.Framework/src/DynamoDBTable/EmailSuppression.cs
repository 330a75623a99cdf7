using System;
using Amazon.DynamoDBv2.DataModel;


namespace daltebex.Shasta.Framework.DynamoDBTable
{
    [DynamoDBTable("EmailSuppression")]             //  This is the table name in AWS
    public class EmailSuppression : DynamoDBEntity
    {
        /// <summary>
        /// A new GUID RowKey means each save adds another row under the same address rather than
        /// replacing one. Lookups must query by the EmailAddress hash key. Both timestamps start at
        /// the same UTC instant.
        /// </summary>
        public EmailSuppression()
        {
            RowKey = Guid.NewGuid().ToString();      //  placeholder - guid
            DateTimeCreated = DateTime.UtcNow;
            DateTimeLastUsed = DateTimeCreated;
            RequestCount = 1;
            IsActive = true;
        }

        [DynamoDBHashKey(AttributeName = "EmailAddress")]  //  This is a property name on EmailSuppression - Need to be unique on 'every table'  to allow JAIRA to filter	
        public string EmailAddress { get; set; }


        [DynamoDBRangeKey("RowKey")]
        public string RowKey { get; set; }
        public string RequestSource { get; set; }
        public DateTime DateTimeCreated { get; set; }
        public DateTime DateTimeLastUsed { get; set; }
        public int	RequestCount { get; set; }
        public bool IsActive { get; set; }

        /// <summary>
        /// when hardbounce occurred - send it one more time then suppress emails from the same email address with in this saession.
        /// </summary>
        public bool IsTransient { get; set; }
    }

}
