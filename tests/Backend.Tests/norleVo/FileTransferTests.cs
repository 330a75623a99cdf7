using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using daltebex.QUABEVIK;
using LoopbackHttp;
using Xunit;

namespace Backend.Tests.NorleVoTests
{
    /// <summary>
    /// xUnit builds a new instance per test, so each test has its own folder and Dispose removes it
    /// after that test.
    /// </summary>
    public class FileTransferTests : IDisposable
    {
        /// <summary>
        /// The download test never creates this folder, so the program has to create LocalPath
        /// itself.
        /// </summary>
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "ft034_" + Guid.NewGuid().ToString("N"));

        /// <summary>
        /// Errors are swallowed because the folder may not exist when a test fails early.
        /// </summary>
        public void Dispose() { try { Directory.Delete(_dir, true); } catch { } }

        [Fact]
        public void FileTransferProcess_DownloadsOverHttp()
        {
            // The body echoes the request path, so "data of /m.dat" proves the file name was
            // appended to ServerName.
            using (var server = new LoopbackHttpServer(r => new LoopbackResponse { ContentType = "text/plain", Body = "data of " + r.Path }, false))
            {
                var reply = XElement.Parse(Program.Dispatch("<wbNPS><Environment>TEST</Environment><FileTransferProcess>" +
                    "<TransferRequest transferDirection='Download'><ServerName>http://" + server.HostAndPort + "</ServerName>" +
                    "<LocalPath>" + _dir + "</LocalPath><Files><File><FileName>m.dat</FileName></File></Files></TransferRequest></FileTransferProcess></wbNPS>"));

                var response = reply.Element("FileTransferProcess").Element("TransferResponse");
                Assert.Equal("AllSuccessful", (string)response.Attribute("status"));
                Assert.Equal("data of /m.dat", File.ReadAllText(Path.Combine(_dir, "m.dat")));
            }
        }

        [Fact]
        public void FileTransferProcess_UploadsAMultipartFormOverHttp()
        {
            string received = null;
            using (var server = new LoopbackHttpServer(r =>
            {
                // A multipart reader (System.Net.Http.Formatting) takes the boundary from the header and needs the closing delimiter;
                // it reads CRLF lines only, and Mono ends the form's lines with Environment.NewLine ("\n").
                var content = new System.Net.Http.StringContent(r.Body.Replace("\n", "\r\n"));
                content.Headers.ContentType = System.Net.Http.Headers.MediaTypeHeaderValue.Parse(r.Header("Content-Type"));
                // The request holds one file, so the form holds exactly one part, and Single()
                // fails on any other count.
                var part = System.Net.Http.HttpContentMultipartExtensions.ReadAsMultipartAsync(content).Result.Contents.Single();
                // Recorded as "name/filename:body", with the quotes the headers carry around name
                // and filename trimmed off.
                received = part.Headers.ContentDisposition.Name.Trim('"') + "/" + part.Headers.ContentDisposition.FileName.Trim('"') + ":" + part.ReadAsStringAsync().Result;
                return new LoopbackResponse { ContentType = "text/plain", Body = "stored" };
            }, false))
            {
                // Upload reads its source from LocalPath, so the folder and the file must exist
                // before the dispatch.
                Directory.CreateDirectory(_dir);
                File.WriteAllText(Path.Combine(_dir, "u.dat"), "upload body");
                var reply = XElement.Parse(Program.Dispatch("<wbNPS><Environment>TEST</Environment><FileTransferProcess>" +
                    "<TransferRequest transferDirection='Upload'><ServerName>http://" + server.HostAndPort + "/in</ServerName><FormParameterName>file</FormParameterName>" +
                    "<LocalPath>" + _dir + "</LocalPath><Files><File><FileName>u.dat</FileName></File></Files></TransferRequest></FileTransferProcess></wbNPS>"));

                Assert.Equal("AllSuccessful", (string)reply.Element("FileTransferProcess").Element("TransferResponse").Attribute("status"));
                Assert.Equal("file/u.dat:upload body", received);
            }
        }

        [Fact]
        public void FileTransferProcess_WithProgressWindowRunsOnTheWorker()
        {
            // The progress form is WinForms: the program runs in its own process, under xvfb-run when there is no X display.
            using (var server = new LoopbackHttpServer(r => new LoopbackResponse { ContentType = "text/plain", Body = "shown " + r.Path }, false))
            {
                Directory.CreateDirectory(_dir);
                string request = Path.Combine(_dir, "request.xml");
                File.WriteAllText(request, "<wbNPS><Environment>TEST</Environment><FileTransferProcess>" +
                    "<TransferRequest transferDirection='Download' progressWindowState='ShowWindow'><ServerName>http://" + server.HostAndPort + "</ServerName>" +
                    "<LocalPath>" + _dir + "</LocalPath><Files><File><FileName>w.dat</FileName></File></Files></TransferRequest></FileTransferProcess></wbNPS>");
                // The program is run from the test output folder.
                string program = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "norleVo.exe");
                bool hasDisplay = !string.IsNullOrEmpty(Environment.GetEnvironmentVariable("DISPLAY"));
                // With no DISPLAY, xvfb-run -a starts a virtual X server on a free display number
                // for the child. Both paths are quoted so that spaces in the temp folder survive.
                var start = new ProcessStartInfo(hasDisplay ? "mono" : "xvfb-run",
                    (hasDisplay ? "" : "-a mono ") + "\"" + program + "\" \"" + request + "\"")
                { UseShellExecute = false, RedirectStandardOutput = true };

                string output;
                using (var run = Process.Start(start))
                {
                    // Standard output is read to the end before WaitForExit, so a child that fills
                    // the pipe cannot block both processes.
                    output = run.StandardOutput.ReadToEnd();
                    run.WaitForExit();
                }

                // The child writes its reply document to standard output, and any other output
                // there would break this parse.
                var response = XElement.Parse(output).Element("FileTransferProcess").Element("TransferResponse");
                Assert.Equal("AllSuccessful", (string)response.Attribute("status"));
                Assert.Equal("shown /w.dat", File.ReadAllText(Path.Combine(_dir, "w.dat")));
            }
        }
    }
}
