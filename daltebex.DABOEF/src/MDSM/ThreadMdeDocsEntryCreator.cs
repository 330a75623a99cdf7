/*
 * Resends a receipt stored on disk as JSON to the eDocs web API through WbiApiHelper. The file is
 * deleted once the receipt is sent or judged unsendable and is left in place otherwise. Helper
 * methods delete message files without throwing, pull a four-digit error code out of an exception
 * message, and decrypt and re-encrypt a provisioning value.
 */
using System;
using System.IO;
using System.Linq;
using NLog;
using System.Text.RegularExpressions;

using daltebex.Helpers.Data;
using daltebex.Helpers.Files;
using daltebex.Helpers.Misc;
using daltebex.Shasta.Framework;
using daltebex.CommonX.Cryptography;

namespace daltebex.DABOEF.MDSM
{
	partial class Manager
	{
		public partial class ThreadMdeDocsEntryCreator
		{
			private static readonly Logger logger = LogManager.GetCurrentClassLogger();

			public static readonly string eDocsEntryMessagePrefix = "EDocsEntry_";
			public static readonly string eDocsReceiptMessagePrefix = "EDocsReceipt_";
			public static readonly string eDocsMessagesDirName = "EDMessages";
			public static readonly string rootLocalDirName = @"DalteBex\Scheduler";
			private static readonly string wbdbDatabaseName = @"wbDB";

			#region Receipt

			/// <summary>
			/// Reads the receipt, preferring the EDocsReceiptForSend form to recover its status,
			/// then checks JobID and the parent entry, re-encrypts PCSSent and PCSTaken for
			/// generated or finalized receipts, and sends. The file is deleted on success, on a
			/// missing JobID, when no parent is either sent or stored, and on error code 2014. It
			/// stays when the parent is only stored, or on any other failure.
			/// </summary>
			private void SendEDocsReceipt(string filePath, string wbdbConnectionString, byte uspsSite)
			{
				EDocsReceipt eDocsReceipt = null;
				ReceiptStatus status = ReceiptStatus.NONE;
				ApiCredentials wbiApiCredentials = null;

				try
				{
					logger.Debug("Started resending EDocsReceipt");
					string jsonReceipt = File.ReadAllText(filePath);
					wbiApiCredentials = new ApiCredentials
					{
						ApiAccessID = context.Config.Provision.ApiAccessID,
						ApiKey = context.Config.Provision.ApiKey
					};

					#region Copy Receipt to the EDocsReceipt from EDocsReceiptForSend.
					try
					{
						EDocsReceiptForSend r = SerializationHelper.JsonDeserialize<EDocsReceiptForSend>(jsonReceipt);
						status = r.Status;
						eDocsReceipt = r;
					}
					catch (Exception)
					{
						// A receipt serialized as the base type lands here, so status stays NONE
						// and the re-encryption step below is skipped.
						logger.Info("Serialized Receipt has base type and contains no status.");
						eDocsReceipt = SerializationHelper.JsonDeserialize<EDocsReceipt>(jsonReceipt);
						logger.Info("Receipt was converted to base type. Status is unknown and will be sent as NONE.");
					}
					#endregion

					#region Check that the eDocsReceipt has a JobID
					if (string.IsNullOrEmpty(eDocsReceipt.JobID))
					{
						logger.Error(
							$"MISSING JOBID: JobID is missing for EDocsReceipt for CompanyID={eDocsReceipt.CompanyID}, CompanyLocID={eDocsReceipt.CompanyLocID}. eDocsReceipt message will be deleted. Receipt will not be send.");
						DeleteFile(filePath);
						return;
					}
					#endregion

					#region Check if there is a parent eDocs entry.
					if (!EDocsEntryCreator.HasSentParent(wbdbConnectionString, eDocsReceipt.JobID, uspsSite))
					{
						// When the parent's job ID is in storedjobIDs, the receipt file is kept
						// rather than deleted.
						if (storedjobIDs.Contains(eDocsReceipt.JobID))
						{
							logger.Warn(
								"Parent EDocsEntry for receipt for CompanyID={0}, CompanyLocID={1} and JobID={2} is not send yet and is still stored on disk",
								eDocsReceipt.CompanyID,
								eDocsReceipt.CompanyLocID,
								eDocsReceipt.JobID);
							return;
						}
						logger.Warn(
							$"There is no parent EDocsEntry and there are not stored EDocsEntries for receipt for CompanyID={eDocsReceipt.CompanyID}, CompanyLocID={eDocsReceipt.CompanyLocID} and JobID={eDocsReceipt.JobID}. eDocsReceipt message will be deleted. Receipt will not be send.");
						DeleteFile(filePath);
						return;
					}
					#endregion

					#region Re-encrypt PCSSent and PCSTaken if we have generated receipt.

					if (status == ReceiptStatus.GENERATED ||
						status == ReceiptStatus.GENERATED_WITH_INFO ||
						status == ReceiptStatus.FINALIZED)
					{
						// Empty provisioned values are skipped, leaving whatever the deserialized
						// receipt held.
						if (!string.IsNullOrEmpty(context.Config.Provision.PCSSent))
						{
							eDocsReceipt.PCSSent = ReEncrypt(context.Config.Provision.PCSSent);
						}
						if (!string.IsNullOrEmpty(context.Config.Provision.PCSTaken))
						{
							eDocsReceipt.PCSTaken = ReEncrypt(context.Config.Provision.PCSTaken);
						}
					}
					#endregion

					WbiApiHelper.CreateEDocsReceipt(wbiApiCredentials, eDocsReceipt);

					logger.Debug(
						$"EDocsReceipt FOR JOBID='{eDocsReceipt.JobID}', MDFileName='{eDocsReceipt.MDFileName}'{(String.IsNullOrEmpty(eDocsReceipt.Message1) ? "" : string.Format(" with message '{0}'", eDocsReceipt.Message1))}, Receipt DateTime = '{eDocsReceipt.ReceiptDateTimeUTC}' ORDER = '{(int)status}' STATUS = '{status}'  has been sent");
					DeleteFile(filePath);
				}
				catch (Exception ex)
				{
					logger.ErrorException("Can not re-send EDocsReceipt", ex);
					string errorCode = GetErrorCode(ex);
					// On 2015 a child entry is created and the send is tried once more; the file
					// is deleted only if that second send succeeds.
					if (errorCode == "2015" && eDocsReceipt != null && wbiApiCredentials != null)
					{
						logger.Warn(
							$"There is no child eDocsEntry for given receipt with ID={eDocsReceipt.JobID} and MailDat File name = {eDocsReceipt.MDFileName}");
						EDocsEntryCreator entryCreator = new EDocsEntryCreator(context.Config.Provision,
							wbdbConnectionString, uspsSite, context.Config.NameCompany);
						if (entryCreator.CreateChildEDocsEntry(EDocsEntryStatus.Open, eDocsReceipt.JobID,
							eDocsReceipt.MDFileName,
							eDocsReceipt.ClaSysID))
						{
							try
							{
								WbiApiHelper.CreateEDocsReceipt(wbiApiCredentials, eDocsReceipt);

								logger.Debug(
									$"EDocsReceipt FOR JOBID='{eDocsReceipt.JobID}', MDFileName='{eDocsReceipt.MDFileName}'{(String.IsNullOrEmpty(eDocsReceipt.Message1) ? "" : string.Format(" with message '{0}'", eDocsReceipt.Message1))}, Receipt DateTime = '{eDocsReceipt.ReceiptDateTimeUTC}' ORDER = '{(int)status}' STATUS = '{status}'  has been sent");
								DeleteFile(filePath);
								return;
							}
							catch (Exception exc)
							{
								logger.ErrorException("EDocsReceipt: can not Re-SEND after creating child eDocsEntry. ", exc);
							}
						}
						else
						{
							logger.Error(
								$"Can not create child eDocsEntry for given receipt with ID={eDocsReceipt.JobID} and MailDat File name = {eDocsReceipt.MDFileName}. Error Code = {errorCode}");
						}
					}
					else if (errorCode == "2014")
					{
						logger.Error(
							$"Parent eDocsEntry for job with ID = '{eDocsReceipt?.JobID ?? "Unknown"}' esists in wbdb, but is absent in PW. eDocsReceipt message will be deleted from disk");
						DeleteFile(filePath);
					}
					else if (errorCode == "2008" || errorCode == "2005")
					{
						// On 2008 or 2005 the instance is marked inactive through isActive and the
						// file is kept.
						isActive = false;
					}
				}
			}
			#endregion
			#region Delete File
			private void DeleteFile(string filePath)
			{
				try
				{
					if (File.Exists(filePath))
					{
						// Clears attributes such as read-only first, since File.Delete fails on a
						// read-only file.
						File.SetAttributes(filePath, FileAttributes.Normal);
						File.Delete(filePath);
					}
				}
				catch (Exception ex)
				{
					// Errors are logged, not rethrown, so calls made from inside catch blocks are
					// not interrupted.
					logger.ErrorException("Can not delete message file", ex);
				}
			}
			#endregion

			#region Other methods

			public static string GetErrorCode(Exception ex)
			{
				// Matches four digits followed by a pipe; the loop keeps the last match, so
				// "1234|a 2015|b" yields "2015", and a message with no match yields an empty
				// string.
				string pattern = @"(?<errorCode>\d{4})\|";
				string resultErrCode = string.Empty;
				foreach (Match match in Regex.Matches(ex.Message, pattern, RegexOptions.IgnoreCase))
				{
					resultErrCode = match.Groups["errorCode"].Value;
				}
				return resultErrCode;
			}

			/// <summary>
			/// Decrypts and encrypts again with a new RijndaelCryptoHelper; if either step throws,
			/// the input is returned unchanged after logging.
			/// </summary>
			public static string ReEncrypt(string encryptedValue)
			{
				string result = encryptedValue;
				try
				{
					RijndaelCryptoHelper rch = new RijndaelCryptoHelper();
					string positionValue = rch.Decrypt(encryptedValue);
					result = rch.Encrypt(positionValue);
				}
				catch (Exception ex)
				{
					logger.ErrorException("Can't decrypt PCSTaken.", ex);
				}
				return result;
			}
			#endregion
		}


	}
}
