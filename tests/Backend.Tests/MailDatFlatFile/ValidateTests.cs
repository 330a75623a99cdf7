using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using daltebex.CommonX.Enumerations;
using daltebex.DABOX.MailDatCore;
using MailDatFlatFile;
using MailDatFlatFile.Model.FileModels;
using MailDatFlatFile.Model.ForeignKeys;
using MailDatFlatFile.Model.Validators;
using Xunit;
using static Backend.Tests.MailDatFlatFile.SplitMergeTests;

namespace Backend.Tests.MailDatFlatFile
{
    public class ValidateTests : IDisposable
    {
        readonly string root = Path.Combine(Path.GetTempPath(), "mdff_" + Guid.NewGuid().ToString("N"));

        public void Dispose()
        {
            try { Directory.Delete(root, true); } catch { }
        }

        // Validates the set at the given level and gives the lines of its validation log.
        string[] Validate(string path, MDImportComplianceLevels level)
        {
            var options = new MDConverterOptions { OutputFilesPath = Path.Combine(root, "out"), WorkPathRoot = Path.Combine(root, "work"), MDComplianceLevel = (int)level };
            using (var validate = new MDValidate(path, options, "wbDBModel", "wbDB", "127.0.0.1", new MDMessageLogger()))
                Assert.True(validate.Run(false));
            return File.ReadAllLines(Directory.GetFiles(Path.Combine(options.OutputFilesPath, "ValidationLogs")).Single());
        }

        // A 19-1 set without its required MCR, CPT and PQT files, whose first quantity names a
        // piece unit of no segment and whose second names no container. The first quantity's zone
        // breaks a rule only commercial validation applies: harmless at this level.
        [Fact]
        public void ValidationLogNamesTheFaultsOfASet()
        {
            Directory.CreateDirectory(root);
            var set = new MDFileStream().InitializeNew(Path.Combine(root, "job.zip"), Path.Combine(root, "mk"), "19-1");
            Row(set, MDFiles.HDR, "1001", "J0000001", "1101", "19-1", "1025", "0", "1148", "C", "1102", "JN1", "1103", "JOB 1");
            Row(set, MDFiles.SEG, "1001", "J0000001", "1002", "0001", "1102", "3", "1103", "LT", "1146", "F");
            Row(set, MDFiles.MPU, "1001", "J0000001", "1002", "0001", "1003", "00001", "1111", "3", "1112", "R", "1113", "LT");
            Row(set, MDFiles.CSM, "1001", "J0000001", "1002", "0001", "1005", "S", "1006", "000001", "1104", "A", "1113", "20230110", "1121", "5");
            Row(set, MDFiles.CQT, "1001", "J0000001", "1034", "00000001", "1006", "000001", "1003", "00002", "1103", "5", "1101", "Z", "1011", "I");
            Row(set, MDFiles.CQT, "1001", "J0000001", "1034", "00000002", "1006", "000009", "1003", "00001", "1103", "7");
            var path = set.Save();
            set.Dispose();

            var lines = Validate(path, MDImportComplianceLevels.eDBCS);
            foreach (var file in new[] { "MCR", "CPT", "PQT" })
                Assert.Contains(lines, l => l.StartsWith("Fatal\t") && l.Contains($"Required {file} file is not included"));
            Assert.DoesNotContain(lines, l => l.Contains("Required SEG") || l.Contains("Required PBC"));
            Assert.Contains(lines, l => l.StartsWith("Error\t1\t") && l.Contains("Mail Piece Unit ID 00002 is not valid"));
            Assert.Contains(lines, l => l.StartsWith("Error\t2\t") && l.Contains("Container ID 000009 is not valid"));
            Assert.DoesNotContain(lines, l => l.Contains("Zone"));
        }

        // A set whose component has its characteristic twice and whose piece ID comes twice is
        // validated through: the repeated piece is named in the log.
        [Fact]
        public void ValidationGoesOnPastRepeatedCharacteristicsAndPieces()
        {
            Directory.CreateDirectory(root);
            var set = new MDFileStream().InitializeNew(Path.Combine(root, "job.zip"), Path.Combine(root, "mk"), "19-1");
            Row(set, MDFiles.HDR, "1001", "J0000001", "1101", "19-1", "1148", "C");
            Row(set, MDFiles.CSM, "1001", "J0000001", "1002", "0001", "1006", "000001", "1113", "20230110");
            Row(set, MDFiles.PQT, "1001", "J0000001", "1034", "00000001", "1012", "000001");
            for (int i = 0; i < 2; i++)
            {
                Row(set, MDFiles.CCR, "1001", "J0000001", "1004", "00000001", "1002", "RT");
                Row(set, MDFiles.PDR, "1001", "J0000001", "1034", "00000001", "1012", "000001", "1018", "P1");
            }
            var path = set.Save();
            set.Dispose();

            var lines = Validate(path, MDImportComplianceLevels.Level3DataValidity);
            Assert.Contains(lines, l => l.StartsWith("Error\t2\t") && l.Contains("PieceID P1 is not unique"));
        }

        // A co-mailing whose Standard Mail and Periodicals piece units each carry one component with
        // no ad treatment: only the Periodicals component breaks rule 4145 (the CPT file has no
        // compliance fields of its own, so its rows are checked here by themselves).
        [Fact]
        public void AdTreatmentIsRequiredOnlyOfPeriodicalsCoMailComponents()
        {
            Directory.CreateDirectory(root);
            var set = new MDFileStream().InitializeNew(Path.Combine(root, "job.zip"), Path.Combine(root, "mk"), "19-1");
            Row(set, MDFiles.HDR, "1001", "J0000001", "1101", "19-1", "1148", "C", "1154", "P");
            foreach (var (id, cls) in new[] { ("1", "3"), ("2", "2") })
            {
                Row(set, MDFiles.MPU, "1001", "J0000001", "1002", "0001", "1003", "0000" + id, "1111", cls);
                Row(set, MDFiles.MCR, "1001", "J0000001", "1002", "0001", "1003", "0000" + id, "1004", "0000000" + id);
                Row(set, MDFiles.CPT, "1001", "J0000001", "1004", "0000000" + id, "1110", cls, "1111", "R");
            }
            var refs = MDConverter.ReadFKValues(set, new System.Threading.CancellationTokenSource());
            var log = new MDMessageLogger();
            for (int i = 0; i < 2; i++)
                set.CPT.Read<RowModelCPT>(i).Validate(MDImportComplianceLevels.eDBCS, i, set, null, MailDatVersionIDTypes._2019_1,
                    refs, new List<ComplianceValidationDataExt>(), new ValidationHelper(log));
            set.Dispose();
            Assert.Equal(new[] { 2 }, log.Messages.Where(m => m.ErrorDescription.Contains("(4145)")).Select(m => m.RowNumber));
        }

        // A 19-1 job presented as P with a First-Class component at rate E breaks rule 4613 when
        // its header is checked at IDEA publication compliance (the header's compliance fields
        // come from wbDB, so the header row is checked here by itself).
        [Fact]
        public void HeaderCheckNamesAFirstClassComponentOfAPresortedJob()
        {
            Directory.CreateDirectory(root);
            var set = new MDFileStream().InitializeNew(Path.Combine(root, "job.zip"), Path.Combine(root, "mk"), "19-1");
            Row(set, MDFiles.HDR, "1001", "J0000001", "1101", "19-1", "1148", "C", "1154", "P");
            Row(set, MDFiles.CSM, "1001", "J0000001", "1002", "0001", "1005", "S", "1006", "000001");
            Row(set, MDFiles.CPT, "1001", "J0000001", "1004", "00000001", "1110", "1", "1111", "E");
            var log = new MDMessageLogger();
            set.HDR.Read<RowModelHDR>(0).Validate(MDImportComplianceLevels.Level4_IDEAPublicationCompliance, 0, set, null, MailDatVersionIDTypes._2019_1,
                new DependentReferences(), new List<ComplianceValidationDataExt>(), new ValidationHelper(log));
            set.Dispose();
            Assert.Contains(log.Messages, m => m.ErrorDescription.Contains("(4613)"));
        }
    }
}
