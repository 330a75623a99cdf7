/*
 * Implements the transfer layer over SFTP with the SSH.NET SftpClient. Each operation connects on
 * demand when no client exists or the connection has dropped, prefixes the name with
 * HostSubdirectory when one is set, and calls the matching client method. ListDirectory
 * disconnects when it ends, so the next operation opens a new connection, and it caches the
 * accepted entries so GetServerFileSize can answer from them without a round trip. Delete and
 * rename failures are logged and swallowed, while the other operations log, wrap and rethrow.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using daltebex.Helpers.Misc;
using Renci.SshNet;
using Renci.SshNet.Sftp;
using System.IO;
using System.Security;

namespace daltebex.DABOX.FileTransferProcess
{
    internal class SftpTransferLayer : TransferLayer
    {
        /// <summary>
        /// Entries accepted by the last ListDirectory call; cleared at the start of each listing.
        /// </summary>
        private readonly List<SftpFile> sftpFileList = new List<SftpFile>();
        private SftpClient _client;

        public SftpTransferLayer()
        {
            // The buffer length is a static field of the base class, so this sets the chunk size
            // CopyStream uses for every layer instance to 100000 bytes.
            _bufferLength = 100000;
            // Makes CopyStream flush the target after every chunk.
            _shouldFlushTargetStream = true;
        }

        internal override void DeleteRemoteFile(string filename)
        {
            try
            {
                // Reconnects only when no client exists or the previous connection is down.
                if ((_client == null) || (!_client.IsConnected))
                    Connect();

                if (_client != null)
                {
                    if (!string.IsNullOrEmpty(HostSubdirectory))
                    {
                        // Joins the name to the subdirectory with one slash; without a
                        // subdirectory the name is passed on as given.
                        filename = HostSubdirectory + "/" + filename;
                    }
                    _client.DeleteFile(filename);
                }
            }
            catch (Exception e)
            {
                // Errors are only logged here, so callers cannot tell from this method whether the
                // delete succeeded.
                NLogger.Error("Could not delete file " + filename + " on server. Error: " + StringHelpers.GetExceptionMessage(e));
            }
        }

        internal override List<string> ListDirectory()
        {
            var sftpFileNames = new List<string>();
            try
            {

                if ((_client == null) || (!_client.IsConnected))
                    Connect();

                sftpFileList.Clear();
                // Lists the root '/' when no subdirectory is set.
                var asyncResult = _client.BeginListDirectory(string.IsNullOrEmpty(HostSubdirectory) ? "/" : HostSubdirectory, null, null);
                foreach (SftpFile item in _client.EndListDirectory(asyncResult))
                {
                    if (IsCorrectFileName(item.Name))
                    {
                        sftpFileNames.Add(item.Name);
                        sftpFileList.Add(item);
                    }
                }
            }
            catch (Exception e)
            {
                NLogger.Error("[ListDirectory] Error: " + StringHelpers.GetExceptionMessage(e));
                throw new Exception("[ListDirectory] Error", e);
            }
            finally
            {
                // Runs on success and failure alike, so the connection is closed after every
                // listing.
                _client?.Disconnect();
            }
            return sftpFileNames;
        }

        internal override long GetServerFileSize(string filename)
        {
          long result = 0;

          Stream fileStream = null;

          try
          {
            // Answers from the cached listing first, matching the bare name before any
            // subdirectory prefix is added.
            foreach (var item in sftpFileList)
            {
              if (item.Name == filename)
              {
                return item.Attributes.Size;
              }
            }

            if ((_client == null) || (!_client.IsConnected))
              Connect();
            if (_client != null)
            {
              if (!string.IsNullOrEmpty(HostSubdirectory))
              {
                filename = HostSubdirectory + "/" + filename;
              }
              // Otherwise opens the remote file and takes its stream length as the size.
              fileStream = _client.OpenRead(filename);
              result = fileStream.Length;
            }
          }
          catch (Exception e)
          {
            NLogger.Error("[GetServerFileSize] Error: " + StringHelpers.GetExceptionMessage(e));
            throw new Exception("[GetServerFileSize] Error", e);
          }
          finally
          {
            if (fileStream != null)
              fileStream.Close();
          }

          return result;
        }

        internal override void SetDirectoryPath()
        {
            char[] del = { '/' };

            serverName = serverName.TrimEnd(del).TrimStart(del);

            if (!string.IsNullOrEmpty(HostSubdirectory))
            {
                HostSubdirectory = HostSubdirectory.TrimEnd(del);
            }
        }

        internal override void DownloadFile(string filename, string targetFilePath)
        {
            Stream source = null;
            try
            {
                if ((_client == null) || (!_client.IsConnected))
                    Connect();
                if (_client != null)
                {
                    if (!string.IsNullOrEmpty(HostSubdirectory))
                    {
                        filename = HostSubdirectory + "/" + filename;
                    }
                    source = _client.OpenRead(filename);
                    // Writes the remote stream into a new local file, with progress events and a
                    // flush after each chunk.
                    WriteStreamToFile(targetFilePath, source);
                }
            }
            catch (Exception e)
            {
                NLogger.Error("[DownloadFile] Error: " + StringHelpers.GetExceptionMessage(e));
                throw new Exception("[DownloadFile] Error", e);
            }
            finally
            {
                source?.Close();
            }
        }

        internal override string UploadFile(string localFilePath, string serverFileName)
        {
            Stream serverStream = null;
            Stream localStream = null;
            try
            {
                if ((_client == null) || (!_client.IsConnected))
                    Connect();
                if (_client != null)
                {
                    if (!string.IsNullOrEmpty(HostSubdirectory))
                    {
                        serverFileName = HostSubdirectory + "/" + serverFileName;
                    }
                    // FileMode.Create replaces an existing remote file of the same name.
                    serverStream = _client.Open(serverFileName, FileMode.Create, FileAccess.Write);
                    localStream = File.OpenRead(localFilePath);
                    CopyStream(localStream, serverStream);
                }
            }
            catch (Exception e)
            {
                NLogger.Error("[UploadFile] Error: " + StringHelpers.GetExceptionMessage(e));
                throw new Exception("[UploadFile] Error", e);
            }
            finally
            {
                localStream?.Close();
                serverStream?.Close();
            }

            // Returns an empty string on success, as the FTP layer does.
            return "";
        }

        internal override void RenameFile(string oldServerFileName, string newServerFileName)
        {
            try
            {
                if ((_client == null) || (!_client.IsConnected))
                    Connect();
                if (_client != null)
                {
                    if (!string.IsNullOrEmpty(HostSubdirectory))
                    {
                        // Both names get the same prefix, so the rename stays inside the
                        // subdirectory.
                        oldServerFileName = HostSubdirectory + "/" + oldServerFileName;
                        newServerFileName = HostSubdirectory + "/" + newServerFileName;
                    }
                    _client.RenameFile(oldServerFileName, newServerFileName);
                }
            }
            catch (Exception e)
            {
                NLogger.Error("Could not rename file " + oldServerFileName + " to " + newServerFileName + " Error: " + StringHelpers.GetExceptionMessage(e));
            }
        }

        private void Connect()
        {
            // Each call builds a new client, with port 0 selecting the SSH default 22; login and
            // password are read from the base fields at this moment.
            _client = new SftpClient(serverName, port != 0 ? port : 22, login, password);
            _client.Connect();
        }

        private bool IsCorrectFileName(string filename)
        {
            // Accepts names ending in a dot followed by at least one non-dot character: 'data.xml'
            // and '.profile' pass, while 'README', '.', '..' and 'name.' are skipped.
            var regex = new Regex(@"(\.{1})[^\.]+$", RegexOptions.IgnoreCase);

            return regex.IsMatch(filename);
        }
    }
}
