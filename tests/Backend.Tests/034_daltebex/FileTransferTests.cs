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
    public class FileTransferTests : IDisposable
    {
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "ft034_" + Guid.NewGuid().ToString("N"));

        public void Dispose() { try { Directory.Delete(_dir, true); } catch { } }

        [Fact]
        public void FileTransferProcess_DownloadsOverHttp()
        {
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
                string program = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "norleVo.exe");
                bool hasDisplay = !string.IsNullOrEmpty(Environment.GetEnvironmentVariable("DISPLAY"));
                var start = new ProcessStartInfo(hasDisplay ? "mono" : "xvfb-run",
                    (hasDisplay ? "" : "-a mono ") + "\"" + program + "\" \"" + request + "\"")
                { UseShellExecute = false, RedirectStandardOutput = true };

                string output;
                using (var run = Process.Start(start))
                {
                    output = run.StandardOutput.ReadToEnd();
                    run.WaitForExit();
                }

                var response = XElement.Parse(output).Element("FileTransferProcess").Element("TransferResponse");
                Assert.Equal("AllSuccessful", (string)response.Attribute("status"));
                Assert.Equal("shown /w.dat", File.ReadAllText(Path.Combine(_dir, "w.dat")));
            }
        }
    }
}
