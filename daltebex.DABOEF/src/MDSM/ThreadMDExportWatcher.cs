/*
 * Scans the configured export folder once per call and turns each release found there into a job.
 * A zip is first normalised so its inner file names match the zip name; its single .hdr is then
 * extracted to a Temp subfolder and a ZippedRelease is built, while a bare .hdr becomes an
 * UnzippedRelease. Created jobs are moved to a stage and saved, and releases that fail without
 * locked files go to the rejected folder. Releases whose files were in use are tracked across runs
 * in a file beside the executing assembly, raising an error after four sightings.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

using daltebex.Helpers.Misc;
using daltebex.Helpers.Files;
using NLog;
using daltebex.CompressHelper;

namespace daltebex.DABOEF.MDSM
{
	partial class Manager
	{
		/// <summary>
		/// Context for the watcher; the three counters receive the results of the last release
		/// handled.
		/// </summary>
		public class ThreadContextMDExportWatcher : MDSMWorkerThreadContextBase
		{
			public int CreatedJobsCount { get; set; }
			public int RejectedJobsCount { get; set; }
			public int ResubmittedJobsCount { get; set; }

			public ThreadContextMDExportWatcher()
				: base()
			{ }

			public ThreadContextMDExportWatcher(wbDBEntities context)
			{
				Context = context;
			}

		}

		public partial class ThreadMDExportWatcher
		{
			/// <summary>
			/// Serialises DoWork on one instance; _Context and processDescr are fields, so
			/// overlapping runs would otherwise overwrite each other's state.
			/// </summary>
			private readonly object locker = new object();
			private ThreadContextMDExportWatcher _Context;

			private string processDescr;

			#region Constructor
			public ThreadMDExportWatcher()
			{
			}
			#endregion

			#region Threading
			public void DoWork(object context)
			{
				lock (locker)
				{
					_Context = context as ThreadContextMDExportWatcher;
					DateTime tstart = DateTime.Now;

					bool success = true;

					processDescr = "ThreadMDExportWatcher";

					// A null or wrongly typed context makes the call do nothing, including not
					// setting Finished.
					if (_Context != null)
					{
						_Context.Log.Add($"{processDescr} Started @ {DateTime.Now.ToString("HH:mm:ss")}");
						
						// Enum.Parse throws if Config.Site is not a USPSSite name; like the
						// missing-status exception below, this happens before the release loop and
						// leaves DoWork directly.
						USPSSite uspsSite = (USPSSite)Enum.Parse(typeof(USPSSite), _Context.Config.Site);

						MDSMConfigStatus mdsmConfigStatus = _Context.Context.MDSMConfigStatuss.Include("MDSMComputer")
							.Where(c => c.MDSMConfigStatusID == _Context.Config.MDSMConfigStatusID).FirstOrDefault();
						if (mdsmConfigStatus == null)
						{
							throw new Exception(
								$"Can not find MDSMConfigStatus in database with primary key MDSMConfigStatusID = {_Context.Config.MDSMConfigStatusID}");
						}
						MDSMComputer mdsmComputer = mdsmConfigStatus.MDSMComputer;

						string exportDir = _Context.Config.UNCDATMAILExport + "\\";

						if (Directory.Exists(exportDir))
						{
							// Temp dir for unzip releases
							DirectoryInfo tempDirectoryInfo = Directory.CreateDirectory(exportDir + @"\Temp");

							// Only top-level files are returned, so the Temp subfolder itself is
							// never treated as a release.
							IEnumerable<string> exportedReleases = Directory.GetFiles(exportDir);

							List<string> filesInUseByOtherProcess = new List<string>();

							if (exportedReleases.Any())
							{
								foreach (string exportedRelease in exportedReleases)
								{
									try
									{
										// The zip test comes first, so a name containing both
										// ".zip" and ".hdr" is handled as a zip; both checks are
										// substring tests on the whole path, not extension tests.
										MDSMReleaseBase currentRelease;

										// Recognizing release object
										if (exportedRelease.ToLower().Contains(".zip"))
										{
											// PW sometimes have problems with getting files from releses with internal directories
											CheckFileNamesInZip(exportedRelease, tempDirectoryInfo);

											// Get Unzipped *.HDR file
											IEnumerable<string> hdr = null;
											try
											{
												hdr = Compression.UnCompress(exportedRelease, tempDirectoryInfo.FullName, ".hdr");
											}
											catch (Exception ex)
											{
												_Context.ErrorsWarningsCollection.Add(
													new MDSMProcessError(
														"ThreadMDExportWatcher.DoWork",
														$"Can not uncompress release {exportedRelease}, error occurs: {ex.Message}",
														MDSMProcessErrorLevels.Warning));
												// continue still runs the finally block, so the Temp
												// folder is emptied before the next release.
												continue;
											}
											// Exactly one .hdr is required; zero or several are
											// reported as an error and the release is left where
											// it is.
											if (hdr.Count() == 1)
											{
												currentRelease = new ZippedRelease(exportDir, _Context.Config.UNCJobRepository,
													exportedRelease, $"{tempDirectoryInfo.FullName}\\{hdr.FirstOrDefault()}",
													_Context.Config.ConfigID, _Context.Context);
											}
											else
											{
												string moreOrLess = (hdr.Count() < 1) ? "no" : "more than one";
												_Context.ErrorsWarningsCollection.Add(
													new MDSMProcessError("ThreadMDExportWatcher.DoWork",
														$"There is {moreOrLess} *.hdr files in release {exportedRelease}",
														MDSMProcessErrorLevels.Error));
												continue;
											}
										}
										else if (exportedRelease.ToLower().Contains(".hdr"))
										{
											currentRelease = new UnzippedRelease(exportDir, _Context.Config.UNCJobRepository, exportedRelease,
												$"{tempDirectoryInfo.FullName}\\{exportedRelease.Replace(exportDir, "")}", _Context.Config.ConfigID,
												_Context.Context);
										}
										else
										{
											continue;
										}

										// Work with release object
										string error;

										// The result and the error text are checked independently
										// below, so a created job can still add a warning and
										// clear success.
										bool jobCreated = currentRelease.CreateJob(mdsmComputer, uspsSite,
											_Context.Config.ServiceProvidersList, out error);

										if (jobCreated && _Context.Config.IsEDocsInfoValid)
										{
											DirectoryInfo dirForEDocsEntry = new DirectoryInfo(Path.Combine(exportDir, _Context.Config.EDocsEntryTempDirectoryName));
											if (!dirForEDocsEntry.Exists)
											{
												dirForEDocsEntry.Create();
											}
											CopyForMDeDocsEntry(currentRelease, dirForEDocsEntry, _Context.Config);
										}

										if (!string.IsNullOrEmpty(error))
										{
											_Context.ErrorsWarningsCollection.Add(
												new MDSMProcessError("ThreadMDExportWatcher.DoWork",
													error, MDSMProcessErrorLevels.Warning));
											success = false;
										}

										// The path is collected whether or not a job was created;
										// when no job was created and files were in use, the
										// release is neither moved nor rejected.
										if (currentRelease.FilesInUseByOtherProcess)
										{
											filesInUseByOtherProcess.Add(exportedRelease);
										}

										if (jobCreated)
										{
											// The target stage comes from CanSkipPreStage;
											// SaveChanges runs per release, so each created job is
											// stored before the next release is tried.
											MoveRelease(currentRelease, CanSkipPreStage(currentRelease) ? StageType.PostStage : StageType.PreStage);
											_Context.SaveChanges();
										}
										else if (currentRelease.FilesInUseByOtherProcess == false)
										{
											_Context.ErrorsWarningsCollection.Add(
												new MDSMProcessError("ThreadMDExportWatcher.DoWork",
													$"The job {exportedRelease} will be moved to the Rejected folder",
													MDSMProcessErrorLevels.Warning));
											currentRelease.MoveToRejected(_Context.Config.UNCRejectedFiles);
										}

										// Overwrites rather than adds, so after the loop the
										// context counters hold only the values of the last
										// release that reached this line.
										CopyResultToContext(currentRelease);
									}
									catch (Exception ex)
									{
										_Context.ErrorsWarningsCollection.Add(
											new MDSMProcessError(processDescr, StringHelpers.GetExceptionMessage(ex),
												MDSMProcessErrorLevels.Error, ex));
										success = false;
									}
									finally
									{
										// Empties the Temp folder after every release, whether it
										// succeeded, failed or was skipped.
										if (Directory.Exists(tempDirectoryInfo.FullName))
										{
											foreach (var file in tempDirectoryInfo.GetFiles())
											{
												File.Delete(file.FullName);
											}
										}
									}
								}
							}
							else
							{
								_Context.ErrorsWarningsCollection.Add(
									new MDSMProcessError("ThreadMDExportWatcher.DoWork",
										"There are no new releases for export.",
										MDSMProcessErrorLevels.Warning));
							}

							// Runs even when the folder had no releases, which lets a run with
							// nothing in use clear the tracking file.
							try
							{
								ProcessFileInUseSituation(filesInUseByOtherProcess);
							}
							catch (Exception ex)
							{
								_Context.ErrorsWarningsCollection.Add(
									new MDSMProcessError("ThreadMDExportWatcher.DoWork",
										"Error occurs during method [ProcessFileInUseSituation] executing.",
										MDSMProcessErrorLevels.Warning, ex));
							}
						}

						_Context.Log.Add(processDescr + " " + TimeHelpers.FinishedNowMsg(success) + ". " + TimeHelpers.DurationInSeconds(DateTime.Now - tstart));
						_Context.Finished.Set();
					}
				}
			}

			/// <summary>
			/// Sets inner file name like a zip-file name if necessary
			/// </summary>
			/// <param name="release">Release path</param>
			/// <param name="tempDirectoryInfo">Temp directory</param>
			private void CheckFileNamesInZip(string release, DirectoryInfo tempDirectoryInfo)
			{
				// Reads only the entry list; the zip is rewritten by SetFileNames as soon as one
				// non-.txt entry's base name differs from the zip's base name, compared without
				// regard to case.
				List<string> releaseContents = Compression.QueryContents(release);
				string zipName = Path.GetFileNameWithoutExtension(release);

				foreach (var entry in releaseContents)
				{
					string currentFile = Path.Combine(tempDirectoryInfo.FullName, entry);

					if (zipName.ToLower() != Path.GetFileNameWithoutExtension(entry).ToLower() &&
						Path.GetExtension(entry).ToLower() != ".txt")
					{
						SetFileNames(release, zipName, tempDirectoryInfo);
						break;
					}
				}
			}
			/// <summary>
			/// Extracts every entry and renames each non-.txt entry whose base name differs from
			/// the zip's to the zip's base name with its own extension. It then repacks all files
			/// as a WinZIP archive in Temp, deletes the extracted files and the original release,
			/// and moves the new archive to the original path. For example, ABC.zip holding x.hdr
			/// and notes.txt becomes ABC.zip holding ABC.hdr and notes.txt. The name test here is
			/// case-sensitive, unlike the one in CheckFileNamesInZip.
			/// </summary>
			private void SetFileNames(string release, string zipName, DirectoryInfo tempDirectoryInfo)
			{
				List<string> unpackracedFiles = Compression.UnCompress(release, tempDirectoryInfo.FullName);
				List<string> filesForCompression = new List<string>();

				string fileExtension = "";
				string newFilePath = "";

				foreach (var entry in unpackracedFiles)
				{
					string currentFile = Path.Combine(tempDirectoryInfo.FullName, entry);
					if (zipName != Path.GetFileNameWithoutExtension(entry) && Path.GetExtension(entry).ToLower() != ".txt")
					{
						fileExtension = Path.GetExtension(entry);
						newFilePath = Path.Combine(tempDirectoryInfo.FullName, zipName + fileExtension);

						FileInfo newFileInfo = new FileInfo(newFilePath);
						// An extracted file already carrying the target name is removed so
						// File.Move does not fail on an existing destination.
						if (newFileInfo.Exists)
						{
							newFileInfo.Delete();
						}

						File.Move(currentFile, newFilePath);

						filesForCompression.Add(zipName + fileExtension);
					}
					else
					{
						filesForCompression.Add(entry);
					}
				}

				Compression.CompressFiles(wbCompressionTypeEnum.WinZIP, filesForCompression, tempDirectoryInfo.FullName,
					Path.Combine(tempDirectoryInfo.FullName, zipName + ".zip"));

				foreach (var file in filesForCompression)
				{
					FileInfo fileInfo = new FileInfo(Path.Combine(tempDirectoryInfo.FullName, file));
					fileInfo.Delete();
				}

				FileInfo releaseInfo = new FileInfo(release);
				// The original is deleted first because File.Move does not overwrite an existing
				// file.
				releaseInfo.Delete();

				File.Move(Path.Combine(tempDirectoryInfo.FullName, zipName + ".zip"), release);
			}

			private void CopyResultToContext(MDSMReleaseBase release)
			{
				_Context.RejectedJobsCount = release.RejectedJobsCount;
				_Context.ResubmittedJobsCount = release.ResubmittedJobsCount;
				_Context.CreatedJobsCount = release.CreatedJobsCount;
			}

			/// <summary>
			/// Keeps a running list of releases that could not be fully accessed in filesInUse.txt
			/// beside the executing assembly. A run with none in use deletes the file, resetting
			/// every count; otherwise this run's paths are appended and the lines for each path are
			/// counted. A release seen in use on four runs, with no run free of in-use releases in
			/// between, gets an error, and gets it again on each further run until the file is
			/// cleared.
			/// </summary>
			private void ProcessFileInUseSituation(List<string> releasesNoAccess)
			{
				string workingDirFilePath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);

				if (workingDirFilePath != null)
				{
					string trackingreleasesNoAccessFilePath = Path.Combine(workingDirFilePath, "filesInUse.txt");

					if (!releasesNoAccess.Any() && File.Exists(trackingreleasesNoAccessFilePath))
					{
						File.Delete(trackingreleasesNoAccessFilePath);
					}
					else
					{
						File.AppendAllLines(trackingreleasesNoAccessFilePath, releasesNoAccess);

						List<string> brokenReleasesList = new List<string>(File.ReadAllLines(trackingreleasesNoAccessFilePath));

						foreach (var item in brokenReleasesList.Select(r => r).Distinct().ToList())
						{
							var itemLocal = item;
							int releaseCount = brokenReleasesList.Where(r => r == itemLocal).Count();
							if (releaseCount >= 4)
							{
								_Context.ErrorsWarningsCollection.Add(
									new MDSMProcessError("ThreadMDExportWatcher.DoWork",
										$"Cannot get full access to release - {item}. Number of attempts: {releaseCount}",
										MDSMProcessErrorLevels.Error));
							}
						}
					}
				}
				else
				{
					logger.Error("Cannot Get Directory Name for Executing Assembly.");
				}
			}
			#endregion
		}
	}
}
