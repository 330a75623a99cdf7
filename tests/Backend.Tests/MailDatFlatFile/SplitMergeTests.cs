using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using daltebex.CommonX.Enumerations;
using daltebex.DABOX.MailDatCore;
using MailDatFlatFile;
using MailDatFlatFile.Model.FileModels;
using Xunit;

namespace Backend.Tests.MailDatFlatFile
{
    public class SplitMergeTests : IDisposable
    {
        readonly string root = Path.Combine(Path.GetTempPath(), "mdff_" + Guid.NewGuid().ToString("N"));

        public void Dispose()
        {
            try { Directory.Delete(root, true); } catch { }
        }

        internal static void Row(MDFileStream set, MDFiles file, params string[] codeValues)
        {
            var values = new Dictionary<string, string> { { "9999", "#" } };
            for (int i = 0; i < codeValues.Length; i += 2)
                values[codeValues[i]] = codeValues[i + 1];
            (set.Files[file] ?? set.CreateFile(file)).WriteRow(values);
        }

        // A 19-1 set of one job with two segments; each segment has one MPU, container (in its own
        // container group; the first enters at origin, the second at a DNDC), quantity, package
        // and piece. The first quantity is at an automation rate (or rate1), the second is not.
        // With components, each segment's piece unit carries one component (CPT, and its MCR row).
        // With a pallet, the second container is on pallet 000003 (group G2), which has no quantity of its own;
        // with a sibling, the first container is a sibling of that pallet, put in the first segment.
        string MakeSet(string folder, string name, string jobId, string hdrSeq = "9999", string type2 = "S", string rate1 = "E", bool components = false, bool pallet = false, bool sibling = false, string piece = "P", string current = "C")
        {
            Directory.CreateDirectory(folder);
            var set = new MDFileStream().InitializeNew(Path.Combine(folder, name + ".zip"), Path.Combine(root, "mk"), "19-1");
            Row(set, MDFiles.HDR, "1001", jobId, "1101", "19-1", "1025", hdrSeq, "1148", current, "1102", "JN" + jobId, "1103", "JOB " + jobId);
            foreach (var s in new[] { "1", "2" })
            {
                Row(set, MDFiles.SEG, "1001", jobId, "1002", "000" + s, "1102", "3", "1103", "LT", "1146", "F");
                Row(set, MDFiles.MPU, "1001", jobId, "1002", "000" + s, "1003", "0000" + s, "1111", "3", "1112", "R", "1113", "LT");
                Row(set, MDFiles.CSM, "1001", jobId, "1002", "000" + s, "1005", s == "1" ? "S" : type2, "1006", "00000" + s, "1102", "G" + s, "1104", "A", "1106", s == "1" ? "O" : "B", "1113", "20230110", "1172", "20230110", "1184", "20230110", "1121", "5", "1109", s == "2" && pallet ? "000003" : "", "1132", s == "1" && sibling ? "Y" : "", "1133", s == "1" && sibling ? "000003" : "");
                Row(set, MDFiles.CQT, "1001", jobId, "1034", "0000000" + s, "1006", "00000" + s, "1003", "0000" + s, "1103", "5", "1008", s == "1" ? rate1 : "C");
                Row(set, MDFiles.PQT, "1001", jobId, "1034", "0000000" + s, "1012", "00000" + s, "1104", "5");
                Row(set, MDFiles.PDR, "1001", jobId, "1034", "0000000" + s, "1012", "00000" + s, "1018", piece + s);
                if (components)
                {
                    Row(set, MDFiles.CPT, "1001", jobId, "1004", "0000000" + s, "1101", "COMPONENT " + s);
                    Row(set, MDFiles.MCR, "1001", jobId, "1002", "000" + s, "1003", "0000" + s, "1004", "0000000" + s);
                }
            }
            if (pallet)
                Row(set, MDFiles.CSM, "1001", jobId, "1002", sibling ? "0001" : "0002", "1005", "P", "1006", "000003", "1102", "G2", "1104", "A", "1106", "B", "1113", "20230110", "1172", "20230110", "1184", "20230110", "1121", "5");
            var path = set.Save();
            set.Dispose();
            return path;
        }

        static string Log(MDMessageLogger log)
        {
            return string.Join("\n", log.Messages.Select(m => m.ErrorLevel + " " + m.ErrorLocation + " " + m.ErrorDescription));
        }

        internal static IEnumerable<RowModelAny> Rows(MDFileStream set, MDFiles file)
        {
            for (long i = 0; set.Files[file] != null && i < set.Files[file].RowsCount; i++)
                yield return set.Files[file].Read<RowModelAny>(i);
        }

        // Splits the made set by the given criterion into one set per segment and checks each.
        string[] SplitIntoTwo(SplitProcesses process, string hdrSeq = "9999", string type2 = "S")
        {
            MakeSet(Path.Combine(root, "in"), "job", "J0000001", hdrSeq, type2);
            var outputs = Split(process);
            Assert.Equal(2, outputs.Length);
            foreach (var output in outputs)
                using (var part = new MDFileStream().Initialize(output, Path.Combine(root, "check")))
                {
                    Assert.True(Rows(part, MDFiles.SEG).Count() == 1, string.Join(",", part.Files.Select(f => f.Key + ":" + f.Value.RowsCount)));
                    var seg = Rows(part, MDFiles.SEG).Single()["1002"];
                    foreach (var file in new[] { MDFiles.CSM, MDFiles.MPU })
                        Assert.Equal(seg, Rows(part, file).Single()["1002"]);
                    foreach (var file in new[] { MDFiles.CQT, MDFiles.PQT, MDFiles.PDR })
                        Assert.Single(Rows(part, file));
                    Assert.Equal("C", Rows(part, MDFiles.HDR).Last()["1148"]);
                }
            return outputs;
        }

        string[] Split(SplitProcesses process, Action<MDSplitterOptions> configure = null)
        {
            var split = new MDSplitterOptions
            {
                InputFilesPath = Path.Combine(root, "in"), MDSetCommonName = "job", OutputFilesPath = Path.Combine(root, "split"),
                WorkPathRoot = Path.Combine(root, "work"), SplitProcessToRun = process, ValidateInputFiles = true,
            };
            configure?.Invoke(split);
            Directory.CreateDirectory(split.OutputFilesPath);
            var log = new MDMessageLogger();
            using (var mdSplit = new MDSplit(split, "wbDBModel", "wbDB", "127.0.0.1", log))
                Assert.True(mdSplit.Run(null), Log(log));
            return Directory.GetFiles(split.OutputFilesPath, "*.zip");
        }

        // Merges the sets into job J0000009 and gives the merged set, or null where the merge fails
        // as the test expects.
        string Merge(IEnumerable<string> inputs, bool succeeds = true, Action<MDMergerOptions> configure = null)
        {
            var options = new MDMergerOptions { OutputFilesPath = Path.Combine(root, "merged"), WorkPathRoot = Path.Combine(root, "work"), JobIDOutputData = "J0000009" };
            options.InputFileFullNamesList.AddRange(inputs);
            configure?.Invoke(options);
            Directory.CreateDirectory(options.OutputFilesPath);
            var log = new MDMessageLogger();
            using (var merge = new MDMerge(options, "wbDBModel", "wbDB", "127.0.0.1", log))
                Assert.True(merge.Run(null) == succeeds, Log(log));
            return succeeds ? Directory.GetFiles(options.OutputFilesPath, "*.zip").Single() : null;
        }

        [Fact]
        public void SplitsBySegment()
        {
            SplitIntoTwo(SplitProcesses.Segment);
        }

        // A piece whose container is in a segment with no SEG record (0003) has no output set: it
        // is logged and left out, and the pieces of the other segments are still split.
        [Fact]
        public void SplitsBySegmentPastAContainerOfASegmentWithoutSegRecord()
        {
            Directory.CreateDirectory(Path.Combine(root, "in"));
            var set = new MDFileStream().InitializeNew(Path.Combine(root, "in", "job.zip"), Path.Combine(root, "mk"), "19-1");
            Row(set, MDFiles.HDR, "1001", "J0000001", "1101", "19-1", "1025", "9999", "1148", "C", "1102", "JN", "1103", "JOB");
            foreach (var s in new[] { "1", "2", "3" })
            {
                if (s != "3")
                    Row(set, MDFiles.SEG, "1001", "J0000001", "1002", "000" + s);
                Row(set, MDFiles.CSM, "1001", "J0000001", "1002", "000" + s, "1006", "00000" + s);
                Row(set, MDFiles.CQT, "1001", "J0000001", "1034", "0000000" + s, "1006", "00000" + s, "1003", "0000" + s);
                Row(set, MDFiles.PDR, "1001", "J0000001", "1034", "0000000" + s, "1018", "P" + s);
            }
            set.Save();
            set.Dispose();
            var outputs = Split(SplitProcesses.Segment);
            Assert.Equal(2, outputs.Length);
            foreach (var output in outputs)
                using (var part = new MDFileStream().Initialize(output, Path.Combine(root, "check")))
                    Assert.Equal("P" + Rows(part, MDFiles.SEG).Single()["1002"].Substring(3), Rows(part, MDFiles.PDR).Single()["1018"]);
        }

        // Two custom naming conventions, the first taking the segment ID's characters from the
        // third on (up to three of them): each convention's text is in the name once.
        [Fact]
        public void SplitsBySegmentWithCustomNamingConventions()
        {
            MakeSet(Path.Combine(root, "in"), "job", "J0000001");
            var outputs = Split(SplitProcesses.Segment, options =>
            {
                options.NamingOptionUseJobNumber = true;
                options.AddCustomNamingConvention(new MDSplitterOptions.CustomNamingConvention { PrefixText = "S", StartPos = 2, InsertPos = 3, InsertText = "", SuffixText = "" });
                options.AddCustomNamingConvention(new MDSplitterOptions.CustomNamingConvention { PrefixText = "X", InsertText = "", SuffixText = "" });
            });
            Assert.Equal(new[] { "JNJ0000001_S01X.zip", "JNJ0000001_S02X.zip" }, outputs.Select(Path.GetFileName).OrderBy(n => n));
        }

        [Fact]
        public void SplitsByOriginAndDropShip()
        {
            SplitIntoTwo(SplitProcesses.OriginDropShip, "0001");
        }

        [Fact]
        public void SplitsByMailPieceUnit()
        {
            SplitIntoTwo(SplitProcesses.MPU);
        }

        // A current header flagged in lower case ("c"), as the output header's template is taken,
        // names the sets and gives them their job name and number.
        [Theory]
        [InlineData(SplitProcesses.MPU)]
        [InlineData(SplitProcesses.EntryPointFacilityType)]
        [InlineData(SplitProcesses.AutoNonAuto)]
        [InlineData(SplitProcesses.OriginDropShip, "0001")]
        [InlineData(SplitProcesses.PalletContainer, "9999", "P")]
        public void SplitTakesACurrentHeaderFlaggedInLowerCase(SplitProcesses process, string hdrSeq = "9999", string type2 = "S")
        {
            MakeSet(Path.Combine(root, "in"), "job", "J0000001", hdrSeq, type2, current: "c");
            Assert.Equal(2, Split(process).Length);
        }

        // Splits the made set, with components, and the rows that add writes to it.
        string[] SplitWithRows(SplitProcesses process, Action<MDFileStream> add, string type2 = "S")
        {
            var path = MakeSet(Path.Combine(root, "in"), "job", "J0000001", type2: type2, components: true);
            using (var set = new MDFileStream().Initialize(path, Path.Combine(root, "mk")))
            {
                add(set);
                set.Save();
            }
            return Split(process);
        }

        // A quantity of a piece unit with no MPU record (00003), in the first container, has no set
        // of its own: that is logged and left out, and the quantity goes with its container to the
        // set of the container's other piece unit.
        [Fact]
        public void SplitsByMailPieceUnitPastAQuantityOfAPieceUnitWithoutMPURecord()
        {
            var outputs = SplitWithRows(SplitProcesses.MPU, set => Row(set, MDFiles.CQT, "1001", "J0000001", "1034", "00000003", "1006", "000001", "1003", "00003", "1103", "5", "1008", "C"));
            Assert.Equal(new[] { 2, 1 }, outputs.OrderBy(o => o).Select(o =>
            {
                using (var part = new MDFileStream().Initialize(o, Path.Combine(root, "check")))
                    return Rows(part, MDFiles.CQT).Count();
            }));
        }

        // An MPU row of a piece unit with no quantity (00003) is in no set's containers: it is
        // logged and left out, and each set keeps its own piece unit. Its PAR row goes with the
        // component it names.
        [Theory]
        [InlineData(SplitProcesses.EntryPointFacilityType)]
        [InlineData(SplitProcesses.AutoNonAuto)]
        [InlineData(SplitProcesses.OriginDropShip)]
        [InlineData(SplitProcesses.PhysicalPostalEntryPointAndFacilityType)]
        [InlineData(SplitProcesses.PalletContainer, "P")]
        [InlineData(SplitProcesses.ContainerGroup)]
        public void SplitLeavesOutAPieceUnitWithoutQuantity(SplitProcesses process, string type2 = "S")
        {
            var outputs = SplitWithRows(process, set =>
            {
                Row(set, MDFiles.MPU, "1001", "J0000001", "1002", "0001", "1003", "00003", "1111", "3", "1112", "R", "1113", "LT");
                Row(set, MDFiles.PAR, "1001", "J0000001", "1002", "0001", "1003", "00003", "1004", "00000001");
            }, type2);
            Assert.Equal(2, outputs.Length);
            foreach (var output in outputs)
                using (var part = new MDFileStream().Initialize(output, Path.Combine(root, "check")))
                {
                    Assert.NotEqual("00003", Rows(part, MDFiles.MPU).Single()["1003"]);
                    Assert.Equal(Rows(part, MDFiles.CPT).Any(r => r["1004"] == "00000001"), Rows(part, MDFiles.PAR).Any());
                }
        }

        // An RMR row whose ID type is none of P, B and C, or whose ID names no piece in the set,
        // goes to no set, nor does the RMS row it names, and the split goes on.
        [Theory]
        [InlineData(SplitProcesses.MPU)]
        [InlineData(SplitProcesses.EntryPointFacilityType)]
        [InlineData(SplitProcesses.AutoNonAuto)]
        [InlineData(SplitProcesses.OriginDropShip)]
        [InlineData(SplitProcesses.PhysicalPostalEntryPointAndFacilityType)]
        [InlineData(SplitProcesses.Segment)]
        [InlineData(SplitProcesses.PalletContainer, "P")]
        [InlineData(SplitProcesses.ContainerGroup)]
        [InlineData(SplitProcesses.ContainerGroup, "S", "P")]
        public void SplitLeavesOutAnRMRRowOfAnotherType(SplitProcesses process, string type2 = "S", string idType = "X")
        {
            var outputs = SplitWithRows(process, set =>
            {
                Row(set, MDFiles.RMR, "1001", "J0000001", "1002", "P9", "1003", idType, "1009", "000001");
                Row(set, MDFiles.RMS, "1001", "J0000001", "1002", "000001");
            }, type2);
            Assert.Equal(2, outputs.Length);
            foreach (var output in outputs)
                using (var part = new MDFileStream().Initialize(output, Path.Combine(root, "check")))
                    Assert.Empty(Rows(part, MDFiles.RMR).Concat(Rows(part, MDFiles.RMS)));
        }

        // A CCR row, or an RMR row of ID type C, of a component with no CPT row (00000009) goes to
        // no set, a PAR row of it goes with its piece unit, and the split goes on.
        [Theory]
        [InlineData(SplitProcesses.MPU)]
        [InlineData(SplitProcesses.EntryPointFacilityType)]
        [InlineData(SplitProcesses.AutoNonAuto)]
        [InlineData(SplitProcesses.OriginDropShip)]
        [InlineData(SplitProcesses.PhysicalPostalEntryPointAndFacilityType)]
        [InlineData(SplitProcesses.Segment)]
        [InlineData(SplitProcesses.ContainerGroup)]
        [InlineData(SplitProcesses.PalletContainer, "P")]
        public void SplitLeavesOutRowsOfAComponentWithoutCPT(SplitProcesses process, string type2 = "S")
        {
            var outputs = SplitWithRows(process, set =>
            {
                Row(set, MDFiles.CCR, "1001", "J0000001", "1004", "00000009", "1002", "RT");
                Row(set, MDFiles.PAR, "1001", "J0000001", "1002", "0001", "1003", "00001", "1004", "00000009");
                Row(set, MDFiles.RMR, "1001", "J0000001", "1002", "00000009", "1003", "C", "1009", "000001");
            }, type2);
            Assert.Equal(2, outputs.Length);
            foreach (var output in outputs)
                using (var part = new MDFileStream().Initialize(output, Path.Combine(root, "check")))
                {
                    Assert.Empty(Rows(part, MDFiles.CCR).Concat(Rows(part, MDFiles.RMR)));
                    Assert.Equal(Rows(part, MDFiles.MPU).Any(r => r["1003"] == "00001"), Rows(part, MDFiles.PAR).Any());
                }
        }

        [Fact]
        public void SplitsByEntryZipAndFacilityType()
        {
            SplitIntoTwo(SplitProcesses.PhysicalPostalEntryPointAndFacilityType);
        }

        // norleVo's MDMgr (after its connection test to wbDB, here the SQL Server stand-in) splits the set by
        // container group, then merges the sets of the split folder back, the renumbered IDs zero-filled as the
        // input had them.
        [Fact]
        public void MDMgrSplitsByContainerGroupAndMergesTheSetsBack()
        {
            MakeSet(Path.Combine(root, "in"), "job", "J0000001");
            XNamespace ns = "MDMgrNamespace";
            foreach (var folder in new[] { "split", "merged" })
                Directory.CreateDirectory(Path.Combine(root, folder));
            using (Backend.Tests.SqlServer.Use())
            {
                Assert.Equal("MDMgr processing completed successfully.", MDMgr(SplitterOptions(SplitProcesses.ContainerGroup)));
                Assert.Equal(2, Directory.GetFiles(Path.Combine(root, "split"), "*.zip").Length);
                Assert.Equal("MDMgr processing completed successfully.", MDMgr(new XElement(ns + "MergerOptions",
                    new XElement(ns + "InputFilesPath", Path.Combine(root, "split")), new XElement(ns + "OutputFilesPath", Path.Combine(root, "merged")),
                    new XElement(ns + "WorkPathRoot", Path.Combine(root, "work")), new XElement(ns + "JobIDOutputData", "J0000009"))));
            }
            var merged = Directory.GetFiles(Path.Combine(root, "merged"), "*.zip").Single();
            using (var all = new MDFileStream().Initialize(merged, Path.Combine(root, "check")))
            {
                Assert.Equal(new[] { "0001", "0002" }, Rows(all, MDFiles.SEG).Select(r => r["1002"]));
                Assert.Equal(new[] { "000001", "000002" }, Rows(all, MDFiles.CSM).Select(r => r["1006"]));
                Assert.Equal(new[] { "000001", "000002" }, Rows(all, MDFiles.CQT).Select(r => r["1006"]));
                Assert.Equal(2, Rows(all, MDFiles.PDR).Count());
                var quantities = Rows(all, MDFiles.CQT).Select(r => r["1034"]).ToArray();
                Assert.Equal(new[] { "00000001", "00000002" }, quantities);
                Assert.Equal(new[] { "00001", "00002" }, Rows(all, MDFiles.MPU).Select(r => r["1003"]));
                foreach (var file in new[] { MDFiles.PQT, MDFiles.PDR })
                    Assert.Equal(quantities, Rows(all, file).Select(r => r["1034"]));
                Assert.All(Rows(all, MDFiles.CSM), r => Assert.Equal("J0000009", r["1001"]));
            }
        }

        // Merged with the job ID put before each piece ID, the pieces of two jobs keep their own
        // job's prefix, and so do the EPD rows that name them.
        [Fact]
        public void MergeWithJobPrefixedPieceIDsKeepsThePiecesReferences()
        {
            var inputs = new[] { "J0000001", "J0000002" }.Select(job =>
            {
                var path = MakeSet(Path.Combine(root, "in"), job, job, piece: job + "_000000000000");
                using (var set = new MDFileStream().Initialize(path, Path.Combine(root, "mk")))
                {
                    Row(set, MDFiles.EPD, "1001", job, "1002", job + "_0000000000001");
                    set.Save();
                }
                return path;
            }).ToList();
            var merged = Merge(inputs, configure: options => options.RenumberPDRPieceIDValues = MergerOptionPieceIdEnum.RenumberWithDashIntegerPrefix);
            using (var all = new MDFileStream().Initialize(merged, Path.Combine(root, "check")))
            {
                Assert.Equal(new[] { "J0000001-0000000000001", "J0000002-0000000000001" }, Rows(all, MDFiles.EPD).Select(r => r["1002"]));
                Assert.Subset(new HashSet<string>(Rows(all, MDFiles.PDR).Select(r => r["1018"])), new HashSet<string>(Rows(all, MDFiles.EPD).Select(r => r["1002"])));
            }
        }

        // A PDR row whose container quantity is not in the set fails the merge, as a bad row of
        // any other file does, instead of a merge shown as done that leaves the piece out.
        [Fact]
        public void MergeFailsOnAPieceOfAnUnknownQuantity()
        {
            var path = MakeSet(Path.Combine(root, "in"), "job", "J0000001");
            using (var set = new MDFileStream().Initialize(path, Path.Combine(root, "mk")))
            {
                Row(set, MDFiles.PDR, "1001", "J0000001", "1034", "00000009", "1012", "000001", "1018", "P9");
                set.Save();
            }
            Merge(new[] { path }, succeeds: false);
        }

        // Merging MLOCR logical trays writes one segment, and the header counts one.
        [Fact]
        public void MergeOfMLOCRLogicalTraysCountsItsOneSegment()
        {
            var merged = Merge(new[] { MakeSet(Path.Combine(root, "in"), "job", "J0000001") }, configure: options => options.MergeMLOCRLogicalTrays = true);
            using (var all = new MDFileStream().Initialize(merged, Path.Combine(root, "check")))
            {
                Assert.Single(Rows(all, MDFiles.SEG));
                Assert.Equal("1", Rows(all, MDFiles.HDR).Last()["1111"].Trim());
            }
        }

        // MDMgr's split by container group and by pallet writes to each set the CPT rows of the
        // components its MCR rows name (the second container is a pallet: groups G1/G2, Balance/P;
        // or a tray on a pallet: the pallet's set P gets the tray's piece unit and component too, and
        // those of the first container when that is a sibling of the pallet).
        [Theory]
        [InlineData(SplitProcesses.ContainerGroup, false, false)]
        [InlineData(SplitProcesses.PalletContainer, false, false)]
        [InlineData(SplitProcesses.PalletContainer, true, false)]
        [InlineData(SplitProcesses.PalletContainer, true, true)]
        public void MDMgrSplitWritesEachSetsComponents(SplitProcesses process, bool pallet, bool sibling)
        {
            MakeSet(Path.Combine(root, "in"), "job", "J0000001", type2: pallet ? "T" : "P", components: true, pallet: pallet, sibling: sibling);
            Directory.CreateDirectory(Path.Combine(root, "split"));
            using (Backend.Tests.SqlServer.Use())
                Assert.Equal("MDMgr processing completed successfully.", MDMgr(SplitterOptions(process)));
            var outputs = Directory.GetFiles(Path.Combine(root, "split"), "*.zip");
            Assert.Equal(2, outputs.Length);
            foreach (var output in outputs)
                using (var part = new MDFileStream().Initialize(output, Path.Combine(root, "check")))
                    Assert.Equal(Rows(part, MDFiles.MCR).Select(r => r["1004"]), Rows(part, MDFiles.CPT).Select(r => r["1004"]));
            if (pallet)
                using (var part = new MDFileStream().Initialize(outputs.Single(o => Path.GetFileName(o).StartsWith("P")), Path.Combine(root, "check")))
                    Assert.Equal(sibling ? new[] { "00000001", "00000002" } : new[] { "00000002" }, Rows(part, MDFiles.CPT).Select(r => r["1004"]));
        }

        XElement SplitterOptions(SplitProcesses process)
        {
            XNamespace ns = "MDMgrNamespace";
            return new XElement(ns + "SplitterOptions",
                new XElement(ns + "MDSetPath", Path.Combine(root, "in")), new XElement(ns + "MDSetCommonName", "job"),
                new XElement(ns + "MDImportPath", Path.Combine(root, "split")), new XElement(ns + "MDSplitOutputPath", Path.Combine(root, "work")),
                new XElement(ns + "SplitProcessToRun", (int)process), new XElement(ns + "ValidateInputFiles", "true"));
        }

        static string MDMgr(XElement options)
        {
            var reply = XElement.Parse(daltebex.QUABEVIK.Program.Dispatch(new XElement("wbNPS", new XElement("MDMgr", new XElement("DalteBexMDMgrRequest", options))).ToString()));
            Assert.Null(reply.Element("Exception"));
            Assert.Null(reply.Descendants("Error").FirstOrDefault());
            return (string)reply.Descendants("ProcessStatus").Single();
        }

        [Fact]
        public void SplitsByAutomationRate()
        {
            SplitIntoTwo(SplitProcesses.AutoNonAuto);
        }

        [Fact]
        public void SplitsByPallet()
        {
            SplitIntoTwo(SplitProcesses.PalletContainer, type2: "P");
        }

        // An RMR row of a piece that is not in the set has no set to go to: it is logged and left
        // out, and the rest is split.
        [Fact]
        public void SplitsByPalletPastAnRmrRowOfAPieceNotInTheSet()
        {
            var outputs = SplitWithRows(SplitProcesses.PalletContainer, set => Row(set, MDFiles.RMR, "1001", "J0000001", "1002", "P9", "1003", "P", "1009", "000001"), "P");
            Assert.Equal(2, outputs.Length);
            foreach (var output in outputs)
                using (var part = new MDFileStream().Initialize(output, Path.Combine(root, "check")))
                    Assert.Empty(Rows(part, MDFiles.RMR));
        }

        // An aggregate container (type 2) on the pallet is in Balance and in the pallet's set P:
        // its piece (as a PDR row, or as the PBC row made from it) is written to both.
        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void SplitsByPalletAnAggregateOnAPallet(bool generatePBC)
        {
            MakeSet(Path.Combine(root, "in"), "job", "J0000001", type2: "2", pallet: true);
            var outputs = Split(SplitProcesses.PalletContainer, options => options.GeneratePBCFromPDR = generatePBC);
            Assert.Equal(2, outputs.Length);
            foreach (var output in outputs)
                using (var part = new MDFileStream().Initialize(output, Path.Combine(root, "check")))
                    Assert.Contains("00000002", Rows(part, generatePBC ? MDFiles.PBC : MDFiles.PDR).Select(r => r["1034"]));
        }

        // With no CSG file the entry point rule runs as the automation split of both halves; a set
        // without automation containers gives the non-automation half alone.
        [Fact]
        public void SplitsByEntryPointWithEveryContainerOnOneSide()
        {
            MakeSet(Path.Combine(root, "in"), "job", "J0000001", rate1: "C");
            var output = Split(SplitProcesses.EntryPointFacilityTypeCustomTrayLevel).Single();
            Assert.StartsWith("NonAuto_", Path.GetFileName(output));
            using (var part = new MDFileStream().Initialize(output, Path.Combine(root, "check")))
                Assert.Equal(2, Rows(part, MDFiles.SEG).Count());
        }

        // A set whose one container is a sibling has no piece unit and no entry point of its own:
        // the split copies it through unchanged as the one output.
        [Theory]
        [InlineData(SplitProcesses.MPU)]
        [InlineData(SplitProcesses.EntryPointFacilityType)]
        public void SplitCopiesASetWithNothingToSplit(SplitProcesses process)
        {
            Directory.CreateDirectory(Path.Combine(root, "in"));
            var set = new MDFileStream().InitializeNew(Path.Combine(root, "in", "job.zip"), Path.Combine(root, "mk"), "19-1");
            Row(set, MDFiles.HDR, "1001", "J0000001", "1101", "19-1", "1025", "9999", "1148", "C");
            Row(set, MDFiles.CSM, "1001", "J0000001", "1002", "0001", "1005", "S", "1006", "000001", "1132", "Y", "1133", "000001");
            set.Save();
            set.Dispose();
            Assert.Equal("job.zip", Path.GetFileName(Split(process).Single()));
        }

        // A tray on the pallet that is a sibling of the pallet's other tray, with no entry point
        // of its own, goes with that tray: the pallet's set holds the three containers.
        [Fact]
        public void SplitsByEntryPointASiblingOnAPallet()
        {
            var path = MakeSet(Path.Combine(root, "in"), "job", "J0000001", type2: "T", pallet: true);
            using (var set = new MDFileStream().Initialize(path, Path.Combine(root, "mk")))
            {
                Row(set, MDFiles.CSM, "1001", "J0000001", "1002", "0001", "1005", "T", "1006", "000004", "1109", "000003", "1132", "Y", "1133", "000002");
                set.Save();
            }
            var outputs = Split(SplitProcesses.EntryPointFacilityType);
            using (var part = new MDFileStream().Initialize(outputs.Single(o => Path.GetFileName(o) == "B.zip"), Path.Combine(root, "check")))
                Assert.Equal(new[] { "000002", "000003", "000004" }, Rows(part, MDFiles.CSM).Select(r => r["1006"]));
        }
    }
}
