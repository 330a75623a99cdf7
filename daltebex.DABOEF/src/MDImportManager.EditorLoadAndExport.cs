/*
 * Loads Mail.dat text files into storage, reads one stored table back into a DataTable, exports
 * stored data to flat files and imports IM mailpiece barcodes into a temporary database. The two
 * bulk loaders first read the header metadata so that MDVersion is set. They then rebuild the
 * storage and hand each input file that exists to a one-file worker. Each worker reports through
 * its context's ErrorFree flag and Finished handle, and the loader combines those results through
 * LogWorkerThreadMessages. The async entry points only start a thread and report completion
 * through the event in the context. Workers share manager state such as _CurrentStep, MDVersion,
 * MDFileSetName and _mdInputFilesPath, so those must be set before any worker starts.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using daltebex.CommonX.Enumerations;
using daltebex.DABOX;
using daltebex.DABOX.MailDatCore;
using daltebex.Helpers.Data;
using daltebex.Helpers.Files;
using daltebex.Helpers.Misc;
using daltebex.Helpers.Notifications;
using EDMSpecialChars = daltebex.Helpers.Misc.StringHelpers.CharactersEDMSpecial;
using XmlCharacterMapping = daltebex.Helpers.Misc.StringHelpers.XmlCharacterMapping;

namespace daltebex.DABOEF
{
	public partial class MDImportManager : MailDatCore
	{
		#region EditorLoadMailDatIntoDB_New

		#region Load Editor files multithreaded

		/// <summary>
		/// Loads only the file types named in ListOfFilesToLoad through the caller's custom data
		/// writer, then raises EventMailDatDataIsLoaded whatever the outcome.
		/// </summary>
		private void EditorLoadMailDatDataIntoDBListOfFilesWithCustomDataWriter(object aThreadContext)
		{
			bool ok = true;
			// The label takes whatever step is current when the method starts; the workers later
			// overwrite _CurrentStep with their own step.
			string debugMessage = _CurrentStep.ToString() + " Specified list of Files";
			DateTime startTime = DateTime.Now;
			ThreadContextReadMDData threadContext = aThreadContext as ThreadContextReadMDData;

			try
			{
				//Read metadata from input files, to get the MDVersion for the files.
				ok = ReaderStoreMailDatMetaData(threadContext.HeaderFileFullName);
				// If the header metadata cannot be read, nothing is dropped or created, but the
				// finally block still raises the loaded event.
				if (ok)
				{
					// The storage is dropped before it is created so that this load starts from
					// empty storage; reversing the two calls would leave nothing to write into.
					threadContext.CustomDataWriter.DropStorage(threadContext);
					threadContext.CustomDataWriter.CreateStorage(threadContext);

					// This list depends on MDVersion, which ReaderStoreMailDatMetaData has just
					// set from the header.
					var allTables = GetTablesForVersionInitialized(MDVersion, string.Empty);
					// The join keeps only the version's tables whose type appears in
					// ListOfFilesToLoad, in list order. A type listed twice yields two entries and
					// so two loads of the same file.
					var tablesInfo = (from f in threadContext.ListOfFilesToLoad
									  join m in allTables
												on f equals m.TableNameType
									  select m).ToList();

					var threadContextsList = new List<MDWorkerThreadContextBase>();
					var waitHandlesList = new List<WaitHandle>();
					foreach (var tblInfo in tablesInfo)
					{
						// The file name is the set name, a dot and the table type name, so set
						// "ABC" and type name "xyz" give "ABC.xyz" in the input folder.
						string textFilePath = Path.Combine(_mdInputFilesPath, MDFileSetName + "." + tblInfo.TableNameType.ToString());
						// A missing file is skipped without a context, a wait handle or a log
						// entry, so it does not count as a failure.
						if (File.Exists(textFilePath))
						{
							var threadContext0 = new ThreadContextReadMDData(tblInfo.MsgLogger)
							{
								MDFileSetName = MDFileSetName,
								LineTerminators = LineTerminators,
								LineTerminatorSize = _LineTerminatorSize,
								MDInputFilesPath = _mdInputFilesPath,
								NumRecordsPerBatch = threadContext.NumRecordsPerBatch,
								Table = tblInfo,
								TextDataFileFullName = textFilePath,
								WorkerProcessingCanceled = WorkerProcessingCanceled,

							};
							// Every worker gets the same writer instance, so an async writer must
							// accept calls from several threads at once.
							threadContext0.CustomDataWriter = threadContext.CustomDataWriter;
							threadContextsList.Add(threadContext0);
							// The worker sets this handle in its finally block, so the wait below
							// ends even when a worker fails.
							waitHandlesList.Add(threadContext0.Finished);

							// A null writer also takes the thread path, where the worker throws,
							// logs the error and signals Finished. A synchronous writer runs
							// inline, so its files are written one after another and their handles
							// are already set before the wait.
							if (threadContext.CustomDataWriter == null || threadContext.CustomDataWriter.IsAsync)
								new Thread(EditorLoadMailDatDataWithCustomDataWriter)
										   { Name="Load Mail.dat data " + tblInfo.TableNameType.ToString() }.Start(threadContext0);
							else
								EditorLoadMailDatDataWithCustomDataWriter(threadContext0);
						}
					}
					// With no files found there are no handles, so WaitAll is not called with an
					// empty array.
					if (threadContextsList.Count > 0)
					{
						WaitHandle.WaitAll(waitHandlesList.ToArray());

						// The handles are closed only after all have been signaled; the contexts
						// still hold them, so they must not be waited on again.
						waitHandlesList.ForEach(wh => wh.Close());
					}

					// The worker results are combined with ok, so one failed worker makes the
					// whole load report failure.
					ok &= LogWorkerThreadMessages(threadContextsList);
				}
			}
			catch (Exception ex)
			{
				// Worker exceptions are caught inside each worker, so only failures in this
				// method's own steps arrive here.
				LogMessageProcessError("Errors occurred. " + StringHelpers.GetExceptionMessage(ex), "EditorLoadMailDatDataIntoDBListOfFiles");
				ok = false;
			}
			finally
			{
				if (threadContext.EventMailDatDataIsLoaded != null)
				{
					threadContext.EventMailDatDataIsLoaded(this, new EventArgs());
				}

				LogMessageInfo(debugMessage + " " + TimeHelpers.FinishedNowMsg(ok) + " for JobID " + MDJobIDOriginal
									+ ". " + TimeHelpers.DurationInSeconds(DateTime.Now - startTime), startTime);
			}
		}

		/// <summary>
		/// Loads all the Mail.dat data into the database. Does not drop the primary DB nor perform any post processing.
		/// Assumes data is in text files at specified directory.
		/// Should already be connected to the data server in manager, TMS will do it.
		/// After calling this, the calling steps should call any other table post processing and Merge to DB, and Drop Work DB
		/// </summary>
		/// <param name="aThreadContext"></param>
		private void EditorLoadMailDatDataIntoDBAllFiles(object aThreadContext)
		{
			bool ok = true;
			string debugMessage = _CurrentStep.ToString() + " All Files";
			DateTime startTime = DateTime.Now;
			ThreadContextReadMDData threadContext = aThreadContext as ThreadContextReadMDData;

			try
			{
				//Read metadata from input files, to get the MDVersion for the files.
				ok = ReaderStoreMailDatMetaData(threadContext.HeaderFileFullName);
				if (ok)
				{
					// The database named in the caller's context is dropped and rebuilt with
					// tables for the version just read from the header.
					DropDatabase(threadContext.DBName);
					CreateMailDatDBWithTables(threadContext.DBName, MDVersion);

					var tablesInfo = GetTablesForVersionInitialized(MDVersion, string.Empty);
					var threadContextsList = new List<MDWorkerThreadContextBase>();
					// Parallel.ForEach returns only after every body has finished, so no wait
					// handles are needed here. Each file is loaded synchronously within its own
					// body.
					Parallel.ForEach(tablesInfo, t =>
					{
						string textFilePath = Path.Combine(_mdInputFilesPath, MDFileSetName + "." + t.TableNameType.ToString());
						if (File.Exists(textFilePath))
						{
							var threadContext0 = new ThreadContextReadMDData(t.MsgLogger)
							{
								MDFileSetName = MDFileSetName,
								LineTerminators = LineTerminators,
								LineTerminatorSize = _LineTerminatorSize,
								MDInputFilesPath = _mdInputFilesPath,
								Table = t,
								TextDataFileFullName = textFilePath,
								WorkerProcessingCanceled = WorkerProcessingCanceled,
							};
							// List<T> is not safe for concurrent Add, and the bodies run on
							// several threads.
							lock (threadContextsList)
							{
								threadContextsList.Add(threadContext0);
							}
							EditorLoadMailDatDataIntoDB1File(threadContext0);
						}
					});
					// Runs only after all parallel bodies have completed, so every context's
					// ErrorFree value is final.
					ok &= LogWorkerThreadMessages(threadContextsList);

					// Uses the caller's connection string, not the one the workers used
					// (_mdDBConnectionString).
					SetLineTerminatorInfoInHeaderFinalTable(threadContext.ConnStrInUse);
				}
			}
			catch (Exception ex)
			{
				LogMessageProcessError("Errors occurred. " + StringHelpers.GetExceptionMessage(ex), "EditorLoadMailDatDataIntoDBAllFiles");
				ok = false;
			}
			finally
			{
				if (threadContext.EventMailDatDataIsLoaded != null)
				{
					threadContext.EventMailDatDataIsLoaded(this, new EventArgs());
				}

				LogMessageInfo(debugMessage + " " + TimeHelpers.FinishedNowMsg(ok) + " for JobID " + MDJobIDOriginal
									+ ". " + TimeHelpers.DurationInSeconds(DateTime.Now - startTime), startTime);
			}
		}

		#region Load one file with specific data writer
		/// <summary>
		/// Writes one Mail.dat file through the custom writer taken from the context. It is used as
		/// a thread entry point by the list loader, which waits on the context's Finished handle.
		/// </summary>
		public void EditorLoadMailDatDataWithCustomDataWriter(object aThreadContext)
		{
			bool ok = true;

			// The step is stored on the shared manager, so concurrent workers write the same value
			// to the same field.
			_CurrentStep = ImportManagerSteps.EditorLoadMailDatIntoDB;
			string debugMessage = _CurrentStep.ToString() + " one file";
			DateTime startTime = DateTime.Now;
			ThreadContextReadMDData threadContext = aThreadContext as ThreadContextReadMDData;

			var tblInfo = threadContext.Table;
			string tableName = tblInfo.TableNameType.ToString();

			try
			{
				// Throwing here sends control to the catch, which logs the error and leaves
				// ErrorFree false.
				if (threadContext.CustomDataWriter == null)
					throw new ArgumentNullException("ThreadContext.CustomDataWriter cannot be null.");

				// The path is rebuilt from manager fields rather than taken from
				// TextDataFileFullName. If the file has vanished since the caller checked, nothing
				// is written and the result still counts as success.
				string textFilePath = Path.Combine(_mdInputFilesPath, MDFileSetName + "." + tblInfo.TableNameType.ToString());
				if (File.Exists(textFilePath))
				{
					var threadContext0 = new ThreadContextWriteTable(tblInfo.MsgLogger)
					{
						MDFileSetName = MDFileSetName,
						ConnStrInUse = _mdDBConnectionString,
						DBName = DBName,
						LineTerminators = LineTerminators,
						LineTerminatorSize = _LineTerminatorSize,
						MDInputFilesPath = _mdInputFilesPath,
						Table = tblInfo,
						TableName = tblInfo.TableNameFinal,
						TextDataFileFullName = textFilePath,
						WorkerProcessingCanceled = WorkerProcessingCanceled,
					};
					// The writer is attached after construction; DoWorkWithCustomWriter writes the
					// file's records through it instead of the default table writer.
					threadContext0.DataWriter = threadContext.CustomDataWriter;

					new ThreadWriteTable().DoWorkWithCustomWriter(threadContext0);
				}
			}
			catch (Exception ex)
			{
				LogMessageProcessError("Errors occurred. " + StringHelpers.GetExceptionMessage(ex), "EditorLoadMailDatDataIntoDB1File");
				ok = false;
			}
			finally
			{
				LogMessageInfo(debugMessage + " " + TimeHelpers.FinishedNowMsg(ok)
									+ " for file " + tableName + ". " + TimeHelpers.DurationInSeconds(DateTime.Now - startTime),
								startTime);
				// Both are set in finally so that a waiting caller is released whether or not an
				// exception occurred.
				threadContext.ErrorFree = ok;
				threadContext.Finished.Set();
			}
		}
		#endregion Load one file with specific data writer
		#region Load one file
		/// <summary>
		/// Writes one Mail.dat file into the database table named TableNameFinal, using the
		/// manager's connection string and DBName. The default writer in ThreadWriteTable.DoWork
		/// does the writing.
		/// </summary>
		public void EditorLoadMailDatDataIntoDB1File(object aThreadContext)
		{
			bool ok = true;

			_CurrentStep = ImportManagerSteps.EditorLoadMailDatIntoDB;
			string debugMessage = _CurrentStep.ToString() + " one file";
			DateTime startTime = DateTime.Now;
			ThreadContextReadMDData threadContext = aThreadContext as ThreadContextReadMDData;

			var tblInfo = threadContext.Table;
			string tableName = tblInfo.TableNameType.ToString();

			try
			{
				string textFilePath = Path.Combine(_mdInputFilesPath, MDFileSetName + "." + tblInfo.TableNameType.ToString());
				if (File.Exists(textFilePath))
				{
					var threadContext0 = new ThreadContextWriteTable(tblInfo.MsgLogger)
					{
						MDFileSetName = MDFileSetName,
						ConnStrInUse = _mdDBConnectionString,
						DBName = DBName,
						LineTerminators = LineTerminators,
						LineTerminatorSize = _LineTerminatorSize,
						MDInputFilesPath = _mdInputFilesPath,
						Table = tblInfo,
						TableName = tblInfo.TableNameFinal,
						TextDataFileFullName = textFilePath,
						WorkerProcessingCanceled = WorkerProcessingCanceled,
					};
					// Runs on the calling thread; when called from a Parallel.ForEach body,
					// several of these run at once.
					new ThreadWriteTable().DoWork(threadContext0);
				}
			}
			catch (Exception ex)
			{
				LogMessageProcessError("Errors occurred. " + StringHelpers.GetExceptionMessage(ex), "EditorLoadMailDatDataIntoDB1File");
				ok = false;
			}
			finally
			{
				LogMessageInfo(debugMessage + " " + TimeHelpers.FinishedNowMsg(ok)
									+ " for file " + tableName + ". " + TimeHelpers.DurationInSeconds(DateTime.Now - startTime),
								startTime);
				// ErrorFree only reflects exceptions caught here; Finished is set so that any
				// waiter is released.
				threadContext.ErrorFree = ok;
				threadContext.Finished.Set();
			}
		}
		#endregion Load one file

		#region Load one Table into a DataTable
		/// <summary>
		/// Starts a thread that fills dataTable from the stored table of mailDatFileType and
		/// returns at once. True only means the thread was started; the data arrives through
		/// dataIsLoadedEvent.
		/// </summary>
		public bool EditorLoadMailDatDBDataIntoDataTable1FileAsync(string dbConnectionString, string dbName,
																	MDReaderDataIsLoadedEvent dataIsLoadedEvent,
																	MDFiles mailDatFileType,
																	int batchNumber, int numRecordsPerBatch,
																	DataTable dataTable, bool loadDataInBatches)
		{
			bool ok = true;

			try
			{
				// The batch number, the records per batch and the batching flag are passed through
				// to the reader, which decides how much of the table to read.
				ThreadContextReadMDData threadContext = new ThreadContextReadMDData(MsgLogger)
				{
					BatchNum = batchNumber,
					NumRecordsPerBatch = numRecordsPerBatch,
					IncludeIDEAllianceInfoInColumnHeaders = true,
					EventMailDatDataIsLoaded = dataIsLoadedEvent,
					ConnStrInUse = dbConnectionString,
					DBName = dbName,
					MailDatDataTable = dataTable,
					MailDatFileType = mailDatFileType,
					LoadDataIntoDataTablesInBatches = loadDataInBatches,
					WorkerProcessingCanceled = WorkerProcessingCanceled,

				};
				new Thread(EditorLoadMailDatDBDataIntoDataTable1File) { Name = "Load Mail.dat data, 1 DataTable" }.Start(threadContext);
			}
			catch (Exception ex)
			{
				LogMessageProcessError("Errors occurred. " + StringHelpers.GetExceptionMessage(ex), "EditorLoadMailDatDBDataIntoDataTable1FileAsync");
				ok = false;
			}

			return ok;
		}

		/// <summary>
		/// Loads the data of one Mail.dat table from the database into a DataTable.
		/// ASSUMPTION: Mail.dat version number has already been read from the header.
		/// </summary>
		/// <param name="aThreadContext"></param>
		private void EditorLoadMailDatDBDataIntoDataTable1File(object aThreadContext)
		{
			bool ok = true;

			_CurrentStep = ImportManagerSteps.EditorLoadMailDatIntoDB;
			string debugMessage = _CurrentStep.ToString() + " ";
			DateTime startTime = DateTime.Now;
			ThreadContextReadMDData threadContext = aThreadContext as ThreadContextReadMDData;

			// Declared outside the try so the finally block can pass them to the event even after
			// a failure.
			MailDatTableImportBase tblInfo = null;
			DataTable table = null;

			try
			{
				var allTables = GetTablesForVersionInitialized(MDVersion, string.Empty);

				// Find returns null when the type is not part of this version; the name then falls
				// back to the requested type.
				tblInfo = allTables.Find(t => t.TableNameType == threadContext.MailDatFileType);
				table = threadContext.MailDatDataTable;
				string tableName = tblInfo != null ? tblInfo.TableNameType.ToString() : threadContext.MailDatFileType.ToString();
				debugMessage += tableName;

				// Reads only when the type is known, a DataTable was supplied and the final table
				// holds records. Otherwise the DataTable is left as passed in and the result still
				// counts as success.
				if (tblInfo != null 
					&& table != null
					&& tblInfo.RecordsExistInTable(threadContext.ConnStrInUse, tblInfo.TableNameFinal))
				{
					var threadContext0 = new ThreadContextReadMDData(tblInfo.MsgLogger)
					{
						BatchNum = threadContext.BatchNum,
						NumRecordsPerBatch = threadContext.NumRecordsPerBatch,
						ConnStrInUse = threadContext.ConnStrInUse,
						LoadDataIntoDataTablesInBatches = threadContext.LoadDataIntoDataTablesInBatches,
						MailDatDataTable = table,
						Table = tblInfo,
						WorkerProcessingCanceled = WorkerProcessingCanceled,
					};
					// Fills the caller's DataTable instance in place; no new table is created.
					new ThreadReadMDData().LoadDBDataIntoDataTableAllColumns(threadContext0);
				}
			}
			catch (Exception ex)
			{
				LogMessageProcessError("Errors occurred. " + StringHelpers.GetExceptionMessage(ex), "EditorLoadMailDatDBDataIntoDataTable1File");
				ok = false;
			}
			finally
			{
				if (threadContext.EventMailDatDataIsLoaded != null)
				{
					// The event fires on every path. MailDatTableInfo may be null, and
					// MailDatDataTable is the same instance the caller supplied.
					threadContext.EventMailDatDataIsLoaded(this, new DataTableHasBeenLoadedEventArgs()
					{
						MailDatFileType = threadContext.MailDatFileType,
						MailDatTableInfo = tblInfo,
						MailDatDataTable = table,
					});
				}

				LogMessageInfo(debugMessage + " " + TimeHelpers.FinishedNowMsg(ok) + " for JobID " + MDJobIDOriginal
									+ ". " + TimeHelpers.DurationInSeconds(DateTime.Now - startTime), startTime);
			}
		}

		/// <summary>
		/// Carries the requested type, the resolved table info and the caller's DataTable to
		/// subscribers of the loaded event.
		/// </summary>
		public class DataTableHasBeenLoadedEventArgs : EventArgs
		{
			public MDFiles MailDatFileType { get; set; }
			public MailDatTableImportBase MailDatTableInfo { get; set; }
			public DataTable MailDatDataTable { get; set; }
		}
		#endregion Load one Table into a DataTable
		#endregion Load Editor files multithreaded
		#endregion EditorLoadMailDatIntoDB_New

		#region EditorExportDBDataToFlatFiles 
		/// <summary>
		/// Starts an export thread that does not create a new header record; it passes no software
		/// name or version, and "Unused" fills the job ID. True only means the thread was started.
		/// </summary>
		public bool EditorExportMailDatDBDataToFlatFilesAsyncNoNewHdrRecords(string dbConnectionString, string dbName,
																MDReaderDataIsLoadedEvent dataIsExportedEvent,
																string flatFilesPath, string flatFilesBaseName, string zipFileBaseName)
		{
			bool ok = true;

			try
			{
				ThreadContextExportTable threadContext = new ThreadContextExportTable(MsgLogger)
				{
					EventMailDatDataIsExported = dataIsExportedEvent,
					WorkerProcessingCanceled = WorkerProcessingCanceled,
					ConnStrInUse = dbConnectionString,
					DBName = dbName,
					LineTerminators = LineTerminators,
					MailDatJobID = "Unused",
					MailDatFilesOutputPath = flatFilesPath,
					MailDatFilesBaseName = flatFilesBaseName,
					MailDatZipFileBaseName = zipFileBaseName,
					CreateNewHeaderCurrentRecord = false,
				};
				new Thread(EditorExportMailDatDBDataToFlatFiles) { Name = "Export Mail.dat data, all files" }.Start(threadContext);
			}
			catch (Exception ex)
			{
				LogMessageProcessError("Errors occurred. " + StringHelpers.GetExceptionMessage(ex), "EditorExportMailDatDBDataToFlatFilesAsyncNoNewHdrRecords");
				ok = false;
			}

			return ok;
		}

		/// <summary>
		/// Does the same as the export above but sets CreateNewHeaderCurrentRecord and passes the
		/// software name and version into the export options.
		/// </summary>
		public bool EditorExportMailDatDBDataToFlatFilesAsync(string dbConnectionString, string dbName,
																MDReaderDataIsLoadedEvent dataIsExportedEvent,
																string flatFilesPath, string flatFilesBaseName, string zipFileBaseName,
																string softwareName, string softwareVersion)
		{
			bool ok = true;

			try
			{
				ThreadContextExportTable threadContext = new ThreadContextExportTable(MsgLogger)
				{
					EventMailDatDataIsExported = dataIsExportedEvent,
					WorkerProcessingCanceled = WorkerProcessingCanceled,
					ConnStrInUse = dbConnectionString,
					DBName = dbName,
					LineTerminators = LineTerminators,
					MailDatJobID = "Unused",
					MailDatFilesOutputPath = flatFilesPath,
					MailDatFilesBaseName = flatFilesBaseName,
					MailDatZipFileBaseName = zipFileBaseName,
					SoftwareName = softwareName,
					SoftwareVersion = softwareVersion,
					CreateNewHeaderCurrentRecord = true,
				};
				new Thread(EditorExportMailDatDBDataToFlatFiles) { Name = "Export Mail.dat data, all files" }.Start(threadContext);
			}
			catch (Exception ex)
			{
				LogMessageProcessError("Errors occurred. " + StringHelpers.GetExceptionMessage(ex), "EditorExportMailDatDBDataToFlatFilesAsync");
				ok = false;
			}

			return ok;
		}

		/// <summary>
		/// Exports the database's Mail.dat data to flat files in the output path through a second
		/// manager instance, then raises the exported event.
		/// </summary>
		public void EditorExportMailDatDBDataToFlatFiles(object aThreadContext)
		{
			// ok starts as false, so only the result of manager.Run can make this step report
			// success.
			bool ok = false;

			_CurrentStep = ImportManagerSteps.ExportMDDataToFlatFiles;
			string debugMessage = _CurrentStep.ToString() + " ";
			DateTime startTime = DateTime.Now;
			ThreadContextExportTable threadContext = aThreadContext as ThreadContextExportTable;

			try
			{
				// A work folder named EditorTemp is created under the output path, along with the
				// output path itself if it does not exist.
				string originalFileWorkFolderFull = Path.Combine(threadContext.MailDatFilesOutputPath, "EditorTemp");
				if (!Directory.Exists(threadContext.MailDatFilesOutputPath))
				{
					Directory.CreateDirectory(threadContext.MailDatFilesOutputPath);
				}
				if (!Directory.Exists(originalFileWorkFolderFull))
				{
					Directory.CreateDirectory(originalFileWorkFolderFull);
				}

				// Only the server (DataSource) is taken from the connection string; the other
				// settings in it are not passed to the new manager.
				SqlConnectionStringBuilder connStrBuilder = new SqlConnectionStringBuilder(threadContext.ConnStrInUse);

				const string DB_MODEL = "wbDBModel";
				const string DB_NAME = "wbDB";
				// A separate manager with fixed model and database names does the export, so this
				// instance's state is not altered by the run.
				MDImportManager manager = new MDImportManager(DB_MODEL, DB_NAME, connStrBuilder.DataSource, string.Empty);

				MDExporterOptions options = new MDExporterOptions()
				{
					DBNameMDData = threadContext.DBName,
					FileLineTerminators = threadContext.LineTerminators,
					JobIDOutputData = threadContext.MailDatJobID,
					MoveOriginalWorkingFilesToOutputFilesFolder = false,
					OutputFlatFilesBaseName = threadContext.MailDatFilesBaseName,
					OutputZipFileBaseName = threadContext.MailDatZipFileBaseName,
					OutputFilesPath = threadContext.MailDatFilesOutputPath,
					UpdateRedirectedPostalFacilities = false,
					WorkPathRoot = originalFileWorkFolderFull,
					ValidateOutputFiles = true,
					MDComplianceLevel = 4,
					SoftwareName = threadContext.SoftwareName,
					SoftwareVersion = threadContext.SoftwareVersion,
					CreateNewHeaderCurrentRecord = threadContext.CreateNewHeaderCurrentRecord,
				};
				// The data source database comes from options.DBNameMDData, not from the fixed
				// names given to the constructor.
				ok = manager.Run(options);

				// The export's messages are merged into this manager's log whatever Run returned,
				// but not if Run threw.
				_MsgLogger.Append(manager.MsgLogger);
			}
			catch (Exception ex)
			{
				LogMessageProcessError("Errors occurred. " + StringHelpers.GetExceptionMessage(ex), "EditorExportMailDatDBDataToFlatFiles");
				ok = false;
			}
			finally
			{
				if (threadContext.EventMailDatDataIsExported != null)
				{
					// Raised on every path, including failures, so subscribers must rely on the
					// log to learn the outcome.
					threadContext.EventMailDatDataIsExported(this, new EventArgs());
				}

				LogMessageInfo(debugMessage + " " + TimeHelpers.FinishedNowMsg(ok) + " for JobID " + MDJobIDOriginal
								+ ". " + TimeHelpers.DurationInSeconds(DateTime.Now - startTime), startTime);
			}
		}
		#endregion EditorExportDBDataToFlatFiles

		/// <summary>
		/// Builds a name as prefix_yyyyMMdd_HHmmssfff_threadId_guid6. For example, prefix "_IMPcB"
		/// at 09:05:03.007 on thread 12 gives "_IMPcB_&lt;date&gt;_090503007_12_" followed by six
		/// GUID characters.
		/// </summary>
		public string BuildUniqueDBName(string namePrefix)
		{
			int threadID = Thread.CurrentThread.ManagedThreadId;
			string guidPart = Guid.NewGuid().ToString();
			// The hyphenated GUID form has 36 characters, so it is cut to its first six, which are
			// hex digits.
			if (guidPart.Length > 6)
			{
				guidPart = guidPart.Substring(0, 6);
			}
			// Placeholder 9 puts the prefix first; the year is written unpadded while the other
			// parts are zero-padded to two or three digits.
			return string.Format("{9}_{0}{1:d2}{2:d2}_{3:d2}{4:d2}{5:d2}{6:d3}_{7}_{8}",
								 DateTime.Now.Date.Year.ToString(),
								 DateTime.Now.Date.Month, DateTime.Now.Date.Day,
								 DateTime.Now.TimeOfDay.Hours, DateTime.Now.TimeOfDay.Minutes, DateTime.Now.TimeOfDay.Seconds, DateTime.Now.TimeOfDay.Milliseconds,
								 threadID, guidPart,
								 namePrefix);
		}

		/// <summary>
		/// Imports IM mailpiece barcodes into a uniquely named temporary database, deduplicates
		/// them and copies unique ones to the final table. It then cleans up and drops the database
		/// whether or not the steps succeeded.
		/// </summary>
		public bool ImportIMMailpieceBarcodes(MDOptionsBase options, DateTime mailingJobDate, int claSysID, ref int numNonUniqueBarcodes)
		{
			_CurrentStep = ImportManagerSteps.ImportIMBarcodes;
			DateTime startTime = DateTime.Now;
			bool okToProceed = RunProcessPrologue(options, "ImportIMMailpieceBarcodes");

			//Setup variables
			if (String.IsNullOrEmpty(options.WorkPathRoot))
				options.WorkPathRoot = options.InputFilesPath;

			if (okToProceed && !Directory.Exists(options.InputFilesPath))
			{
				LogMessageProcessError("Required folder '" + options.InputFilesPath + "' does not exist.", "ImportIMMailpieceBarcodes");
				okToProceed = false;
			}
			if (okToProceed && !Directory.Exists(options.WorkPathRoot))
			{
				LogMessageProcessError("Required folder '" + options.WorkPathRoot + "' does not exist.", "ImportIMMailpieceBarcodes");
				okToProceed = false;
			}

			//Data server must be specified
			if (okToProceed && !DBServerInstanceIsValid())
				okToProceed = false;

			// The manager fields below are set even when okToProceed is already false; the steps
			// that follow check the flag before running.
			_mdOptions = options;
			DefaultDBName = BuildUniqueDBName("_IMPcB");
			// DBName is cleared here; the following steps use whatever value it holds when they
			// run.
			DBName = string.Empty;

			_keepInputFiles = true;
			MDFileSetName = options.MDSetCommonName;
			_mdInputFileName = options.InputFileName;
			_mdInputFilesPath = options.InputFilesPath;
			_mdSourceFileSetWasPassedThroughIntact = false;
			// For example, WorkPathRoot "W" and a default name "N" give the flat input folder
			// "W\N-FlatIn".
			_mdWorkPathInputFlatFiles = Path.Combine(options.WorkPathRoot, DefaultDBName + "-FlatIn");

			WriteTraceMessage(string.Format("MDFileSetName='{0}'", MDFileSetName));
			WriteTraceMessage(string.Format("DBName='{0}'", DBName));
			WriteTraceMessage(string.Format("_keepInputFiles='{0}'", _keepInputFiles));
			WriteTraceMessage(string.Format("_mdInputFilesPath='{0}'", _mdInputFilesPath));
			WriteTraceMessage(string.Format("_mdWorkPathInputFlatFiles='{0}'", _mdWorkPathInputFlatFiles));

			//Setup DB
			if (okToProceed)
				okToProceed = ProcessInitializeSplitter();

			if (okToProceed)
				okToProceed = CreateMailDatDBWithTables(DBName, MDVersion);

			//Put mail dat data into DB.
			if (okToProceed)
				okToProceed = ProcessImportMDDataToDBTables(true);

			// Temporary tables are dropped whether or not the import succeeded, and before the
			// working-table copy.
			ProcessDropTempTables(DBName, MDVersion);

			if (okToProceed)
				okToProceed = CopyIMMailpieceDataToWorkingTable(mailingJobDate, claSysID);

			if (okToProceed)
			{
				// Duplicate serial numbers are logged only when a job date was supplied;
				// DateTime.MinValue means no date.
				if (mailingJobDate != DateTime.MinValue)
					okToProceed = LogMessagesForDuplicateIMSerialNumbers();

				// numNonUniqueBarcodes is assigned only if this call runs; otherwise the caller's
				// value is kept.
				if (okToProceed)
					okToProceed = UpdateDuplicateIMMailpieceRecords(options.KeepIMPieceBarcodeProcessStatus, out numNonUniqueBarcodes);
			}

			if (okToProceed)
			{
				int numNonUniqueFinal;
				// The final-table count is discarded; only the success flag is used.
				okToProceed = CopyUniqueIMMailpieceDataToFinalTable(out numNonUniqueFinal);
			}

			// Cleanup and the database drop run on every path, so nothing from the temporary
			// database survives this method.
			CleanUpWorkingFoldersSplitter(false);
			DropDatabase(DBName);

			// The epilogue receives the final status, including failures from the prologue or the
			// folder checks.
			RunProcessEpilogue(options, "ImportIMMailpieceBarcodes", okToProceed, startTime);
			return okToProceed;
		}
	}
}
