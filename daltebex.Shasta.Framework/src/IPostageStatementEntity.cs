/*
 * Declares the stored shape of a postage statement header. It holds company, mailer permit,
 * preparer, payment, entry, transaction and total details, plus a mail-owner block, all as
 * read-write properties on top of the partition and row keys from IStorageEntity.
 * FromPostageStatement is its only method: it takes a PostageStatement together with company,
 * location and mail-owner ids that the caller supplies beside it. The line entity carries
 * CompanyID and StatementID properties of the same names, so lines can be matched to this header.
 */
using System;
using System.ComponentModel.Composition;
using daltebex.Shasta.Framework;

namespace daltebex.Shasta.Framework
{
  public interface IPostageStatementEntity : IStorageEntity
  {
    //----------------------------------
    //  Company
    //----------------------------------
    long CompanyID { get; set; }
    /// <summary>
    /// The company and location ids are numeric, while StatementID is a string, the same type as
    /// the StatementID on the line entity.
    /// </summary>
    long CompanyLocationID { get; set; }
    string StatementID { get; set; }
    string CompanyName { get; set; }
    string CompanyAddress1 { get; set; }
    string CompanyAddress2 { get; set; }
    string CompanyCity { get; set; }
    string CompanyState { get; set; }
    string CompanyZip { get; set; }
    string CompanyZipPlus4 { get; set; }
    string ContactName { get; set; }
    string ContactPhone { get; set; }
    string ProfitIndicator { get; set; }

    //----------------------------------
    //  Mailer
    //----------------------------------
    string PermitNumber { get; set; }
    string PermitType { get; set; }
    string CRID { get; set; }

    //----------------------------------
    //  Preparer
    //----------------------------------
    string PreparerPermitNumber { get; set; }
    string PreparerPermitType { get; set; }
    string PreparerCRID { get; set; }
    string PreparerName { get; set; }
    string PreparerAddress1 { get; set; }
    string PreparerAddress2 { get; set; }
    string PreparerCity { get; set; }
    string PreparerState { get; set; }
    string PreparerZip { get; set; }
    string PreparerZipPlus4 { get; set; }
    string PreparerContactName { get; set; }
    string PreparerPhone { get; set; }

    //----------------------------------
    //  USPS
    //----------------------------------
    string TransactionNumber { get; set; }
    /// <summary>
    /// This is a non-nullable DateTime, so the entity always holds some value here. An unset
    /// auto-property reads as the type's default, DateTime.MinValue, and not as null.
    /// </summary>
    DateTime PaymentDateTime { get; set; }
    string PostageStatementNumber { get; set; }

    //----------------------------------
    //  Entry
    //----------------------------------
    string MailerGroupID { get; set; }
    string MailersJobID { get; set; }
    DateTime MailersMailingDate { get; set; }
    DateTime MailArrivalDateTime { get; set; }
    string Location { get; set; }

    //----------------------------------
    //  Transaction
    //----------------------------------
    decimal BalanceBefore { get; set; }
    /// <summary>
    /// Money fields here use decimal, which keeps base-ten amounts such as 0.10 exact.
    /// </summary>
    decimal TransactionAmount { get; set; }
    string ClerkInitials { get; set; }
    string CAPSAccount { get; set; }
    string CAPSTransactionNumber { get; set; }
    string CustomerReferenceID { get; set; }
    DateTime ClosingDate { get; set; }
    int ActualNumberContainers { get; set; }
    decimal DiscountAmount { get; set; }
    string DVD_CD_OtherDisk { get; set; }
    string RoundTripOnly { get; set; }

    //----------------------------------
    //  Total
    //----------------------------------
    int HoldForPickupPieces { get; set; }
    string CombinedMixedSingleClass { get; set; }



    //----------------------------
    //  Production stuff.
    //----------------------------
    string Stage { get; set; }
    long MailOwnerID { get; set; } 

    string MailOwnerName { get; set; }
    string MailOwnerCRID { get; set; }
    string MailOwnerAddress1 { get; set; }
    string MailOwnerAddress2 { get; set; }
    string MailOwnerCity { get; set; }
    string MailOwnerState { get; set; }
    string MailOwnerZip { get; set; }
    string MailOwnerZipPlus4 { get; set; }

    DateTime DateTimeCreated { get; set; }
    /// <summary>
    /// Only these two spoilage totals are nullable; every other count, amount and date here always
    /// has a value. Callers must handle null before doing arithmetic with them.
    /// </summary>
    int? TotalPiecesSpoiled { get; set; }
    decimal? TotalPostageSpoiled { get; set; }

    /// <summary>
    /// Parameter order is company, location, then mail owner. All three are long, so the compiler
    /// cannot catch a swapped pair.
    /// </summary>
    void FromPostageStatement(long companyID, long CompanyLocationID, long mailOwnerID, PostageStatement statement);

  }
}
