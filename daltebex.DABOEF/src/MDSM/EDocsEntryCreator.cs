/*
 * Turns a zipped Mail.dat release into an EDocsEntry sent through WbiApiHelper, and sends or
 * stores EDocsReceiptForSend records for a job. ProcessFile moves the zip into its own local
 * folder, unzips it and hands the header file to MDImportManager, which loads the data into a
 * temporary SQL database and is given DataLoadedToDB as its callback. That handler merges an
 * optional JSON entry found beside the zip, fills fields from the HDR, CSM, SEG, PDR, PBC and PAR
 * tables, sends the entry, then drops the temporary database and deletes the local files. Paths,
 * the temporary database name and the current entry are instance fields, so one instance carries
 * the state of one file from ProcessFile to the callback. Receipts are queued only once the job is
 * marked as sent in the MDSMJob table; otherwise, and whenever a send fails, entries and receipts
 * are written as JSON files under the common application data folder.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Data;
using System.Data.SqlClient;
using NLog;
using daltebex.DABOX;
using System.Data.Entity;
using daltebex.Helpers.Files;
using System.Text.RegularExpressions;
using daltebex.Shasta.Framework;
using daltebex.Helpers.Data;
using System.Xml.Serialization;
using daltebex.DABOX.MailDatCore;
using daltebex.CompressHelper;

namespace daltebex.DABOEF.MDSM
{
    /// <summary>
    /// Each method that builds an entry works on the single eDocsEntry field, so creating a child
    /// entry replaces whatever entry the instance held before.
    /// </summary>
    public class EDocsEntryCreator
    {
        /// <summary>
        /// Only stores its arguments. The wbdb connection string is used to check and mark sent
        /// jobs, and the site byte is part of every MDSMJob lookup and update.
        /// </summary>
        public EDocsEntryCreator(ProvisionInfo provision, string connectionString, byte site, string nameCompany)
        {
            provisionInfo = provision;
            wbdbConnectionString = connectionString;
            uspsSite = site;
            this.nameCompany = nameCompany;
        }

        private static readonly NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Used twice: as the extension of the JSON entry file expected next to an incoming zip,
        /// and as the extension of every unsent entry or receipt saved to disk.
        /// </summary>
        public static readonly string edmMessageExtension = ".edm";

        /// <summary>
        /// Created in ProcessFile; DataLoadedToDB reads its error list and uses it to drop the
        /// temporary database.
        /// </summary>
        private MDImportManager manager;
        /// <summary>
        /// Delegate pointing at DataLoadedToDB, passed to the manager so the load can call back
        /// when it finishes.
        /// </summary>
        private MailDatCore.MDReaderDataIsLoadedEvent dataLoadedToDB;

        private DirectoryInfo localReleaseDir;
        private DirectoryInfo workingDirectoryWithUnzippedFiles;

        private FileInfo localWorkingFile;
        private FileInfo headerFile;
        /// <summary>
        /// Zip name without its extension, for example "JOB1" for "JOB1.zip"; it names the local
        /// release folder and becomes the entry's MailDatFileName.
        /// </summary>
        private string mailDatFileName;
        /// <summary>
        /// File names returned by the unzip step; CleanUp deletes exactly these from the unzip
        /// folder, so it must be set before CleanUp runs.
        /// </summary>
        private List<string> unzippedFilesList;
        /// <summary>
        /// Name of the temporary database that holds the loaded Mail.dat tables; every Fill query
        /// reaches it through EscapedTempDBName.
        /// </summary>
        private string tempDBName;
        /// <summary>
        /// Connection string for the temporary database, as opposed to wbdbConnectionString which
        /// points at the shared wbdb database.
        /// </summary>
        private string connectionString;
        private string wbdbConnectionString;
        private EDocsEntry eDocsEntry;
        private byte uspsSite;
        private string nameCompany;
        /// <summary>
        /// Stays empty unless a watcher message file was found; File.Exists on an empty path
        /// returns false, so DataLoadedToDB and CleanUp then skip the file.
        /// </summary>
        private string pathToEntry = string.Empty;
        
        readonly ProvisionInfo provisionInfo;

        List<EDocsReceiptForSend> receiptsForSend;
        /// <summary>
        /// Created lazily on first read, so callers never get null unless null is assigned through
        /// the setter. Nothing in this class clears the list after sending.
        /// </summary>
        public List<EDocsReceiptForSend> ReceiptsForSend
        {
            get
            {
                if (receiptsForSend == null)
                {
                    receiptsForSend = new List<EDocsReceiptForSend>();
                }
                return receiptsForSend;
            }

            set
            {
                receiptsForSend = value;
            }
        }

        /// <summary>
        /// Builds a non-parent entry from the provision data plus the given job values and sends it
        /// at once. The result is Send's: true when the API call succeeded, false when the entry
        /// was saved to disk instead.
        /// </summary>
        public bool CreateChildEDocsEntry(EDocsEntryStatus status, string jobID, string mdFileName, long claSysID, string errorMessage = "", MDSMReceipt receipt = null)
        {
            logger.Debug(string.Format("Creating child EDocsEntry with status {0}", status.ToString()));
            this.eDocsEntry = new EDocsEntry();
            InitGeneralProperties();
            eDocsEntry.JobID = jobID;
            eDocsEntry.MailDatFileName = mdFileName;
            eDocsEntry.ClaSysID = claSysID;
            SetErrorMessage(errorMessage);

            // Copies stays at its default unless the receipt reports a positive total, so a null
            // receipt or a zero total leaves it unset.
            if (receipt != null && receipt.TotalCopies > 0)
            {
                eDocsEntry.Copies = receipt.TotalCopies;
            }

            eDocsEntry.DateTimeCreated = DateTime.UtcNow;
            eDocsEntry.IsParent = false;
            eDocsEntry.Status = status.ToString();

            return Send();
        }

        /// <summary>
        /// Called after the entry object exists; it overwrites any company values a deserialized
        /// watcher entry carried with the values of this installation.
        /// </summary>
        void InitGeneralProperties()
        {
            eDocsEntry.CompanyID = provisionInfo.CompanyID;
            eDocsEntry.CompanyLocID = provisionInfo.CompanyLocID;
            eDocsEntry.CompanyLocName = provisionInfo.NameLocation;
            eDocsEntry.NameCompany = nameCompany;
        }

        /// <summary>
        /// Sends receipts in a sorted copy of the list: by JobID, then by the numeric value of
        /// Status, so for each job the lower status values go first. Each receipt is sent
        /// separately; one failure does not stop the rest.
        /// </summary>
        public void SendReceiptsList()
        {
            if (ReceiptsForSend.Count > 0)
            {
                foreach (var receipt in ReceiptsForSend.OrderBy(r => r.JobID).ThenBy(r => (int)r.Status).ToList())
                {
                    SendReceipt(receipt);
                }
            }
        }

        /// <summary>
        /// Either queues a receipt for SendReceiptsList or writes it to disk at once. The
        /// nameCompany parameter hides the field of the same name and is the one passed to the
        /// receipt.
        /// </summary>
        public void CreateEDocsReceipt(string jobID, string mdFileName, 
            long claSysID, MDSMReceipt receipt, string statusValidation, int status, string jobNo, string nameCompany)
        {
            logger.Debug("Creating EDocsReceipt");

            // A receipt without a JobID is dropped: it is neither queued nor stored on disk.
            if (string.IsNullOrEmpty(jobID))
            {
                logger.Error(string.Format("MISSING JOBID: JobID is missing for EDocsReceipt for CompanyID={0}, CompanyLocID={1}. Receipt will not be send.", provisionInfo.CompanyID, provisionInfo.CompanyLocID));
                return;
            }

            var r = new EDocsReceiptForSend(receipt, statusValidation, provisionInfo.PCSSent, provisionInfo.PCSTaken, jobID, 
                provisionInfo.CompanyID, provisionInfo.CompanyLocID, mdFileName, claSysID, status, jobNo, nameCompany);

            // HasSentParent returns false both when no sent job exists and when the query fails,
            // so a database error also sends the receipt to disk.
            if(HasSentParent(wbdbConnectionString, jobID, uspsSite))
            {
                // A FINALIZED receipt needs a PSID; without one it is logged and dropped, not
                // stored.
                if (r.Status == ReceiptStatus.FINALIZED && string.IsNullOrEmpty(r.PSID))
                {
                    logger.Error(string.Format("PSID can not be emptry for EDocsReceipt with Status = '{0}'. Receipt for JobID {1} will not be send", r.Status.ToString(), r.JobID));
                    return;
                }
                ReceiptsForSend.Add(r);
                logger.Debug(string.Format("EDocsReceipt with Status = '{0}' and Order = '{1}'{2} has been added to List for send",
                    r.Status.ToString(), (int)r.Status, string.IsNullOrEmpty(r.Message1) ? "" : string.Format(" and with message '{0}'", r.Message1)));
            }
            else
            {
                //if there is no sent parent EDocsEntry for given receipt - store the receipt to send later;
                StoreEDocsReceiptOnDisk(r);
                return;
            }
        }

        /// <summary>
        /// Sets the error Message.
        /// </summary>
        /// <param name="errorMessage">Error message.</param>
        private void SetErrorMessage(string errorMessage)
        {
            // Fills the first empty slot of Messages1, Messages2, Messages3 in that order; once
            // all three are used, each further message overwrites Messages3. An empty or null
            // message changes nothing.
            if (!string.IsNullOrEmpty(errorMessage))
            {
                if (string.IsNullOrEmpty(this.eDocsEntry.Messages1))
                {
                    this.eDocsEntry.Messages1 = errorMessage;
                }
                else if (string.IsNullOrEmpty(this.eDocsEntry.Messages2))
                {
                    this.eDocsEntry.Messages2 = errorMessage;
                }
                else
                {
                    this.eDocsEntry.Messages3 = errorMessage;
                }
            }
        }

        /// <summary>
        /// Entry point for one zip. The manager created here uses the fixed database name "wbDB",
        /// so the fallback constructor in LoadMailDatDataIntoDBAsync, which uses wbdbDatabaseName,
        /// is reached only when no manager exists. Loading starts only if the local copy and unzip
        /// succeeded.
        /// </summary>
        public void ProcessFile(DbHelperInstance instance, DirectoryInfo rootLocalDir, FileInfo initialZipFile, string wbdbDatabaseName)
        {
            manager = new MDImportManager("wbDBModel", "wbDB", instance.ServerInstance);
            // Must be assigned before the load starts, because the delegate is passed by value to
            // the manager in LoadMailDatDataIntoDBAsync.
            dataLoadedToDB = DataLoadedToDB;
            
            if (CopyAndUnzipReleaseLocally(rootLocalDir, initialZipFile))
            {
                LoadMailDatDataIntoDBAsync(instance, wbdbDatabaseName);
            }
        }

        /// <summary>
        /// Copies the mail dat file to the local destination and unzips it
        /// </summary>
        private bool CopyAndUnzipReleaseLocally(DirectoryInfo localDir, FileInfo initialZipFile)
        {
            // Returns false without touching anything when the release folder already exists, and
            // false after undoing its work on any exception. Only a successful unzip with a header
            // file returns true.
            try
            {
                mailDatFileName = Path.GetFileNameWithoutExtension(initialZipFile.FullName);
                // The release folder is rootLocalDir plus the zip's base name, for example
                // rootLocalDir\JOB1 for JOB1.zip.
                localReleaseDir = new DirectoryInfo(Path.Combine(localDir.FullName, mailDatFileName));
                if (localReleaseDir.Exists)
                {
                    // An existing folder with this name stops the run before the zip is moved, so
                    // the zip stays where it was.
                    return false;
                }
                localReleaseDir.Create();

                localWorkingFile = new FileInfo(Path.Combine(localReleaseDir.FullName, initialZipFile.Name));
                if (localWorkingFile.Exists)
                {
                    return false;
                }
                // The zip is moved, not copied; from here the catch block is responsible for
                // moving it back if a later step throws.
                File.Move(initialZipFile.FullName, localWorkingFile.FullName);

                // Removing the extension from the full path gives the unzip folder, for example
                // rootLocalDir\JOB1\JOB1 for rootLocalDir\JOB1\JOB1.zip.
                workingDirectoryWithUnzippedFiles = new DirectoryInfo(localWorkingFile.FullName.Replace(localWorkingFile.Extension, ""));
                if (!workingDirectoryWithUnzippedFiles.Exists)
                {
                    workingDirectoryWithUnzippedFiles.Create();
                }
                unzippedFilesList = Compression.UnCompress(localWorkingFile.FullName, workingDirectoryWithUnzippedFiles.FullName);

                // Only the first *.HDR file is used; its path is what the manager loads from.
                headerFile = workingDirectoryWithUnzippedFiles.GetFiles("*.HDR").FirstOrDefault();
                if (headerFile == null)
                {
                    logger.Error(string.Format("There is no header file in Mail.dat file {0}", mailDatFileName));
                    // The zip has already been moved, so CleanUp here deletes the moved zip and
                    // the unzipped files rather than returning them.
                    CleanUp();
                    return false;
                }

                // The optional entry file sits beside the original zip and shares its base name,
                // for example JOB1.edm next to JOB1.zip.
                var messageFromWatcher = new FileInfo(Path.Combine(initialZipFile.DirectoryName, string.Format("{0}{1}", mailDatFileName, edmMessageExtension)));
                if (messageFromWatcher.Exists)
                {
                    // pathToEntry is set before the move, so when the move fails it names a file
                    // that does not exist and DataLoadedToDB builds a new entry instead.
                    pathToEntry = Path.Combine(localReleaseDir.FullName, messageFromWatcher.Name);
                    try
                    {
                        File.Move(messageFromWatcher.FullName, pathToEntry);
                    }
                    catch (Exception ex)
                    {
                        logger.ErrorException(string.Format("Can not move source message file {0} to local folder {1}", messageFromWatcher.FullName, localDir.FullName), ex);
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                logger.ErrorException(string.Format("Can not move and unzip Mail.dat file {0} locally", initialZipFile.FullName), ex);
                try
                {
                    // The zip goes back only if it was moved and nothing has taken its original
                    // name since.
                    if (localWorkingFile != null && File.Exists(localWorkingFile.FullName) && !File.Exists(initialZipFile.FullName))
                    {
                        File.Move(localWorkingFile.FullName, initialZipFile.FullName);
                    }
                    if (localReleaseDir != null && Directory.Exists(localReleaseDir.FullName))
                    {
                        // Recursive delete, because the folder may still hold the unzip folder and
                        // its files.
                        localReleaseDir.Delete(true);
                    }
                }
                catch (Exception restoreEx)
                {
                    logger.ErrorException(string.Format("Can not restore Mail.dat file {0}", initialZipFile.FullName), restoreEx);
                }
                return false;
            }
        }

        /// <summary>
        /// run the data load task asynchronously
        /// </summary>
        /// <param name="dbHelperInst">database helper instance</param>
        /// <param name="wbdbDatabaseName">database name</param>
        private void LoadMailDatDataIntoDBAsync(DbHelperInstance dbHelperInst, string wbdbDatabaseName)
        {
            // The temporary database name is the zip's base name, an underscore and the local time
            // as yyyyMMdd_hhmmss. hh is the 12-hour clock, so the same file loaded at 10:00 and
            // 22:00 on one day gets the same name.
            tempDBName = string.Format("{0}_{1}", Path.GetFileNameWithoutExtension(localWorkingFile.FullName), DateTime.Now.ToString("yyyyMMdd_hhmmss"));
            connectionString = dbHelperInst.GetSQLConnectionString(dbHelperInst.ServerInstance, tempDBName);

            if (manager == null)
            {
                manager = new MDImportManager("wbDBModel", wbdbDatabaseName, dbHelperInst.ServerInstance);
            }
            // Loading runs asynchronously; everything after it happens in DataLoadedToDB.
            // headerFile is non-null here because CopyAndUnzipReleaseLocally returned true.
            manager.EditorLoadMailDatDataIntoDBAllFilesAsync(connectionString, tempDBName, dataLoadedToDB, headerFile.FullName, false);
        }

        /// <summary>
        /// Event handler for data loaded to the database event.
        /// Builds the EDocsEntry from the loaded tables and sends it
        /// </summary>
        /// <param name="sender">not used</param>
        /// <param name="ea">not used</param>
        private void DataLoadedToDB(object sender, EventArgs ea)
        {
            try
            {
                // A failed load still produces an entry: it keeps the general values and any
                // watcher values, but skips every Fill step that reads the temporary database.
                bool dataLoadedToDbSuccessfully = true;
                if (manager.MessagesErrorsOnly.Messages.Count() > 0)
                {
                    logger.Error("Data Loading to database has been failed with following errors");
                    foreach (MDMessage mess in manager.MessagesErrorsOnly.Messages)
                    {
                        logger.Error(mess.ErrorDescription);
                    }
                    dataLoadedToDbSuccessfully = false;
                }
                else
                {
                    logger.Debug(string.Format("Mail.dat file {0} data has been loaded to database", mailDatFileName));
                }

                //Deserializing the message from Export Watcher, if any;
                if (File.Exists(pathToEntry))
                {
                    var serializedEPPMessage = File.ReadAllText(pathToEntry);
                    // Values deserialized from the watcher file are the starting point; the
                    // assignments below overwrite company data, file name, creation time and
                    // status.
                    eDocsEntry = SerializationHelper.JsonDeserialize<EDocsEntry>(serializedEPPMessage);
                    logger.Debug(string.Format("EdocsEntry, created by ExportWatcher, has been deserialized. JobID = {0},  MDFileName={1}", eDocsEntry.JobID, mailDatFileName));
                }
                else
                {
                    logger.Debug("There is no EdocsEntry, created by ExportWatcher for deserializing.");
                    eDocsEntry = new EDocsEntry();
                }

                InitGeneralProperties();

                eDocsEntry.MailDatFileName = mailDatFileName;                //can not be empty
                eDocsEntry.DateTimeCreated = DateTime.UtcNow;   //may be different for parent and childs
                eDocsEntry.Status = EDocsEntryStatus.Open.ToString();

                //The information bellow will be filled if data was loaded to the DB successfully
                if (dataLoadedToDbSuccessfully)
                {
                    // FillHdrProperties runs before the JobID check because it is where JobID is
                    // normally set when the watcher file gave none.
                    FillHdrProperties();
                }

                logger.Debug(string.Format("Creating EDocsEntry for Submission: JobID={0}, MDFileName={1}", eDocsEntry.JobID, eDocsEntry.MailDatFileName));

                //Do not create parent EDocsEntry without JobID
                if (string.IsNullOrEmpty(eDocsEntry.JobID))
                {
                    logger.Error(string.Format("MISSING JOBID: Can not parse header record to get JobID for CompanyID={0}, CompanyLocID={1}. EDocsEntry for file {2} will not be created.",
                          provisionInfo.CompanyID, provisionInfo.CompanyLocID, eDocsEntry.MailDatFileName));
                    // The early return still runs the finally block, so the temporary database is
                    // dropped and the files are deleted even though nothing is sent.
                    return;
                }

                //The information bellow will be filled for Successfully validated (without errors) and loaded to the DB Mail.Dat files
                if (dataLoadedToDbSuccessfully)
                {
                    // FillSpoiled must run before FillCopies, which subtracts PCSSpoiled from the
                    // copy count. Each Fill step catches its own errors, so one failing query
                    // leaves only its own fields unset.
                    FillSpoiled();
                    FillCopies();
                    FillMailingDateTime();
                    FillSegProperties();
                    FillFullServiceIndicator();
                    FillServiceTypeIDentifier();
                }

                logger.Debug(string.Format("EDocsEntry for Submission: JobID={0}, MDFileName={1} has been created.", eDocsEntry.JobID, eDocsEntry.MailDatFileName));

                Send();
            }
            catch (Exception ex)
            {
                logger.ErrorException(string.Format("eDocsEntry: can not create eDocsEntry for Submission: JobID={0}, MDFileName={1}.", eDocsEntry.JobID, eDocsEntry.MailDatFileName), ex);
            }
            finally
            {
                // Runs on success, failure and the missing-JobID return alike, so neither the
                // temporary database nor the local files outlive the callback.
                manager.DropDatabase(tempDBName);
                CleanUp();
            }
        }


        /// <summary>
        /// True when at least one MDSMJob row for this job and site has SentToPWN = 1. A null jobID
        /// is queried as an empty string, and any exception is logged and reported as false.
        /// </summary>
        public static bool HasSentParent(string wbdbConnectionString, string jobID, byte uspsSite)
        {
            logger.Debug(string.Format("Checking if eDocsParent exists in wbdb for JobID = {0}, uspsSite = {1}", jobID, uspsSite));

            int recCount = 0;

            string queryString = @"
			SELECT Count([SentToPWN])
				FROM [wbdb].[dbo].[MDSMJob] 
					WHERE [HDRJobID] = @jobID AND [USPSSite] = @uspsSite AND [SentToPWN] = 1";

            try
            {
                using (var conn = new SqlConnection(wbdbConnectionString))
                using (var cmd = new SqlCommand(queryString, conn))
                {
                    cmd.Parameters.AddWithValue("@jobID", jobID ?? string.Empty);
                    cmd.Parameters.AddWithValue("@uspsSite", uspsSite);
                    conn.Open();
                    recCount = Convert.ToInt32(cmd.ExecuteScalar());
                }
            }
            catch (Exception exc)
            {
                logger.ErrorException(String.Format("Can not check if job has eDoc Parent. Could not execute command {0}", queryString), exc);
            }

            return recCount > 0;
        }

        /// <summary>
        /// Sets SentToPWN and the server's current time on every MDSMJob row matching job, file and
        /// site, and returns the number of rows changed. Returns 0 without querying when either
        /// identifier is empty, and 0 on any database error.
        /// </summary>
        public static int MarkJobAsSentToPWN(string wbdbConnectionString, string hdrJobID, string mDFileName, byte uspsSite)
        {
            int recCount = 0;

            if (!string.IsNullOrEmpty(hdrJobID) && !string.IsNullOrEmpty(mDFileName))
            {
                string queryString = "UPDATE [wbdb].[dbo].[MDSMJob] SET [SentToPWN] = 1, [DateTimeUpdated] = GetDate() WHERE HDRJobID = @hdrJobID AND MDFileName = @mDFileName AND USPSSite = @uspsSite";

                try
                {
                    using (var conn = new SqlConnection(wbdbConnectionString))
                    using (var cmd = new SqlCommand(queryString, conn))
                    {
                        cmd.Parameters.AddWithValue("@hdrJobID", hdrJobID);
                        cmd.Parameters.AddWithValue("@mDFileName", mDFileName);
                        cmd.Parameters.AddWithValue("@uspsSite", uspsSite);
                        conn.Open();
                        recCount = cmd.ExecuteNonQuery();
                    }
                }
                catch (Exception exc)
                {
                    logger.ErrorException(String.Format("Can not mark the job as 'Sent To PWN'. Could not execute command {0}", queryString), exc);
                }
            }

            return recCount;
        }

        /// <summary>
        /// Cleanups this instance.
        /// </summary>
        private void CleanUp()
        {
            // Delete not needed anymore files and folders
            try
            {
                // Deletion runs file by file, then folder by folder. Any exception is caught once
                // at the end, so a failure skips every later step.
                if (File.Exists(localWorkingFile.FullName))
                {
                    localWorkingFile.Delete();
                }

                foreach (var source in unzippedFilesList)
                {
                    var unzippedfile = new FileInfo(Path.Combine(workingDirectoryWithUnzippedFiles.FullName, source));
                    if (unzippedfile.Exists)
                    {
                        unzippedfile.Delete();
                    }
                }

                if (File.Exists(pathToEntry))
                {
                    File.Delete(pathToEntry);
                }

                // DirectoryInfo.Delete without an argument removes only empty folders; a leftover
                // file not in unzippedFilesList makes it throw, which leaves the release folder in
                // place too.
                if (Directory.Exists(workingDirectoryWithUnzippedFiles.FullName))
                {
                    workingDirectoryWithUnzippedFiles.Delete();
                }

                // The release folder is empty only after the zip, the entry file and the unzip
                // folder are gone, which is why it is deleted last.
                if (Directory.Exists(localReleaseDir.FullName))
                {
                    localReleaseDir.Delete();
                }
            }
            catch (Exception er)
            {
                logger.ErrorException("eDocsEntry: can not Clean UP.", er);
            }
        }

        /// <summary>
        /// Sends the current eDocsEntry. On success it marks the job as sent in wbdb and returns
        /// true, even when no row was marked. On any send error it saves the entry as JSON and
        /// returns false, whether or not the save worked.
        /// </summary>
        private bool Send()
        {
            try
            {
                var k = new ApiCredentials()
                {
                    ApiAccessID = provisionInfo.ApiAccessID,
                    ApiKey = provisionInfo.ApiKey
                };

                // DateTimeSent is set before the call, so an entry saved to disk after a failed
                // send carries the time of that attempt.
                eDocsEntry.DateTimeSent = DateTime.UtcNow;
                WbiApiHelper.CreateEDocsEntry(k, eDocsEntry);
                
                logger.Debug(string.Format("EDocsEntry with status '{0}' has been sent for Submission: JobID={1}, MDFileName={2}", eDocsEntry.Status, eDocsEntry.JobID, eDocsEntry.MailDatFileName));

                // Without a wbdb connection string the job is not marked, so later HasSentParent
                // checks for it find no sent parent and its receipts go to disk.
                if (!string.IsNullOrEmpty(wbdbConnectionString))
                {
                    if (MarkJobAsSentToPWN(wbdbConnectionString, eDocsEntry.JobID, eDocsEntry.MailDatFileName, uspsSite) > 0)
                    {
                        logger.Debug(string.Format("Job with HDRID = {0}, MDFileName = {1} for Site = {2} has been marked as 'Sent To PWN'", eDocsEntry.JobID, eDocsEntry.MailDatFileName, uspsSite));
                    }
                    else
                    {
                        logger.Warn(string.Format("Could not find Job with HDRID = {0}, MDFileName = {1} for Site = {2} in database to mark it as 'Sent To PWN'", eDocsEntry.JobID, eDocsEntry.MailDatFileName, uspsSite));
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                logger.ErrorException("eDocsEntry: can not SEND.", ex);
            }

            //if we can not send EDocsEntry - save it to the local folder
            try
            {
                logger.Debug(string.Format("Saving EDocsEntry message to file for Submission: JobID={0}, MDFileName={1}", eDocsEntry.JobID, eDocsEntry.MailDatFileName));
                // Unsent entries go to
                // CommonApplicationData\<mdsmLocalDirName>\<eDocsMessagesDirName>, the same folder
                // StoreEDocsReceiptOnDisk uses.
                var localDirPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), string.Format("{0}\\{1}", Manager.mdsmLocalDirName, Manager.ThreadMdeDocsEntryCreator.eDocsMessagesDirName));
                if (!Directory.Exists(localDirPath))
                {
                    Directory.CreateDirectory(localDirPath);
                }
                var eppUnsentMessageInJSon = SerializationHelper.JsonSerialize<EDocsEntry>(eDocsEntry);
                // File name is the entry prefix, a new GUID and ".edm", so each failed send writes
                // a new file and none is overwritten.
                File.WriteAllText(Path.Combine(localDirPath, string.Format("{0}{1}{2}", Manager.ThreadMdeDocsEntryCreator.eDocsEntryMessagePrefix, Guid.NewGuid(), edmMessageExtension)), eppUnsentMessageInJSon);
            }
            catch (Exception ex)
            {
                logger.ErrorException("eDocsEntry: can not Save serialized.", ex);
            }
            return false;
        }

        /// <summary>
        /// Sends one receipt. When the error code is "2015" it sends an empty Open child entry for
        /// the job and file, then retries the receipt once. Every path that does not end in a
        /// successful send stores the receipt on disk.
        /// </summary>
        private void SendReceipt(EDocsReceiptForSend receipt)
        {
            // Declared outside the try so the retry in the catch block can reuse the same
            // credentials; it is null only if building them threw.
            ApiCredentials k = null;
            try
            {
                 k = new ApiCredentials()
                {
                    ApiAccessID = provisionInfo.ApiAccessID,
                    ApiKey = provisionInfo.ApiKey
                };

                receipt.DateTimeSent = DateTime.UtcNow;
                WbiApiHelper.CreateEDocsReceipt(k, receipt);
                
                logger.Debug(
                    string.Format(@"EDocsReceipt FOR JOBID='{0}', MDFileName='{1}'{2}, Receipt DateTime = '{3}' ORDER = '{4}' STATUS = '{5}'  has been sent", 
                    receipt.JobID, receipt.MDFileName, string.IsNullOrEmpty(receipt.Message1) ? "": string.Format(" with message '{0}'", receipt.Message1),
                    receipt.ReceiptDateTimeUTC, (int)receipt.Status, receipt.Status.ToString()));
                return;
            }
            catch (Exception ex)
            {
                //if there is no sent EDocsEntry - create an emply one and send
                if (Manager.ThreadMdeDocsEntryCreator.GetErrorCode(ex) == "2015")
                {
                    logger.Warn(string.Format("There is no child eDocsEntry for given receipt with ID={0} and MailDat File name = {1}", receipt.JobID, receipt.MDFileName));
                    // CreateChildEDocsEntry replaces the instance's eDocsEntry with the child. If
                    // that send fails, the child is saved to disk by Send and the receipt falls
                    // through to disk as well.
                    if (CreateChildEDocsEntry(EDocsEntryStatus.Open, receipt.JobID, receipt.MDFileName, receipt.ClaSysID, "", null))
                    {
                        if(k != null)
                        {
                            try
                            {
                                WbiApiHelper.CreateEDocsReceipt(k, receipt);
                                logger.Debug(
                                    string.Format(@"EDocsReceipt FOR JOBID='{0}', MDFileName='{1}'{2}, Receipt DateTime = '{3}' ORDER = '{4}' STATUS = '{5}'  has been sent",
                                    receipt.JobID, receipt.MDFileName, string.IsNullOrEmpty(receipt.Message1) ? "" : string.Format(" with message '{0}'", receipt.Message1),
                                    receipt.ReceiptDateTimeUTC, (int)receipt.Status, receipt.Status.ToString()));
                                return;
                            }
                            catch (Exception e)
                            {
                                logger.ErrorException("EDocsReceipt: can not SEND after creating Child eDocsEntry.", e);
                            }
                        }
                    }
                }
                logger.ErrorException("EDocsReceipt: can not SEND.", ex);
            }
            //any errors - will save a receipt on disk
            StoreEDocsReceiptOnDisk(receipt);
        }

        /// <summary>
        /// Writes the receipt as JSON to the same folder as unsent entries, with the receipt
        /// prefix, a new GUID and ".edm". A failure to write is only logged, so the receipt is then
        /// lost.
        /// </summary>
        private void StoreEDocsReceiptOnDisk(EDocsReceiptForSend receipt)
        {
            //if we can not send eDocsEntry - save it to the local folder
            try
            {
                logger.Debug("Saving EDocsReceipt message to file");
                var localDirPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), string.Format("{0}\\{1}", Manager.mdsmLocalDirName, Manager.ThreadMdeDocsEntryCreator.eDocsMessagesDirName));
                if (!Directory.Exists(localDirPath))
                {
                    Directory.CreateDirectory(localDirPath);
                }
                var eppUnsentMessageInJSon = SerializationHelper.JsonSerialize<EDocsReceiptForSend>(receipt);
                File.WriteAllText(Path.Combine(localDirPath, string.Format("{0}{1}{2}", Manager.ThreadMdeDocsEntryCreator.eDocsReceiptMessagePrefix, Guid.NewGuid(), edmMessageExtension)), eppUnsentMessageInJSon);
            }
            catch (Exception ex)
            {
                logger.ErrorException("EDocsReceipt: can not Save serialized.", ex);
            }
        }

        /// <summary>
        /// FullServiceStatus is "F" when every SEG row is "F", "M" when some but not all are, and
        /// empty when none are or SEG has no rows. Values are compared exactly, without trimming:
        /// ["F","F"] gives "F", ["F"," "] gives "M".
        /// </summary>
        private void FillFullServiceIndicator()
        {
            eDocsEntry.FullServiceStatus = string.Empty;

            try
            {
                var fullValues = new List<string>();

                using (var conn = new SqlConnection(connectionString))
                using (var cmd = new SqlCommand())
                {
                    cmd.CommandText = string.Format(@"
SELECT [FullServiceIndicator]
  FROM [{0}].[dbo].[SEG]", EscapedTempDBName());
                    cmd.Connection = conn;
                    cmd.CommandTimeout = 180;

                    conn.Open();

                    // GetString throws on a NULL column, which is caught below and leaves
                    // FullServiceStatus empty.
                    var reader = cmd.ExecuteReader();

                    while (reader.Read())
                    {
                        fullValues.Add(reader.GetString(0));
                    }
                }

                if (fullValues.Count > 0)
                {
                    if (fullValues.TrueForAll(i => i == "F"))
                    {
                        eDocsEntry.FullServiceStatus = "F";
                    }
                    else if (fullValues.Contains("F"))
                    {
                        eDocsEntry.FullServiceStatus = "M";
                    }
                }
            }
            catch (Exception ex)
            {
                logger.ErrorException("eDocsEntry: can not fill MailClass and ProcessingCategory.", ex);
            }
        }

        /// <summary>
        /// These strings are stored as Description values in the temporary ServiceTypeIDentifier
        /// table and then searched for in the concatenated query results.
        /// </summary>
        private readonly string ascName = "IsASC";
        private readonly string trackableName = "IsTrackable";

        /// <summary>
        /// Builds a lookup table in the temporary database, then matches service type ids taken
        /// from barcodes against it. PDR barcodes are tried first; PBC barcodes only when PDR
        /// matched nothing. A match on an "IsASC" row sets IsACSTracking and a match on an
        /// "IsTrackable" row sets IsIMBTracking.
        /// </summary>
        private void FillServiceTypeIDentifier()
        {
            var descriptions = string.Empty;

            try
            {
                // If creating the table throws, the exception reaches the catch below and neither
                // tracking flag is set.
                CreateServiceTypeIDentifierTable();

                // Trying to get STIDs from PDR
                using (var conn = new SqlConnection(connectionString))
                using (var cmd = new SqlCommand())
                {
                    cmd.CommandText = string.Format(@"
;WITH CTE AS
(
SELECT DISTINCT Substring([State4Barcode], 3, 3) AS stidFromBarcode
  FROM [{0}].[dbo].[PDR]
)
SELECT [Description]
  FROM [{0}].[dbo].[ServiceTypeIDentifier] ST
 INNER JOIN CTE ON  CTE.stidFromBarcode = ST.STID
 GROUP BY ST.[Description]", EscapedTempDBName());
                    cmd.Connection = conn;
                    cmd.CommandTimeout = 180;

                    conn.Open();

                    var reader = cmd.ExecuteReader();

                    while (reader.Read())
                    {
                        // GROUP BY on Description returns at most one row per description, and the
                        // rows are appended with no separator; Contains still finds each name
                        // because neither name contains the other.
                        descriptions += reader.GetString(0);
                    }
                }

                // Trying to get STIDs from  PBC
                if (string.IsNullOrEmpty(descriptions))
                {
                    using (var conn = new SqlConnection(connectionString))
                    using (var cmd = new SqlCommand())
                    {
                        cmd.CommandText = string.Format(@"
;WITH CTE AS
(
SELECT DISTINCT Substring(Barcode, 3, 3) AS stidFromBarcode
  FROM [{0}].[dbo].[PBC] 
)
SELECT [Description]
  FROM [{0}].[dbo].[ServiceTypeIDentifier] ST
 INNER JOIN CTE ON  CTE.stidFromBarcode = ST.STID
 GROUP BY ST.[Description]", EscapedTempDBName());
                        cmd.Connection = conn;
                        cmd.CommandTimeout = 180;

                        conn.Open();

                        var reader = cmd.ExecuteReader();

                        while (reader.Read())
                        {
                            descriptions += reader.GetString(0);
                        }
                    }
                }
                
                if (!string.IsNullOrEmpty(descriptions))
                {
                    if (descriptions.Contains(ascName))
                    {
                        eDocsEntry.IsACSTracking = true;
                    }
                    if (descriptions.Contains(trackableName))
                    {
                        eDocsEntry.IsIMBTracking = true;
                    }
                }
            }
            catch (Exception ex)
            {
                logger.ErrorException("eDocsEntry: can not fill IsACSTracking and IsIMBTracking.", ex);
            }
        }

        /// <summary>
        /// Creates ServiceTypeIDentifier in the temporary database and fills it with both code
        /// lists in one batch. It runs once per callback; SqlExecuteNonQuery passes any error, such
        /// as an existing table, on to FillServiceTypeIDentifier.
        /// </summary>
        private void CreateServiceTypeIDentifierTable()
        {
            // Create ASC insert string
            var ascInserstString = CreateInsertString(new List<string>() { "038", "080", "081", "082", "083", "090", "091", "092", "093", "230", "232", "272", "320", "334", "341", "343",
                                                                            "345", "423", "424", "430", "431", "501", "504", "505", "507", "509", "510", "512", "516", "517", "521",
                                                                            "529", "535", "537", "540", "542", "543", "545", "547", "550", "551", "560", "562", "570", "572", "603",
                                                                            "604", "605", "606", "607", "608", "613", "614", "616", "618", "619", "620", "621", "622", "784" }, ascName);

            // Create Trackable insert string
            var trackableInserstString = CreateInsertString(new List<string>() { "040", "041", "042", "043", "044", "045", "050", "052", "051", "140", "141", "142", "143", "220", "222", "240",  
                                                                                 "241", "242", "243", "244", "262", "270", "271", "274", "310", "311", "314", "340", "342", "344", "500",
                                                                                 "502", "503", "506", "508", "511", "514", "515", "519", "530", "534", "536", "538", "539", "541", "544",
                                                                                 "546", "548", "549", "559", "561", "569", "571", "585", "587", "599", "601", "760" }, trackableName);

            // Combine Insert string in one string
            var fullInserstString = ascInserstString + trackableInserstString.Remove(trackableInserstString.LastIndexOf(","));

            // Create and fill ServiceTypeIDentifier table
            var queryString = String.Format(@"CREATE TABLE [{0}].[dbo].[{1}]
					([STID] [varchar](3) NOT NULL,[Description] [varchar](50) NULL) ON [PRIMARY]
					INSERT INTO [{0}].[dbo].[{1}] ([STID],[Description])
					VALUES {2}", EscapedTempDBName(), "ServiceTypeIDentifier", fullInserstString);
            // Execute the command
            SqlExecuteNonQuery(queryString);
        }

        /// <summary>
        /// Builds one "('stid', 'description')," tuple per entry, for example "('038', 'IsASC'),".
        /// Values are placed into the SQL text without escaping, so they must not contain quotes.
        /// </summary>
        private static string CreateInsertString(List<string> insertList, string description)
        {
            var sb = new StringBuilder();
            foreach (var stid in insertList)
            {
                sb.AppendFormat("('{0}', '{1}'),", stid, description);
            }
            return sb.ToString();
        }

        /// <summary>
        /// Doubles every closing bracket so the name stays one identifier inside [ ]: "a]b" becomes
        /// "a]]b". Returns null before tempDBName has been set.
        /// </summary>
        private string EscapedTempDBName()
        {
            return tempDBName == null ? null : tempDBName.Replace("]", "]]");
        }

        /// <summary>
        /// Runs one batch on the temporary database with a 180-second timeout and returns the
        /// affected row count. Errors are not handled here; they reach the caller.
        /// </summary>
        private int SqlExecuteNonQuery(string queryString)
        {
            var result = 0;
            try
            {
                using (var conn = new SqlConnection(connectionString))
                using (var cmd = new SqlCommand())
                {
                    cmd.CommandText = queryString;
                    cmd.Connection = conn;
                    cmd.CommandTimeout = 180;
                    conn.Open();
                    result = cmd.ExecuteNonQuery();
                }
            }
            catch (Exception)
            {
                throw;
            }
            return result;
        }

        /// <summary>
        /// Reads only the first SEG row, and with no ORDER BY the row is whichever the server
        /// returns. If SEG is empty, Read returns false and GetString throws, which is logged and
        /// leaves MailClass and ProcessingCategory unchanged.
        /// </summary>
        private void FillSegProperties()
        {
            try
            {
                using (var conn = new SqlConnection(connectionString))
                using (var cmd = new SqlCommand())
                {
                    cmd.CommandText = string.Format(@"
SELECT TOP 1 [ClassDefPreparation], [PrinProcessCategory]
  FROM [{0}].[dbo].[SEG]", EscapedTempDBName());
                    cmd.Connection = conn;
                    cmd.CommandTimeout = 180;

                    conn.Open();

                    var reader = cmd.ExecuteReader();

                    reader.Read();

                    eDocsEntry.MailClass = reader.GetString(0).Trim();
                    eDocsEntry.ProcessingCategory = reader.GetString(1).Trim();
                }
            }
            catch (Exception ex)
            {
                logger.InfoException("eDocsEntry: can not fill MailClass and ProcessingCategory.", ex);
            }
        }

        /// <summary>
        /// Takes the first CSM row's mailing date and time. An empty table or a NULL column throws,
        /// which is logged at info level and leaves PostStmtDate unset.
        /// </summary>
        private void FillMailingDateTime()
        {
            string result = string.Empty;
            var format = "yyyyMMddHH:mm";
            DateTime r;

            try
            {
                using (var conn = new SqlConnection(connectionString))
                using (var cmd = new SqlCommand())
                {
                    cmd.CommandText = string.Format(@"
SELECT TOP 1 [PostageStatementMailingDate], [PostageStatementMailingTime]
  FROM [{0}].[dbo].[CSM]", EscapedTempDBName());
                    cmd.Connection = conn;
                    cmd.CommandTimeout = 180;

                    conn.Open();

                    var reader = cmd.ExecuteReader();

                    reader.Read();

                    // Date and time are concatenated: "20240105" with "10:30" gives
                    // "2024010510:30", parsed with "yyyyMMddHH:mm". An empty time leaves 8
                    // characters, parsed as date only. Any other shape leaves PostStmtDate unset.
                    result = string.Format("{0}{1}", reader.GetString(0).Trim(), reader.GetString(1).Trim());

                    if (!string.IsNullOrEmpty(result))
                    {
                        if (result.Length == 8)
                        {
                            format = "yyyyMMdd";
                        }

                        if (DateTime.TryParseExact(result, format, null, System.Globalization.DateTimeStyles.None, out r))
                        {
                            eDocsEntry.PostStmtDate = r;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                logger.InfoException("eDocsEntry: can not fill MailingDateTime.", ex);
            }
        }

        /// <summary>
        /// Copies is the sum of NumberOfCopies over CSM rows with ParentContainerID = 0, minus the
        /// sum over rows with ContainerStatus 'D', minus PCSSpoiled. For example 1000 - 200 - 5 =
        /// 795.
        /// </summary>
        private void FillCopies()
        {
            try
            {
                eDocsEntry.Copies = 0;

                using (var conn = new SqlConnection(connectionString))
                using (var cmd = new SqlCommand())
                {
                    cmd.CommandText = string.Format(@"
SELECT SUM(Convert(BIGINT, [NumberOfCopies]))
  FROM [{0}].[dbo].[CSM] WHERE [ParentContainerID] = 0", EscapedTempDBName());
                    
                    cmd.Connection = conn;
                    cmd.CommandTimeout = 180;

                    conn.Open();
                    // Both sums use the same command and connection: the text is replaced and the
                    // command run again.
                    var pcsValue = cmd.ExecuteScalar();

                    cmd.CommandText = string.Format(@"
SELECT SUM(Convert(BIGINT, [NumberOfCopies]))
  FROM [{0}].[dbo].[CSM]
WHERE ContainerStatus = 'D'", EscapedTempDBName());
                    var fullkitValue = cmd.ExecuteScalar();

                    // When the first sum is NULL because no rows matched, Copies stays 0 and
                    // nothing is subtracted.
                    if (!Convert.IsDBNull(pcsValue))
                    {
                        eDocsEntry.Copies = Convert.ToInt64(pcsValue);
                        if (!Convert.IsDBNull(fullkitValue))
                        {
                            eDocsEntry.Copies -= Convert.ToInt64(fullkitValue);
                        }
                        // PCSSpoiled is only non-zero here because FillSpoiled ran before this
                        // method in DataLoadedToDB.
                        if (eDocsEntry.PCSSpoiled > 0)
                        {
                            eDocsEntry.Copies -= eDocsEntry.PCSSpoiled;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                logger.InfoException("eDocsEntry: can not fill Copies.", ex);
            }
        }

        /// <summary>
        /// Fills HDR properties from table
        /// </summary>
        private void FillHdrProperties()
        {
            var records = new List<EDocEntryHeaderRecord>();
            try
            {
                using (var conn = new SqlConnection(connectionString))
                using (var cmd = new SqlCommand())
                {
                    cmd.CommandText = string.Format(@"
SELECT [JobID]
      ,[HistorySeqNumber]
      ,[JobNumber]
      ,[JobName]
      ,[HistoryStatus]
      ,[OriginalSoftwareVendorName]
      ,[OriginalSoftwareProductName]
      ,[OriginalSoftwareVersion]
      ,[MDSoftwareVendorName]
      ,[MDSoftwareProductName]
      ,[MDSoftwareversion]
	  ,[UserOption] 
FROM [{0}].[dbo].[HDR]", EscapedTempDBName());
                    cmd.Connection = conn;
                    cmd.CommandTimeout = 180;

                    conn.Open();

                    var reader = cmd.ExecuteReader();

                    while (reader.Read())
                    {
                        var r = new EDocEntryHeaderRecord()
                        {
                            JobID = reader.GetString(0),
                            HistorySeqNumber = reader.GetString(1).Trim(),
                            JobNumber = reader.GetString(2).Trim(),
                            JobName = reader.GetString(3).Trim(),
                            HistoryStatus = reader.GetString(4).Trim(),
                            OriginalSoftwareVendorName = reader.GetString(5).Trim(),
                            OriginalSoftwareProductName = reader.GetString(6).Trim(),
                            OriginalSoftwareVersion = reader.GetString(7).Trim(),
                            MDSoftwareVendorName = reader.GetString(8).Trim(),
                            MDSoftwareProductName = reader.GetString(9).Trim(),
                            MDSoftwareversion = reader.GetString(10).Trim(),
                            UserOptions = reader.GetString(11).Trim()
                        };

                        records.Add(r);
                    }
                }

                if (records.Count > 0)
                {
                    //the 'C' record determines the processing location that the client (brokering client or self presort) used to initiate the processing
                    var cRecord = records.Where(h => h.HistoryStatus == "C").FirstOrDefault();
                    if (cRecord == null)
                    {
                        cRecord = records.LastOrDefault();
                    }
                    else
                    {
                        var userOptions = cRecord.UserOptions;
                        logger.Debug(string.Format("User Options: {0}", userOptions));

                        // Requires exactly eight digits after "WBICLAID:": "X WBICLAID:12345678 Y"
                        // gives 12345678, while fewer than eight digits leave the group empty and
                        // ClaSysID unchanged. With more than eight, the first eight are used.
                        var regExp = new Regex(@"WBICLAID:(?<ClaSysID>\d{8})");
                        var claSysid = regExp.Match(userOptions).Groups["ClaSysID"].Value;
                        logger.Debug(string.Format("ID for ClaSysID: {0}", claSysid));
                        long cSysId;
                        if(!string.IsNullOrEmpty(claSysid) && long.TryParse(claSysid, out cSysId))
                        {
                            eDocsEntry.ClaSysID = cSysId;
                            logger.Debug(string.Format("ClaSysID: {0}", cSysId));
                        }
                    }


                    eDocsEntry.JobID = cRecord.JobID;
                    eDocsEntry.JobNo = cRecord.JobNumber;
                    eDocsEntry.JobDescription = cRecord.JobName;

                    // the 9999 record is used to relate the software and version used to create the presort portion of the submission
                    var hRecord = records.Where(h => h.HistorySeqNumber == "9999").FirstOrDefault();
                    if (hRecord != null)
                    {
                        // Builds "vendor, product, version" from the original software fields of
                        // the first row with HistorySeqNumber "9999".
                        eDocsEntry.PresortProgram = string.Format("{0}, {1}, {2}", hRecord.OriginalSoftwareVendorName, hRecord.OriginalSoftwareProductName, hRecord.OriginalSoftwareVersion);
                    }

                    //records with other than 9999 seq are used to describe the software and versions used by a broker that performed s additional work after the initial submission
                    var bRecords = records.Where(h => h.HistorySeqNumber != "9999").ToList();
                    
                    if (bRecords.Count > 0)
                    {
                        // Paersing MDSoftwareVendorName
                        if (bRecords.GroupBy(v => v.MDSoftwareVendorName).Count() > 1)
                        {
                            eDocsEntry.PostPresortProgram = "Multiple";
                        }
                        else
                        {
                            eDocsEntry.PostPresortProgram = string.Format("{0}, ", bRecords.FirstOrDefault().MDSoftwareVendorName);

                            // Paersing MDSoftwareProductName
                            if (bRecords.GroupBy(v => v.MDSoftwareProductName).Count() > 1)
                            {
                                eDocsEntry.PostPresortProgram += "Multiple";
                            }
                            else
                            {
                                eDocsEntry.PostPresortProgram += string.Format("{0}, ", bRecords.FirstOrDefault().MDSoftwareProductName);

                                // Paersing MDSoftwareversion
                                if (bRecords.GroupBy(v => v.MDSoftwareversion).Count() > 1)
                                {
                                    eDocsEntry.PostPresortProgram += "Multiple";
                                }
                                else
                                {
                                    eDocsEntry.PostPresortProgram += string.Format("{0}, ", bRecords.FirstOrDefault().MDSoftwareversion);
                                }
                            }
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                logger.ErrorException("eDocsEntry: can not fill properties from HDR file.", ex);
            }
        }

        /// <summary>
        /// Counts spoiled pieces into PCSSpoiled. If any CSM container has status 'R', the PDR
        /// pieces with a WastePieceIndicator in such containers are counted; if that count is 0,
        /// the same count is tried with PBC. If there is still 0, or no 'R' container exists, PAR
        /// rows with AdjustmentType '3' or '4' are counted instead.
        /// </summary>
        private void FillSpoiled()
        {
            try
            {
                using (var conn = new SqlConnection(connectionString))
                using (var cmd = new SqlCommand())
                {
                    cmd.CommandText = string.Format(@"
DECLARE @test BIGINT
SET @test = 0
	IF EXISTS 
	(
	--For PDR and PBC we really should restrict this query to pieces related to CSM records where the Container Status=R
	--Performance - Check if CSM has any row with ContainerStatus = 'R'
	SELECT TOP 1 ContainerID
	FROM [{0}].[dbo].[CSM]
	WHERE ContainerStatus = 'R'
	)
	BEGIN
	--If CSM has any row with ContainerStatus = 'R', try get spoiled from PDR or PBC
		IF EXISTS
		(
			--Performance - Check if PDR has any row with WastePieceIndicator != ''
			SELECT TOP 1 WastePieceIndicator
				FROM [{0}].[dbo].[PDR]
				WHERE WastePieceIndicator != ''
		)
			BEGIN
			--IF PDR has any row with WastePieceIndicator != '', try get spoiled from PDR
				SELECT @test =COUNT(*) 
					FROM [{0}].[dbo].[CSM] CSM
						INNER JOIN [{0}].[dbo].[CQT] CQT
							ON CQT.ContainerID = CSM.ContainerID
						INNER JOIN [{0}].[dbo].[PDR] PDR
							ON CQT.CQTDBID = PDR.CQTDBID
					WHERE CSM.ContainerStatus = 'R' AND PDR.WastePieceIndicator != ''
			END

		IF(@test = 0) -- PDR does not have spoiled	
			BEGIN
			-- PDR does not have spoiled	
				IF EXISTS
				(
				--Performance - Check if PBC has any row with WastePieceIndicator != ''
					SELECT TOP 1 WastePieceIndicator
						FROM [{0}].[dbo].[PBC]
						WHERE WastePieceIndicator != ''
				)
					BEGIN
					--IF PBC has any row with WastePieceIndicator != '', try get spoiled from PBC
						SELECT @test =COUNT(*) 
							FROM [{0}].[dbo].[CSM] CSM
								INNER JOIN [{0}].[dbo].[CQT] CQT
									ON CQT.ContainerID = CSM.ContainerID
								INNER JOIN [{0}].[dbo].[PBC] PBC
									ON CQT.CQTDBID = PBC.CQTDBID
							WHERE CSM.ContainerStatus = 'R' AND PBC.WastePieceIndicator != ''
					END
			END
	END
	IF(@test = 0) -- PDR and PBC do not have spoiled
		BEGIN
			IF EXISTS
			(
			--Performance - Check if PAR has any row with AdjustmentType = '3' OR '4'
			SELECT TOP 1 AdjustmentType
				FROM [{0}].[dbo].[PAR]
					WHERE AdjustmentType = '3' OR AdjustmentType = '4'
			)
			BEGIN
			--IF PAR has any row with AdjustmentType = '3' OR '4', try get spoiled from PAR
				SELECT @test =COUNT(*) 
					FROM [{0}].[dbo].[PAR]
					WHERE AdjustmentType = '3' OR AdjustmentType = '4'
			END
		END
SELECT @test", EscapedTempDBName());
                    cmd.Connection = conn;
                    cmd.CommandTimeout = 180;

                    conn.Open();
                    // @test is declared BIGINT, so the scalar comes back as a long and the direct
                    // cast matches it. On any error PCSSpoiled keeps its previous value, and
                    // FillCopies then subtracts that value.
                    eDocsEntry.PCSSpoiled = (long)cmd.ExecuteScalar();
                }
            }
            catch (Exception ex)
            {
                logger.InfoException("eDocsEntry: can not fill PCSSpoiled.", ex);
            }
        }
    }
}
