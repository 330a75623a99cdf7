/*
 * Reads XML receipt files from a configured repository folder, oldest first, and applies each
 * dated record in them to the matching job entity. Mapped tags are copied by reflection onto a new
 * receipt, and onto job properties. Validation, a status row and eDocs entries are then derived
 * from the result, and changes are saved after each record. DoWork drives the whole pass under a
 * lock, keeping its context in the _Context member that every helper below reads. Each file is
 * then moved into a Processed, Unidentified or CannotProcess subfolder. At the end a completion
 * line is logged, changes are saved and the context's Finished signal is set.
 */
using System;
using System.Collections.Generic;
using System.Data.Objects.DataClasses;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Net.Mail;
using System.Reflection;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;
using daltebex.DABOEF.Helpers;
using daltebex.DABOEF.Properties;
using daltebex.Helpers.Misc;
using daltebex.Helpers.Notifications;
using daltebex.Helpers.Data;
using daltebex.DABOX;

namespace daltebex.DABOEF.MDSM
{
    public partial class Manager
    {
        public partial class ThreadMDRReceiptXMLWatcher
        {

            #region Protected Methods

            /// <summary>
            /// Deide what to do with the receipts
            /// </summary>
            /// <param name="context"></param>
            public void DoWork(Object context)
            {
                // The lock serializes overlapping DoWork calls, because each call overwrites the
                // shared _Context member and the per-pass state the helpers rely on.
                lock (_Locker)
                {
                    #region Context

                    // The as-cast yields null for any other context type, and that case is handled
                    // by the early return below.
                    _Context = context as ThreadContextMDRReceiptXMLWatcher;
                    // The start time is used only to compute the duration shown in the completion
                    // log line.
                    DateTime start = DateTime.Now;
                    // This flag is cleared by any per-file failure or by the outer catch, and it
                    // selects the wording of the completion message.
                    bool completedSuccessfully = true;

                    #endregion

                    try
                    {
                        // Returning here leaves the method directly, so the completion log, the
                        // final save and the Finished signal below do not run on this path.
                        if (_Context == null)
                        {
                            return;
                        }

                        _Context.Log.Add(string.Format("{0} Started @ {1}", "ThreadMDRReceiptXMLWatcher", DateTime.Now.ToString("HH:mm:ss")));

                        // Enum.Parse throws for a site name that is not a USPSSite member, and the
                        // outer catch reports that as Fatal. The byte value is what the jobs'
                        // USPSSite column is compared against.
                        USPSSite site = (USPSSite)Enum.Parse(typeof(USPSSite), _Context.Config.Site);
                        Byte uspsSite = (byte)site;

                        // Get mdsm instance for status filling
                        var mdsmStatusCreator = _Context.Context.MDSMConfigStatuss.Where(s => s.MDSMConfigStatusID == _Context.Config.MDSMConfigStatusID).FirstOrDefault();

                        // If this folder does not exist, nothing is read, but the completion log,
                        // the save and the Finished signal still happen.
                        string receiptRepository = _Context.Config.UNCReceiptRespository;

                        // Directory.Exists returns false both for a missing path and for one that
                        // cannot be reached, so both cases simply skip the pass.
                        if (Directory.Exists(receiptRepository))
                        {

                            #region Get Receipt files

                            // Only the top level is searched, so files already moved into the
                            // Processed, Unidentified or CannotProcess subfolders are not picked
                            // up again.
                            var fileEntries = Directory.GetFiles(receiptRepository, "*.xml", SearchOption.TopDirectoryOnly);

                            //sort array on CreationTime (Early first)
                            Array.Sort(fileEntries, (a, b) =>
                            {
                                // Each comparison builds new FileInfo objects and compares
                                // creation times, so earlier files come first. For example, a file
                                // created at 09:00 is handled before one created at 10:00.
                                FileInfo fia = new FileInfo(a);
                                FileInfo fib = new FileInfo(b);
                                return fia.CreationTime.CompareTo(fib.CreationTime);
                            });

                            #endregion

                            // The subfolders are created only when at least one receipt file is
                            // present.
                            if (fileEntries.Any())
                            {
                                #region Create necessary folders
                                // Directory.CreateDirectory returns the existing directory when it
                                // is already there, so running this on every pass is harmless.
                                DirectoryInfo processedDir = Directory.CreateDirectory(receiptRepository + @"\Processed");
                                DirectoryInfo unidentifiedDir = Directory.CreateDirectory(receiptRepository + @"\Unidentified");
                                #endregion

                                // Get ReceiptXMLToDBMapping.xml mapping for receipts
                                ReceiptElements receiptMapping = new ReceiptElements();

                                // These flags are reset for each file and decide which subfolder
                                // the finally block moves the file into.
                                bool receiptWasProcessed = false;
                                bool failedToProcessReceipt = false;


                                // Get receipts mapping xml
                                using (StringReader mappingReader = new StringReader(Properties.Resources.ReceiptXMLToDBMapping))
                                {
                                    using (XmlReader xmlReader = new XmlTextReader(mappingReader))
                                    {
                                        // The mapping is deserialized from an embedded resource
                                        // once per pass. Each receiptElement pairs an old tag name
                                        // and a new tag name with a receipt property name, a job
                                        // property name and a Convert function.
                                        receiptMapping = (ReceiptElements)new XmlSerializer(typeof(ReceiptElements)).Deserialize(xmlReader);
                                    }
                                }
                                // Receipt warnings are collected only when at least one
                                // distribution list is flagged for receipt warnings.
                                var msgsConfigured = _Context.Context.MDSMDistributionLists.Any(d => d.UseForReceiptWarnings == true);
                                // The table schemas are loaded before any record is applied.
                                GetDBSchema();
                                // The job is declared outside the file loop, so consecutive
                                // records with the same job id, file name and site reuse the
                                // loaded entity without another query, even across files.
                                MDSMJob job = null;
                                foreach (string receiptFile in fileEntries)
                                {
                                    // Both outcome flags start cleared for every file.
                                    failedToProcessReceipt = false;
                                    receiptWasProcessed = false;

                                    // This flag turns on value conversion through the mapping's
                                    // Convert function, and it is set only when the file uses the
                                    // receipt-datetime tag.
                                    bool isNewReceiptFormat = false;
                                    try
                                    {
                                        #region Open receipts
                                        // A malformed file throws. A missing receipts root makes
                                        // Element return null, which also throws. Either way the
                                        // file lands in the catch below and is moved to
                                        // CannotProcess.
                                        var receipts = XDocument.Load(receiptFile).Element("receipts").Elements("record-type").ToList();

                                        // Records are sorted by date-time in ascending order, and
                                        // records without that tag are dropped. DateTime.Parse
                                        // uses the current culture, and a value it cannot parse
                                        // fails the whole file.
                                        var orderedReceipts = receipts.Select(r => new { r, xElement = r.Element("date-time") })
                                                                      .Where(r => r.xElement != null).OrderBy(a => DateTime.Parse(a.xElement.Value))
                                                                      .Select(r => r.r).ToList();

                                        // Only when no record has date-time is receipt-datetime
                                        // tried. So in a file that mixes both tags, the records
                                        // carrying only receipt-datetime are dropped.
                                        if (!orderedReceipts.Any())
                                        {
                                            logger.Debug(@"New receipt format: receipt-datetime");
                                            orderedReceipts = receipts.Select(r => new { r, xElement = r.Element("receipt-datetime") })
                                                            .Where(r => r.xElement != null).OrderBy(a => DateTime.Parse(a.xElement.Value))
                                                            .Select(r => r.r).ToList();
                                            // Format is decided per file, not per record, so every
                                            // record in this file goes through conversion.
                                            isNewReceiptFormat = true;
                                        }

                                        if (!orderedReceipts.Any())
                                        {
                                            // Throwing sends the file to the per-file catch, which
                                            // marks it as failed and moves it to CannotProcess.
                                            throw new Exception(@"Unknown receipt format. Can not parse receipt date time for neither of supported format. Nodes 'date-time' and 'receipt-datetime' not found. Can not sort receipts by date.");
                                        }

                                        #endregion

                                        #region Loop trough receipt elements
                                        // Loop trough receipts in receipt file in the folder
                                        foreach (XElement xElement in orderedReceipts)
                                        {
                                            #region Single receipt
                                            // Loop trough inner elements to select different ways how to save values
                                            string jobID = xElement.Element("job-id").Value;
                                            // A record missing job-id or filename throws while
                                            // reading Value. That fails the rest of the file, but
                                            // records already saved earlier in the file stay
                                            // saved.
                                            string fileName = xElement.Element("filename").Value;

                                            // find job in the database


                                            // if current job is different than previous one find new job
                                            if (job == null || job.HDRJobID != jobID || job.MDFileName != fileName || job.USPSSite != uspsSite)
                                            {

                                                // The query is deferred, so the Any, Count and Max
                                                // calls below each run it against the store again.
                                                var jobs = _Context.Context.MDSMJobs.Where(j => j.HDRJobID == jobID && j.MDFileName == fileName && j.USPSSite == uspsSite);

                                                if (jobs.Any())
                                                {
                                                    // When several jobs share the id, the file name and
                                                    // the site, the one with the latest DateTimeAdded is
                                                    // taken. If that time is tied, FirstOrDefault picks
                                                    // one of the tied jobs.
                                                    if (jobs.Count() > 1)
                                                    {
                                                        // it's possible that there are more than one job with the same Job Id and Name
                                                        // check that and select last one with maximum DateTimeAdded            
                                                        job = jobs.Where(j => j.DateTimeAdded == jobs.Max(x => x.DateTimeAdded)).FirstOrDefault();
                                                    }
                                                    else
                                                    {
                                                        // This branch covers the single-match case.
                                                        job = jobs.FirstOrDefault();
                                                    }
                                                }
                                                else
                                                {
                                                    // no receipt for such job - probably job was submitted manually to the USPS portal                            
                                                    _Context.ErrorsWarningsCollection.Add(new MDSMProcessError("ThreadMDRReceiptXMLWatcher.DoWork", string.Format("Such job: FileName {0}, JobID {1} does not exist in the data base. Receipt file {2}", fileName, jobID, receiptFile), MDSMProcessErrorLevels.Warning));
                                                    // The record is skipped and the previously loaded
                                                    // job stays in place. If no record in the file
                                                    // matches a job, receiptWasProcessed stays false and
                                                    // the file goes to Unidentified.
                                                    continue;
                                                }

                                            }

                                            // A job with no config id is assigned to this
                                            // instance's config and computer. If the config status
                                            // lookup above found nothing, this throws and fails
                                            // the file.
                                            if(job.MDSMConfigID==0)
                                            {
                                                job.MDSMConfigID = mdsmStatusCreator.MDSMConfigID;
                                                job.MDSMComputer = mdsmStatusCreator.MDSMComputer;
                                            }

                                            #region Receipt

                                            // if there is job with that ID or we find new so we have new initialized receipt  
                                            receiptWasProcessed = true;
                                            // Once any record in the file reaches this point, the
                                            // file counts as processed.
                                            FileInfo origFile = new FileInfo(receiptFile);
                                            // The new receipt is linked to the job through its
                                            // navigation property and takes the bare file name,
                                            // without the path.
                                            MDSMReceipt currentReceipt = new MDSMReceipt { MDSMJob = job, ReceiptFileName = origFile.Name };

                                            // we create a dictionary to update all job properties at once before save changes
                                            Dictionary<PropertyInfo, string> jobStatusValues = new Dictionary<PropertyInfo, string>();

                                            // This list collects every descendant tag of the
                                            // record with its lowercased value, mapped or not, and
                                            // is passed to ReceiptErrorChecker.
                                            List<ReceiptTagAndValue> receiptTagAndValues = new List<ReceiptTagAndValue>();

                                            // Loop through inner receipt elements
                                            foreach (var descendat in xElement.Descendants())
                                            {
                                                // Descendants walks nested elements at every depth.
                                                // A parent element's Value concatenates the text of
                                                // all its children.
                                                string recName = descendat.Name.ToString().ToLower();
                                                ReceiptTagAndValue receiptTagAndValue = new ReceiptTagAndValue { TagName = recName, Value = descendat.Value.ToLower() };
                                                // Tags are matched case-insensitively against either
                                                // the new tag name or the old one, and the first
                                                // mapping found wins.
                                                var componentMapping = receiptMapping.receiptElement.Where(e => e.XMLNewTagName.ToLower() == recName || e.XMLOldTagName.ToLower() == recName).FirstOrDefault();
                                                
                                                if (componentMapping != null)
                                                {
                                                    // GetProperty returns null for a name the receipt
                                                    // type lacks, and SetProperty then ignores the
                                                    // value.
                                                    PropertyInfo propInfo = currentReceipt.GetType().GetProperty(componentMapping.ReceiptPropertyName);
                                                    string value = descendat.Value;
                                                    // The raw text is kept here, while Value below holds
                                                    // the converted, lowercased form.
                                                    receiptTagAndValue.OriginalReceiptValue = descendat.Value;

                                                    // Convert old XML values
                                                    if (isNewReceiptFormat)
                                                    {
                                                        // In the new format an N/A value is skipped
                                                        // entirely. Because of the continue, it is also
                                                        // never added to receiptTagAndValues.
                                                        if (string.Equals(value, "N/A", StringComparison.InvariantCultureIgnoreCase))
                                                        {
                                                            // skip na
                                                            continue;
                                                        }
                                                        // PSFinalized is taken only when its raw value is
                                                        // "P", compared case-insensitively. Any other value
                                                        // is skipped, so the job's finalized status is not
                                                        // touched by it.
                                                        if (propInfo.Name == "PSFinalized") 
                                                        {
                                                            if (!string.Equals(value, "P", StringComparison.InvariantCultureIgnoreCase))
                                                            {
                                                                continue;
                                                            }
                                                            value = componentMapping.Convert(value);
                                                        } else
                                                        {
                                                            // Every other mapped tag in the new format goes
                                                            // through the mapping's Convert function. Old-format
                                                            // values are stored exactly as read.
                                                            value = componentMapping.Convert(value);
                                                        }
                                                    }

                                                    // The lowercased, converted value replaces the
                                                    // lowercased raw value recorded when the entry was
                                                    // created.
                                                    receiptTagAndValue.Value = value.ToLower();

                                                    // The receipt property is set at once, but the job
                                                    // properties are only collected here and applied
                                                    // together later in SetJobStatus.
                                                    SetProperty(currentReceipt, value, propInfo);

                                                    var jobRelatedPropInfo = job.GetType().GetProperty(componentMapping.JobPropertyName);
                                                    // A mapping whose job property name does not exist
                                                    // on the job updates the receipt only.
                                                    if (jobRelatedPropInfo != null)
                                                    {
                                                        // The last value wins for each job property. For
                                                        // example, two tags mapped to the same job property
                                                        // with "a" and then "b" leave "b".
                                                        if (jobStatusValues.ContainsKey(jobRelatedPropInfo)) jobStatusValues[jobRelatedPropInfo] = value;
                                                        else jobStatusValues.Add(jobRelatedPropInfo, value);
                                                    }
                                                }

                                                // Unmapped tags are recorded as well, with their raw
                                                // value lowercased.
                                                receiptTagAndValues.Add(receiptTagAndValue);
                                            }

                                            // skip receipts with error "The job submitted is currently being processed."
                                            if (currentReceipt.ErrorMessage == "The job submitted is currently being processed.")
                                            {
                                                // A record with this exact message is dropped before
                                                // any job status, stage or status-row change is
                                                // made. receiptWasProcessed is already true, so the
                                                // file still goes to Processed.
                                                currentReceipt = null;
                                                continue;
                                            }

                                            #region Set status for job

                                            // This call must come before SetJobValidation and
                                            // FillMDSMStatus, because both read the job status
                                            // fields it writes.
                                            SetJobStatus(job, jobStatusValues);

                                            // The error checker runs only when monitored receipt
                                            // errors are configured, and it receives the same tag
                                            // mapping used above.
                                            if (_Context.Config.MonitoredReceiptErrors != null && _Context.Config.MonitoredReceiptErrors.Count > 0)
                                                new ReceiptErrorChecker(_Context) { ReceiptTagMapping = receiptMapping }.Check(receiptTagAndValues, job);

                                            // The warning message is copied to the job only when
                                            // the receipt carries no error message.
                                            if (String.IsNullOrEmpty(currentReceipt.ErrorMessage))
                                            {
                                                if (!String.IsNullOrEmpty(currentReceipt.WarningMessage))
                                                {
                                                    job.StatusMessage = currentReceipt.WarningMessage;
                                                }
                                            }


                                            if (msgsConfigured)
                                            {
                                                if (!string.IsNullOrEmpty(currentReceipt.ErrorCode))
                                                {
                                                    int errorCode;
                                                    if(Int32.TryParse(currentReceipt.ErrorCode, out errorCode))
                                                    {
                                                        logger.Debug("Error code = '{0}' for receipt '{1}'", errorCode, currentReceipt.ReceiptFileName);
                                                        // A code is queued only if it parses as an integer,
                                                        // lies between 7082 and 7251 inclusive, and appears
                                                        // in ReceiptWarningCodes. For example, "7100" is
                                                        // queued only when 7100 is listed. "7300" is never
                                                        // queued, and "abc" is ignored.
                                                        if((errorCode >= 7082 && errorCode <=7251) && _Context.Config.ReceiptWarningCodes.Where(e => e == errorCode).Any())
                                                        {
                                                            logger.Debug("Warning with Code '{0}' and message '{1}' has been added to List for send", errorCode, currentReceipt.ErrorMessage);
                                                            ReceiptWarning warning = new ReceiptWarning()
                                                            {
                                                                ErrorCode = errorCode,
                                                                WarningMessage = currentReceipt.ErrorMessage,
                                                                MDFileName = job.MDFileName
                                                            };
                                                            // The warning list lives on the shared config, so it
                                                            // accumulates across records and files within the
                                                            // pass.
                                                            _Context.Config.ReceiptWarningList.Add(warning);
                                                        }

                                                    }
                                                }

                                                // The same rule is applied to the warning code, so a
                                                // single record can queue two entries.
                                                if (!string.IsNullOrEmpty(currentReceipt.WarningCode))
                                                {
                                                    int warningCode;
                                                    if (Int32.TryParse(currentReceipt.WarningCode, out warningCode))
                                                    {
                                                        logger.Debug("Warning code = '{0}' for receipt '{1}'", warningCode, currentReceipt.ReceiptFileName);
                                                        if ((warningCode >= 7082 && warningCode <= 7251) && _Context.Config.ReceiptWarningCodes.Where(e => e == warningCode).Any())
                                                        {
                                                            logger.Debug("Warning with Code '{0}' and message '{1}' has been added to List for send", warningCode, currentReceipt.WarningMessage);
                                                            ReceiptWarning warning = new ReceiptWarning()
                                                            {
                                                                ErrorCode = warningCode,
                                                                WarningMessage = currentReceipt.WarningMessage,
                                                                MDFileName = job.MDFileName
                                                            };
                                                            _Context.Config.ReceiptWarningList.Add(warning);
                                                        }

                                                    }
                                                }
                                            }

                                            #endregion Warnings

                                            #region Remove MDSM Stages before create new one

                                            // Existing JobCreator-type stages for this job are
                                            // marked for deletion. The deletion reaches the store
                                            // at the SaveChanges below.
                                            var oldStages = _Context.Context.MDSMStages.Where(s => s.MDSMJob.MDSMJobID == job.MDSMJobID && s.StageType == (int)StageType.JobCreator).ToList();
                                            foreach (var oldStage in oldStages)
                                            {
                                                _Context.Context.DeleteObject(oldStage);
                                            }
                                            #endregion

                                            // Update MDSMStats tables
                                            var mdsmStatusUpdater = _Context.Context.MDSMConfigStatuss.FirstOrDefault(s => s.MDSMConfigStatusID == _Context.Config.MDSMConfigStatusID);
                                            // The config status is looked up again for every
                                            // record. A missing row throws, which sends the file
                                            // to CannotProcess, although earlier records in it are
                                            // already saved.
                                            if (mdsmStatusUpdater == null)
                                            {
                                                throw new Exception(string.Format("Can not find MDSMConfiguration with MDSMConfigStatusID = {0} in wbdb.", _Context.Config.MDSMConfigStatusID));
                                            }
                                            // Records are sorted oldest-first within each file and
                                            // files oldest-first by creation time. This value is
                                            // therefore overwritten with the latest receipt time
                                            // applied so far.
                                            mdsmStatusUpdater.LastSRDateTimeUTC = currentReceipt.ReceiptDateTimeUTC;
                                            // Validation has to be set before FillMDSMStatus,
                                            // because that method passes job.StatusValidation on
                                            // to the eDocs entry.
                                            SetJobValidation(job, currentReceipt);
                                            FillMDSMStatus(currentReceipt, job, uspsSite);


                                            // The Removed flag and the zip move apply only to jobs
                                            // that have an account number. A validation of "F"
                                            // marks the job Removed, and a finalized status of "F"
                                            // moves its zip file.
                                            if (!string.IsNullOrEmpty(job.AccountNumber))
                                            {
                                                if (!string.IsNullOrEmpty(job.StatusValidation) && job.StatusValidation == "F")
                                                {
                                                    job.Removed = true;
                                                }
                                                if (!string.IsNullOrEmpty(job.StatusFinalized) && job.StatusFinalized == "F")
                                                {
                                                    this.MoveJobToProviderFolder(_Context.Config.UNCJobSuccess, job);
                                                }
                                            }

                                            // The submitted CRID is appended to the statistics
                                            // only when the receipt carries one.
                                            if (!String.IsNullOrEmpty(currentReceipt.SubmittedCRID))
                                                StatsHelper.MakeStatStrConcat("MDSMSTATS", "STR_CRID_NUMBER", currentReceipt.SubmittedCRID);

                                            // Saving after each record means a failure in a later
                                            // record of the same file does not roll back the
                                            // records already applied.
                                            _Context.SaveChanges();
                                            _Context.NumberOfReceiptsProcessed++;

                                            #endregion Receipt

                                            #endregion Single receipt
                                        }
                                        #endregion
                                    }
                                    catch (Exception e)
                                    {
                                        // The error names the file, and the flags below send the
                                        // file to CannotProcess and mark the whole pass as
                                        // unsuccessful.
                                        _Context.ErrorsWarningsCollection.Add(new MDSMProcessError(0, string.Empty, string.Empty, "ThreadMDRReceiptXMLWatcher.DoWork", MDSMProcessErrorNumbers.Exception, string.Format("Could not process receipt file {0} - {1}", receiptFile, e.GetExceptionMessage()), MDSMProcessErrorLevels.Error, e));
                                        failedToProcessReceipt = true;
                                        completedSuccessfully = false;
                                    }
                                    finally
                                    {
                                        #region Move receipt file to appropriate folder
                                        // The finally block runs for every file, so each scanned
                                        // file leaves the repository root whatever the outcome.
                                        string newReceiptLocation = string.Empty;
                                        FileInfo origFile = new FileInfo(receiptFile);

                                        if (failedToProcessReceipt)
                                        {
                                            // The CannotProcess folder is created only when a
                                            // failure actually occurs.
                                            newReceiptLocation = Path.Combine(Directory.CreateDirectory(receiptRepository + @"\CannotProcess").FullName, origFile.Name);
                                            _Context.CannotProcessReceipts++;
                                        }
                                        else
                                        {
                                            // The file goes to Processed when at least one record
                                            // matched a job, and to Unidentified otherwise, for
                                            // example when every record named an unknown job.
                                            newReceiptLocation = Path.Combine(receiptWasProcessed ? processedDir.FullName : unidentifiedDir.FullName, origFile.Name);
                                            if (receiptWasProcessed)
                                                _Context.ProcessedReceipts++;
                                            else
                                                _Context.UnidentifiedReceipts++;
                                        }


                                        // Check to see if the file already exists at its destination (override the original)
                                        if (File.Exists(newReceiptLocation))
                                        {
                                            // An existing file of the same name is deleted first
                                            // so that File.Move does not throw, which means the
                                            // newer receipt replaces the older one.
                                            File.Delete(newReceiptLocation);
                                        }
                                        // If the move throws, the exception leaves the finally
                                        // block and reaches the outer catch, which ends the whole
                                        // pass as Fatal.
                                        File.Move(receiptFile, newReceiptLocation);
                                        #endregion
                                    }

                                }


                                // creator is non-null once CreateEdocsEntry has built it. Only
                                // then is the accumulated receipts list sent.
                                if (creator != null)
                                {
                                    creator.SendReceiptsList();
                                }
                            }
                        }

                    }
                    catch (Exception ex)
                    {
                        // Anything not caught per file, such as a bad site name or a failed move,
                        // is logged as Fatal here.
                        _Context.ErrorsWarningsCollection.Add(new MDSMProcessError("ThreadMDRReceiptXMLWatcher", ex.GetExceptionMessage(), MDSMProcessErrorLevels.Fatal, ex));
                        completedSuccessfully = false;
                    }

                    //add completion message
                    _Context.Log.Add("ThreadMDRReceiptXMLWatcher " + TimeHelpers.FinishedNowMsg(completedSuccessfully) + ". " +
                        TimeHelpers.DurationInSeconds(DateTime.Now - start));
                    // This save runs on success and on failure alike, after the completion line is
                    // added to the log.
                    _Context.SaveChanges();
                    // Setting Finished releases whatever is waiting on this pass, including after
                    // a fatal error.
                    _Context.Finished.Set();
                }

            }

            /// <summary>
            /// The method copies the zip named after job.MDFileNameZip from the success folder into
            /// the job's own folder, then deletes the source. For example, MDFileNameZip "abc"
            /// moves "abc.zip". File.Copy throws if the target already exists, and that fails the
            /// current receipt file in DoWork.
            /// </summary>
            private void MoveJobToProviderFolder(string uNCJobSuccess, MDSMJob job)
            {
                if (!string.IsNullOrEmpty(job.UNCPath))
                {
                    var targetPath = string.Format(@"{0}.zip", job.MDFileNameZip);
                    var sourceFile = Path.Combine(uNCJobSuccess, targetPath);

                    if (File.Exists(sourceFile))
                    {
                        File.Copy(sourceFile, Path.Combine(job.UNCPath, targetPath));
                        File.Delete(sourceFile);

                        //for skipping routing process
                        job.RoutingDateTime = DateTime.UtcNow;
                        job.Transferred = true;
                    }
                }

            }


            /// <summary>
            /// The method builds a status row for the receipt and picks its Status by precedence:
            /// first a receipt error code, then StatusStateGen, then StatusCanceled, then
            /// StatusRejected, and otherwise Nothing. When StatusStateGen is neither "F" nor "T",
            /// or is "T" with a finalized value other than "F" or "R", this chain assigns no
            /// Status.
            /// </summary>
            private void FillMDSMStatus(MDSMReceipt receipt, MDSMJob job, byte uspsSite)
            {
                // The row is added to the context right away, with Processed set to 0. It is saved
                // with the next SaveChanges unless it is detached below.
                MDSMStatus status = new MDSMStatus { MDSMJob = job, StatusDateTimeUTC = receipt.ReceiptDateTimeUTC, PSID = receipt.PSID, Processed = 0};
                _Context.Context.AddToMDSMStatuss(status);

                #region Set Status value for MDSMStatus

                // Any non-empty error code other than "0" marks the row Failed, whatever the job's
                // status fields say.
                if (!string.IsNullOrEmpty(receipt.ErrorCode) && receipt.ErrorCode != "0")
                {
                    status.Status = (int)MDFilesProcessedStatuses.Failed;
                }
                else if (!string.IsNullOrEmpty(job.StatusStateGen))
                {
                    if (job.StatusStateGen == "F")
                    {
                        status.Status = (int)MDFilesProcessedStatuses.Failed;
                    }

                    if (job.StatusStateGen == "T")
                    {
                        // A non-empty finalized value takes precedence over canceled, and canceled
                        // takes precedence over Success.
                        if (!string.IsNullOrEmpty(job.StatusFinalized))
                        {
                            if (job.StatusFinalized == "F")
                            {
                                status.Status = (int)MDFilesProcessedStatuses.Partial;
                            }

                            if (job.StatusFinalized == "R")
                            {
                                status.Status = (int)MDFilesProcessedStatuses.FinalizedRejected;
                            }
                        }
                        else if (!string.IsNullOrEmpty(job.StatusCanceled))
                        {
                            status.Status = (int)MDFilesProcessedStatuses.Canceled;
                        }
                        else
                        {
                            status.Status = (int)MDFilesProcessedStatuses.Success;
                        }
                    }
                }
                else if (!string.IsNullOrEmpty(job.StatusCanceled))
                {
                    status.Status = (int)MDFilesProcessedStatuses.Canceled;
                }
                else if (!string.IsNullOrEmpty(job.StatusRejected))
                {
                    // A rejected job becomes Rejected when the receipt has a PSID, and Clash when
                    // it has none.
                    if (!string.IsNullOrEmpty(receipt.PSID))
                    {
                        status.Status = (int)MDFilesProcessedStatuses.Rejected;
                    }
                    else
                    {
                        status.Status = (int)MDFilesProcessedStatuses.Clash;
                    }
                }
                else
                {
                    // Detaching the row keeps it from being inserted when the job has no status
                    // information. Its Nothing status is still passed on to the eDocs entry below.
                    _Context.Context.Detach(status);
                    status.Status = (int)MDFilesProcessedStatuses.Nothing;
                }
                #endregion

                // The eDocs entry is created only when the config reports valid eDocs information.
                if (_Context.Config.IsEDocsInfoValid)
                    CreateEdocsEntry(status.Status, receipt, job.HDRJobID, job.MDFileName, job.ClaSysID, job.StatusValidation, uspsSite, job.HDRJobNumber,_Context.Config.NameCompany);

            }

            /// <summary>
            /// Creates EDocsEntry
            /// </summary>
            /// <param name="status"></param>
            private void CreateEdocsEntry(int status, MDSMReceipt receipt, string jobID, string mdFileName, string claSysID, string statusValidation, byte uspsSite, string jobNo, string nameCompany)
            {
                // Any exception here is downgraded to a warning, so an eDocs failure never fails
                // the receipt or its file.
                try
                {
                    if (creator == null)
                    {
                        // The creator is built once, on first use. It is then reused for later
                        // receipts and for SendReceiptsList at the end of DoWork.
                        creator = new EDocsEntryCreator(_Context.Config.Provision, _Context.WbdbConnectionString, uspsSite, _Context.Config.NameCompany);
                    }
                    long claSysIDL = 0;
                    // A claSysID that is empty or not numeric leaves 0.
                    Int64.TryParse(claSysID, out claSysIDL);
                    // When the status integer, read as an EDocsEntryStatus, is Failed or Clash, a
                    // child entry with the receipt's error message is created first. The receipt
                    // entry is created in every case.
                    if ((EDocsEntryStatus)status == EDocsEntryStatus.Failed || (EDocsEntryStatus)status == EDocsEntryStatus.Clash)
                    {
                        creator.CreateChildEDocsEntry(EDocsEntryStatus.Failed, jobID, mdFileName, claSysIDL, receipt.ErrorMessage, receipt);
                    }

                    creator.CreateEDocsReceipt(jobID, mdFileName, claSysIDL, receipt, statusValidation, status, jobNo, nameCompany);
                }
                catch (Exception ex)
                {
                    _Context.ErrorsWarningsCollection.Add(new MDSMProcessError(@"Can not create eDocsReceipt", ex.GetExceptionMessage(), MDSMProcessErrorLevels.Warning, ex));
                }
            }


            /// <summary>
            /// Updates job status validation and receipt item validation
            /// </summary>
            /// <param name="job"></param>
            /// <param name="receipt"></param>
            private void SetJobValidation(MDSMJob job, MDSMReceipt receipt)
            {
                // For each of the three validations, a non-empty receipt value wins, and otherwise
                // the job's existing value is kept. For example, if the receipt's client value is
                // empty, the job's client value is "P" and the receipt's server value is "F", the
                // result is client "P", server "F".
                string clientValidation = String.IsNullOrEmpty(receipt.ClientValidation) ? job.ClientValidation : receipt.ClientValidation;
                string serverValidation = String.IsNullOrEmpty(receipt.ServerValidation) ? job.ServerValidation : receipt.ServerValidation;

                // PSServer validation - we set it as a 3rd possible validation step for the job
                string psServerValidation = String.IsNullOrEmpty(receipt.PsServerValidationResult) ? job.PsServerValidationResult : receipt.PsServerValidationResult;

                // When all three values are empty, nothing changes. The PS server result is used
                // for the decision but is never written back to the job.
                if (!String.IsNullOrEmpty(clientValidation + serverValidation + psServerValidation))
                {
                    job.ClientValidation = clientValidation;
                    job.ServerValidation = serverValidation;

                    // Any "F" yields "F". Otherwise a server value of "P" yields "P". Otherwise
                    // StatusValidation and the receipt's Validation are left unchanged, for
                    // example with client "P" and the other two empty.
                    if (clientValidation == "F" || serverValidation == "F" || psServerValidation == "F")
                    {
                        job.StatusValidation = "F";
                        receipt.Validation = "F";
                    }
                    else if (serverValidation == "P")
                    {
                        job.StatusValidation = "P";
                        receipt.Validation = "P";
                    }
                }
            }

            /// <summary>
            /// Updates different job's properties with job status after processing receipt
            /// </summary>
            /// <param name="job"></param>
            /// <param name="jobStatusValues"></param>
            private void SetJobStatus(MDSMJob job, Dictionary<PropertyInfo, string> jobStatusValues)
            {
                // StatusRejected is cleared for every applied receipt, so it is non-empty
                // afterwards only if this receipt supplies a mapped value for it.
                job.StatusRejected = string.Empty;
                foreach (var key in jobStatusValues.Keys)
                {
                    SetProperty(job, jobStatusValues[key], key);
                }
            }

            private void LogMessage(string severity, string message)
            {
                // Severity is matched case-insensitively: "error" becomes Fatal, "warning" becomes
                // Warning, and anything else becomes Unspecified. GetDBSchema passes this method
                // as its message callback.
                MDSMProcessError error = new MDSMProcessError(@"ThreadMDRReceiptXMLWatcher", message, severity.ToUpper() == @"ERROR" ? MDSMProcessErrorLevels.Fatal : severity.ToUpper() == "WARNING" ? MDSMProcessErrorLevels.Warning : MDSMProcessErrorLevels.Unspecified);
                _Context.ErrorsWarningsCollection.Add(error);
            }

            /// <summary>
            /// Sets new value of the property. Value converts into string and checks for length.
            /// </summary>
            /// <param name="enObject"></param>
            /// <param name="value"></param>
            /// <param name="piR"></param>
            private void SetProperty(EntityObject enObject, string value, PropertyInfo piR)
            {
                // A null property does nothing. A non-string property ignores an empty value,
                // while a string property accepts empty or null values.
                if (piR != null && (piR.PropertyType == typeof(string) || !string.IsNullOrEmpty(value)))
                {
                    // The class name is the text after the last dot of ToString(). For example,
                    // "Namespace.MDSMJob" gives "MDSMJob", which is passed on together with the
                    // property name.
                    string cName = enObject.ToString().Substring(enObject.ToString().LastIndexOf(".") + 1);

                    // The checked value, not the raw one, feeds every conversion below. The
                    // parse-failure warnings, however, report the raw value.
                    string checkedValue = CheckTruncatedXmlValue(cName, piR.Name, value);

                    if (piR.PropertyType == typeof(DateTime?))
                    {
                        // DateTime.Parse uses the current culture. Unparseable text throws, and
                        // the exception propagates up to DoWork's per-file catch.
                        DateTime t = DateTime.Parse(checkedValue);
                        
                        //convert CST to UTC
                        TimeZoneInfo cstTimeZoneInfo = TimeZoneInfo.FindSystemTimeZoneById(@"Central Standard Time");                                                

                        //converts to the UTC time
                        var utcSafe = GetUTCTimeSafely(t, cstTimeZoneInfo);                        

                        // The stored time is the Central Standard Time value converted to UTC.
                        piR.SetValue(enObject, utcSafe, null);
                    }
                    else if (piR.PropertyType == typeof(int))
                    {
                        // Find value
                        int n = 0;

                        // NumberStyles.Any with en-US accepts thousands separators, currency
                        // symbols and surrounding spaces, so "1,234" becomes 1234. On failure a
                        // warning is logged and the property keeps its old value.
                        if (Int32.TryParse(checkedValue, NumberStyles.Any, CultureInfo.GetCultureInfo("en-US"), out n))
                            piR.SetValue(enObject, n, null);
                        else
                        {
                            _Context.ErrorsWarningsCollection.Add(new MDSMProcessError(@"ThreadMDRReceiptXMLWatcher.SetProperty", string.Format("Could not parse value '{0}' as Int for property {1}", value, piR.Name), MDSMProcessErrorLevels.Warning));
                        }
                    }
                    else if (piR.PropertyType == typeof(decimal))
                    {
                        decimal amount;

                        // Only a leading sign and a decimal point are allowed, so "-12.5" parses
                        // but "1,234.50" fails and logs a warning.
                        if (Decimal.TryParse(checkedValue, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint, CultureInfo.GetCultureInfo("en-US"), out amount))
                            piR.SetValue(enObject, amount, null);
                        else
                        {
                            _Context.ErrorsWarningsCollection.Add(new MDSMProcessError(@"ThreadMDRReceiptXMLWatcher.SetProperty", string.Format("Could not parse value {0} as Decimal for property {1}", value, piR.Name), MDSMProcessErrorLevels.Warning));
                        }
                    }
                    else
                    {
                        // Every other property type receives the checked string as it is.
                        piR.SetValue(enObject, checkedValue, null);
                    }
                }
            }


            #endregion


            /// <summary>
            /// If day has been changed to summer-winter, the uspsTime may match 
            /// to the time when uspsTime does not exist. In these case this method moves the time by
            /// 1 hour ahead.
            /// </summary>
            /// <param name="uspsTime"></param>
            /// <param name="tz"></param>
            /// <returns></returns>
            private DateTime GetUTCTimeSafely(DateTime uspsTime, TimeZoneInfo tz)
            {
                // The result starts as the input time, and a successful conversion replaces it.
                DateTime utcSafe = uspsTime;
                try
                {
                    // ConvertTimeToUtc throws for a time that falls inside the zone's
                    // daylight-saving gap, along with some other input errors.
                    utcSafe = TimeZoneInfo.ConvertTimeToUtc(uspsTime, tz);
                }
                catch
                {
                    // A time in the gap is pushed one hour forward. For example, 02:30 on the
                    // spring-forward day does not exist, so it becomes 03:30 daylight time, which
                    // is 08:30 UTC. If the retry also throws, the exception propagates to the
                    // caller.
                    if (tz.IsInvalidTime(uspsTime))
                    {
                        uspsTime = uspsTime.AddHours(1);
                    }

                    utcSafe = TimeZoneInfo.ConvertTimeToUtc(uspsTime, tz);
                }

                return utcSafe;
            }

            private void GetDBSchema()
            {
                //This is used on the xml from MDSM     
                SqlDBHelper helper = new SqlDBHelper();
                List<String> TableNameList = new List<string>() { @"MDSMJob", @"MDSMReceipt" };

                // The schemas of both tables are stored in _dbTableSchemaList for the current
                // pass, and any messages are reported through LogMessage into the context's error
                // collection.
                _dbTableSchemaList = helper.GetTableSchemas(TableNameList,
                                                                       _Context.DbHelperInst.SQLConnectionStringBuilder(_Context.DbHelperInst.DBName),
                                                                       LogMessage
                                                                       );
            }
        }
    }
}
