/*
 * Defines the base for the FTP, HTTP and SFTP transfer layers: connection settings the caller
 * fills in, abstract operations each protocol implements, and a factory that picks the layer for a
 * protocol value. The stream helpers copy data in chunks of the static buffer length and raise
 * TransferProgress after each chunk with the running byte count, which is how callers follow a
 * transfer. One static NLog logger serves all layers, and file targets can be added to the NLog
 * configuration at run time with rules chosen by the target's name.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using NLog;
using NLog.Config;
using NLog.Filters;
using NLog.Targets;

namespace daltebex.DABOX.FileTransferProcess
{
    abstract internal class TransferLayer
    {
        /// <summary>
        /// Static, so one value is shared by all layers; an instance that changes it changes it for
        /// all of them.
        /// </summary>
        protected static int _bufferLength = 1024;
        protected bool _shouldFlushTargetStream;
        internal string login;
        internal string password;
        protected string directoryPath;
        internal string serverName;
        internal short port;
        internal bool enableSsl;
        internal string referer;
        internal string formParameterName;

        internal string HostSubdirectory;
        
        internal WebProxy Proxy;

        internal static readonly Logger NLogger = LogManager.GetCurrentClassLogger();

        abstract internal void SetDirectoryPath();

        abstract internal void DownloadFile(string filename, string targetFilePath);

        abstract internal void DeleteRemoteFile(string filename);

        abstract internal string UploadFile(string localFilePath, string serverFileName);

        abstract internal void RenameFile(string oldServerFileName, string newServerFileName);

        public static int BufferLength
        {
            get => _bufferLength;
        }

        internal event EventHandler<TransferProgressEventArgs> TransferProgress;

        /// <summary>
        /// Returns null for any protocol value not listed.
        /// </summary>
        internal static TransferLayer FabricMethod(TransferProtocolEnum transferProtocol)
        {
            switch (transferProtocol)
            {
                case TransferProtocolEnum.Ftp:
                    return new FTPTransferLayer();
                case TransferProtocolEnum.Http:
                    return new HTTPTransferLayer();
                case TransferProtocolEnum.Sftp:
                    return new SftpTransferLayer();
            }

            return null;
        }

        internal virtual long GetServerFileSize(string filename)
        {
            return 0;
        }

        protected void SetCredentialsAndProxy(WebRequest request)
        {
            // Credentials are set only when both login and password are non-empty; the proxy is
            // always assigned, even when null.
            if (!string.IsNullOrEmpty(login) && !string.IsNullOrEmpty(password))
            {
                request.Credentials = new NetworkCredential(login, password);
            }

            request.Proxy = Proxy;
        }

        protected void OnTransferProgress(long curentFileTransferedSize)
        {
            var eventArgs = new TransferProgressEventArgs(curentFileTransferedSize);
            TransferProgress?.Invoke(this, eventArgs);
        }

        protected void WriteStreamToFile(string filepath, Stream stream)
        {
            using (FileStream fileStream = File.Create(filepath))
            {
                CopyStream(stream, fileStream);
                fileStream.Flush();
            }
        }

        protected void WriteFileToStream(string filepath, Stream stream)
        {
            var fileStream = File.OpenRead(filepath);
            try
            {
                CopyStream(fileStream, stream);
            }
            finally
            {
                fileStream.Close();
            }
        }

        /// <summary>
        /// Reads until Read returns 0, so the last pass writes nothing and repeats the final total:
        /// a 2500-byte source read in 1024-byte chunks reports 1024, 2048, 2500 and 2500.
        /// </summary>
        internal void CopyStream(Stream source, Stream target)
        {
            var buffer = new byte[_bufferLength];
            long currentSize = 0;
            int bytesRead;

            do
            {
                bytesRead = source.Read(buffer, 0, _bufferLength);

                target.Write(buffer, 0, bytesRead);

                currentSize += bytesRead;

                OnTransferProgress(currentSize);

                if (_shouldFlushTargetStream)
                {
                    target.Flush();
                }
            } while (bytesRead != 0);
        }

        internal virtual List<string> ListDirectory()
        {
            return new List<string>();
        }
        
        /// <summary>
        /// Adds a file target once per name; if a target with that name is already configured,
        /// nothing changes.
        /// </summary>
        internal static void CreateFileTarget(string targetName, string fileName)
        {
            LoggingConfiguration nlogConfig = LogManager.Configuration ?? CreateNLogConfiguration();
            if (nlogConfig.ConfiguredNamedTargets.Count > 0)
            {
                var allTarget = nlogConfig.ConfiguredNamedTargets.FirstOrDefault(x => x.Name == targetName);
                if (allTarget != null)
                {
                    return;
                }
            }

            var target = new FileTarget
            {
                Name = targetName
            };

            // An empty or null name is registered as 'fileTarget'.
            nlogConfig.AddTarget(string.IsNullOrEmpty(targetName) ? "fileTarget" : targetName, target);

            target.FileName = fileName;

            target.Layout = "${longdate} | ${level:uppercase=true} | ${machinename} | ${message} ${exception:format=message,stacktrace:separator=*}";

            // Names containing 'Exception' get Warn and above; names containing 'Status' get Info
            // only, with a filter on messages containing '|*'; other names get Debug and above; a
            // null name gets no rule at all.
            if (targetName != null)
                if (targetName.Contains("Exception"))
                {
                    nlogConfig.LoggingRules.Add(new LoggingRule("*", LogLevel.Warn, target));
                }
                else
                if (targetName.Contains("Status"))
                {
                    var rule = new LoggingRule("*", target);
                    rule.EnableLoggingForLevel(LogLevel.Info);
                    var filter = new WhenContainsFilter
                    {
                        Substring = "|*",
                        Action = FilterResult.Log,
                        Layout = @"${message}"
                    };
                    rule.Filters.Add(filter);
                    nlogConfig.LoggingRules.Add(rule);
                }
                else
                {
                    nlogConfig.LoggingRules.Add(new LoggingRule("*", LogLevel.Debug, target));
                }

            // Assigning the configuration back makes NLog apply the new target and rules.
            LogManager.Configuration = nlogConfig;
        }

        private static LoggingConfiguration CreateNLogConfiguration()
        {
            var nlogConfig = new LoggingConfiguration();
            // Registers this assembly's custom NLog items, such as the Trace target below, so the
            // new configuration can use them.
            ConfigurationItemFactory.Default.RegisterItemsFromAssembly(Assembly.GetExecutingAssembly());
            return nlogConfig;
        }


        /// <summary>
        /// NLog target registered as 'Trace' that writes each rendered event to
        /// System.Diagnostics.Trace.
        /// </summary>
        [Target("Trace")]
        sealed class TraceTarget : TargetWithLayout
        {
            protected override void Write(LogEventInfo logEvent)
            {
                System.Diagnostics.Trace.WriteLine(Layout.Render(logEvent));
            }
        }
    }
}
