/*
 * Deletes archived DebugLog_*.zip and ClientLog_*.zip files from the configured client folder once
 * their creation date falls before today minus NumDaysToKeepRecordsInDB. It logs progress to the
 * worker context and signals its Finished event when done, whether or not an error occurred.
 */
using System;
using System.IO;
using System.Linq;
using System.Collections.Generic;
using daltebex.Helpers.Misc;

namespace daltebex.DABOEF.MDSM
{
	partial class Manager
	{
		public class ThreadContextOldLogsEraser : MDSMWorkerThreadContextBase
		{
			public ThreadContextOldLogsEraser()
				: base()
			{ }

			public ThreadContextOldLogsEraser(wbDBEntities context)
			{
				Context = context;
			}
		}

		public class OldLogsEraser
		{
			/// <summary>
			/// Serialises calls to DoWork on one instance, so two runs never delete from the folder
			/// at the same time.
			/// </summary>
			private object _Locker = new object();
			private string processDescr = "ThreadDeleteOldLogs";

			public OldLogsEraser() { }

			public void DoWork(object context)
			{
				lock (_Locker)
				{
					ThreadContextOldLogsEraser _Context = context as ThreadContextOldLogsEraser;
					DateTime tstart = DateTime.Now;

					bool success = true;
					int delcount = 0;

					DateTime minDate = DateTime.Now.Date;
					minDate = DateTime.Today.Date;

					// The cutoff is a whole date: with a setting of 30, a file created 31 days ago
					// qualifies, while one created exactly 30 days ago does not, since the tests
					// below use strictly-less-than.
					DateTime minMake2DLogDate = minDate.AddDays(-_Context.Config.NumDaysToKeepRecordsInDB);

					_Context.Log.Add(string.Format("{0} {1}", processDescr, TimeHelpers.StartedNowMsg()));
					_Context.Log.Add(string.Format("Deleting Logs older than {0}.", minMake2DLogDate));
					
					try
					{
						DirectoryInfo di = new DirectoryInfo(_Context.Config.UNCMDRClient );
						List<FileInfo> filesInfo = new List<FileInfo>();
						filesInfo.AddRange(di.GetFiles("DebugLog_*.zip"));
						filesInfo.AddRange(di.GetFiles("ClientLog_*.zip"));

						delcount = filesInfo.Where(f => f.CreationTime.Date < minMake2DLogDate).Count();

						if (delcount == 0)
						{
							_Context.Log.Add("There are no eligible archived logs to delete.");
						}
						else
						{
							// Reset so the count reports only files actually deleted; if
							// File.Delete throws partway, the finally block logs just the ones
							// removed before the failure.
							delcount = 0;
							foreach (var clientLog in filesInfo
								.Where(f => f.CreationTime.Date < minMake2DLogDate))
							{
								File.Delete(clientLog.FullName);
								delcount++;
							}
						}
					}
					catch (Exception ex)
					{
						_Context.ErrorsWarningsCollection.Add(
							new MDSMProcessError(0, string.Empty, string.Empty, "OldLogsEraser.DoWork", 
							MDSMProcessErrorNumbers.Exception, StringHelpers.GetExceptionMessage(ex), MDSMProcessErrorLevels.Error, ex));
						success = false;
					}
					finally
					{
						if (delcount > 0)
						{
							_Context.Log.Add(string.Format("Number of archived logs deleted: {0}", delcount));
						}

						_Context.Log.Add(processDescr + " " + TimeHelpers.FinishedNowMsg(success) + ". "
							+ TimeHelpers.DurationInSeconds(DateTime.Now - tstart));
						// Set in finally so whoever waits on Finished is released even after an
						// exception.
						_Context.Finished.Set();
					}
				}
			}
		}
	}
}
