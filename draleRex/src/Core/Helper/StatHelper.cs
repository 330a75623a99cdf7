/*
 * Keeps daily usage counters in the AWAMFMStat table of the "wbdb" database and uploads the counts
 * of finished days. Each counter method opens its own connection from DependencyResolver, makes
 * sure a row for today's StatDate exists, and updates one column of that row. SendStat reads the
 * provisioning record and walks the stored rows. For each row from an earlier day it marks
 * SendingDate, converts the row with ConvertStat into a flat list of section, name and value
 * entries, hands that list to StatisticsMgr and deletes the row. Nothing is sent when no
 * provisioning record exists.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Linq;
using draleRex.Core.Helper;
using draleRex.Core.Model;
using daltebex.DABOEF;
using daltebex.DABOX;
using daltebex.Helpers.Data;
using dbHelper = daltebex.Helpers.Data.DbHelperInstance;
using LogWriter = daltebex.Helpers.Files.LogWriter;
using daltebex.Helpers.Misc;

namespace draleRex.Core.Helper
{
    public class StatHelper
    {
        /// <summary>
        /// Static, so it is shared by all instances and ConvertStat runs one conversion at a time
        /// across the process.
        /// </summary>
        protected static object ConvertStat_LockObject = new object();

        /// <summary>
        /// Static, so every instance draws from the same generator; SendStat uses it to spread the
        /// send threshold between 900 and 1799 seconds.
        /// </summary>
        private static Random random = new Random();

        protected NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Section under which ConvertStat files the provisioning ids and the counter values; the
        /// product and period entries use their own literal sections.
        /// </summary>
        protected const string SECTION_NAME = "AWAMFMSTATS";

        /// <summary>
        /// Setting names used as the keys of the entries ConvertStat builds, one for each
        /// provisioning id or counter column.
        /// </summary>
        protected const string SETTING_NAME_COMPANYID = "COMPANYID";
        protected const string SETTING_NAME_COMPANYLOCID = "COMPANYLOCID";
        protected const string SETTING_NAME_ADDED_RULES = "ADDED_RULES";
        protected const string SETTING_NAME_REMOVED_RULES = "REMOVED_RULES";
        protected const string SETTING_NAME_CHANGED_RULES = "CHANGED_RULES";
        protected const string SETTING_NAME_FM_MOVED_FILES = "FM_MOVED_FILES";
        protected const string SETTING_NAME_RM_MOVED_FILES = "RM_MOVED_FILES";

        public void AddedRules(int count = 1)
        {
            // Each call takes its own connection and disposes it at the end of the using block, so
            // calls share no open state.
            using(var connection = DependencyResolver.Singleton.Get<SqlConnection>("wbdb"))
            {
                connection.Open();
                using (var command = new SqlCommand(
@"
IF(NOT EXISTS(SELECT [AWAMFMStatID] FROM [dbo].[AWAMFMStat] WHERE [StatDate] = CONVERT(DATE, GETDATE())))
BEGIN
	INSERT INTO [dbo].[AWAMFMStat] DEFAULT VALUES
END
UPDATE [dbo].[AWAMFMStat] SET [AddedRules] = (SELECT TOP 1 [AddedRules] FROM [dbo].[AWAMFMStat] WHERE [StatDate] = CONVERT(DATE, GETDATE())) + @COUNT, [DateTimeUpdated] = GETDATE() WHERE [StatDate] = CONVERT(DATE, GETDATE())"
                    , connection)
                   )
                {
                    command.Parameters.AddWithValue("@COUNT", count);
                    command.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Same batch as AddedRules, applied to the RemovedRules column.
        /// </summary>
        public void RemovedRules(int count = 1)
        {
            using (var connection = DependencyResolver.Singleton.Get<SqlConnection>("wbdb"))
            {
                connection.Open();
                using (var command = new SqlCommand(
@"
IF(NOT EXISTS(SELECT [AWAMFMStatID] FROM [dbo].[AWAMFMStat] WHERE [StatDate] = CONVERT(DATE, GETDATE())))
BEGIN
	INSERT INTO [dbo].[AWAMFMStat] DEFAULT VALUES
END
UPDATE [dbo].[AWAMFMStat] SET [RemovedRules] = (SELECT TOP 1 [RemovedRules] FROM [dbo].[AWAMFMStat] WHERE [StatDate] = CONVERT(DATE, GETDATE())) + @COUNT, [DateTimeUpdated] = GETDATE() WHERE [StatDate] = CONVERT(DATE, GETDATE())"
                    , connection)
                   )
                {
                    command.Parameters.AddWithValue("@COUNT", count);
                    command.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Same batch as AddedRules, applied to the ChangedRules column.
        /// </summary>
        public void ChangedRules(int count = 1)
        {
            using (var connection = DependencyResolver.Singleton.Get<SqlConnection>("wbdb"))
            {
                connection.Open();
                using (var command = new SqlCommand(
@"
IF(NOT EXISTS(SELECT [AWAMFMStatID] FROM [dbo].[AWAMFMStat] WHERE [StatDate] = CONVERT(DATE, GETDATE())))
BEGIN
	INSERT INTO [dbo].[AWAMFMStat] DEFAULT VALUES
END
UPDATE [dbo].[AWAMFMStat] SET [ChangedRules] = (SELECT TOP 1 [ChangedRules] FROM [dbo].[AWAMFMStat] WHERE [StatDate] = CONVERT(DATE, GETDATE())) + @COUNT, [DateTimeUpdated] = GETDATE() WHERE [StatDate] = CONVERT(DATE, GETDATE())"
                    , connection)
                   )
                {
                    command.Parameters.AddWithValue("@COUNT", count);
                    command.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Same batch as AddedRules, applied to the FM_MovedFiles column, which ConvertStat reports
        /// under FM_MOVED_FILES.
        /// </summary>
        public void ManualyMovedFiles(int count = 1)
        {
            using (var connection = DependencyResolver.Singleton.Get<SqlConnection>("wbdb"))
            {
                connection.Open();
                using (var command = new SqlCommand(
@"
IF(NOT EXISTS(SELECT [AWAMFMStatID] FROM [dbo].[AWAMFMStat] WHERE [StatDate] = CONVERT(DATE, GETDATE())))
BEGIN
	INSERT INTO [dbo].[AWAMFMStat] DEFAULT VALUES
END
UPDATE [dbo].[AWAMFMStat] SET [FM_MovedFiles] = (SELECT TOP 1 [FM_MovedFiles] FROM [dbo].[AWAMFMStat] WHERE [StatDate] = CONVERT(DATE, GETDATE())) + @COUNT, [DateTimeUpdated] = GETDATE() WHERE [StatDate] = CONVERT(DATE, GETDATE())"
                    , connection)
                   )
                {
                    command.Parameters.AddWithValue("@COUNT", count);
                    command.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Same batch as AddedRules, applied to the RM_MovedFiles column, which ConvertStat reports
        /// under RM_MOVED_FILES.
        /// </summary>
        public void PluginMovedFiles(int count = 1)
        {
            using (var connection = DependencyResolver.Singleton.Get<SqlConnection>("wbdb"))
            {
                connection.Open();
                using (var command = new SqlCommand(
@"
IF(NOT EXISTS(SELECT [AWAMFMStatID] FROM [dbo].[AWAMFMStat] WHERE [StatDate] = CONVERT(DATE, GETDATE())))
BEGIN
	INSERT INTO [dbo].[AWAMFMStat] DEFAULT VALUES
END
UPDATE [dbo].[AWAMFMStat] SET [RM_MovedFiles] = (SELECT TOP 1 [RM_MovedFiles] FROM [dbo].[AWAMFMStat] WHERE [StatDate] = CONVERT(DATE, GETDATE())) + @COUNT, [DateTimeUpdated] = GETDATE() WHERE [StatDate] = CONVERT(DATE, GETDATE())"
                    , connection)
                   )
                {
                    command.Parameters.AddWithValue("@COUNT", count);
                    command.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Stores the flag in today's RM_PluginActive as a byte, 1 for true and 0 for false, after
        /// the same row check as the counters. Unlike the counter methods it leaves DateTimeUpdated
        /// unchanged. The value is not among the entries ConvertStat builds.
        /// </summary>
        public void SetPluginEnabledFlag(bool state)
        {
            using (var connection = DependencyResolver.Singleton.Get<SqlConnection>("wbdb"))
            {
                connection.Open();
                using (var command = new SqlCommand(
@"
IF(NOT EXISTS(SELECT [AWAMFMStatID] FROM [dbo].[AWAMFMStat] WHERE [StatDate] = CONVERT(DATE, GETDATE())))
BEGIN
	INSERT INTO [dbo].[AWAMFMStat] DEFAULT VALUES
END
UPDATE [dbo].[AWAMFMStat] SET [RM_PluginActive] = @STATE WHERE [StatDate] = CONVERT(DATE, GETDATE())"
                    , connection)
                   )
                {
                    command.Parameters.AddWithValue("@STATE", (byte)(state ? 1 : 0));
                    command.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Overwrites today's RulesCount with count instead of adding to it, so repeated calls keep
        /// only the last value. It also stamps DateTimeUpdated.
        /// </summary>
        public void UpdateRulesCount(int count)
        {
            using (var connection = DependencyResolver.Singleton.Get<SqlConnection>("wbdb"))
            {
                connection.Open();
                using (var command = new SqlCommand(
@"
IF(NOT EXISTS(SELECT [AWAMFMStatID] FROM [dbo].[AWAMFMStat] WHERE [StatDate] = CONVERT(DATE, GETDATE())))
BEGIN
	INSERT INTO [dbo].[AWAMFMStat] DEFAULT VALUES
END
UPDATE [dbo].[AWAMFMStat] SET [RulesCount] = @COUNT, [DateTimeUpdated] = GETDATE() WHERE [StatDate] = CONVERT(DATE, GETDATE())"
                    , connection)
                   )
                {
                    command.Parameters.AddWithValue("@COUNT", count);
                    command.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Removes one row by its id; an id that matches no row deletes nothing.
        /// </summary>
        public void DeleteStat(Int64 AWAMFMStatID)
        {
            using (var connection = DependencyResolver.Singleton.Get<SqlConnection>("wbdb"))
            {
                connection.Open();
                using (var command = new SqlCommand(
                     @"DELETE FROM [dbo].[AWAMFMStat] WHERE AWAMFMStatID = @AWAMFMStatID", connection)
                    )
                {
                    command.Parameters.AddWithValue("@AWAMFMStatID", AWAMFMStatID);
                    command.ExecuteNonQuery();
                }
            }
        }

        public void SendStat()
        {
            logger.Debug("Start stats sending");

            // ConvertStat reads the company ids from this record, so without one the method stops
            // before reading any rows.
            var provision = GetProvisionInfo();
            if (provision == null)
            {
                logger.Debug("It not provisioned");
                return;
            }

            var statManager = new StatisticsMgr();
            // GetStatRows is lazy, so its reader and connection stay open for the whole loop,
            // while each step below opens a connection of its own.
            foreach (var statRow in GetStatRows())
            {
                // Today's row is skipped because it is still the target of the counter updates, so
                // only earlier days are sent.
                if (statRow.StatDate.Date != DateTime.Today)
                {
                    // A row that was never sent has no SendingDate, and MinValue makes the
                    // difference hugely negative, so that row always passes. Otherwise the row
                    // passes while SendingDate is earlier than UtcNow plus a threshold of 900 +
                    // random.Next(900) seconds, which is 900 to 1799. Example: with a threshold of
                    // 1200 s, a SendingDate 10 minutes ahead of UtcNow passes and one 25 minutes
                    // ahead does not.
                    if ((statRow.SendingDate ?? DateTime.MinValue) - DateTime.UtcNow < TimeSpan.FromSeconds(900 + random.Next(900)))
                    {
                        logger.Debug("New day. Sending stats.");

                        // SendingDate is written before the upload and the delete, so a row left
                        // behind when a later step throws carries the time of this attempt.
                        UpdateSendingDateTime(statRow.AWAMFMStatID);
                        statManager.UploadStatsDataToAmazoneBlobAsync(ConvertStat(statRow, provision), false);
                        // Deleting the row keeps the same day from being sent again on the next
                        // call.
                        DeleteStat(statRow.AWAMFMStatID);

                        logger.Debug("Statistic was sent");
                    }
                }
            }
        }

        /// <summary>
        /// Stamps SendingDate with the database server's GETDATE() for the given id; SendStat
        /// checks this value on later passes.
        /// </summary>
        protected void UpdateSendingDateTime(Int64 AWAMFMStatID)
        {
            using (var connection = DependencyResolver.Singleton.Get<SqlConnection>("wbdb"))
            {
                connection.Open();
                using (var command = new SqlCommand(
                     @"UPDATE [dbo].[AWAMFMStat] SET [SendingDate] = GETDATE() WHERE [AWAMFMStatID] = @AWAMFMStatID", connection)
                    )
                {
                    command.Parameters.AddWithValue("@AWAMFMStatID", AWAMFMStatID);
                    command.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Yields one AWAMFMStatRow for each row with an id above 0, reading lazily while the
        /// caller iterates. Because the method is virtual, a subclass can supply rows from another
        /// source. An empty table yields nothing.
        /// </summary>
        protected virtual IEnumerable<AWAMFMStatRow> GetStatRows()
        {
            using (var wbdbConnection = DependencyResolver.Singleton.Get<SqlConnection>("wbdb"))
            {
                wbdbConnection.Open();
                using (var comm = new SqlCommand($@"SELECT * FROM [dbo].[AWAMFMStat] WHERE [AWAMFMStatID] > 0", wbdbConnection))
                {
                    using (var reader = comm.ExecuteReader())
                    {
                        if (reader.HasRows)
                        {
                            foreach (DbDataRecord aDataRecord in reader)
                            {
                                yield return new AWAMFMStatRow(aDataRecord);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Turns one row into ten entries: the product name, the period start and end taken from
        /// DateTimeCreated and DateTimeUpdated, the two provisioning ids and the five counters.
        /// Every entry takes today's date as CollectionDate rather than the row's StatDate. Numbers
        /// and dates are written with the invariant culture, so the text does not depend on the
        /// machine's locale.
        /// </summary>
        protected List<StatsFileData> ConvertStat(AWAMFMStatRow statRow, ProvisionInfo provision)
        {
            var data = new List<StatsFileData>();

            lock (ConvertStat_LockObject)
            {
                logger.Debug("Converting statistic");
                try
                {
                    data.Add(new StatsFileData
                    {
                        CollectionDate = DateTime.Today.Date,
                        Section = "ProductInfo",
                        SettingName = "ProductName",
                        SettingValue = "AWAMFM"
                    });
                    data.Add(new StatsFileData
                    {
                        CollectionDate = DateTime.Today.Date,
                        Section = "Period",
                        SettingName = "StartDateTime",
                        SettingValue = statRow.DateTimeCreated.ToString(CultureInfo.InvariantCulture)
                    });
                    data.Add(new StatsFileData
                    {
                        CollectionDate = DateTime.Today.Date,
                        Section = "Period",
                        SettingName = "EndDateTime",
                        SettingValue = statRow.DateTimeUpdated.ToString(CultureInfo.InvariantCulture)
                    });
                    data.Add(new StatsFileData
                    {
                        CollectionDate = DateTime.Today.Date,
                        Section = SECTION_NAME,
                        SettingName = SETTING_NAME_COMPANYID,
                        SettingValue = provision.CompanyID.ToString(CultureInfo.InvariantCulture)
                    });

                    data.Add(new StatsFileData
                    {
                        CollectionDate = DateTime.Today.Date,
                        Section = SECTION_NAME,
                        SettingName = SETTING_NAME_COMPANYLOCID,
                        SettingValue = provision.CompanyLocID.ToString(CultureInfo.InvariantCulture)
                    });
                    data.Add(new StatsFileData
                    {
                        CollectionDate = DateTime.Today.Date,
                        Section = SECTION_NAME,
                        SettingName = SETTING_NAME_ADDED_RULES,
                        SettingValue = statRow.AddedRules.ToString(CultureInfo.InvariantCulture)
                    });
                    data.Add(new StatsFileData
                    {
                        CollectionDate = DateTime.Today.Date,
                        Section = SECTION_NAME,
                        SettingName = SETTING_NAME_REMOVED_RULES,
                        SettingValue = statRow.RemovedRules.ToString(CultureInfo.InvariantCulture)
                    });
                    data.Add(new StatsFileData
                    {
                        CollectionDate = DateTime.Today.Date,
                        Section = SECTION_NAME,
                        SettingName = SETTING_NAME_CHANGED_RULES,
                        SettingValue = statRow.ChangedRules.ToString(CultureInfo.InvariantCulture)
                    });
                    data.Add(new StatsFileData
                    {
                        CollectionDate = DateTime.Today.Date,
                        Section = SECTION_NAME,
                        SettingName = SETTING_NAME_FM_MOVED_FILES,
                        SettingValue = statRow.FM_MovedFiles.ToString(CultureInfo.InvariantCulture)
                    });
                    data.Add(new StatsFileData
                    {
                        CollectionDate = DateTime.Today.Date,
                        Section = SECTION_NAME,
                        SettingName = SETTING_NAME_RM_MOVED_FILES,
                        SettingValue = statRow.RM_MovedFiles.ToString(CultureInfo.InvariantCulture)
                    });
                    logger.Debug("Stats was converted");

                }
                catch (Exception err)
                {
                    // A failure is logged, and the entries added before it are still returned, so
                    // the caller can receive a shorter list.
                    logger.ErrorException("Failed stats processing.", err);
                }
            }

            return data;
        }

        /// <summary>
        /// Returns the first provisioning record with an id above 0, or null when there is none.
        /// </summary>
        protected ProvisionInfo GetProvisionInfo()
        {
            var _dbHelper = new dbHelper();

            // The database file name and the product type feed GetServerInstance, whose result is
            // stored on the helper before the context's connection string is built.
            var wbdbFullName = _dbHelper.GetWbDBXmlFileFullName(LogWriter.WriteExceptionLog);
            var productType = _dbHelper.GetCurrentSQLInstance(default(SQLInstanceProduct), LogWriter.WriteExceptionLog);
            _dbHelper.ServerInstance = _dbHelper.GetServerInstance(wbdbFullName, productType);

            using (var context = new wbDBEntities(_dbHelper.EFConnectionStringBuilder("wbDBModel", "wbDB")))
            {
                // FirstOrDefault runs inside the using block, so the record is read before the
                // context is disposed.
                return context.ProvisionInfoes.FirstOrDefault(a => a.ProvisionInfoID > 0);
            }
        }
    }
}
