using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using daltebex.CompressHelper;
using daltebex.DABOX;
using daltebex.DABOX.MailDatCore;
using Xunit;

namespace Backend.Tests.Dabox
{
    public class DaboxTests : IDisposable
    {
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "dabox_" + Guid.NewGuid().ToString("N"));

        public DaboxTests() { Directory.CreateDirectory(_dir); }

        public void Dispose() { try { Directory.Delete(_dir, true); } catch { } }

        [Fact]
        public void Compression_ZipThenUnzip_RestoresFiles()
        {
            string src = Path.Combine(_dir, "src"), outDir = Path.Combine(_dir, "out");
            Directory.CreateDirectory(src); Directory.CreateDirectory(outDir);
            File.WriteAllText(Path.Combine(src, "a.txt"), "alpha");
            File.WriteAllText(Path.Combine(src, "b.txt"), "bravo");

            string zipResp = new Compression().DoRequest(
                "<CompressionRequest CompressionType='ZIP'><Compress><TargetFileName>set.zip</TargetFileName>" +
                $"<SourceUNCPath>{src}</SourceUNCPath><TargetUNCPath>{_dir}</TargetUNCPath><FileSpec>*.txt</FileSpec></Compress></CompressionRequest>");
            Assert.DoesNotContain("<Exception>", zipResp);
            Assert.True(File.Exists(Path.Combine(_dir, "set.zip")));

            string unzipResp = new Compression().DoRequest(
                "<CompressionRequest CompressionType='ZIP'><UnCompress>" +
                $"<SourceUNCPath>{_dir}</SourceUNCPath><SourceUNCFileName>set.zip</SourceUNCFileName><TargetUNCPath>{outDir}</TargetUNCPath></UnCompress></CompressionRequest>");
            Assert.DoesNotContain("<Exception>", unzipResp);
            Assert.Equal("bravo", File.ReadAllText(Path.Combine(outDir, "b.txt")));
            Assert.Equal(2, XDocument.Parse(unzipResp).Descendants("FileName").Count());
        }

        [Fact]
        public void Compression_UnknownType_AnswersErrorResponse()
        {
            string resp = new Compression().DoRequest("<CompressionRequest CompressionType='ARJ'><Compress/></CompressionRequest>");
            Assert.Equal("9999", XDocument.Parse(resp).Root.Element("ErrorCode").Value);
        }

        [Fact]
        public void FreightTableImport_Csv_SkipsHeaderAndMarksInvalidFacility()
        {
            string file = Path.Combine(_dir, "freight.csv");
            File.WriteAllText(file, "Facility Type,Entry,Delivery,Key\r\nSCF,123,12345,K1\r\nXYZ,456,45678,K2\r\n");
            string resp = new FreightTableImport().DoRequest(
                $"<FreightTableImportRequest><ImportType>STANDARDCSV</ImportType><FileName>{file}</FileName></FreightTableImportRequest>");
            var types = XDocument.Parse(resp).Root.Elements("FacilityType").Select(e => e.Value).ToList();
            Assert.Equal(new[] { "SCF", "Invalid" }, types);
        }

        [Fact]
        public void CsaImport_ShortLayout_ReadsDetailRows()
        {
            string file = Path.Combine(_dir, "csa.csv");
            File.WriteAllText(file,
                "CSA ID,CRID,CSA Effective Date,CSA Status,Container Destination ZIP Code,Facility Locale Key,Mail Class,Processing Category,Processing Code,Processing Code Label,Minimum Load for Containers,Separation Number,Label To,Label ZIP Code\r\n" +
                "C1,12345,1012024,Active,12345,L1,FC,LT,P1,Label,10,1,SCF TEST,12345\r\n");
            var csa = new CSAImport();
            string resp = csa.DoRequest($"<CSAImportRequest><FileName>{file}</FileName></CSAImportRequest>");
            var root = XDocument.Parse(resp).Root;
            Assert.Equal("C1", root.Element("CSAID").Value);
            Assert.Equal("v3", root.Element("CSASchemaVersion").Value);
        }

        private static string HdrRecord(string status, string seq)
        {
            var sb = new StringBuilder("JOB00001" + "12-2" + seq + status);
            sb.Append('0', 1999 - sb.Length);
            sb.Append('#');
            return sb.ToString();
        }

        [Fact]
        public void HeaderManager_ReadsCurrentRecordAndAppendsNewOne()
        {
            string hdr = Path.Combine(_dir, "JOB00001.hdr");
            File.WriteAllText(hdr, HdrRecord("H", "0002") + "\r\n" + HdrRecord("C", "0001") + "\r\n");

            var mgr = new MDHeaderManager(hdr);
            var records = mgr.ReadHeaderFile(false);
            Assert.Equal(2, records.Count);
            Assert.Equal("12-2", mgr.MDVersion);
            Assert.Equal("JOB00001", mgr.MDJobIDOriginal);
            Assert.NotNull(mgr.CurrentRecord);

            mgr.WriteNewRecordToHeaderFile(mgr.CreateNewRecordFromCurrent());
            string[] lines = File.ReadAllLines(hdr);
            Assert.Equal(3, lines.Length);
            Assert.Equal('H', lines[1][16]);
        }

        [Fact]
        public void Tables_ForVersion_TakeNearestEarlierLayout()
        {
            var tables = MailDatCore.GetTablesForVersion(null, "18-1");
            Assert.Contains(tables, t => t is TCR);
            Assert.DoesNotContain(MailDatCore.GetTablesForVersion(null, "17-2"), t => t is TCR);
            Assert.IsType<CSM.v1801>(tables.Single(t => t is CSM));
            Assert.Empty(MailDatCore.GetTablesForVersion(null, "x"));
        }
    }
}
