using System;
using System.Collections.Generic;
using System.IO;
using draleRex.Core;
using draleRex.Core.Model;
using ICSharpCode.SharpZipLib.Zip;
using Xunit;

namespace Backend.Tests.draleRex
{
    public class FileManagerTests : IDisposable
    {
        readonly string root = Path.Combine(Path.GetTempPath(), "wam_" + Guid.NewGuid().ToString("N"));

        public void Dispose()
        {
            try { Directory.Delete(root, true); } catch { }
        }

        static void Zip(string path, string entry)
        {
            using (var zip = new ZipOutputStream(File.Create(path)))
            {
                zip.PutNextEntry(new ZipEntry(entry));
                zip.WriteByte((byte)'x');
            }
        }

        // The watcher reports an unpacked set (.hdr) and a zipped set found in a subfolder, skips a
        // zip without a header, and reports the set that was then removed.
        [Fact]
        public void WatcherReportsNewAndRemovedSets()
        {
            Directory.CreateDirectory(Path.Combine(root, "sub"));
            File.WriteAllText(Path.Combine(root, "a.hdr"), "x");
            File.WriteAllText(Path.Combine(root, "a.txt"), "x");
            Zip(Path.Combine(root, "sub", "b.zip"), "b.hdr");
            Zip(Path.Combine(root, "c.zip"), "c.csm");
            var found = new List<string>();
            var removed = new List<string>();
            using (var manager = new FileManagerWAM())
            {
                manager.NewFileFinded += (s, e) => found.Add(Path.GetFileName(e.File.Path));
                manager.RemovedFile += (s, e) => removed.Add(Path.GetFileName(e.File.Path));
                manager.Initialize(root, isManual: true);
                manager.Refresh(false);
                found.Sort();
                Assert.Equal(new[] { "a.hdr", "b.zip" }, found);
                Assert.Equal(2, manager.Files.Count);

                File.Delete(Path.Combine(root, "sub", "b.zip"));
                manager.Refresh(false);
                Assert.Equal(new[] { "b.zip" }, removed);
                Assert.Single(manager.Files);
            }
        }

        // As DraleRexExample's move (no overwrite): a zipped set moved onto a name already in the
        // target folder is an error, and the file already there is kept.
        [Fact]
        public void MoveOfZipSetKeepsAnExistingTarget()
        {
            Directory.CreateDirectory(Path.Combine(root, "out"));
            Zip(Path.Combine(root, "b.zip"), "b.hdr");
            File.WriteAllText(Path.Combine(root, "out", "b.zip"), "kept");
            var set = new FileZip().Initialize(Path.Combine(root, "b.zip"));
            Assert.ThrowsAny<IOException>(() => set.MoveTo(Path.Combine(root, "out"), "b.zip", false));
            Assert.Equal("kept", File.ReadAllText(Path.Combine(root, "out", "b.zip")));
            Assert.True(File.Exists(Path.Combine(root, "b.zip")));
        }
    }
}
