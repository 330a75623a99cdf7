using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Linq;
using Amazon.Runtime;
using Amazon.S3;
using Amazon.S3.Model;
using daltebex.WizardPlugInBase;
using DSDataApi;
using FenlaRel;
using ICSharpCode.SharpZipLib.Zip;
using LoopbackSmtp;
using Xunit;

namespace Backend.Tests.FenlaRelTests
{
    /// <summary>
    /// Stand-ins for one test class: moto S3 with the published zips, the DSData API, an SMTP sink;
    /// the plug-ins find them through the endpoint settings (environment).
    /// </summary>
    public sealed class PluginJobEnvironment : IDisposable
    {
        /// <summary>
        /// Every zip that PutZip uploads goes to this one bucket, which the constructor creates,
        /// and the EndPoint of each PublishedFile starts with it.
        /// </summary>
        public const string Bucket = "postal-data";
        public readonly DSDataApiServer Api = new DSDataApiServer();
        public readonly SmtpSink Smtp = new SmtpSink();
        /// <summary>
        /// A fresh folder for each environment, so leftovers of earlier runs are never read back.
        /// It holds the zips, the entry files, each schedule's default data folder and the status
        /// XML root.
        /// </summary>
        public readonly string Root = Path.Combine(Path.GetTempPath(), "pluginjobs-" + Guid.NewGuid().ToString("N"));

        public PluginJobEnvironment()
        {
            Directory.CreateDirectory(Root);
            // Environment variables are process-wide, so these settings hold for every test in the
            // process and are not reset by Dispose. Moto.Ensure runs here, before the bucket
            // client below reads Moto.Url.
            Set("S3ServiceURL", Moto.Ensure());
            Set("AmSP_Key", "test");
            Set("AmSP_KeySec", "test");
            Set("RalnelorApiHost", Api.BaseUrl);
            Set("SESSmtpHost", "127.0.0.1");
            Set("SESSmtpPort", Smtp.Port.ToString());
            Set("SESSmtpEnableSsl", "false");
            Set("SESSendFrom", "scheduler@mail.test");
            Set("AESKey", "0123456789abcdef");
            // The bucket has to exist before PutZip uploads into it. These credentials are the
            // same test values given to the plug-ins as AmSP_Key and AmSP_KeySec.
            using (var s3 = new AmazonS3Client(new BasicAWSCredentials("test", "test"), new AmazonS3Config { ServiceURL = Moto.Url, ForcePathStyle = true }))
                s3.PutBucketAsync(Bucket).GetAwaiter().GetResult();
        }

        private static void Set(string name, string value) => Environment.SetEnvironmentVariable(name, value);

        /// <summary>Zips the named files (content = name; a full path: that file) into S3 and returns the published file.</summary>
        public PublishedFile PutZip(string key, params string[] entries)
        {
            // The zip is named after the key under Root, so a second call with the same key, as
            // with the converter zip in the drop-ship test, writes that path again and uploads
            // over the same S3 key.
            string zip = Path.Combine(Root, key);
            using (var zipFile = ZipFile.Create(zip))
            {
                zipFile.BeginUpdate();
                foreach (var entry in entries)
                {
                    // Path.Combine returns a rooted second argument unchanged, so a full path is
                    // zipped as the existing file. A bare name becomes a file under Root:
                    // DSMSTRFL.24.1.0.TXT gets a header line and a line holding that name and 1,
                    // which lets a test tell which zip's data was applied.
                    string source = Path.Combine(Root, entry);
                    if (!Path.IsPathRooted(entry))
                        File.WriteAllText(source, "KEY\tVALUE\n" + entry + "\t1\n");
                    // Only the file name goes into the zip, so every entry sits at its top level
                    // whatever folder it came from.
                    zipFile.Add(source, Path.GetFileName(entry));
                }
                zipFile.CommitUpdate();
            }
            // Uploaded with a public-read ACL.
            using (var s3 = new AmazonS3Client(new BasicAWSCredentials("test", "test"), new AmazonS3Config { ServiceURL = Moto.Url, ForcePathStyle = true }))
                s3.PutObjectAsync(new PutObjectRequest { BucketName = Bucket, Key = key, FilePath = zip, CannedACL = S3CannedACL.PublicRead }).GetAwaiter().GetResult();
            // For example, key ds-data.zip gives EndPoint postal-data/ds-data.zip, and Size is the
            // zip's length on disk.
            return new PublishedFile { Name = key, Size = new FileInfo(zip).Length, EndPoint = Bucket + "/" + key };
        }

        /// <summary>
        /// This path is shared by the whole machine and is not cleaned up by Dispose, so sections
        /// from earlier runs stay in the file. Tests look up only the schedule ids they made.
        /// </summary>
        public static string ConfigFile => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "DalteBex", "Scheduler", "DropShipDataConfig.xml");

        /// <summary>
        /// Null when the file does not exist or no Configuration has this ScheduleId. The id is
        /// compared as the text that Guid.ToString() gives.
        /// </summary>
        public static XElement Section(Guid schedule) =>
            File.Exists(ConfigFile) ? XDocument.Load(ConfigFile).Root.Elements("Configuration").FirstOrDefault(c => (string)c.Element("ScheduleId") == schedule.ToString()) : null;

        /// <summary>Adds a schedule's configuration with its own data folder (and notification).</summary>
        public Guid Schedule(string rootPath = null, string notifyOnFailure = null)
        {
            // ScheduleId and Id both carry this new GUID.
            var id = Guid.NewGuid();
            // When the file exists, the new section is appended, so the schedules of every test
            // accumulate in it. Without a file, a new Configurations root is started.
            var doc = File.Exists(ConfigFile) ? XDocument.Load(ConfigFile) : new XDocument(new XElement("Configurations", new XAttribute("Version", "1.0.3")));
            // By default the data folder is Root plus the id in N format, where the tests then
            // look under DropShip or LabelList. The status XML root is Root itself for every
            // schedule, and SendOnFailure is true only when a recipient is given.
            doc.Root.Add(new XElement("Configuration",
                new XElement("ScheduleId", id),
                new XElement("Id", id),
                new XElement("DropShipDataRootPath", rootPath ?? Path.Combine(Root, id.ToString("N"))),
                new XElement("DropShipDataStatusXmlRootPath", Root),
                new XElement("NotificationData",
                    new XElement("SendOnFailure", notifyOnFailure != null ? "true" : "false"),
                    new XElement("SendTo", notifyOnFailure ?? ""),
                    new XElement("MsgSubject", "Postal data update failed"))));
            // Creates the scheduler folder on a machine that has none yet, before the first save.
            Directory.CreateDirectory(Path.GetDirectoryName(ConfigFile));
            doc.Save(ConfigFile);
            return id;
        }

        public void Dispose()
        {
            Api.Dispose();
            Smtp.Dispose();
            // Only IOException is caught, so an undeletable temp folder does not fail the class.
            try { Directory.Delete(Root, true); } catch (IOException) { }
        }
    }

    /// <summary>
    /// xUnit builds one PluginJobEnvironment for all tests of this class and disposes it after the
    /// last. Published sets, the sink's messages and Root are therefore shared, and each test makes
    /// its own schedule to keep its folders and section apart.
    /// </summary>
    public class PluginJobTests : IClassFixture<PluginJobEnvironment>
    {
        private readonly PluginJobEnvironment env;

        public PluginJobTests(PluginJobEnvironment env)
        {
            this.env = env;
        }

        /// <summary>
        /// Creates the plug-in by name through PluginHost and runs it for the schedule. The result
        /// is the exit code: 0 on success, 1 in the failed-run test.
        /// </summary>
        private static int Run(string plugin, Guid schedule) => PluginHost.Program.Run(PluginHost.Program.Create(plugin), schedule, false);

        private static XElement Status(string file) => XDocument.Load(file).Root;

        [Fact]
        public void DropShipUpdateDownloadsDataAndConverterAndAppliesTheData()
        {
            // The data zip carries two files, yet only DSMSTRFL.24.1.0.TXT is expected in the
            // manifest. The converter zip holds the DSConverter assembly file itself, since its
            // full path is passed.
            env.Api.Publish("DropShipDownload", new PublishedDataSet
            {
                Version = "024.01.00", Converter = "5.1",
                S3File = env.PutZip("ds-data.zip", "DSMSTRFL.24.1.0.TXT", "DSZIPFL.24.1.2.TXT"),
                ConverterFile = env.PutZip("ds-converter.zip", typeof(DSConverter.Program).Assembly.Location)
            });
            var schedule = env.Schedule();

            Assert.Equal(0, Run("DropShipDataClientPlugin", schedule));

            // The schedule's default data folder from Schedule, plus DropShip.
            string working = Path.Combine(env.Root, schedule.ToString("N"), "DropShip");
            var manifest = XDocument.Load(Path.Combine(working, "DSManifestV3.xml")).Root;
            Assert.Equal(new[] { "DSMSTRFL.24.1.0.TXT" }, manifest.Element("Files").Elements().Select(f => (string)f.Element("Name")));
            Assert.Equal("024.01.00", (string)Status(Path.Combine(working, "DropShipProcessStatusV3.xml")).Element("OnSchedule").Element("DataVersion"));
            // The applied file lands in Root, not in the working folder.
            Assert.True(File.Exists(Path.Combine(env.Root, "DSMSTRFL.TXT")));
            // A fresh schedule's first run asks the API with 000.00.00 in both version places of
            // the path.
            Assert.Contains(env.Api.Received, r => r.Path == "/Api/DSData/DropShipDownload/000.00.00/000.00.00");

            // New data without a new converter: the installed converter applies it.
            env.Api.Publish("DropShipDownload", new PublishedDataSet
            {
                Version = "024.02.00", Converter = "5.1",
                S3File = env.PutZip("ds-data2.zip", "DSMSTRFL.24.2.0.TXT"),
                ConverterFile = env.PutZip("ds-converter.zip", typeof(DSConverter.Program).Assembly.Location)
            });
            Assert.Equal(0, Run("DropShipDataClientPlugin", schedule));
            Assert.Equal("024.02.00", (string)Status(Path.Combine(working, "DropShipProcessStatusV3.xml")).Element("OnSchedule").Element("DataVersion"));
            // PutZip wrote each entry's own name into it, so finding DSMSTRFL.24.2.0.TXT in the
            // installed file shows that the second zip's data replaced the first's.
            Assert.Contains("DSMSTRFL.24.2.0.TXT", File.ReadAllText(Path.Combine(env.Root, "DSMSTRFL.TXT")));
        }

        [Fact]
        public void LabelingListUpdateWithoutNewConverterSucceeds()
        {
            // No ConverterFile is published at all for this label list.
            env.Api.Publish("LabelListDownload", new PublishedDataSet { Version = "024.02.00", S3File = env.PutZip("ll-data.zip", "LLSTATE.24.2.0.TXT") });
            var schedule = env.Schedule();

            Assert.Equal(0, Run("LabelListDataClientPlugin", schedule));

            string working = Path.Combine(env.Root, schedule.ToString("N"), "LabelList");
            Assert.Equal("New", (string)Status(Path.Combine(working, "LabelListProcessStatusV3.xml")).Element("OnSchedule").Element("Status"));
            var manifest = XDocument.Load(Path.Combine(working, "LLManifestV3.xml")).Root;
            Assert.Equal(new[] { "LLSTATE.24.2.0.TXT" }, manifest.Element("Files").Elements().Select(f => (string)f.Element("Name")));
        }

        // Each table's rows are bulk-copied by position; the copy leaves out the rowversion Concurrency (and the identity key).
        [Fact]
        public void PostalDataUpdateImportsTheRowsIntoWbDB()
        {
            // Passed as full paths, these files are zipped as written rather than getting PutZip's
            // generated content.
            string ds = Path.Combine(env.Root, "DSMSTRFL.24.1.0.tsv"), ll = Path.Combine(env.Root, "LLST.24.1.0.tsv");
            File.WriteAllText(ds, "PRIMARYKEY\tFACTYPE\tSITECODE\tPALLETCODE\tMAILCLASS\tMAILSHAPE\tPZIP4\tVERSION\n7\tNDC\t100001\tA\tStandard Mail\tFlats\t070999998\t024010\n");
            File.WriteAllText(ll, "STATECODE\tSTATENAME\tVERSION\nNJ\tNEW JERSEY\t024010\n");
            env.Api.Publish("NetDropShipDownload", new PublishedDataSet { Version = "024.01.00", S3File = env.PutZip("ds-rows.zip", ds) });
            env.Api.Publish("NetLabelListDownload", new PublishedDataSet { Version = "024.01.00", S3File = env.PutZip("ll-rows.zip", ll) });
            var schedule = env.Schedule();

            using (SqlServer.Use())
            {
                Assert.Equal(0, Run("PostalDataUpdaterPlugin", schedule));
                // Traced from the drop-ship row: FACTYPE NDC, SITECODE 100001 and PZIP4 070999998
                // come back as FacilityType, Site and PhysicalZipPlus4 joined by spaces. The row
                // is found under version 024.01, from the published 024.01.00.
                Assert.Equal("NDC 100001 070999998", SqlServer.Scalar("SELECT FacilityType + ' ' + Site + ' ' + PhysicalZipPlus4 FROM DSMstrFl WHERE DSVersion = '024.01'"));
                Assert.Equal("NEW JERSEY", SqlServer.Scalar("SELECT NameState FROM LLState WHERE StateID = 'NJ' AND LLVersion = '024.01'"));
            }
        }

        [Fact]
        public void FailedRunSendsItsNotification()
        {
            // A file stands where the schedule's data folder should be, which makes the run fail.
            string notAFolder = Path.Combine(env.Root, "file.txt");
            File.WriteAllText(notAFolder, "x");
            var schedule = env.Schedule(notAFolder, "ops@mail.test");
            // The sink is shared by the class, so the test counts messages before the run and then
            // waits up to ten seconds for one more.
            int before = env.Smtp.Messages.Count;

            Assert.Equal(1, Run("DropShipDataClientPlugin", schedule));

            Assert.True(env.Smtp.WaitFor(before + 1, TimeSpan.FromSeconds(10)));
            var mail = env.Smtp.Messages.Last();
            Assert.Equal(new[] { "ops@mail.test" }, mail.To);
            // The subject is the MsgSubject that Schedule writes into every section.
            Assert.Contains("Postal data update failed", mail.Data);
        }

        /// <summary>The plug-in with its notification page as FillSteps adds it, without the page's WPF view.</summary>
        private class SetupWizard : DropShipDataClientPlugin
        {
            /// <summary>
            /// Configure has to run first: it fills ConfigDataCurrent, whose NotificationData the
            /// page then edits.
            /// </summary>
            public void FinishWithSendTo(Guid schedule, string sendTo)
            {
                Configure(schedule);
                // GetUninitializedObject creates the presenter without running any constructor, so
                // no WPF view is built; only the members set below are filled.
                var page = (NotificationControlPresenter)FormatterServices.GetUninitializedObject(typeof(NotificationControlPresenter));
                page.NotificationData = ConfigDataCurrent.NotificationData;
                WizardSteps.Add(page);
                page.EmailData.SendTo = sendTo;
                // Finishes with Cancel false, and the test then reads SendTo back from the
                // configuration file.
                presenter_Finished(this, new CancelEventArgs(false));
            }
        }

        [Fact]
        public void SetupWizardSavesTheNotificationPageEdits()
        {
            // The section starts with one recipient, so the test can see it replaced.
            var schedule = env.Schedule(null, "ops@mail.test");

            new SetupWizard().FinishWithSendTo(schedule, "night@mail.test");

            Assert.Equal("night@mail.test", (string)PluginJobEnvironment.Section(schedule).Element("NotificationData").Element("SendTo"));
        }

        /// <summary>The plug-in's filtered file target, given no logger name.</summary>
        private class FilteredLog : DropShipDataClientPlugin
        {
            public void WriteThroughFileTarget(string name, string message)
            {
                // The one name is passed as both target name and file name, which is why the test
                // reads filtered.log.
                CreateFileTarget(name, name, null, null, null, null, NLog.Filters.FilterResult.Log);
                Logger.Error(message);
                // Flushed so that the entry is on disk before the test reads the file.
                NLog.LogManager.Flush();
            }
        }

        [Fact]
        public void FilteredFileTargetWithoutLoggerNameTakesThePluginsLog()
        {
            // Global to NLog in the whole process; it puts the log file under Root.
            NLog.GlobalDiagnosticsContext.Set("LogFilePath", env.Root);

            new FilteredLog().WriteThroughFileTarget("filtered", "filtered entry");

            Assert.Contains("filtered entry", File.ReadAllText(Path.Combine(env.Root, "filtered.log")));
        }

        [Fact]
        public void UnknownScheduleGetsDefaultsAndDeletionRemovesIt()
        {
            var schedule = Guid.NewGuid();
            // The exit code is not checked. Only the section that the run adds for a schedule it
            // has never seen is tested.
            Run("LabelListDataClientPlugin", schedule);

            var section = PluginJobEnvironment.Section(schedule);
            Assert.NotNull(section);
            Assert.Equal("3", (string)section.Element("DropShipDataVersion"));

            // Main with delete-schedule, the plug-in name and the id returns 0 and removes that
            // section from the file.
            Assert.Equal(0, PluginHost.Program.Main(new[] { "delete-schedule", "LabelListDataClientPlugin", schedule.ToString() }));
            Assert.Null(PluginJobEnvironment.Section(schedule));
        }
    }
}
