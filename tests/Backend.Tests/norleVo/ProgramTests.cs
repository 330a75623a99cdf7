/*
 * Drives the norleVo Program through Dispatch, which takes a wbNPS document naming one service and
 * returns a reply document, and through Main for files named on the command line. WebToolsHost
 * starts a USPSWebToolsServer on a free loopback port and publishes its URLs in the environment
 * variables the router reads. ProgramTests shares one host across its tests through IClassFixture.
 * The other classes send MailXML, DIME and SES requests through the same dispatch to their own
 * in-process servers, and many tests write files into fresh temp folders from TempFolder.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Xml.Linq;
using daltebex.QUABEVIK;
using USPSWebTools;
using Xunit;

namespace Backend.Tests.NorleVoTests
{
    /// <summary>The USPS Web Tools stand-in on 127.0.0.1, named by the settings the router reads.</summary>
    public sealed class WebToolsHost : IDisposable
    {
        /// <summary>
        /// Kept only so Dispose can stop the server when the fixture is torn down.
        /// </summary>
        readonly USPSWebToolsServer server;

        public WebToolsHost()
        {
            // Binding a listener to port 0 lets the OS pick a free port. It is stopped at once so
            // the server can bind that same number.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            server = new USPSWebToolsServer("http://127.0.0.1:" + port + "/");
            // A request with Environment PROD reads USPSWebToolsAPI, as
            // ProductionRequestsNeedTheProductionSetting shows. Both variables point at the one
            // server under different paths.
            Environment.SetEnvironmentVariable("USPSWebToolsAPI", "http://127.0.0.1:" + port + "/ShippingAPI.dll");
            Environment.SetEnvironmentVariable("USPSWebToolsAPITest", "http://127.0.0.1:" + port + "/ShippingAPITest.dll");
        }

        public void Dispose() { server.Dispose(); }
    }

    public class ProgramTests : IClassFixture<WebToolsHost>
    {
        /// <summary>
        /// The host parameter is unused. Taking it makes xUnit create the fixture, and so set the
        /// variables, before any test of the class runs.
        /// </summary>
        public ProgramTests(WebToolsHost host) { }

        /// <summary>Runs a request document through the program's dispatch and returns the reply root.</summary>
        static XElement Run(string body, string environment = "TEST")
        {
            // environment goes into the Environment element ahead of body, which holds the service
            // element. The default TEST selects the test URL.
            return XElement.Parse(Program.Dispatch("<wbNPS><Environment>" + environment + "</Environment>" + body + "</wbNPS>"));
        }

        static string Text(XElement reply, string name)
        {
            // Takes the first match at any depth, cast to string. First throws when there is none,
            // which fails the test.
            return (string)reply.Descendants(name).First();
        }

        /// <summary>
        /// The leading space lets the attribute be pasted straight after an element name. Requests
        /// without it get the authorization error tested below.
        /// </summary>
        const string User = " USERID=\"NPSUSER\"";

        [Fact]
        public void AddressValidationNormalisesTheAddress()
        {
            // The City sent is a placeholder, so the expected city must come from the ZIP, and the
            // street must come back in capitals.
            var reply = Run("<AddressValidation><AddressValidateRequest" + User + "><Address ID=\"0\"><Address2>6406 Ivy Lane</Address2><City>x</City><State>MD</State><Zip5>20770</Zip5></Address></AddressValidateRequest></AddressValidation>");
            var address = reply.Element("AddressValidation").Element("AddressValidateResponse").Element("Address");
            Assert.Equal("6406 IVY LANE", (string)address.Element("Address2"));
            Assert.Equal("GREENBELT", (string)address.Element("City"));
        }

        [Fact]
        public void CityStateLookupFindsTheCityOfAZip()
        {
            var reply = Run("<CityStateLookup><CityStateLookupRequest" + User + "><ZipCode ID=\"0\"><Zip5>60614</Zip5></ZipCode></CityStateLookupRequest></CityStateLookup>");
            Assert.Equal("CHICAGO", Text(reply.Element("CityStateLookup").Element("CityStateLookupResponse"), "City"));
        }

        [Fact]
        public void ZipCodeLookupFindsTheZipOfACity()
        {
            var reply = Run("<ZipCodeLookup><ZipCodeLookupRequest" + User + "><Address ID=\"0\"><Address2>1 Main St</Address2><City>Seattle</City><State>WA</State></Address></ZipCodeLookupRequest></ZipCodeLookup>");
            Assert.Equal("98101", Text(reply.Element("ZipCodeLookup").Element("ZipCodeLookupResponse"), "Zip5"));
        }

        [Fact]
        public void DomesticRatesGrowWithDistance()
        {
            // rate gets the Rate of a two-pound Priority package from the same origin ZIP, parsed
            // with the invariant culture so the decimal point reads the same on any machine. The
            // farther destination must cost more.
            Func<string, decimal> rate = to => decimal.Parse(Text(Run("<DomesticRatesV3><RateV3Request" + User + "><Package ID=\"1\"><Service>PRIORITY</Service><ZipOrigination>10001</ZipOrigination><ZipDestination>" + to + "</ZipDestination><Pounds>2</Pounds><Ounces>0</Ounces></Package></RateV3Request></DomesticRatesV3>"), "Rate"), System.Globalization.CultureInfo.InvariantCulture);
            Assert.True(rate("90001") > rate("20001"));
        }

        [Fact]
        public void IntlRatesComeBackAsDecodedXml()
        {
            var reply = Run("<IntlRates><IntlRateV2Request" + User + "><Package ID=\"0\"><Pounds>3</Pounds><Ounces>0</Ounces><Country>Canada</Country></Package></IntlRateV2Request></IntlRates>");
            // Three services are expected. The second description must hold the registered sign as
            // a character in its text.
            var services = reply.Element("IntlRates").Element("IntlRateV2Response").Descendants("SvcDescription").Select(e => e.Value).ToList();
            Assert.Equal(3, services.Count);
            Assert.Equal("Priority Mail International\u00ae", services[1]);
        }

        [Fact]
        public void IntlLabelImagesAreSavedInTheReturnFolder()
        {
            string folder = TempFolder("labels");
            // The first two kinds get a return folder and must answer with the path of a PDF
            // written there. The PriorityMailIntl request below has no folder and must carry the
            // PDF inline as Base64.
            foreach (var kind in new[] { "ExpressMailIntl", "FirstClassMailIntl" })
            {
                var reply = Run("<" + kind + "><UNCPathForReturnedFiles>" + folder + "</UNCPathForReturnedFiles><" + kind + "Request" + User + "><FromZip5>20260</FromZip5><ToName>Jean Roy</ToName><ToCountry>Canada</ToCountry><ImageType>PDF</ImageType></" + kind + "Request></" + kind + ">");
                string file = Text(reply, "LabelImage");
                Assert.Equal(folder, Path.GetDirectoryName(file));
                Assert.StartsWith("%PDF", File.ReadAllText(file));
            }
            var priority = Run("<PriorityMailIntl><PriorityMailIntlRequest" + User + "><FromZip5>20260</FromZip5><ToName>Jean Roy</ToName><ToCountry>Canada</ToCountry></PriorityMailIntlRequest></PriorityMailIntl>");
            Assert.StartsWith("%PDF", System.Text.Encoding.ASCII.GetString(Convert.FromBase64String(Text(priority, "LabelImage"))));
        }

        [Fact]
        public void EachLabelKeepsItsOwnFile()
        {
            string folder = TempFolder("labels");
            Func<string, string> label = name => Text(Run("<ExpressMailIntl><UNCPathForReturnedFiles>" + folder + "</UNCPathForReturnedFiles><ExpressMailIntlRequest" + User + "><FromZip5>20260</FromZip5><ToName>" + name + "</ToName><ToCountry>Canada</ToCountry></ExpressMailIntlRequest></ExpressMailIntl>"), "LabelImage");
            // Two labels written into one folder must not overwrite each other: after both calls,
            // each file must still hold its own recipient name.
            string first = label("Jean Roy"), second = label("Ann Lee");
            Assert.Contains("Jean Roy", File.ReadAllText(first));
            Assert.Contains("Ann Lee", File.ReadAllText(second));
        }

        [Fact]
        public void CustomsFormsAnswerBothForms()
        {
            // One CustomsForms request carries two subrequests and must answer both. The return
            // folder element is present but empty.
            var reply = Run("<CustomsForms><UNCPathForReturnedFiles></UNCPathForReturnedFiles><CustomsCN22V2Request" + User + "><FromZip5>20260</FromZip5><ToCountry>France</ToCountry></CustomsCN22V2Request><CustomsCP72V3Request" + User + "><FromZip5>20260</FromZip5><ToCountry>Peru</ToCountry></CustomsCP72V3Request></CustomsForms>").Element("CustomsForms");
            Assert.StartsWith("LZ", Text(reply.Element("CustomsCN22V2Response"), "BarcodeNumber"));
            Assert.NotNull(reply.Element("CustomsCP72V3Response").Element("LabelImage"));
        }

        [Fact]
        public void TrackingAnswersIssuedLabelsAndRejectsOtherNumbers()
        {
            // The barcode issued by the label call is tracked next, together with a made-up
            // number. The first must be reported as accepted and the second as an error.
            // TrackFields must then give the origin ZIP 80202 used when the label was made.
            string barcode = Text(Run("<PriorityMailIntl><PriorityMailIntlRequest" + User + "><FromZip5>80202</FromZip5><ToName>Jean Roy</ToName><ToCountry>Canada</ToCountry></PriorityMailIntlRequest></PriorityMailIntl>"), "BarcodeNumber");
            var reply = Run("<TrackConfirm><TrackRequest" + User + "><TrackID ID=\"" + barcode + "\"/><TrackID ID=\"EZ123456789US\"/></TrackRequest></TrackConfirm>");
            var infos = reply.Descendants("TrackInfo").ToList();
            Assert.Contains("accepted", (string)infos[0].Element("TrackSummary"));
            Assert.NotNull(infos[1].Element("Error"));
            var fields = Run("<TrackFields><TrackFieldRequest" + User + "><Revision>1</Revision><TrackID ID=\"" + barcode + "\"/></TrackFieldRequest></TrackFields>");
            Assert.Equal("80202", Text(fields, "EventZIPCode"));
        }

        [Fact]
        public void CarrierPickupRunsTheRequestNamedByServiceRequested()
        {
            // ServiceRequested picks the subrequest and is matched regardless of case, as the
            // lower-case cancel shows. The confirmation number from scheduling feeds the cancel. A
            // request without ServiceRequested must answer with an Exception element.
            var scheduled = Run("<CarrierPickup><ServiceRequested>CARRIER_PICKUP_SCHEDULE_REQUEST</ServiceRequested><CarrierPickupScheduleRequest" + User + "><Address2>1390 Market Street</Address2><ZIP5>77058</ZIP5></CarrierPickupScheduleRequest></CarrierPickup>");
            var reply = Run("<CarrierPickup><ServiceRequested>carrier_pickup_cancel_request</ServiceRequested><CarrierPickupCancelRequest" + User + "><ZIP5>77058</ZIP5><ConfirmationNumber>" + Text(scheduled, "ConfirmationNumber") + "</ConfirmationNumber></CarrierPickupCancelRequest></CarrierPickup>");
            Assert.Equal("Your pickup request was cancelled.", Text(reply, "Status"));
            var missing = Run("<CarrierPickup><CarrierPickupCancelRequest" + User + "/></CarrierPickup>");
            Assert.NotNull(missing.Element("Exception"));
        }

        [Fact]
        public void CompanyZoneAndAddressToolsAnswer()
        {
            // The wb tools are routed by their own element names. Each must answer through the
            // same dispatch with the zone, the ten zones of a chart and the corrected ZIP.
            Assert.Equal("8", Text(Run("<wbZoneCalculator><wbZoneCalculationRequest" + User + "><ZipOrigination>10001</ZipOrigination><ZipDestination>98101</ZipDestination></wbZoneCalculationRequest></wbZoneCalculator>"), "Zone"));
            Assert.Equal(10, Run("<wbZoneChart><wbZoneChartRequest" + User + "><ZipOrigination>30301</ZipOrigination></wbZoneChartRequest></wbZoneChart>").Descendants("Zone").Count());
            Assert.Equal("20770", Text(Run("<wbAddressCorrection><wbAddressCorrectionRequest" + User + "><Address ID=\"0\"><Address2>1 Elm St</Address2><Zip5>20770</Zip5></Address></wbAddressCorrectionRequest></wbAddressCorrection>"), "Zip5"));
        }

        [Fact]
        public void WebToolsErrorsAreReturnedInTheDocument()
        {
            // Without a USERID attribute, the Web Tools error must come back inside the reply
            // document instead of being thrown.
            var reply = Run("<CityStateLookup><CityStateLookupRequest><ZipCode ID=\"0\"><Zip5>60614</Zip5></ZipCode></CityStateLookupRequest></CityStateLookup>");
            Assert.Contains("Authorization failure", Text(reply.Element("CityStateLookup").Element("CityStateLookupResponse"), "Description"));
        }

        [Fact]
        public void ProductionRequestsNeedTheProductionSetting()
        {
            // The production URL is saved, cleared and restored in finally, so later tests sharing
            // the process environment still find it. With it missing, a PROD request must answer
            // an Exception that names the variable.
            string production = Environment.GetEnvironmentVariable("USPSWebToolsAPI");
            Environment.SetEnvironmentVariable("USPSWebToolsAPI", null);
            try
            {
                var reply = Run("<ZipCodeLookup><ZipCodeLookupRequest" + User + "/></ZipCodeLookup>", "PROD");
                Assert.Contains("USPSWebToolsAPI", (string)reply.Element("Exception"));
            }
            finally { Environment.SetEnvironmentVariable("USPSWebToolsAPI", production); }
        }

        /// <summary>
        /// Format slots: {0} is the return folder, {1} holds extra BarcodeRequest attributes such
        /// as rotateFlip, and {2} is the text to encode.
        /// </summary>
        const string Code39 = "<Barcodes><UNCPathForReturnedFiles>{0}</UNCPathForReturnedFiles><barcodeImageType>Png</barcodeImageType><BarcodeRequest barcodetype=\"Code39\"{1}><Text><Value>{2}</Value></Text></BarcodeRequest></Barcodes>";

        [Fact]
        public void BarcodesAreDrawnIntoTheReturnFolder()
        {
            string folder = TempFolder("barcodes");
            var reply = Run(string.Format(Code39, folder, "", "NPS42"));
            // Image holds a file name relative to the return folder, so it is combined with the
            // folder before checking the file.
            Assert.True(File.Exists(Path.Combine(folder, Text(reply, "Image"))));
        }

        [Fact]
        public void BarcodeIsRotatedAsAsked()
        {
            string folder = TempFolder("rotated");
            var reply = Run(string.Format(Code39, folder, " rotateFlip=\"Rotate90FlipNone\"", "NPS42"));
            // A Code39 symbol is wider than it is tall, so after a quarter turn the height must
            // exceed the width.
            using (var image = System.Drawing.Image.FromFile(Path.Combine(folder, Text(reply, "Image"))))
                Assert.True(image.Height > image.Width);
            // The lower-case text with punctuation must be judged invalid through the valid
            // attribute of BarcodeResponse.
            Assert.Equal("false", Run(string.Format(Code39, folder, " rotateFlip=\"Rotate90FlipNone\"", "nps!~")).Descendants("BarcodeResponse").Single().Attribute("valid").Value);
        }

        [Fact]
        public void BarcodeBatchDrawsTheCsvRowsAndRewritesTheCsv()
        {
            string folder = TempFolder("batch"), csv = Path.Combine(folder, "rows.csv");
            File.WriteAllLines(csv, new[] { "1,NPS42", "2,NPS43", "3,NPS44", "4,NPS45" });
            // Each CSV row holds an index and a text. BarcodeRequest supplies the type with a
            // placeholder text of X. After the run, the file is rewritten with a header line and
            // more columns: index 2 names the image in the folder and index 5 is true for a good
            // barcode.
            var reply = Run("<BarcodeBatch><BarcodeBatchRequest><CSVUNCPathFileName>" + csv + "</CSVUNCPathFileName><barcodeImageType>Png</barcodeImageType><UNCPathForReturnedImages>" + folder + "</UNCPathForReturnedImages><BarcodeRequest barcodetype=\"Code39\"><Text><Value>X</Value></Text></BarcodeRequest></BarcodeBatchRequest></BarcodeBatch>");
            Assert.Equal("false", Text(reply, "HasBadBarcodes"));
            var rows = File.ReadAllLines(csv).Skip(1).Select(l => l.Split(',')).ToList();
            Assert.Equal(4, rows.Count);
            Assert.All(rows, row => Assert.True(row[5] == "true" && File.Exists(Path.Combine(folder, row[2]))));
            // The second run uses the rewritten CSV and no BarcodeRequest, and its response text
            // must be the format error.
            Assert.Equal("csv file format is wrong", Text(Run("<BarcodeBatch><BarcodeBatchRequest><CSVUNCPathFileName>" + csv + "</CSVUNCPathFileName><barcodeImageType>Png</barcodeImageType><UNCPathForReturnedImages>" + folder + "</UNCPathForReturnedImages></BarcodeBatchRequest></BarcodeBatch>"), "BarcodeBatchResponse"));
        }

        [Fact]
        public void VersionRequestIsAnswered()
        {
            // VersionNumber must equal the file version of the assembly that holds Program.
            Assert.Equal(System.Diagnostics.FileVersionInfo.GetVersionInfo(typeof(Program).Assembly.Location).FileVersion, (string)Run("<NPSVersion><NPSVersionRequest/></NPSVersion>").Descendants("VersionNumber").Single());
        }

        [Fact]
        public void DBaseTableIsExportedAsCsvSkippingDeletedRecords()
        {
            string folder = TempFolder("dbf");
            string dbf = Path.Combine(folder, "zips.dbf");
            // Each record is 14 characters: a flag byte, then ZIP padded to 5 and CITY padded to
            // 8. The second record starts with the deletion flag and must not reach the CSV, whose
            // first line names the fields.
            File.WriteAllBytes(dbf, Dbf(new[] { " 10001NEW YORK", "*99999GONE    ", " 60601CHICAGO " }));
            var reply = Run("<DBaseReader><DBaseReaderRequest><InputDBFilePath>" + dbf + "</InputDBFilePath><OutputFolder>" + folder + "</OutputFolder><OutputType>CSV</OutputType></DBaseReaderRequest></DBaseReader>");
            Assert.Equal(new[] { "ZIP,CITY", "10001,NEW YORK", "60601,CHICAGO" }, File.ReadAllLines(Text(reply, "OutputFileName")));
            // The same table asked for PDF output must answer an Exception element.
            Assert.NotNull(Run("<DBaseReader><DBaseReaderRequest><InputDBFilePath>" + dbf + "</InputDBFilePath><OutputFolder>" + folder + "</OutputFolder><OutputType>PDF</OutputType></DBaseReaderRequest></DBaseReader>").Element("Exception"));
        }

        /// <summary>A dBase III table with fields ZIP C(5) and CITY C(8).</summary>
        static byte[] Dbf(string[] records)
        {
            // After the four leading bytes come the record count as four bytes and the header
            // length 97: 32 for this fixed part, 32 for each of the two descriptors and 1 for the
            // terminator. Next comes the record length 14 (flag plus 5 plus 8), then 20 zero bytes
            // that fill out the 32.
            var bytes = new System.Collections.Generic.List<byte> { 3, 126, 1, 1 };
            bytes.AddRange(BitConverter.GetBytes(records.Length));
            bytes.AddRange(BitConverter.GetBytes((short)97));
            bytes.AddRange(BitConverter.GetBytes((short)14));
            bytes.AddRange(new byte[20]);
            foreach (var field in new[] { Tuple.Create("ZIP", 5), Tuple.Create("CITY", 8) })
            {
                // Each descriptor is 32 bytes, with the name from offset 0, type C at offset 11
                // and the width at offset 16; the rest is zero.
                var descriptor = new byte[32];
                System.Text.Encoding.ASCII.GetBytes(field.Item1).CopyTo(descriptor, 0);
                descriptor[11] = (byte)'C';
                descriptor[16] = (byte)field.Item2;
                bytes.AddRange(descriptor);
            }
            // 0x0D ends the descriptor list. Records follow with no separator, so each string must
            // be exactly 14 characters.
            bytes.Add(0x0D);
            foreach (var record in records) bytes.AddRange(System.Text.Encoding.ASCII.GetBytes(record));
            return bytes.ToArray();
        }

        internal static string TempFolder(string name)
        {
            // A GUID in the name makes every folder new, so no test finds files from another test
            // or run.
            string folder = Path.Combine(Path.GetTempPath(), "nps-" + name + "-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        [Fact]
        public void CompressionZipsTheMatchingFiles()
        {
            string folder = TempFolder("zip");
            File.WriteAllText(Path.Combine(folder, "a.txt"), "a");
            File.WriteAllText(Path.Combine(folder, "b.log"), "b");
            // Only files matching *.txt are compressed, and the out folder is created because
            // CreateNonExtantTargetUNCPath is true, so the reply lists a.txt alone.
            var reply = Run("<wbCompression><CompressionRequest CompressionType=\"ZIP\" CreateNonExtantTargetUNCPath=\"true\" OverwriteExisting=\"true\"><Compress><TargetFileName>out.zip</TargetFileName><TargetUNCPath>" + folder + "/out</TargetUNCPath><SourceUNCPath>" + folder + "</SourceUNCPath><FileSpec>*.txt</FileSpec></Compress></CompressionRequest></wbCompression>");
            Assert.Equal(new[] { "a.txt" }, reply.Descendants("FileName").Select(e => e.Value));
            Assert.True(File.Exists(Path.Combine(folder, "out", "out.zip")));
            // Zip differs from ZIP only in case and must be refused with error code 9999, so the
            // type is matched exactly.
            var wrongType = Run("<wbCompression><CompressionRequest CompressionType=\"Zip\"><Compress><TargetFileName>x.zip</TargetFileName></Compress></CompressionRequest></wbCompression>");
            Assert.Equal("9999", Text(wrongType, "ErrorCode"));
        }

        /// <summary>
        /// In TagField, {0} names the tray item field to print. In TrayItem, {0} is the two-of-five
        /// barcode digits and {1} is the destination line.
        /// </summary>
        const string TagField = "<PrintField><Name>{0}</Name><Bold>false</Bold><FontType>Arial</FontType><FontSize>10</FontSize><Show>true</Show></PrintField>";
        const string TrayItem = "<Item><NON_IM_TRAY><TwoOfFive_Barcode>{0}</TwoOfFive_Barcode><DestinationLine>{1}</DestinationLine><OriginMailerLine>ACME NY</OriginMailerLine></NON_IM_TRAY></Item>";

        [Fact]
        public void TrayTagsAreDrawnPerItem()
        {
            string folder = TempFolder("tags");
            var reply = Run("<TagGenerator><UNCPathForReturnedFiles>" + folder + "</UNCPathForReturnedFiles><TagGeneratorRequest><GenType>NON_IM_TRAY</GenType><ImageInfo><GenImageType>Png</GenImageType><IMCLPrinterResolutionDPI>203</IMCLPrinterResolutionDPI></ImageInfo><PrintFields>"
                + string.Format(TagField, "DestinationLine") + string.Format(TagField, "OriginMailerLine") + "</PrintFields><Data>" + string.Format(TrayItem, "60601234", "SCF CHICAGO") + string.Format(TrayItem, "75201234", "ADC DALLAS") + "</Data></TagGeneratorRequest></TagGenerator>");
            // One image per Item, each named relative to the return folder.
            var files = reply.Descendants("GenImageFileName").Select(e => e.Value).ToList();
            Assert.Equal(2, files.Count);
            Assert.All(files, f => Assert.True(File.Exists(Path.Combine(folder, f))));
        }

        [Fact]
        public void TagIsRotatedAsAsked()
        {
            string folder = TempFolder("rotatedtags");
            var reply = Run("<TagGenerator><UNCPathForReturnedFiles>" + folder + "</UNCPathForReturnedFiles><TagGeneratorRequest><GenType>NON_IM_TRAY</GenType><ImageInfo><GenImageType>Png</GenImageType><Rotate90>true</Rotate90><IMCLPrinterResolutionDPI>203</IMCLPrinterResolutionDPI></ImageInfo><PrintFields>"
                + string.Format(TagField, "DestinationLine") + string.Format(TagField, "OriginMailerLine") + "</PrintFields><Data>" + string.Format(TrayItem, "60601234", "SCF CHICAGO") + "</Data></TagGeneratorRequest></TagGenerator>");
            // At 203 DPI, 406 by 710 pixels is 2 by about 3.5 inches, so the rotated tag must come
            // out taller than it is wide.
            using (var image = System.Drawing.Image.FromFile(Path.Combine(folder, reply.Descendants("GenImageFileName").Single().Value)))
                Assert.Equal(new System.Drawing.Size(406, 710), image.Size);
        }

        /// <summary>
        /// {0} is the label ZIP code, used twice in each row.
        /// </summary>
        const string CsaRow = "12345,2345678,1012026,Active,08:00,11:30,Monday,1,77,PUB1,Full,{0},L1,FC,LT,P1,SCF,6,07:30,1,SCF,{0},N";

        [Fact]
        public void CsaFileIsImportedAndRewrittenAsCsv()
        {
            string folder = TempFolder("csa");
            string csa = Path.Combine(folder, "csa.csv");
            // The first line is a header and is skipped, so two rows give two LabelZIPCode values.
            // The seven-digit effective date field must come back left-padded with a zero to eight
            // digits.
            File.WriteAllLines(csa, new[] { "CSA ID,x", string.Format(CsaRow, "60601"), string.Format(CsaRow, "75201") });
            var reply = Run("<CSAImport><CSAImportRequest><FileName>" + csa + "</FileName></CSAImportRequest></CSAImport>");
            Assert.Equal(new[] { "60601", "75201" }, reply.Descendants("LabelZIPCode").Select(e => e.Value));
            Assert.Equal("01012026", Text(reply, "CSAEffectiveDate"));
            string target = Path.Combine(folder, "out", "csa.csv");
            // The target lies in an out folder the test never creates, and the written file must
            // hold two lines, one per data row.
            Run("<CSAImportCSV><CSAImportCSVRequest><FileName>" + csa + "</FileName><TargetFileName>" + target + "</TargetFileName></CSAImportCSVRequest></CSAImportCSV>");
            Assert.Equal(2, File.ReadAllLines(target).Length);
        }

        [Fact]
        public void FreightTablesAreImportedAndBadFacilityTypesMarked()
        {
            string folder = TempFolder("freight");
            string wbi = Path.Combine(folder, "wbi.csv");
            // The fifth field is the facility type: S is kept and X must be reported as Invalid.
            File.WriteAllLines(wbi, new[] { "1,1,60601,606,S,CWT,12.5,150,25,LBS,500,10,PCT,2,2,1,62,1,L1", "1,2,75201,752,X,CWT,14,175,25,LBS,500,10,PCT,2,3,1,62,1,L2" });
            // Here ServiceRequested stands beside the FreightTableImportWBI2011 element inside
            // wbNPS, not within it.
            var reply = Run("<ServiceRequested>FreightTableImportWBI2011</ServiceRequested><FreightTableImportWBI2011><FreightTableImportWBI2011Request><ImportType>STANDARD</ImportType><FileName>" + wbi + "</FileName></FreightTableImportWBI2011Request></FreightTableImportWBI2011>");
            Assert.Equal(new[] { "S", "Invalid" }, reply.Descendants("FacilityType").Select(e => e.Value));
            string msi = Path.Combine(folder, "msi.csv");
            File.WriteAllLines(msi, new[] { "SCF,60601,SCF CHICAGO,,710,500,10,45,12.5,1.1,0.02,150,3.25,20,18,19,12/31/2026,S1" });
            Assert.Equal("710", Text(Run("<MSIFreightTable><MSIFreightTableImportRequest><ImportType>MSICSV</ImportType><FileName>" + msi + "</FileName></MSIFreightTableImportRequest></MSIFreightTable>"), "DistanceMiles"));
            // The MSI import reads this file as MSICSV. The same file with ImportType XLS must
            // answer an Exception.
            Assert.NotNull(Run("<MSIFreightTable><MSIFreightTableImportRequest><ImportType>XLS</ImportType><FileName>" + msi + "</FileName></MSIFreightTableImportRequest></MSIFreightTable>").Element("Exception"));
        }

        [Fact]
        public void FreightTableIsImportedFromAnXlsx()
        {
            // The sample workbook of norleVo/requests (the rows of wbi2011.csv).
            string xlsx = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../norleVo/requests/wbi2011.xlsx");
            // BaseDirectory is the test output folder, and the relative path climbs four levels
            // from it to the workbook, which must import with no Exception.
            var reply = Run("<ServiceRequested>FreightTableImportWBI2011</ServiceRequested><FreightTableImportWBI2011><FreightTableImportWBI2011Request><ImportType>STANDARD</ImportType><FileName>" + xlsx + "</FileName></FreightTableImportWBI2011Request></FreightTableImportWBI2011>");
            Assert.Null(reply.Element("Exception"));
            Assert.Equal(new[] { "60601", "75201" }, reply.Descendants("DeliveryZip5or9Digit").Select(e => e.Value)); // to the sheet's last row
        }

        [Fact]
        public void MSSQLConnectionRequestReadsTheServerOfTheWbDBFile()
        {
            // Inside the using block, the connection request must succeed and report the instance
            // named by SqlServer.Instance with product level RTM.
            using (SqlServer.Use())
            {
                var reply = Run("<MSSQL><ConnectionRequest/></MSSQL>");
                Assert.Null(reply.Element("Exception"));
                Assert.Equal("true", Text(reply, "IsConnected"));
                Assert.Equal(SqlServer.Instance, Text(reply, "ServerInfo"));
                Assert.Equal("RTM", Text(reply, "ProductLevel"));
            }
        }

        [Fact]
        public void RegistrationReadsBackTheStoredKeys()
        {
            // The row is stored with Product 1 before Use. Querying by ProductName TM must find it
            // and report its Product as TM.
            SqlServer.Execute("INSERT INTO dbo.Registration (RegistrationString, Product, MachineName, DateTimeAdded, DateTimeUpdated) VALUES (@key, 1, @machine, GETDATE(), GETDATE())",
                "@key", "TM-KEY-7", "@machine", "MAILROOM-7");
            using (SqlServer.Use())
            {
                var reply = Run("<Registration><ServiceRequested>REG_KEY_BY_PRODUCT_USER</ServiceRequested><RMGetRegistrationStringRequest><ProductName>TM</ProductName><MachineName>MAILROOM-7</MachineName></RMGetRegistrationStringRequest></Registration>");
                Assert.Null(reply.Element("Exception"));
                Assert.Equal("TM-KEY-7", Text(reply, "RegistrationString"));
                Assert.Equal("TM", Text(reply, "Product"));
                // The second service lists the keys of the whole product, and the machine stored
                // above must be among them.
                reply = Run("<Registration><ServiceRequested>REG_KEYS_BY_PRODUCT</ServiceRequested><RMGetRegistrationStringsForProductRequest><ProductName>TM</ProductName></RMGetRegistrationStringsForProductRequest></Registration>");
                Assert.Contains("MAILROOM-7", reply.Descendants("MachineName").Select(e => e.Value));
            }
        }

        [Fact]
        public void DatabaseJobsWithoutAServerEndInTheConnectionError()
        {
            // Outside SqlServer.Use, a database job must answer an Exception starting with the
            // connection message.
            Assert.StartsWith("Connection to database could not be established.", (string)Run("<StatementMgr><ServiceRequested>GENERATESTATEMENT</ServiceRequested></StatementMgr>").Element("Exception"));
        }

        [Fact]
        public void StatsFileIsCheckedBeforeItIsUploaded()
        {
            // Use sets the AWS environment that the stats service needs for its upload.
            Backend.Tests.ShastaProvidersTests.ShastaAws.Use();
            string folder = TempFolder("stats");
            string ini = Path.Combine(folder, "stats.ini"), empty = Path.Combine(folder, "empty.ini");
            File.WriteAllText(ini, "[Usage]\nJobs=3\n");
            File.WriteAllText(empty, "");
            // A file with one INI section must succeed with ProcessResult true. An empty file and
            // a missing one must fail with their own messages.
            Func<string, XElement> stats = file => Run("<Stats><StatsRequest><UNCPathFileName>" + file + "</UNCPathFileName></StatsRequest></Stats>").Descendants("StatsResponse").Single();
            Assert.Equal("true", (string)stats(ini).Element("ProcessResult"));
            Assert.Contains("has no INI entries", (string)stats(empty).Element("ProcessStatusMsg"));
            Assert.Contains("does not exist", (string)stats(Path.Combine(folder, "none.ini")).Element("ProcessStatusMsg"));
        }

        [Fact]
        public void CarrierApiRequestsReachTheirHandlers()
        {
            // Unknown service names: each handler only resets its response (their jobs are tested in 023 and 033).
            Assert.NotNull(Run("<IBApi><ServiceRequested>none</ServiceRequested></IBApi>").Descendants("IBResponse").SingleOrDefault());
            Assert.NotNull(Run("<GalmeRixApi><ServiceRequested>none</ServiceRequested></GalmeRixApi>").Descendants("EstimateResponse").SingleOrDefault());
            Assert.NotNull(Run("<GalmeRixApiV2><ServiceRequested>none</ServiceRequested></GalmeRixApiV2>").Descendants("SimpleEstimateResponse").SingleOrDefault());
        }

        [Fact]
        public void EachDocumentNamedOnTheCommandLineIsAnsweredInTurn()
        {
            string folder = TempFolder("docs"), version = Path.Combine(folder, "a.xml"), unknown = Path.Combine(folder, "b.xml");
            File.WriteAllText(version, "<wbNPS><NPSVersion><NPSVersionRequest/></NPSVersion></wbNPS>");
            File.WriteAllText(unknown, "<wbNPS><NoSuchService/></wbNPS>");
            var output = new StringWriter();
            var stdout = Console.Out;
            // Main writes each reply to Console.Out, so output is captured and the original writer
            // is restored in finally. The replies are written back to back, so they are wrapped in
            // one root to be parsed.
            Console.SetOut(output);
            try { Program.Main(new[] { version, unknown }); }
            finally { Console.SetOut(stdout); }
            var replies = XElement.Parse("<all>" + output + "</all>").Elements().ToList();
            Assert.Equal(2, replies.Count);
            Assert.NotNull(replies[0].Descendants("VersionNumber").SingleOrDefault());
            // The second file names an unknown service and must still get its own reply after the
            // first.
            Assert.Equal("Unknown service request.", (string)replies[1].Element("Exception"));
        }

        [Fact]
        public void UnknownOrBrokenDocumentsGetAnExceptionReply()
        {
            Assert.Equal("Unknown service request.", (string)Run("<NoSuchService/>").Element("Exception"));
            // Unclosed XML must be answered with an Exception element, not thrown out of Dispatch.
            Assert.NotNull(XElement.Parse(Program.Dispatch("<wbNPS><Open>")).Element("Exception"));
        }
    }
}

namespace Backend.Tests.NorleVoTests
{
    /// <summary>
    /// Shares the MailXmlService collection with the handler tests, because all of them set the
    /// same endpoint variable.
    /// </summary>
    [ClearAmbientTransaction]
    [Collection("MailXmlService")]
    public class MailXmlDispatchTests
    {
        /// <summary>The MailXML version of the request content picks the handler (10.0 or 16.0 client).</summary>
        [Fact]
        public void MailXmlRequestsGoToTheClientOfTheirVersion()
        {
            using (var server = new MailXmlService.MailXmlServer())
            {
                server.AddAccount("mailer1", "secret");
                Environment.SetEnvironmentVariable("MailXmlTemServiceEndPoint", server.Url("/Transportation/WebServices"));
                foreach (var version in new[] { "10.0", "16.0" })
                {
                    string tm = "http://idealliance.org/Specs/mailxml" + version + "/mailxml_tm";
                    // The namespace version inside DalteBexMailXMLRequest picks the handler. The
                    // server must receive the request renamed with a _10 or _16 suffix, in the
                    // order the requests were sent.
                    var reply = XElement.Parse(Program.Dispatch("<wbNPS><Environment>TEST</Environment><MailXml><UserID>mailer1</UserID><Password>secret</Password><ServiceName>DeliveryApptQueryRequest</ServiceName><RegistrationID>R1</RegistrationID><ProcessID>P1</ProcessID><DalteBexMailXMLRequest><DeliveryApptQueryRequest xmlns=\"" + tm + "\"><ConsigneeApptID>A7</ConsigneeApptID></DeliveryApptQueryRequest></DalteBexMailXMLRequest></MailXml></wbNPS>"));
                    Assert.Equal("200", (string)reply.Descendants(XName.Get("ReturnCode", tm)).Single());
                }
                Assert.Equal(2, server.Received.Count);
                Assert.Contains("<DeliveryApptQueryRequest_10 ", server.Received[0].Body);
                Assert.Contains("<DeliveryApptQueryRequest_16 ", server.Received[1].Body);
            }
        }
    }
}

namespace Backend.Tests.NorleVoTests
{
    [ClearAmbientTransaction]
    [Collection("DIME stand-in")]
    public class DimeDispatchTests
    {
        /// <summary>
        /// Supplied by the collection fixture; it gives the host URLs and the credentials.
        /// </summary>
        readonly Backend.Tests.Dime224XTests.DimeStandIn dime;

        public DimeDispatchTests(Backend.Tests.Dime224XTests.DimeStandIn dime) { this.dime = dime; }

        /// <summary>Both DIME request elements reach the service version at their test URL; a bad service name is reported.</summary>
        [Fact]
        public void DimeRequestsReachTheStandInThroughBothVersions()
        {
            const string ns = "http://rallavia.veltavex.com/dime/";
            // run builds one DIME request: element chooses the version and URLTest carries the
            // target URL, since Environment is TEST. URLProd is not the one exercised.
            Func<string, string, string, string, XElement> run = (element, url, service, facility) => XElement.Parse(Program.Dispatch(
                "<wbNPS><Environment>TEST</Environment><" + element + "><UserID>" + Backend.Tests.Dime224XTests.DimeStandIn.User + "</UserID><Password>" + Backend.Tests.Dime224XTests.DimeStandIn.Password
                + "</Password><ServiceName>" + service + "</ServiceName><SiteID>17</SiteID><CustomerNumber>C100</CustomerNumber><URLTest>" + url + "</URLTest><URLProd>http://127.0.0.1:9/unused</URLProd>"
                + "<DalteBexTELROVIODimeRequest><ArrayOfRequestTruckContract xmlns=\"" + ns + "\"><RequestTruckContract><Action>Request</Action>" + facility + "<Manifest>5</Manifest></RequestTruckContract></ArrayOfRequestTruckContract></DalteBexTELROVIODimeRequest></" + element + "></wbNPS>"));

            var x = run("TELROVIODime", dime.Host.DimeXUrl, "RequestTruck", "<ConsolidationFacilityID>CF01</ConsolidationFacilityID>");
            Assert.Equal("EASTLINE", (string)x.Element("TELROVIODime").Element("DalteBexTELROVIODimeResponse").Descendants(XName.Get("AssignedCarrier", ns)).Single());
            // The 224 version takes the service name in capitals and the facility element spelled
            // ConsolidationFacilityId. Each version must reach its own URL and return its own
            // carrier.
            var v224 = run("TELROVIODime224", dime.Host.Dime224Url, "REQUESTTRUCK", "<ConsolidationFacilityId>CF02</ConsolidationFacilityId>");
            Assert.Equal("WESTHAUL", (string)v224.Element("TELROVIODime224").Element("DalteBexTELROVIODimeResponse").Descendants(XName.Get("AssignedCarrier", ns)).Single());
            // An unknown service name must answer the validation message.
            Assert.Equal("ServiceName is not Valid", (string)run("TELROVIODime224", dime.Host.Dime224Url, "NOPE", "").Element("Exception"));
        }
    }
}

namespace Backend.Tests.NorleVoTests
{
    [Collection("ShastaAws")]
    public class SesDispatchTests
    {
        /// <summary>
        /// Posts a form-encoded action straight to the Moto endpoint with a fixed signature header,
        /// bypassing the program. The tests use it to verify a sender and to read the send quota.
        /// </summary>
        static string Ses(string action, string args = "")
        {
            using (var web = new WebClient())
            {
                web.Headers["Content-Type"] = "application/x-www-form-urlencoded";
                web.Headers["Authorization"] = "AWS4-HMAC-SHA256 Credential=test/20260101/us-east-1/ses/aws4_request, SignedHeaders=host, Signature=0";
                return web.UploadString(Backend.Tests.Moto.Url + "/", "Action=" + action + "&Version=2010-12-01" + args);
            }
        }

        static int Sent()
        {
            // SentLast24Hours is taken from the GetSendQuota XML with a regex, parsed as a double
            // with the invariant culture, then truncated to int.
            return (int)double.Parse(System.Text.RegularExpressions.Regex.Match(Ses("GetSendQuota"), "<SentLast24Hours>(.*?)</SentLast24Hours>").Groups[1].Value, System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>Each SES email item is sent through SES; a refused sender comes back as the escaped error.</summary>
        [Fact]
        public void SesSendsEachEmailAndReportsTheRefusal()
        {
            Backend.Tests.ShastaProvidersTests.ShastaAws.Use();
            // Only the verified sender may send. Counts taken before and after show that the two
            // emails of one request add exactly 2 and the refused request adds nothing.
            Ses("VerifyEmailIdentity", "&EmailAddress=" + Uri.EscapeDataString("nps@mailer.org"));
            Func<string, XElement> run = from => XElement.Parse(Program.Dispatch("<wbNPS><Environment>TEST</Environment><SES><SESEmailRequest>"
                + "<Email><SendFrom>" + from + "</SendFrom><Subject>Job done</Subject><Recipients><Recipient>a@example.com</Recipient></Recipients><Body>Done.</Body></Email>"
                + "<Email><SendFrom>" + from + "</SendFrom><Subject>Job 2</Subject><Recipients><Recipient>b@example.com</Recipient></Recipients><Body>Done.</Body></Email>"
                + "</SESEmailRequest></SES></wbNPS>"));
            int before = Sent();
            Assert.Null(run("nps@mailer.org").Element("Exception"));
            Assert.Equal(before + 2, Sent());
            var refused = run("stranger@elsewhere.org");
            Assert.Contains("Did not have authority to send from email", (string)refused.Element("Exception"));
            // The top-level Exception and the Error of SESEmailResponse must hold the same text.
            Assert.Equal((string)refused.Element("Exception"), (string)refused.Element("SES").Element("SESEmailResponse").Element("Error"));
            Assert.Equal(before + 2, Sent());
        }

        /// <summary>An attachment of the current folder is sent; one outside it fails the request and nothing is sent.</summary>
        [Fact]
        public void SesAttachesOnlyFilesOfTheCurrentFolder()
        {
            Backend.Tests.ShastaProvidersTests.ShastaAws.Use();
            Ses("VerifyEmailIdentity", "&EmailAddress=" + Uri.EscapeDataString("nps@mailer.org"));
            Func<string, XElement> run = file => XElement.Parse(Program.Dispatch("<wbNPS><Environment>TEST</Environment><SES><SESEmailRequest>"
                + "<Email><SendFrom>nps@mailer.org</SendFrom><Subject>Statement</Subject><Recipients><Recipient>a@example.com</Recipient></Recipients><Body>Attached.</Body>"
                + "<Attachments><FilePath>" + file + "</FilePath></Attachments></Email></SESEmailRequest></SES></wbNPS>"));
            string outside = Path.Combine(Path.GetTempPath(), "statement.txt");
            File.WriteAllText(outside, "Statement 3602");
            // The same file is written to the temp folder and to the current folder. The relative
            // name succeeds, the full path outside the current folder fails before sending, and so
            // the sent count grows by one.
            File.WriteAllText("statement.txt", "Statement 3602");
            int before = Sent();
            Assert.Null(run("statement.txt").Element("Exception"));
            Assert.Contains("is outside the folder", (string)run(outside).Element("Exception"));
            Assert.Equal(before + 1, Sent());
        }
    }
}
