/*
 * Builds an outgoing receipt record from an MDSMReceipt plus job and company data, and gives it
 * one ReceiptStatus. The constructor first copies the receipt and caller values into the base
 * EDocsReceipt fields. It then checks the receipt flags in a fixed priority order: caller failure
 * status, finalized or reversed, cancelled, deleted, generated, then server validation, database
 * insert, job acceptance, client validation and rejection. The first match sets Status and
 * returns. Only the finalized and generated paths re-encrypt the PCS values through
 * Manager.ThreadMdeDocsEntryCreator.ReEncrypt and copy the PSID.
 */
using System;
using NLog;

namespace daltebex.DABOEF.MDSM
{
   using Shasta.Framework;

   public class EDocsReceiptForSend : EDocsReceipt
   {
      #region Fields

      /// <summary>
      /// Logger instance.
      /// </summary>
      private static readonly Logger logger = LogManager.GetCurrentClassLogger();

      private int statusValue;

      #endregion

      #region Properties

      public ReceiptStatus Status { get; set; }

      #endregion

      #region Constructors

      /// <summary>
      /// Initializes a new instance of the EDocsReceiptForSend class.
      /// </summary>
      public EDocsReceiptForSend()
      {
      }

      /// <summary>
      /// Initializes a new instance of the EDocsReceiptForSend class.
      /// </summary>
      /// <param name="receipt">The receipt.</param>
      /// <param name="statusValidation">The status validation.</param>
      /// <param name="pCSSent">The p cs sent.</param>
      /// <param name="pCSTaken">The p cs taken.</param>
      /// <param name="jobID"></param>
      /// <param name="companyID"></param>
      /// <param name="companyLocID"></param>
      /// <param name="mdFileName"></param>
      /// <param name="claSysID"></param>
      /// <param name="status"></param>
      /// <param name="jobNo"></param>
      /// <param name="nameCompany"></param>
      public EDocsReceiptForSend(MDSMReceipt receipt, string statusValidation, string pCSSent, string pCSTaken, string jobID,
         long companyID, long companyLocID, string mdFileName, long claSysID, int status, string jobNo, string nameCompany)
      {
         statusValue = status;
         // Status stays NONE when PSFinalized holds a value other than F or R, or when PSGenerated
         // holds a value other than T. Every other path below overwrites it.
         Status = ReceiptStatus.NONE;
         base.CompanyID = companyID;
         base.CompanyLocID = companyLocID;
         base.JobID = jobID;
         base.JobNo = jobNo;
         base.MDFileName = mdFileName;
         base.ClaSysID = claSysID;
         base.MailOwnerCRID = string.Empty;
         base.PSCanceled = receipt.PSCanceled;
         base.PSFinalized = receipt.PSFinalized;
         base.Accepted = receipt.JobAcceptance;
         // DateTimeSent is stamped with the current UTC time at construction and is not taken from
         // the receipt.
         base.DateTimeSent = DateTime.UtcNow;
         base.PSGenerated = receipt.PSGenerated;
         // Throws if the receipt has no ReceiptDateTimeUTC, unless the job failed or has the wrong file type.
         if (receipt.ReceiptDateTimeUTC.HasValue || (status != (int)ReceiptStatus.FAILED && status != (int)ReceiptStatus.WRONG_JOB_FILE_TYPE))
         {
            base.ReceiptDateTimeUTC = receipt.ReceiptDateTimeUTC.Value;
         }
         base.StatementStatus = receipt.StatementStatus;
         base.TotalPieces = receipt.TotalPieces;
         base.TotalPostage = receipt.TotalPostage;
         // Message1 starts as the receipt's error text. The server validation, job acceptance and
         // client validation branches overwrite it with a fixed word.
         base.Message1 = receipt.ErrorMessage;
         base.HDRHistID = receipt.HDRHistID;
         base.FacilityZipZipPlus4 = receipt.Facility;
         base.SubmitterCRID = receipt.SubmittedCRID;
         base.Validated = statusValidation;
         base.NameCompany = nameCompany;

         // The caller-supplied status overrides everything in the receipt. Both FAILED and
         // WRONG_JOB_FILE_TYPE become FAILED, and the branches below, including PCS re-encryption
         // and PSID, are skipped.
         if (status == (int)ReceiptStatus.FAILED || status == (int)ReceiptStatus.WRONG_JOB_FILE_TYPE)
         {
            Status = ReceiptStatus.FAILED;
            return;
         }

         // A non-empty finalized flag takes priority over the cancelled, deleted and generated
         // flags. Flag comparisons go through ToUpper, so "f" and "F" are treated alike.
         if (!string.IsNullOrEmpty(base.PSFinalized))
         {
            // Finalized Job
            if (base.PSFinalized.ToUpper() == "F")
            {
               // A null or empty PCS value leaves the base field unset instead of being
               // re-encrypted.
               if (!string.IsNullOrEmpty(pCSSent))
               {
                  base.PCSSent = Manager.ThreadMdeDocsEntryCreator.ReEncrypt(pCSSent);
               }

               if (!string.IsNullOrEmpty(pCSTaken))
               {
                  base.PCSTaken = Manager.ThreadMdeDocsEntryCreator.ReEncrypt(pCSTaken);
               }

               base.PSID = receipt.PSID;
               Status = ReceiptStatus.FINALIZED;
               return;
            }

            // Reversed Job

            if (base.PSFinalized.ToUpper() == "R")
            {
               Status = ReceiptStatus.REVERSAL;
               return;
            }
         }
         else
         {
            // Canceled Job
            if (!string.IsNullOrEmpty(base.PSCanceled))
            {
               Status = ReceiptStatus.CANCELLED;
               return;
            }

            // Deleted Job
            if (!string.IsNullOrEmpty(receipt.JobDeleted) && receipt.JobDeleted.ToUpper() == "T")
            {
               Status = ReceiptStatus.DELETED;
               // Because Job Deleted case doesn't have Finalized status in receipt.
               // We set it in database ourselves for display purpose.
               base.PSFinalized = "D";
               return;
            }

            // Generated PS
            if (!string.IsNullOrEmpty(base.PSGenerated))
            {
               if (base.PSGenerated.ToUpper() == "T")
               {
                  // Modified for Mail Irregularities.
                  if (receipt.PermitBal > 0 || !string.IsNullOrEmpty(receipt.SeamlessIND))
                  {
                     Status = ReceiptStatus.GENERATED_WITH_INFO;
                  }
                  else
                  {
                     Status = ReceiptStatus.GENERATED;
                  }
                  if (!string.IsNullOrEmpty(pCSSent))
                  {
                     base.PCSSent = Manager.ThreadMdeDocsEntryCreator.ReEncrypt(pCSSent);
                  }

                  if (!string.IsNullOrEmpty(pCSTaken))
                  {
                     base.PCSTaken = Manager.ThreadMdeDocsEntryCreator.ReEncrypt(pCSTaken);
                  }

                  base.PSID = receipt.PSID;
                  return;
               }
            }

            // Server Validation
            else
            {
               // Checks run in order from server validation down to rejection, and the first flag
               // equal to "P" (or "Y" for rejection) wins. A receipt that passed both server and
               // client validation therefore becomes PASSED_SERVER_VALIDATION.
               if (!string.IsNullOrEmpty(receipt.ServerValidation) && receipt.ServerValidation.ToUpper() == "P")
               {
                  Status = ReceiptStatus.PASSED_SERVER_VALIDATION;
                  base.Message1 = "Validated";
                  return;
               }

               // DB Insert
               if (!string.IsNullOrEmpty(receipt.DBInsert) && receipt.DBInsert.ToUpper() == "P")
               {
                  Status = ReceiptStatus.INSERTED;
                  return;
               }

               // Job Acceptance
               if (!string.IsNullOrEmpty(receipt.JobAcceptance) && receipt.JobAcceptance.ToUpper() == "P")
               {
                  Status = ReceiptStatus.JOB_ACCEPTED;
                  base.Message1 = "Accepted";
                  return;
               }

               // Client Validation
               if (!string.IsNullOrEmpty(receipt.ClientValidation) && receipt.ClientValidation.ToUpper() == "P")
               {
                  Status = ReceiptStatus.PASSED_CLIENT_VALIDATION;
                  base.Message1 = "Validated";
                  return;
               }

               // Rejected Job
               if (!string.IsNullOrEmpty(receipt.RejectJob) && receipt.RejectJob.ToUpper() == "Y")
               {
                  Status = ReceiptStatus.REJECTED;
                  return;
               }


               // Reached when PSGenerated is empty and none of the validation, insert, acceptance
               // or rejection flags matched.
               Status = ReceiptStatus.UNKNOWN_STATUS;
            }
         }
      }

      #endregion
   }
}
