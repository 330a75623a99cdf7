using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.ServiceModel;
using System.Text;
using System.Xml;

using Microsoft.Win32;

using ICSharpCode.SharpZipLib.Zip;

using NLog;

using daltebex.Shasta.Framework;



namespace FenlaRel
{
    /// <summary>
    /// Scheduled plugin for the drop ship data type; it implements both scheduler plugin interfaces
    /// and gets its configuration, logging, status file handling and download bookkeeping from
    /// PluginClientBase.
    /// </summary>
    public class DropShipDataClientPlugin : PluginClientBase, PluginSDK.ISchedulePluginV2, PluginSDK.ISchedulePlugin
    {
        /// <summary>
        /// Bucket used by the SOAP download path: transaction archives are looked up as
        /// "&lt;key&gt;.zip" under its "out" prefix, while files named in the S3 list are fetched
        /// from the bucket root.
        /// </summary>
        private const string _amazonBucketName = "dsdd.daltebex.com";

        #region Private methods

        /// <summary>
        /// Runs the external converter against the manifest written during the download and turns
        /// its exit code into a result. The status file is copied next to the converter's status
        /// root for the run and moved back afterwards, so StatusFileFullName must already be set by
        /// PerformAction.
        /// </summary>
        protected PluginSDK.PerformedStatusResult InvokeConverter(string dropShipDataWorkingPath)
        {
            // Starts as the success result; it is only replaced when the converter exits with a
            // nonzero code or something throws, so if Process.Start returns null the method still
            // reports success.
            PluginSDK.PerformedStatusResult result = new PluginSDK.PerformedStatusResult(true, false, DataTypeCurrent + ": " +
                                                                                                      string.Format(Properties.Resources.DataSuccessfullyApplied,
                                                                                                                    TransactionKey), String.Empty);
            try
            {
                // Same versioned folder that the download methods extract converter updates into,
                // so the program started below is the one most recently delivered for
                // ConfigDataCurrent.DropShipDataVersion.
                string converterFolderName = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
                                             "DalteBex",
                                             "PELRIREN",
                                             string.Format("{0}{1}", ConverterFolderNameDropShip, ConfigDataCurrent.DropShipDataVersion));
                // The status file is placed in the converter's status root under its base name,
                // without the version suffix that StatusFileFullName carries.
                string converterStstFilePath = Path.Combine(ConfigDataCurrent.DropShipDataStatusXmlRootPath,
                                                         StatusFileNameDropShip);
                Logger.Info("Status File Copy To: " + converterStstFilePath);
                // The last argument allows an existing copy at the destination to be overwritten,
                // so a copy left from an earlier run does not stop this one.
                daltebex.Helpers.Files.FileHelpers.CopyFile(StatusFileFullName, converterStstFilePath, true);

                // The manifest path is quoted so paths with spaces survive; with tracing on the
                // full argument string becomes DSRP="<manifest path>" /T.
                string arguments = "DSRP=\"" + ManifestFileFullName + "\"";

                if (ConfigDataCurrent.Trace)
                {
                    arguments += " /T";
                }
                string processPath = Path.Combine(converterFolderName, "dsclicnvrt.exe");
                Logger.Info("Running Converter at: " + processPath + " " + arguments);
                // A UNC location only produces a warning; the process is still started.
                if (IsPathUnc(processPath))
                {
                    Logger.Warn("Attempt to invoke the process " + processPath + " via a UNC path. Operation System can kill such processes as a potential security threat.");
                }
                // Process.Start can return null, in which case the wait and exit-code check are
                // skipped entirely.
                Process p = Process.Start(processPath, arguments);
                if (p != null)
                {
                    // Blocks without a timeout until the converter exits, so a converter that
                    // hangs also holds up this scheduled run.
                    p.WaitForExit();
                    Logger.Info(string.Format("Result Exit Code: {0}", p.ExitCode));
                    // Any exit code other than 0 counts as failure; the converter's own output is
                    // not examined.
                    if (p.ExitCode != 0)
                    {
                        result = new PluginSDK.PerformedStatusResult(false, true, string.Format("{0}: data converter failed to apply new data for transaction key '{1}'.", DataTypeCurrent, TransactionKey),
                                                                     String.Empty);
                    }
                    else
                    {
                        Logger.Info(result.Message);
                    }
                }

                // Moves the converter's copy of the status file back over StatusFileFullName; if
                // anything above throws, this step is skipped and the copy stays in the
                // converter's status root.
                daltebex.Helpers.Files.FileHelpers.MoveFile(converterStstFilePath, StatusFileFullName);
            }
            catch (Exception ex)
            {
                // Exceptions from the copy, the process start or the move are reported through the
                // result rather than rethrown.
                result = new PluginSDK.PerformedStatusResult(false, true,
                                                             string.Format("{0}: An error occurred when trying to run data converter for transaction key '{1}'.", DataTypeCurrent, TransactionKey),
                                                             daltebex.Helpers.Misc.StringHelpers.GetExceptionMessage(ex));
            }
            return result;
        }

        #endregion


        #region Constructor

        /// <summary>
        /// Sets the plugin identity and registry path used by the base class, and applies
        /// process-wide network settings before any download runs.
        /// </summary>
        public DropShipDataClientPlugin()
        {
            DataTypeCurrent = DataTypeDropShip;

            _plugInName = "Drop Ship Data";
            _plugInNameAbbrev = "DSDPI";

            _pluginRegistryKeyPath = @"SOFTWARE\DalteBex\Scheduler\PELRIREN\DropShipData";
            // ServicePointManager settings are static, so this forces TLS 1.2 for every connection
            // made through it in the process, not just this plugin's.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
            // Gives the default web proxy the credentials of the account the process runs under,
            // again for the whole process.
            WebRequest.DefaultWebProxy.Credentials = CredentialCache.DefaultCredentials;

        }
        #endregion


        #region ISchedulePlugin Members

        /// <summary>
        /// Scheduler entry point: builds the working folder and status file path from configuration
        /// and delegates to DoDownload.
        /// </summary>
        public PluginSDK.PerformedStatusResult PerformAction()
        {
            _schedulerID = ConfigDataCurrent.Id;
            // Records the run with the plugin stats helper before any download work, so it is
            // counted even when the download fails.
            daltebex.WizardPlugInBase.PluginStatsHelper.MakeStatINT("SCHEDULERSERVICESTATS",
                                                           "INT_DROPSHIPDATACLIENT", 1);

            try
            {
                string dropShipDataWorkingPath = Path.Combine(ConfigDataCurrent.DropShipDataRootPath, DataTypeDropShip);
                // The version is inserted before the extension; with version 3 a status name such
                // as "Status.xml" becomes "StatusV3.xml", so each data version keeps its own
                // status file.
                StatusFileFullName = Path.Combine(dropShipDataWorkingPath, StatusFileNameDropShip.Replace(".xml", string.Format("V{0}.xml", ConfigDataCurrent.DropShipDataVersion)));

                // Whether a full data set is requested comes straight from configuration.
                return DoDownload(dropShipDataWorkingPath, ConfigDataCurrent.GetFullDataSet);
            }
            catch (Exception ex)
            {
                // Failures are logged here and rethrown as a plain Exception carrying only the
                // message text, so callers do not see the original exception type.
                string message = daltebex.Helpers.Misc.StringHelpers.GetExceptionMessage(ex);
                Logger.ErrorException(DataTypeCurrent, ex);
                throw new Exception(message);
            }
        }

        /// <summary>
        /// Downloads the data archive, and when offered the converter archive, described by the
        /// first DropShipData entry in DSManifestList, extracts them and saves the manifest. The
        /// out flags report what was delivered and are only set true after every step has
        /// succeeded.
        /// </summary>
        public PluginSDK.PerformedStatusResult DownloadRESTfulDropShipData(string dropShipDataWorkingPath, 
                                                                           string wwID,
                                                                           string previousDataVersion,
                                                                           string previousConverterVersion,
                                                                           bool forceFullDownload,
                                                                           out bool newDataAvailable,
                                                                           out bool newConverterAvailable)
        {
            string message;
            string response = string.Empty;
            string amazonBucketName = string.Empty;

            PluginSDK.PerformedStatusResult result = null;
            // Both flags start false and every early return leaves them that way, so DoDownload
            // treats a failed or empty run as having no new data.
            newDataAvailable = false;
            newConverterAvailable = false;

            try
            {
                string converterFolderName = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
                                             "DalteBex",
                                             "PELRIREN",
                                             string.Format("{0}{1}", ConverterFolderNameDropShip, ConfigDataCurrent.DropShipDataVersion));
                // A missing converter folder is created empty here so that the converter archive
                // can later be extracted into it.
                if (!Directory.Exists(converterFolderName))
                {
                    Directory.CreateDirectory(converterFolderName);
                    previousConverterVersion = DataVersionNotValid;
                }

                // The manifest file name carries the configured version, for example
                // "DSManifestV3.xml" for version 3; InvokeConverter passes this path to the
                // converter.
                ManifestFileFullName = Path.Combine(dropShipDataWorkingPath,
                                         string.Format("DSManifestV{0}.xml", ConfigDataCurrent.DropShipDataVersion));
                SaveDownloadAction(EnumDownloadAction.Initializing);

                // Start of the timing that becomes DownloadElapsedTime after the data archive is
                // extracted.
                DateTime startWebResponseTime = DateTime.Now;

                DSVersionedString previousDataVersionObject = new DSVersionedString(previousDataVersion);
                DSVersionedString previousConverterVersionObject = new DSVersionedString(previousConverterVersion);
                // Only the first manifest entry for the DropShipData service is used; the
                // null-conditional operator yields null when there is none.
                DownloadServiceManifest manifest = DSManifestList.FirstOrDefault(m => m.Item1 == DSDataService.DropShipData)?.Item2;
                // Kept only for the S3 failure message; it falls back to an empty string when the
                // manifest has no S3 file.
                amazonBucketName = manifest?.S3File?.EndPoint ?? "";
                // The transaction key from the manifest names both the extract folder and the
                // success message built on the next line.
                TransactionKey = manifest.TransactionKey;
                result = new PluginSDK.PerformedStatusResult(true, false, string.Format("{0}: Download completed successfully for transaction key '{1}'.", DataTypeCurrent, TransactionKey),
                                                             String.Empty);
                // DataVersion and ConverterVersion are kept on the plugin so DoDownload can record
                // them after the converter succeeds.
                DataVersion = manifest.Version;
                ConverterVersion = manifest.Converter;
                // Manifest details are copied into DownloadManifestEntity, which is serialized and
                // saved once the downloads finish.
                DownloadManifestEntity.ConverterVersion = manifest.Converter;
                DownloadManifestEntity.DataVersion = manifest.Version;
                DownloadManifestEntity.FileSize = manifest.FileSize;
                DownloadManifestEntity.FullSet = manifest.FullSet;
                DownloadManifestEntity.Service = manifest.Service;
                DownloadManifestEntity.TransactionKey = manifest.TransactionKey;
                DownloadManifestEntity.UTCDate = manifest.UTCDate;
                // Every file for this transaction is extracted under a folder named after its key
                // inside the working path; DoDownload deletes this folder when it finishes.
                DownloadedZipFileExtractPath = Path.Combine(dropShipDataWorkingPath, manifest.TransactionKey.ToString());

                // With no data available the method returns success straight away, without looking
                // at the converter entry, and DoDownload then marks the status Complete.
                if (!manifest.DataAvailable)
                {
                    message = DataTypeCurrent + ": No new data updates are available.";
                    SaveDownloadAction(EnumDownloadAction.Complete);
                    Logger.Info(message);
                    return new PluginSDK.PerformedStatusResult(true, false, message, string.Empty);
                }
                else
                {
                    Logger.Info(DataTypeCurrent + ": New data updates are available.");
                }

                // The storage provider is initialized with its access and secret keys before any
                // file is fetched.
                StorageProvider.Value.Initialize(
                    new daltebex.Shasta.Framework.StorageSettings
                    {
                        AccessKey = daltebex.CommonX.Discreet.AmSP_GetKey(),
                        SecretKey = daltebex.CommonX.Discreet.AmSP_GetKeySec()
                    }
                    );
                // Records the data archive in the manifest entity so the saved manifest lists it
                // alongside any converter archive.
                DownloadManifestEntity.FilesS3.Add(new ManifestFile
                {
                    ContentType = "application/x-zip-compressed",
                    Name = manifest.S3File.Name,
                    Size = manifest.S3File.Size
                });

                string downloadFileFullName = Path.Combine(dropShipDataWorkingPath, manifest.TransactionKey.ToString() + ".zip");

                // Download progress is recorded as each phase starts, so a failure leaves the last
                // phase reached visible.
                SaveDownloadAction(EnumDownloadAction.DownloadingS3);

                // Any folder left by an earlier run with the same key is removed, so stale files
                // cannot mix with the new extraction.
                if (Directory.Exists(DownloadedZipFileExtractPath))
                {
                    Directory.Delete(DownloadedZipFileExtractPath, true);
                }
                Directory.CreateDirectory(DownloadedZipFileExtractPath);
                string destination = Path.Combine(DownloadedZipFileExtractPath, manifest.S3File.Name);
                // GetFileV3 returns a task and .Result blocks until the file is written to the
                // extract folder.
                var task = DownloadServiceHelper.GetFileV3(destination, manifest.S3File.EndPoint);
                var resultDownload = task.Result;

                SaveDownloadAction(EnumDownloadAction.ExtractingS3);
                FastZip fastZip = new FastZip();
                // The data archive is extracted next to itself and is not deleted here; DoDownload
                // reopens it to decide which extracted files to keep.
                fastZip.ExtractZip(destination, DownloadedZipFileExtractPath, null);
                // Covers the manifest handling, the S3 download and the extraction of the data
                // archive, but not the converter download below.
                DownloadElapsedTime = DateTime.Now.Subtract(startWebResponseTime);

                // if converter is available, we downlad, unzip and copy it to the converter folder
                //this will overwriting any converter stuff there now
                if (manifest.ConverterAvailable)
                {
                    // The converter archive is downloaded into the same extract folder as the data
                    // before being unpacked elsewhere.
                    string destinationConverter = Path.Combine(DownloadedZipFileExtractPath, manifest.ConverterFile.Name);
                    Logger.Info(DataTypeCurrent + ": New data converter updates are available.");
                    var taskConverter = DownloadServiceHelper.GetFileV3(destinationConverter, manifest.ConverterFile.EndPoint);
                    var resultConverter = taskConverter.Result;
                    DownloadManifestEntity.FilesConverter.Add(new ManifestFile
                    {
                        ContentType = "application/x-zip-compressed",
                        Name = manifest.ConverterFile.Name,
                        Size = manifest.ConverterFile.Size
                    }
                        );
                    
                    string localZipConverter = Path.Combine(DownloadedZipFileExtractPath, manifest.ConverterFile.Name);
                    // Extracting into the converter folder replaces files with the same names;
                    // files not in the archive stay where they are.
                    fastZip.ExtractZip(localZipConverter, converterFolderName, null);
                    
                    // The converter archive is removed once unpacked so it is not treated as data
                    // in the extract folder.
                    File.Delete(localZipConverter);
                }
                
                // DoDownload opens the first name in DownloadedFilesListS3, which is the data
                // archive saved above.
                if (manifest.DataAvailable)
                    DownloadedFilesListS3.Add(manifest.S3File.Name);
                if (manifest.ConverterAvailable)
                    DownloadedFilesListConverter.Add(manifest.ConverterFile.Name);

                // The manifest entity now includes the downloaded file entries and is saved as XML
                // for later steps.
                response = daltebex.Shasta.Framework.SerializationHelper.XmlSerialize(DownloadManifestEntity);
                SaveDownloadManifestToFile(response);
                // Reached only after every download and extraction succeeded, so true values mean
                // the files are on disk.
                newDataAvailable = manifest.DataAvailable;
                newConverterAvailable = manifest.ConverterAvailable;
            }
            catch (Amazon.S3.AmazonS3Exception amzEx)
            {
                // S3 failures name the endpoint taken from the manifest, which is empty if the
                // manifest had none.
                SaveDownloadAction(EnumDownloadAction.Failed);
                return new PluginSDK.PerformedStatusResult(false, true, "Download from bucket " + amazonBucketName + " (Amazon S3) failed.", daltebex.Helpers.Misc.StringHelpers.GetExceptionMessage(amzEx));
            }
            catch (ICSharpCode.SharpZipLib.SharpZipBaseException exZip)
            {
                // Zip errors from either extraction are reported with the unzip failure message.
                message = DataTypeCurrent + ": " + Properties.Resources.DownloadFailedZipFileUnzipError;
                SaveDownloadAction(EnumDownloadAction.Failed);
                Logger.ErrorException(message, exZip);
                return new PluginSDK.PerformedStatusResult(false, true, message,
                                                           daltebex.Helpers.Misc.StringHelpers.GetExceptionMessage(exZip));
            }
            catch (Exception exws)
            {
                // Any other failure, including a missing manifest entry, is reported with the web
                // service init failure message and an error event log type.
                message = DataTypeCurrent + ": " + Properties.Resources.DownloadFailedWebServiceInitError;
                SaveDownloadAction(EnumDownloadAction.Failed);
                Logger.ErrorException(message, exws);
                return new PluginSDK.PerformedStatusResult(false, true, message,
                                                           daltebex.Helpers.Misc.StringHelpers.GetExceptionMessage(exws),
                                                           EventLogEntryType.Error);
            }
            return result;
        }

        /// <summary>
        /// SOAP-based download: gets the server date, opens the download service with a key derived
        /// from that date, asks for a manifest and fetches the transaction archive from Amazon S3
        /// or in chunks from the service. Archives are extracted into the transaction folder and
        /// converter archives into the versioned converter folder.
        /// </summary>
        public PluginSDK.PerformedStatusResult DownloadDropShipData(string dropShipDataWorkingPath,
                                                                    string wwID,
                                                                    string previousDataVersion, string previousConverterVersion, 
                                                                    bool forceFullDownload,
                                                                    out bool newDataAvailable, out bool newConverterAvailable)
        {
            string converterFolderName = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
                                         "DalteBex",
                                         "PELRIREN",
                                         string.Format("{0}{1}", ConverterFolderNameDropShip, ConfigDataCurrent.DropShipDataVersion));

            string downloadURI = ConfigDataCurrent.WebServiceURIDropShip;
            string response = string.Empty;
            string message;

            // Built with whatever TransactionKey holds when the method is entered, before the
            // manifest from this call is parsed.
            PluginSDK.PerformedStatusResult result = new PluginSDK.PerformedStatusResult(true, false, string.Format("{0}: Download completed successfully for transaction key '{1}'.", DataTypeCurrent, TransactionKey),
                                                     String.Empty);
            // A missing converter folder is created, and the previous converter version sent to
            // the service is replaced with DataVersionNotValid.
            if (!Directory.Exists(converterFolderName))
            {
                Directory.CreateDirectory(converterFolderName);
                previousConverterVersion = DataVersionNotValid;
            }
            newDataAvailable = false;
            newConverterAvailable = false;

            // Declared outside the try so the finally block can close the client and the file
            // stream and delete the temporary archive.
            DropShipServiceClient client = null;
            FileStream fileStream = null;
            string downloadFileFullName = string.Empty;

            try
            {
                // Reapplied here although the constructor already sets it, so this path uses TLS
                // 1.2 even if other code changed the setting in between.
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

                //create the SOAP endpoint
                BasicHttpBinding binding = new BasicHttpBinding();
                // Transport security with basic authentication is used for the server date call.
                binding.Security.Mode = BasicHttpSecurityMode.Transport;
                binding.Security.Transport.ClientCredentialType = HttpClientCredentialType.Basic;

                //Determine current date on WWWebServices Server
                DateTime timeout = DateTime.UtcNow;

                // The server date endpoint is derived from the download URI; for example
                // ".../DropShipDownload.svc" becomes ".../ServerDate.svc", and a URI without that
                // text is used unchanged.
                Uri uri = new Uri(downloadURI);
                string serverURI = uri.AbsoluteUri.Replace(@"DropShipDownload.svc", @"ServerDate.svc");

                Logger.Info(DataTypeCurrent + ": Initializing Server Date service at '" + serverURI + "'.");

                // The date is read from the server rather than the local clock and feeds the key
                // used to authenticate the download service below.
                ServerDateClient sdsclient = new ServerDateClient(binding, new EndpointAddress(serverURI));
                sdsclient.ChannelFactory.Credentials.UserName.UserName = DalteBex.WSPHelper.Helper.zu;
                sdsclient.ChannelFactory.Credentials.UserName.Password = DalteBex.WSPHelper.Helper.zi;
                timeout = sdsclient.GetDate();
                sdsclient.Close();
                
                // The download service client gets its password from GenerateKey applied to the
                // server date obtained above.
                Logger.Info(DataTypeCurrent + ": Initializing Download Service at '" + downloadURI + "'.");

                // Timeouts come from configuration in seconds; the large quotas and MTOM encoding
                // let large buffered messages through in one response.
                BasicHttpBinding bindingService = new BasicHttpBinding
                                                  {
                                                      Name = "BasicHttpBinding_IDropShipDownloadService",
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
                                                      TextEncoding = Encoding.UTF8,
                                                      TransferMode = TransferMode.Buffered,
                                                      ReaderQuotas = new XmlDictionaryReaderQuotas
                                                                     {
                                                                         MaxDepth = 32,
                                                                         MaxStringContentLength = 999999999,
                                                                         MaxArrayLength = 999999999,
                                                                         MaxBytesPerRead = 999999999,
                                                                         MaxNameTableCharCount = 999999999
                                                                     }
                                                  };
                // The download service uses transport security with basic credentials for both the
                // endpoint and the proxy.
                bindingService.Security.Mode = BasicHttpSecurityMode.Transport;
                bindingService.Security.Transport.ClientCredentialType = HttpClientCredentialType.Basic;
                bindingService.Security.Transport.ProxyCredentialType = HttpProxyCredentialType.Basic;

                //instantiate an instance of the Drop Ship Download Service
                client = new DropShipServiceClient(bindingService, new EndpointAddress(downloadURI))
                         {
                             ChannelFactory =
                             {
                                 Credentials = {UserName = {UserName = "wcfuser", Password = DalteBex.WSPHelper.Helper.GenerateKey(timeout)}}
                             }
                         };
                Logger.Info(DataTypeCurrent + ": Requesting data from '" + downloadURI + "'.");

                // Same versioned manifest name as the REST path, so InvokeConverter finds the file
                // whichever path saved it.
                ManifestFileFullName = Path.Combine(dropShipDataWorkingPath,
                                                         string.Format("DSManifestV{0}.xml", ConfigDataCurrent.DropShipDataVersion));
                try
                {
                    // The init call is timed separately; InitElapsedTime appears in the success
                    // log written by DoDownload.
                    SaveDownloadAction(EnumDownloadAction.Initializing);

                    DateTime startWebResponseTime = DateTime.Now;
                    // The response is the manifest XML describing this transaction's files.
                    response = client.InitializeDropShipData(wwID, previousDataVersion, previousConverterVersion, forceFullDownload);
                    InitElapsedTime = DateTime.Now.Subtract(startWebResponseTime);

                }
                catch (Exception exws)
                {
                    // A failed init call returns a failure result instead of throwing.
                    message = DataTypeCurrent + ": " + Properties.Resources.DownloadFailedWebServiceInitError;
                    SaveDownloadAction(EnumDownloadAction.Failed);
                    Logger.ErrorException(message, exws);
                    return new PluginSDK.PerformedStatusResult(false, true, message,
                                                               daltebex.Helpers.Misc.StringHelpers.GetExceptionMessage(exws),
                                                               EventLogEntryType.Error);
                }

                try
                {
                    // Splits the manifest into three lists: files inside the transaction archive,
                    // files to fetch from S3, and converter files.
                    GetDataFromManifestDocument(response, out DownloadedFilesListRegular, out DownloadedFilesListS3, out DownloadedFilesListConverter);
                    // The extract folder name uses TransactionKey as it stands after the manifest
                    // is parsed.
                    DownloadedZipFileExtractPath = Path.Combine(dropShipDataWorkingPath,
                                                                TransactionKey.ToString());
                    //setting it up so it checks for a combination of the data containing files and S3 holding files.
                    if (DownloadedFilesListRegular.Count > 0 || DownloadedFilesListS3.Count > 0)
                    {
                        // Either regular or S3 files count as new data.
                        newDataAvailable = true;
                    }
                    // Converter files alone set only the converter flag.
                    if (DownloadedFilesListConverter.Count > 0)
                    {
                        newConverterAvailable = true;
                    }
                    // The raw manifest response is saved as received.
                    SaveDownloadManifestToFile(response);
                }
                catch (Exception exm)
                {
                    // Manifest parsing errors are reported with the manifest-open failure message.
                    message = DataTypeCurrent + ": " + Properties.Resources.DownloadFailedManifestOpenError;
                    SaveDownloadAction(EnumDownloadAction.Failed);
                    Logger.ErrorException(message, exm);
                    return new PluginSDK.PerformedStatusResult(false, true, message,
                                                               daltebex.Helpers.Misc.StringHelpers.GetExceptionMessage(exm),
                                                               EventLogEntryType.Error);
                }
                // With all three lists empty nothing is downloaded, the data flag is cleared and
                // success is returned.
                if (DownloadedFilesListRegular.Count == 0 && DownloadedFilesListS3.Count == 0 && DownloadedFilesListConverter.Count == 0)
                {
                    newDataAvailable = false;
                    message = DataTypeCurrent + ": No new data updates are available.";
                    SaveDownloadAction(EnumDownloadAction.Complete);
                    Logger.Info(message);
                    return new PluginSDK.PerformedStatusResult(true, false, message, string.Empty);
                }
                else
                {
                    Logger.Info(DataTypeCurrent + ": New data updates are available.");
                }

                // Temporary local name for the transaction archive; the finally block deletes it.
                downloadFileFullName = Path.Combine(dropShipDataWorkingPath,
                                                        TransactionKey.ToString() + ".zip");
                long bytesRead = 0;

                DateTime startDownloadTime = DateTime.Now;

                // Regular and converter files both arrive inside the single transaction archive,
                // so either list triggers its download.
                if (DownloadedFilesListRegular.Count > 0 || DownloadedFilesListConverter.Count > 0)
                {
                    Logger.Info(DataTypeCurrent + ": Downloading new data.");

                    SaveDownloadAction(EnumDownloadAction.Downloading);

                    // Any archive left from an earlier run with the same key is removed first.
                    if (File.Exists(downloadFileFullName))
                    {
                        File.Delete(downloadFileFullName);
                    }

                    bytesRead = 0;

                    // An archive staged as "<key>.zip" under the bucket's "out" prefix is
                    // preferred; the chunked service download is used only when it is absent.
                    bool fileExistsInS3 = FileExistsInAmazonS3(string.Format("{0}/out", _amazonBucketName),
                                                                string.Format("{0}.zip", TransactionKey));
                    if (fileExistsInS3)
                    {
                        Logger.Info(DataTypeCurrent + ": Downloading from Amazon S3.");
                        result = DownloadFileFromAmazonS3(string.Format("{0}/out", _amazonBucketName),
                                                            string.Format("{0}.zip", TransactionKey),
                                                            downloadFileFullName, out bytesRead);
                    }
                    else
                    {
                        // Chunked download: each call passes the running offset and receives the
                        // next block of the archive.
                        Logger.Info(DataTypeCurrent + ": Downloading from Download Service.");
                        long startIndex = 0;

                        fileStream = new FileStream(downloadFileFullName, FileMode.Create, FileAccess.Write);

                        bool hasMoreData = true;
                        // Stops on an empty chunk or once DownloadFileSizeExpected bytes have
                        // arrived; with 2,500,000 expected and 1,000,000-byte chunks the counter
                        // goes 1,000,000, 2,000,000, 2,500,000 and no fourth request is sent.
                        while (hasMoreData && bytesRead < DownloadFileSizeExpected) //As long as there is data
                        {
                            byte[] data = null;
                            try
                            {
                                // A chunk failure returns immediately; the finally block still
                                // closes the stream and deletes the partial file.
                                data = client.DownloadDropShipData(TransactionKey, startIndex);
                            }
                            catch (Exception exws)
                            {
                                message = DataTypeCurrent + ": " + Properties.Resources.DownloadFailedWebServiceChunkError;
                                SaveDownloadAction(EnumDownloadAction.Failed);
                                Logger.ErrorException(message, exws);
                                return new PluginSDK.PerformedStatusResult(false, true, message,
                                                                           daltebex.Helpers.Misc.StringHelpers.GetExceptionMessage(exws),
                                                                           EventLogEntryType.Error);
                            }

                            if (data.Length > 0)
                            {
                                // Each chunk is written and flushed to disk before the offset and
                                // byte count advance by its length.
                                fileStream.Write(data, 0, data.Length);
                                FlushFileBuffers(fileStream.Handle);
                                startIndex += data.Length;
                                bytesRead += data.Length;
                            }
                            else
                            {
                                hasMoreData = false;
                            }
                        }
                        // The stream is closed here so the size check and extraction below can
                        // read the finished file.
                        fileStream.Close();

                        result = new PluginSDK.PerformedStatusResult(true, false, "Success", string.Empty);
                    }
                    // Covers both the S3 result and the chunked success result.
                    if (!result.Success)
                    {
                        SaveDownloadAction(EnumDownloadAction.Failed);
                        return result;
                    }
                }

                // Recorded even when there are no S3 files to fetch.
                SaveDownloadAction(EnumDownloadAction.DownloadingS3);

                List<ZipEntry> dataConverterEntries = new List<ZipEntry>();


                // Only the first name in the S3 list is downloaded and extracted, from the bucket
                // root rather than the "out" prefix.
                if (DownloadedFilesListS3.Count > 0)
                {
                    // The extract folder is wiped and recreated before the S3 file lands in it.
                    if (Directory.Exists(DownloadedZipFileExtractPath))
                    {
                        Directory.Delete(DownloadedZipFileExtractPath, true);
                    }
                    Directory.CreateDirectory(DownloadedZipFileExtractPath);
                    bytesRead = 0;
                    string destination = Path.Combine(DownloadedZipFileExtractPath, DownloadedFilesListS3[0]);
                    result = DownloadFileFromAmazonS3(_amazonBucketName,
                                                        DownloadedFilesListS3[0],
                                                         destination, out bytesRead);
                    if (!result.Success)
                    {
                        SaveDownloadAction(EnumDownloadAction.Failed);
                        return result;
                    }
                    try
                    {
                        // The S3 archive is extracted into the transaction folder, where the main
                        // archive is also extracted later.
                        SaveDownloadAction(EnumDownloadAction.ExtractingS3);
                        FastZip fastZip = new FastZip();
                        fastZip.ExtractZip(destination, DownloadedZipFileExtractPath, null);

                    }
                    catch (Exception exzip)
                    {
                        message = DataTypeCurrent + ": " + Properties.Resources.DownloadFailedZipFileUnzipError;
                        SaveDownloadAction(EnumDownloadAction.Failed);
                        Logger.ErrorException(message, exzip);
                        return new PluginSDK.PerformedStatusResult(false, true, message,
                                                                   daltebex.Helpers.Misc.StringHelpers.GetExceptionMessage(exzip));
                    }
                }
                // Measures only the archive downloads, unlike the REST path, which also includes
                // extraction.
                DownloadElapsedTime = DateTime.Now.Subtract(startDownloadTime);

                // The archive size must match the expected size exactly; for example 2,500,000
                // expected against 2,400,000 on disk fails as corrupt before any extraction.
                if (DownloadedFilesListRegular.Count > 0 || DownloadedFilesListConverter.Count > 0)
                {
                    FileInfo fileInfo = new FileInfo(downloadFileFullName);
                    if (fileInfo.Length != DownloadFileSizeExpected)
                    {
                        message = DataTypeCurrent + ": " + string.Format(Properties.Resources.DownloadFailedZipFileCorrupt, DownloadFileSizeExpected, fileInfo.Length);
                        SaveDownloadAction(EnumDownloadAction.Failed);
                        Logger.Error(message);
                        return new PluginSDK.PerformedStatusResult(false, true, message,
                                                                   string.Empty,
                                                                   EventLogEntryType.Error);
                    }
                }
                
                try
                {
                    // The transaction archive is extracted into the same folder as any S3 files.
                    if (DownloadedFilesListRegular.Count > 0 || DownloadedFilesListConverter.Count > 0)
                    {
                        SaveDownloadAction(EnumDownloadAction.Extracting);
                        FastZip fastZip = new FastZip();
                        fastZip.ExtractZip(downloadFileFullName, DownloadedZipFileExtractPath, null);
                    }
                }
                catch (Exception exzip)
                {
                    message = DataTypeCurrent + ": " + Properties.Resources.DownloadFailedZipFileUnzipError;
                    SaveDownloadAction(EnumDownloadAction.Failed);
                    Logger.ErrorException(message, exzip);
                    return new PluginSDK.PerformedStatusResult(false, true, message,
                                                               daltebex.Helpers.Misc.StringHelpers.GetExceptionMessage(exzip),
                                                               EventLogEntryType.Error);
                }
                try
                {
                    // Converter files are listed by name relative to the extract folder.
                    if (DownloadedFilesListConverter.Count > 0)
                    {
                        Logger.Info(DataTypeCurrent + ": New data converter updates are available.");
                        foreach (string fileName in DownloadedFilesListConverter)
                        {
                            string fileFullName = Path.Combine(DownloadedZipFileExtractPath, fileName);
                            // The extension is upper-cased first, so ".zip" and ".ZIP" both match;
                            // other converter files are left where they were extracted.
                            if (Path.GetExtension(fileFullName.ToUpper()) == ".ZIP")
                            {
                                FastZip fastZip = new FastZip();
                                // Each converter archive is unpacked into the versioned converter
                                // folder and deleted afterwards.
                                fastZip.ExtractZip(fileFullName, converterFolderName, null);
                                File.Delete(fileFullName);
                            }
                        }
                        Logger.Info(DataTypeCurrent + ": New data converter update successfully applied.");
                    }
                }
                catch (Exception exv)
                {
                    message = DataTypeCurrent + ": Failed to update data converter. Unable to copy downloaded data converter files.";
                    SaveDownloadAction(EnumDownloadAction.Failed);
                    Logger.ErrorException(message, exv);
                    return new PluginSDK.PerformedStatusResult(false, true, message,
                                                               daltebex.Helpers.Misc.StringHelpers.GetExceptionMessage(exv),
                                                               EventLogEntryType.Error);
                }

                // Complete is recorded only after every download and extraction step succeeded.
                SaveDownloadAction(EnumDownloadAction.Complete);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // Cleanup runs on every exit path; any error here is swallowed so it cannot hide
                // the result being returned.
                try
                {
                    if (File.Exists(downloadFileFullName))
                        File.Delete(downloadFileFullName);
                    client.Close();
                    if (fileStream != null)
                        fileStream.Close();

                    // Removes the staged "<key>.zip" from the bucket's "out" prefix after the run,
                    // whether or not it was the download source.
                    DeleteFileFromAmazonS3(string.Format("{0}/out", _amazonBucketName),
                                            string.Format("{0}.zip", TransactionKey));
                }
                catch
                {
                    
                }
            }
            return result;
        }

        /// <summary>
        /// Runs one full update: ensures the working folder, takes the status file lock, downloads
        /// through the REST path, trims the extracted files to the current version, records
        /// progress and runs the converter. Unexpected errors become a failure result and a
        /// notification, and the extract folder is removed at the end.
        /// </summary>
        public virtual PluginSDK.PerformedStatusResult DoDownload(string dropShipDataWorkingPath, bool downloadFullDataSet)
        {
            FileStream fileStream = null;
            PluginSDK.PerformedStatusResult result = null;
            string wwID = string.Empty;

            string message;

            try
            {
                // A working folder that cannot be created ends the run with a failure before the
                // status file is touched.
                if (!Directory.Exists(dropShipDataWorkingPath))
                {
                    Logger.Info(DataTypeCurrent + ": Creating data download working folder.");
                    Directory.CreateDirectory(dropShipDataWorkingPath);
                }
            }
            catch (Exception ex)
            {
                message = DataTypeCurrent + ": Could not create data download working folder.";
                SaveDownloadAction(EnumDownloadAction.Failed);
                Logger.ErrorException(message, ex);
                return new PluginSDK.PerformedStatusResult(false, true, message,
                    daltebex.Helpers.Misc.StringHelpers.GetExceptionMessage(ex),
                    EventLogEntryType.Error);
            }

            try
            {
                // Returns false when another instance already holds the status file; in that case
                // nothing is downloaded.
                if (LoadProcessStatusInfoIfFileNotLocked(ref fileStream))
                {
                    // Versions recorded by the last successful run are passed as the previous
                    // versions for this download.
                    string previousDataVersion = DownloadStatusValues.OnSchedule.DataVersion;
                    string previousConverterVersion = DownloadStatusValues.DataConverter.ConverterVersion;
                    bool hasNewData = false;
                    bool hasNewConverter = false;

                    Logger.Info(DataTypeCurrent + ": Starting new data download.");

                    // InProgress is written to the status file before the download starts.
                    DownloadStatusValues.OnSchedule.Status = EnumDropShipDataStatus.InProgress;
                    DownloadStatusValues.OnSchedule.DateTime = DateTime.Now;
                    SaveProcessStatusInfoToFile(fileStream);
                    hasNewData = false;
                    // The REST path is the one used here; its out flags decide which branch below
                    // runs.
                    result = DownloadRESTfulDropShipData(dropShipDataWorkingPath, wwID,
                                        previousDataVersion, previousConverterVersion,
                                        downloadFullDataSet, out hasNewData, out hasNewConverter);
                    if (result.Success)
                    {
                        if (hasNewData)
                        {
                            List<ZipEntry> dataConverterEntries = new List<ZipEntry>();
                            // Reopens the data archive saved by the download and walks its entries
                            // to decide which extracted files to keep.
                            if (DownloadedFilesListS3.Count > 0) //filter the manifest based on what we downloaded
                            {
                                ZipFile zipManifest = new ZipFile(System.IO.File.OpenRead(Path.Combine(DownloadedZipFileExtractPath, DownloadedFilesListS3[0])));
                                foreach (ZipEntry entry in zipManifest)
                                {
                                    // Entries that are directories or whose names do not parse are
                                    // left untouched and are not added to the converter manifest.
                                    DownloadServiceHelper.ParsedFileName parsedFile = DownloadServiceHelper.ParseFileName(entry.Name);
                                    if (entry.IsFile && parsedFile != null)
                                    {
                                        // A version differential of 0 keeps the entry for the
                                        // converter; any other value deletes the already-extracted
                                        // file.
                                        if (parsedFile.VersionDifferential == 0)
                                        {
                                            dataConverterEntries.Add(entry);
                                        }
                                        else
                                        {
                                            File.Delete(Path.Combine(DownloadedZipFileExtractPath, entry.Name));
                                        }
                                    }
                                }
                                // The archive is closed before it is deleted so the file is no
                                // longer open.
                                zipManifest.Close();
                                File.Delete(Path.Combine(DownloadedZipFileExtractPath, DownloadedFilesListS3[0]));
                            }
                            // Writes the list of kept entries, which is empty when there was no S3
                            // file.
                            SaveDataConverterManifestToFile(dataConverterEntries);

                            Logger.Info(DataTypeCurrent + ": " + string.Format(Properties.Resources.DownloadSuccessful,
                                                                daltebex.Helpers.Misc.TimeHelpers.DurationInSeconds(InitElapsedTime),
                                                                daltebex.Helpers.Misc.TimeHelpers.DurationInSeconds(DownloadElapsedTime)));

                            // Status moves to New and the converter status to InProgress before
                            // the converter runs.
                            DownloadStatusValues.OnSchedule.Status = EnumDropShipDataStatus.New;
                            DownloadStatusValues.OnSchedule.DateTime = DateTime.Now;
                            DownloadStatusValues.OnSchedule.Message = result.Message;
                            DownloadStatusValues.OnSchedule.ExceptionMsg = string.Empty;
                            DownloadStatusValues.DataConverter.Status = EnumDropShipDataStatus.InProgress;


                            // The status stream is released before InvokeConverter, which copies
                            // StatusFileFullName and later moves a file back over it.
                            SaveProcessStatusInfoToFile(fileStream);
                            CloseAndUnlockFileStream(ref fileStream);

                            // Within this branch hasNewData is already true, so the converter is
                            // started whenever new data arrived.
                            if (hasNewData || hasNewConverter)
                            {
                                Logger.Info(DataTypeCurrent + ": Starting data converter.");
                                result = InvokeConverter(dropShipDataWorkingPath);
                                if (result.Success)
                                {
                                    Logger.Info(DataTypeCurrent + ": Data conversion completed successfully.");
                                    // After a successful conversion the status is saved again with
                                    // the new DataVersion and ConverterVersion taken from the
                                    // manifest.
                                    SaveProcessStatusInfoToFile(ref fileStream,
                                                                DataVersion, ConverterVersion);
                                }
                                else
                                {
                                    // On converter failure the status written before the converter
                                    // ran is left as is.
                                    Logger.Error(DataTypeCurrent + ": Data conversion failed.");
                                }
                            }
                            else
                            {
                                Logger.Info(DataTypeCurrent + ": Data conversion unavailable.");
                            }
                        }
                        else
                        {
                            // No new data: the status is marked Complete with the download
                            // message.
                            DownloadStatusValues.OnSchedule.Status = EnumDropShipDataStatus.Complete;
                            DownloadStatusValues.OnSchedule.DateTime = DateTime.Now;
                            DownloadStatusValues.OnSchedule.Message = result.Message;
                            DownloadStatusValues.OnSchedule.ExceptionMsg = string.Empty;
                            SaveProcessStatusInfoToFile(fileStream);
                        }
                    }
                    else
                    {
                        // A failed download records the result's message and exception text in the
                        // status file.
                        Logger.Error(DataTypeCurrent + ": Data download failed.");
                        DownloadStatusValues.OnSchedule.Status = EnumDropShipDataStatus.Failed;
                        DownloadStatusValues.OnSchedule.DateTime = DateTime.Now;
                        DownloadStatusValues.OnSchedule.Message = result.Message;
                        DownloadStatusValues.OnSchedule.ExceptionMsg = result.ExceptionMessage;
                        SaveProcessStatusInfoToFile(fileStream);
                    }
                }
                else
                {
                    // Another instance holds the status file; a successful result carrying that
                    // message is returned.
                    message = DataTypeCurrent + ": " + Properties.Resources.MultipleInstancesAreRunning;
                    Logger.Info(message);
                    result = new PluginSDK.PerformedStatusResult(true, false, message, string.Empty);
                }
            }
            catch (Exception ex)
            {
                // The message includes whatever TransactionKey holds at the time of the error.
                message = DataTypeCurrent + ": " + string.Format(Properties.Resources.DownloadFailedUnexpectedError, TransactionKey);
                SaveDownloadAction(EnumDownloadAction.Failed);
                Logger.ErrorException(message, ex);
                result = new PluginSDK.PerformedStatusResult(false, true, message,
                                                             daltebex.Helpers.Misc.StringHelpers.GetExceptionMessage(ex),
                                                             EventLogEntryType.Error);
                // Unexpected errors are also sent as a notification through the SES adapter.
                sesAdapter.SendBySES(message,
                    daltebex.Helpers.Misc.StringHelpers.GetExceptionMessage(ex));
            }
            finally
            {
                try
                {
                    // The status lock is released first, then the transaction extract folder is
                    // emptied and removed; errors here are ignored.
                    CloseAndUnlockFileStream(ref fileStream);
                    if (Directory.Exists(DownloadedZipFileExtractPath))
                    {
                        daltebex.Helpers.Files.FileHelpers.deleteFilesFromFolder(DownloadedZipFileExtractPath, "*.*", true);

                        Directory.Delete(DownloadedZipFileExtractPath);
                    }
                }
                catch
                {
                    
                }
            }
            // Returns the converter result when the converter ran, otherwise the download or lock
            // result.
            return result;
        }

        #endregion


        #region ISchedulePluginV2 Members

        /// <summary>
        /// Each ISchedulePluginV2 member is implemented explicitly and returns the matching base
        /// class value, so the scheduler sees the same settings through either interface.
        /// </summary>
        string PluginSDK.ISchedulePluginV2.NameOnly => base.NameOnly;

        string PluginSDK.ISchedulePluginV2.Version => base.Version;

        string PluginSDK.ISchedulePluginV2.Description => base.Description;

        string PluginSDK.ISchedulePluginV2.ScheduleRecommendation => base.ScheduleRecommendation;

        bool PluginSDK.ISchedulePluginV2.ShowConfigUIOnlyInExpertMode => base.ShowConfigUIOnlyInExpertMode;

        int PluginSDK.ISchedulePluginV2.MaxConcurrentInstances => base.MaxConcurrentInstances;

        int PluginSDK.ISchedulePluginV2.MaxScheduledInstances => base.MaxScheduledInstances;

        bool PluginSDK.ISchedulePluginV2.AllowQueuing => base.AllowQueuing;

        bool PluginSDK.ISchedulePluginV2.SubscriptionIsValid => base.SubscriptionIsValid;

        int PluginSDK.ISchedulePluginV2.NumRetries => base.NumRetries;

        int PluginSDK.ISchedulePluginV2.RetryNumSeconds => base.RetryNumSeconds;

        bool PluginSDK.ISchedulePluginV2.RunAtStartup => base.RunAtStartup;

        PluginSDK.enum_FrequencyType PluginSDK.ISchedulePluginV2.Frequency => base.Frequency;

        int PluginSDK.ISchedulePluginV2.RecursEvery => base.RecursEvery;

        Dictionary<DayOfWeek, bool> PluginSDK.ISchedulePluginV2.WeeklyDaysOfWeek => base.WeeklyDaysOfWeek;

        PluginSDK.enum_OccursType PluginSDK.ISchedulePluginV2.MonthlyRecurs => base.MonthlyRecurs;

        PluginSDK.enum_WeekWhenType PluginSDK.ISchedulePluginV2.MonthlyWeekWhen => base.MonthlyWeekWhen;

        DayOfWeek PluginSDK.ISchedulePluginV2.MonthlyWeekDay => base.MonthlyWeekDay;

        PluginSDK.enum_DailyFrequencyType PluginSDK.ISchedulePluginV2.DailyFrequency => base.DailyFrequency;

        TimeSpan PluginSDK.ISchedulePluginV2.DailyRecursOnceAt => base.DailyRecursOnceAt;

        int PluginSDK.ISchedulePluginV2.DailyRecursEvery => base.DailyRecursEvery;

        PluginSDK.enum_TimePart PluginSDK.ISchedulePluginV2.DailyRecursEveryInterval => base.DailyRecursEveryInterval;

        TimeSpan PluginSDK.ISchedulePluginV2.DailyRecursStartingAt => base.DailyRecursStartingAt;

        TimeSpan PluginSDK.ISchedulePluginV2.DailyRecursEndingAt => base.DailyRecursEndingAt;

        int PluginSDK.ISchedulePluginV2.SubscriptionOption => base.SubscriptionOption;

        #endregion
    }
}
