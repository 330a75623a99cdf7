/*
 * Maps one scanned check with its billing and shipping contact fields, an acceptance flag and an
 * amount. Each instance gets a new GUID RowKey as hash key, with DateTimeCreated as range key and
 * IsDeleted as range key of the local secondary index named Deleted.
 */
using System;
using Amazon.DynamoDBv2.DataModel;

namespace daltebex.Shasta.Framework.DynamoDBTable
{
    [DynamoDBTable("ScannedCheck")]             //  This is the table name in AWS
    public class ScannedCheck : DynamoDBEntity
    {
        public enum LocalSecondaryIndex
        {
            Deleted,
            DateTimeCreated
        }

        public ScannedCheck()
        {
            RowKey = Guid.NewGuid().ToString(); 
            // IsDeleted starts at 0; as an int it is stored as a number, which an index range key
            // accepts.
            IsDeleted = 0;
        }

        [DynamoDBHashKey(AttributeName = "RowKey")]    //  This is a property name on this object
        public string RowKey { get; set; }              //  guid filled in

        /// <summary>
        /// The constructor does not set this range key, so it stays DateTime.MinValue unless the
        /// caller assigns it before saving.
        /// </summary>
        [DynamoDBRangeKey("DateTimeCreated")]
        public DateTime DateTimeCreated { get; set; }

        /// <summary>
        /// Local secondary index queries stay within one RowKey partition, so this index orders
        /// only the rows sharing that RowKey.
        /// </summary>
        [DynamoDBLocalSecondaryIndexRangeKey("Deleted")]
        public int IsDeleted { get; set; }

        public string ScannedCheckEndpoint { get; set; }   //  Post only (no nulls) - table only gets update with sljson

        public string CompanyEmail { get; set; }
        public string BillingNameCompany { get; set; }
        public string BillingNameFirst { get; set; }
        public string BillingNameLast { get; set; }
        public string BillingLine { get; set; }
        public string BillingNameCity { get; set; }
        public string BillingStateID { get; set; }
        public string BillingZipCode { get; set; }
        public string BillingCountryCode { get; set; }

        public string Phone { get; set; }
        public string Fax { get; set; }

        public string ShippingNameCompany { get; set; }
        public string ShippingNameFirst { get; set; }
        public string ShippingNameLast { get; set; }
        public string ShippingLine { get; set; }
        public string ShippingNameCity { get; set; }
        public string ShippingStateID { get; set; }
        public string ShippingZipCode { get; set; }
        public string ShippingCountryCode { get; set; }


        public bool IsAccepted { get; set; }
        public decimal Amount { get; set; }

    }

}
