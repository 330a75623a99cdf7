/*
 * Matches incoming receipt tags and job log messages against configured monitored errors and
 * events, and attaches filled-in e-mail and SMS texts to the matching entries. The constructor
 * takes the monitored error list and three normalized folder paths from the worker context's
 * config. Check for receipt tags stores the PSID in a field and, for each matching monitored error
 * not already recorded in the job's stored receipts, builds messages and registers the error in
 * the context. HaveSuchReceipt needs ReceiptTagMapping to be set first. Check for a log entry
 * handles "FILE MOVED TO" lines, picking events by destination folder and reusing the stored PSID.
 * Replace fills the placeholders in the templates.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using daltebex.Helpers.Notifications;

namespace daltebex.DABOEF.MDSM
{
   using System.Reflection;
   using System.Text.RegularExpressions;

   /// <summary>
   /// One receipt tag with its value. Check matches monitored error values against
   /// OriginalReceiptValue, not Value.
   /// </summary>
   struct ReceiptTagAndValue
   {
      public string TagName { get; set; }
      public string Value { get; set; }
      public string OriginalReceiptValue { get; set; }
   }


   class ReceiptErrorChecker
   {
      #region Attributes

      /// <summary>
      /// These placeholders are upper case because Normalize upper-cases every angle-bracket token
      /// before Replace substitutes it.
      /// </summary>
      private const string markerFileName = "<FILENAME>";
      private const string markerJobName = "<JOBNAME>";
      private const string markerJobID = "<JOBID>";
      private const string markerJobNumber = "<JOBNUMBER>";
      private const string markerPSID = "<PSID>";
      /// <summary>
      /// Log text is upper-cased before this prefix test, so the match ignores case.
      /// </summary>
      private const string markerLogEvent = "FILE MOVED TO";

      /// <summary>
      /// Gets or sets the receipt tag mapping.
      /// </summary>
      /// <value>
      /// The receipt tag mapping.
      /// </value>
      public ReceiptElements ReceiptTagMapping { get; internal set; }

      #endregion

      #region Methods
      /// <summary>
      /// Preparing path.
      /// </summary>
      /// <param name="p">The p.</param>
      /// <returns></returns>
      private string PreparePath(string p)
      {
         // Drops a leading "//", upper-cases the path and turns forward slashes into backslashes,
         // matching how Check normalizes log text. Example: "//srv/Jobs/Fail" becomes
         // "SRV\JOBS\FAIL". A null config path throws here.
         return (p.StartsWith("//") ? p.Substring(2) : p).ToUpper().Replace("/", "\\");
      }
      private string jobFailed;

      private string jobSuccessful;
      private string jobRejected;
      /// <summary>
      /// Both Check overloads share this field. The receipt Check sets it, and Replace reads it, so
      /// log notifications carry the PSID from the most recent receipt check, or an empty string
      /// before any.
      /// </summary>
      private string psid = "";
      /// <summary>
      /// Matches word tokens in angle brackets such as &lt;JobName&gt;, which Normalize uses.
      /// </summary>
      private Regex re = new Regex("\\<\\w+\\>");
      private Regex debLogRegex = new Regex("\\<\\w+\\>");
      /// <summary>
      /// This is the config's own list, so the message lists added to its entries accumulate across
      /// calls.
      /// </summary>
      private List<MonitoredReceiptTag> errorList;
      private Manager.MDSMWorkerThreadContextBase _Context;


      /// <summary>
      /// Initializes a new instance of the ReceiptErrorChecker class.
      /// </summary>
      /// <param name="_Context">The _ context.</param>
      public ReceiptErrorChecker(Manager.MDSMWorkerThreadContextBase _Context)
      {
         this._Context = _Context;

         errorList = _Context.Config.MonitoredReceiptErrors;

         this.jobFailed = PreparePath(_Context.Config.UNCJobFail);

         this.jobRejected = PreparePath(_Context.Config.UNCRejectedFiles);

         this.jobSuccessful = PreparePath(_Context.Config.UNCJobSuccess);
      }
      /// <summary>
      /// Checks the specified receipt tags.
      /// </summary>
      /// <param name="receiptTags">The receipt tags.</param>
      /// <param name="job">The job.</param>
      internal void Check(List<ReceiptTagAndValue> receiptTags, MDSMJob job)
      {
         // Reset so that receipts without an rtp-tx-id tag do not carry over the previous PSID.
         // The tag name is compared in lower case, and the first such tag's value is trimmed.
         psid = "";
         if (receiptTags.Any((x) =>
                x.TagName.ToLower() == "rtp-tx-id"))
         {
            psid = receiptTags.First((x) => x.TagName.ToLower() == "rtp-tx-id").Value.Trim();
         }

         foreach (var pair in receiptTags)
         {
            foreach (var e in errorList.Where(x => x.ReceiptTag.ToLower() == pair.TagName && x.Value.ToLower() == pair.OriginalReceiptValue.ToLower()).ToList())
            {
               // The job's stored receipts are re-queried for every matching error. MDSMJob is
               // included so the filter can follow the navigation property.
               if (!HaveSuchReceipt(e,
                   _Context.Context.MDSMReceipts.Include("MDSMJob").Where(r => r.MDSMJob.MDSMJobID == job.MDSMJobID).ToList()))
               {
                  // The lists are created on the first match so the adds below never hit null.
                  if (e.CompleteEMailMessages == null)
                  {
                     e.CompleteEMailMessages = new List<ReceiptEventWrapper>();
                  }
                  if (e.CompleteSMSMessages == null)
                  {
                     e.CompleteSMSMessages = new List<string>();
                  }
                  if (e.MDSMJobIDs == null)
                  {
                     e.MDSMJobIDs = new List<long>();
                  }
                  if (!string.IsNullOrEmpty(e.Message))
                  {
                     ReceiptEventWrapper complete =
                        new ReceiptEventWrapper()
                        {
                           JobID = job.HDRJobID,
                           PSID = psid,
                           Message = Replace(e.Message, job),
                           MDSMJobID = job.MDSMJobID
                        };

                     if (!string.IsNullOrEmpty(e.SubjectLine))
                     {
                        complete.SubjectLine = Replace(e.SubjectLine, job);
                     }
                     e.CompleteEMailMessages.Add(complete);
                  }

                  if (!string.IsNullOrEmpty(e.SMSMessage))
                  {
                     e.CompleteSMSMessages.Add(Replace(e.SMSMessage, job));
                  }
                  // A monitored error object is registered in the context once, while its message
                  // lists gain one entry per match.
                  if (!_Context.ReceiptErrorMessages.Contains(e))
                  {
                     _Context.ReceiptErrorMessages.Add(e);
                  }
               }
            }

         }
      }

      /// <summary>
      /// Have the such receipt.
      /// </summary>
      /// <param name="e">The monitored error.</param>
      /// <param name="existingReceipts">The existing receipts.</param>
      /// <returns></returns>
      private bool HaveSuchReceipt(MonitoredReceiptTag e, List<MDSMReceipt> existingReceipts)
      {
         // The monitored tag is matched without regard to case against either the new or the old
         // XML tag name. With no mapping entry the method returns false, so the notification is
         // still built.
         var receiptElement = ReceiptTagMapping.receiptElement.Where(re => re.XMLNewTagName.ToLower() == e.ReceiptTag.ToLower() || re.XMLOldTagName.ToLower() == e.ReceiptTag.ToLower()).FirstOrDefault();
         if (receiptElement != null)
         {
            var prop = typeof(MDSMReceipt).GetProperty(receiptElement.ReceiptPropertyName);
            string value = e.Value;
            // For PSFinalized, only "P" is converted to the mapping's Yes word, and other values
            // such as "F" are compared raw. Every other property sends both P and F through
            // Convert.
            if (prop.Name == "PSFinalized")
            {
               if (String.Equals(value, "P", StringComparison.InvariantCultureIgnoreCase))
               {
                  value = receiptElement.Convert(value);
               }
            }
            else
            {
               value = receiptElement.Convert(value);
            }
            foreach (var receipt in existingReceipts)
            {
               // Receipts in the Added or Detached state are ignored, so only receipts the context
               // tracks as existing count. A match compares the property text without regard to
               // case.
               if (prop.GetValue(receipt).ToString().ToLower() == value.ToLower() && receipt.EntityState != System.Data.EntityState.Added && receipt.EntityState != System.Data.EntityState.Detached)
               {
                  return true;
               }
            }
         }
         return false;

      }

      /// <summary>
      /// Checks the specified deb log.
      /// </summary>
      /// <param name="debLog">The deb log.</param>
      internal void Check(MDSMDL debLog)
      {
         // With no monitored log events configured, nothing is done.
         if (_Context.Config.MonitoredLogEvents == null)
         {
            return;
         }

         // The same upper-case and backslash normalization as PreparePath lets Contains match the
         // folder paths whatever the case or slash style.
         var message = debLog.MsgText.ToUpper().Replace("/", "\\");

         if (!message.StartsWith(markerLogEvent))
         {
            return;
         }
         List<MonitoredLogEvent> notifyList = null;
         

         // The failed folder is tested first, then rejected, then successful, and the first one
         // found in the message picks the event set. Example: "FILE MOVED TO
         // \\SRV\JOBS\FAIL\X.ZIP" selects events whose EventType contains "Failed". The EventType
         // test is case-sensitive.
         if (message.Contains(jobFailed))
         {
            notifyList =
                    _Context.Config.MonitoredLogEvents
                            .Where((le) => le.EventType.Contains("Failed")).ToList();
         }
         else if (message.Contains(jobRejected))
         {
            notifyList =
                    _Context.Config.MonitoredLogEvents
                            .Where((le) => le.EventType.Contains("Rejected")).ToList();
         }
         else if (message.Contains(jobSuccessful))
         {
            notifyList =
                    _Context.Config.MonitoredLogEvents
                            .Where((le) => le.EventType.Contains("Successful")).ToList();
         }
            

         // If no folder matched, notifyList stays null and nothing is built. Unlike the receipt
         // Check, there is no duplicate check and nothing is added to ReceiptErrorMessages.
         if (notifyList != null)
         {
            foreach (var e in notifyList)
            {

               MDSMJob job = debLog.MDSMJob;
               if (e.CompleteEMailMessages == null)
               {
                  e.CompleteEMailMessages = new List<ReceiptEventWrapper>();
               }
               if (e.CompleteSMSMessages == null)
               {
                  e.CompleteSMSMessages = new List<string>();
               }
               if (e.MDSMJobIDs == null)
               {
                  e.MDSMJobIDs = new List<long>();
               }
               if (!string.IsNullOrEmpty(e.Message))
               {
                  ReceiptEventWrapper complete = new ReceiptEventWrapper()
                                      {
                                         JobID = job.HDRJobID,
                                         PSID = psid,
                                         Message = Replace(e.Message, job),
                                         MDSMJobID = job.MDSMJobID
                                      };

                  if (!string.IsNullOrEmpty(e.SubjectLine))
                  {
                     complete.SubjectLine = Replace(e.SubjectLine, job);
                  }
                  e.CompleteEMailMessages.Add(complete);
               }

               if (!string.IsNullOrEmpty(e.SMSMessage))
               {
                  e.CompleteSMSMessages.Add(Replace(e.SMSMessage, job));
               }
            }
         }

      }

      /// <summary>
      /// Upper-cases each angle-bracket token so that placeholders written as &lt;JobName&gt; or
      /// &lt;jobname&gt; match the upper-case markers. Other text is unchanged.
      /// </summary>
      private string Normalize(string stringToProcess)
      {
         foreach (Match m in this.re.Matches(stringToProcess))
         {
            stringToProcess = stringToProcess.Replace(m.Value, m.Value.ToUpper());
         }
         return stringToProcess;
      }

      private string Replace(string message, MDSMJob job)
      {
         
         var normalizeMessage = this.Normalize(message);
         // Job fields are trimmed before insertion, so a null field throws. The PSID is inserted
         // as stored.
         normalizeMessage = normalizeMessage.Replace(markerFileName, job.MDFileName.Trim());
         normalizeMessage = normalizeMessage.Replace(markerJobName, job.HDRJobName.Trim());
         normalizeMessage = normalizeMessage.Replace(markerJobID, job.HDRJobID.Trim());
         normalizeMessage = normalizeMessage.Replace(markerJobNumber, job.HDRJobNumber.Trim());
         normalizeMessage = normalizeMessage.Replace(markerPSID, psid);
         
         return normalizeMessage;
      }
      #endregion
   }
}
