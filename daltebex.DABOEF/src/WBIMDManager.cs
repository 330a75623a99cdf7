/*
 * Produces a Mail.dat file set from option data by staging it in a freshly created database. Run
 * drives fixed steps in order: build the table list for the requested version, create the database
 * and tables, load detail, tray and pallet lists, load job data, move staged data into final
 * tables, set header line terminators, then export flat files. Any exception ends the run with
 * false. The finally block drops the database whenever one was created. WriteNlog logs through
 * NLog and also collects messages into the base lists by level.
 */
using NLog;
using System;
using System.Collections.Generic;
using daltebex.DABOX;
using daltebex.DABOX.MailDatCore;
using daltebex.Helpers.Misc;

namespace daltebex.DABOEF
{
    public class WBIMDManager : WBIMDManagerBase
    {
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();

        public WBIMDManager(string connectionString, string logFilePath) : base(connectionString, logFilePath, "WBIMDManager") 
        {
        }

        public bool Run(WBIMDOptions options)
        {
            try
            {
                WriteNlog("Run Started", NLog.LogLevel.Debug);
                DateTime now = DateTime.Now;
                // hh is the 12-hour hour, so a start at 13:30:05 is written as 013005 in the name.
                DBName = string.Format("{0}_{1}", options.MDSetCommonName, now.ToString("yyyyMMdd_hhmmss"));

                MailDatCore mdc = new MailDatCore();

                WriteNlog("Creating MDTable list", NLog.LogLevel.Debug);
                mdTablesList = mdc.GetTablesForVersionInitializedEII(options.MDVersionOutputFiles, DBName);
                WriteNlog("MDTable list has been created", NLog.LogLevel.Debug);

                WriteNlog("Creating MailDat database.", NLog.LogLevel.Debug);
                ManifestTableBase mTableTemp = new WBIMDManifestTable();
                InputTableBase inputTableTrayFinal = new WBIMDTraysTable();
                WBIMDPalletsTable PalletsTable = new WBIMDPalletsTable();
                CreateMailDatDBWithTables(options.MDVersionOutputFiles, mTableTemp, inputTableTrayFinal, PalletsTable, options.MDSetCommonName);

                WriteNlog("Loading data to Manifest table", NLog.LogLevel.Debug);
                // Detail rows go to the manifest's temp table, while trays and pallets go straight
                // into final tables.
                LoadInputTableData(options.listDetailData, mTableTemp.TableNameTemp);
                LoadInputTableData(options.listTrays, inputTableTrayFinal.TableNameFinal);
                LoadInputTableData(options.listPallets, PalletsTable.TableNameFinal);

                LoadTempTableData(options.jobData, options.MDVersionOutputFiles);

                ProcessBulkInsertToFinalTables();

                SetLineTerminatorInfoInHeaderFinalTable(options.FileTerminators);

                ExportMailDatDBDataToFlatFiles(options);

                WriteNlog(string.Format("Mail.dat file generation process has been finished. {0}", TimeHelpers.DurationInSecondsNowMsg(now)), NLog.LogLevel.Info);
                return true;
            }
            catch (Exception ex)
            {
                WriteNlog("Error occurs during running the process: ", NLog.LogLevel.Error, ex);
                return false;
            }
            finally
            {
                // Runs on success and failure alike, so a created database is dropped even when a
                // step throws.
                if (isDbCreated)
                {
                    DropDatabase();
                }

            }

        }

        protected override void WriteNlog(string message, LogLevel logLevel, Exception ex = null)
        {
            if (ex is null)
            {
                // Example: a 1200-character message is logged as its first 1000 characters plus
                // "...", while the lists below still receive the full text.
                if (message.Length <= 1000)
                {
                    logger.Log(logLevel, message.Replace("\n\r", "\n"));
                }
                else
                {
                    logger.Log(logLevel, message.Remove(1000).Replace("\n\r", "\n") + "...");
                }

                // NLog orders levels Trace < Debug < Info < Warn < Error < Fatal, so Error and
                // Fatal go to ErrorMessages, and Debug and Trace are only logged.
                if (logLevel > LogLevel.Warn)
                {
                    ErrorMessages.Add(message);
                    return;
                }
                else if (logLevel == LogLevel.Warn)
                {
                    WarningMessages.Add(message);
                    return;
                }
                else if (logLevel == LogLevel.Info)
                {
                    InfoMessages.Add(message);
                    return;
                }
            }
            else
            {
                // With an exception the passed level is not used: the message is logged as an
                // error, cut to 500 characters, and added to ErrorMessages together with
                // ex.Message.
                if (message.Length <= 500)
                {
                    logger.ErrorException(message.Replace("\n\r", "\n"), ex);
                }
                else
                {
                    logger.ErrorException(message.Remove(500).Replace("\n\r", "\n") + "...", ex);
                }

                logger.ErrorException(message, ex);
                ErrorMessages.Add(string.Format("{0} | {1}", message, ex.Message));
            }
        }
    }
}
