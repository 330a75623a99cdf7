using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.ServiceModel;
using Amazon;
using Amazon.S3;
using Amazon.S3.Model;
using ICSharpCode.SharpZipLib;
using ICSharpCode.SharpZipLib.Zip;
using PluginSDK;
using daltebex.CommonX;
using daltebex.Helpers.Files;
using daltebex.Helpers.Misc;
using daltebex.Shasta.Framework;
using daltebex.WizardPlugInBase;
using DalteBex.WSPHelper;
using File = System.IO.File;

namespace FenlaRel
{
    /// <summary>
    /// Client side class that perfoms the download of Labeling List data
    /// from DalteBex's webserver
    /// </summary>
    public class LabelListDataClientPlugin : PluginClientBase, ISchedulePluginV2, ISchedulePlugin
    {
        /// <summary>
        /// S3 bucket that DownloadLabelListData reads the differential data zip from; the packaged
        /// data zip in that method comes from the "/out" location of the same bucket instead.
        /// </summary>
        private const string AmazonBucketName = "lldd.daltebex.com";

        #region Download and conversion

        /// <summary>
        /// Starts the converter executable from the versioned converter folder, passing it the
        /// manifest path, and blocks until it exits. The status file is copied into the converter's
        /// status root before the run and moved back afterwards, so the converter reads and updates
        /// its own copy. Exit code 0 leaves the initial success result in place. A non-zero code,
        /// or any exception, replaces it with a failure result that names TransactionKey.
        /// ManifestFileFullName must already have been set by one of the download methods.
        /// </summary>
        protected PerformedStatusResult InvokeConverter(string dropShipDataWorkingPath)
        {
            // Starts as success; it is only replaced on a non-zero exit code or an exception.
            PerformedStatusResult InvokeConverter = new PerformedStatusResult(true, false, DataTypeCurrent + ": " + String.Format(Properties.Resources.DataSuccessfullyApplied, TransactionKey), string.Empty);
            try
            {
                // Folder name is ConverterFolderNameLabelList with DropShipDataVersion appended,
                // under the shared application-data folder. For example, prefix "LLConv" and
                // version "2" give ...\LLConv2. It must match the folder the download methods
                // extract converter updates into.
                string converterPath = Path.Combine(
                    Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
                    "DalteBex", "PELRIREN", String.Format("{0}{1}", ConverterFolderNameLabelList, ConfigDataCurrent.DropShipDataVersion));

                // The copy overwrites any status file already in the converter's status root, so
                // the converter always starts from the plugin's current status.
                string statusFilePath = Path.Combine(ConfigDataCurrent.DropShipDataStatusXmlRootPath, StatusFileNameLabelList);
                Logger.Info("Status File Copy To: " + statusFilePath);
                FileHelpers.CopyFile(StatusFileFullName, statusFilePath, true);

                // For a manifest at C:\work\LLManifestV2.xml with Trace on, the arguments become
                // WBLLRP="C:\work\LLManifestV2.xml" /T. The quotes keep paths that contain spaces
                // as one value.
                string arguments = "WBLLRP=\"" + ManifestFileFullName + "\"" + (ConfigDataCurrent.Trace ? " /T" : "");
                string converterFullPath = Path.Combine(converterPath, "wbllclicnvrt.exe");
                Logger.Info("Running Converter at: " + converterFullPath + " " + arguments);
                // Only a warning is logged; the process is still started from the UNC path.
                if (IsPathUnc(converterFullPath))
                {
                    Logger.Warn("Attempt to invoke the process " + converterFullPath + " via a UNC path. Operation System can kill such processes as a potential security threat.");
                }
                Process mProcess = Process.Start(converterFullPath, arguments);
                // No timeout is set, so a converter that never exits blocks this scheduler run
                // indefinitely.
                mProcess.WaitForExit();
                if (mProcess.ExitCode != 0)
                    InvokeConverter = new PerformedStatusResult(false, true, String.Format("{0}: data converter failed to apply new data for transaction key '{1}'.", DataTypeCurrent, TransactionKey), string.Empty);
                else
                    Logger.Info(InvokeConverter.Message);
                // Moves the converter's copy back over StatusFileFullName so its updates become
                // the plugin's status file. If an exception is thrown earlier in the try block,
                // this step is skipped and the copy stays in the status root.
                FileHelpers.MoveFile(statusFilePath, StatusFileFullName);
            }
            catch (Exception exc)
            {
                // Covers a missing executable, a failed status-file copy or a failed start; the
                // exception text goes into the result's exception message.
                InvokeConverter = new PerformedStatusResult(false, true, String.Format("{0}: An error occurred when trying to run data converter for transaction key '{1}'.", DataTypeCurrent, TransactionKey), StringHelpers.GetExceptionMessage(exc));
            }
            // The caller, DoDownload, returns this result as the outcome of the whole run.
            return InvokeConverter;
        }


        /// <summary>
        /// Downloads Labeling List data through the download web service and Amazon S3
        /// </summary>
        /// <param name="dropShipDataWorkingPath">Path where the working data should be stored</param>
        /// <param name="forceFullDownload">Download the entire data set</param>
        /// <returns>PerformedStatusResult containing result of the download</returns>
        public PerformedStatusResult DownloadLabelListData(string dropShipDataWorkingPath, string wwID,
            string previousDataVersion, string previousConverterVersion, bool forceFullDownload,
            out bool newDataAvailable, out bool newConverterAvailable)
        {
            // Same versioned converter folder as InvokeConverter. If it is missing, it is created
            // and the previous converter version is reset to DataVersionNotValid. That way the
            // version sent to the service no longer claims a converter that isn't on disk.
            string converterPath = Path.Combine(
                Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
                "DalteBex", "PELRIREN", String.Format("{0}{1}", ConverterFolderNameLabelList, ConfigDataCurrent.DropShipDataVersion));
            string serviceURI = ConfigDataCurrent.WebServiceURILabelLists;
            PerformedStatusResult DownloadLabelListData = new PerformedStatusResult(true, false, String.Format("{0}: Download completed successfully for transaction key '{1}'.", DataTypeCurrent, TransactionKey), string.Empty);
            // create DalteBex PELRIREN path if it does not exist
            if (!Directory.Exists(converterPath))
            {
                Directory.CreateDirectory(converterPath);
                previousConverterVersion = DataVersionNotValid;
            }

            // Both outs are set before anything can return, so every early-return path reports no
            // new data and no new converter unless set later.
            newDataAvailable = false;
            newConverterAvailable = false;

            // Kept outside the try so the finally block can close the client; it is still null if
            // setup fails before the client is created.
            LabelListServiceClient client = null;
            string downloadedConverterZipFileName = string.Empty;

            try
            {
                // This is a process-wide setting and also affects every other HTTP call made by
                // this process.
                System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;
                // Binding used only for the short server-date call. It keeps default quotas and
                // timeouts and authenticates with basic credentials over HTTPS.
                BasicHttpBinding wsPublicHttpBinding = new BasicHttpBinding();
                wsPublicHttpBinding.Security.Mode = BasicHttpSecurityMode.Transport;
                wsPublicHttpBinding.Security.Transport.ClientCredentialType = HttpClientCredentialType.Basic;


                var uri = new Uri(serviceURI);
                string serverDateUri = uri.AbsoluteUri.Replace("LabelListDownload.svc", "ServerDate.svc");
                Logger.Info(DataTypeCurrent + ": Initializing Server Date service at '" + serverDateUri + "'.");
                var serverDateService = new ServerDateClient(wsPublicHttpBinding, new EndpointAddress(serverDateUri));
                serverDateService.ChannelFactory.Credentials.UserName.UserName = Helper.zu;
                serverDateService.ChannelFactory.Credentials.UserName.Password = Helper.zi;
                // The server date is fetched before the download client is built because it is
                // passed to Helper.a to form that client's password.
                DateTime wsServerDate = serverDateService.GetDate();
                serverDateService.Close();


                Logger.Info(DataTypeCurrent + ": Initializing Download Service at '" + serviceURI + "'.");
                // Timeouts come from configuration in seconds. The 999999999 limits (about 953 MB)
                // let a whole manifest or file arrive in one buffered MTOM message; lower limits
                // would make large responses fail with quota errors.
                BasicHttpBinding wsHttpBinding = new BasicHttpBinding()
                {
                    Name = "BasicHttpBinding_ILabelListDownloadService",
                    CloseTimeout = TimeSpan.FromSeconds(ConfigDataCurrent.CloseTimeout),
                    OpenTimeout = TimeSpan.FromSeconds(ConfigDataCurrent.OpenTimeout),
                    ReceiveTimeout = TimeSpan.FromSeconds(ConfigDataCurrent.ReceiveTimeout),
                    SendTimeout = TimeSpan.FromSeconds(ConfigDataCurrent.SendTimeout),
                    AllowCookies = false,
                    BypassProxyOnLocal = false,
                    HostNameComparisonMode = HostNameComparisonMode.StrongWildcard,
                    MaxBufferSize = 999999999,
                    MaxReceivedMessageSize = 999999999,
                    MessageEncoding = WSMessageEncoding.Mtom,
                    TextEncoding = System.Text.Encoding.UTF8,
                    TransferMode = TransferMode.Buffered,
                    UseDefaultWebProxy = true,
                    ReaderQuotas = new System.Xml.XmlDictionaryReaderQuotas()
                    {
                        MaxDepth = 32,
                        MaxStringContentLength = 999999999,
                        MaxArrayLength = 999999999,
                        MaxBytesPerRead = 999999999,
                        MaxNameTableCharCount = 999999999
                    }
                };
                // Transport (HTTPS) security with basic authentication for both the service and
                // any proxy.
                wsHttpBinding.Security.Mode = BasicHttpSecurityMode.Transport;
                wsHttpBinding.Security.Transport.ClientCredentialType = HttpClientCredentialType.Basic;
                wsHttpBinding.Security.Transport.ProxyCredentialType = HttpProxyCredentialType.Basic;
                // create web service client
                client = new LabelListServiceClient(wsHttpBinding, new EndpointAddress(serviceURI));
                client.ChannelFactory.Credentials.UserName.UserName = "serviceuser";
                // The password depends on the server date, not the local clock, so the date call
                // at 112 must succeed first.
                client.ChannelFactory.Credentials.UserName.Password = Helper.a(wsServerDate);
                Logger.Info(DataTypeCurrent + ": Requesting data from '" + serviceURI + "'.");

                // For DropShipDataVersion "2" this is <working path>\LLManifestV2.xml.
                // InvokeConverter later passes this path to the converter.
                ManifestFileFullName = Path.Combine(dropShipDataWorkingPath, string.Format("LLManifestV{0}.xml", ConfigDataCurrent.DropShipDataVersion));

                string serializedManifest;
                long dlRetryA;
                try
                {
                    // Download stages are recorded in order: Initializing, Downloading,
                    // DownloadingS3, ExtractingS3, Extracting, then Complete, or Failed at any
                    // point.
                    SaveDownloadAction(PluginClientBase.EnumDownloadAction.Initializing);
                    DateTime initStart = DateTime.Now;

                    // the download service initialization returns the manifest (XML) describing the files to download
                    serializedManifest = client.InitializeLabelListData(wwID, previousDataVersion,
                        previousConverterVersion, forceFullDownload);

                    // InitElapsedTime covers only the initialization call; DoDownload reports it
                    // in its success log.
                    InitElapsedTime = DateTime.Now.Subtract(initStart);
                }
                catch (Exception exc)
                {
                    // Returning here still runs the finally block, which deletes any local zip,
                    // closes the client and deletes the remote zip for this TransactionKey.
                    string errorMsg = DataTypeCurrent + ": " + Properties.Resources.DownloadFailedWebServiceInitError;
                    SaveDownloadAction(PluginClientBase.EnumDownloadAction.Failed);
                    Logger.ErrorException(errorMsg, exc);
                    return new PluginSDK.PerformedStatusResult(false, true, errorMsg, StringHelpers.GetExceptionMessage(exc),
                        System.Diagnostics.EventLogEntryType.Error);
                }

                try
                {
                    // de-serialize manifest XML
                    GetDataFromManifestDocument(serializedManifest, out DownloadedFilesListRegular, out DownloadedFilesListS3, out DownloadedFilesListConverter);
                    DownloadedZipFileExtractPath = Path.Combine(dropShipDataWorkingPath,
                        TransactionKey.ToString());

                    // New data means regular or S3 files are present; a converter update alone
                    // leaves newDataAvailable false.
                    if (DownloadedFilesListRegular.Count > 0 || DownloadedFilesListS3.Count > 0)
                        newDataAvailable = true;
                    if (DownloadedFilesListConverter.Count > 0)
                        newConverterAvailable = true;

                    // The manifest is only saved after it has been parsed without error.
                    SaveDownloadManifestToFile(serializedManifest);
                }
                catch (Exception exc)
                {
                    string errorMsg = DataTypeCurrent + ": " + Properties.Resources.DownloadFailedManifestOpenError;
                    SaveDownloadAction(PluginClientBase.EnumDownloadAction.Failed);
                    Logger.ErrorException(errorMsg, exc);
                    return new PluginSDK.PerformedStatusResult(false, true, errorMsg, StringHelpers.GetExceptionMessage(exc),
                        System.Diagnostics.EventLogEntryType.Error);
                }

                // With all three lists empty this returns success with no data; DoDownload then
                // marks the schedule Complete.
                if (DownloadedFilesListRegular.Count == 0 && DownloadedFilesListS3.Count == 0 && DownloadedFilesListConverter.Count == 0)
                {
                    // No new data to download
                    newDataAvailable = false;
                    string message = DataTypeCurrent + ": No new data updates are available.";
                    SaveDownloadAction(PluginClientBase.EnumDownloadAction.Complete);
                    Logger.Info(message);
                    return new PluginSDK.PerformedStatusResult(true, false, message, string.Empty);
                }
                else
                {
                    Logger.Info(DataTypeCurrent + ": New data updates are available.");
                    // Local name is <TransactionKey>.zip in the working folder, the same name as
                    // the object fetched from and later deleted in the "/out" location.
                    downloadedConverterZipFileName = Path.Combine(dropShipDataWorkingPath, string.Format("{0}.zip", TransactionKey));
                    DateTime downloadStart = DateTime.Now;
                    // Regular and converter files arrive together in one zip. Any old zip is
                    // deleted first, so the size check further down measures this download only.
                    // The returned status is not tested here; that size check is what catches a
                    // bad download.
                    if (DownloadedFilesListRegular.Count > 0 || DownloadedFilesListConverter.Count > 0)
                    {
                        Logger.Info(DataTypeCurrent + ": Downloading new data.");
                        if (File.Exists(downloadedConverterZipFileName))
                            File.Delete(downloadedConverterZipFileName); //replace the zip file
                        SaveDownloadAction(PluginClientBase.EnumDownloadAction.Downloading);
                        Logger.Info(DataTypeCurrent + ": Downloading from Amazon S3.");
                        DownloadLabelListData = DownloadFileFromAmazonS3("lldd.daltebex.com/out", string.Format("{0}.zip", TransactionKey), downloadedConverterZipFileName, out dlRetryA);
                    }

                    // Recorded even when no S3 files are listed, so the stage log always passes
                    // through DownloadingS3.
                    SaveDownloadAction(PluginClientBase.EnumDownloadAction.DownloadingS3);
                    if (DownloadedFilesListS3.Count > 0)
                    {
                        // The extract folder is recreated empty, so files left from an earlier run
                        // with the same key can't mix with this download.
                        if (Directory.Exists(DownloadedZipFileExtractPath))
                            Directory.Delete(DownloadedZipFileExtractPath, true); //replace the directory of the zip file extracts
                        Directory.CreateDirectory(DownloadedZipFileExtractPath);

                        // download the new data file from Amazon S3 to the extract folder
                        dlRetryA = 0;
                        // Only the first name in DownloadedFilesListS3 is fetched. It is saved
                        // inside the extract folder, where DoDownload later opens it again.
                        string downloadCuesAUrl = Path.Combine(DownloadedZipFileExtractPath, DownloadedFilesListS3[0]);
                        DownloadLabelListData = DownloadFileFromAmazonS3(AmazonBucketName, DownloadedFilesListS3[0], downloadCuesAUrl, out dlRetryA);
                        // A failed S3 download ends the method with that failure result, after the
                        // finally cleanup.
                        if (!DownloadLabelListData.Success)
                        {
                            SaveDownloadAction(PluginClientBase.EnumDownloadAction.Failed);
                            return DownloadLabelListData;
                        }

                        try
                        {
                            var labelListExtractPath = DownloadedZipFileExtractPath;

                            SaveDownloadAction(PluginClientBase.EnumDownloadAction.ExtractingS3);
                            var fzA = new FastZip();

                            // A null file filter extracts every entry. The zip itself stays in the
                            // folder for DoDownload to inspect.
                            fzA.ExtractZip(downloadCuesAUrl, labelListExtractPath, null);
                        }
                        catch (Exception exc)
                        {
                            string errorMsg = DataTypeCurrent + ": " + Properties.Resources.DownloadFailedZipFileUnzipError;
                            SaveDownloadAction(PluginClientBase.EnumDownloadAction.Failed);
                            Logger.ErrorException(errorMsg, exc);
                            return new PluginSDK.PerformedStatusResult(false, true, errorMsg, StringHelpers.GetExceptionMessage(exc),
                                EventLogEntryType.Error);
                        }

                    }

                    // Covers both downloads and the S3 extraction, but not the packaged-zip
                    // extraction below.
                    DownloadElapsedTime = DateTime.Now.Subtract(downloadStart);
                    Logger.Info(DataTypeCurrent + ": Downloaded New Data.");

                    if (DownloadedFilesListRegular.Count > 0 || DownloadedFilesListConverter.Count > 0)
                    {
                        // check if all files were downloaded completely
                        var zipFileInfo = new FileInfo(downloadedConverterZipFileName);
                        // The zip length must equal DownloadFileSizeExpected exactly. For example,
                        // expecting 1048576 bytes but receiving 1000000 fails the run, and both
                        // numbers go into the message.
                        if (zipFileInfo.Length != DownloadFileSizeExpected)
                        {
                            string errorMsg = DataTypeCurrent + ": " + string.Format(Properties.Resources.DownloadFailedZipFileCorrupt, DownloadFileSizeExpected, zipFileInfo.Length);
                            SaveDownloadAction(PluginClientBase.EnumDownloadAction.Failed);
                            Logger.Error(errorMsg);
                            return new PluginSDK.PerformedStatusResult(false, true, errorMsg, string.Empty,
                                EventLogEntryType.Error);
                        }
                    }

                    // extract (unzip) to extract path with overwrite
                    try
                    {
                        // Runs only when the packaged zip was downloaded. Its contents go into the
                        // same extract folder as the S3 files.
                        if (DownloadedFilesListRegular.Count > 0 || DownloadedFilesListConverter.Count > 0)
                        {
                            Logger.Info(DataTypeCurrent + ": Extracting Data.");
                            SaveDownloadAction(PluginClientBase.EnumDownloadAction.Extracting);
                            FastZip fz = new FastZip();
                            fz.ExtractZip(downloadedConverterZipFileName, DownloadedZipFileExtractPath, null);
                        }
                    }
                    catch (Exception exc)
                    {
                        string errorMsg = DataTypeCurrent + ": " + Properties.Resources.DownloadFailedZipFileUnzipError;
                        SaveDownloadAction(PluginClientBase.EnumDownloadAction.Failed);
                        Logger.ErrorException(errorMsg, exc);
                        return new PluginSDK.PerformedStatusResult(false, true, errorMsg, StringHelpers.GetExceptionMessage(exc),
                            EventLogEntryType.Error);
                    }

                    // if there is a data converter download, copy new converter files to the DalteBex PELRIREN folder
                    try
                    {
                        // Each converter entry whose extension is .zip in any letter case (e.g.
                        // "conv.Zip" becomes ".ZIP") is extracted into the converter folder and
                        // then deleted. Entries with other extensions are skipped.
                        if (DownloadedFilesListConverter.Count > 0)
                        {
                            Logger.Info(DataTypeCurrent + ": A new data converter update is available.");
                            foreach (string fileName in DownloadedFilesListConverter)
                            {
                                string fileNameFull = Path.Combine(DownloadedZipFileExtractPath, fileName);

                                if (Path.GetExtension(fileNameFull.ToUpper()) == ".ZIP")
                                {
                                    FastZip fz = new FastZip();
                                    fz.ExtractZip(fileNameFull, converterPath, null);
                                    File.Delete(fileNameFull);
                                }
                            }
                            Logger.Info(DataTypeCurrent + ": New data converter update successfully applied.");
                        }
                    }
                    catch (Exception exc)
                    {
                        string errorMsg = DataTypeCurrent + ": Failed to update data converter. Unable to copy downloaded data converter files.";
                        SaveDownloadAction(PluginClientBase.EnumDownloadAction.Failed);
                        Logger.ErrorException(errorMsg, exc);
                        return new PluginSDK.PerformedStatusResult(false, true, errorMsg, StringHelpers.GetExceptionMessage(exc),
                            EventLogEntryType.Error);
                    }
                }
                // Complete is recorded only when no step returned early.
                SaveDownloadAction(PluginClientBase.EnumDownloadAction.Complete);
            }
            catch (Exception exc)
            {
                // Any exception not handled by the inner catches reaches the caller after the
                // finally block has run.
                throw exc;
            }
            finally // clean up the downloaded zip file
            {
                // Cleanup deletes the local zip, closes the client and deletes the remote zip. It
                // runs on every path, and any error in it is swallowed so it can't replace the
                // method's result.
                try
                {
                    if (File.Exists(downloadedConverterZipFileName)) File.Delete(downloadedConverterZipFileName);
                    client.Close();
                    DeleteFileFromAmazonS3("lldd.daltebex.com/out", string.Format("{0}.zip", TransactionKey));
                }
                catch
                { }
            }
            // Holds the last S3 download result (from the packaged zip or the S3 file), or the
            // initial success result if neither download ran.
            return DownloadLabelListData;
        }

        /// <summary>
        /// Perform the download
        /// </summary>
        /// <param name="dropShipDataWorkingPath">Path where the working data should be stored</param>
        /// <param name="downloadFullDataSet">Download the entire data set</param>
        /// <returns>PerformedStatusResult containing result of the download</returns>
        public virtual PerformedStatusResult DoDownload(string dropShipDataWorkingPath, bool downloadFullDataSet)
        {
            // Holds the status file open as a lock for the duration of the run. It is released
            // before the converter starts and again in the finally block.
            FileStream fileLock = null;
            PerformedStatusResult s = null;
            string message = string.Empty;
            // Stays empty and is passed through to the download method unchanged.
            string wwID = string.Empty;
            try
            {
                // create Drop shop folders if they do not exist
                if (!Directory.Exists(dropShipDataWorkingPath))
                {
                    Logger.Info(DataTypeCurrent + ": Creating data download working folder.");
                    Directory.CreateDirectory(dropShipDataWorkingPath);
                }
            }
            catch (Exception exc)
            {
                string errorMsg = DataTypeCurrent + ": Could not create data download working folder.";
                SaveDownloadAction(PluginClientBase.EnumDownloadAction.Failed);
                Logger.ErrorException(errorMsg, exc);
                return new PluginSDK.PerformedStatusResult(false, true, errorMsg, StringHelpers.GetExceptionMessage(exc),
                    EventLogEntryType.Error);
            }

            try
            {
                // Returns false when another instance already holds the status file. That case is
                // reported as success with a message, so the scheduler does not treat it as a
                // failed run.
                if (LoadProcessStatusInfoIfFileNotLocked(ref fileLock))
                {
                    // The previous versions are read before the status is overwritten; they
                    // describe what is already installed.
                    string prevDataVersion = DownloadStatusValues.OnSchedule.DataVersion;
                    string prevConverterVersion = DownloadStatusValues.DataConverter.ConverterVersion;

                    Logger.Info(DataTypeCurrent + ": Starting new data download.");
                    // InProgress is saved before the long download so anything reading the status
                    // file can see that a run is active.
                    DownloadStatusValues.OnSchedule.Status = EnumDropShipDataStatus.InProgress;
                    DownloadStatusValues.OnSchedule.DateTime = DateTime.Now;
                    SaveProcessStatusInfoToFile(fileLock);

                    // download data if a new version is available
                    bool newDataAvailable;
                    bool newConverterAvailable;
                    // The RESTful manifest path is used here; its outs decide which of the
                    // branches below runs.
                    s = DownloadRESTfulLabelListData(dropShipDataWorkingPath, wwID, prevDataVersion, prevConverterVersion, downloadFullDataSet,
                        out newDataAvailable, out newConverterAvailable);
                    if (s.Success)
                    {
                        // Update data if there is new data
                        if (newDataAvailable)
                        {
                            // Stays empty when there is no S3 file, so the converter manifest is
                            // then written with no entries.
                            List<ZipEntry> trimmedFileListS3 = new List<ZipEntry>();
                            if (DownloadedFilesListS3.Count > 0)
                            {
                                // Opens the data zip that DownloadRESTfulLabelListData left in the
                                // extract folder. Entries whose parsed name has
                                // VersionDifferential 0 are kept, and the extracted files of all
                                // other parsed entries are deleted. Directory entries and names
                                // that don't parse are neither kept nor deleted.
                                ZipFile zf = new ZipFile(File.OpenRead(Path.Combine(DownloadedZipFileExtractPath, DownloadedFilesListS3[0])));

                                // keep only the base entries; remove the extracted differential entries
                                trimmedFileListS3.Clear();
                                foreach (ZipEntry entry in zf)
                                {
                                    DownloadServiceHelper.ParsedFileName fileNameMD = DownloadServiceHelper.ParseFileName(entry.Name);
                                    if (entry.IsFile && fileNameMD != null)
                                        if (fileNameMD.VersionDifferential == 0)
                                            trimmedFileListS3.Add(entry);
                                        else
                                            File.Delete(Path.Combine(DownloadedZipFileExtractPath, entry.Name));
                                }
                                // The zip must be closed before its file can be deleted on the
                                // next line.
                                zf.Close();
                                File.Delete(Path.Combine(DownloadedZipFileExtractPath, DownloadedFilesListS3[0]));
                            }

                            // The converter manifest lists only the base entries kept above.
                            SaveDataConverterManifestToFile(trimmedFileListS3);

                            // allow data converter to run if there is a new converter
                            Logger.Info(DataTypeCurrent + ": " + string.Format(Properties.Resources.DownloadSuccessful,
                                TimeHelpers.DurationInSeconds(InitElapsedTime), TimeHelpers.DurationInSeconds(DownloadElapsedTime)));
                            // The schedule is marked New and the converter InProgress; the
                            // converter status stays InProgress if no converter is run below.
                            DownloadStatusValues.OnSchedule.Status = EnumDropShipDataStatus.New;
                            DownloadStatusValues.OnSchedule.DateTime = DateTime.Now;
                            DownloadStatusValues.OnSchedule.Message = s.Message;
                            DownloadStatusValues.OnSchedule.ExceptionMsg = string.Empty;
                            DownloadStatusValues.DataConverter.Status = EnumDropShipDataStatus.InProgress;
                            SaveProcessStatusInfoToFile(fileLock);

                            // close and unlock because the converter can be accessing the file
                            CloseAndUnlockFileStream(ref fileLock);
                            // The converter runs only when a converter update arrived with this
                            // data; with new data alone, only a log line is written.
                            if (newConverterAvailable)
                            {
                                // Invoke data converter
                                Logger.Info(DataTypeCurrent + ": Starting data converter.");
                                // The converter's result replaces the download result and becomes
                                // the return value of this method.
                                s = InvokeConverter(dropShipDataWorkingPath);
                                if (s.Success)
                                {
                                    Logger.Info(DataTypeCurrent + ": Data conversion completed successfully.");
                                    // Records DataVersion and ConverterVersion taken from the
                                    // manifest. This overload takes the lock by reference, because
                                    // the lock was released before the converter ran.
                                    SaveProcessStatusInfoToFile(ref fileLock, DataVersion, ConverterVersion);
                                }
                                else
                                    Logger.Error(DataTypeCurrent + ": Data conversion failed.");
                            }
                            else
                                Logger.Info(DataTypeCurrent + ": Data conversion unavailable.");
                        }
                        else // No data update available
                        {
                            // Covers the early no-data return of the download method: the schedule
                            // is marked Complete with that message.
                            DownloadStatusValues.OnSchedule.Status = EnumDropShipDataStatus.Complete;
                            DownloadStatusValues.OnSchedule.DateTime = DateTime.Now;
                            DownloadStatusValues.OnSchedule.Message = s.Message;
                            DownloadStatusValues.OnSchedule.ExceptionMsg = string.Empty;
                            SaveProcessStatusInfoToFile(fileLock);
                        }
                    }
                    else // Downoad did not complete
                    {
                        Logger.Error(DataTypeCurrent + ": Data download failed.");
                        // The download's message and exception text are stored so the failure can
                        // be seen from the status file.
                        DownloadStatusValues.OnSchedule.Status = EnumDropShipDataStatus.Failed;
                        DownloadStatusValues.OnSchedule.DateTime = DateTime.Now;
                        DownloadStatusValues.OnSchedule.Message = s.Message;
                        DownloadStatusValues.OnSchedule.ExceptionMsg = s.ExceptionMessage;
                        SaveProcessStatusInfoToFile(fileLock);
                    }
                }
                else
                {
                    message = DataTypeCurrent + ": " + Properties.Resources.MultipleInstancesAreRunning;
                    Logger.Info(message);
                    s = new PerformedStatusResult(true, false,
                                                   message, string.Empty);
                }
            }
            catch (Exception e)
            {
                // Any unexpected exception becomes a failure result. It is logged and also sent
                // through sesAdapter.SendBySES with the same message and exception text.
                message = DataTypeCurrent + ": " + String.Format(Properties.Resources.DownloadFailedUnexpectedError, TransactionKey);
                SaveDownloadAction(PluginClientBase.EnumDownloadAction.Failed);
                Logger.Error(message + " " + StringHelpers.GetExceptionMessage(e));
                s = new PerformedStatusResult(false, true,
                                              message, StringHelpers.GetExceptionMessage(e),
                                              EventLogEntryType.Error);
                sesAdapter.SendBySES(message, StringHelpers.GetExceptionMessage(e));
            }
            finally
            {
                try
                {
                    // Releases the lock, then removes the extracted files and the extract folder.
                    // The data only exists until the converter has finished, and errors here are
                    // swallowed.
                    CloseAndUnlockFileStream(ref fileLock);
                    if (Directory.Exists(DownloadedZipFileExtractPath))
                    {
                        FileHelpers.deleteFilesFromFolder(DownloadedZipFileExtractPath, "*.*", true);
                        Directory.Delete(DownloadedZipFileExtractPath);
                    }
                }
                catch { }
            }

            // Every path above assigns s before reaching here.
            return s;
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public LabelListDataClientPlugin()
        {
            // These identity values and the registry path are read by the base class.
            DataTypeCurrent = DataTypeLabelList;  // Set the data type to be downloaded
            _plugInName = "Labeling List Data";
            _plugInNameAbbrev = "LLDPI";
            _pluginRegistryKeyPath = @"SOFTWARE\DalteBex\Scheduler\PELRIREN\LabelListData";
            // Process-wide settings: TLS 1.2, and the default proxy authenticates with the current
            // user's credentials.
            System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;
            System.Net.WebRequest.DefaultWebProxy.Credentials = System.Net.CredentialCache.DefaultCredentials;
        }
        #endregion

        #region Interface ISchedulePlugin
        /// <summary>
        /// Perform the action the plugin has been designed to do
        /// </summary>
        /// <returns></returns>
        public PerformedStatusResult PerformAction()
        {
            // The scheduler ID comes from the current configuration each time the action runs.
            _schedulerID = ConfigDataCurrent.Id;
            PluginStatsHelper.MakeStatINT("SCHEDULERSERVICESTATS", "INT_LABELLISTDATACLIENT", 1);

            PerformedStatusResult dataDownload;
            try
            {
                var dropShipDataWorkingPath = Path.Combine(ConfigDataCurrent.DropShipDataRootPath, DataTypeLabelList);
                // Every ".xml" in StatusFileNameLabelList is replaced with "V<version>.xml". For
                // example, "Status.xml" with version "2" becomes "StatusV2.xml". InvokeConverter
                // copies this file to the converter and back.
                StatusFileFullName = Path.Combine(dropShipDataWorkingPath,
                    StatusFileNameLabelList.Replace(".xml", String.Format("V{0}.xml", ConfigDataCurrent.DropShipDataVersion)));

                dataDownload = DoDownload(dropShipDataWorkingPath, ConfigDataCurrent.GetFullDataSet);
            }
            catch (Exception e)
            {
                // The caller receives a plain Exception that carries only the message text; the
                // full exception is logged just before it.
                string message = StringHelpers.GetExceptionMessage(e);
                Logger.ErrorException("[PerformAction] failed for " + _plugInName + ".", e);
                throw new Exception(message);
            }

            return dataDownload;
        }
        #endregion

        #region Download using the RESTful download service manifest
        /// <summary>
        /// Downloads Labeling List data and converter updates described by the download service manifest
        /// </summary>
        /// <param name="dropShipDataWorkingPath">Path where the working data should be stored</param>
        /// <param name="forceFullDownload">Download the entire data set</param>
        /// <returns>PerformedStatusResult containing result of the download</returns>
        public PerformedStatusResult DownloadRESTfulLabelListData(string dropShipDataWorkingPath, string wwID,
            string previousDataVersion, string previousConverterVersion, bool forceFullDownload,
            out bool newDataAvailable, out bool newConverterAvailable)
        {
            // Both outs start false and are set true only at the end of a successful download, so
            // every catch reports no new data.
            string message;
            string serializedManifest = string.Empty;
            string bucketEndPoint = string.Empty;
            PerformedStatusResult downloadResult = null;
            newDataAvailable = false;
            newConverterAvailable = false;

            try
            {
                // Same versioned converter folder as the other methods. If it has to be created,
                // the previous converter version is reset to DataVersionNotValid.
                string converterPath = Path.Combine(
                    Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
                    "DalteBex", "PELRIREN", String.Format("{0}{1}", ConverterFolderNameLabelList, ConfigDataCurrent.DropShipDataVersion));
                // create DalteBex PELRIREN path if it does not exist
                if (!Directory.Exists(converterPath))
                {
                    Directory.CreateDirectory(converterPath);
                    previousConverterVersion = DataVersionNotValid;
                }

                ManifestFileFullName = Path.Combine(dropShipDataWorkingPath, string.Format("LLManifestV{0}.xml", ConfigDataCurrent.DropShipDataVersion));

                SaveDownloadAction(PluginClientBase.EnumDownloadAction.Initializing);
                DateTime downloadStart = DateTime.Now;

                new DSVersionedString(previousDataVersion);
                new DSVersionedString(previousConverterVersion);

                // Takes the first LabelList entry in DSManifestList. If there is none, manifest is
                // null and bucketEndPoint becomes "". Reading manifest.TransactionKey then throws,
                // and the last catch turns that into the initialization-failure result.
                DownloadServiceManifest manifest = PluginClientBase.DSManifestList
                    .FirstOrDefault(m => m.Item1 == DSDataService.LabelList)?.Item2;

                bucketEndPoint = manifest?.S3File?.EndPoint ?? "";
                TransactionKey = manifest.TransactionKey;
                // The success message uses the key from the manifest, which is also the name of
                // the extract folder.
                downloadResult = new PerformedStatusResult(true, false, String.Format("{0}: Download completed successfully for transaction key '{1}'.", DataTypeCurrent, TransactionKey), string.Empty);

                // DataVersion and ConverterVersion are saved by DoDownload only after a successful
                // conversion. DownloadManifestEntity mirrors the manifest and is serialized near
                // the end of this method.
                DataVersion = manifest.Version;
                ConverterVersion = manifest.Converter;
                DownloadManifestEntity.ConverterVersion = manifest.Converter;
                DownloadManifestEntity.DataVersion = manifest.Version;
                DownloadManifestEntity.FileSize = manifest.FileSize;
                DownloadManifestEntity.FullSet = manifest.FullSet;
                DownloadManifestEntity.Service = manifest.Service;
                DownloadManifestEntity.TransactionKey = manifest.TransactionKey;
                DownloadManifestEntity.UTCDate = manifest.UTCDate;

                DownloadedZipFileExtractPath = Path.Combine(dropShipDataWorkingPath, manifest.TransactionKey.ToString());

                // Returns before anything is downloaded, even if the manifest also offers a
                // converter update.
                if (!manifest.DataAvailable)
                {
                    // No new data to download
                    message = DataTypeCurrent + ": No new data updates are available.";
                    SaveDownloadAction(PluginClientBase.EnumDownloadAction.Complete);
                    Logger.Info(message);
                    return new PluginSDK.PerformedStatusResult(true, false, message, string.Empty);
                }

                Logger.Info(DataTypeCurrent + ": New data updates are available.");
                // Storage access must be initialized before the file downloads below.
                StorageProvider.Value.Initialize(new StorageSettings()
                {
                    AccessKey = Discreet.AmSP_GetKey(),
                    SecretKey = Discreet.AmSP_GetKeySec()
                });
                // Records the data zip in the saved manifest, with its name and size taken from
                // the service manifest.
                DownloadManifestEntity.FilesS3.Add(new PluginClientBase.ManifestFile()
                {
                    ContentType = "application/x-zip-compressed",
                    Name = manifest.S3File.Name,
                    Size = manifest.S3File.Size
                });

                SaveDownloadAction(PluginClientBase.EnumDownloadAction.DownloadingS3);
                // The extract folder is recreated empty for this transaction key.
                if (Directory.Exists(DownloadedZipFileExtractPath))
                    Directory.Delete(DownloadedZipFileExtractPath, true); //replace the directory of the zip file extracts
                Directory.CreateDirectory(DownloadedZipFileExtractPath);

                string dataZipFileName = Path.Combine(DownloadedZipFileExtractPath, manifest.S3File.Name);
                // Task.Wait blocks until the download ends and rethrows any failure wrapped in
                // AggregateException. Such an error therefore reaches the last catch, not the
                // Amazon S3 catch, unless GetFileV3 throws before returning its task.
                DownloadServiceHelper.GetFileV3(dataZipFileName, manifest.S3File.EndPoint).Wait();

                SaveDownloadAction(PluginClientBase.EnumDownloadAction.ExtractingS3);
                FastZip fz = new FastZip();
                // The data zip stays in the extract folder after extraction; DoDownload reopens it
                // to sort base entries from differential ones.
                fz.ExtractZip(dataZipFileName, DownloadedZipFileExtractPath, null);
                DownloadElapsedTime = DateTime.Now.Subtract(downloadStart);

                if (manifest.ConverterAvailable)
                {
                    // The converter zip is downloaded into the extract folder, unpacked into the
                    // converter folder with the same FastZip instance, then deleted.
                    string converterZipFileName = Path.Combine(DownloadedZipFileExtractPath, manifest.ConverterFile.Name);
                    Logger.Info(DataTypeCurrent + ": New data converter updates are available.");
                    DownloadServiceHelper.GetFileV3(converterZipFileName, manifest.ConverterFile.EndPoint).Wait();
                    DownloadManifestEntity.FilesConverter.Add(new PluginClientBase.ManifestFile()
                    {
                        ContentType = "application/x-zip-compressed",
                        Name = manifest.ConverterFile.Name,
                        Size = manifest.ConverterFile.Size
                    });
                    fz.ExtractZip(converterZipFileName, converterPath, null);
                    File.Delete(converterZipFileName);
                }

                // DoDownload finds the data zip through DownloadedFilesListS3[0], so this name
                // must be recorded before returning.
                if (manifest.DataAvailable)
                    DownloadedFilesListS3.Add(manifest.S3File.Name);
                if (manifest.ConverterAvailable)
                    DownloadedFilesListConverter.Add(manifest.ConverterFile.Name);

                // The filled manifest entity is serialized to XML and saved in the same way as the
                // manifest in DownloadLabelListData.
                serializedManifest = SerializationHelper.XmlSerialize<PluginClientBase.DownloadManifest>(DownloadManifestEntity, null);
                SaveDownloadManifestToFile(serializedManifest);

                // Reached only when every step above succeeded.
                newDataAvailable = manifest.DataAvailable;
                newConverterAvailable = manifest.ConverterAvailable;
            }
            catch (AmazonS3Exception exc)
            {
                SaveDownloadAction(PluginClientBase.EnumDownloadAction.Failed);
                // The message names the S3 endpoint from the manifest, which is "" if the manifest
                // couldn't be read.
                return new PluginSDK.PerformedStatusResult(false, true, "Download from bucket " + bucketEndPoint + " (Amazon S3) failed.",
                    StringHelpers.GetExceptionMessage(exc));
            }
            catch (SharpZipBaseException exc)
            {
                // Covers a corrupt or unreadable zip in either extraction.
                message = DataTypeCurrent + ": " + Properties.Resources.DownloadFailedZipFileUnzipError;
                SaveDownloadAction(PluginClientBase.EnumDownloadAction.Failed);
                Logger.ErrorException(message, exc);
                return new PluginSDK.PerformedStatusResult(false, true, message, StringHelpers.GetExceptionMessage(exc));
            }
            catch (Exception exc)
            {
                // Every other failure, including file-system errors after initialization, is
                // reported with the web-service initialization message.
                message = DataTypeCurrent + ": " + Properties.Resources.DownloadFailedWebServiceInitError;
                SaveDownloadAction(PluginClientBase.EnumDownloadAction.Failed);
                Logger.ErrorException(message, exc);
                return new PluginSDK.PerformedStatusResult(false, true, message, StringHelpers.GetExceptionMessage(exc),
                    EventLogEntryType.Error);
            }

            return downloadResult;
        }
        #endregion

        #region Interface ISchedulePluginV2 and ISchedulePlugin

        /// <summary>
        /// Each explicit ISchedulePluginV2 member returns the class member of the same name, so the
        /// scheduler reads the same values through the interface as through the class.
        /// </summary>
        string ISchedulePluginV2.NameOnly
        {
            get { return NameOnly; }
        }

        string ISchedulePluginV2.Version
        {
            get { return Version; }
        }

        string ISchedulePluginV2.Description
        {
            get { return Description; }
        }

        string ISchedulePluginV2.ScheduleRecommendation
        {
            get { return ScheduleRecommendation; }
        }

        bool ISchedulePluginV2.ShowConfigUIOnlyInExpertMode
        {
            get { return ShowConfigUIOnlyInExpertMode; }
        }

        /// <summary>
        /// Concurrency and queuing limits the scheduler applies when it starts instances of this
        /// plugin.
        /// </summary>
        int ISchedulePluginV2.MaxConcurrentInstances
        {
            get { return MaxConcurrentInstances; }
        }

        int ISchedulePluginV2.MaxScheduledInstances
        {
            get { return MaxScheduledInstances; }
        }

        bool ISchedulePluginV2.AllowQueuing
        {
            get { return AllowQueuing; }
        }

        bool ISchedulePluginV2.SubscriptionIsValid
        {
            get { return SubscriptionIsValid; }
        }

        /// <summary>
        /// Retry count and delay the scheduler uses when a run fails.
        /// </summary>
        int ISchedulePluginV2.NumRetries
        {
            get { return NumRetries; }
        }

        int ISchedulePluginV2.RetryNumSeconds
        {
            get { return RetryNumSeconds; }
        }

        bool ISchedulePluginV2.RunAtStartup
        {
            get { return RunAtStartup; }
        }

        /// <summary>
        /// Frequency, recurrence and the weekly and monthly settings together describe when the
        /// scheduler runs this plugin.
        /// </summary>
        enum_FrequencyType ISchedulePluginV2.Frequency
        {
            get { return Frequency; }
        }

        int ISchedulePluginV2.RecursEvery
        {
            get { return RecursEvery; }
        }

        Dictionary<DayOfWeek, bool> ISchedulePluginV2.WeeklyDaysOfWeek
        {
            get { return WeeklyDaysOfWeek; }
        }

        enum_OccursType ISchedulePluginV2.MonthlyRecurs
        {
            get { return MonthlyRecurs; }
        }

        enum_WeekWhenType ISchedulePluginV2.MonthlyWeekWhen
        {
            get { return MonthlyWeekWhen; }
        }

        DayOfWeek ISchedulePluginV2.MonthlyWeekDay
        {
            get { return MonthlyWeekDay; }
        }

        /// <summary>
        /// Daily timing settings: run once at a set time, or repeat at an interval within a start
        /// and end time.
        /// </summary>
        enum_DailyFrequencyType ISchedulePluginV2.DailyFrequency
        {
            get { return DailyFrequency; }
        }

        TimeSpan ISchedulePluginV2.DailyRecursOnceAt
        {
            get { return DailyRecursOnceAt; }
        }

        int ISchedulePluginV2.DailyRecursEvery
        {
            get { return DailyRecursEvery; }
        }

        enum_TimePart ISchedulePluginV2.DailyRecursEveryInterval
        {
            get { return DailyRecursEveryInterval; }
        }

        TimeSpan ISchedulePluginV2.DailyRecursStartingAt
        {
            get { return DailyRecursStartingAt; }
        }

        TimeSpan ISchedulePluginV2.DailyRecursEndingAt
        {
            get { return DailyRecursEndingAt; }
        }

        /// <summary>
        /// Passes on the class's subscription option unchanged.
        /// </summary>
        int ISchedulePluginV2.SubscriptionOption
        {
            get { return SubscriptionOption; }
        }
        #endregion
    }
}
