using System;
using System.ComponentModel;
using Amazon.DynamoDBv2.DataModel;


namespace daltebex.Shasta.Framework.DynamoDBTable
{
    /// <summary>
    /// Keyed by OrganizationID, stored as a string, plus TransID, so one organization's receipts
    /// share a partition.
    /// </summary>
    [DynamoDBTable("PurchaseReceipt")]             //  This is the table name in AWS
    public class PurchaseReceipt : DynamoDBEntity
    {
		public enum LocalSecondaryIndex
		{
			Created
        }

        [DynamoDBHashKey("OrganizationID")]             //  This is a property name on THIS object        
        public string OrganizationID { get; set; }
        
        [DynamoDBRangeKey("TransID")]                   //  This is a unique id of a transaction  
        public string TransID { get; set; }
        
        [DynamoDBProperty("DateTimeCreated")]
        [DynamoDBLocalSecondaryIndexRangeKey("Created")]	//  This is a property name on THIS object, name      
        public DateTime DateTimeCreated { get; set; }

        /// <summary>
        /// This index lets receipts be queried by requestor within one organization.
        /// </summary>
        [DynamoDBProperty("RequestorID")]
        [DynamoDBLocalSecondaryIndexRangeKey("RequestorID")]     //  This is a property name on THIS object   
        public long RequestorID { get; set; }                  

        /// <summary>
        /// DalteBex Application i.e. CloudAddressing, PostalWeb, DalteBex
        /// </summary>
        /// <value>The application.</value>
        [Description("DalteBex Application i.e. CloudAddressing, PostalWeb, DalteBex")]
        [DynamoDBProperty("Application")]
        [DynamoDBLocalSecondaryIndexRangeKey("Application")]
        public string Application { get; set; }

        /// <summary>
        /// Order number supplied by X application
        /// </summary>
        /// <value>The order number.</value>
        public string OrderNumber { get; set; }

        /// <summary>
        /// Json Serialized Receipt
        /// </summary>
        /// <value>The transaction.</value>
        [Description("Json Serialized Receipt")]
        public string ReceiptJson { get; set; }
 
        /// <summary>
        /// classtype of the ReceiptJson 
        /// </summary>
        /// <value>The type of the transaction.</value>
        [Description("classtype of the ReceiptJson")]
        public string ReceiptType { get; set; }

        /// <summary>
        /// enum PurchaseType
        /// </summary>
        [Description("enum PurchaseType")]
        public int PurchaseType { get; set; }

        /// <summary>
        /// Decimal is stored as a DynamoDB number.
        /// </summary>
        public Decimal Total { get; set; }

        /// <summary>
        /// Description of the transaction, not to exceed 500 charaters 
        /// </summary>
        /// <value>The description.</value>
        public string Description { get; set; }

        /// <summary>
        /// A cancellation is recorded on the receipt, together with when and by whom, instead of
        /// deleting the item.
        /// </summary>
        public bool IsCanceled { get; set; }

        public DateTime DateTimeCanceled { get; set; }

        public long CanceledByID { get; set; }

        public string Notes { get; set; }

        /// <summary>
        /// Three values joined by single spaces in this order: AuthCode, CCV, then AVS.
        /// </summary>
        public string AuthCode { get; set; }     //Space separated array - AuthCode, CCv and AVS

        /// <summary>
        /// Redefine ReadCapacityUnits to better fit read load for this table/entity
        /// </summary>
        /// <value>The read capacity units.</value>
        [DynamoDBIgnore]
        public override long ReadCapacityUnits
        {
            // DynamoDBIgnore keeps this from being stored as an attribute. The value is a
            // provisioning setting of 25 read units for this table.
            get
            {
                return 25;
            }
        }

        /// <summary>
        /// Redefine WriteCapacityUnits to better fit write load for this table/entity
        /// </summary>
        /// <value>The write capacity units.</value>
        [DynamoDBIgnore]
        public override long WriteCapacityUnits
        {
            // Also excluded from storage. It provisions 25 write units.
            get
            {
                return 25;
            }
        }


        #region == Misc ==

        /// <summary>
        /// Display text only.
        /// </summary>
        public override string ToString()
        {
            return string.Format("OrganizationID: {0} - {1}", OrganizationID, Description);
        }

        #endregion
    }
}
