using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace draleRex.Core.Helper
{
    /// <summary>
    /// Read access to the entry names of a zip file (System.IO.Compression).
    /// </summary>
    public class ZipArchive : IDisposable
    {
        private readonly System.IO.Compression.ZipArchive archive;

        private ZipArchive(Stream stream, bool streaming)
        {
            // Read only. leaveOpen is false, so disposing the archive also closes the file stream.
            archive = new System.IO.Compression.ZipArchive(stream, System.IO.Compression.ZipArchiveMode.Read, false);
        }

        public static ZipArchive OpenOnFile(string path, FileMode mode, FileAccess access, FileShare share, bool streaming)
        {
            // The file stays open, with the given sharing, until Dispose.
            return new ZipArchive(File.Open(path, mode, access, share), streaming);
        }

        public IEnumerable<string> FileNames
        {
            // Enumerated lazily from Entries, so it must be read before Dispose.
            get { return archive.Entries.Select(p => p.FullName); }
        }

        public void Dispose()
        {
            archive.Dispose();
        }
    }
}
