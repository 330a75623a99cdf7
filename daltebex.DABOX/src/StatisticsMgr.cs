/*
 * Sends statistics to Amazon storage as an encrypted zip and then queues the zip's name. One
 * public method copies an existing stats file to a temporary .ini. The other appends StatsFileData
 * rows to an instance list, which a worker thread writes out as a temporary .ini of [Section]
 * headers and name=value lines. Either way a new thread runs UploadStatsDataFileToAmazonBlob,
 * which reads the temp path from _StatsDataFileFullName, zips, uploads, queues and deletes the
 * local files, logging failures instead of throwing them. The public methods return as soon as the
 * thread starts, so success there means only that the work was handed off.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Text;
using System.Linq;
using daltebex.Shasta.Framework;
using daltebex.Shasta.Providers;
using daltebex.DABOX.Loggers;
using daltebex.Helpers.Misc;
using daltebex.Helpers.Data;
using System.Threading;
using daltebex.Helpers.Files;
using daltebex.CommonX.Enumerations;

namespace daltebex.DABOX
{
    public class StatisticsMgr
    {
        const string _PromoDataServiceAzureName = "promoservice";
        const string _StatsDataServiceAzureName = "statsservice";

        /// <summary>
        /// Temp .ini path handed to the upload thread; it must be set before that thread starts,
        /// and all calls on the same instance share it.
        /// </summary>
        private string _StatsDataFileFullName;

        AmazonStorageProvider _AmazonStorage = new AmazonStorageProvider();
        MessageLogger _MsgLogger = new MessageLogger(XLogProcesses.UploadStatisticsData);
        List<StatsFileData> _PromoDataList = new List<StatsFileData>();
        List<StatsFileData> _StatsDataList = new List<StatsFileData>();

        public StatisticsMgr()
        {
            // Storage credentials are read once, when the manager is constructed.
            _AmazonStorage.Initialize(new StorageSettings() { AccessKey = MiscHelper.AWSAccessKey(), SecretKey = MiscHelper.AWSSecretAccessKey() });
        }

        /// <summary>
        /// Copies the file so the upload works on, and later deletes, only a temporary copy,
        /// leaving the caller's file in place. Returns true once the thread starts. A missing file
        /// or any other failure is logged and rethrown wrapped in a new Exception, so false is
        /// never returned.
        /// </summary>
        public bool UploadStatsFileToAmazoneBlobAsync(string statsFileFullName, bool testMode)
        {
            bool results = false;

            try
            {
                _MsgLogger.LogInfo("UploadStatsFileToAmazoneBlobAsync " + TimeHelpers.StartedNowMsg());
                _MsgLogger.LogDllVersion();

                // A GUID name keeps concurrent uploads from colliding in the shared temp folder.
                string tempStatsFileFullName = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString() + ".ini");

                if (File.Exists(statsFileFullName))
                {
                    File.Copy(statsFileFullName, tempStatsFileFullName, true);
                }
                else
                {
                    results = false;
                    var exmesg = "UploadStatsFileToAmazoneBlobAsync, statsFileFullName " + statsFileFullName + " does not exist";
                    _MsgLogger.LogError(exmesg);
                    throw new Exception(exmesg);
                }

                _StatsDataFileFullName = tempStatsFileFullName;
                // New threads are foreground by default, so the process stays alive until the
                // upload finishes.
                var thread = new Thread(new ThreadStart(UploadStatsDataFileToAmazonBlob));
                thread.Start();

                results = true;
            }
            catch (Exception ex)
            {
                results = false;
                var exMesg = "UploadStatsFileToAmazoneBlobAsync, " + StringHelpers.GetExceptionMessage(ex);
                _MsgLogger.LogError(exMesg);
                throw new Exception(exMesg);
            }

            return results;
        }

        /// <summary>
        /// Rows are appended to the instance list, so repeated calls on one manager build up the
        /// list and each new thread writes all of it. A null dataList makes AddRange throw, which
        /// is logged and rethrown.
        /// </summary>
        public bool UploadStatsDataToAmazoneBlobAsync(List<StatsFileData> dataList, bool testMode)
        {
            bool results = false;

            try
            {
                _MsgLogger.LogInfo("UploadStatsDataToAmazoneBlobAsync " + TimeHelpers.StartedNowMsg());
                _MsgLogger.LogDllVersion();

                _StatsDataList.AddRange(dataList);

                var thread = new Thread(new ThreadStart(PopulateTempStatsDataFileThenUploadToAmazonBlob));
                thread.Start();

                results = true;
            }
            catch (Exception ex)
            {
                results = false;
                var exMesg = "UploadStatsDataToAmazoneBlobAsync, " + StringHelpers.GetExceptionMessage(ex);
                _MsgLogger.LogError(exMesg);
                throw new Exception(exMesg);
            }

            return results;
        }


        /// <summary>
        /// Runs on the worker thread; errors are logged, not thrown, so the thread ends normally
        /// either way.
        /// </summary>
        private void PopulateTempStatsDataFileThenUploadToAmazonBlob()
        {
            bool results = false;
            DateTime starting = DateTime.Now;
            string errMsg;
            int sectionCount = 0;

            try
            {
                string tempStatsFileFullName = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString() + ".ini");

                if (File.Exists(tempStatsFileFullName))
                    File.Delete(tempStatsFileFullName);

                // ASCII encoding writes any non-ASCII character as '?'.
                using (StreamWriter sw = new StreamWriter(tempStatsFileFullName, false, Encoding.ASCII))
                {
                    // Grouping keeps sections in order of first appearance and rows in their
                    // original order within each section.
                    var sections = (from s in _StatsDataList
                                    group s by s.Section).ToList();

                    sectionCount = sections.Count();

                    foreach (var section in sections)
                    {
                        sw.WriteLine("[" + section.First().Section + "]");
                        foreach (var item in section)
                        {
                            sw.WriteLine(item.SettingName + "=" + item.SettingValue);
                        }
                    }
                }

                _StatsDataFileFullName = tempStatsFileFullName;
                // Called directly, so the upload runs on this same worker thread.
                UploadStatsDataFileToAmazonBlob();

                results = true;
            }

            catch (Exception ex)
            {
                results = false;
                errMsg = "PopulateTempStatsDataFileThenUploadToAmazonBlob, " + StringHelpers.GetExceptionMessage(ex);
                _MsgLogger.LogError(errMsg);
            }

            // Logged on both success and failure; sectionCount stays 0 if the failure came before
            // grouping.
            _MsgLogger.LogInfo("PopulateTempStatsDataFileThenUploadToAmazonBlob " + TimeHelpers.FinishedNowMsg(results) + " for " + sectionCount.ToString() + " stats data sections. " + TimeHelpers.DurationInSecondsNowMsg(starting));
        }

        private void UploadStatsDataFileToAmazonBlob()
        {
            bool results = false;
            bool blobCreated = false;

            DateTime starting = DateTime.Now;
            string errMsg;
            // The GUID zip name serves as the local zip name, the blob name and the queue message.
            string zipFileName = Guid.NewGuid().ToString() + ".zip";
            string containerName = MiscHelper.StatsServiceContainerV2();
            string queueName = QueueHelper.StatsServiceQueueV2(false);

            try
            {
                string statsFilePath = Path.GetDirectoryName(_StatsDataFileFullName);
                string statsFileName = Path.GetFileName(_StatsDataFileFullName);

                string zipFileFullName = Path.Combine(statsFilePath, zipFileName);
                // The zip is created in the same directory as the .ini.
                FileHelpers.zipFilesInFolderAndEncrypt(statsFilePath, statsFileName, zipFileFullName, 256);

                using (FileStream stream = new FileStream(zipFileFullName, FileMode.Open))
                {
                    NameValueCollection metadata = new NameValueCollection();
                    _AmazonStorage.PutPrivateBlockBlob(stream, containerName, zipFileName, metadata, "application/zip");
                    blobCreated = true;
                }

                try
                {
                    // The message text is only the zip name, which is also the blob's name in
                    // containerName.
                    _AmazonStorage.AddQueueMessage(queueName, zipFileName, TimeSpan.FromDays(7));
                }
                catch
                {
                    // If queuing fails, the blob is deleted so no upload is left without a notice.
                    // The failure is then passed on, so it is logged and results stays false.
                    if (blobCreated)
                    {
                        _AmazonStorage.DeleteBlob(containerName, zipFileName);
                    }
                    throw;
                }

                // Local files are deleted only after both the upload and the queueing succeed; on
                // any failure, whatever was created stays in the temp folder.
                File.Delete(_StatsDataFileFullName);
                File.Delete(zipFileFullName);

                results = true;
            }

            catch (Exception ex)
            {
                results = false;
                errMsg = "UploadStatsDataFileToAmazonBlob, " + StringHelpers.GetExceptionMessage(ex);
                _MsgLogger.LogError(errMsg);
            }

            _MsgLogger.LogInfo("UploadStatsDataFileToAmazonBlob " + TimeHelpers.FinishedNowMsg(results) + " for file '" + zipFileName + "'. " + TimeHelpers.DurationInSecondsNowMsg(starting));
        }
    }
}
