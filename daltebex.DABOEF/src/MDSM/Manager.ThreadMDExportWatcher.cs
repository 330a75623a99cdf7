/*
 * Helpers the export watcher thread applies to a release after CreateJob. CopyForMDeDocsEntry puts
 * a copy of the release and a JSON message file into an eDocs entry folder. MoveRelease removes
 * same-named files from the success, fail and rejected folders, has the release move itself, logs
 * the move, and queues an MDSMStatus and an MDSMStage in the shared context without saving them.
 * CanSkipPreStage asks whether the job already reached the final stage on this site.
 */
using System;
using System.IO;
using System.Linq;
using NLog;
using daltebex.Shasta.Framework;

namespace daltebex.DABOEF.MDSM
{
    public partial class Manager
    {
        public partial class ThreadMDExportWatcher
        {
            private static readonly Logger logger = LogManager.GetCurrentClassLogger();

            /// <summary>
            /// A failed copy is recorded as a Notification in the context's error collection. A
            /// failed message file is only logged, and the copied release stays in place.
            /// </summary>
            private void CopyForMDeDocsEntry(MDSMReleaseBase mdsmRelease, DirectoryInfo eDocsEntryDir, MDSMProcessConfig config)
            {
                var destPath = Path.Combine(eDocsEntryDir.FullName, mdsmRelease.ReleaseInfo.Name);
                try
                {
                    if (File.Exists(destPath))
                        File.Delete(destPath);

                    // Copies rather than moves, so the original is still there for the later
                    // MoveRelease.
                    File.Copy(mdsmRelease.ReleaseInfo.FullName, destPath);

                    try
                    {
                        var edocsEntry = new EDocsEntry
                        {
                            JobID = mdsmRelease.Job.HDRJobID,
                            JobNo = mdsmRelease.Job.HDRJobNumber
                        };
                        string edocsEntryText = SerializationHelper.JsonSerialize(edocsEntry, false);

                        // The message file is named after the release without its extension. For
                        // example, "JOB1.zip" gives "JOB1" followed by the eDocs message
                        // extension.
                        var releaseName = Path.GetFileNameWithoutExtension(mdsmRelease.ReleaseInfo.FullName);
                        var messagePath = Path.Combine(eDocsEntryDir.FullName, String.Format("{0}{1}", releaseName,
                            EDocsEntryCreator.edmMessageExtension));
                        File.WriteAllText(messagePath, edocsEntryText);
                        logger.Debug(
                            String.Format(
                                "Entry for JobID='{0}' has been created by Export Watcher for eDocs creator",
                                mdsmRelease.Job.HDRJobID));
                    }
                    catch (Exception ex)
                    {
                        logger.ErrorException(
                            String.Format("Can not create eDocs entry by Export Watcher for JobID='{0}'",
                                mdsmRelease.Job.HDRJobID),
                            ex);
                    }
                }
                catch (Exception ex)
                {
                    var message =
                        string.Format(
                            "Failed to copy the release to the eDocs Entry folder: {0}. Exception message : {1}",
                            destPath, ex.Message);
                    _Context.ErrorsWarningsCollection.Add(new MDSMProcessError
                        (
                        "ThreadMDExportWatcher.DoWork.CopyForMDeDocsEntry",
                        message,
                        MDSMProcessErrorLevels.Notification
                        ));
                }
            }

            // moves a MDSM release to the appropriate folder after any changes have been made to the release object; also adds MDSM Stage.
            private void MoveRelease(MDSMReleaseBase mdsmRelease, StageType stageType)
            {
                // The stage keeps a reference to the job and the header's history sequence number.
                // Its type is stored as the enum's integer value.
                var mdsmStage = new MDSMStage
                {
                    MDSMJob = mdsmRelease.Job,
                    ProcessOrder = mdsmRelease.ProcessOrder,
                    StageDateTimeUTC = DateTime.UtcNow,
                    StageType = (int)stageType
                };
 
                //if the same job is attempted to be copied, delete the one that was in the success, fail or rejected folder
                var destPath = Path.Combine(_Context.Config.UNCJobSuccess, mdsmRelease.ReleaseInfo.Name);
                if (File.Exists(destPath))
                    File.Delete(destPath);

                destPath = Path.Combine(_Context.Config.UNCJobFail, mdsmRelease.ReleaseInfo.Name);
                if (File.Exists(destPath))
                    File.Delete(destPath);

                destPath = Path.Combine(_Context.Config.UNCRejectedFiles, mdsmRelease.ReleaseInfo.Name);
                if (File.Exists(destPath))
                    File.Delete(destPath);

                // MoveRelease returns a message even when the move failed, and that message
                // becomes the event text.
                var moveMessage = mdsmRelease.MoveRelease(stageType);

                _Context.AddEvent(mdsmRelease.Job, processDescr, moveMessage);

                var mdsmStatus = FillMDSMStatus(mdsmRelease.Job, stageType);
                // Both records are only added to the context; saving is left to the caller.
                _Context.Context.AddToMDSMStatuss(mdsmStatus);
                _Context.Context.AddToMDSMStages(mdsmStage);
            }

            /// <summary>
            /// Returns true when no FinalStage stage exists for the same HDRJobID and site. The
            /// file name is not compared, so any earlier final-staged release of that job prevents
            /// the skip.
            /// </summary>
            private bool CanSkipPreStage(MDSMReleaseBase mdsmRelease)
            {
                return _Context.Context.MDSMStages
                    .Where(s => s.StageType == (int) StageType.FinalStage
                                && s.MDSMJob.HDRJobID == mdsmRelease.Job.HDRJobID
                                && s.MDSMJob.USPSSite == mdsmRelease.Job.USPSSite)
                    .FirstOrDefault() == null;
            }

            /// <summary>
            /// Any stage other than PreStage maps to FinalStageIn. The timestamp uses UTC, as the
            /// field name says.
            /// </summary>
            private MDSMStatus FillMDSMStatus(MDSMJob mDSMJob, StageType type)
            {
                return new MDSMStatus
                {
                    MDSMJob = mDSMJob,
                    StatusDateTimeUTC = DateTime.UtcNow,
                    Processed = 0,
                    Status = type == StageType.PreStage ? (int) MDJobStatus.PreJobStage : (int) MDJobStatus.FinalStageIn
                };
            }
        }
    }
}
