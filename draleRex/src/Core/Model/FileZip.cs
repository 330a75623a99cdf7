/*
 * Represents a zip archive that holds a mail dat header. Initialization throws
 * NotSupportedException for a path without a .zip extension or an archive with no .hdr entry, so a
 * caller can skip such files. Copy and move act on the archive file alone, under the new name.
 */
using System;
using System.IO;
using System.Linq;
using NLog;

namespace draleRex.Core.Model
{
	public class FileZip : FileBase
	{
		private Logger logger = LogManager.GetCurrentClassLogger();

		public override IFile Initialize(string pathToFile)
		{
			if (System.IO.Path.GetExtension(pathToFile).ToLower() != ".zip")
			{
				throw new NotSupportedException($"It can work only with .zip files");
			}
			string[] fileNames = null;
			// The archive is opened read-only and closed before the path is stored; only its entry
			// names are read.
			using (var archive = Helper.ZipArchive.OpenOnFile(pathToFile, FileMode.Open, FileAccess.Read, FileShare.Read, false))
			{
				fileNames = archive.FileNames.ToArray();
			}
			string path = fileNames.FirstOrDefault(p => System.IO.Path.GetExtension(p).ToLower() == ".hdr");
			if (path == null)
			{
				throw new NotSupportedException("Archive should store .HDR file");
			}

			return base.Initialize(pathToFile);
		}

		public override void CopyTo(string pathToFolder, string newName, bool overwrite)
		{
			this.logger.Debug($"[{nameof(CopyTo)}] begin copy zipped file {this.Path} to {pathToFolder}");
			// newName is used as given, including its extension.
			File.Copy(this.Path, System.IO.Path.Combine(pathToFolder, newName), overwrite);
			this.logger.Debug($"[{nameof(CopyTo)}] end copy zipped file {this.Path} to {pathToFolder}");
		}

		public override void MoveTo(string pathToFolder, string newName, bool overwrite)
		{
			this.logger.Debug($"[{nameof(CopyTo)}] begin move zipped file {this.Path} to {pathToFolder}");
			var newPath = System.IO.Path.Combine(pathToFolder, newName);
			// File.Move throws when the target exists, so any file already there is deleted first
			// when the overwrite flag allows it.
			if (overwrite && File.Exists(newPath))
			{
				File.Delete(newPath);
			}
			File.Move(this.Path, newPath);
			this.logger.Debug($"[{nameof(CopyTo)}] end move zipped file {this.Path} to {pathToFolder}");
		}
	}
}
