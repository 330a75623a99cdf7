/*
 * Tests for the DABOX services: each test sends an XML request string to a service class and
 * checks the XML reply, plus any files written or read, Mail.dat table layouts and the SQL steps
 * between versions. The first three classes each build a uniquely named temp folder in the
 * constructor and delete it in Dispose, so xUnit's new instance per test gives every test its own
 * folder. DaboxTransferTests serves files from a loopback HTTP or HTTPS server. DaboxStatsTests
 * needs reachable AWS storage and a queue, and also checks how many copy steps each table's
 * version conversion produces.
 */
using System;
using System.Data;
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
        /// <summary>
        /// The "N" format gives the GUID as 32 hex digits with no hyphens, so parallel tests never
        /// share a folder.
        /// </summary>
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "dabox_" + Guid.NewGuid().ToString("N"));

        public DaboxTests() { Directory.CreateDirectory(_dir); }

        /// <summary>
        /// Errors from deleting are swallowed, so a file still held open by the code under test
        /// cannot fail a test during cleanup.
        /// </summary>
        public void Dispose() { try { Directory.Delete(_dir, true); } catch { } }

        [Fact]
        public void Compression_ZipThenUnzip_RestoresFiles()
        {
            // The zip goes to _dir, the parent of src, so the archive never matches the *.txt spec
            // or lands among the files it packs.
            string src = Path.Combine(_dir, "src"), outDir = Path.Combine(_dir, "out");
            Directory.CreateDirectory(src); Directory.CreateDirectory(outDir);
            File.WriteAllText(Path.Combine(src, "a.txt"), "alpha");
            File.WriteAllText(Path.Combine(src, "b.txt"), "bravo");

            string zipResp = new Compression().DoRequest(
                "<CompressionRequest CompressionType='ZIP'><Compress><TargetFileName>set.zip</TargetFileName>" +
                $"<SourceUNCPath>{src}</SourceUNCPath><TargetUNCPath>{_dir}</TargetUNCPath><FileSpec>*.txt</FileSpec></Compress></CompressionRequest>");
            // The tests treat an <Exception> element anywhere in a reply as a failed request.
            Assert.DoesNotContain("<Exception>", zipResp);
            Assert.True(File.Exists(Path.Combine(_dir, "set.zip")));

            string unzipResp = new Compression().DoRequest(
                "<CompressionRequest CompressionType='ZIP'><UnCompress>" +
                $"<SourceUNCPath>{_dir}</SourceUNCPath><SourceUNCFileName>set.zip</SourceUNCFileName><TargetUNCPath>{outDir}</TargetUNCPath></UnCompress></CompressionRequest>");
            Assert.DoesNotContain("<Exception>", unzipResp);
            Assert.Equal("bravo", File.ReadAllText(Path.Combine(outDir, "b.txt")));
            // The unzip reply is expected to list one FileName element per extracted file: two,
            // for a.txt and b.txt.
            Assert.Equal(2, XDocument.Parse(unzipResp).Descendants("FileName").Count());
        }

        [Fact]
        public void Compression_UnknownType_AnswersErrorResponse()
        {
            // ARJ is not a supported CompressionType, so the reply should carry ErrorCode 9999 on
            // its root instead of throwing.
            string resp = new Compression().DoRequest("<CompressionRequest CompressionType='ARJ'><Compress/></CompressionRequest>");
            Assert.Equal("9999", XDocument.Parse(resp).Root.Element("ErrorCode").Value);
        }

        [Fact]
        public void FreightTableImport_Csv_SkipsHeaderAndMarksInvalidFacility()
        {
            string file = Path.Combine(_dir, "freight.csv");
            // The first line is a header row. The reply should hold one FacilityType per data row:
            // SCF is kept, XYZ becomes "Invalid", and the header yields no element.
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
            // Fourteen header columns followed by a single detail row with CSA ID C1.
            File.WriteAllText(file,
                "CSA ID,CRID,CSA Effective Date,CSA Status,Container Destination ZIP Code,Facility Locale Key,Mail Class,Processing Category,Processing Code,Processing Code Label,Minimum Load for Containers,Separation Number,Label To,Label ZIP Code\r\n" +
                "C1,12345,1012024,Active,12345,L1,FC,LT,P1,Label,10,1,SCF TEST,12345\r\n");
            var csa = new CSAImport();
            string resp = csa.DoRequest($"<CSAImportRequest><FileName>{file}</FileName></CSAImportRequest>");
            var root = XDocument.Parse(resp).Root;
            Assert.Equal("C1", root.Element("CSAID").Value);
            // For this column layout the reply is expected to report CSASchemaVersion v3.
            Assert.Equal("v3", root.Element("CSASchemaVersion").Value);
        }

        /// <summary>
        /// Builds a 2000-character header line: job ID at 0–7, version at 8–11, a four-character
        /// sequence at 12–15 and the status letter at 16. That is 17 characters, padded with 1982
        /// zeros to 1999 and closed with '#'.
        /// </summary>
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
            // Two records: sequence 0002 with status H, then sequence 0001 with status C.
            File.WriteAllText(hdr, HdrRecord("H", "0002") + "\r\n" + HdrRecord("C", "0001") + "\r\n");

            var mgr = new MDHeaderManager(hdr);
            var records = mgr.ReadHeaderFile(false);
            Assert.Equal(2, records.Count);
            // Both values come from HdrRecord's fixed columns: the version from characters 8–11
            // and the job ID from 0–7.
            Assert.Equal("12-2", mgr.MDVersion);
            Assert.Equal("JOB00001", mgr.MDJobIDOriginal);
            Assert.NotNull(mgr.CurrentRecord);

            // Appending a record built from the current one should give three lines.
            mgr.WriteNewRecordToHeaderFile(mgr.CreateNewRecordFromCurrent());
            string[] lines = File.ReadAllLines(hdr);
            Assert.Equal(3, lines.Length);
            // Index 16 is HdrRecord's status column. The second line was written with C and is
            // expected to read H after the new record is appended.
            Assert.Equal('H', lines[1][16]);
        }

        [Fact]
        public void ReadMDData_18_1TrayScanBatches_KeepRecordsApart()
        {
            // 18-1 TCS records are 173 characters; the last one has its trailing blanks trimmed.
            var tcs = MailDatCore.GetTablesForVersionInitialized(new MDMessageLogger(), "18-1", "db", 0).OfType<TCS>().Single();
            // city is the City field's 1-based index, matching the table's columns, which are
            // shifted by one (see below). cityPos is the field's character position in the record.
            int city = tcs.FieldMapping.FindIndex(f => f.Name == "City") + 1, cityPos = tcs.FieldMapping[city - 1].Position;
            // Each line is "JOB00001BCn" padded to cityPos, then "CITYn" padded to 172 - cityPos,
            // then '#': 173 characters whatever cityPos is, provided the prefix fits before
            // cityPos.
            Func<int, string> rec = n => ("JOB00001BC" + n).PadRight(cityPos) + ("CITY" + n).PadRight(172 - cityPos) + "#";
            string file = Path.Combine(_dir, "job.tcs");
            // The fourth record is only "JOB00001BC4", the trimmed last record, which ends before
            // the City field.
            File.WriteAllText(file, rec(1) + "\r\n" + rec(2) + "\r\n" + rec(3) + "\r\n" + "JOB00001BC4\r\n");

            Func<int, DataTable> readBatch = batch =>
            {
                var table = new DataTable();
                // One column more than there are fields: column 0 plus one per field, which is why
                // city is used 1-based.
                for (int i = 0; i <= tcs.FieldMapping.Count; i++) table.Columns.Add();
                // With two records per batch, batch 0 should yield records 1–2 and batch 1 records
                // 3–4. LineTerminatorSize 2 matches the "\r\n" used when writing the file.
                new ThreadReadMDData().DoWork(new ThreadContextReadMDData(new MDMessageLogger())
                {
                    Table = tcs, TextDataFileFullName = file, LineTerminators = new[] { '\r', '\n' }, LineTerminatorSize = 2,
                    NumRecordsPerBatch = 2, BatchNum = batch, MailDatDataTable = table
                });
                return table;
            };

            // Column 0 is expected to number records from 1 across batches, so batch 1 continues
            // at 3 rather than restarting.
            Assert.Equal(new[] { "1", "2" }, readBatch(0).Rows.Cast<DataRow>().Select(r => (string)r[0]));
            var second = readBatch(1).Rows.Cast<DataRow>().ToList();
            Assert.Equal(new[] { "3", "4" }, second.Select(r => (string)r[0]));
            Assert.Equal("CITY3", ((string)second[0][city]).Trim());
            // The short fourth record gives City as DBNull, not an empty string.
            Assert.True(second[1].IsNull(city));
        }

        [Fact]
        public void Tables_ForVersion_TakeNearestEarlierLayout()
        {
            // Each version gets the nearest earlier layout of every table: TCR is listed for 18-1
            // but not for 17-2, 18-1's CSM is the v1801 class, and an unknown version such as "x"
            // yields an empty list.
            var tables = MailDatCore.GetTablesForVersion(null, "18-1");
            Assert.Contains(tables, t => t is TCR);
            Assert.DoesNotContain(MailDatCore.GetTablesForVersion(null, "17-2"), t => t is TCR);
            Assert.IsType<CSM.v1801>(tables.Single(t => t is CSM));
            Assert.Empty(MailDatCore.GetTablesForVersion(null, "x"));
        }
    }
}

namespace Backend.Tests.Dabox
{
    using daltebex.DABOX.BarCodeServiceLayer;
    using daltebex.DABOX.TagGeneratorServiceLayer;

    /// <summary>
    /// Tests barcode drawing, batch barcode files driven by a CSV and tag image generation, each
    /// test in its own temp folder.
    /// </summary>
    public class DaboxImageTests : IDisposable
    {
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "daboximg_" + Guid.NewGuid().ToString("N"));

        public DaboxImageTests() { Directory.CreateDirectory(_dir); }

        public void Dispose() { try { Directory.Delete(_dir, true); } catch { } }

        [Fact]
        public void Barcodes_Code128AndDataMatrix_AreDrawn()
        {
            using (var code128 = new BarCodeServiceLayer().GenerateBarcodeCode128("12345678", 0.5f, 0.015f, 300f, true))
            using (var dataMatrix = BarCodeServiceLayer.GenerateDataMatrix("ABC123", 0.5f, 0.02f, 300f, false))
            {
                // Code 128 is a linear symbology, so its image is wider than tall. The Data Matrix
                // image is only checked for a nonzero width.
                Assert.True(code128.Width > code128.Height);
                Assert.True(dataMatrix.Width > 0);
            }
        }

        [Fact]
        public void BarcodeBatch_ImageFolderNotCreatable_AnswersException()
        {
            // The images' folder lies under a file, so creating it fails inside the pooled drawing.
            string csv = Path.Combine(_dir, "rows.csv");
            // Each row is an ID and the barcode data. The image name seen later, "1_NPS42.png", is
            // built from these two values.
            File.WriteAllLines(csv, new[] { "1,NPS42", "2,NPS43" });
            // The image folder is placed under the CSV file's own path, which cannot be created as
            // a directory.
            string resp = new BarCodeServiceLayer().DoBatch("<BarcodeBatchRequest><CSVUNCPathFileName>" + csv + "</CSVUNCPathFileName><barcodeImageType>Png</barcodeImageType><UNCPathForReturnedImages>" +
                Path.Combine(csv, "img") + "</UNCPathForReturnedImages><BarcodeRequest barcodetype=\"Code39\"><Text><Value>X</Value></Text></BarcodeRequest></BarcodeBatchRequest>");
            Assert.StartsWith("<Exception>", resp);
        }

        [Fact]
        public void BarcodeBatch_ImageNotSaved_AnswersException()
        {
            // A folder already holds the image's name, so saving the image fails.
            string csv = Path.Combine(_dir, "rows.csv");
            File.WriteAllLines(csv, new[] { "1,NPS42" });
            // A directory takes the exact name the first row's image would get, 1_NPS42.png from
            // row "1,NPS42".
            Directory.CreateDirectory(Path.Combine(_dir, "img", "1_NPS42.png"));
            string resp = new BarCodeServiceLayer().DoBatch("<BarcodeBatchRequest><CSVUNCPathFileName>" + csv + "</CSVUNCPathFileName><barcodeImageType>Png</barcodeImageType><UNCPathForReturnedImages>" +
                Path.Combine(_dir, "img") + "</UNCPathForReturnedImages><BarcodeRequest barcodetype=\"Code39\"><Text><Value>X</Value></Text></BarcodeRequest></BarcodeBatchRequest>");
            Assert.StartsWith("<Exception>", resp);
        }

        [Fact]
        public void BarcodeBatch_DuplicateBarcodeData_NamesTheSavedImage()
        {
            // The second row repeats the first one's data: its image is not drawn again but named from the first row.
            string csv = Path.Combine(_dir, "rows.csv"), img = Path.Combine(_dir, "img");
            File.WriteAllLines(csv, new[] { "1,NPS42", "2,NPS42" });
            string resp = new BarCodeServiceLayer().DoBatch("<BarcodeBatchRequest><CSVUNCPathFileName>" + csv + "</CSVUNCPathFileName><barcodeImageType>Png</barcodeImageType><UNCPathForReturnedImages>" +
                img + "</UNCPathForReturnedImages><BarcodeRequest barcodetype=\"Code39\"><Text><Value>X</Value></Text></BarcodeRequest></BarcodeBatchRequest>");
            Assert.DoesNotContain("<Exception>", resp);
            // After the batch, the CSV is expected to start with a line to skip, and each row
            // should gain a third column holding its image's file name.
            var names = File.ReadAllLines(csv).Skip(1).Select(line => line.Split(',')[2]).ToList();
            // Both rows carry NPS42, so the second row reuses the first row's file name instead of
            // getting "2_NPS42.png".
            Assert.Equal(new[] { "1_NPS42.png", "1_NPS42.png" }, names);
            Assert.True(File.Exists(Path.Combine(img, names[1])));
        }

        [Fact]
        public void TagGenerator_TrayTag_SavesImageAndReportsIt()
        {
            string request =
                "<TagGeneratorRequest><GenType>IMTL</GenType>" +
                "<ImageInfo><GenImageType>Png</GenImageType><IMTLPrinterResolutionDPI>200</IMTLPrinterResolutionDPI><IMTLBarcodeXDim_Mils>15</IMTLBarcodeXDim_Mils></ImageInfo>" +
                "<PrintFields>" +
                "<PrintField><Name>DestinationZip</Name><Bold>true</Bold><FontType>Arial</FontType><FontSize>12</FontSize><Show>true</Show></PrintField>" +
                "<PrintField><Name>ContentsLine</Name><Bold>false</Bold><FontType>Arial</FontType><FontSize>8</FontSize><Show>true</Show></PrintField>" +
                "</PrintFields>" +
                "<Data><Item><IMTL><DestinationZip>12345</DestinationZip><ContentsLine>FCM LTR 5D</ContentsLine>" +
                "<IMTL_Barcode>123451234567890123456789</IMTL_Barcode></IMTL></Item></Data></TagGeneratorRequest>";

            // Images are written into _dir. The reply echoes each item's fields and adds
            // GenImageFileName, the image's name relative to that folder.
            string resp = new TagGeneratorServiceLayer().DoRequest(request, _dir);

            var gen = XDocument.Parse(resp).Root.Element("Data").Element("Item").Element("IMTL");
            Assert.Equal("12345", gen.Element("DestinationZip").Value);
            string image = Path.Combine(_dir, gen.Element("GenImageFileName").Value);
            using (var bmp = new System.Drawing.Bitmap(image))
                Assert.Equal(650, bmp.Width); // 3.25 in at 200 dpi
        }

        [Fact]
        public void TagGenerator_NonIMTrayWithoutOriginLine_SavesImage()
        {
            // A NON_IM_TRAY tag takes its resolution from IMCLPrinterResolutionDPI and here has
            // only a DestinationLine print field.
            string resp = new TagGeneratorServiceLayer().DoRequest(
                "<TagGeneratorRequest><GenType>NON_IM_TRAY</GenType><ImageInfo><GenImageType>Png</GenImageType><IMCLPrinterResolutionDPI>203</IMCLPrinterResolutionDPI></ImageInfo>" +
                "<PrintFields><PrintField><Name>DestinationLine</Name><Bold>true</Bold><FontType>Arial</FontType><FontSize>12</FontSize><Show>true</Show></PrintField></PrintFields>" +
                "<Data><Item><NON_IM_TRAY><TwoOfFive_Barcode>60601234</TwoOfFive_Barcode><DestinationLine>SCF CHICAGO IL 606</DestinationLine></NON_IM_TRAY></Item></Data></TagGeneratorRequest>", _dir);
            var gen = XDocument.Parse(resp).Root.Element("Data").Element("Item").Element("NON_IM_TRAY");
            Assert.True(File.Exists(Path.Combine(_dir, gen.Element("GenImageFileName").Value)));
        }

        [Fact]
        public void TagGenerator_NoResolution_AnswersException()
        {
            // ImageInfo is empty, so no resolution is given. The reply is expected to name
            // IMCLPrinterResolutionDPI even though GenType is IMTL.
            string resp = new TagGeneratorServiceLayer().DoRequest(
                "<TagGeneratorRequest><GenType>IMTL</GenType><ImageInfo/><PrintFields><PrintField><Name>Job</Name><Bold>false</Bold><FontType>Arial</FontType><FontSize>8</FontSize><Show>true</Show></PrintField></PrintFields>" +
                "<Data><Item><IMTL><JobNumber>1</JobNumber></IMTL></Item></Data></TagGeneratorRequest>", _dir);
            Assert.Contains("IMCLPrinterResolutionDPI", resp);
        }
    }
}

namespace Backend.Tests.Dabox
{
    using daltebex.DABOX.FileTransferProcess;
    using LoopbackHttp;

    /// <summary>
    /// Tests downloads over a loopback HTTP or HTTPS server, writing into a per-test temp folder.
    /// </summary>
    public class DaboxTransferTests : IDisposable
    {
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "daboxftp_" + Guid.NewGuid().ToString("N"));

        public DaboxTransferTests() { Directory.CreateDirectory(_dir); }

        public void Dispose() { try { Directory.Delete(_dir, true); } catch { } }

        [Fact]
        public void FileTransfer_HttpDownload_WritesFileAndReportsSuccess()
        {
            // Only /files/job.txt is served and any other path gets 404. The last argument is
            // false here and true in the HTTPS test.
            using (var server = new LoopbackHttpServer(r => r.Path == "/files/job.txt"
                ? new LoopbackResponse { ContentType = "text/plain", Body = "mail data" }
                : new LoopbackResponse { Status = 404, Body = "" }, false))
            {
                // ServerName, HostSubdirectory "files" and the file name must combine into
                // /files/job.txt. Any other path hits the 404 branch, and the status would not be
                // AllSuccessful.
                string resp = new FileTransferProcess().DoRequest(
                    "<TransferRequest transferDirection='Download'>" +
                    $"<ServerName>{server.BaseUrl}</ServerName><HostSubdirectory>files</HostSubdirectory><LocalPath>{_dir}</LocalPath>" +
                    "<Files><File><FileName>job.txt</FileName></File></Files></TransferRequest>");

                var root = XDocument.Parse(resp).Root;
                Assert.Equal("AllSuccessful", (string)root.Attribute("status"));
                Assert.Equal("mail data", File.ReadAllText(Path.Combine(_dir, "job.txt")));
            }
        }

        [Fact]
        public void FileTransfer_HttpsServerName_DownloadsFromThatServer()
        {
            // Called before the HTTPS server below is created and used for the download.
            LoopbackHttpServer.TrustLoopbackCertificate();
            // The body echoes the request path, so the saved file shows exactly which path reached
            // the server.
            using (var server = new LoopbackHttpServer(r => new LoopbackResponse { ContentType = "text/plain", Body = "secure " + r.Path }, true))
            {
                // The protocol attribute says Http while ServerName is the server's https base
                // URL. The test expects the download still to reach that server.
                string resp = new FileTransferProcess().DoRequest(
                    "<TransferRequest transferDirection='Download' transferProtocol='Http'>" +
                    $"<ServerName>{server.BaseUrl}</ServerName><LocalPath>{_dir}</LocalPath>" +
                    "<Files><File><FileName>job.txt</FileName></File></Files></TransferRequest>");

                Assert.Equal("AllSuccessful", (string)XDocument.Parse(resp).Root.Attribute("status"));
                // With no HostSubdirectory, the request path is just /job.txt.
                Assert.Equal("secure /job.txt", File.ReadAllText(Path.Combine(_dir, "job.txt")));
            }
        }
    }
}

namespace Backend.Tests.Dabox
{
    using System.Collections.Generic;
    using System.Threading;
    using Backend.Tests.ShastaProvidersTests;
    using daltebex.Shasta.Framework;
    using daltebex.Shasta.Providers;

    /// <summary>
    /// One test uploads stats to live AWS storage and polls a queue. The others check how many SQL
    /// copy steps a table queues when converted between Mail.dat versions.
    /// </summary>
    public class DaboxStatsTests
    {
        // The stats zip is AES-encrypted with the setting "ZipEncryptionPassword"; the test
        // assembly has no config file, so it comes from the environment.
        static void SetZipPassword()
        {
            // This sets a process-wide environment variable, which stays set for every later test
            // in the same process.
            Environment.SetEnvironmentVariable("ZipEncryptionPassword", "stats-test-password");
        }

        [Fact]
        public void StatsUpload_ZipsToS3AndQueuesBlobName()
        {
            ShastaAws.Use();
            SetZipPassword();
            var provider = new AmazonStorageProvider();
            // Credentials come from MiscHelper, so this test only passes where real AWS keys and
            // the stats queue and container exist.
            provider.Initialize(new StorageSettings { AccessKey = MiscHelper.AWSAccessKey(), SecretKey = MiscHelper.AWSSecretAccessKey() });
            string queue = QueueHelper.StatsServiceQueueV2(false), container = MiscHelper.StatsServiceContainerV2();

            Assert.True(new StatisticsMgr().UploadStatsDataToAmazoneBlobAsync(
                new List<StatsFileData> { new StatsFileData { Section = "Usage", SettingName = "Jobs", SettingValue = "3" } }, true));

            IProviderQueueMessage message = null;
            // Polls up to 60 times with 500 ms sleeps, on top of each GetMessage wait. Exceptions
            // from GetMessage are ignored so a failed read is simply retried.
            for (int i = 0; i < 60 && (message == null || !message.HasMessage); i++)
            {
                Thread.Sleep(500);
                try { message = provider.GetMessage(queue, TimeSpan.FromSeconds(30)); } catch (Exception) { }
            }
            Assert.True(message != null && message.HasMessage);
            // The queued message is the uploaded blob's name, which must end in .zip and exist in
            // the stats container.
            Assert.EndsWith(".zip", message.Message);
            Assert.True(provider.BlobExists(container, message.Message));
        }

        [Fact]
        public void HeaderConversion_FileVersion18_1_QueuesStepsUpFrom14_2()
        {
            // The header's version read from a file (18-1) must meet the v1801 branch of the 14-2 layout.
            var hdr = MailDatCore.GetTablesForVersionInitialized(new MDMessageLogger(), "14-2", "db", 0).OfType<HDR>().Single();
            hdr.SetSqlCopyDataToDifferentMailDatVersion(MailDatCore.GetMDVersionID("18-1"));
            // Going up from 14-2 to 18-1 passes 15-1, 17-1, 17-2 and 18-1, hence four steps.
            Assert.Equal(4, hdr.GetListSqlCopyDataToDifferentMailDatVersion().Count);
        }

        [Fact]
        public void HeaderConversion_18_1To12_2_QueuesStepsDownTo12_2()
        {
            // 18-1 to 17-2, 17-1, 15-1, 14-2, 13-1 and then 12-2.
            var hdr = MailDatCore.GetTablesForVersionInitialized(new MDMessageLogger(), "18-1", "db", 0).OfType<HDR>().Single();
            hdr.SetSqlCopyDataToDifferentMailDatVersion(MailDatCore.GetMDVersionID("12-2"));
            Assert.Equal(6, hdr.GetListSqlCopyDataToDifferentMailDatVersion().Count);
        }

        [Fact]
        public void ContainerConversion_12_2To21_1_QueuesStepsUpTo21_1()
        {
            // 12-2 to 13-1, 14-1, 14-2, 15-1, 17-1, 18-1 and then 21-1.
            var csm = MailDatCore.GetTablesForVersionInitialized(new MDMessageLogger(), "12-2", "db", 0).OfType<CSM>().Single();
            csm.SetSqlCopyDataToDifferentMailDatVersion(MailDatCore.GetMDVersionID("21-1"));
            // Seven steps, one per version listed above.
            Assert.Equal(7, csm.GetListSqlCopyDataToDifferentMailDatVersion().Count);
        }

        [Fact]
        public void ContainerConversion_12_2To13_1_FillsSupplementalContainerIDToItsWidth()
        {
            // The 13-1 layout's SupplementalPhysicalContainerID is six characters wide.
            var csm = MailDatCore.GetTablesForVersionInitialized(new MDMessageLogger(), "12-2", "db", 0).OfType<CSM>().Single();
            csm.SetSqlCopyDataToDifferentMailDatVersion(MailDatCore.GetMDVersionID("13-1"));
            // Only one step lies between 12-2 and 13-1, so Single() holds.
            Assert.Contains(",Space(6) as SupplementalPhysicalContainerID", csm.GetListSqlCopyDataToDifferentMailDatVersion().Single());
        }

        [Fact]
        public void ReturnMailBarcodeConversion_18_1To17_2_CopiesTheFieldsOf17_2()
        {
            // The copy selects the 17-2 layout's fields in order, then the RMBID key.
            var rmb = MailDatCore.GetTablesForVersionInitialized(new MDMessageLogger(), "18-1", "db", 0).OfType<RMB>().Single();
            rmb.SetSqlCopyDataToDifferentMailDatVersion(MailDatCore.GetMDVersionID("17-2"));
            string sql = rmb.GetListSqlCopyDataToDifferentMailDatVersion().Single();
            // Takes the text between "Select " and the first line break, splits it on commas and
            // strips each "T." prefix. For example, "Select T.A,T.B" gives A and B, which relies
            // on no spaces after the commas.
            var selected = sql.Substring("Select ".Length, sql.IndexOf(Environment.NewLine) - "Select ".Length).Split(',').Select(c => c.Substring("T.".Length));
            var target = MailDatCore.GetTablesForVersionInitialized(new MDMessageLogger(), "17-2", "db", 0).OfType<RMB>().Single();
            // The 17-2 layout's field names, trimmed, in order, then RMBID.
            Assert.Equal(target.FieldMapping.Select(f => f.Name.Trim()).Concat(new[] { "RMBID" }), selected);
        }

        /// <summary>
        /// Versions where a table's layout does not change add no step. PQT from 09-1 to 23-1 needs
        /// only three, and RMR from 18-1 to 21-1 needs none.
        /// </summary>
        [Theory]
        [InlineData(typeof(RMS), "23-1", "17-2", 3)]   // 23-1 to 22-1, 21-1 and then 17-2
        [InlineData(typeof(RMS), "17-2", "22-1", 2)]   // 17-2 to 21-1 and then 22-1
        [InlineData(typeof(SFB), "14-2", "21-1", 2)]   // 14-2 to 17-1 and then 21-1
        [InlineData(typeof(PQT), "09-1", "23-1", 3)]   // 09-1 to 11-1, 14-2 and then 18-1
        [InlineData(typeof(RMR), "18-1", "21-1", 0)]   // 21-1 keeps the 18-1 layout
        [InlineData(typeof(UPA), "13-1", "14-2", 1)]   // 13-1 up to 14-2 adds CQTDBID
        [InlineData(typeof(UPA), "22-1", "14-2", 1)]   // 22-1 down to 14-2 drops only the second address
        public void TableConversion_QueuesEachLayoutStepToTarget(Type tableType, string from, string to, int steps)
        {
            // Picks the single table of the requested type from the source version's initialized
            // tables.
            var table = MailDatCore.GetTablesForVersionInitialized(new MDMessageLogger(), from, "db", 0).Single(tableType.IsInstanceOfType);
            table.SetSqlCopyDataToDifferentMailDatVersion(MailDatCore.GetMDVersionID(to));
            Assert.Equal(steps, table.GetListSqlCopyDataToDifferentMailDatVersion().Count);
        }
    }
}
