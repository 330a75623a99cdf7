/*
 * Converts Mail.dat sets built in the test from one version to another with MDConverter and reads
 * the output back. MakeSet writes a small 19-1 set with the Row helper shared from
 * SplitMergeTests. Options points the converter at that one input and at output and work folders
 * under a per-test temp root. Each test runs the converter and checks its result, its log and the
 * zip it wrote.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using daltebex.CommonX.Enumerations;
using daltebex.DABOX.MailDatCore;
using MailDatFlatFile;
using MailDatFlatFile.Model.FileModels;
using Xunit;
using static Backend.Tests.MailDatFlatFile.SplitMergeTests;

namespace Backend.Tests.MailDatFlatFile
{
    public class ConvertTests : IDisposable
    {
        /// <summary>
        /// xUnit makes a new instance for every test, so each test has its own folder, which
        /// Dispose deletes.
        /// </summary>
        readonly string root = Path.Combine(Path.GetTempPath(), "mdff_" + Guid.NewGuid().ToString("N"));

        public void Dispose()
        {
            // Any failure to delete is swallowed.
            try { Directory.Delete(root, true); } catch { }
        }

        // A 19-1 set of one job with two segments, each with a container, a quantity, a package
        // and a piece.
        string MakeSet(string folder, string name)
        {
            Directory.CreateDirectory(folder);
            // The arguments are the zip path, a work folder and the version; every made or
            // reopened set shares the mk work folder.
            var set = new MDFileStream().InitializeNew(Path.Combine(folder, name + ".zip"), Path.Combine(root, "mk"), "19-1");
            Row(set, MDFiles.HDR, "1001", "J0000001", "1101", "19-1", "1025", "0", "1148", "C", "1102", "JN1", "1103", "JOB 1");
            foreach (var s in new[] { "1", "2" })
            {
                // s runs over 1 and 2, so the padded IDs come out as 0001 and 0002, 000001 and
                // 000002, 00000001 and 00000002, one of each per segment.
                Row(set, MDFiles.SEG, "1001", "J0000001", "1002", "000" + s, "1102", "3", "1103", "LT", "1146", "F");
                Row(set, MDFiles.CSM, "1001", "J0000001", "1002", "000" + s, "1005", "S", "1006", "00000" + s, "1104", "A", "1113", "2023011" + s, "1121", "5");
                Row(set, MDFiles.CQT, "1001", "J0000001", "1034", "0000000" + s, "1006", "00000" + s, "1003", "0000" + s, "1103", "5");
                Row(set, MDFiles.PQT, "1001", "J0000001", "1034", "0000000" + s, "1012", "00000" + s, "1104", "5");
                Row(set, MDFiles.PDR, "1001", "J0000001", "1034", "0000000" + s, "1012", "00000" + s, "1018", "P" + s);
            }
            // Save returns the zip path, and the set is disposed because callers reopen the file
            // by that path.
            var path = set.Save();
            set.Dispose();
            return path;
        }

        // The converter's options for one input set, with its output and work folders made.
        MDConverterOptions Options(string input, string version)
        {
            // All runs of a test write to the same out and work folders, so each test expects one
            // zip in out.
            var options = new MDConverterOptions
            {
                InputFileFullNamesList = new List<string> { input }, OutputFilesPath = Path.Combine(root, "out"),
                WorkPathRoot = Path.Combine(root, "work"), MDVersionOutputFiles = version,
            };
            Directory.CreateDirectory(options.OutputFilesPath);
            Directory.CreateDirectory(options.WorkPathRoot);
            return options;
        }

        [Fact]
        public void ConvertsASetToTheNextVersionWithItsKeys()
        {
            var input = MakeSet(Path.Combine(root, "in"), "job");
            using (var set = new MDFileStream().Initialize(input, Path.Combine(root, "check")))
            {
                // The key looked up is 00000001-000001: the first segment's 1034 and 1012 values
                // joined by a hyphen. Its package has the one PDR row.
                var keys = MDValidate.ReadFKValues(set, new System.Threading.CancellationTokenSource());
                Assert.Equal(2, keys.SEG.Count);
                Assert.Equal(1, keys.PQT["00000001-000001"].PDR_ChildCount);
            }

            var options = Options(input, "21-1");
            options.ValidateInputFiles = true;
            var log = new MDMessageLogger();
            // The log's messages go into the assertion text, so a failed run shows why it failed.
            using (var converter = new MDConverter(options, "wbDBModel", "wbDB", "127.0.0.1", log))
                Assert.True(converter.Run(null), string.Join("\n", log.Messages.Select(m => m.ErrorLevel + " " + m.ErrorDescription)));

            // Single fails the test unless exactly one zip was written.
            var output = Directory.GetFiles(options.OutputFilesPath, "*.zip").Single();
            // The check folder is reused once the first reader is disposed.
            using (var set = new MDFileStream().Initialize(output, Path.Combine(root, "check")))
            {
                Assert.Equal("21-1", set.Version);
                Assert.Equal(2, Rows(set, MDFiles.CQT).Count());
                // The values are ordered before the comparison, so the test does not rest on the
                // output's row order.
                Assert.Equal(new[] { "P1", "P2" }, Rows(set, MDFiles.PDR).Select(r => r["1018"]).OrderBy(p => p));
            }
        }

        // A component with its characteristic twice is converted with both rows.
        [Fact]
        public void ConvertsASetWithARepeatedCharacteristic()
        {
            var input = MakeSet(Path.Combine(root, "in"), "job");
            // Reopens the input and saves it back to the same path with two identical CCR rows
            // added.
            using (var set = new MDFileStream().Initialize(input, Path.Combine(root, "mk")))
            {
                Row(set, MDFiles.CCR, "1001", "J0000001", "1004", "00000001", "1002", "RT");
                Row(set, MDFiles.CCR, "1001", "J0000001", "1004", "00000001", "1002", "RT");
                set.Save();
            }
            var options = Options(input, "21-1");
            var log = new MDMessageLogger();
            using (var converter = new MDConverter(options, "wbDBModel", "wbDB", "127.0.0.1", log))
                Assert.True(converter.Run(null), string.Join("\n", log.Messages.Select(m => m.ErrorLevel + " " + m.ErrorDescription)));
            // Both duplicate rows come through.
            using (var set = new MDFileStream().Initialize(Directory.GetFiles(options.OutputFilesPath, "*.zip").Single(), Path.Combine(root, "check")))
                Assert.Equal(2, Rows(set, MDFiles.CCR).Count());
        }

        // A set the converter refuses to take down to the asked version goes to its rejected folder.
        [Fact]
        public void ASetThatCannotBeConvertedIsRejected()
        {
            var input = MakeSet(Path.Combine(root, "in"), "job");
            // 14-1 is below the input's 19-1.
            var options = Options(input, "14-1");
            var log = new MDMessageLogger();
            using (var converter = new MDConverter(options, "wbDBModel", "wbDB", "127.0.0.1", log))
                Assert.False(converter.Run(null));
            Assert.Contains(log.Messages, m => m.ErrorDescription.Contains("Down to 14-1 and less is not supported"));
            // The rejected input keeps its file name, in a Rejected-Converter folder under the
            // output path.
            Assert.True(File.Exists(Path.Combine(options.OutputFilesPath, "Rejected-Converter", "job.zip")));
        }
    }
}
