/*
 * Runs upload and download requests of FileTransferProcess against local servers and checks the
 * files on both sides. LocalServer picks a free loopback port, starts Python's pyftpdlib or an
 * asyncssh SFTP script on it, waits until it accepts connections, and kills it on disposal. Each
 * test builds a TransferRequest XML through Run, Upload or DownloadByMask, parses the XML reply,
 * and checks its status attributes against the server's root folder and local folders under the
 * test's temporary directory. The HTTP test uses a loopback HTTP server that answers with the
 * request path instead.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Xml.Linq;
using daltebex.DABOX.FileTransferProcess;
using LoopbackHttp;
using Xunit;

namespace Backend.Tests.Dabox
{
    /// <summary>
    /// A local server on 127.0.0.1 for the transfers: Debian's python3-pyftpdlib (FTP) or python3-asyncssh (SFTP,
    /// a small script), run by /usr/bin/python3 for the length of one test and ended by its process id.
    /// </summary>
    public sealed class LocalServer : IDisposable
    {
        /// <summary>
        /// The script takes root, port, user and password from its arguments. It accepts only that
        /// user and password, generates a new ed25519 host key on every start, and serves SFTP
        /// chrooted to root.
        /// </summary>
        const string SftpScript = @"import asyncio, sys
import asyncssh
root, port, user, password = sys.argv[1:5]
class Server(asyncssh.SSHServer):
    def begin_auth(self, username): return True
    def password_auth_supported(self): return True
    def validate_password(self, username, pw): return username == user and pw == password
async def main():
    await asyncssh.listen('127.0.0.1', int(port), server_host_keys=[asyncssh.generate_private_key('ssh-ed25519')],
                          server_factory=Server, sftp_factory=lambda chan: asyncssh.SFTPServer(chan, chroot=root))
loop = asyncio.new_event_loop()
loop.run_until_complete(main())
loop.run_forever()
";
        readonly Process _process;
        /// <summary>
        /// Set while the constructor probes ports; tests read it to fill the request's port
        /// attribute.
        /// </summary>
        public int Port;
        public readonly string Root;

        public LocalServer(bool sftp, string root)
        {
            Root = root;
            Directory.CreateDirectory(root);
            // The request's port attribute is read as a short: a free port under 32768.
            for (Port = new Random().Next(20000, 32000); ; Port++)
            {
                // A port that can be bound and released is taken. If binding throws, the loop
                // tries the next port up.
                try { var probe = new TcpListener(IPAddress.Loopback, Port); probe.Start(); probe.Stop(); break; }
                catch (SocketException) { }
            }
            string args;
            if (sftp)
            {
                // The script is written to the parent of root, so it never shows up among the
                // files the server serves.
                string script = Path.Combine(Path.GetDirectoryName(root), "sftp_server.py");
                File.WriteAllText(script, SftpScript);
                // The four arguments after the script path match sys.argv[1:5]; -W ignore silences
                // Python warnings.
                args = $"-W ignore {script} {root} {Port} user secret";
            }
            else
                args = $"-m pyftpdlib -i 127.0.0.1 -p {Port} -u user -P secret -d {root} -w";
            // Standard error is redirected and drained by an empty handler so the child never
            // blocks on a full pipe.
            _process = Process.Start(new ProcessStartInfo("/usr/bin/python3", args) { UseShellExecute = false, RedirectStandardError = true });
            _process.ErrorDataReceived += (s, e) => { };
            _process.BeginErrorReadLine();
            // Polls up to 100 times with 100 ms pauses, about 10 s. If the server never answers,
            // the constructor returns anyway and the test fails at its first transfer.
            for (int i = 0; i < 100; i++)
            {
                try { using (new TcpClient("127.0.0.1", Port)) return; }
                catch (SocketException) { Thread.Sleep(100); }
            }
        }

        public void Dispose()
        {
            // Kill throws InvalidOperationException if the process has already exited; that case
            // is ignored.
            try { _process.Kill(); _process.WaitForExit(5000); } catch (InvalidOperationException) { }
        }
    }

    /// <summary>
    /// xUnit makes a new instance per test, so each test gets a fresh _dir, and Dispose removes it
    /// while ignoring any delete error.
    /// </summary>
    public class FileTransferProcessTests : IDisposable
    {
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "ftp_" + Guid.NewGuid().ToString("N"));

        public FileTransferProcessTests() { Directory.CreateDirectory(Path.Combine(_dir, "local")); }

        public void Dispose() { try { Directory.Delete(_dir, true); } catch { } }

        private string Local(string name) { return Path.Combine(_dir, "local", name); }

        /// <summary>
        /// Wraps the attributes and body in a TransferRequest element and parses the reply string
        /// as XML.
        /// </summary>
        private static XElement Run(string attributes, string body)
        {
            return XElement.Parse(new FileTransferProcess().DoRequest($"<TransferRequest {attributes}>{body}</TransferRequest>"));
        }

        /// <summary>
        /// Always writes a.txt containing "alpha" and asks for it to be stored as b.txt. extra is
        /// placed right after Password, so options such as the rename extension or the HTTP
        /// subdirectory ride along.
        /// </summary>
        private XElement Upload(string server, string attributes, string password = "secret", string extra = "")
        {
            File.WriteAllText(Local("a.txt"), "alpha");
            return Run($"transferDirection='Upload' {attributes}",
                $"<ServerName>{server}</ServerName><UserName>user</UserName><Password>{password}</Password>{extra}" +
                $"<LocalPath>{Path.Combine(_dir, "local")}</LocalPath><Files><File><FileName>a.txt</FileName><TargetFileName>b.txt</TargetFileName></File></Files>");
        }

        /// <summary>
        /// Downloads whatever matches b.* into the back folder. The back folder is not created
        /// here.
        /// </summary>
        private XElement DownloadByMask(string server, string attributes)
        {
            return Run($"transferDirection='Download' {attributes}",
                $"<ServerName>{server}</ServerName><UserName>user</UserName><Password>secret</Password>" +
                $"<LocalPath>{Path.Combine(_dir, "back")}</LocalPath><FileMask>b.*</FileMask>");
        }

        [Fact]
        public void Sftp_UploadsThenDownloadsByMask()
        {
            // SFTP is chosen by the transferProtocol attribute, and the server name is a bare
            // host.
            using (var server = new LocalServer(true, Path.Combine(_dir, "server")))
            {
                var up = Upload("127.0.0.1", $"transferProtocol='Sftp' port='{server.Port}'");
                Assert.True((string)up.Attribute("status") == "AllSuccessful", up.ToString());
                Assert.Equal("alpha", File.ReadAllText(Path.Combine(server.Root, "b.txt")));

                var down = DownloadByMask("127.0.0.1", $"transferProtocol='Sftp' port='{server.Port}'");
                Assert.Equal("b.txt", (string)down.Descendants("FileName").Single());
                Assert.Equal("alpha", File.ReadAllText(Path.Combine(_dir, "back", "b.txt")));
            }
        }

        [Fact]
        public void Ftp_UploadsThenDownloadsByMask()
        {
            using (var server = new LocalServer(false, Path.Combine(_dir, "server")))
            {
                var up = Upload("ftp://127.0.0.1", $"port='{server.Port}'");
                Assert.True((string)up.Attribute("status") == "AllSuccessful", up.ToString());
                Assert.Equal("alpha", File.ReadAllText(Path.Combine(server.Root, "b.txt")));

                var down = DownloadByMask("ftp://127.0.0.1", $"port='{server.Port}'");
                Assert.Equal("b.txt", (string)down.Descendants("FileName").Single());
                Assert.Equal("alpha", File.ReadAllText(Path.Combine(_dir, "back", "b.txt")));
            }
        }

        [Fact]
        public void Sftp_UploadWithTargetNameAndRenameExt_RenamesTheUploadedFile()
        {
            using (var server = new LocalServer(true, Path.Combine(_dir, "server")))
            {
                // With the rename extension "done", the uploaded b.txt ends up on the server as
                // b.done.
                var up = Upload("127.0.0.1", $"transferProtocol='Sftp' port='{server.Port}'", extra: "<VELTAVEXRenameExt>done</VELTAVEXRenameExt>");
                Assert.True((string)up.Attribute("status") == "AllSuccessful", up.ToString());
                Assert.Equal("alpha", File.ReadAllText(Path.Combine(server.Root, "b.done")));
            }
        }

        [Fact]
        public void Ftp_DownloadByMask_TakesOnlyMatchingNamesAndReplacesALongerLocalFile()
        {
            using (var server = new LocalServer(false, Path.Combine(_dir, "server")))
            {
                File.WriteAllText(Path.Combine(server.Root, "b.txt"), "alpha");
                // ab.txt contains "b." but does not start with it, so the b.* mask must skip it
                // and the reply lists only b.txt.
                File.WriteAllText(Path.Combine(server.Root, "ab.txt"), "other");
                Directory.CreateDirectory(Path.Combine(_dir, "back"));
                // The old local file is 10 characters and the download is 5. Expecting exactly
                // "alpha" shows the file is replaced rather than written over from the start,
                // which would leave "alphazzzzz".
                File.WriteAllText(Path.Combine(_dir, "back", "b.txt"), "zzzzzzzzzz");

                var down = DownloadByMask("ftp://127.0.0.1", $"port='{server.Port}'");
                Assert.Equal("b.txt", (string)down.Descendants("FileName").Single());
                Assert.Equal("alpha", File.ReadAllText(Path.Combine(_dir, "back", "b.txt")));
            }
        }

        [Fact]
        public void Ftp_WrongPassword_MarksFileUnsuccessful()
        {
            using (var server = new LocalServer(false, Path.Combine(_dir, "server")))
            {
                // With the wrong password, the reply marks the one file unsuccessful and the whole
                // request AllUnsuccessful, and nothing reaches the server root.
                var up = Upload("ftp://127.0.0.1", $"port='{server.Port}'", "wrong");
                Assert.Equal("AllUnsuccessful", (string)up.Attribute("status"));
                Assert.Equal("false", (string)up.Descendants("File").Single().Attribute("successful"));
                Assert.False(File.Exists(Path.Combine(server.Root, "b.txt")));
            }
        }

        [Fact]
        public void Http_PostsTheFileAndGetsItBack()
        {
            // POST requests are answered with "stored " plus the path and all others with "file "
            // plus the path, so each reply shows which URL the transfer used.
            using (var server = new LoopbackHttpServer(r => r.Method == "POST"
                ? new LoopbackResponse { ContentType = "text/plain", Body = "stored " + r.Path }
                : new LoopbackResponse { ContentType = "text/plain", Body = "file " + r.Path }, false))
            {
                // HostSubdirectory "upload" makes the POST go to /upload. FormParameterName
                // becomes the multipart field name, and the file goes out under its target name
                // b.txt.
                var up = Upload("http://" + server.HostAndPort, "", extra: "<HostSubdirectory>upload</HostSubdirectory><FormParameterName>doc</FormParameterName>");
                Assert.Equal("stored /upload", (string)up.Descendants("ServerResponse").Single());
                var post = server.Received.Single(r => r.Method == "POST");
                Assert.Contains("name=\"doc\"; filename=\"b.txt\"", post.Body);
                Assert.Contains("alpha", post.Body);

                // The HTTP download sends no credentials and requests /files/c.txt. The response
                // body is saved as the local file c.txt.
                var down = Run("transferDirection='Download'", $"<ServerName>http://{server.HostAndPort}</ServerName><HostSubdirectory>files</HostSubdirectory>" +
                    $"<LocalPath>{Path.Combine(_dir, "back")}</LocalPath><Files><File><FileName>c.txt</FileName></File></Files>");
                Assert.Equal("AllSuccessful", (string)down.Attribute("status"));
                Assert.Equal("file /files/c.txt", File.ReadAllText(Path.Combine(_dir, "back", "c.txt")));
            }
        }
    }
}
