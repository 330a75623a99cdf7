/*
 * Plain carriers for a postage statement, with no logic: every member is a public auto-property.
 * PostageStatement holds the header, with a PostOffice and three PostalAddress objects nested as
 * references. PostageStatementLine stands alone, since no property of PostageStatement is a list
 * of lines. Money is decimal throughout, while line weights and values such as ADVTG and LINECPY
 * are double. Nested objects stay null until set, so code reading PermitHolderAddress.City must
 * check the address first.
 */
using System;

namespace daltebex.Shasta.Framework
{
    /// <summary>
    /// A postage statement as read from the USPS reply, before it is flattened into DynamoDBTable.PostageStatement.
    /// </summary>
    public class PostageStatement
    {
        public int ActualNumberContainers { get; set; }
        public decimal BalanceBefore { get; set; }
        public string CAPSAccount { get; set; }
        public string CAPSTransactionNumber { get; set; }
        public string ClerkInitials { get; set; }
        /// <summary>
        /// Non-nullable dates such as ClosingDate, MailArrivalDateTime and PaymentDateTime read
        /// DateTime.MinValue when never set. An absent date therefore shows up as that value rather
        /// than as null.
        /// </summary>
        public DateTime ClosingDate { get; set; }
        public string CombinedMixedSingleClass { get; set; }
        public string PermitHolderCRID { get; set; }
        public string PermitHolderName { get; set; }
        public string PermitHolderContactName { get; set; }
        public string PermitHolderContactPhone { get; set; }
        /// <summary>
        /// Political and Election are strings, so any check on them is a text comparison, case
        /// included.
        /// </summary>
        public string Political { get; set; }
        public string Election { get; set; }
        /// <summary>
        /// PostOffice carries its own flat address fields rather than a PostalAddress, so the two
        /// types can't stand in for each other.
        /// </summary>
        public PostOffice PostOffice { get; set; }
        public string Form { get; set; }
        public string RateAffixed { get; set; }
        public string RatePostageAffixed { get; set; }
        public decimal NetPostageDue { get; set; }
        public decimal TotalUSPSAdjustedPostage { get; set; }
        /// <summary>
        /// ProcessingCategory is text here but an int on PostageStatementLine. Copying it from the
        /// header to a line needs a parse, and int.Parse throws FormatException on non-numeric
        /// text.
        /// </summary>
        public string ProcessingCategory { get; set; }
        public string CustomerReferenceID { get; set; }
        public decimal DiscountAmount { get; set; }
        public string DVD_CD_OtherDisk { get; set; }
        public string HoldForPickupPieces { get; set; }
        public string Location { get; set; }
        public DateTime MailArrivalDateTime { get; set; }
        public string MailingGroupID { get; set; }
        public string MailersJobID { get; set; }
        public DateTime MailersMailingDate { get; set; }
        public DateTime PaymentDateTime { get; set; }
        public string PermitNumber { get; set; }
        public string PermitType { get; set; }
        public string PostageStatementNumber { get; set; }
        public string PreparerContactName { get; set; }
        public string PreparerCRID { get; set; }
        public string PreparerName { get; set; }
        public string PreparerPhone { get; set; }
        public string ProfitIndicator { get; set; }
        public string RoundTripOnly { get; set; }
        public string Stage { get; set; }
        public decimal TransactionAmount { get; set; }
        public string TransactionNumber { get; set; }
        public string MailOwnerName { get; set; }
        public string MailOwnerCRID { get; set; }
        /// <summary>
        /// DataComplete is a plain flag; nothing in this class sets it from the other fields.
        /// </summary>
        public bool DataComplete { get; set; }
        public string Message { get; set; }
        public string JobNo { get; set; }
        public string JobDesc { get; set; }
        public string MDFileName { get; set; }
        public string MailClass { get; set; }
        public string PriceCategory { get; set; }
        public string PublicationNumber { get; set; }
        public string EditionCode { get; set; }
        public DateTime IssueDate { get; set; }
        public string IssueFreq { get; set; }
        public decimal AdvertisingPC { get; set; }
        public int InCountySupp { get; set; }
        public int OutCountySupp { get; set; }
        public decimal RidealongPieceWt { get; set; }
        public string JobName { get; set; }
        public string RatePostageAffixedDesc { get; set; }
        public string PostageAffixedPermitNumber { get; set; }
        public string PostageAffixedPermitType { get; set; }
        public string PostageAffixedPermitCRID { get; set; }
        /// <summary>
        /// These two are nullable, so null (no value set) can be told apart from a stated 0. The
        /// other counts and amounts cannot make that distinction.
        /// </summary>
        public int? TotalPiecesSpoiled { get; set; }
        public decimal? TotalPostageSpoiled { get; set; }
        /// <summary>
        /// All three addresses are separate references and may be null independently; setting one
        /// leaves the others untouched.
        /// </summary>
        public PostalAddress PermitHolderAddress { get; set; }
        public PostalAddress PreparerAddress { get; set; }
        public PostalAddress MailOwnerAddress { get; set; }
    }

    /// <summary>
    /// One line of a PostageStatement (see DynamoDBTable.PostageStatementLine).
    /// </summary>
    public class PostageStatementLine
    {
        /// <summary>
        /// ADVTG and LINECPY are double here, whereas the header's AdvertisingPC is decimal, so
        /// values moved between them change type.
        /// </summary>
        public double ADVTG { get; set; }
        public int AddressPieces { get; set; }
        public decimal AdjustmentAmt { get; set; }
        /// <summary>
        /// Weights are double and can carry binary rounding: 0.1 + 0.2 gives 0.30000000000000004.
        /// The decimal money fields below don't have that problem.
        /// </summary>
        public double ItemWeight { get; set; }
        public double LBS { get; set; }
        public double LINECPY { get; set; }
        public decimal LineDiscountTotal { get; set; }
        public decimal LineFeeTotal { get; set; }
        public decimal LinePrice { get; set; }
        public decimal LineSubtotalPostage { get; set; }
        public decimal LineTotalPostage { get; set; }
        public string LineType { get; set; }
        public int NSBSCBR { get; set; }
        public int NSBSCBRGT10 { get; set; }
        public int NumberBundles { get; set; }
        public int NumberContainers { get; set; }
        public int NumberPieces { get; set; }
        public decimal OriginalAmt { get; set; }
        /// <summary>
        /// The line's ProcessingCategory is an int, so it holds only a number, unlike the header's
        /// string.
        /// </summary>
        public int ProcessingCategory { get; set; }
        public int SBSCBR { get; set; }
        /// <summary>
        /// Sign is text, so any use of it as a plus or minus has to compare strings.
        /// </summary>
        public string Sign { get; set; }
        /// <summary>
        /// StatementLineNumber is a string, so sorting by it is textual: "10" comes before "2".
        /// </summary>
        public string StatementLineNumber { get; set; }
        public string SurchargeIndicator { get; set; }
        public double Weight { get; set; }
        public string Entry { get; set; }
        public string Category { get; set; }
        public string Zone { get; set; }
        public string PriceCategory { get; set; }
    }

    /// <summary>
    /// Street address of a permit holder, preparer or mail owner.
    /// </summary>
    public class PostalAddress
    {
        /// <summary>
        /// Every address part is a string, so a ZIP keeps its leading zeros, as in "01234".
        /// ZipPlus4 is stored apart from Zip rather than joined to it.
        /// </summary>
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string Zip { get; set; }
        public string ZipPlus4 { get; set; }
    }

    /// <summary>
    /// The post office where a statement was entered; stored as JSON by PostOfficeTypeConverter.
    /// </summary>
    public class PostOffice
    {
        /// <summary>
        /// Name and FacilityID sit beside address fields that repeat PostalAddress's shape without
        /// being one.
        /// </summary>
        public string Name { get; set; }
        public string FacilityID { get; set; }
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string Zip { get; set; }
        public string ZipPlus4 { get; set; }
    }
}
