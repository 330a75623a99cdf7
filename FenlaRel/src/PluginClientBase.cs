/*
 * Serves as the shared base of the postal data plug-ins that a scheduler runs. On each run it
 * loads the schedule's configuration, invokes the subclass's own parameterless PerformAction, and
 * reports the result through a notification. Subclasses then open the process status file
 * exclusively. That step reloads the recorded download, converter and import state and asks the
 * API helper for a fresh download manifest keyed by data type. The status stays locked until
 * CloseAndUnlockFileStream, so the save methods must receive the same open stream. Manifest
 * parsing, manifest saving, Amazon S3 transfers and logging are helpers for the subclasses.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;

using Amazon.S3;
using Amazon.S3.Model;

using ICSharpCode.SharpZipLib.Zip;

using NLog;

using PluginSDK;

using daltebex.Helpers.Misc;
using daltebex.Helpers.Notifications;
using daltebex.Shasta.Framework;
using daltebex.WizardPlugInBase;

namespace FenlaRel
{
    /// <summary>
    /// Keys of the download manifests in PluginClientBase.DSManifestList: DropShipData and LabelList
    /// for the data/converter plug-ins, DropShip and LabelList for the TSV postal data sets.
    /// </summary>
    public enum DSDataService
    {
        /// <summary>
        /// These names also exist on the framework's DSDataService enum, which is why
        /// RequestDownloadManifest writes the framework enum fully qualified.
        /// </summary>
        DropShipData,
        DropShip,
        LabelList
    }

    /// <summary>
    /// State of a download, a data conversion or a data import in the process status file.
    /// </summary>
    public enum EnumDropShipDataStatus
    {
        /// <summary>
        /// Each of the three sections of DownloadStatusInfo holds one of these; a fresh status
        /// starts at Complete.
        /// </summary>
        InProgress,
        New,
        Complete,
        Failed
    }

    /// <summary>
    /// Contents of a plug-in's process status file (e.g. DropShipProcessStatusV3.xml): the state and
    /// data version of the last scheduled download, of the data converter and of the data import.
    /// </summary>
    [Serializable]
    [XmlRoot("ProcessStatus")]
    public class DownloadStatusInfo
    {
        /// <summary>
        /// Every section is created up front, so a status file that lacks a section still
        /// deserializes with that section present and holding its defaults.
        /// </summary>
        public OnScheduleInfo OnSchedule = new OnScheduleInfo();
        public DataConverterInfo DataConverter = new DataConverterInfo();
        public DataImporterInfo DataImporter = new DataImporterInfo();

        public class OnScheduleInfo
        {
            public EnumDropShipDataStatus Status = EnumDropShipDataStatus.Complete;
            public DateTime DateTime = DateTime.MinValue;
            public string Message = string.Empty;
            public string ExceptionMsg = string.Empty;
            /// <summary>
            /// A new or unreadable status file reports DataVersion 000.00.00. That is the same
            /// marker RequestDownloadManifest sends instead of the recorded version when a full
            /// data set is requested.
            /// </summary>
            public string DataVersion = PluginClientBase.DataVersionNotValid;
            public bool GetFullDataSet;
            public PluginClientBase.EnumDownloadAction DownloadAction = PluginClientBase.EnumDownloadAction.Complete;
        }

        public class DataConverterInfo
        {
            public EnumDropShipDataStatus Status = EnumDropShipDataStatus.Complete;
            /// <summary>
            /// This stays at the not-valid marker until SaveProcessStatusInfoToFile is given a
            /// non-empty converter version. It is sent with the manifest request of the
            /// data/converter plug-ins.
            /// </summary>
            public string ConverterVersion = PluginClientBase.DataVersionNotValid;
        }

        public class DataImporterInfo
        {
            public EnumDropShipDataStatus Status = EnumDropShipDataStatus.Complete;
            public DateTime DateTime = DateTime.MinValue;
            public string Message = string.Empty;
            public string ExceptionMsg = string.Empty;
        }
    }

    /// <summary>
    /// Base of the postal data plug-ins (Drop Ship and Labeling List data, TSV postal data): the
    /// scheduler contract, the configuration per schedule id, the process status and manifest files,
    /// the download manifests from the Ralnelor API and the Amazon S3 transfers.
    /// A plain PluginClientBase (on-demand request) runs the postal data update.
    /// </summary>
    public class PluginClientBase : daltebex.PlugIns.PlugInBase
    {
        /// <summary>
        /// RequestDownloadManifest tests DataTypeCurrent with Contains, so a data type such as
        /// "LabelListV3" still counts as Labeling List data.
        /// </summary>
        public const string DataTypeDropShip = "DropShip";
        public const string DataTypeLabelList = "LabelList";
        public const string StatusFileNameDropShip = "DropShipProcessStatus.xml";
        public const string StatusFileNameLabelList = "LabelListProcessStatus.xml";
        public const string ConverterFolderNameDropShip = "DropShipConverterV";
        public const string ConverterFolderNameLabelList = "LabelListConverterV";
        /// <summary>
        /// This is the version marker for "no data in place". It starts the status file's data and
        /// converter versions, and a full data set request sends it in place of the recorded
        /// version.
        /// </summary>
        public const string DataVersionNotValid = "000.00.00";
        public const string ConfigFileName = "DropShipDataConfig.xml";
        /// <summary>
        /// The constructor hands this version to the base class as the latest configuration file
        /// version.
        /// </summary>
        public const string ConfigFileVersion = "1.0.3";

        /// <summary>
        /// SaveDownloadAction stores the current step both in DownloadActionCurrent and in the
        /// status file's OnSchedule section, so a saved status shows where a run stopped.
        /// </summary>
        public enum EnumDownloadAction
        {
            Initializing,
            Downloading,
            DownloadingS3,
            Extracting,
            ExtractingS3,
            Complete,
            Failed
        }

        /// <summary>
        /// Manifest of one download as saved for the data converter.
        /// </summary>
        [Serializable]
        [XmlRoot("DownloadManifest")]
        public class DownloadManifest
        {
            public string ConverterVersion { get; set; }
            public string DataVersion { get; set; }
            public long FileSize { get; set; }
            public bool FullSet { get; set; }
            public string Service { get; set; }
            public Guid TransactionKey { get; set; }
            public DateTime UTCDate { get; set; }
            /// <summary>
            /// The three lists start empty, so an element missing from the manifest XML leaves an
            /// empty list. GetDataFromManifestDocument can then project names without a null check.
            /// </summary>
            public List<ManifestFile> Files { get; set; } = new List<ManifestFile>();
            public List<ManifestFile> FilesS3 { get; set; } = new List<ManifestFile>();
            public List<ManifestFile> FilesConverter { get; set; } = new List<ManifestFile>();
        }

        [Serializable]
        public class ManifestFile
        {
            public string ContentType { get; set; }
            public string Name { get; set; }
            public long Size { get; set; }
        }

        /// <summary>
        /// Download manifests of the current run, one per data service; filled from the Ralnelor
        /// API when a plug-in loads its process status.
        /// </summary>
        public static List<Tuple<DSDataService, DownloadServiceManifest>> DSManifestList = new List<Tuple<DSDataService, DownloadServiceManifest>>();

        /// <summary>
        /// These per-instance lists are cleared each time the process status is loaded, so a run
        /// never sees names left over from a previous run.
        /// </summary>
        public List<string> DownloadedFilesListRegular = new List<string>();
        public List<string> DownloadedFilesListS3 = new List<string>();
        public List<string> DownloadedFilesListConverter = new List<string>();

        /// <summary>
        /// Holding null here makes the sesAdapter property build a new adapter;
        /// LoadConfigurationForSchedule sets it to null after reading a configuration.
        /// </summary>
        private SESAdapter _sesAdapter;

        /// <summary>
        /// The base class uses these values for the configuration file name and version, the
        /// plug-in's display names and the registry key. The logger name follows the runtime type,
        /// so subclass logs carry their own name.
        /// </summary>
        public PluginClientBase()
        {
            _configFileName = ConfigFileName;
            _configFileVersionLatest = ConfigFileVersion;
            _plugInName = "Postal Data Client";
            _plugInNameAbbrev = "PDCPI";
            _pluginRegistryKeyPath = @"SOFTWARE\DalteBex\Scheduler\PELRIREN";
            _plugInVersion = typeof(PluginClientBase).Assembly.GetName().Version.ToString();
            DataTypeCurrent = DataTypeDropShip;
            _logger = LogManager.GetLogger(GetType().FullName);
        }

        #region State of the current run

        /// <summary>
        /// ReadConfiguration replaces this object as a whole, so callers must not hold on to an
        /// earlier instance.
        /// </summary>
        public PluginConfiguration ConfigDataCurrent { get; set; } = new PluginConfiguration();
        public string DataTypeCurrent { get; set; }
        public DownloadStatusInfo DownloadStatusValues { get; set; } = new DownloadStatusInfo();
        public DownloadManifest DownloadManifestEntity { get; set; } = new DownloadManifest();
        public Guid TransactionKey { get; set; }
        public string DataVersion { get; set; }
        public string ConverterVersion { get; set; }
        public string StatusFileFullName { get; set; }
        public string ManifestFileFullName { get; set; }
        public string DownloadedZipFileExtractPath { get; set; }
        public string DownloadedZipFileFullName { get; set; }
        public long DownloadFileSizeExpected { get; set; }
        public TimeSpan InitElapsedTime { get; set; }
        public TimeSpan DownloadElapsedTime { get; set; }
        public bool DataUpdateIsRequired { get; set; }
        public bool DataIsFullSet { get; set; }
        /// <summary>
        /// Only SaveDownloadAction sets this.
        /// </summary>
        public EnumDownloadAction DownloadActionCurrent { get; private set; }

        /// <summary>
        /// Storage provider for the S3 downloads, created on first use.
        /// </summary>
        public Lazy<IStorageProvider> StorageProvider { get; } = new Lazy<IStorageProvider>(() => new daltebex.Shasta.Providers.AmazonStorageProvider());

        /// <summary>
        /// Failure mail to the configured download failure addresses, created on first use.
        /// </summary>
        protected SESAdapter sesAdapter
        {
            get
            {
                // The recipients are read from the configuration at creation time only. A
                // configuration loaded later takes effect only after _sesAdapter is reset.
                if (_sesAdapter == null)
                    _sesAdapter = new SESAdapter { Recipients = ConfigDataCurrent.DownloadFailureNotificationAddresses };
                return _sesAdapter;
            }
        }

        #endregion

        #region Scheduler contract

        public override string Name
        {
            get { return _plugInName; }
        }

        /// <summary>
        /// Runs the plug-in for the schedule info.guidID: loads (or creates with defaults) the
        /// schedule's configuration, runs the plug-in's own PerformAction(), then sends the
        /// notification mail the configuration asks for.
        /// </summary>
        public override PerformedStatusResult PerformAction(PerformInfo info)
        {
            // A plain PluginClientBase does no work of its own here: it hands the whole request to
            // a new PostalDataUpdaterPlugin and returns its result.
            if (GetType() == typeof(PluginClientBase))
                return new PostalDataUpdaterPlugin().PerformAction(info);

            PerformedStatusResult result;
            try
            {
                // The configuration must be loaded before the subclass runs, since that run reads
                // ConfigDataCurrent, for example GetFullDataSet in RequestDownloadManifest.
                LoadConfigurationForSchedule(info.guidID);
                // An on-demand full data set request overrides the configuration for this run
                // only. The flag is set after the configuration has been saved, so it is not
                // written back.
                if (info.DownloadFullDataSet)
                    ConfigDataCurrent.GetFullDataSet = true;

                // Type.EmptyTypes selects the subclass's parameterless PerformAction, not this
                // overload with PerformInfo.
                MethodInfo performAction = GetType().GetMethod("PerformAction", BindingFlags.Public | BindingFlags.Instance, null, Type.EmptyTypes, null);
                result = (PerformedStatusResult)performAction.Invoke(this, null);
                // A subclass that returns null still produces a failure result, so notification
                // and caller always get a result.
                if (result == null)
                    result = new PerformedStatusResult(false, true, _plugInName + ": no result was returned.", string.Empty, EventLogEntryType.Error);
            }
            catch (Exception ex)
            {
                // MethodInfo.Invoke wraps exceptions thrown by the invoked method in a
                // TargetInvocationException, so the inner exception is unwrapped to log and report
                // the real cause.
                Exception cause = ex is TargetInvocationException && ex.InnerException != null ? ex.InnerException : ex;
                Logger.Error("[PerformAction] failed for " + _plugInName + ". " + StringHelpers.GetExceptionMessage(cause));
                // TransactionKey is only set once a manifest has been read. A run that fails
                // before that reports an empty Guid here.
                result = new PerformedStatusResult(false, true, _plugInName + ": " + string.Format(Properties.Resources.DownloadFailedUnexpectedError, TransactionKey),
                                                   StringHelpers.GetExceptionMessage(cause), EventLogEntryType.Error);
            }

            // Sending runs in its own try block, so a failed notification is only logged and never
            // replaces the run's result.
            try
            {
                SendNotificationMsg(result);
            }
            catch (Exception ex)
            {
                Logger.Error("Notification could not be sent. " + StringHelpers.GetExceptionMessage(ex));
            }
            return result;
        }

        public override void Configure(Guid guid)
        {
            // The schedule id must be set before the path lookup and the load, which select this
            // schedule's section.
            _schedulerID = guid;
            GetConfigurationsXmlFilePathFromRegistry();
            // When the UI-safe load reports failure, ConfigDataCurrent keeps whatever it held
            // before.
            if (LoadConfigurationUISafe())
                ReadConfiguration();
        }

        /// <summary>
        /// Removes the schedule's configuration from the configuration file.
        /// </summary>
        public override void ScheduleDeleted(Guid guid)
        {
            GetConfigurationsXmlFilePathFromRegistry();
            base.ScheduleDeleted(guid);
        }

        protected override void FillSteps()
        {
            // The wizard's notification page edits the NotificationData of the configuration
            // already in ConfigDataCurrent; presenter_Finished reads it back from the page.
            var notificationPage = new NotificationControlPresenter("Notification");
            notificationPage.NotificationData = ConfigDataCurrent.NotificationData;
            WizardSteps.Add(notificationPage);
        }

        protected override void presenter_Finished(object sender, CancelEventArgs e)
        {
            // Only a finished wizard that was not cancelled writes the configuration; OnFinished
            // is raised in both cases.
            if (!e.Cancel)
            {
                ConfigDataCurrent.Id = _schedulerID;
                ConfigDataCurrent.NotificationData = WizardSteps.OfType<NotificationControlPresenter>().First().NotificationData;
                var section = SerializeConfiguration(ConfigDataCurrent);
                // Any existing Configuration section whose ScheduleId element equals this schedule
                // is removed before the new section is added, so saving the same schedule twice
                // leaves one section for it.
                _configurationsXmlDoc.Root.Elements("Configuration").Where(c => (string)c.Element("ScheduleId") == _schedulerID.ToString()).Remove();
                _configurationsXmlDoc.Root.Add(section);
                // The new section also becomes the current configuration data, so a later
                // ReadConfiguration reads what was just saved.
                _configurationData = section;
                SaveConfigurationUISafe();
            }
            OnFinished(e.Cancel);
        }

        /// <summary>
        /// Default configuration of a new schedule: the defaults of PluginConfiguration, data under
        /// the scheduler's data folder.
        /// </summary>
        protected override XElement GetDefaultConfigurationSection()
        {
            // When no application root path is known, the data root falls back to a subfolder of
            // the user's temporary folder.
            var configuration = new PluginConfiguration
            {
                Id = _schedulerID,
                DropShipDataRootPath = Path.Combine(string.IsNullOrEmpty(_applicationRootPath) ? Path.GetTempPath() : _applicationRootPath, "PELRIREN")
            };
            return SerializeConfiguration(configuration);
        }

        /// <summary>
        /// Raises the Version attribute of an older configuration file to the current schema.
        /// </summary>
        protected override void UpdateConfigFileToLatestVersion()
        {
            var doc = XDocument.Load(_configurationsXmlFileFullName);
            var versionAttribute = doc.Root.Attribute("Version");
            // A file without a Version attribute is treated as version 0.0.0.
            var configurations = new PluginConfigurations { Version = versionAttribute?.Value ?? "0.0.0" };
            // The file is rewritten only when FileSchemaWasStale reports true, using the Version
            // value that configurations holds after that call.
            if (configurations.FileSchemaWasStale())
            {
                doc.Root.SetAttributeValue("Version", configurations.Version);
                doc.Save(_configurationsXmlFileFullName);
            }
        }

        #endregion

        #region Configuration

        /// <summary>
        /// Loads the configuration of the schedule into ConfigDataCurrent; a schedule without one
        /// gets the default configuration, which is saved to the file.
        /// </summary>
        protected void LoadConfigurationForSchedule(Guid scheduleId)
        {
            _schedulerID = scheduleId;
            GetConfigurationsXmlFilePathFromRegistry();
            LoadConfigurationFromXmlFile();
            // A section without a parent is a default section built for a schedule the file did
            // not yet contain. It is attached to the document so the save below stores it.
            if (_configurationData.Parent == null)
                _configurationsXmlDoc.Root.Add(_configurationData);
            SaveConfigurationToXmlFile();
            ReadConfiguration();
            // The adapter is dropped so its next use picks up this configuration's failure
            // notification addresses.
            _sesAdapter = null;

            var notification = ConfigDataCurrent.NotificationData;
            // These settings copy the schedule's notification choices into the mail sender used by
            // SendNotificationMsg. An empty subject falls back to NotificationSubject.
            sesEmailSender.SendOnSuccess = notification.SendOnSuccess;
            sesEmailSender.SendOnFailure = notification.SendOnFailure;
            sesEmailSender.SendTo = notification.SendTo;
            sesEmailSender.Subject = string.IsNullOrEmpty(notification.MsgSubject) ? NotificationSubject : notification.MsgSubject;
        }

        /// <summary>
        /// Reads the loaded configuration section of the schedule into ConfigDataCurrent.
        /// </summary>
        private void ReadConfiguration()
        {
            using (var reader = _configurationData.CreateReader())
            {
                ConfigDataCurrent = (PluginConfiguration)new XmlSerializer(typeof(PluginConfiguration)).Deserialize(reader);
            }
            // Id is taken from the schedule id after deserialization, so ConfigDataCurrent always
            // names the schedule it was loaded for.
            ConfigDataCurrent.Id = _schedulerID;
        }

        private XElement SerializeConfiguration(PluginConfiguration configuration)
        {
            var doc = new XDocument();
            var namespaces = new XmlSerializerNamespaces();
            // An empty prefix mapped to an empty namespace keeps XmlSerializer from writing its
            // xsi and xsd namespace declarations on the section.
            namespaces.Add(string.Empty, string.Empty);
            using (var writer = doc.CreateWriter())
            {
                new XmlSerializer(typeof(PluginConfiguration)).Serialize(writer, configuration, namespaces);
            }
            var section = doc.Root;
            // The root is detached from its temporary document so it can be added to the
            // configurations document.
            section.Remove();
            // The ScheduleId element is what presenter_Finished matches on to replace a schedule's
            // section.
            section.AddFirst(new XElement("ScheduleId", configuration.Id.ToString()));
            return section;
        }

        #endregion

        #region Process status and manifest files

        /// <summary>
        /// Opens the process status file exclusively and loads it. Returns false when another run
        /// holds the file. Also fetches the current download manifest for this data type.
        /// </summary>
        protected bool LoadProcessStatusInfoIfFileNotLocked(ref FileStream fileStream)
        {
            // The folder is created first so that FileMode.OpenOrCreate can create the status file
            // on the first run.
            string folder = Path.GetDirectoryName(StatusFileFullName);
            if (!string.IsNullOrEmpty(folder) && !Directory.Exists(folder))
                Directory.CreateDirectory(folder);
            try
            {
                // FileShare.None makes this handle the run's lock, so a second open from another
                // run fails with an IOException. The stream stays open and locked until
                // CloseAndUnlockFileStream.
                fileStream = new FileStream(StatusFileFullName, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.None);
            }
            catch (IOException ex)
            {
                // A locked file is not an error: the method returns false with a null stream, and
                // the caller is expected to skip its run.
                Logger.Info(DataTypeCurrent + ": process status file is in use. " + ex.Message);
                fileStream = null;
                return false;
            }

            DownloadStatusValues = new DownloadStatusInfo();
            // An empty file, as just created, keeps the default status values.
            if (fileStream.Length > 0)
            {
                try
                {
                    DownloadStatusValues = (DownloadStatusInfo)new XmlSerializer(typeof(DownloadStatusInfo)).Deserialize(fileStream);
                }
                catch (InvalidOperationException ex)
                {
                    // A status file that does not deserialize is logged and replaced by the
                    // defaults. The next save overwrites it, because WriteStatus truncates the
                    // file.
                    Logger.Warn(DataTypeCurrent + ": process status file could not be read and is started anew. " + StringHelpers.GetExceptionMessage(ex));
                }
            }
            // Per-run download state is reset each time the status is reloaded, before the new
            // manifest is requested.
            DownloadManifestEntity = new DownloadManifest();
            DownloadedFilesListRegular.Clear();
            DownloadedFilesListS3.Clear();
            DownloadedFilesListConverter.Clear();
            // The manifest request uses the data and converter versions just read from the status
            // file, so it must come after the load.
            RequestDownloadManifest();
            return true;
        }

        /// <summary>
        /// Writes the status values into the open (locked) status file.
        /// </summary>
        protected void SaveProcessStatusInfoToFile(FileStream fileStream)
        {
            // Without an open stream the file is opened exclusively just for this write; that
            // fails with an IOException while another run holds it.
            if (fileStream == null)
            {
                using (var stream = new FileStream(StatusFileFullName, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.None))
                    WriteStatus(stream);
                return;
            }
            WriteStatus(fileStream);
        }

        /// <summary>
        /// Records the data (and converter) version now in place and saves the status file.
        /// </summary>
        protected void SaveProcessStatusInfoToFile(ref FileStream fileStream, string dataVersion, string converterVersion)
        {
            // Empty or null versions leave the recorded values unchanged. A call with only a data
            // version does not touch the converter section.
            if (!string.IsNullOrEmpty(dataVersion))
                DownloadStatusValues.OnSchedule.DataVersion = dataVersion;
            // A converter version counts as a finished conversion, so its status is set to
            // Complete together with the version.
            if (!string.IsNullOrEmpty(converterVersion))
            {
                DownloadStatusValues.DataConverter.ConverterVersion = converterVersion;
                DownloadStatusValues.DataConverter.Status = EnumDropShipDataStatus.Complete;
            }
            SaveProcessStatusInfoToFile(fileStream);
        }

        private void WriteStatus(FileStream stream)
        {
            // Truncating first keeps a shorter XML document from leaving bytes of the previous
            // content at the end of the file. Resetting the position is needed because the load
            // left the stream at its end.
            stream.SetLength(0);
            stream.Position = 0;
            new XmlSerializer(typeof(DownloadStatusInfo)).Serialize(stream, DownloadStatusValues);
            stream.Flush();
        }

        protected void CloseAndUnlockFileStream(ref FileStream fileStream)
        {
            // The stream is set to null after closing, so a second call does nothing and
            // SaveProcessStatusInfoToFile opens the file anew.
            if (fileStream != null)
            {
                fileStream.Close();
                fileStream = null;
            }
        }

        protected void SaveDownloadAction(EnumDownloadAction downloadAction)
        {
            // The status change is kept in memory only; it reaches the file with the next
            // SaveProcessStatusInfoToFile.
            DownloadActionCurrent = downloadAction;
            DownloadStatusValues.OnSchedule.DownloadAction = downloadAction;
            Logger.Debug(DataTypeCurrent + ": download action " + downloadAction);
        }

        /// <summary>
        /// Reads a download manifest document: transaction key, versions, size and the lists of
        /// files to fetch from the service, from S3 and for the converter.
        /// </summary>
        protected void GetDataFromManifestDocument(string manifestXml, out List<string> filesRegular, out List<string> filesS3, out List<string> filesConverter)
        {
            DownloadManifest manifest;
            using (var reader = new StringReader(manifestXml))
                manifest = (DownloadManifest)new XmlSerializer(typeof(DownloadManifest)).Deserialize(reader);
            DownloadManifestEntity = manifest;
            // The manifest's values become the run state; a later SaveDataConverterManifestToFile
            // writes DownloadManifestEntity, including these fields, back out.
            TransactionKey = manifest.TransactionKey;
            DataVersion = manifest.DataVersion;
            ConverterVersion = manifest.ConverterVersion;
            DataIsFullSet = manifest.FullSet;
            DownloadFileSizeExpected = manifest.FileSize;
            // Only the file names are returned; sizes and content types remain in
            // DownloadManifestEntity.
            filesRegular = manifest.Files.Select(f => f.Name).ToList();
            filesS3 = manifest.FilesS3.Select(f => f.Name).ToList();
            filesConverter = manifest.FilesConverter.Select(f => f.Name).ToList();
        }

        protected void SaveDownloadManifestToFile(string manifestXml)
        {
            string folder = Path.GetDirectoryName(ManifestFileFullName);
            if (!string.IsNullOrEmpty(folder) && !Directory.Exists(folder))
                Directory.CreateDirectory(folder);
            // The manifest file is overwritten as a whole, UTF-8 encoded.
            File.WriteAllText(ManifestFileFullName, manifestXml, Encoding.UTF8);
        }

        /// <summary>
        /// Saves the manifest the data converter reads: the downloaded data files it has to apply.
        /// </summary>
        protected void SaveDataConverterManifestToFile(List<ZipEntry> dataFiles)
        {
            // The Files list of the last manifest is replaced by the downloaded zip entries. Every
            // other field keeps the value read from the manifest, and the content type is derived
            // from each entry's extension.
            DownloadManifestEntity.Files = dataFiles.Select(e => new ManifestFile
            {
                Name = e.Name,
                Size = e.Size,
                ContentType = DownloadServiceHelper.GetContentType(Path.GetExtension(e.Name))
            }).ToList();
            SaveDownloadManifestToFile(SerializationHelper.XmlSerialize(DownloadManifestEntity));
        }

        /// <summary>
        /// Asks the Ralnelor API for the manifest of this plug-in's data service, given the data and
        /// converter versions in place, and keeps it in DSManifestList.
        /// </summary>
        private void RequestDownloadManifest()
        {
            // Any plug-in other than the two data/converter plug-ins counts as a TSV postal data
            // plug-in.
            bool postalData = !(this is DropShipDataClientPlugin) && !(this is LabelListDataClientPlugin);
            bool labelList = DataTypeCurrent.Contains(DataTypeLabelList);
            // Example: DropShipDataClientPlugin with DataTypeCurrent "DropShip" gives key
            // DropShipData and service DropShipDownload. A postal plug-in with "LabelList" gives
            // key LabelList and service NetLabelListDownload. A postal plug-in with "DropShip"
            // gives key DropShip and service NetDropShipDownload.
            DSDataService key = labelList ? DSDataService.LabelList : (postalData ? DSDataService.DropShip : DSDataService.DropShipData);
            daltebex.Shasta.Framework.DSDataService service = postalData
                ? (labelList ? daltebex.Shasta.Framework.DSDataService.NetLabelListDownload : daltebex.Shasta.Framework.DSDataService.NetDropShipDownload)
                : (labelList ? daltebex.Shasta.Framework.DSDataService.LabelListDownload : daltebex.Shasta.Framework.DSDataService.DropShipDownload);

            // With a full data set requested, the not-valid marker is sent in place of the
            // recorded data version.
            string dataVersion = ConfigDataCurrent.GetFullDataSet ? DataVersionNotValid : DownloadStatusValues.OnSchedule.DataVersion;
            // DSManifestList is static and shared by all plug-in instances, so each replacement
            // happens under a lock on the list.
            lock (DSManifestList)
            {
                // The old entry for this key is removed before the request, so a failed or null
                // request leaves no manifest from a previous run under the key.
                DSManifestList.RemoveAll(m => m.Item1 == key);
                try
                {
                    // The TSV postal services are asked with the data version only. The
                    // data/converter services also receive the converter version recorded in the
                    // status file.
                    DownloadServiceManifest manifest = postalData
                        ? RalnelorApiHelper.RequestDSData(service, new DSVersionedString(dataVersion))
                        : RalnelorApiHelper.RequestDSData(service, new DSVersionedString(dataVersion), new DSVersionedString(DownloadStatusValues.DataConverter.ConverterVersion));
                    // Request errors are logged and swallowed, so loading the status still returns
                    // true without a manifest for this key.
                    if (manifest != null)
                        DSManifestList.Add(Tuple.Create(key, manifest));
                }
                catch (Exception ex)
                {
                    Logger.Error(DataTypeCurrent + ": the download manifest could not be requested. " + StringHelpers.GetExceptionMessage(ex));
                }
            }
        }

        #endregion

        #region Amazon S3

        /// <summary>
        /// S3 client; the endpoint is the setting S3ServiceURL (app.config appSettings, else
        /// environment variable), the keys those of the download storage.
        /// </summary>
        private static AmazonS3Client CreateS3Client()
        {
            // Path-style addressing puts the bucket in the URL path rather than the host name,
            // which custom S3 endpoints commonly need.
            var config = new AmazonS3Config { ForcePathStyle = true };
            string serviceUrl = MiscSettings.Get("S3ServiceURL", null);
            // A configured service URL takes the place of the fixed US East 1 region.
            if (!string.IsNullOrEmpty(serviceUrl))
                config.ServiceURL = serviceUrl;
            else
                config.RegionEndpoint = Amazon.RegionEndpoint.USEast1;
            return new AmazonS3Client(daltebex.CommonX.Discreet.AmSP_GetKey(), daltebex.CommonX.Discreet.AmSP_GetKeySec(), config);
        }

        /// <summary>
        /// Splits "bucket/folder" into the bucket and the key prefix.
        /// </summary>
        private static void SplitBucket(string bucketPath, string key, out string bucket, out string fullKey)
        {
            // Example: "databucket/incoming/" with key "a.zip" gives bucket "databucket" and key
            // "incoming/a.zip". The trailing slash is trimmed before one slash is added back.
            // "databucket" alone gives bucket "databucket" and key "a.zip".
            int slash = bucketPath.IndexOf('/');
            bucket = slash < 0 ? bucketPath : bucketPath.Substring(0, slash);
            fullKey = slash < 0 ? key : bucketPath.Substring(slash + 1).TrimEnd('/') + "/" + key;
        }

        protected bool FileExistsInAmazonS3(string bucketPath, string key)
        {
            string bucket, fullKey;
            SplitBucket(bucketPath, key, out bucket, out fullKey);
            try
            {
                using (var client = CreateS3Client())
                {
                    // Only the object's metadata is requested, not its content.
                    // GetAwaiter().GetResult() rethrows the AmazonS3Exception itself rather than
                    // an AggregateException, so the catch below sees it.
                    client.GetObjectMetadataAsync(bucket, fullKey).GetAwaiter().GetResult();
                    return true;
                }
            }
            catch (AmazonS3Exception ex)
            {
                // Only a 404 means "does not exist"; any other S3 error propagates to the caller.
                if (ex.StatusCode == System.Net.HttpStatusCode.NotFound)
                    return false;
                throw;
            }
        }

        protected PerformedStatusResult DownloadFileFromAmazonS3(string bucketPath, string key, string fileFullName, out long fileSize)
        {
            string bucket, fullKey;
            SplitBucket(bucketPath, key, out bucket, out fullKey);
            fileSize = 0;
            // The step is recorded before the transfer, so a status saved after a failed download
            // shows DownloadingS3.
            SaveDownloadAction(EnumDownloadAction.DownloadingS3);
            using (var client = CreateS3Client())
            using (var response = client.GetObjectAsync(bucket, fullKey).GetAwaiter().GetResult())
            using (var target = new FileStream(fileFullName, FileMode.Create, FileAccess.Write))
            {
                response.ResponseStream.CopyTo(target);
                // The size is the number of bytes actually written, read before the stream is
                // closed.
                fileSize = target.Length;
            }
            // Failures throw instead of returning, so a returned result always reports success.
            return new PerformedStatusResult(true, false, DataTypeCurrent + ": downloaded '" + fullKey + "' from Amazon S3.", string.Empty);
        }

        protected void DeleteFileFromAmazonS3(string bucketPath, string key)
        {
            string bucket, fullKey;
            SplitBucket(bucketPath, key, out bucket, out fullKey);
            // The call blocks until S3 answers, and S3 errors propagate to the caller.
            using (var client = CreateS3Client())
                client.DeleteObjectAsync(bucket, fullKey).GetAwaiter().GetResult();
        }

        #endregion

        #region Logging

        public void WriteLogMessage(string message, string source)
        {
            Logger.Info("[" + source + "] " + message);
        }

        public void WriteLogMessage(List<string> messages, string source)
        {
            // Each message is logged separately at Info level with the same source prefix.
            foreach (var message in messages)
                WriteLogMessage(message, source);
        }

        /// <summary>
        /// SetLastError lets callers read the Win32 error through Marshal.GetLastWin32Error when
        /// the call returns false.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "FlushFileBuffers", SetLastError = true)]
        private static extern bool FlushFileBuffersWin32(IntPtr handle);

        /// <summary>
        /// Asks the system to write a file's buffers to disk (Windows); elsewhere the caller's
        /// managed writes are already handed to the system.
        /// </summary>
        public static bool FlushFileBuffers(IntPtr handle)
        {
            // Outside Windows NT no system call is made and true is returned.
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
                return FlushFileBuffersWin32(handle);
            return true;
        }

        #endregion
    }
}
