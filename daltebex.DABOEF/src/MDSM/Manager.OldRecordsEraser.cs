/*
 * Trims the database in one pass: it deletes duplicate MDSMDL rows, then, if that pass was small,
 * old MDSMJOB rows and old job-less MDSMDL rows, and finally removes stale pre-stage entries whose
 * job files are gone from the job repository. Batch sizes shrink as failed runs accumulate. The
 * failure count is kept in a file beside the executing assembly, rewritten after each failure and
 * deleted after a run with no error. Progress goes to the context log, errors go to its
 * ErrorsWarningsCollection, and Finished is set at the end.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Data.SqlClient;
using System.Threading;

using daltebex.Helpers.Misc;

namespace daltebex.DABOEF.MDSM
{
	partial class Manager
	{
		public class ThreadContextOldRecordsEraser : MDSMWorkerThreadContextBase
		{
			public string WbdbConnectionString { get; internal set; }

			public ThreadContextOldRecordsEraser()
				: base()
			{ }

			public ThreadContextOldRecordsEraser(wbDBEntities context)
			{
				Context = context;
			}
		}

		public class OldRecordsEraser
		{
			private string _errCountFile;
			/// <summary>
			/// Number of failed runs, loaded from the count file by GetErrorCount; it scales down
			/// both batch sizes.
			/// </summary>
			private float _delErrorCount;
			private object _Locker = new object();
			private string processDescr = "ThreadDeleteOldRecords";
			private bool _needToSaveChanges;

			public OldRecordsEraser() { }

			public void DoWork(object context)
			{
				lock (_Locker)
				{
					ThreadContextOldRecordsEraser _Context = context as ThreadContextOldRecordsEraser;
					DateTime tstart = DateTime.Now;

					bool success = true;
					int delcount = 0;

					// Location of the RecordDelErrorCount file (for adjusting record deletion rates)
					_errCountFile = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "eraserErrors.cnt");
					GetErrorCount();

					_Context.Log.Add(string.Format("{0} {1}", processDescr, TimeHelpers.StartedNowMsg()));

					// Tracks the step in progress so the catch block can name it in the error
					// entry.
					string operationDescription = "Open connection";

					try
					{
						DateTime deletedDate = DateTime.Now.Date;

						using (SqlConnection connection = new SqlConnection(_Context.WbdbConnectionString))
						{
							connection.Open();

							// *** Delete the duplicate DL records ***
							delcount = 0;
							using (SqlCommand sqlCmd = new SqlCommand())
							{
								// Keeps the newest row by LineDateTimeUTC of each
								// MDSMJobID/MsgText group and deletes the others, at most
								// GetNumberOfDLToDelete rows per run.
								operationDescription = "Delete duplicate DLs";
								//Timeout---------------------------
								sqlCmd.CommandText = $";WITH CTE AS(SELECT MDSMJobID, MsgText, RN = ROW_NUMBER() OVER(PARTITION BY MDSMJobID, MsgText ORDER BY LineDateTimeUTC desc) FROM MDSMDL) DELETE TOP({GetNumberOfDLToDelete()}) FROM CTE WHERE RN > 1";
								sqlCmd.Connection = connection;
								sqlCmd.CommandTimeout = 55;
								delcount = sqlCmd.ExecuteNonQuery();
								_Context.Log.Add($"Deleting duplicate DL records: {delcount} record(s) deleted.");
							}

							// When the duplicate pass deleted 10000 rows or more, the age-based
							// deletes are skipped for this run.
							if (delcount < 10000)
							{
								// *** Delete entries older than the configured number of days
                                deletedDate = DateTime.Today.Date;

								DateTime minDate = deletedDate.AddDays(-_Context.Config.NumDaysToKeepRecordsInDB);
								_Context.Log.Add($"Deleting records older than {minDate}.");

								// ** Delete old Jobs **
								delcount = 0;
								using (SqlCommand sqlCmd = new SqlCommand())
								{
									operationDescription = "Delete Jobs";
									//Timeout
									sqlCmd.CommandText =
										$"DELETE  TOP ({GetNumberJobsToDelete()}) FROM MDSMJOB WHERE DateTimeUpdated < @minDate AND MDSMJobID > 0";
									sqlCmd.Parameters.AddWithValue("@minDate", minDate);
									sqlCmd.Connection = connection;
									sqlCmd.CommandTimeout = 55;
									delcount = sqlCmd.ExecuteNonQuery();
									_Context.Log.Add(string.Format("Deleting Job records: {0} job(s) deleted.", delcount));
								}

								// ** Delete old General Messages (not related to jobs)
								delcount = 0;
								using (SqlCommand sqlCmd = new SqlCommand())
								{
									operationDescription = "Delete general messages";
									//Timeout
									sqlCmd.CommandText = "DELETE TOP (100000) FROM MDSMDL WHERE DateTimeAdded < @minDate AND MDSMJobID = 0 AND MDSMDLID > 0";
									sqlCmd.Parameters.AddWithValue("@minDate", minDate);
									sqlCmd.Connection = connection;
									sqlCmd.CommandTimeout = 55;
									delcount = sqlCmd.ExecuteNonQuery();
									_Context.Log.Add($"Deleting debug.log general messages: {delcount} record(s) deleted.");
								}
							}
						}

						// Runs after the SqlConnection is disposed and works through the entity
						// context's own connection instead.
						operationDescription = "Delete Stale stage entries";
						DeleteStaleStageEntries(_Context);

						// Reaching here means no step threw, so the failure count is cleared for
						// the next run.
						if (File.Exists(_errCountFile))
						{
							File.Delete(_errCountFile);
						}
					}
					catch (Exception ex)
					{
						_Context.ErrorsWarningsCollection.Add(
							new MDSMProcessError(0, string.Empty, string.Empty, $"OldRecordsEraser.DoWork - {operationDescription}",
								MDSMProcessErrorNumbers.Exception, StringHelpers.GetExceptionMessage(ex), MDSMProcessErrorLevels.Error, ex));
						success = false;
						// Increments and persists the count; a failure to write the file is
						// ignored, so the error entry above still stands.
						_delErrorCount++;
						try
						{
							File.WriteAllText(_errCountFile, _delErrorCount.ToString());
						}
						catch (Exception)
						{ }
					}

					_Context.Log.Add(processDescr + " " + TimeHelpers.FinishedNowMsg(success) + ". "
						+ TimeHelpers.DurationInSeconds(DateTime.Now - tstart));
					_Context.Finished.Set();
				}
			}

			// Adjust the deletion duration
			private float GetNumberOfDLToDelete()
			{
				// Removes a tenth of 100000 per recorded failure, with a floor of 1000: 3 failures
				// give about 70000 rows, 10 or more give 1000.
				if (_delErrorCount == 0)
					return 100000;
				return Math.Max(100000f * (float)(1 - _delErrorCount / 10), 1000);
			}

			private float GetNumberJobsToDelete()
			{
				// Same scaling for jobs from a base of 50 with a floor of 1: 3 failures give about
				// 35 jobs, 10 or more give 1.
				if (_delErrorCount == 0)
					return 50;
				return Math.Max(50f * (float)(1 - _delErrorCount / 10), 1);
			}

			private void GetErrorCount()
			{
				// An unreadable or unparsable file resets the count to 0; with no file the field
				// keeps its current value.
				if (File.Exists(_errCountFile))
				{
					try
					{
						_delErrorCount = float.Parse(File.ReadAllText(_errCountFile).Trim());
					}
					catch
					{
						_delErrorCount = 0;
					}
				}
			}

			/// <summary>
			/// Finds pre-stage MDSMStage rows last updated on or before seven days ago and deletes
			/// each one whose job's MDFileName and MDFileNameZip both fail to prefix any file name
			/// in the job repository. A stage with a matching file stays. Each deletion is logged
			/// as a warning, and changes are saved once after the loop.
			/// </summary>
			private void DeleteStaleStageEntries(ThreadContextOldRecordsEraser _Context)
			{
				DateTime minStageDate = DateTime.Today.AddDays(-7);
				if (_Context.Context.Connection.State == System.Data.ConnectionState.Closed)
				{
					_Context.Context.Connection.Open();
				}
				var staleStages = _Context.Context.MDSMStages.Include("MDSMJob").Where(stg =>
					stg.StageType == (byte) StageType.PreStage && stg.DateTimeUpdated <= minStageDate &&
					stg.MDSMStageID != 0)
					.ToList();

				List<string> directoryItems = System.IO.Directory.GetFiles(_Context.Config.UNCJobRepository).Select(Path.GetFileName).ToList();
				foreach (MDSMStage stg in staleStages)
				{
					bool stageIsEligibleForDelete = true;
					foreach (var item in directoryItems)
					{
						if (item.StartsWith(stg.MDSMJob.MDFileName) || item.StartsWith(stg.MDSMJob.MDFileNameZip))
						{
							stageIsEligibleForDelete = false;
							break;
						}
					}
					if (stageIsEligibleForDelete)
					{
						_Context.ErrorsWarningsCollection.Add(
							new MDSMProcessError(processDescr + ".DeleteStaleStageEntries",
								"Deleting stale stage entry for job: " + stg.MDSMJob.MDFileName,
								MDSMProcessErrorLevels.Warning));
						_Context.Context.DeleteObject(stg);
						_needToSaveChanges = true;
					}
				}

				if (_needToSaveChanges)
				{
					_Context.SaveChanges();
				}
			}
		}
	}
}
