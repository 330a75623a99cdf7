/*
 * Maps a postage statement and its lines onto two DynamoDB tables through the object persistence
 * model attributes. PostageStatement is keyed by CompanyID plus StatementID. It has local indexes
 * on creation time, location, owner CRID and job, and a global index that pairs MailOwnerID with
 * DateTimeCreated. PostageStatementLine is keyed by CompanyID plus a string built from statement
 * ID and line number. Each class is filled from its framework counterpart by a From method that
 * copies fields one by one, flattens nested addresses into scalar columns and takes IDs from the
 * caller. Creation time is stamped by the constructors, not by the copy methods.
 */
using System;
using Amazon.DynamoDBv2.DataModel;

namespace daltebex.Shasta.Framework.DynamoDBTable
{
    /// <summary>
    /// The attribute names given to the hash key, range key and index attributes below are the
    /// names queries refer to, so they must match the table's key schema and index names.
    /// </summary>
    [DynamoDBTable("PostageStatement")]
    public class PostageStatement : DynamoDBEntity
    {
        /// <summary>
        /// Backing field for MailingGroupID; when it holds null or whitespace, the getter returns
        /// MailerGroupID instead.
        /// </summary>
        private string _mailingGroupID;

        /// <summary>
        /// Stamps creation time in UTC once, when the object is built; FromPostageStatement leaves
        /// it alone, so both the Created index and the MailOwnerID global index sort by this value.
        /// </summary>
        public PostageStatement()
        {
            DateTimeCreated = DateTime.UtcNow;
        }

        /// <summary>
        /// Partition key; a query on any local index needs a CompanyID value.
        /// </summary>
        [DynamoDBHashKey("CompanyID")]
        public long CompanyID { get; set; }

        /// <summary>
        /// Sort key; FromPostageStatement sets it to PostageStatementNumber, so a save with the
        /// same company and statement number addresses the same item.
        /// </summary>
        [DynamoDBRangeKey("StatementID")]
        public string StatementID {get;set;}

        /// <summary>
        /// One attribute serves two indexes: it is the range key of the local index "Created" and
        /// of the global index "MailOwnerID", paired with the MailOwnerID hash key.
        /// </summary>
        [DynamoDBProperty("DateTimeCreated"),
        DynamoDBLocalSecondaryIndexRangeKey("Created"),
        DynamoDBGlobalSecondaryIndexRangeKey("MailOwnerID")]
        public DateTime DateTimeCreated { get; set; }

        /// <summary>
        /// Range key of the local index CompanyLocID, for queries by company and location.
        /// </summary>
        [DynamoDBProperty("CompanyLocID"),
        DynamoDBLocalSecondaryIndexRangeKey("CompanyLocID")]
        public long CompanyLocID { get; set; }

        /// <summary>
        /// Range key of the local index MailOwnerCRID, for queries by company and owner CRID.
        /// </summary>
        [DynamoDBProperty("MailOwnerCRID"),
        DynamoDBLocalSecondaryIndexRangeKey("MailOwnerCRID")]
        public string MailOwnerCRID { get; set; }

        /// <summary>
        /// Stored under the attribute and index name JobID even though the property is
        /// MailersJobID; queries on the JobID index match against this value.
        /// </summary>
        [DynamoDBProperty("JobID"),
        DynamoDBLocalSecondaryIndexRangeKey("JobID")]
        public string MailersJobID { get; set; }

        /// <summary>
        /// Hash key of the global index MailOwnerID; unlike the local indexes it does not take
        /// CompanyID, so an owner's statements can be queried across companies, ordered by
        /// DateTimeCreated.
        /// </summary>
        [DynamoDBGlobalSecondaryIndexHashKey("MailOwnerID")]
        public long MailOwnerID {get;set;}

        /// <summary>
        /// WriteCapacityUnits does NOT write to DynamoDB.  This should always be 20 for PostageStatement.
        /// </summary>
        [DynamoDBIgnore]
        public override long WriteCapacityUnits { get { return 20; } }

        /// <summary>
        /// Copies a framework PostageStatement into this row. Company, location and owner IDs come
        /// from the arguments rather than from stmnt, and stmnt must not be null because its
        /// members are read directly.
        /// </summary>
        public void FromPostageStatement(
        long companyID,
        long companyLocID,
        long mailOwnerID,
        daltebex.Shasta.Framework.PostageStatement stmnt)
        {
            this.ActualNumberContainers = stmnt.ActualNumberContainers;
            this.BalanceBefore = stmnt.BalanceBefore;
            this.CAPSAccount = stmnt.CAPSAccount;
            this.CAPSTransactionNumber = stmnt.CAPSTransactionNumber;
            this.ClerkInitials = stmnt.ClerkInitials;
            this.ClosingDate = stmnt.ClosingDate;
            this.CombinedMixedSingleClass = stmnt.CombinedMixedSingleClass;
            PermitHolderCRID = stmnt.PermitHolderCRID;
            PermitHolderName = stmnt.PermitHolderName;
            PermitHolderContactName = stmnt.PermitHolderContactName;
            PermitHolderContactPhone = stmnt.PermitHolderContactPhone;

            // With no permit holder address, the flattened address fields keep their current
            // values, which are null on a new object; the same holds for the preparer and mail
            // owner blocks below.
            if (stmnt.PermitHolderAddress != null)
            {
                PermitHolderAddress1 = stmnt.PermitHolderAddress.Address1;
                PermitHolderAddress2 = stmnt.PermitHolderAddress.Address2;
                PermitHolderCity = stmnt.PermitHolderAddress.City;
                PermitHolderState = stmnt.PermitHolderAddress.State;
                PermitHolderZip = stmnt.PermitHolderAddress.Zip;
                PermitHolderZipPlus4 = stmnt.PermitHolderAddress.ZipPlus4;
            }
            this.Political = stmnt.Political;
            this.Election = stmnt.Election;
            this.PostOffice = stmnt.PostOffice;
            this.Form = stmnt.Form;
            this.RateAffixed = stmnt.RateAffixed;
            this.RatePostageAffixed = stmnt.RatePostageAffixed;
            // Always reset to 0 here, whatever the source holds.
            this.PostageAffixedTotal = 0;
            if (stmnt.NetPostageDue == default(decimal))
                this.NetPostageDue = default(decimal);
            else
                this.NetPostageDue = stmnt.NetPostageDue;
            this.TotalUSPSAdjustedPostage = stmnt.TotalUSPSAdjustedPostage;
            this.ProcessingCategory = stmnt.ProcessingCategory;
            this.PostOffice = stmnt.PostOffice;
            this.CompanyID = companyID;
            this.CompanyLocID = companyLocID;
            this.CustomerReferenceID = stmnt.CustomerReferenceID;
            this.DiscountAmount = stmnt.DiscountAmount;
            this.DVD_CD_OtherDisk = stmnt.DVD_CD_OtherDisk;
            // HoldForPickupPieces is a string on the source and an int here; TryParse leaves 0
            // when parsing fails, so "12" gives 12 while null, "" or "12a" give 0.
            int hld;
            int.TryParse(stmnt.HoldForPickupPieces, out hld);
            this.HoldForPickupPieces = hld;
            this.Location = stmnt.Location;
            this.MailArrivalDateTime = stmnt.MailArrivalDateTime;
            // Goes through the MailingGroupID setter; a blank source value later reads back as
            // MailerGroupID, which this method does not set.
            this.MailingGroupID = stmnt.MailingGroupID;
            this.MailersJobID = stmnt.MailersJobID;
            this.MailersMailingDate = stmnt.MailersMailingDate;
            this.PaymentDateTime = stmnt.PaymentDateTime;
            this.PermitNumber = stmnt.PermitNumber;
            this.PermitType = stmnt.PermitType;
            this.PostageStatementNumber = stmnt.PostageStatementNumber;

            if (stmnt.PreparerAddress != null)
            {
                PreparerAddress1 = stmnt.PreparerAddress.Address1;
                PreparerAddress2 = stmnt.PreparerAddress.Address2;
                PreparerCity = stmnt.PreparerAddress.City;
                PreparerState = stmnt.PreparerAddress.State;
                PreparerZip = stmnt.PreparerAddress.Zip;
                PreparerZipPlus4 = stmnt.PreparerAddress.ZipPlus4;
            }
            PreparerContactName = stmnt.PreparerContactName;
            PreparerCRID = stmnt.PreparerCRID;
            PreparerName = stmnt.PreparerName;
            PreparerPhone = stmnt.PreparerPhone;
            ProfitIndicator = stmnt.ProfitIndicator;
            RoundTripOnly = stmnt.RoundTripOnly;
            Stage = stmnt.Stage;
            // The sort key is taken from the statement number, the same value copied into
            // PostageStatementNumber above.
            StatementID = stmnt.PostageStatementNumber;
            TransactionAmount = stmnt.TransactionAmount;
            TransactionNumber = stmnt.TransactionNumber;
            // Supplies the hash key of the MailOwnerID global index.
            MailOwnerID = mailOwnerID;
            MailOwnerName = stmnt.MailOwnerName;
            MailOwnerCRID = stmnt.MailOwnerCRID;
            if (stmnt.MailOwnerAddress != null)
            {
                MailOwnerAddress1 = stmnt.MailOwnerAddress.Address1;
                MailOwnerAddress2 = stmnt.MailOwnerAddress.Address2;
                MailOwnerCity = stmnt.MailOwnerAddress.City;
                MailOwnerState = stmnt.MailOwnerAddress.State;
                MailOwnerZip = stmnt.MailOwnerAddress.Zip;
                MailOwnerZipPlus4 = stmnt.MailOwnerAddress.ZipPlus4;
            }
            DataComplete = stmnt.DataComplete;
            Message = stmnt.Message;
            JobNo = stmnt.JobNo;
            JobDesc = stmnt.JobDesc;
            MDFileName = stmnt.MDFileName;
            MailClass = stmnt.MailClass;
            PriceCategory = stmnt.PriceCategory;
            PublicationNumber = stmnt.PublicationNumber;
            EditionCode = stmnt.EditionCode;
            IssueDate = stmnt.IssueDate;
            IssueFreq = stmnt.IssueFreq;
            AdvertisingPC = stmnt.AdvertisingPC;
            // Source and target names differ here: InCountySupp maps to IncountySupp, and
            // OutCountySupp to OutCountrySupp.
            IncountySupp = stmnt.InCountySupp;
            OutCountrySupp = stmnt.OutCountySupp;
            RidealongPieceWt = stmnt.RidealongPieceWt;
            JobName = stmnt.JobName;
            RatePostageAffixedDesc = stmnt.RatePostageAffixedDesc;
            PostageAffixedPermitNumber = stmnt.PostageAffixedPermitNumber;
            PostageAffixedPermitType = stmnt.PostageAffixedPermitType;
            PostageAffixedPermitCRID = stmnt.PostageAffixedPermitCRID;
            // Both are nullable, so a statement without spoilage data keeps null rather than 0.
            TotalPiecesSpoiled = stmnt.TotalPiecesSpoiled;
            TotalPostageSpoiled = stmnt.TotalPostageSpoiled;
        }

        public string PermitHolderCRID { get; set; }
        public string PermitHolderName { get; set; }
        public string PermitHolderAddress1 { get; set; }
        public string PermitHolderAddress2 { get; set; }
        public string PermitHolderCity { get; set; }
        public string PermitHolderState { get; set; }
        public string PermitHolderZip { get; set; }
        public string PermitHolderZipPlus4 { get; set; }
        public string PermitHolderContactName { get; set; }
        public string PermitHolderContactPhone { get; set; }
        public string Political { get; set; }
        public string Election { get; set; }

        /// <summary>
        /// Written as one JSON string attribute through PostOfficeTypeConverter, which throws on
        /// any value that is not a PostOffice.
        /// </summary>
        [DynamoDBProperty(typeof(PostOfficeTypeConverter))]
        public PostOffice PostOffice { get; set; }
        public string Form { get; set; }
        public string RateAffixed { get; set; }
        public string RatePostageAffixed { get; set; }
        /// <summary>
        /// Set to 0 by FromPostageStatement.
        /// </summary>
        public decimal PostageAffixedTotal { get; set; }

        /// <summary>
        /// 0:# legacy data used the zero postage for both, so substituting 
        /// PostageAffixedTotal works here.
        /// 1: Stamps-less, Metered use Postage Due, which should have the Stamp data;
        /// </summary>
        public decimal NetPostageDue { get; set; }
        public decimal TotalUSPSAdjustedPostage { get; set; }
        public string ProcessingCategory { get; set; }
        public string ProfitIndicator { get; set; }
        public string PermitNumber { get; set; }
        public string PermitType { get; set; }
        public string PreparerCRID { get; set; }
        public string PreparerName { get; set; }
        public string PreparerAddress1 { get; set; }
        public string PreparerAddress2 { get; set; }
        public string PreparerCity { get; set; }
        public string PreparerState { get; set; }
        public string PreparerZip { get; set; }
        public string PreparerZipPlus4 { get; set; }
        public string PreparerContactName { get; set; }
        public string PreparerPhone { get; set; }
        public string TransactionNumber { get; set; }
        public DateTime PaymentDateTime { get; set; }
        public string PostageStatementNumber { get; set; }
        public string MailerGroupID { get; set; }

        public string MailingGroupID
        {
            // Example: with _mailingGroupID "  " and MailerGroupID "G7" this returns "G7"; with
            // _mailingGroupID "G2" it returns "G2" whatever MailerGroupID holds.
            get { return (string.IsNullOrWhiteSpace(_mailingGroupID) ? MailerGroupID : _mailingGroupID); }
            set { _mailingGroupID = value; }
        }
        public DateTime MailersMailingDate { get; set; }
        public DateTime MailArrivalDateTime { get; set; }
        public string Location { get; set; }
        public decimal BalanceBefore { get; set; }
        public decimal TransactionAmount { get; set; }
        public string ClerkInitials { get; set; }
        public string CAPSAccount { get; set; }
        public string CAPSTransactionNumber { get; set; }
        public string CustomerReferenceID { get; set; }
        public DateTime ClosingDate { get; set; }
        public int ActualNumberContainers { get; set; }
        public decimal DiscountAmount { get; set; }
        public string DVD_CD_OtherDisk { get; set; }
        public string RoundTripOnly { get; set; }
        /// <summary>
        /// Parsed from the source string in FromPostageStatement; unparsable text becomes 0.
        /// </summary>
        public int HoldForPickupPieces { get; set; }
        public string CombinedMixedSingleClass { get; set; }
        public string Stage { get; set; }
        public string PriceCategory { get; set; }
        public string PublicationNumber { get; set; }
        public string EditionCode { get; set; }
        public DateTime IssueDate { get; set; }
        public string IssueFreq { get; set; }
        public decimal AdvertisingPC { get; set; }
        public int IncountySupp { get; set; }
        public int OutCountrySupp { get; set; }
        public decimal RidealongPieceWt { get; set; }
        public string JobName { get; set; }
        public string RatePostageAffixedDesc { get; set; }
        public string PostageAffixedPermitNumber { get; set; }
        public string PostageAffixedPermitType { get; set; }
        public string PostageAffixedPermitCRID { get; set; }
        public int? TotalPiecesSpoiled { get; set; }
        public decimal? TotalPostageSpoiled { get; set; }

        public string MailOwnerName { get; set; }
        public string MailOwnerEmail { get; set; }
        public string MailOwnerAddress1 { get; set; }
        public string MailOwnerAddress2 { get; set; }
        public string MailOwnerCity { get; set; }
        public string MailOwnerState { get; set; }
        public string MailOwnerZip { get; set; }
        public string MailOwnerZipPlus4 { get; set; }
        public bool DataComplete { get; set; }
        public string Message { get; set; }
        public string JobNo { get; set; }
        public string JobDesc { get; set; }
        public string MDFileName { get; set; }
        public string MailClass { get; set; }

        /// <summary>
        /// Its member name matches the global index name used in the attributes above.
        /// </summary>
        public enum GlobalSecondaryIndex
        {
            MailOwnerID
        }

        /// <summary>
        /// These indexes are defined when the table was created.
        /// 
        /// Accesss query on all of these indexes are available.
        /// </summary>
        public enum LocalSecondaryIndex
        {
            /// <summary>
            /// Created is the index over DateTimeCreated, and JobID is the index over MailersJobID;
            /// the other names match their property names.
            /// </summary>
            Created,
            CompanyLocID,
            MailOwnerCRID,
            JobID
        }
    }

    /// <summary>
    /// Undefine Table -- is defined same as EDocs table.
    /// </summary>
    [DynamoDBTable("PostageStatementLine")]
    public class PostageStatementLine : DynamoDBEntity
    {
        /// <summary>
        /// Stamps creation time in UTC for the Created local index; FromPostageStatementLine does
        /// not change it.
        /// </summary>
        public PostageStatementLine()
        {
            DateTimeCreated = DateTime.UtcNow;
        }

        [DynamoDBHashKey("CompanyID")]
        public long CompanyID { get; set; }


        /// <summary>
        /// Computed sort key: StatementID and StatementLineNumber joined by an underscore, so
        /// "PS100" and "3" give "PS100_3", and a null line number gives "PS100_". The setter
        /// discards its value, so on load the key is rebuilt from those two properties; both must
        /// be set before saving.
        /// </summary>
        [DynamoDBRangeKey("PSID_LNO_CMPST")]
        public string PSID_LNO_CMPST
        {
            get
            {
                return string.Format("{0}_{1}", StatementID, StatementLineNumber);
            }
            set
            {
                return;
            }
        }

        /// <summary>
        /// Range key of the local index Created.
        /// </summary>
        [DynamoDBProperty("DateTimeCreated"),
        DynamoDBLocalSecondaryIndexRangeKey("Created")]
        public DateTime DateTimeCreated { get; set; }

        /// <summary>
        /// Not stored as an index attribute; it reaches the key only through PSID_LNO_CMPST.
        /// </summary>
        public string StatementID { get; set; }
        public string LineType { get; set; }
        /// <summary>
        /// An int here, unlike the string ProcessingCategory on PostageStatement.
        /// </summary>
        public int ProcessingCategory { get; set; }
        public decimal LinePrice { get; set; }

        public int NumberPieces { get; set; }

        public decimal LineSubtotalPostage { get; set; }
        public decimal LineDiscountTotal { get; set; }
        public decimal LineFeeTotal { get; set; }

        public decimal LineTotalPostage { get; set; }
        public double Weight { get; set; }
        public double ItemWeight { get; set; }
        public decimal OriginalAmt { get; set; }
        public decimal AdjustmentAmt { get; set; }
        public string SurchargeIndicator { get; set; }
        /// <summary>
        /// Part of the composite sort key; two lines of one statement with the same value resolve
        /// to the same item.
        /// </summary>
        public string StatementLineNumber { get; set; }
        public int SBSCBR { get; set; }
        public int NSBSCBR { get; set; }
        public int NSBSCBRGT10 { get; set; }
        public double ADVTG { get; set; }
        public double LBS { get; set; }
        public double LINECPY { get; set; }
        public int NumberContainers { get; set; }
        public int NumberBundles { get; set; }
        public int AddressPieces { get; set; }
        public string Sign { get; set; }
        public string Entry { get; set; }
        public string Category { get; set; }
        public string Zone { get; set; }
        public string PriceCategory { get; set; }

        /// <summary>
        /// WriteCapcityUnits does NOT write to DynamoDB.  It is just for calculations
        /// of costs of db operations.
        /// </summary>
        [DynamoDBIgnore]
        public override long WriteCapacityUnits
        {
            get { return 20; }
            // Assignments are ignored; reads always return 20.
            set { return; }
        }

        /// <summary>
        /// Copies a framework statement line into this row. CompanyID and StatementID come from the
        /// arguments, not from line, and together with line.StatementLineNumber they fix the sort
        /// key; line must not be null.
        /// </summary>
        public void FromPostageStatementLine(long companyID, string statementID,
            daltebex.Shasta.Framework.PostageStatementLine line)
        {
            ADVTG = line.ADVTG;
            AddressPieces = line.AddressPieces;
            AdjustmentAmt = line.AdjustmentAmt;
            ItemWeight = line.ItemWeight;
            LBS = line.LBS;
            LINECPY = line.LINECPY;
            LineDiscountTotal = line.LineDiscountTotal;
            LineFeeTotal = line.LineFeeTotal;
            LinePrice = line.LinePrice;
            LineSubtotalPostage = line.LineSubtotalPostage;
            LineTotalPostage = line.LineTotalPostage;
            LineType = line.LineType;
            NSBSCBR = line.NSBSCBR;
            NSBSCBRGT10 = line.NSBSCBRGT10;
            NumberBundles = line.NumberBundles;
            NumberContainers = line.NumberContainers;
            NumberPieces = line.NumberPieces;
            OriginalAmt = line.OriginalAmt;
            ProcessingCategory = line.ProcessingCategory;
            SBSCBR = line.SBSCBR;
            Sign = line.Sign;
            StatementLineNumber = line.StatementLineNumber;
            SurchargeIndicator = line.SurchargeIndicator;
            Weight = line.Weight;
            CompanyID = companyID;
            StatementID = statementID;
            Entry = line.Entry;
            Category = line.Category;
            Zone = line.Zone;
            PriceCategory = line.PriceCategory;
        }

        /// <summary>
        /// Created is the local index over DateTimeCreated.
        /// </summary>
        public enum LocalSecondaryIndex
        {
            Created
        }
    }
}
