/*
 * Drains one company location's statement-ready queue, saving each document a message lists from
 * blob storage to local folders. DoWork resolves the site byte, stores the storage provider and
 * crypto helper in fields, makes sure both delivery folders exist, then calls
 * EDocsStatemenetReady. For each message, that method decrypts and deserializes it, looks up
 * ClaSysID and merges the mail owner per document, and downloads through DownloadFileFromBlob. It
 * then sends the optional email, whose transform parameters the downloads filled in. The message
 * is deleted only after all that; on failure it stays queued, or goes to the dead-letter queue
 * once dequeued more than three times.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using NLog;
using daltebex.CommonX.Cryptography;
using daltebex.CommonX.Enumerations;
using daltebex.DABOX;
using daltebex.Helpers.Data;
using daltebex.Helpers.Files;
using daltebex.Shasta.Framework;
using daltebex.Shasta.Providers;
using daltebex.Helpers.Misc;
using System.IO;

namespace daltebex.DABOEF.MDSM
{
    public partial class Manager
    {
        /// <summary>
        /// Carries the database context and connection string into the worker; DoWork also reads
        /// Config and Finished from it.
        /// </summary>
        public class ThreadContextMdEDocsStatementDelivery : MDSMWorkerThreadContextBase
        {
            /// <summary>
            /// Passed down to the wbdbCla table load in DownloadFileFromBlob; it stays null when
            /// the parameterless constructor is used.
            /// </summary>
            public readonly string ConnectionString;

            /// <summary>
            /// Leaves both Context and ConnectionString unset.
            /// </summary>
            public ThreadContextMdEDocsStatementDelivery()
            {
            }

            public ThreadContextMdEDocsStatementDelivery(wbDBEntities context, string connString)
            {
                Context = context;
                ConnectionString = connString;
            }
        }

        public partial class ThreadMdEDocsStatementDelivery
        {
            /// <summary>
            /// Replaced on every DoWork call; the lock keeps an overlapping call on the same
            /// instance from swapping it mid-run.
            /// </summary>
            private Manager.ThreadContextMdEDocsStatementDelivery context;
            /// <summary>
            /// Created fresh in each DoWork run and used by both the queue loop and
            /// DownloadFileFromBlob, so neither of those works before DoWork has set it and
            /// cHelper.
            /// </summary>
            private AmazonStorageProvider StorageProvider;
            /// <summary>
            /// Decrypts each queue message body before it is deserialized.
            /// </summary>
            private RijndaelCryptoHelper cHelper;
            // ReSharper disable once FieldCanBeMadeReadOnly.Local
            [SuppressMessage("ReSharper", "UseObjectOrCollectionInitializer")]
            private object locker = new object();

            public ThreadMdEDocsStatementDelivery()
            {
            }
            public void DoWork(object _context)
            {
                // Serializes runs on this instance, so the context, provider and helper fields are
                // not replaced while another run is using them.
                lock (locker)
                {
                    // Cast with as, so an argument of any other type gives null.
                    this.context = _context as Manager.ThreadContextMdEDocsStatementDelivery;
                    var start = DateTime.Now;
                    // Queue-processing errors are caught inside EDocsStatemenetReady, so this
                    // turns false only for setup failures such as the site parse, provider setup
                    // or folder creation.
                    bool successEDocsStatementDelivery = true;
                    try
                    {
                        // Enum.Parse matches the configured site text against USPSSite and throws
                        // for text it can't match; the result is narrowed to the byte form
                        // compared in the job queries.
                        byte uspsSite = (byte) (USPSSite) Enum.Parse(typeof (USPSSite), context.Config.Site);

                        cHelper = new RijndaelCryptoHelper();
                        StorageProvider = new AmazonStorageProvider();

                        // The same two keys are read again for the notification provider in
                        // EDocsStatemenetReady.
                        StorageProvider.Initialize(new StorageSettings
                        {
                            AccessKey = MiscHelper.AWSAccessKey(),
                            SecretKey = MiscHelper.AWSSecretAccessKey()
                        });

                        // The checked object is written back into Config, so a filled-in default
                        // path stays on the config object after this run.
                        context.Config.XmlStatementDeliveryPath = ValidateDownloadPath(context.Config.XmlStatementDeliveryPath, xmlStatementDeliveryFolderName);
                        context.Config.PdfStatementDeliveryPath = ValidateDownloadPath(context.Config.PdfStatementDeliveryPath, pdfStatementDeliveryFolderName);


                        // Every context value is passed in explicitly, so EDocsStatemenetReady and
                        // its helpers rely on fields only for StorageProvider and cHelper.
                        EDocsStatemenetReady(
                            context.Config.PdfStatementDeliveryPath,
                            context.Config.XmlStatementDeliveryPath,
                            context.Config.Provision,
                            context.ConnectionString,
                            context.Context,
                            uspsSite);
                    }
                    catch (Exception ex)
                    {
                        logger.ErrorException("EDocsStatementDelivery process failed.", ex);
                        successEDocsStatementDelivery = false;
                    }

                    logger.Info(string.Format("ThreadMdEDocsStatementDelivery {0}. {1}",
                        TimeHelpers.FinishedNowMsg(successEDocsStatementDelivery),
                        TimeHelpers.DurationInSeconds(DateTime.Now - start)));

                    // Stat counters raised in DownloadFileFromBlob are persisted here, after
                    // success and failure alike.
                    StatsHelper.SaveStats(); // save updated stats
                    // Set even when the run failed, so anything waiting on Finished is released in
                    // either case.
                    context.Finished.Set();
                }
            }

            /// <summary>
            /// Fills in a missing path and makes sure the folder exists. A null setting becomes a
            /// new object with IsCRIDSubDirectorySelected false and a path of mdsmLocalDirName
            /// combined with folderName. An empty Path gets the same two names under the common
            /// application-data folder, and a non-empty Path is kept. For example, an empty Path
            /// with folderName "Xml" becomes CommonApplicationData\mdsmLocalDirName\Xml.
            /// CreateDirectory also creates any missing parent folders.
            /// </summary>
            private StatementDeliveryDownloadPath ValidateDownloadPath(StatementDeliveryDownloadPath downloadPath, string folderName)
            {
                if (downloadPath == null)
                {
                    downloadPath = new StatementDeliveryDownloadPath()
                    {
                        IsCRIDSubDirectorySelected = false,
                        Path = Path.Combine(mdsmLocalDirName, folderName),
                    };
                }
                else if (string.IsNullOrEmpty(downloadPath.Path))
                {
                    downloadPath.Path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), $"{mdsmLocalDirName}\\{folderName}");
                }

                if (!System.IO.Directory.Exists(downloadPath.Path))
                {
                    System.IO.Directory.CreateDirectory(downloadPath.Path);
                }
                return downloadPath;
            }

            /// <summary>
            /// Loops until GetMessage reports no message. The catch sits outside the while, so any
            /// exception ends the whole run, not just the current message, and later messages wait
            /// for the next run. The failing message is left undeleted for redelivery unless its
            /// DequeueCount is above three.
            /// </summary>
            private void EDocsStatemenetReady(
                StatementDeliveryDownloadPath pdfStatementDeliveryPath,
                StatementDeliveryDownloadPath xmlStatementDeliveryPath,
                ProvisionInfo provision,
                string connectionString,
                wbDBEntities context,
                byte uspsSite)
            {
                

                // Used only for the optional email at the end of each message.
                var notificationProvider = new AWSNotificationProvider();

                notificationProvider.Initialize(new StorageSettings
                {
                    AccessKey = MiscHelper.AWSAccessKey(),
                    SecretKey = MiscHelper.AWSSecretAccessKey()
                });

                // Declared outside the try so the catch can see the last message fetched.
                IProviderQueueMessage message = null;

                try
                {
                    while (true)
                    {
                        // Reads from the main queue (the false argument) for this company and
                        // location, passing a 15-minute span.
                        message = StorageProvider.GetMessage(QueueHelper.EDocStatementReadyQueue(provision.CompanyID, provision.CompanyLocID, false), TimeSpan.FromMinutes(15));

                        // An empty poll is the only normal way out of the loop.
                        if (!message.HasMessage)
                        {
                            
                            break;
                        }

                        logger.Debug($"Got the message from the Queue. Message ID = {message.MessageID}");


                        // The body is encrypted text; a decryption or deserialization failure goes
                        // to the outer catch like any other error, so it counts toward the
                        // dead-letter threshold on later deliveries.
                        var receivedMessage = SerializationHelper.Deserialize<PostageStatementReadyQMsg>(cHelper.Decrypt(message.Message));

                        logger.Debug("Message has been deserialized.");




                        // An unprovision message skips downloads and email but is still deleted
                        // below.
                        if (receivedMessage.UnProvision)
                        {
                            logger.Debug($"Got the message from the Queue. Message ID = {message.MessageID}");
                            ClearProvisionInfo(provision, context);
                        }
                        else
                        {
                            logger.Debug($"MailOwnerCRID = {receivedMessage.MailOwnerCRID}, PDFBlobName = {(string.IsNullOrEmpty(receivedMessage.PDFBlobName) ? "" : receivedMessage.PDFBlobName)}, XMLBlobName = {(string.IsNullOrEmpty(receivedMessage.XMLBlobName) ? "" : receivedMessage.XMLBlobName)}");

                            // A fresh helper per message; the MessageInformation entries looked up
                            // from it are changed per document below.
                            var messageHelper = new MessageHelper();

                            if (receivedMessage.Documents.Any())
                            {
                                logger.Debug($"Documents Count = {receivedMessage.Documents.Count()}");

                                foreach (var document in receivedMessage.Documents)
                                {
                                    var readyQueueDocumentType = document.DocumentType.ToEnum<ReadyQueueDocumentType>();

                                    logger.Debug($"Started work with Document Type '{readyQueueDocumentType}'");

                                    var messageInfo =
                                        messageHelper.MessageDicHelp[readyQueueDocumentType];
                                    // A type mapped to null reaches the throw below, which fails
                                    // the whole message.
                                    if (messageInfo != null)
                                    {
                                        messageInfo.BlobName = document.BlobName;
                                        // UStatementPDF uses the PDF setting and UStatementXML the
                                        // XML setting, both with the flag false; every other type
                                        // uses the PDF setting with the flag true.
                                        switch (readyQueueDocumentType)
                                        {
                                            case ReadyQueueDocumentType.UStatementPDF:
                                                messageInfo.UpdateMessageInfoByStatementDeliveryPath(pdfStatementDeliveryPath,
                                                    receivedMessage, readyQueueDocumentType, false);
                                                break;
                                            case ReadyQueueDocumentType.UStatementXML:
                                                messageInfo.UpdateMessageInfoByStatementDeliveryPath(xmlStatementDeliveryPath,
                                                    receivedMessage, readyQueueDocumentType, false);
                                                break;
                                            default:
                                                messageInfo.UpdateMessageInfoByStatementDeliveryPath(pdfStatementDeliveryPath,
                                                    receivedMessage, readyQueueDocumentType, true);
                                                break;
                                        }
                                    }
                                    else
                                    {
                                        throw new Exception(string.Format("Can not get the messageInformation from the dictionary for type {0}",
                                            readyQueueDocumentType));
                                    }

                                    // Runs once per document even though JobID belongs to the
                                    // message, so a message with three documents repeats the
                                    // lookup and the mail-owner update three times; the merge rule
                                    // in SetUpdateMailOwner keeps the repeats from duplicating the
                                    // name.
                                    var claSysID = GetClaSysIDFromWBDB(context, uspsSite, receivedMessage.JobID);
                                    SetUpdateMailOwner(context, uspsSite, receivedMessage.JobID, receivedMessage.MailOwnerName);


                                    // A download failure is rethrown, so for this message the
                                    // remaining documents, the email and the delete are all
                                    // skipped.
                                    DownloadFileFromBlob(
                                        receivedMessage,
                                        connectionString,
                                        messageInfo,
                                        claSysID);
                                }
                            }
                            else
                            {
                                logger.Info("Documents count in message is '0'. Nothing to download!");
                            }

                            try
                            {
                                // Runs after every download because DownloadFileFromBlob adds each
                                // saved file path to EmailData.TransformParameters.
                                if (receivedMessage.SendEmail && receivedMessage.EmailData != null)
                                {
                                    notificationProvider.SendEmail(receivedMessage.EmailData);
                                    var recipients = string.Join(",", receivedMessage.EmailData.Recipients);
                                    logger.Debug($"Email has been sent to Recipients: {recipients}");
                                }
                                else
                                {
                                    logger.Debug($"Email will not be sent. SendEmail is false");
                                }
                            }
                            catch (Exception ex)
                            {
                                logger.ErrorException("Can not send Email", ex);
                                // Rethrown so the message is not deleted; on redelivery, files
                                // already on disk are skipped but their paths are still added for
                                // the email.
                                throw;
                            }
                            
                        }
                        // Reached for unprovision messages and for fully handled ones; because
                        // deletion happens only here, a message can be handled more than once but
                        // is not dropped before it succeeds.
                        StorageProvider.DeleteMessage(QueueHelper.EDocStatementReadyQueue(provision.CompanyID, provision.CompanyLocID, false), message);
                        logger.Debug("Message has been deleted from the queue");

                    } // queueMessage loop
                }
                catch (Exception ex)
                {
                    if (message != null)
                    {
                        // A count above three, such as 4, moves the body, still encrypted, to the
                        // dead-letter queue (the true argument) and removes it from the main
                        // queue; a lower count only logs, and the message stays for redelivery.
                        if (message.DequeueCount > 3)
                        {
                            // get the 'bad' message into dead-letter queue so we don't process it again or forever
                            StorageProvider.AddQueueMessage(QueueHelper.EDocStatementReadyQueue(provision.CompanyID, provision.CompanyLocID, true),
                                message.Message);
                            logger.Debug($"Message has been sent to Dead Letter Queue");

                            StorageProvider.DeleteMessage(QueueHelper.EDocStatementReadyQueue(provision.CompanyID, provision.CompanyLocID, false), message);
                            logger.Debug("Message has been deleted from the queue");

                            logger.Error($"EDocStatementReadyQueue Operation Failed. Sent to Dead Letter Queue: {QueueHelper.EDocStatementReadyQueue(provision.CompanyID, provision.CompanyLocID, true)}");
                        }
                        else
                        {
                            logger.ErrorException($"Can not process the message with ID = {message.MessageID}. DequeueCount = {message.DequeueCount}", ex);
                        }
                    }
                    else
                    {
                        // The message is null only when the very first GetMessage call of the run
                        // fails.
                        logger.ErrorException($"The queue message is null. Error occurs: ", ex);
                    }
                }
            }

            /// <summary>
            /// Returns 0 unless exactly one job matches the JobID, the site and StatusStateGen "T",
            /// and its ClaSysID text parses as a long. For example, one row holding "1045" gives
            /// 1045, while two rows, no rows, the text "A1" or a query error give 0. Errors are
            /// logged but not rethrown, so the download goes on with 0.
            /// </summary>
            private long GetClaSysIDFromWBDB(wbDBEntities context, byte uspsSite, string jobID)
            {
                long claSysIDLong = 0;
                try
                {
                    var claSysIDQuery =
                        context.MDSMJobs.Where(
                            j => j.HDRJobID == jobID && j.USPSSite == uspsSite && j.StatusStateGen == "T")
                            .Select(j => j.ClaSysID);

                    // Each Count runs as its own database query; the second call tells a single
                    // match from several.
                    if (claSysIDQuery.Count() > 0)
                    {

                        if (claSysIDQuery.Count() == 1)
                        {
                            var claSysIDString = claSysIDQuery.FirstOrDefault();
                            logger.Debug(
                                $"ClaSysID for JobID = {jobID} for site = {uspsSite} where StatusStateGen = 'T' is '{claSysIDString}'.");
                            // TryParse sets claSysIDLong to 0 when the text is not a number.
                            long.TryParse(claSysIDString, out claSysIDLong);

                            logger.Debug($"Successfully convert ClaSysID to long. Result is {claSysIDLong}");

                        }
                        else
                        {
                            logger.Debug($"Ambiguity. There are more than one job in wbdb with JobID = {jobID} for site = {uspsSite} where StatusStateGen = 'T'. ClaSysID will not be selected from wbdb ");
                        }

                    }
                    else
                    {
                        logger.Debug($"There are no jobs in wbdb with JobID = {jobID} for site = {uspsSite} where StatusStateGen = 'T'. ClaSysID will not be selected from wbdb ");
                    }
                }
                catch (System.Exception ex)
                {
                    logger.Error($"Could not get ClaSysID for the job with HDRID = {jobID}, Error: {ex.Message} ");
                }

                return claSysIDLong;
            }

            /// <summary>
            /// Updates every job with this JobID and site, whatever its status, then saves once.
            /// Failures, including a failed save, are only logged, so the document download still
            /// follows.
            /// </summary>
            private void SetUpdateMailOwner(wbDBEntities context, byte uspsSite, string jobID, string mailOnwerName)
            {
                try
                {
                    var query =
                        context.MDSMJobs.Where(
                            j => j.HDRJobID == jobID && j.USPSSite == uspsSite);

                    if (query.Count() > 0)
                    {
                        foreach (var job in query)
                        {
                            var newMailOnwerName = mailOnwerName;

                           // An existing different owner name is kept and the new one appended.
                           // For example, "A" plus "B" gives "A, B". A case-insensitive match
                           // leaves the name unchanged, and a name already in the list keeps the
                           // list, so "A, B" stays so for the message's further documents.
                           if (!string.IsNullOrEmpty(job.MailOwnerName) && (!string.Equals(job.MailOwnerName, mailOnwerName, StringComparison.InvariantCultureIgnoreCase)))
                           {
                               newMailOnwerName = job.MailOwnerName.Split(new[] { ", " }, StringSplitOptions.None).Contains(mailOnwerName, StringComparer.InvariantCultureIgnoreCase) ? job.MailOwnerName : $"{job.MailOwnerName}, {mailOnwerName}";
                           }

                            job.MailOwnerName = newMailOnwerName;

                        }
                        // One save covers all the changed rows.
                        context.SaveChanges();
                    }
                    else
                    {
                        logger.Debug($"There are no jobs in wbdb with JobID = {jobID} for site = {uspsSite}. MailOwnerName will not be set.");
                    }
                }
                catch (System.Exception ex)
                {
                    logger.Error($"Could not get set or update MailOwnerName for the job with HDRID = {jobID}, Error: {ex.Message} ");
                }
            }
            
            /// <summary>
            /// Saves one blob to DownloadPath unless a file of that name is already there. A fresh
            /// download raises a stat counter, copies the file to each copy folder, and loads it
            /// into the wbdbCla tables unless JobID is TestJobID in any letter case. An existing
            /// file skips all of that. Either way, the path is added to the email's transform
            /// parameters. Any exception is logged and rethrown.
            /// </summary>
            private void DownloadFileFromBlob(
                PostageStatementReadyQMsg message,
                string connectionString,
                MessageInformation messageInfo,
                long claSysID)
            {
                try
                {
                    logger.Debug($"Started Downloading file from Blob {messageInfo.BlobName} with Document Type '{messageInfo.BlobType.ToString()}' to {messageInfo.DownloadPath}");
                    if (!Directory.Exists(messageInfo.DownloadPath))
                    {
                        Directory.CreateDirectory(messageInfo.DownloadPath);
                        logger.Debug($"Directory {messageInfo.DownloadPath} for downloading has been created");
                    }

                    logger.Debug($"File will be downloaded to directory {messageInfo.DownloadPath}");
                    // Only the last path segment of the blob name is kept. For example, blob
                    // "in/ab/stmt.pdf" with CustomFileName "Job7" gives "Job7.pdf", and with no
                    // custom name it gives "stmt.pdf".
                    var fi = new FileInfo(messageInfo.BlobName);
                    var fileName = fi.Name;

                    if (!string.IsNullOrEmpty(messageInfo.CustomFileName))
                    {
                        fileName = $"{messageInfo.CustomFileName}{fi.Extension}";
                    }

                    // Every copy folder gets the same file name, and each path goes through the
                    // same mapped-drive to UNC conversion.
                    var downloadFilePath = FileHelpers.ConvertMappedDrivePathToUNCPath(Path.Combine(messageInfo.DownloadPath, fileName));
                    var downloadFileCopyPaths = new System.Collections.Generic.List<string>();
                    if (messageInfo.DownloadCopyPaths.Any())
                    {
                        foreach (var path in messageInfo.DownloadCopyPaths)
                        {
                            var downloadCopyPath = Path.Combine(path, fileName);
                            downloadFileCopyPaths.Add(FileHelpers.ConvertMappedDrivePathToUNCPath(downloadCopyPath));
                        }

                    }

                    // This existence check is what makes a redelivered message skip files saved on
                    // an earlier try.
                    if (!File.Exists(downloadFilePath))
                    {
                        logger.Debug($"Trying to download file to {downloadFilePath}");

                        using (var ms = StorageProvider.GetBlobStream(message.BlobContainer,
                                messageInfo.BlobName).BlobStream)
                        {
                            try
                            {
                                ms.Save(downloadFilePath);
                            }
                            catch
                            {
                                // A partly written file would pass the check above on the
                                // retry, which would then skip the download and the load.
                                File.Delete(downloadFilePath);
                                throw;
                            }
                        }

                        logger.Debug($"File has been downloaded to {downloadFilePath}");

                        // Only these five types are counted, once per new download; other types
                        // and skipped files add nothing.
                        switch (messageInfo.BlobType)
                        {
                            case PWNDT.UStatementPDF:
                                StatsHelper.MakeStatInt("MDSMSTATS", "INT_USTMTPDF_DOWNLOADED_COUNT", 1);
                                break;
                            case PWNDT.FStatementPDF:
                                StatsHelper.MakeStatInt("MDSMSTATS", "INT_FSTMTPDF_DOWNLOADED_COUNT", 1);
                                break;
                            case PWNDT.FStatementXML:
                                StatsHelper.MakeStatInt("MDSMSTATS", "INT_FSTMTXML_DOWNLOADED_COUNT", 1);
                                break;
                            case PWNDT.ConfirmationPDF:
                                StatsHelper.MakeStatInt("MDSMSTATS", "INT_CONFPDF_DOWNLOADED_COUNT", 1);
                                break;
                            case PWNDT.RegisterPDF:
                                StatsHelper.MakeStatInt("MDSMSTATS", "INT_REGISTERPDF_DOWNLOADED_COUNT", 1);
                                break;
                        }

                        if (downloadFileCopyPaths.Any())
                        {
                            foreach (var path in downloadFileCopyPaths)
                            {
                                // Copies are skipped for IsUpd entries and for targets that
                                // already exist; a failed copy is only logged, and the remaining
                                // copies and the load still run.
                                if (path != null && (!messageInfo.IsUpd))
                                {
                                    if (!File.Exists(path))
                                    {
                                        try
                                        {
                                            if (!Directory.Exists(Path.GetDirectoryName(path)))
                                            {
                                                Directory.CreateDirectory(Path.GetDirectoryName(path));
                                            }

                                            File.Copy(downloadFilePath, path);
                                            logger.Debug("File has been copied to: " + path);
                                        }
                                        catch (System.Exception ex)
                                        {
                                            logger.ErrorException("Cannot copy file. Source file: " + downloadFilePath + ". Target file: " + path, ex);
                                        }
                                    }
                                }                                    
                            }

                        }

                        // A TestJobID message still gets copies, stats and the email parameter;
                        // only the database load is skipped.
                        if (string.Equals(message.JobID, "TestJobID", StringComparison.InvariantCultureIgnoreCase))
                        {
                            logger.Debug($"Message is a Statement Transfer Simulator. Skip loading to wbdbCla");
                        }
                        else
                        {
                            LoadInfoToWbdbClaTables(connectionString, downloadFilePath, messageInfo.BlobType, message, claSysID);
                        }
                        
                    }
                    else
                    {
                        logger.Debug($"File {downloadFilePath} has already been downloaded early and will not be downloaded again");
                    }

                    // Runs for downloaded and skipped files alike, so a retried message still
                    // carries every path for the email.
                    if (message.SendEmail && message.EmailData != null)
                    {
                        message.EmailData.TransformParameters.Add(messageInfo.TransformParameter, downloadFilePath);
                    }

                }
                catch (Exception ex)
                {
                    logger.ErrorException(
                        $"Can not Download File from BlobName {messageInfo.BlobName}, BlobContainer {message.BlobContainer}",
                        ex);
                    throw;
                }
            }
        }
    }
}
