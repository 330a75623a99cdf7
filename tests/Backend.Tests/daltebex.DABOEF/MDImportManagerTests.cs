using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using daltebex.DABOEF;
using daltebex.DABOX.MailDatCore;
using ICSharpCode.SharpZipLib.Zip;
using Xunit;

namespace Backend.Tests.DABOEFTests
{
    /// <summary>
    /// Mail.dat import and export through norleVo's MDMgr (MDImportManager) against the SQL Server stand-in.
    /// </summary>
    public class MDImportManagerTests
    {
        static string MDMgr(string options)
        {
            var reply = XElement.Parse(daltebex.QUABEVIK.Program.Dispatch("<wbNPS><MDMgr><DalteBexMDMgrRequest>" + options + "</DalteBexMDMgrRequest></MDMgr></wbNPS>"));
            return (string)reply.Descendants("DalteBexMDMgrResponse").Single().Element("ProcessStatus");
        }

        static byte[][] Files(string zip)
        {
            using (var file = new ZipFile(zip))
                return file.Cast<ZipEntry>().OrderBy(e => Path.GetExtension(e.Name)).Select(e =>
                {
                    using (var data = new MemoryStream()) { file.GetInputStream(e).CopyTo(data); return data.ToArray(); }
                }).ToArray();
        }

        // The sample job (norleVo/requests/MDImport) goes into a database of its own, indexed in wbDB's MDIndex;
        // the export finds it there and writes the same flat files back.
        [Fact]
        public void MDMgrImportsAMailDatJobAndExportsItFromItsDatabase()
        {
            string input = Path.Combine(Path.GetTempPath(), "mdimport_" + Guid.NewGuid().ToString("N")), output = Path.Combine(input, "out");
            using (SqlServer.Use())
            {
                ImportJob(input);
                Directory.CreateDirectory(output);
                int index = Convert.ToInt32(SqlServer.Scalar("SELECT MAX(MDIndexID) FROM MDIndex WHERE JobName = 'JOB J0000001'"));
                Assert.Equal("MDMgr processing completed successfully.", MDMgr("<ExporterOptions xmlns=\"MDMgrNamespace\"><MDTableIndexID>" + index +
                    "</MDTableIndexID><JobIDOutputData>J0000001</JobIDOutputData><OutputFilesPath>" + output + "</OutputFilesPath></ExporterOptions>"));
            }
            Assert.Equal(Files(Path.Combine(input, "job.ZIP")), Files(Path.Combine(output, "J0000001.zip")));
            Directory.Delete(input, true);
        }

        // The job's index entry carries the containers' ship dates, which Mail.dat writes as YYYYMMDD.
        [Fact]
        public void MDMgrImportIndexesTheJobsShipDates()
        {
            string input = Path.Combine(Path.GetTempPath(), "mdimport_" + Guid.NewGuid().ToString("N"));
            using (SqlServer.Use())
            {
                ImportJob(input);
                object first = SqlServer.Scalar("SELECT DateShipFirst FROM MDIndex WHERE MDIndexID = (SELECT MAX(MDIndexID) FROM MDIndex WHERE JobName = 'JOB J0000001')");
                Assert.Equal(new DateTime(2023, 1, 10), Convert.ToDateTime(first));
            }
            Directory.Delete(input, true);
        }

        // Imports the sample job from the folder input and returns the name of its database.
        static string ImportJob(string input)
        {
            Directory.CreateDirectory(input);
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../norleVo/requests/MDImport/job.ZIP"), Path.Combine(input, "job.ZIP"));
            Assert.Equal("MDMgr processing completed successfully.", MDMgr("<ImporterOptions xmlns=\"MDMgrNamespace\"><MDSetPath>" + input +
                "</MDSetPath><MDSetCommonName>job</MDSetCommonName></ImporterOptions>"));
            return (string)SqlServer.Scalar("SELECT NameDB FROM MDIndex WHERE MDIndexID = (SELECT MAX(MDIndexID) FROM MDIndex WHERE JobName = 'JOB J0000001')");
        }

        // Runs the split step on the CSM table of the job's database into the folder input, as MDImportManager does.
        static void SplitCsm(string input, string db, SplitData splitData)
        {
            MailDatTableImportBase csm = new CSM.v2101(false);
            csm.InitTableInfo(db);
            var context = Activator.CreateInstance(typeof(MDImportManager).GetNestedType("ThreadContextSplitTable", BindingFlags.NonPublic), new MDMessageLogger());
            var values = new object[] { "Table", csm, "ConnStrInUse", "Data Source=" + SqlServer.Instance + ";Initial Catalog=" + db + ";Integrated Security=True",
                "GenerateChangesLogFile", true, "MDSplitTransientOutputPath", input, "MDFileSetName", "job", "LineTerminators", "\r\n".ToCharArray(), "SplitData", splitData };
            for (int i = 0; i < values.Length; i += 2)
                context.GetType().GetProperty((string)values[i]).SetValue(context, values[i + 1]);
            context.GetType().GetField("WorkerProcessingCanceled").SetValue(context, new MDWorkerThreadContextBase.DelegateWorkerProcessingCanceled(() => false));
            var worker = Activator.CreateInstance(typeof(MDImportManager).GetNestedType("ThreadSplitTable", BindingFlags.NonPublic));
            worker.GetType().GetMethod("DoWork").Invoke(worker, new[] { context });
        }

        // A custom tray level split of CSM with the changes log on writes the log of the split's changed containers
        // beside its CSM file.
        [Fact]
        public void CustomTrayLevelSplitWritesTheChangesLogOfItsContainers()
        {
            string input = Path.Combine(Path.GetTempPath(), "mdimport_" + Guid.NewGuid().ToString("N"));
            using (SqlServer.Use())
            {
                string db = ImportJob(input);
                SqlServer.ExecuteIn(db, "UPDATE CSM SET EntryFacilityWasChanged = 1");
                SqlServer.ExecuteIn(db, "SELECT ContainerID, ParentContainerID INTO ContainerIDsHandlingUnitsAuto FROM CSM WHERE ContainerID = '000001'");
                SplitCsm(input, db, new SplitData(SplitProcesses.CustomTrayLevel, new List<string> { "CustomAuto" }, new List<MDSplitterOptions.CustomNamingConvention>(), "A"));
            }
            string[] log = File.ReadAllLines(Path.Combine(input, "CustomAuto_job.CSM-ChangesTSV.txt"));
            Assert.Equal(new[] { "000001" }, log.Skip(1).Select(line => line.Split('\t')[1].Trim()));
            Directory.Delete(input, true);
        }

        // The WBSP split (WBI Token), as MDImportManager starts it for the job's option, writes the containers the
        // option selects to its set and the others to the balance: for DOM the domestic ones, not the one to
        // Puerto Rico; for NDC5D the 5-digit one entered at an NDC (entry facility type 'B').
        [Theory]
        [InlineData("DOM", "UPDATE CSM SET ContainerDestZip = '00601' WHERE ContainerID = '000002'")]
        [InlineData("NDC5D", "UPDATE CSM SET EntryPointFacilityType = 'B', ContainerLevel = 'G' WHERE ContainerID = '000001'")]
        public void WbspSplitWritesTheContainersOfEachSet(string option, string change)
        {
            string input = Path.Combine(Path.GetTempPath(), "mdimport_" + Guid.NewGuid().ToString("N"));
            using (SqlServer.Use())
            {
                string db = ImportJob(input);
                SqlServer.ExecuteIn(db, change);
                SplitCsm(input, db, new SplitData(SplitProcesses.EVSSplitWBSP, new List<string> { option, "BAL" }, new List<MDSplitterOptions.CustomNamingConvention>()) { UserOptions = option });
            }
            Assert.Equal("000001", File.ReadAllLines(Path.Combine(input, option + "_job.CSM")).Single().Substring(13, 8).Trim());
            Assert.Equal("000002", File.ReadAllLines(Path.Combine(input, "BAL_job.CSM")).Single().Substring(13, 8).Trim());
            Directory.Delete(input, true);
        }

        static string Record(MailDatTableImportBase table, params string[] nameValues)
        {
            var record = new string(' ', table.RecordSize).ToCharArray();
            for (int i = 0; i < nameValues.Length; i += 2)
                nameValues[i + 1].CopyTo(0, record, table.FieldMapping.Single(f => f.Name == nameValues[i]).Position, nameValues[i + 1].Length);
            return new string(record) + "\r\n";
        }

        // Runs the post-split step on the set G1 of the folder, as MDImportManager does after a split.
        static void PostSplit(string folder, MailDatTableImportBase seg, MailDatTableImportBase csm, MailDatTableImportBase cqt)
        {
            var context = Activator.CreateInstance(typeof(MDImportManager).GetNestedType("ThreadContextPostSplitTable", BindingFlags.NonPublic), new MDMessageLogger());
            var values = new object[] { "Table", csm, "SEGTable", seg, "CSMTable", csm, "CQTTable", cqt, "SplitPath", folder, "SplitSetName", "G1", "LineTerminators", "\r\n".ToCharArray(), "LineTerminatorSize", 2 };
            for (int i = 0; i < values.Length; i += 2)
                context.GetType().GetProperty((string)values[i]).SetValue(context, values[i + 1]);
            var worker = Activator.CreateInstance(typeof(MDImportManager).GetNestedType("ThreadPostSplitTable", BindingFlags.NonPublic));
            worker.GetType().GetMethod("DoWork").Invoke(worker, new[] { context });
        }

        // After a split, a segment flagged M takes the service level of its containers in the split set; one with no
        // container there is blank, and every SEG record keeps its width.
        [Fact]
        public void PostSplitSetsTheSegmentsServiceLevelFromItsContainers()
        {
            string folder = Path.Combine(Path.GetTempPath(), "postsplit_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            MailDatTableImportBase seg = new SEG.v2101(false), csm = new CSM.v2101(false), cqt = new CQT.v2301(false);
            foreach (var table in new[] { seg, csm, cqt }) table.InitTableInfo("job");
            File.WriteAllText(Path.Combine(folder, "G1.SEG"), Record(seg, "SegmentID", "0001", "FullServiceIndicator", "M") + Record(seg, "SegmentID", "0002", "FullServiceIndicator", "M"));
            File.WriteAllText(Path.Combine(folder, "G1.CSM"), Record(csm, "SegmentID", "0002", "ContainerID", "000001"));
            File.WriteAllText(Path.Combine(folder, "G1.CQT"), Record(cqt, "ContainerID", "000001", "ServiceLevelIndicator", "F"));
            PostSplit(folder, seg, csm, cqt);
            Assert.Equal(Record(seg, "SegmentID", "0001") + Record(seg, "SegmentID", "0002", "FullServiceIndicator", "F"), File.ReadAllText(Path.Combine(folder, "G1.SEG")));
            Directory.Delete(folder, true);
        }

        // A CSM record cut short stops the read; the SEG file is then left as the split wrote it, not rewritten
        // as if the flagged segment had no containers.
        [Fact]
        public void PostSplitLeavesTheSegmentsWhenTheContainersCannotBeRead()
        {
            string folder = Path.Combine(Path.GetTempPath(), "postsplit_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            MailDatTableImportBase seg = new SEG.v2101(false), csm = new CSM.v2101(false), cqt = new CQT.v2301(false);
            foreach (var table in new[] { seg, csm, cqt }) table.InitTableInfo("job");
            string segFile = Record(seg, "SegmentID", "0001", "FullServiceIndicator", "M");
            File.WriteAllText(Path.Combine(folder, "G1.SEG"), segFile);
            File.WriteAllText(Path.Combine(folder, "G1.CSM"), Record(csm, "SegmentID", "0002", "ContainerID", "000002").Substring(0, csm.RecordSize * 2 / 3) + "\r\n"
                + Record(csm, "SegmentID", "0001", "ContainerID", "000001"));
            File.WriteAllText(Path.Combine(folder, "G1.CQT"), Record(cqt, "ContainerID", "000001", "ServiceLevelIndicator", "F"));
            PostSplit(folder, seg, csm, cqt);
            Assert.Equal(segFile, File.ReadAllText(Path.Combine(folder, "G1.SEG")));
            Directory.Delete(folder, true);
        }
    }
}
