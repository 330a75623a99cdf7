/*
 * Re-sends FIN receipts flagged for resend and manages that flag in the wbdb database.
 * GetFinReceiptsForReSend reads the flagged rows, and CreateEDocsReceipt handles one row. If the
 * API already holds the receipt, it only requests the statement again; otherwise it rebuilds the
 * receipt with re-encrypted credentials and sends it. When a send fails with error code 2015,
 * SendReceipt sends a child eDocsEntry and retries once. UnMarkReceiptAsReSendToPWN clears the
 * flag for one receipt; none of the methods shown here calls it.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Text.RegularExpressions;
using NLog;
using daltebex.CommonX.Cryptography;
using daltebex.Helpers.Misc;
using daltebex.Shasta.Framework;
using System.Data.SqlClient;
using daltebex.Helpers.Files;

namespace daltebex.DABOEF.MDSM
{
    public partial class Manager
    {
        public partial class ThreadMdeDocsReceiptFINResend
        {
            private static readonly Logger logger = LogManager.GetCurrentClassLogger();

            /// <summary>
            /// Returns early with only an error log when JobID or PSID is missing, or when the
            /// receipt already exists but either stored credential is empty. API and mapping errors
            /// are caught and logged, so the caller gets no sign of success or failure.
            /// </summary>
            public void CreateEDocsReceipt(FINReceiptsForResend receipt, MDSMProcessConfig config)
            {
                logger.Debug(string.Format("Starting Re-Send for FIN EDocsReceipt for job ID {0} for CompanyID={1}, CompanyLocID={2}",
                    receipt.HDRJobID, config.Provision.CompanyID, config.Provision.CompanyLocID));

                if (string.IsNullOrEmpty(receipt.HDRJobID))
                {
                    logger.Error(string.Format("MISSING JOBID: JobID is missing for EDocsReceipt for CompanyID={0}, CompanyLocID={1}. Can not Re-Send FIN Receipt.",
                            config.Provision.CompanyID, config.Provision.CompanyLocID));
                    return;
                }

                if (string.IsNullOrEmpty(receipt.PSID))
                {
                        logger.Error(string.Format("MISSING PSID: PSID is missing for FIN EDocsReceipt for CompanyID={0}, CompanyLocID={1}. Can not Re-Send FIN Receipt.",
                            config.Provision.CompanyID, config.Provision.CompanyLocID));
                    return;
                }

                var credentials = new ApiCredentials{ApiAccessID = config.Provision.ApiAccessID, ApiKey = config.Provision.ApiKey};
                try
                {
                    logger.Debug("Checking if FIN receipt already exists");

                    // The existence check picks the branch: an existing receipt is never sent
                    // again, and only the statement is requested.
                    if (WbiApiHelper.EDocsFINExists(credentials, config.Provision.CompanyID, config.Provision.CompanyLocID, receipt.HDRJobID, receipt.PSID))
                    {
                        logger.Debug("FIN receipt already exists, trying to resend the statement");
                        if (string.IsNullOrEmpty(config.Provision.PCSSent) || string.IsNullOrEmpty(config.Provision.PCSTaken))
                        {
                            logger.Error(string.Format("PostalOne! credentials are missing for CompanyID={0}, CompanyLocID={1}. Can not Re-Send FIN Receipt.", 
                                config.Provision.CompanyID, config.Provision.CompanyLocID));
                            return;
                        }

                        Decrypt(config.Provision.PCSSent);
                        Decrypt(config.Provision.PCSTaken);
                        logger.Debug("Resending the statement...");
                        // Requests the mailing-acceptance statement; the boolean result is only
                        // logged.
                        var isP1Statement = WbiApiHelper.GetP1Statement(credentials, receipt.PSID, receipt.HDRJobID,
                            P1StatementType.MailingAcceptance); 
                        logger.Debug("[GetP1Statement] API returns " + (isP1Statement ? "TRUE" : "FALSE"));
                        return;
                    }

                    logger.Debug("FIN receipt was never sent to PWN, trying to resend it" );
                    logger.Debug( "Creating eDocsReceipt for resend" );
                    // ReceiptDateTimeUTC is nullable, so a row without it throws
                    // InvalidOperationException here, which the catch below logs. MailOwnerCRID is
                    // sent empty.
                    var fin = new EDocsReceipt
                    {
                        Accepted = receipt.JobAcceptance,
                        CompanyID = config.Provision.CompanyID,
                        CompanyLocID = config.Provision.CompanyLocID,
                        JobID = receipt.HDRJobID,
                        MailOwnerCRID = string.Empty,
                        MDFileName = receipt.MDFileName,
                        Message1 = receipt.ErrorMessage,
                        PSCanceled = receipt.PSCanceled,
                        PSFinalized = receipt.PSFinalized,
                        PSGenerated = receipt.PSGenerated,
                        PSID = receipt.PSID,
                        ReceiptDateTimeUTC = receipt.ReceiptDateTimeUTC.Value,
                        StatementStatus = receipt.StatementStatus,
                        TotalPieces = receipt.TotalPieces,
                        TotalPostage = receipt.TotalPostage,
                        Validated = receipt.StatusValidation
                    };
                    
                    // Each stored credential is decrypted and encrypted again; an empty one is
                    // left unset on the receipt, and one that fails to decrypt is sent as stored.
                    if (!string.IsNullOrEmpty(config.Provision.PCSSent))
                    {
                        fin.PCSSent = ReEncrypt(config.Provision.PCSSent);
                    }

                    if (!string.IsNullOrEmpty(config.Provision.PCSTaken))
                    {
                        fin.PCSTaken = ReEncrypt(config.Provision.PCSTaken);
                    }

                    SendReceipt(fin, credentials, config.Provision.CompanyID, config.Provision.CompanyLocID, config.Provision.NameLocation, config.NameCompany);
                }
                catch (Exception ex)
                {
                    logger.ErrorException("Can not re-send FIN Receipt.", ex);
                }
            }

            /// <summary>
            /// Sends once; on an error whose code is "2015" it sends a child eDocsEntry and, if
            /// that succeeds, sends the same receipt again. If the retry fails, both the retry
            /// error and the first error are logged. Nothing is rethrown.
            /// </summary>
            private void SendReceipt(EDocsReceipt receipt, ApiCredentials credentials, long companyID, long companyLocID, string nameLocation, string nameCompany)
            {
                try
                {
                    // Stamped once before the first send; the retry below reuses this timestamp.
                    receipt.DateTimeSent = DateTime.UtcNow;
                    WbiApiHelper.CreateEDocsReceipt(credentials, receipt);
                    logger.Debug(string.Format("FIN EDocsReceipt FOR JOBID='{0}', MDFileName='{1}'{2}, Receipt DateTime = '{3}' has been re-sent",
                        receipt.JobID,
                        receipt.MDFileName,
                        string.IsNullOrEmpty(receipt.Message1) ? "" : " with message '" + receipt.Message1 + "'",
                        receipt.ReceiptDateTimeUTC));
                }
                catch (Exception ex)
                {
                    if (ThreadMdeDocsEntryCreator.GetErrorCode(ex) == "2015") // There is no child eDocsEntry for given FIN receipt
                    {
                        logger.Warn("There is no child eDocsEntry for given FIN receipt with ID=" + receipt.JobID + " and MailDat File name = " + receipt.MDFileName);

                        if (CreateAndSendChildEDocsEntry(receipt, credentials, companyID, companyLocID, nameLocation, nameCompany))
                        {
                            try
                            {
                                WbiApiHelper.CreateEDocsReceipt(credentials, receipt);
                                logger.Debug(string.Format("FIN EDocsReceipt FOR JOBID='{0}', MDFileName='{1}'{2}, Receipt DateTime = '{3}' has been re-sent",
                                    receipt.JobID,
                                    receipt.MDFileName,
                                    string.IsNullOrEmpty(receipt.Message1) ? "" : " with message '" + receipt.Message1 + "'",
                                    receipt.ReceiptDateTimeUTC));
                                return;
                            }
                            catch (Exception childEx)
                            {
                                logger.ErrorException("FIN EDocsReceipt: can not Re-SEND after creating Child eDocsEntry.", childEx);
                            }
                        }
                    }
                    logger.ErrorException("FIN EDocsReceipt: can not Re-SEND.", ex);
                }
            }

            /// <summary>
            /// Logs the file version of the running assembly, or "Unknown" when it carries no
            /// AssemblyFileVersionAttribute.
            /// </summary>
            private void LogDllVersion()
            {
                object[] attribute = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyFileVersionAttribute), false);
                string version = "Unknown";

                if (attribute.Length > 0)
                    version = ((AssemblyFileVersionAttribute)attribute[0]).Version;

                logger.Info("Started wbDABOX Version " + version);
            }

            /// <summary>
            /// Finds every run of four digits directly followed by "|" and keeps the last one. For
            /// example, "1001|x 2015|y" gives "2015", and "12345|" gives "2345". A message with no
            /// match gives the empty string.
            /// </summary>
            public static string GetErrorCode(Exception ex)
            {
                const string pattern = @"(?<errorCode>\d{4})\|";
                var errorCode = string.Empty;

                foreach (Match m in Regex.Matches(ex.Message, pattern, RegexOptions.IgnoreCase))
                {
                    errorCode = m.Groups["errorCode"].Value;
                }
                return errorCode;
            }

            /// <summary>
            /// Returns the input unchanged when decryption fails, so the result alone doesn't show
            /// whether it was decrypted. The log text names PCSTaken whichever value was passed.
            /// </summary>
            public static string Decrypt(string encryptedValue)
            {
                var decryptedValue = encryptedValue;
                try
                {
                    var helper = new RijndaelCryptoHelper();
                    decryptedValue = helper.Decrypt(encryptedValue);
                }
                catch (Exception ex)
                {
                    logger.ErrorException("Can't decrypt PCSTaken.", ex);
                }
                return decryptedValue;
            }

            /// <summary>
            /// Decrypts and then encrypts with the same helper instance; on any failure the
            /// original text is returned and the error is logged.
            /// </summary>
            public static string ReEncrypt(string encryptedValue)
            {
                var reEncryptedValue = encryptedValue;
                try
                {
                    var helper = new RijndaelCryptoHelper();
                    var decryptedValue = helper.Decrypt(encryptedValue);
                    reEncryptedValue = helper.Encrypt(decryptedValue);
                }
                catch (Exception ex)
                {
                    logger.ErrorException("Can't decrypt PCSTaken.", ex);
                }
                return reEncryptedValue;
            }

            /// <summary>
            /// Get the list of FIN receipts which were marked as 'ReSendToPWN'
            /// </summary>
            /// <param name="wbdbConnectionString">Connection string to execute SQL Command</param>
            /// <param name="uspsSite">USPS Site number (2 - national or 3 - UAT)</param>
            /// <param name="configID">MDSM Config ID</param>
            /// <returns>List of FIN receipts or null if SQL command was not executed</returns>
            public static List<FINReceiptsForResend> GetFinReceiptsForReSend(string wbdbConnectionString, byte uspsSite, int configID)
            {
                var receipts = new List<FINReceiptsForResend>();
                // Selects receipts with PSFinalized 'F' and ReSendToPWN 1 whose job has the given
                // site and config; the two numbers are formatted directly into the SQL text.
                var sqlCommand = string.Format(
                            @"
			SELECT MDSMReceiptID, R.MDSMJobID,
					J.StatusValidation, J.HDRJobID, J.MDFileName,
					PSCanceled, PSFinalized, JobAcceptance, PSGenerated,
					ReceiptDateTimeUTC, StatementStatus, TotalPieces, TotalPostage,
					ErrorMessage, PSID, ReSendToPWN
			FROM [wbdb].[dbo].[MDSMReceipt] R JOIN [wbdb].[dbo].[MDSMJob] J ON J.MDSMJobID = R.MDSMJobID
			WHERE R.PSFinalized = 'F' AND R.ReSendToPWN = 1 AND J.USPSSite = {0} AND J.MDSMConfigID = {1}", uspsSite, configID);

                try
                {
                    using (var conn = new SqlConnection(wbdbConnectionString))
                    using (var command = new SqlCommand(sqlCommand, conn))
                    {
                        conn.Open();
                        var reader = command.ExecuteReader();

                        while (reader.Read())
                        {
                            // Each row is mapped from the reader's current position by the
                            // FINReceiptsForResend constructor.
                            var finReceipt = new FINReceiptsForResend(reader);
                            receipts.Add(finReceipt);
                        }
                    }

                    return receipts;
                }
                catch (Exception ex)
                {
                    logger.ErrorException("Can not get FIN receipts for resend. Could not execute command " + sqlCommand, ex);
                    return null;
                }
            }

            /// <summary>
            /// Unmark the FIN receipt as 'ReSendToPWN'
            /// </summary>
            /// <param name="wbdbConnectionString">Connection string to execute SQL Command</param>
            /// <param name="mdsmReceiptID">wbdb.dbo.MDSMReceiptID of the FIN that will be 'unmarked'</param>
            /// <returns>Number of records affected, 0 if none affected, 0 if mdsmReceiptID == 0 or SQL command was not executed</returns>
            public static int UnMarkReceiptAsReSendToPWN(string wbdbConnectionString, long mdsmReceiptID)
            {
                int recordsAffected = 0;
                // An ID of 0 or less skips the database entirely and returns 0.
                if (mdsmReceiptID > 0)
                {
                    // Clears the flag and stamps DateTimeUpdated with the server's GetDate().
                    var sqlCommand = string.Format("UPDATE [wbdb].[dbo].[MDSMReceipt] SET ReSendToPWN = 0, [DateTimeUpdated] = GetDate() WHERE MDSMReceiptID = {0}", mdsmReceiptID);
                    try
                    {
                        using (var conn = new SqlConnection(wbdbConnectionString))
                        using (var command = new SqlCommand(sqlCommand, conn))
                        {
                            conn.Open();
                            recordsAffected = command.ExecuteNonQuery();
                        }
                    }
                    catch (Exception ex)
                    {
                        logger.ErrorException("Can not unmark the FIN receipt as 'ReSend To PWN'. Could not execute command " + sqlCommand, ex);
                    }
                }
                return recordsAffected;
            }

            /// <summary>
            /// Builds a non-parent entry with status Open from the receipt's JobID and file name
            /// plus the company and location details, then sends it. Returns true on success; a
            /// send failure is logged and returns false, which makes SendReceipt skip its retry.
            /// </summary>
            public bool CreateAndSendChildEDocsEntry(EDocsReceipt receipt,
                ApiCredentials credentials, 
                long companyID, 
                long companyLocID, 
                string nameLocation, 
                string nameCompany)
            {
                logger.Debug("Creating child EDocsEntry with status Open");
                var entry = new EDocsEntry();

                entry.CompanyID = companyID;
                entry.CompanyLocID = companyLocID;
                entry.CompanyLocName = nameLocation;
                entry.NameCompany = nameCompany;
                entry.JobID = receipt.JobID;
                entry.MailDatFileName = receipt.MDFileName;
                entry.DateTimeCreated = DateTime.UtcNow;
                entry.IsParent = false;
                entry.Status = EDocsEntryStatus.Open.ToString();

                try
                {
                    entry.DateTimeSent = DateTime.UtcNow;
                    logger.Debug("Trying to send child eDocsEntry for FIN receipt");
                    WbiApiHelper.CreateEDocsEntry(credentials, entry);
                    logger.Debug("Child EDocsEntry with status Open has been sent for FIN Receipt: JobID=" + entry.JobID + ", MDFileName=" + entry.MailDatFileName);
                    return true;
                }
                catch (Exception ex)
                {
                    logger.ErrorException("Can not create and send child eDocsEntry for FIN receipt.", ex);
                }

                return false;
            }
        }
    }
}
