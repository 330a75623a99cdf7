// Stand-in for the WinSCP .NET assembly (WinSCPnet drives the Windows WinSCP.exe and is not served).
// The SFTP protocol is done by SSH.NET; the other protocols (SCP, FTP, WebDAV) are refused by Open.
// Only the members StorageProviderBase calls exist. The host key is checked against SshHostKeyFingerprint
// (SHA-256 "ssh-…-256 …" or MD5 "xx:xx:…" forms) when one is given.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Renci.SshNet;
using Renci.SshNet.Sftp;

namespace WinSCP
{
    public enum Protocol { Sftp, Scp, Ftp, Webdav, S3 }
    public enum FtpSecure { None, Implicit, Explicit }
    public enum OverwriteMode { Overwrite, Resume, Append }
    public enum TransferMode { Binary, Ascii, Automatic }
    public enum TransferResumeSupportState { Default, On, Off, Smart }

    public class SessionOptions
    {
        public Protocol Protocol { get; set; }
        public FtpSecure FtpSecure { get; set; }
        public string HostName { get; set; }
        public int PortNumber { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        public string SshHostKeyFingerprint { get; set; }
        public string SshPrivateKeyPath { get; set; }
    }

    public class FilePermissions
    {
        public bool GroupExecute { get; set; }
        public bool GroupRead { get; set; }
        public bool GroupWrite { get; set; }
        public int Numeric { get; set; }
        public string Octal { get; set; }
        public bool OtherExecute { get; set; }
        public bool OtherRead { get; set; }
        public bool OtherWrite { get; set; }
        public bool SetGid { get; set; }
        public bool SetUid { get; set; }
        public bool Sticky { get; set; }
        public string Text { get; set; }
        public bool UserExecute { get; set; }
        public bool UserRead { get; set; }
        public bool UserWrite { get; set; }
    }

    public class TransferResumeSupport
    {
        public TransferResumeSupportState State { get; set; }
    }

    /// <summary>
    /// TransferMode, SpeedLimit, FilePermissions and ResumeSupport are never read by this stub's
    /// transfers, unlike WinSCP, which applies them.
    /// </summary>
    public class TransferOptions
    {
        public TransferOptions()
        {
            ResumeSupport = new TransferResumeSupport();
        }

        public string FileMask { get; set; }
        public bool PreserveTimestamp { get; set; }
        public int SpeedLimit { get; set; }
        public FilePermissions FilePermissions { get; set; }
        public OverwriteMode OverwriteMode { get; set; }
        public TransferResumeSupport ResumeSupport { get; private set; }
        public TransferMode TransferMode { get; set; }
    }

    public class SessionRemoteException : Exception
    {
        public SessionRemoteException(string message, Exception inner = null) : base(message, inner) { }
    }

    public class TransferEventArgs : EventArgs
    {
        public string FileName { get; internal set; }
        public string Destination { get; internal set; }
        public SessionRemoteException Error { get; internal set; }
    }

    public class RemovalEventArgs : EventArgs
    {
        public string FileName { get; internal set; }
        public SessionRemoteException Error { get; internal set; }
    }

    public class TransferOperationResult
    {
        internal TransferOperationResult() { Transfers = new List<TransferEventArgs>(); Failures = new List<SessionRemoteException>(); }
        public List<TransferEventArgs> Transfers { get; private set; }
        public List<SessionRemoteException> Failures { get; private set; }
        public bool IsSuccess { get { return Failures.Count == 0; } }
    }

    public class RemovalOperationResult
    {
        internal RemovalOperationResult() { Removals = new List<RemovalEventArgs>(); Failures = new List<SessionRemoteException>(); }
        public List<RemovalEventArgs> Removals { get; private set; }
        public List<SessionRemoteException> Failures { get; private set; }
        public bool IsSuccess { get { return Failures.Count == 0; } }
    }

    public class RemoteFileInfo
    {
        public string Name { get; internal set; }
        public string FullName { get; internal set; }
        public bool IsDirectory { get; internal set; }
        public long Length { get; internal set; }
        public DateTime LastWriteTime { get; internal set; }
    }

    public class RemoteDirectoryInfo
    {
        internal RemoteDirectoryInfo() { Files = new List<RemoteFileInfo>(); }
        public List<RemoteFileInfo> Files { get; private set; }
    }

    public class Session : IDisposable
    {
        private SftpClient _sftp;

        public void Open(SessionOptions options)
        {
            // Only SFTP is opened here; WinSCP also opens SCP, FTP, WebDAV and S3 sessions.
            if (options.Protocol != Protocol.Sftp)
                throw new SessionRemoteException(string.Format("The {0} protocol is not available in this WinSCP stand-in; only SFTP is.", options.Protocol));

            var methods = new List<AuthenticationMethod>();
            if (!string.IsNullOrEmpty(options.SshPrivateKeyPath))
                methods.Add(new PrivateKeyAuthenticationMethod(options.UserName, new PrivateKeyFile(options.SshPrivateKeyPath)));
            if (!string.IsNullOrEmpty(options.Password))
                methods.Add(new PasswordAuthenticationMethod(options.UserName, options.Password));
            var connection = new ConnectionInfo(options.HostName, options.PortNumber > 0 ? options.PortNumber : 22, options.UserName, methods.ToArray());

            _sftp = new SftpClient(connection);
            if (!string.IsNullOrEmpty(options.SshHostKeyFingerprint))
            {
                _sftp.HostKeyReceived += (s, e) =>
                {
                    var expected = options.SshHostKeyFingerprint.Trim();
                    var sha256 = e.FingerPrintSHA256.TrimEnd('=');
                    var md5 = string.Join(":", e.FingerPrint.Select(b => b.ToString("x2")));
                    e.CanTrust = expected.TrimEnd('=').EndsWith(sha256, StringComparison.Ordinal) || expected.EndsWith(md5, StringComparison.OrdinalIgnoreCase);
                };
            }
            try { _sftp.Connect(); }
            catch (Exception ex) { throw new SessionRemoteException("Connection failed: " + ex.Message, ex); }
        }

        public bool FileExists(string path)
        {
            return _sftp.Exists(path);
        }

        public RemoteDirectoryInfo ListDirectory(string path)
        {
            var info = new RemoteDirectoryInfo();
            // The "." and ".." entries are dropped, while WinSCP's ListDirectory returns them as
            // entries flagged IsThisDirectory or IsParentDirectory.
            foreach (var entry in _sftp.ListDirectory(path).Where(f => f.Name != "." && f.Name != ".."))
                info.Files.Add(new RemoteFileInfo { Name = entry.Name, FullName = entry.FullName, IsDirectory = entry.IsDirectory, Length = entry.Length, LastWriteTime = entry.LastWriteTime });
            return info;
        }

        /// <summary>
        /// localPath is a file or a wildcard (dir\*.txt); a remotePath ending in '/' is a folder.
        /// </summary>
        public TransferOperationResult PutFiles(string localPath, string remotePath, bool remove = false, TransferOptions options = null)
        {
            var result = new TransferOperationResult();
            foreach (var file in LocalMatches(localPath, options))
            {
                var destination = remotePath.EndsWith("/") ? remotePath + Path.GetFileName(file) : remotePath;
                try
                {
                    using (var stream = File.OpenRead(file))
                        _sftp.UploadFile(stream, destination, options == null || options.OverwriteMode != OverwriteMode.Append);
                    // Timestamps are kept only when PreserveTimestamp is set on given options; in
                    // WinSCP it defaults to true, so its transfers keep them even with no options.
                    if (options != null && options.PreserveTimestamp)
                        _sftp.SetLastWriteTimeUtc(destination, File.GetLastWriteTimeUtc(file));
                    if (remove) File.Delete(file);
                    result.Transfers.Add(new TransferEventArgs { FileName = file, Destination = destination });
                }
                catch (Exception ex) { result.Failures.Add(new SessionRemoteException(file + ": " + ex.Message, ex)); }
            }
            return result;
        }

        /// <summary>
        /// remotePath is a file or a folder/mask (dir/*.txt); a localPath ending in a separator is a folder.
        /// </summary>
        public TransferOperationResult GetFiles(string remotePath, string localPath, bool remove = false, TransferOptions options = null)
        {
            var result = new TransferOperationResult();
            foreach (var file in RemoteMatches(remotePath, options))
            {
                var destination = localPath.EndsWith("\\") || localPath.EndsWith("/") ? Path.Combine(localPath, file.Name) : localPath;
                try
                {
                    using (var stream = File.Open(destination, options != null && options.OverwriteMode == OverwriteMode.Append ? FileMode.Append : FileMode.Create))
                        _sftp.DownloadFile(file.FullName, stream);
                    if (options != null && options.PreserveTimestamp)
                        File.SetLastWriteTimeUtc(destination, file.LastWriteTimeUtc);
                    if (remove) _sftp.DeleteFile(file.FullName);
                    result.Transfers.Add(new TransferEventArgs { FileName = file.FullName, Destination = destination });
                }
                catch (Exception ex) { result.Failures.Add(new SessionRemoteException(file.FullName + ": " + ex.Message, ex)); }
            }
            return result;
        }

        public RemovalOperationResult RemoveFiles(string path)
        {
            var result = new RemovalOperationResult();
            foreach (var file in RemoteMatches(path, null))
            {
                try
                {
                    _sftp.DeleteFile(file.FullName);
                    result.Removals.Add(new RemovalEventArgs { FileName = file.FullName });
                }
                catch (Exception ex) { result.Failures.Add(new SessionRemoteException(file.FullName + ": " + ex.Message, ex)); }
            }
            return result;
        }

        public void Dispose()
        {
            if (_sftp != null)
            {
                if (_sftp.IsConnected) _sftp.Disconnect();
                _sftp.Dispose();
            }
        }

        private static IEnumerable<string> LocalMatches(string localPath, TransferOptions options)
        {
            var dir = Path.GetDirectoryName(localPath);
            var mask = Path.GetFileName(localPath);
            if (string.IsNullOrEmpty(dir)) dir = ".";
            if (string.IsNullOrEmpty(mask)) mask = "*";
            // Only files directly in the folder match, where WinSCP's PutFiles also uploads
            // matching subdirectories with their contents.
            return Directory.GetFiles(dir, mask).Where(f => Matches(Path.GetFileName(f), options));
        }

        private IEnumerable<ISftpFile> RemoteMatches(string remotePath, TransferOptions options)
        {
            if (_sftp.Exists(remotePath) && !_sftp.Get(remotePath).IsDirectory)
                return new[] { _sftp.Get(remotePath) };
            var slash = remotePath.LastIndexOf('/');
            var dir = remotePath.EndsWith("/") || (_sftp.Exists(remotePath) && _sftp.Get(remotePath).IsDirectory) ? remotePath : (slash > 0 ? remotePath.Substring(0, slash) : ".");
            var mask = dir == remotePath ? "*" : remotePath.Substring(slash + 1);
            // Only regular files in one folder match, so GetFiles and RemoveFiles skip
            // subdirectories that WinSCP would download or delete recursively.
            return _sftp.ListDirectory(dir).Where(f => f.IsRegularFile && Wildcard(f.Name, mask) && Matches(f.Name, options)).ToList();
        }

        private static bool Matches(string name, TransferOptions options)
        {
            if (options == null || string.IsNullOrEmpty(options.FileMask)) return true;
            // Only * and ? wildcards are understood; WinSCP masks also allow | exclusions, [ ]
            // sets and size or time conditions.
            return options.FileMask.Split(';', ',').Any(m => Wildcard(name, m.Trim()));
        }

        private static bool Wildcard(string name, string mask)
        {
            return Regex.IsMatch(name, "^" + Regex.Escape(mask).Replace("\\*", ".*").Replace("\\?", ".") + "$", RegexOptions.IgnoreCase);
        }
    }
}
