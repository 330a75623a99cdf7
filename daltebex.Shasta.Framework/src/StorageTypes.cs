using System;
using System.Collections.Generic;
using System.IO;

namespace daltebex.Shasta.Framework
{
    /// <summary>
    /// At most one attribute per class. It is not inherited, so a subclass needs its own.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public class ExportProviderAttribute : Attribute
    {
        public ProviderType Provider { get; set; }
    }

    public class BlobInfo : IBlobInfo
    {
        /// <summary>
        /// url must be absolute, or new Uri throws UriFormatException.
        /// </summary>
        public BlobInfo(string url, long? size)
        {
            Path = new Uri(url);
            Name = Path.Segments.Length > 0 ? Uri.UnescapeDataString(Path.Segments[Path.Segments.Length - 1]) : url;
            // An unknown size is stored as 0.
            Length = size ?? 0;
        }

        public string Name { get; set; }
        public long Length { get; set; }
        public Uri Path { get; set; }

        public override string ToString()
        {
            return Path.ToString();
        }
    }

    public class BlobItemInfo
    {
        /// <summary>
        /// MetaData starts out empty, so callers can add entries without a null check.
        /// </summary>
        public BlobItemInfo()
        {
            MetaData = new Dictionary<string, string>();
        }

        public string BlobName { get; set; }
        public string BlobContainer { get; set; }
        public long? ContentLength { get; set; }
        public string ContentType { get; set; }
        public DateTime? LastModified { get; set; }
        public Uri BlobPath { get; set; }
        public Dictionary<string, string> MetaData { get; set; }
    }

    public class BlobItem : IBlobItem
    {
        public string ContentType { get; set; }
        public long ContentLength { get; set; }
        public DateTime LastModified { get; set; }
        public Stream BlobStream { get; set; }
    }

    public class ProviderQueueMessage : IProviderQueueMessage
    {
        public bool HasMessage { get; set; }
        public string MessageID { get; set; }
        public string PopReceipt { get; set; }
        public string Message { get; set; }
        public int DequeueCount { get; set; }
        public QueueMessageType MessageType { get; set; }
        public DateTime SentTimestamp { get; set; }
    }

    public class SFTPTransferResult
    {
        /// <summary>
        /// Both lists start out empty and Success starts false.
        /// </summary>
        public SFTPTransferResult()
        {
            Messages = new List<string>();
            Errors = new List<string>();
        }

        public bool Success { get; set; }
        public List<string> Messages { get; set; }
        public List<string> Errors { get; set; }
    }

    /// <summary>
    /// Nothing here keeps Numeric, Octal, Text and the flags in agreement. Whoever fills the object
    /// must do that.
    /// </summary>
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
        public FTPTransferResumeSupportState State { get; set; }
    }
}
