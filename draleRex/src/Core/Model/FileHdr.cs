/*
 * Copies or moves a mail dat file set: every top-level file in the header's folder that shares its
 * base name and whose lower-cased extension is listed in
 * CoreConstants.MailDatFileExtensions.Extentions is handled as one group. Both overrides build
 * each target name from the new name without its extension plus the source file's own extension.
 */
using NLog;
using System.IO;
using System.Linq;

namespace draleRex.Core.Model
{
	public class FileHdr : FileBase
	{
		private Logger logger = LogManager.GetCurrentClassLogger();

		public override void CopyTo(string pathToFolder, string newName, bool overwrite)
		{
			string dir = System.IO.Path.GetDirectoryName(this.Path);
			this.logger.Debug($"[{nameof(CopyTo)}] start copy unpacked mail dat files from {dir} to {pathToFolder}");

			// Copy unpacked HDR and DAT files to archive
			string name = System.IO.Path.GetFileNameWithoutExtension(this.Path);
			// Example: for in\job.hdr, only job.* in in\ matches, not subfolders. With newName
			// "arch.hdr", job.hdr and job.dat become arch.hdr and arch.dat in the target folder,
			// if both extensions are listed.
			foreach (string path in Directory.GetFiles(dir, name + ".*", SearchOption.TopDirectoryOnly))
			{
				if (CoreConstants.MailDatFileExtensions.Extentions.Contains(System.IO.Path.GetExtension(path).ToLower()))
				{
					File.Copy(path, System.IO.Path.Combine(pathToFolder, System.IO.Path.GetFileNameWithoutExtension(newName) + System.IO.Path.GetExtension(path)), overwrite);
				}
			}
			this.logger.Debug($"[{nameof(CopyTo)}] completed");
		}

		public override void MoveTo(string pathToFolder, string newName, bool overwrite)
		{
			string dir = System.IO.Path.GetDirectoryName(this.Path);
			this.logger.Debug($"[{nameof(MoveTo)}] start move unpacked mail dat files from {dir} to {pathToFolder}");

			// Copy unpacked HDR and DAT files to archive
			string name = System.IO.Path.GetFileNameWithoutExtension(this.Path);
			// The list is taken once and reused for deletion, so only files found here are
			// removed.
			var files = Directory.GetFiles(dir, name + ".*", SearchOption.TopDirectoryOnly);
			this.logger.Debug($"[{nameof(MoveTo)}] start copy unpacked mail dat files from {dir} to {pathToFolder}");

			// Copy all succesed
			foreach (string path in files)
			{
				if (CoreConstants.MailDatFileExtensions.Extentions.Contains(System.IO.Path.GetExtension(path).ToLowerInvariant()))
				{
					File.Copy(path, System.IO.Path.Combine(pathToFolder, System.IO.Path.GetFileNameWithoutExtension(newName) + System.IO.Path.GetExtension(path)), overwrite);
				}
			}

			this.logger.Debug($"[{nameof(MoveTo)}] end copy unpacked mail dat files from {dir} to {pathToFolder}");

			// Remove unpacked HDR and DAT file after copything to archive
			this.logger.Debug($"[{nameof(MoveTo)}] start remove unpacked mail dat files from {dir}");
			// Deletion starts only after every copy has finished; if a copy throws, the method
			// stops and no source file is deleted.
			foreach (string path in files)
			{
				if (CoreConstants.MailDatFileExtensions.Extentions.Contains(System.IO.Path.GetExtension(path).ToLowerInvariant()))
				{
					File.Delete(path);
				}
			}
			this.logger.Debug($"[{nameof(MoveTo)}] completed");
		}
	}
}
