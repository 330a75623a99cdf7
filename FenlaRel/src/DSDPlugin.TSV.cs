/*
 * Runs a scheduled job that fetches postal data sets for two data types, drop ship and label list,
 * and loads them into SQL Server. PerformAction calls DoDownload once per type. DoDownload takes a
 * cached manifest, downloads and extracts a zip, then passes the extracted tab-separated files to
 * ImportDataSet and ImportPostalDataIntoDB. Those start one DataImporterThread per table, which
 * bulk-copies rows or runs per-table SQL. Inherited fields such as DataTypeCurrent,
 * TransactionKey, DataVersion, the downloaded-file lists and DownloadedZipFileExtractPath are
 * written by the download stage and read by the import stage, so the stages must run in that
 * order.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Data;
using System.Data.SqlClient;
using System.Security.Principal;
using System.ServiceModel;
using System.ServiceModel.Configuration;
using System.ServiceModel.Description;
using System.ServiceModel.Security;
using System.ServiceModel.Channels;
using System.Net.NetworkInformation;
using System.Diagnostics;
using System.Threading;
using System.IO;

using ICSharpCode.SharpZipLib;
using ICSharpCode.SharpZipLib.Zip;

using Microsoft.Win32;
using daltebex.Helpers.Misc;
using daltebex.Helpers.Files;
using daltebex.Helpers.Data;
using daltebex.Helpers.Notifications;
using daltebex.Shasta.Framework;
using daltebex.StorageProvider;
using wbWSDPG;

using Amazon.S3;
using Amazon.S3.Model;
using Amazon.S3.Transfer;

namespace FenlaRel
{
    // scheduled Task based Drop Ship Update service
    public class PostalDataUpdaterPlugin : PluginClientBase, PluginSDK.ISchedulePlugin
    {
        private const string _DataVersionIncremental = "999.99";

        /// <summary>
        /// Selects the work that one DataImporterThread.PostalDataMiscProcessing thread does for
        /// one table. ImportPostalDataIntoDB runs these steps across all tables of the current data
        /// type, in a fixed order for each branch.
        /// </summary>
        public enum PostalDataMiscProcessingTypes
        {
            DeleteCopyrightRecords = 0,
            /// <summary>
            /// For the DSZipFl table this runs as repeated chunked deletes; for other tables it
            /// runs as one statement.
            /// </summary>
            DeleteStaleData = 1,
            /// <summary>
            /// Used only by the full import, for tables whose file is not in the downloaded set.
            /// </summary>
            DuplicateDataToNewVersion = 2,
            GetChangeLogData = 3,
            ProcessIncrementalData = 4,
            UpdateForeignKeys = 5,
            /// <summary>
            /// Run once per import, before either the full or the incremental branch loads any
            /// data.
            /// </summary>
            AddMissingDbTableColumns = 6
        }

        /// <summary>
        /// Input and output for one table's worker thread. The caller fills the inputs, starts a
        /// thread with the context, waits on EventFinished and then reads ErrorFree. The thread
        /// fills DBTableName and DBDataTable itself.
        /// </summary>
        public class DataImporterThreadContext
        {
            /// <summary>
            /// Read only by PostalDataMiscProcessing; ImportData ignores it.
            /// </summary>
            public PostalDataMiscProcessingTypes DataProcessingType;
            public PostalDataTableBase PostalDataTable;

            public string DataFileFullName { get; set; }
            /// <summary>
            /// Set only by the plugin-level PostalDataMiscProcessing, which passes it on to
            /// GetChangeLogData.
            /// </summary>
            public string DataVersionCurrent { get; set; }
            /// <summary>
            /// Written into the VERSION column of every imported row. In the full import it is the
            /// six-character major version passed by the caller, for example "012.03".
            /// </summary>
            public string DataVersionNew { get; set; }
            public string DBConnectionStr { get; set; }
            /// <summary>
            /// Overwritten at the start of both thread entry methods, so any value the caller sets
            /// is replaced.
            /// </summary>
            public string DBTableName { get; set; }   // == PostalDataTable.DBTableName
            /// <summary>
            /// Replaced by a new table in each ImportData call. PrepareFileFieldNamesArray adds its
            /// columns, and ParseFileDataIntoDataTable appends rows to it before each bulk copy.
            /// </summary>
            public DataTable DBDataTable { get; set; }
            /// <summary>
            /// Used for logging and passed on to table methods that take the plugin.
            /// </summary>
            public PluginClientBase PluginParent { get; set; }

            /// <summary>
            /// Starts as true and is overwritten with the thread's final result just before
            /// EventFinished is set.
            /// </summary>
            public bool ErrorFree = true;
            /// <summary>
            /// Created unsignaled, and set as the last step of each thread entry method. Because
            /// ErrorFree is written first, a caller whose WaitAll has returned reads the final
            /// value. Callers close the handle after waiting.
            /// </summary>
            public EventWaitHandle EventFinished = new AutoResetEvent(false);
        }

        /// <summary>
        /// Loads tsv data into database tables
        /// </summary>
        public class DataImporterThread
        {
            /// <summary>
            /// Set at the start of each entry method and read by the private helpers, so those
            /// helpers work only after ImportData has run its first steps. The callers shown create
            /// a new DataImporterThread for every thread, so two tables never share this field.
            /// </summary>
            private DataImporterThreadContext _context;
            private readonly object _threadLocker = new object();
            /// <summary>
            /// Replacement value for DateTime fields: the default for empty columns and the
            /// substitute when a date fails to parse.
            /// </summary>
            private DateTime _minValidDateTime = DateTime.Parse("01/01/2000");

            /// <summary>
            /// Thread entry method; it takes object so it fits a ParameterizedThreadStart. It
            /// validates the table and the file, reads the file in buffers of up to 2,000,000
            /// characters, turns each buffer into rows, bulk-copies those rows, logs a summary and
            /// signals completion. GetPostalDataEffectiveDate also calls it directly on the calling
            /// thread.
            /// </summary>
            public void ImportData(object aContext)
            {
                // Gates each stage: once false, later stages are skipped, but the summary log and
                // the completion signal still run.
                bool success = true;
                DateTime dateStart = DateTime.Now;
                _context = aContext as DataImporterThreadContext;

                // Copied from the table definition so the bulk-copy destination and the log text
                // name the same table.
                _context.DBTableName = _context.PostalDataTable.DBTableName;
                string actionName = "ImportData, " + _context.DBTableName;
                string dataFileName = _context.DataFileFullName;
                List<string> sqlExceptionMessages = new List<string>();

                long fileByteCount = 0;
                int lineCount = 1;
                long fileBytesRead = 0;
                long rowCountImported = 0;
                int maxBufferSize = 0;
                string baseFileName = String.Empty;
                // Prefix shared by both catch blocks for their log text.
                string sResults = "Errors occurred while importing data file '" + dataFileName + "'.";

                try
                {
                    // These checks form an else-if chain, so only the first failing condition is
                    // logged.
                    if (String.IsNullOrEmpty(_context.DBTableName))
                    {
                        _context.PluginParent.WriteLogMessage("Invalid database table name.", "DataImporterThread.ImportData");
                        success = false;
                    }
                    else if (!File.Exists(dataFileName))
                    {
                        _context.PluginParent.WriteLogMessage("Data file '" + dataFileName + "' was not found.", "DataImporterThread.ImportData");
                        success = false;
                    }
                    else if (_context.PostalDataTable.FieldNamesFieldDataMap.Count == 0)
                    {
                        _context.PluginParent.WriteLogMessage("FieldNamesFieldDataMap is empty.", "DataImporterThread.ImportData");
                        success = false;
                    }

                    if (success)
                    {
                        baseFileName = Path.GetFileName(dataFileName);
                        // Upper limit, in characters, for each read pass.
                        maxBufferSize = 2000000;

                        FileInfo fi = new FileInfo(dataFileName);
                        fileByteCount = fi.Length;
                        // An empty file fails the import. The clamp below still runs but has no
                        // effect, because success is already false.
                        if (fileByteCount == 0)
                        {
                            _context.PluginParent.WriteLogMessage("No data exists in file '" + dataFileName + "'.", "DataImporterThread.ImportData");
                            success = false;
                        }
                        // A file smaller than 2,000,000 bytes is read in one buffer of exactly its
                        // length.
                        if (fileByteCount < maxBufferSize)
                        {
                            maxBufferSize = (int)fileByteCount;
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Covers failures from File and FileInfo access during the checks above.
                    _context.PluginParent.WriteLogMessage(sResults + " Error: " + ex.GetExceptionMessage(), "DataImporterThread.ImportData");
                    success = false;
                }

                // start the import process
                if (success)
                {
                    // The connection, bulk-copy object and command are created outside the try so
                    // the finally block can release them however the import ends.
                    SqlConnection dbConnection = new SqlConnection();
                    // TableLock makes SqlBulkCopy take a bulk update lock on the destination for
                    // each copy. The null transaction means the batches are not enlisted in an
                    // outer transaction, so batches already committed stay when a later one fails.
                    SqlBulkCopy sqlBC = new SqlBulkCopy(dbConnection, SqlBulkCopyOptions.TableLock, null);
                    SqlCommand dbCommand = new SqlCommand();
                    DbHelperInstance dbHelperI = new DbHelperInstance();
                    try
                    {
                        dbCommand.Connection = dbConnection;
                        // A timeout of 0 means the command never times out.
                        dbCommand.CommandTimeout = 0;

                        // Open connection
                        dbConnection.ConnectionString = _context.DBConnectionStr;
                        dbConnection.Open();

                        // A StreamReader opened from a path reads UTF-8 by default and detects a
                        // byte order mark, so the counts below are characters, not bytes.
                        using (StreamReader streamReader = new StreamReader(dataFileName))
                        {
                            bool eof = false;
                            string[] fileFieldNamesArray = null;
                            string[] fileFieldMappingArray = null;
                            string[] fieldTerminators = { "\t" };
                            // Environment.NewLine is "\r\n" on Windows, so lines are split only on
                            // that pair, not on a lone "\n" or "\r".
                            string[] lineTerminators = { Environment.NewLine };
                            string[] lineDataArray;
                            // Both buffers are allocated once at the clamped size and reused for
                            // every pass.
                            char[] charBuffer = new char[maxBufferSize];
                            StringBuilder sbBuffer = new StringBuilder(maxBufferSize);
                            sqlBC.DestinationTableName = _context.DBTableName;
                            _context.DBDataTable = new System.Data.DataTable();

                            // Must run before the loop. It consumes the header line, so the loop
                            // starts at the first data line, and it defines the DataTable's
                            // columns.
                            PrepareFileFieldNamesArray(streamReader, fieldTerminators, ref fileFieldNamesArray, ref fileFieldMappingArray);

                            while (!eof)
                            {
                                // Read returns the number of characters actually read, which can
                                // be fewer than requested and is 0 at the end of the stream.
                                int bytesInBuffer = streamReader.Read(charBuffer, 0, maxBufferSize);
                                fileBytesRead += bytesInBuffer;
                                // Clears the builder so each pass holds only the current chunk.
                                sbBuffer.Remove(0, sbBuffer.Length);
                                sbBuffer.Append(charBuffer, 0, bytesInBuffer);

                                // the next statement is required for sqlBC !!!...
                                if (bytesInBuffer > 0 && charBuffer[bytesInBuffer - 1] != '\n') sbBuffer.Append(streamReader.ReadLine());  // close the last line of any buffered data for import (not using again)
                                
                                // A pass that yields no text ends the loop immediately.
                                if (sbBuffer.Length < 1) { eof = true; break; }
                                string dataFileContents = sbBuffer.ToString();

                                // check for and remove tab characters embedded in fields that are quoted (see LLFR and LLMAX)
                                Regex regexQuotedFields = new Regex("\t\"([^\"]*\t[^\"]*)\"\t");
                                foreach (Match regexQuotedField in regexQuotedFields.Matches(dataFileContents))
                                {
                                    dataFileContents = dataFileContents.Replace(regexQuotedField.Groups[1].Value, regexQuotedField.Groups[1].Value.Replace("\t", "$$ReplacedTab$$"));
                                }

                                // All double quotes are stripped after the tab fix, so quote
                                // characters never reach the table.
                                dataFileContents = dataFileContents.Replace("\"", "");
                                // RemoveEmptyEntries drops blank lines, so they neither count
                                // toward lineCount nor get reported as corrupt.
                                lineDataArray = dataFileContents.Split(lineTerminators, StringSplitOptions.RemoveEmptyEntries);

                                // lineCount is passed by reference so numbering continues across
                                // buffers.
                                ParseFileDataIntoDataTable(lineDataArray, fieldTerminators, fileFieldNamesArray, fileFieldMappingArray, baseFileName, ref lineCount);

                                // A pass that produced no valid rows skips the bulk copy.
                                if (_context.DBDataTable.Rows.Count > 0)
                                {
                                    // Batch size is capped at 5000 rows; a 1200-row chunk uses
                                    // 1200.
                                    sqlBC.BatchSize = (_context.DBDataTable.Rows.Count <= 5000 ? _context.DBDataTable.Rows.Count : 5000);
                                    // BulkCopyDataWithRetries adds messages to
                                    // sqlExceptionMessages. On false those messages are logged and
                                    // eof is set, so the rest of the file is not read.
                                    if (!dbHelperI.BulkCopyDataWithRetries(sqlBC, _context.DBDataTable, dbConnection, sqlExceptionMessages))
                                    {
                                        _context.PluginParent.WriteLogMessage(sqlExceptionMessages, "DataImporterThread.ImportData");
                                        success = false;
                                        eof = true;
                                    }
                                }

                                // always check for end of file since there may be multi-line rows (macs)
                                if (fileBytesRead == fileByteCount || streamReader.EndOfStream)
                                {
                                    eof = true;
                                }
                            }
                        }

                        // lineCount starts at 1 and counts every parsed line, skipped ones
                        // included, so this is lines read rather than rows inserted.
                        rowCountImported = lineCount - 1; // adjust for 1 based lineCounter
                    }
                    catch (Exception ex)
                    {
                        // An error while opening the connection, reading or parsing ends up here,
                        // and the rows counted so far are not reported.
                        _context.PluginParent.WriteLogMessage(sResults + " Error: " + ex.GetExceptionMessage(), "DataImporterThread.ImportData");
                        success = false;
                    }
                    finally
                    {
                        // close things.
                        dbConnection.Close();
                        dbCommand.Connection = null;
                        dbCommand.Dispose();
                        sqlBC.Close();
                        sqlBC = null;
                        dbConnection.Dispose();
                    }
                }

                // The summary contains the table name, the result, the line-based row count and
                // the elapsed seconds.
                string resultText = actionName + ", " + TimeHelpers.FinishedNowMsg(success) + ". " + rowCountImported.ToString() + " rows imported. " + TimeHelpers.DurationInSecondsNowMsg(dateStart);
                _context.PluginParent.WriteLogMessage(resultText, "DataImporterThread.ImportData");
                // ErrorFree is written before the event is set, so a waiter never reads a stale
                // result.
                _context.ErrorFree = success;
                // Must stay the final step: WaitAll callers block until every context's event is
                // set.
                _context.EventFinished.Set();
            }

            /// <summary>
            /// Thread entry method for per-table SQL steps. It picks a statement from the table
            /// definition according to DataProcessingType, or hands the work to a table method,
            /// then runs any statement it built. It logs and signals in the same way as ImportData.
            /// </summary>
            public void PostalDataMiscProcessing(object aContext)
            {
                bool success = true;
                DateTime dateStart = DateTime.Now;
                _context = aContext as DataImporterThreadContext;

                // Taken from the table definition for the same reason as in ImportData.
                _context.DBTableName = _context.PostalDataTable.DBTableName;
                string actionName = "PostalDataMiscProcessing, " + _context.DataProcessingType.ToString() + ", " + _context.DBTableName;
                int rowsAffected = 0;

                // An empty table name skips all processing, but the result is still logged and
                // signalled.
                if (String.IsNullOrEmpty(_context.DBTableName))
                {
                    _context.PluginParent.WriteLogMessage("Invalid database table name.", "DataImporterThread.PostalDataMiscProcessing");
                    success = false;
                }

                if (success)
                {
                    try
                    {
                        StringBuilder sbCommand = new StringBuilder(1024);
                        // One helper per thread, bound to the context's connection string.
                        DbHelperInstance dbHelperI = new DbHelperInstance(_context.DBConnectionStr, "");
                        switch (_context.DataProcessingType)
                        {
                            case PostalDataMiscProcessingTypes.AddMissingDbTableColumns:
                                sbCommand.Append(_context.PostalDataTable.SqlStatementAddMissingDbTableColumns);
                                break;
                            case PostalDataMiscProcessingTypes.DeleteCopyrightRecords:
                                sbCommand.Append(_context.PostalDataTable.SqlStatementDeleteCopyrightRecords);
                                break;
                            case PostalDataMiscProcessingTypes.DeleteStaleData:
                                // The name comparison is exact and case-sensitive; only this table
                                // is purged in chunks.
                                if (_context.DBTableName == "DSZipFl")
                                {
                                    rowsAffected = DeleteStaleZipFl(_context, dbHelperI);
                                }
                                else
                                {
                                    sbCommand.Append(_context.PostalDataTable.SqlStatementDeleteObsoleteData);
                                }
                                break;
                            case PostalDataMiscProcessingTypes.DuplicateDataToNewVersion:
                                sbCommand.Append(_context.PostalDataTable.SqlStatementDuplicateDataToNewVersion);
                                break;
                            case PostalDataMiscProcessingTypes.GetChangeLogData:
                                // Fills the table object's PostalDataChangesInfoList, which the
                                // plugin reads after the wait. rowsAffected stays 0 for this type.
                                _context.PostalDataTable.GetChangeLogData(_context.PluginParent, _context.DBConnectionStr, _context.DataVersionCurrent, _context.DataVersionNew);
                                break;
                            case PostalDataMiscProcessingTypes.ProcessIncrementalData:
                                // Only this type takes its success from a return value; the others
                                // fail only by throwing.
                                success = _context.PostalDataTable.ProcessIncrementalData(_context.PluginParent, _context.DBConnectionStr);
                                break;
                            case PostalDataMiscProcessingTypes.UpdateForeignKeys:
                                sbCommand.Append(_context.PostalDataTable.SqlStatementUpdateForeignKeys);
                                break;
                        }

                        // Cases that run their own work leave the builder empty, so no statement
                        // is executed for them.
                        if (sbCommand.Length > 1)
                        {
                            // The count returned by SqlExecuteNonQuery becomes rowsAffected in the
                            // summary. A table definition that supplies an empty statement for a
                            // type is skipped in the same way.
                            rowsAffected = dbHelperI.SqlExecuteNonQuery(sbCommand.ToString());
                        }
                    }
                    catch (Exception ex)
                    {
                        // Any exception from the statement or from the table methods marks this
                        // table failed, which fails the combined step for its caller.
                        _context.PluginParent.WriteLogMessage("Errors occurred during post-import processing for table '" + _context.DBTableName + "'. Error: " + ex.GetExceptionMessage(), "DataImporterThread.PostalDataMiscProcessing");
                        success = false;
                    }
                }

                string resultText = actionName + ", " + TimeHelpers.FinishedNowMsg(success) + ". " + rowsAffected.ToString() + " rows affected. " + TimeHelpers.DurationInSecondsNowMsg(dateStart);
                _context.PluginParent.WriteLogMessage(resultText, "DataImporterThread.PostalDataMiscProcessing");
                _context.ErrorFree = success;
                _context.EventFinished.Set();
            }

            /// <summary>
            /// Repeats the rewritten delete until a pass deletes nothing, and returns the total.
            /// Example: with 250,000 stale rows the passes delete 100,000, 100,000, 50,000 and 0,
            /// so four statements run and 250,000 is returned.
            /// </summary>
            private int DeleteStaleZipFl(DataImporterThreadContext context, DbHelperInstance dbHelperI)
            {
                int recordsDeletedCount = 0;
                int recordsDeleted = 0;
                // DSZipFl is purged in chunks of 100000 rows until a pass deletes nothing; this
                // relies on the statement starting with "Delete " in that exact casing.
                string stmtDelete = context.PostalDataTable.SqlStatementDeleteObsoleteData.Replace("Delete ", "Delete Top(100000) ");

                // The first pass runs before the loop, so a table with nothing stale costs one
                // statement and returns 0.
                recordsDeleted = dbHelperI.SqlExecuteNonQuery(stmtDelete);
                while (recordsDeleted > 0)
                {
                    recordsDeletedCount += recordsDeleted;
                    recordsDeleted = dbHelperI.SqlExecuteNonQuery(stmtDelete);
                }

                return recordsDeletedCount;
            }

            /// <summary>
            /// Maps a header name to the column's slot index, type and maximum length through
            /// FieldNamesFieldDataMap. A name not in the map returns -1. Header names are
            /// upper-cased in PrepareFileFieldNamesArray, so map keys must be upper case unless the
            /// dictionary's comparer ignores case.
            /// </summary>
            private int GetColumnIndexForFieldName(string fieldName, ref SqlDbType fieldType, ref int fieldLength)
            {
                int fieldIndex = -1;

                // Reset before the lookup so a missing field does not leave the previous field's
                // type and length in the caller's variables.
                fieldLength = 0;
                fieldType = SqlDbType.VarChar;

                try
                {
                    if (_context.PostalDataTable.FieldNamesFieldDataMap.ContainsKey(fieldName))
                    {
                        PostalDataField pdField = _context.PostalDataTable.FieldNamesFieldDataMap[fieldName];
                        fieldIndex = pdField.Index;
                        fieldLength = pdField.Length;
                        fieldType = pdField.Type;
                    }
                }
                catch (Exception)
                {
                }

                // An exception during the lookup is swallowed, and the result is -1 unless the
                // index had already been read.
                return fieldIndex;
            }

            /// <summary>
            /// Converts each text line into a DataRow. Header position f is mapped to slot ix, each
            /// value is converted by the column's type into fieldMappingArray, the VERSION slot is
            /// overwritten, and the array becomes the row. lineCount advances for every line, kept
            /// or skipped.
            /// </summary>
            private void ParseFileDataIntoDataTable(string[] linesArray, string[] fieldTerminators, string[] fieldNamesArray, string[] fieldMappingArray,
                                                    string dataFileName, ref int lineCount)
            {
                DataRow drow;
                string[] linefields;
                int flen = 0;
                SqlDbType ftype = SqlDbType.Char;

                for (int l = 0; l < linesArray.Length; l++)
                {
                    lineCount++;
                    // StringSplitOptions.None keeps empty fields, so "A\t\tC" gives three fields
                    // and still passes the count check against a three-column header.
                    linefields = linesArray[l].Split(fieldTerminators, StringSplitOptions.None);
                    // A line is imported only when its field count equals the header's; any other
                    // count is logged as corrupt and skipped.
                    if (linefields.Length == fieldNamesArray.Length)
                    {
                        for (int f = 0, ix = 0; (f < linefields.Length) && (f < fieldNamesArray.Length); f++)
                        {
                            // Header columns without a map entry return -1 and are ignored, but
                            // they still count toward the field-count check.
                            ix = GetColumnIndexForFieldName(fieldNamesArray[f], ref ftype, ref flen);
                            if (ix > -1)
                            {
                                // Values are trimmed before conversion and before the length
                                // check, so surrounding spaces never cause truncation.
                                string stringValue = linefields[f].Trim();
                                switch (ftype)
                                {
                                    case SqlDbType.DateTime:
                                        // Every DataColumn here was created without a type and so
                                        // holds strings; the date goes back into the array as
                                        // culture-formatted short-date text.
                                        DateTime date = stringValue.StringToDateTime();
                                        if (date == DateTime.MinValue)
                                        {
                                            date = _minValidDateTime;
                                        }
                                        // Dates that fail to parse become 01/01/2000 rather than
                                        // DateTime.MinValue, keeping the value inside the range
                                        // SQL datetime accepts.
                                        fieldMappingArray[ix] = date.ToShortDateString();
                                        break;
                                    case SqlDbType.Int:
                                        // Stored back as text for the same reason; the conversion
                                        // normalizes the value before it reaches the string
                                        // column.
                                        int sValue = stringValue.StringToInt32();
                                        fieldMappingArray[ix] = sValue.ToString();
                                        break;
                                    default:
                                        // The placeholder is turned back into a tab before the
                                        // length check. Without this, the 15-character placeholder
                                        // would count toward the limit and could be cut in half.
                                        stringValue = stringValue.Replace("$$ReplacedTab$$", "\t");
                                        // Text longer than the mapped column length is truncated,
                                        // e.g. a 12-character value with Length 10 keeps its first
                                        // 10 characters.
                                        if (stringValue.Length > flen)
                                        {
                                            fieldMappingArray[ix] = stringValue.Substring(0, flen);
                                        }
                                        else
                                        {
                                            fieldMappingArray[ix] = stringValue;
                                        }
                                        break;
                                }
                            }
                        }

                        // The VERSION column is always overwritten with the context's new version,
                        // whatever the file holds.
                        int versionIndex = GetColumnIndexForFieldName("VERSION", ref ftype, ref flen);
                        if (versionIndex > -1)
                        {
                            fieldMappingArray[versionIndex] = _context.DataVersionNew;
                        }

                        // The new row has the columns added in PrepareFileFieldNamesArray, which
                        // line up with fieldMappingArray slot by slot.
                        drow = _context.DBDataTable.NewRow();
                        // fieldMappingArray is reused for every row; cells not set by the line
                        // keep the last row's value rather than the defaults from
                        // PrepareFileFieldNamesArray.
                        drow.ItemArray = fieldMappingArray;
                        _context.DBDataTable.Rows.Add(drow);
                    }
                    else
                    {
                        _context.PluginParent.WriteLogMessage("Line " + lineCount.ToString() + " of file '" + dataFileName + "' appears to be corrupt and was not imported.", "ParseFileDataIntoDataTable");
                    }
                }
            }

            /// <summary>
            /// Reads the header line and prepares the reusable value array. ImportData has already
            /// rejected zero-length files, so ReadLine returns a header here. Quotes are removed
            /// and names are upper-cased before splitting on tabs.
            /// </summary>
            private void PrepareFileFieldNamesArray(StreamReader streamReader, string[] fieldTerminators, ref string[] fieldNamesArray, ref string[] fieldMappingArray)
            {
                // read first line of file and build array of column names
                string firstLine = streamReader.ReadLine().Replace("\"", "").ToUpper();
                // The number of header fields becomes the field count that every data line must
                // match in ParseFileDataIntoDataTable.
                fieldNamesArray = firstLine.Split(fieldTerminators, StringSplitOptions.None);
                // Array slots are indexed by PostalDataField.Index, so indexes must run 0..Count-1
                // in the same order the columns are added below.
                fieldMappingArray = new string[_context.PostalDataTable.FieldNamesFieldDataMap.Count];

                // foreach field in field list
                foreach (KeyValuePair<string, PostalDataField> fd in _context.PostalDataTable.FieldNamesFieldDataMap)
                {
                    // add corresponding columns to new datatable
                    _context.DBDataTable.Columns.Add(new DataColumn(fd.Value.Name));

                    // prepare nulls or int zero or blanks for the fieldList
                    switch (fd.Value.Type)
                    {
                        // Defaults by type: the 2000-01-01 short date, "0" for integers, and an
                        // empty string otherwise. No line writes the columns missing from the file
                        // header, so those keep these defaults in every row.
                        case SqlDbType.DateTime:
                            fieldMappingArray[fd.Value.Index] = _minValidDateTime.ToShortDateString();
                            break;
                        case SqlDbType.Int:
                            fieldMappingArray[fd.Value.Index] = "0";
                            break;
                        default:
                            fieldMappingArray[fd.Value.Index] = string.Empty;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Sets the drop ship identity as the starting state; PerformAction resets these fields
        /// before each data type anyway.
        /// </summary>
        public PostalDataUpdaterPlugin()
            : base()
        {
            this._plugInNameAbbrev = "DSDTSVPI";
            this._plugInName = "Postal Data Updater";
            this._pluginRegistryKeyPath = @"SOFTWARE\DalteBex\Scheduler\PELRIREN\DropShipDataTSV";
            DataTypeCurrent = DataTypeDropShip;

            GetConfigurationsXmlFilePathFromRegistry();

            // ServicePointManager is process-wide, so TLS 1.2 applies to every later HTTP
            // connection in this process, not only to this plugin.
            System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;
            System.Net.WebRequest.DefaultWebProxy.Credentials = System.Net.CredentialCache.DefaultCredentials;  // fixes .net error: "The request was aborted: Could not create SSL/TLS secure channel"
        }

        /// <summary>
        /// Cleared at the start of each ImportPostalDataIntoDB call, filled after a
        /// GetChangeLogData step, and written out by PopulateChangesLogFile.
        /// </summary>
        private List<daltebex.wbPlugInX.PostalDataChangeInfo> _postalDataChangesInfoList = new List<daltebex.wbPlugInX.PostalDataChangeInfo>();
        /// <summary>
        /// Reset and then set by GetPostalDataEffectiveDate before GetPostalDataTablesList passes
        /// it to the DSFacility, DSMstrFl and DSZipFl tables and to the label list control table.
        /// </summary>
        private int _tsvFilesVersion = 1; // WBLL not available, WBLLExpDt not available, this is 1
                                          // WBLLExpDt available this is 2

        public PluginSDK.PerformedStatusResult PerformAction()
        {
            _schedulerID = ConfigDataCurrent.Id; //must have scheduler id handled - esp. for file name of processstatus and manifest file
            PluginSDK.PerformedStatusResult dropShipStatus = new PluginSDK.PerformedStatusResult();
            PluginSDK.PerformedStatusResult dsDownloadStatus = new PluginSDK.PerformedStatusResult();
            PluginSDK.PerformedStatusResult llDownloadStatus = new PluginSDK.PerformedStatusResult();
            daltebex.WizardPlugInBase.PluginStatsHelper.MakeStatINT("SCHEDULERSERVICESTATS", "INT_POSTALDATAUPDATER", 1);
            try
            {
                // don't want errors if TSV never runs, but has the info in the data center config
                string postalDataFilesRootPath = Path.Combine(ConfigDataCurrent.DropShipDataRootPath, @"TSV");
                // Each data type runs in its own try, so a drop ship failure does not stop the
                // label list run; both results are combined below.
                try
                {
                    // DoDownload and everything it calls read DataTypeCurrent, the name
                    // abbreviation, the registry path and StatusFileFullName from this instance,
                    // so all four must be set before each call.
                    DataTypeCurrent = DataTypeDropShip;
                    _plugInNameAbbrev = "DSDTSVPI";
                    _pluginRegistryKeyPath = @"SOFTWARE\DalteBex\Scheduler\PELRIREN\DropShipDataTSV";
                    // Every ".xml" in the configured name gets the data version suffix; with
                    // DropShipDataVersion 3, "X.xml" becomes "XV3.xml".
                    StatusFileFullName = Path.Combine(postalDataFilesRootPath, DataTypeCurrent, StatusFileNameDropShip.Replace(".xml", String.Format("V{0}.xml", ConfigDataCurrent.DropShipDataVersion)));
                    dsDownloadStatus = DoDownload(postalDataFilesRootPath, "netdsdd.example", ConfigDataCurrent.WebServiceURIDropShipTSV, ConfigDataCurrent.GetFullDataSet);
                }
                catch (Exception ex)
                {
                    dsDownloadStatus.Success = false;
                    dsDownloadStatus.ExceptionMessage = ex.GetExceptionMessage();
                }

                try
                {
                    DataTypeCurrent = DataTypeLabelList;
                    _plugInNameAbbrev = "LLDTSVPI";
                    _pluginRegistryKeyPath = @"SOFTWARE\DalteBex\Scheduler\PELRIREN\LabelListDataTSV";
                    StatusFileFullName = Path.Combine(postalDataFilesRootPath, DataTypeCurrent, StatusFileNameLabelList.Replace(".xml", String.Format("V{0}.xml", ConfigDataCurrent.DropShipDataVersion)));
                    llDownloadStatus = DoDownload(postalDataFilesRootPath, "netlldd.example", ConfigDataCurrent.WebServiceURILabelListsTSV, ConfigDataCurrent.GetFullDataSet);
                }
                catch (Exception ex)
                {
                    llDownloadStatus.Success = false;
                    llDownloadStatus.ExceptionMessage = ex.GetExceptionMessage();
                }

                // Messages from the two types are joined with a space, even when one of them is
                // empty.
                dropShipStatus.ExceptionMessage = dsDownloadStatus.ExceptionMessage + " " + llDownloadStatus.ExceptionMessage;
                dropShipStatus.Message = dsDownloadStatus.Message + " " + llDownloadStatus.Message;
                // The combined run succeeds only if both data types succeed.
                dropShipStatus.Success = dsDownloadStatus.Success && llDownloadStatus.Success;
                List<System.Diagnostics.EventLogEntryType> evlist = new List<EventLogEntryType> { dsDownloadStatus.EventlogEntry, llDownloadStatus.EventlogEntry };
                // EventLogEntryType has Error = 1, Warning = 2 and Information = 4, so Min picks
                // the more severe of the two entries.
                dropShipStatus.EventlogEntry = evlist.Min();
            }
            catch (Exception ex)
            {
                string s = ex.GetExceptionMessage();
                Logger.ErrorException("[PerformAction] failed for " + this._plugInName + ".", ex);
                // Only the message text is passed on in the new exception, not the original
                // exception or its stack.
                throw new Exception(s);
            }

            return dropShipStatus;
        }

        /// <summary>
        /// Used for downloading Drop Ship and Label List data.
        /// </summary>
        /// <param name="dropShipDataWorkingPath"></param>
        /// <param name="amazonBucketName"></param>
        public virtual PluginSDK.PerformedStatusResult DoDownload(string dropShipDataWorkingPath, string amazonBucketName, string endPointURI, bool downloadFullDataSet)
        {
            // Its Success value is checked after the folder step, so a failure to create the
            // folder skips the download and goes straight to the failure status.
            PluginSDK.PerformedStatusResult actionResult = new PluginSDK.PerformedStatusResult();
            string actionName = String.Empty;
            string resultText = String.Empty;
            // Holds the status file open for the whole method. The finally block releases it,
            // which ends the exclusive run.
            FileStream statusFileStream = null;

            try
            {
                // check for and create data download working folder
                try
                {
                    // A failure here does not return early; it only sets Success to false, which
                    // skips the download below.
                    if (!Directory.Exists(dropShipDataWorkingPath))
                    {
                        Logger.Info(DataTypeCurrent + "TSV: Creating data download working folder.");
                        Directory.CreateDirectory(dropShipDataWorkingPath);
                    }
                }
                catch (Exception ex)
                {
                    resultText = DataTypeCurrent + "TSV: Could not create data download working folder.";
                    Logger.ErrorException(resultText, ex);
                    actionResult.Message = resultText;
                    actionResult.ExceptionMessage = ex.GetExceptionMessage();
                    actionResult.Success = false;
                }

                // try to load from processstatus.xml
                if (LoadProcessStatusInfoIfFileNotLocked(ref statusFileStream))  // NOTE: MUST have this to avoid multiple schedule hit overruns
                {
                    // get current date version and create new status values

                    string previousDataVersion = DownloadStatusValues.OnSchedule.DataVersion;
                    DownloadStatusValues.OnSchedule.GetFullDataSet = downloadFullDataSet;
                    // Cleared so that file names from the previous type within the same
                    // PerformAction call do not carry over.
                    DownloadedFilesListRegular.Clear();
                    DownloadedFilesListS3.Clear();

                    if (actionResult.Success)
                    {
                        Logger.Info(DataTypeCurrent + "TSV: Starting new data download.");
                        // InProgress is saved to the status file before the download starts, so
                        // the file shows a running download while it proceeds.
                        DownloadStatusValues.OnSchedule.Status = EnumDropShipDataStatus.InProgress;
                        DownloadStatusValues.OnSchedule.DateTime = DateTime.Now;
                        SaveProcessStatusInfoToFile(statusFileStream);

                        // A forced full set clears the previous version so the service treats the
                        // client as having no data.
                        if (ConfigDataCurrent.GetFullDataSet)
                        {
                            previousDataVersion = DataVersionNotValid;
                        }


                        // Matched with Contains rather than equality, so any type value that
                        // includes the label list name takes this branch.
                        if (DataTypeCurrent.Contains(DataTypeLabelList))
                        {
                            actionResult = DownloadRESTfulLLPostalData(dropShipDataWorkingPath, "", previousDataVersion, downloadFullDataSet, amazonBucketName, ConfigDataCurrent.WebServiceURILabelListsTSV);
                        }
                        else
                        {
                            actionResult = DownloadRESTfulDSPostalData(dropShipDataWorkingPath, "", previousDataVersion, downloadFullDataSet, amazonBucketName, ConfigDataCurrent.WebServiceURILabelListsTSV);
                        }


                    }

                    if (actionResult.Success)
                    {
                        // DataVersion comes from the manifest. Even after a successful download,
                        // an empty or invalid version fails the run.
                        if (String.IsNullOrEmpty(DataVersion) || DataVersion == DataVersionNotValid)
                        {
                            resultText = DataTypeCurrent + "TSV: Data version in manifest ('" + DataVersion + "') is not valid.";
                            Logger.Error(resultText);
                            actionResult.Message = resultText;
                            actionResult.Success = false;
                        }
                    }

                    // The failure and its messages are written to the status file before anything
                    // else runs.
                    if (!actionResult.Success)
                    {
                        Logger.Error(DataTypeCurrent + "TSV: Data download failed.");

                        DownloadStatusValues.OnSchedule.Status = EnumDropShipDataStatus.Failed;
                        DownloadStatusValues.OnSchedule.DateTime = DateTime.Now;
                        DownloadStatusValues.OnSchedule.Message = actionResult.Message;
                        DownloadStatusValues.OnSchedule.ExceptionMsg = actionResult.ExceptionMessage;
                        SaveProcessStatusInfoToFile(statusFileStream);
                    }

                    // Import only runs when the download marked new data; otherwise the run still
                    // succeeds with no changes.
                    if (actionResult.Success && DataUpdateIsRequired) //there are data updates available OR no updates are available, but updates w/o data are available
                    {
                        DownloadStatusValues.OnSchedule.Status = EnumDropShipDataStatus.Complete;
                        DownloadStatusValues.OnSchedule.DateTime = DateTime.Now;
                        DownloadStatusValues.OnSchedule.Message = actionResult.Message;
                        DownloadStatusValues.OnSchedule.ExceptionMsg = String.Empty;
                        SaveProcessStatusInfoToFile(statusFileStream);
                        Logger.Info(DataTypeCurrent + "TSV: " + String.Format(FenlaRel.Properties.Resources.DownloadSuccessful, InitElapsedTime.DurationInSeconds(), DownloadElapsedTime.DurationInSeconds()));

                        // Both lists are empty when the download supplied no files, and then
                        // import is skipped.
                        if (DownloadedFilesListS3.Count > 0 || DownloadedFilesListRegular.Count > 0)
                        {
                            // DataIsFullSet was set by the download stage and decides between the
                            // full and the incremental import.
                            actionResult = ImportDataSet(statusFileStream, DataIsFullSet);

                            if (actionResult.Success)
                            {
                                resultText = DataTypeCurrent + "TSV: " + String.Format(FenlaRel.Properties.Resources.DataSuccessfullyApplied, TransactionKey);
                                Logger.Info(resultText);
                                // On success the import's own message is replaced by a single
                                // success message that names the transaction key.
                                actionResult = new PluginSDK.PerformedStatusResult(true, false, resultText, String.Empty);
                            }
                        }
                    }

                    if (actionResult.Success)
                    {
                        // The new data version is saved only on overall success, so a failed run
                        // is retried from the old version next time.
                        SaveProcessStatusInfoToFile(ref statusFileStream, DataVersion, String.Empty);  // save process status information
                    }
                }
                else
                {
                    // Reached when LoadProcessStatusInfoIfFileNotLocked reports that another run
                    // holds the status file; this run then downloads nothing.
                    resultText = DataTypeCurrent + "TSV: " + FenlaRel.Properties.Resources.MultipleInstancesAreRunning;
                    Logger.Info(resultText);
                    actionResult = new PluginSDK.PerformedStatusResult(true, false, resultText, String.Empty);
                }

            }
            catch (Exception ex)
            {
                resultText = DataTypeCurrent + "TSV: " + String.Format(FenlaRel.Properties.Resources.DownloadFailedUnexpectedError, TransactionKey);
                Logger.ErrorException(resultText, ex);
                // Unexpected errors are also passed to sesAdapter with the exception text.
                sesAdapter.SendBySES(resultText, ex.GetExceptionMessage());
                actionResult = new PluginSDK.PerformedStatusResult(false, true, resultText, ex.GetExceptionMessage(), EventLogEntryType.Error);
            }
            finally
            {
                // cleanup
                try
                {
                    // Releases the status file even after an exception. Cleanup errors are
                    // swallowed so they cannot replace the result.
                    CloseAndUnlockFileStream(ref statusFileStream);

                    // The extract folder is removed even after failure so leftover zip and tsv
                    // files never feed a later import.
                    if (Directory.Exists(DownloadedZipFileExtractPath))
                    {
                        // remove any remaining zip or tsv files
                        FileHelpers.deleteFilesFromFolder(DownloadedZipFileExtractPath, "*.*", false);
                        // Directory.Delete without the recursive flag throws if anything remains
                        // in the folder, and the empty catch swallows that.
                        Directory.Delete(DownloadedZipFileExtractPath);
                    }
                }
                catch { }
            }

            if (!actionResult.Success)
            {
                // Any failure result is logged as an Error entry, whatever entry type was set
                // earlier.
                actionResult.EventlogEntry = EventLogEntryType.Error;
            }

            // Every run logs its final message, whether it succeeded or failed.
            WriteLogMessage(actionResult.Message, "DoDownload");
            return actionResult;
        }

        public PluginSDK.PerformedStatusResult DownloadRESTfulDSPostalData(string dropShipDataWorkingPath, string wwid, string previousDataVersion, bool forceFullDownload, string amazonBucketName, string endPointDataDownloadService)
        {
            // Only the working path and the previous version are passed on; the manifest list
            // supplies everything else for the drop ship service.
            return DownloadRESTfulPostalData(dropShipDataWorkingPath, previousDataVersion, DSDataService.DropShip);
        }

        public PluginSDK.PerformedStatusResult DownloadRESTfulLLPostalData(string dropShipDataWorkingPath, string wwid, string previousDataVersion, bool forceFullDownload, string amazonBucketName, string endPointDataDownloadService)
        {
            // The same as the drop ship wrapper, but it selects the label list service entry.
            return DownloadRESTfulPostalData(dropShipDataWorkingPath, previousDataVersion, DSDataService.LabelList);
        }

        /// <summary>
        /// Takes the prefetched manifest for the service from PluginClientBase.DSManifestList and
        /// copies it into DataVersion, TransactionKey and DownloadManifestEntity. When data is
        /// offered, it downloads the zip, extracts it next to the zip, saves the manifest and sets
        /// the flags DoDownload checks. Each exception type maps to its own message.
        /// </summary>
        private PluginSDK.PerformedStatusResult DownloadRESTfulPostalData(string dropShipDataWorkingPath, string previousDataVersion, DSDataService dataService)
        {
            PluginSDK.PerformedStatusResult actionResult = new PluginSDK.PerformedStatusResult();
            string resultText = string.Empty;
            string manifestXml = String.Empty;
            DateTime downloadStart = DateTime.Now;

            try
            {
                // The manifest is saved in the data type's subfolder, with the data version in the
                // file name.
                ManifestFileFullName = Path.Combine(dropShipDataWorkingPath, DataTypeCurrent, String.Format(@"ManifestV{0}.xml", ConfigDataCurrent.DropShipDataVersion));
                new DSVersionedString(previousDataVersion);

                // If no manifest matches the service, manifest is null and the next line throws,
                // landing in the general catch.
                DownloadServiceManifest manifest = PluginClientBase.DSManifestList.FirstOrDefault(m => m.Item1 == dataService)?.Item2;

                // TransactionKey is set first because the extract folder and all messages use it.
                TransactionKey = manifest.TransactionKey;
                // Success is set before the work; any catch below overwrites it.
                actionResult.Success = true;
                actionResult.DoRetry = false;
                actionResult.Message = String.Format("{0}: Download completed successfully for transaction key '{1}'.", DataTypeCurrent, TransactionKey);

                DataVersion = manifest.Version;
                DownloadManifestEntity.ConverterVersion = manifest.Converter;
                DownloadManifestEntity.DataVersion = manifest.Version;
                DownloadManifestEntity.FileSize = manifest.FileSize;
                DownloadManifestEntity.FullSet = manifest.FullSet;
                DownloadManifestEntity.Service = manifest.Service;
                DownloadManifestEntity.TransactionKey = manifest.TransactionKey;
                DownloadManifestEntity.UTCDate = manifest.UTCDate;

                // Each transaction gets its own folder, which DoDownload's finally block later
                // empties and removes.
                DownloadedZipFileExtractPath = Path.Combine(dropShipDataWorkingPath, TransactionKey.ToString());
                if (!Directory.Exists(DownloadedZipFileExtractPath))
                {
                    Directory.CreateDirectory(DownloadedZipFileExtractPath);
                }

                // With no data the method returns early, leaving DataUpdateIsRequired false so
                // DoDownload skips the import; the empty folder is still removed by DoDownload.
                if (!manifest.DataAvailable)
                {
                    DataUpdateIsRequired = false;
                    resultText = DataTypeCurrent + "TSV: No new data updates are available.";
                    Logger.Info(resultText);
                    return new PluginSDK.PerformedStatusResult(true, false, resultText, String.Empty);
                }

                Logger.Info(DataTypeCurrent + "TSV: New data updates are available.");

                // The storage provider is initialized with credentials before any transfer.
                StorageProvider.Value.Initialize(new StorageSettings()
                {
                    AccessKey = daltebex.CommonX.Discreet.AmSP_GetKey(),
                    SecretKey = daltebex.CommonX.Discreet.AmSP_GetKeySec()
                });

                // Recording the S3 file in the manifest entity means the saved manifest XML lists
                // the zip.
                DownloadManifestEntity.FilesS3.Add(new PluginClientBase.ManifestFile()
                {
                    ContentType = "application/x-zip-compressed",
                    Name = manifest.S3File.Name,
                    Size = manifest.S3File.Size
                });

                Logger.Info(DataTypeCurrent + "TSV: Downloading new data from Amazon S3.");
                DownloadedZipFileFullName = Path.Combine(DownloadedZipFileExtractPath, manifest.S3File.Name);
                // An existing file with the same name is deleted so a leftover partial zip is
                // never extracted.
                if (File.Exists(DownloadedZipFileFullName))
                {
                    File.Delete(DownloadedZipFileFullName);
                }

                string zipFileFullName = Path.Combine(DownloadedZipFileExtractPath, manifest.S3File.Name);
                // Wait blocks until the file is downloaded. A failure inside the task arrives
                // wrapped in AggregateException, so it reaches the general catch rather than the
                // IOException or AmazonS3Exception handlers.
                DownloadServiceHelper.GetFileV3(zipFileFullName, manifest.S3File.EndPoint).Wait();

                SaveDownloadAction(PluginClientBase.EnumDownloadAction.ExtractingS3);
                FastZip fastZip = new FastZip();
                // A null file filter extracts every entry. The files land in the same folder as
                // the zip, where ImportDataSet looks for *.tsv.
                fastZip.ExtractZip(zipFileFullName, DownloadedZipFileExtractPath, null);

                // Includes the extraction time; DoDownload reports it in its success message.
                DownloadElapsedTime = DateTime.Now.Subtract(downloadStart);

                // Serialized after FilesS3 was filled, so the saved file includes the zip entry.
                manifestXml = SerializationHelper.XmlSerialize<PluginClientBase.DownloadManifest>(DownloadManifestEntity, null);
                SaveDownloadManifestToFile(manifestXml);

                if (manifest.DataAvailable)
                {
                    // The zip name goes into both lists, so DoDownload's check that files were
                    // downloaded passes and the import runs.
                    DownloadedFilesListS3.Add(manifest.S3File.Name);
                    DownloadedFilesListRegular.Add(manifest.S3File.Name);
                }

                // Tells DoDownload that the import must run.
                DataUpdateIsRequired = true;
                // Downloads from this path are always treated as full sets.
                DataIsFullSet = true;
            }
            catch (IOException ex)
            {
                // Raised by local file work such as the delete, the folder creation or saving the
                // manifest.
                resultText = DataTypeCurrent + "TSV: " + FenlaRel.Properties.Resources.DownloadFailedManifestOpenError;
                Logger.ErrorException(resultText, ex);
                actionResult.Message = resultText;
                actionResult.ExceptionMessage = ex.GetExceptionMessage();
                actionResult.Success = false;
            }
            catch (AmazonS3Exception ex)
            {
                resultText = DataTypeCurrent + "TSV: " + FenlaRel.Properties.Resources.DownloadFailedWebServiceInitError;
                Logger.ErrorException(resultText, ex);
                actionResult.Message = resultText;
                actionResult.ExceptionMessage = ex.GetExceptionMessage();
                actionResult.Success = false;
            }
            catch (SharpZipBaseException ex)
            {
                // FastZip throws this type when the archive cannot be read.
                resultText = DataTypeCurrent + "TSV: " + FenlaRel.Properties.Resources.DownloadFailedZipFileUnzipError;
                Logger.ErrorException(resultText, ex);
                actionResult = new PluginSDK.PerformedStatusResult(false, true, resultText, ex.GetExceptionMessage(), EventLogEntryType.Error);
            }
            catch (Exception ex)
            {
                resultText = DataTypeCurrent + ": " + FenlaRel.Properties.Resources.DownloadFailedWebServiceInitError;
                // Only this general path also records the Failed download action.
                SaveDownloadAction(PluginClientBase.EnumDownloadAction.Failed);
                Logger.ErrorException(resultText, ex);
                actionResult = new PluginSDK.PerformedStatusResult(false, true, resultText, ex.GetExceptionMessage(), EventLogEntryType.Error);
            }

            return actionResult;
        }

        /// <summary>
        /// Download path through the WCF service. It fetches the server date and binding, then runs
        /// the generic download with the label list or drop ship client. DataUpdateIsRequired
        /// starts as true, and the generic method clears it when no files are offered.
        /// </summary>
        public PluginSDK.PerformedStatusResult DownloadPostalData(string dropShipDataWorkingPath, string wwid, string previousDataVersion, bool forceFullDownload, string amazonBucketName, string endPointDataDownloadService)
        {
            PluginSDK.PerformedStatusResult actionResult = new PluginSDK.PerformedStatusResult();
            DataUpdateIsRequired = true;

            try
            {
                // Unlike the manifest-list path, the data type is a prefix in the file name rather
                // than a subfolder.
                ManifestFileFullName = Path.Combine(dropShipDataWorkingPath, String.Format(@"{0}ManifestV{1}.xml", DataTypeCurrent, ConfigDataCurrent.DropShipDataVersion));

                DateTime utcDate = DateTime.UtcNow;

                string dropShipBind = "BasicHttpBinding_IDropShipDownloadService";
                if (DataTypeCurrent.Contains(DataTypeLabelList)) dropShipBind = "BasicHttpBinding_ILabelListDownloadService";
                // utcDate comes from the server and is used afterwards to build the service
                // password.
                BasicHttpBinding dropShipBinding = GetServerDateAndHttpBinding(endPointDataDownloadService, dropShipBind, out utcDate);

                Logger.Info(DataTypeCurrent + @"TSV: Requesting data from '" + endPointDataDownloadService + @"'.");

                if (DataTypeCurrent.Contains(DataTypeLabelList))
                {
                    actionResult = DownloadPostalData<NetLabelListServiceClient>(new NetLabelListServiceClient(dropShipBinding, new EndpointAddress(endPointDataDownloadService)), dropShipDataWorkingPath, wwid, previousDataVersion, utcDate, forceFullDownload, amazonBucketName);
                }
                else
                {
                    actionResult = DownloadPostalData<NetDropShipServiceClient>(new NetDropShipServiceClient(dropShipBinding, new EndpointAddress(endPointDataDownloadService)), dropShipDataWorkingPath, wwid, previousDataVersion, utcDate, forceFullDownload, amazonBucketName);
                }
            }
            catch (Exception ex)
            {
                throw;
            }

            return actionResult;
        }

        /// <summary>
        /// Builds a Basic-authentication, transport-secured binding, calls ServerDate.svc next to
        /// the download service to get the server's UTC date, then builds and returns the binding
        /// for the download service itself, using configured timeouts and large quotas.
        /// </summary>
        private BasicHttpBinding GetServerDateAndHttpBinding(string endPointDataDownloadService, string dataBindingName, out DateTime utcDate)
        {
            // because the .net is now on TLS 1.2 and needs the ServicePointManager to use it...
            System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;  // https://msdn.microsoft.com/en-us/library/system.net.servicepointmanager.securityprotocol(v=vs.110).aspx

            BasicHttpBinding serverDateBinding = new BasicHttpBinding();

            // Server date binding...
            BasicHttpSecurityMode httpsMode = BasicHttpSecurityMode.Transport;
            serverDateBinding.Security.Mode = httpsMode;
            serverDateBinding.Security.Transport.ClientCredentialType = HttpClientCredentialType.Basic;
            utcDate = DateTime.UtcNow;

            string serverDateEndpoint = string.Empty;
            Uri uri = new Uri(endPointDataDownloadService);
            // Strips the last path segment so ServerDate.svc is located beside the download
            // service.
            string localPath = uri.LocalPath.Substring(0, uri.LocalPath.LastIndexOf('/'));  //This is used to strip off the service specific part of the URL and get the remaining root URI.
            if (uri.Port != 80 && uri.Port != 443)
            {
                serverDateEndpoint = string.Format(@"{0}://{1}:{2}{3}/ServerDate.svc", uri.Scheme, uri.Host, uri.Port, localPath);
            }
            else
            {
                serverDateEndpoint = uri.Scheme + @"://" + uri.Host + localPath + @"/ServerDate.svc";
            }

            Logger.Info(DataTypeCurrent + @"TSV: Initializing Server Date service at '" + serverDateEndpoint + @"'.");
            ServerDateClient serverDate = new ServerDateClient(serverDateBinding, new EndpointAddress(serverDateEndpoint));
            serverDate.ChannelFactory.Credentials.UserName.UserName = DalteBex.WSPHelper.Helper.zu;
            serverDate.ChannelFactory.Credentials.UserName.Password = DalteBex.WSPHelper.Helper.zi;
            // The server's UTC date is fetched first because the download password is derived from
            // it.
            utcDate = serverDate.GetDate();
            // The date client is closed after its single call; the download service gets a new
            // binding built below.
            serverDate.Close();

            Logger.Info(DataTypeCurrent + @"TSV: Initializing Data Download service at '" + endPointDataDownloadService + @"'.");
            BasicHttpBinding dropShipServiceBinding = new BasicHttpBinding();
            dropShipServiceBinding.Name = dataBindingName;
            // Timeouts are read from the configuration in seconds.
            dropShipServiceBinding.CloseTimeout = TimeSpan.FromSeconds(ConfigDataCurrent.CloseTimeout);
            dropShipServiceBinding.OpenTimeout = TimeSpan.FromSeconds(ConfigDataCurrent.OpenTimeout);
            dropShipServiceBinding.ReceiveTimeout = TimeSpan.FromSeconds(ConfigDataCurrent.ReceiveTimeout);
            dropShipServiceBinding.SendTimeout = TimeSpan.FromSeconds(ConfigDataCurrent.SendTimeout);
            dropShipServiceBinding.AllowCookies = false;
            dropShipServiceBinding.BypassProxyOnLocal = false;
            dropShipServiceBinding.HostNameComparisonMode = HostNameComparisonMode.StrongWildcard;
            // MaxBufferSize and MaxReceivedMessageSize are both 999,999,999, as buffered transfer
            // requires them to be equal, allowing messages of roughly 950 MB.
            dropShipServiceBinding.MaxBufferSize = 999999999;
            dropShipServiceBinding.MaxBufferSize = 999999999;
            dropShipServiceBinding.MaxReceivedMessageSize = 999999999L;
            // MTOM encoding carries the binary chunks that DownloadData returns as raw attachments
            // rather than base64 text.
            dropShipServiceBinding.MessageEncoding = WSMessageEncoding.Mtom;
            dropShipServiceBinding.TextEncoding = Encoding.UTF8;
            dropShipServiceBinding.TransferMode = TransferMode.Buffered;
            dropShipServiceBinding.UseDefaultWebProxy = true;

            System.Xml.XmlDictionaryReaderQuotas readerQuotas = new System.Xml.XmlDictionaryReaderQuotas();
            // A depth of 32 limits XML nesting, while the other quotas allow very large strings
            // and arrays in one message.
            readerQuotas.MaxDepth = 32;
            readerQuotas.MaxStringContentLength = 999999999;
            readerQuotas.MaxArrayLength = 999999999;
            readerQuotas.MaxBytesPerRead = 999999999;
            readerQuotas.MaxNameTableCharCount = 999999999;
            dropShipServiceBinding.ReaderQuotas = readerQuotas;
            // Uses the same transport security mode as the date service, with Basic credentials
            // for both the server and the proxy.
            dropShipServiceBinding.Security.Mode = httpsMode;

            dropShipServiceBinding.Security.Transport.ClientCredentialType = HttpClientCredentialType.Basic;
            dropShipServiceBinding.Security.Transport.ProxyCredentialType = HttpProxyCredentialType.Basic;
            // END BINDING

            return dropShipServiceBinding;
        }

        /// <summary>
        /// Generic download for any client implementing IDownloadServiceBase. It authenticates,
        /// calls InitializeDownload to get the manifest XML, parses it into the file lists, saves
        /// it and creates the extract folder. It returns early when nothing is offered, otherwise
        /// downloads through S3 or in chunks. The finally block closes the client and deletes the
        /// transaction's zip object in S3.
        /// </summary>
        private PluginSDK.PerformedStatusResult DownloadPostalData<T>(T downloadService, string dropShipDataWorkingPath, string wwID, string previousDataVersion, DateTime utcDate, bool forceFullDownload, string amazonBucketName) where T : IDownloadServiceBase
        {
            PluginSDK.PerformedStatusResult actionResult = new PluginSDK.PerformedStatusResult();
            string resultText = string.Empty;
            string bodyXml = String.Empty;

            try
            {
                downloadService.SetUserName("wcfuser");
                // The password is computed from utcDate, so this call must come after
                // GetServerDateAndHttpBinding.
                downloadService.SetPassword(DalteBex.WSPHelper.Helper.a(utcDate));

                #region Download Action
                try
                {
                    DateTime initiateWebserviceCallStartDate = DateTime.Now;
                    // The previous version and the force flag tell the service which data set to
                    // prepare; the reply is the manifest XML.
                    bodyXml = downloadService.InitializeDownload(wwID, previousDataVersion, forceFullDownload);
                    InitElapsedTime = DateTime.Now.Subtract(initiateWebserviceCallStartDate);
                }
                catch (Exception ex)
                {
                    resultText = DataTypeCurrent + "TSV: " + FenlaRel.Properties.Resources.DownloadFailedWebServiceInitError;
                    Logger.ErrorException(resultText, ex);
                    actionResult.Message = resultText;
                    actionResult.ExceptionMessage = ex.GetExceptionMessage();
                    actionResult.Success = false;
                }
                #endregion Download Action

                #region Get Download Manifest Data
                if (actionResult.Success)
                {
                    try
                    {
                        // TransactionKey must be set by this point, because the extract folder is
                        // named from it on the next line.
                        GetDataFromManifestDocument(bodyXml, out DownloadedFilesListRegular, out DownloadedFilesListS3, out DownloadedFilesListConverter);
                        DownloadedZipFileExtractPath = Path.Combine(dropShipDataWorkingPath, TransactionKey.ToString());
                        SaveDownloadManifestToFile(bodyXml);
                        if (!Directory.Exists(DownloadedZipFileExtractPath))
                        {
                            Directory.CreateDirectory(DownloadedZipFileExtractPath);
                        }
                    }
                    catch (Exception ex)
                    {
                        resultText = DataTypeCurrent + "TSV: " + FenlaRel.Properties.Resources.DownloadFailedManifestOpenError;
                        Logger.ErrorException(resultText, ex);
                        actionResult.Message = resultText;
                        actionResult.ExceptionMessage = ex.GetExceptionMessage();
                        actionResult.Success = false;
                    }
                }
                #endregion Manifest File

                #region Data Updates Available Check
                if (actionResult.Success)
                {
                    // Both lists empty means nothing to fetch. The early return still runs the
                    // finally block, so the client is closed and the S3 delete is attempted.
                    if (DownloadedFilesListRegular.Count == 0 && DownloadedFilesListS3.Count == 0)
                    {
                        DataUpdateIsRequired = false;
                        resultText = DataTypeCurrent + "TSV: No new data updates are available.";
                        Logger.Info(resultText);
                        return new PluginSDK.PerformedStatusResult(true, false, resultText, String.Empty);
                    }
                    else
                    {
                        Logger.Info(DataTypeCurrent + "TSV: New data updates are available.");
                    }
                }
                #endregion Update Check

                DateTime downloadStart = DateTime.Now;

                //GET THE DATA
                if (actionResult.Success)
                {
                    // An S3 file list takes priority; the regular list is used only when S3 offers
                    // nothing.
                    if (DownloadedFilesListS3.Count > 0)
                    {
                        actionResult.Success = DownloadFileSetS3(amazonBucketName, ref actionResult);
                    }
                    else if (DownloadedFilesListRegular.Count > 0)
                    {
                        actionResult.Success = DownloadFileSetRegular<T>(downloadService, amazonBucketName, ref actionResult);
                    }
                }

                DownloadElapsedTime = DateTime.Now.Subtract(downloadStart);
            }
            catch (Exception ex)
            {
                throw;
            }
            finally
            {
                try
                {
                    downloadService.Close();
                    // A null bucket name becomes an empty string. Errors from closing or deleting
                    // are swallowed so they cannot replace the download result.
                    DeleteFileFromAmazonS3(amazonBucketName ?? "", String.Format(@"out/{0}.zip", TransactionKey));
                }
                catch { }
            }
            return actionResult;
        }

        /// <summary>
        /// Fetches only the first name in DownloadedFilesListS3 into the extract folder, then
        /// extracts it. The return value mirrors actionResult.Success, which is also passed back
        /// through ref.
        /// </summary>
        private bool DownloadFileSetS3(string amazonBucketName, ref PluginSDK.PerformedStatusResult actionResult)
        {
            Logger.Info(DataTypeCurrent + "TSV: Downloading new data from Amazon S3.");

            try
            {
                long fileSizeExpected = 0;
                // The local zip is named after the S3 object and placed in the transaction's
                // extract folder.
                DownloadedZipFileFullName = Path.Combine(DownloadedZipFileExtractPath, DownloadedFilesListS3[0]);

                if (System.IO.File.Exists(DownloadedZipFileFullName))
                {
                    System.IO.File.Delete(DownloadedZipFileFullName);
                }

                actionResult = DownloadFileFromAmazonS3(amazonBucketName, DownloadedFilesListS3[0], DownloadedZipFileFullName, out fileSizeExpected);

                if (actionResult.Success)
                {
                    try
                    {
                        FastZip fastZip = new FastZip();
                        // Extraction runs only after a successful download; an unzip error is
                        // turned into a failed result with a retry flag.
                        fastZip.ExtractZip(DownloadedZipFileFullName, DownloadedZipFileExtractPath, null);
                    }
                    catch (Exception ex)
                    {
                        string resultText = DataTypeCurrent + "TSV: " + FenlaRel.Properties.Resources.DownloadFailedZipFileUnzipError;
                        Logger.ErrorException(resultText, ex);
                        actionResult = new PluginSDK.PerformedStatusResult(false, true, resultText, ex.GetExceptionMessage(), EventLogEntryType.Error);
                    }
                }
            }
            catch (Exception ex)
            {
                throw;
            }

            return actionResult.Success;
        }

        /// <summary>
        /// Prefers a copy of the transaction zip already in S3. Otherwise it pulls the zip from the
        /// service in chunks until DownloadFileSizeExpected is reached. It then checks the file
        /// length and extracts it.
        /// </summary>
        private bool DownloadFileSetRegular<T>(T dlService, string amazonBucketName, ref PluginSDK.PerformedStatusResult actionResult) where T : IDownloadServiceBase
        {
            string resultText;
            FileStream fs = null;

            try
            {
                long fileSizeBytesRead = 0;
                DownloadedZipFileFullName = Path.Combine(DownloadedZipFileExtractPath, TransactionKey.ToString() + @".zip");

                if (System.IO.File.Exists(DownloadedZipFileFullName))
                {
                    System.IO.File.Delete(DownloadedZipFileFullName);
                }

                //Determine if the file exists on AmazonS3, otherwise pull it from the downloadservie
                if (FileExistsInAmazonS3(String.Format("{0}", amazonBucketName), String.Format(@"out/{0}.zip", TransactionKey)))
                {
                    Logger.Info(DataTypeCurrent + "TSV: Downloading new data from Amazon S3.");
                    actionResult = DownloadFileFromAmazonS3(String.Format(@"{0}", amazonBucketName), String.Format(@"out/{0}.zip", TransactionKey), DownloadedZipFileFullName, out fileSizeBytesRead);
                    // On the S3 path the expected size is taken from the bytes actually read, so
                    // the size check below compares the file with its own download count.
                    DownloadFileSizeExpected = fileSizeBytesRead;
                }
                else
                {
                    Logger.Info(DataTypeCurrent + "TSV: Downloading new data from DalteBex web site.");
                    long fileStreamPosition = 0;
                    // FileMode.Create truncates any existing file with this name.
                    fs = new FileStream(DownloadedZipFileFullName, FileMode.Create, FileAccess.Write);

                    // Data arrives in chunks from the current offset until the expected size is
                    // reached or an empty chunk comes back.
                    while (fileSizeBytesRead < DownloadFileSizeExpected)
                    {
                        // NOTE: The data transfer is chunked to avoid the 2 second receive timeout issue.
                        byte[] buffer = null;
                        
                        try
                        {
                            // The offset tells the service where to continue, so every call
                            // returns the next part of the file.
                            buffer = dlService.DownloadData(TransactionKey, fileStreamPosition);
                        }
                        catch (Exception ex)
                        {
                            resultText = DataTypeCurrent + "TSV: " + FenlaRel.Properties.Resources.DownloadFailedWebServiceChunkError;
                            Logger.ErrorException(resultText, ex);
                            actionResult.Message = resultText;
                            actionResult.ExceptionMessage = ex.GetExceptionMessage();
                            actionResult.Success = false;
                        }
                        // An empty chunk ends the loop early, and the size check below then
                        // decides whether the file is complete.
                        if (buffer.Length == 0)
                        {
                            break;
                        }
                        fs.Write(buffer, 0, buffer.Length);

                        PluginClientBase.FlushFileBuffers(fs.Handle);

                        // Both counters advance by the chunk length; the position is the next
                        // request offset and the total is compared against the expected size.
                        fileStreamPosition += buffer.Length;
                        fileSizeBytesRead += buffer.Length;

                    }

                    dlService.Close();

                    fs.Close();

                    actionResult = new PluginSDK.PerformedStatusResult(true, false, "Success", String.Empty);
                }


                if (actionResult.Success)
                {
                    // ensure individual file sizes are correct
                    FileInfo fi = new FileInfo(DownloadedZipFileFullName);
                    // A size mismatch between file and expected size fails the download before any
                    // unzip.
                    if (fi.Length != DownloadFileSizeExpected)
                    {
                        resultText = DataTypeCurrent + "TSV: " + String.Format(FenlaRel.Properties.Resources.DownloadFailedZipFileCorrupt, DownloadFileSizeExpected, fi.Length);
                        Logger.Error(resultText);
                        actionResult = new PluginSDK.PerformedStatusResult(false, true, resultText, String.Empty, EventLogEntryType.Error);
                    }
                }

                if (actionResult.Success)
                {
                    // unzip files into folder
                    try
                    {
                        FastZip fastZip = new FastZip();
                        fastZip.ExtractZip(DownloadedZipFileFullName, DownloadedZipFileExtractPath, null);
                    }
                    catch (Exception ex)
                    {
                        resultText = DataTypeCurrent + "TSV: " + FenlaRel.Properties.Resources.DownloadFailedZipFileUnzipError;
                        Logger.ErrorException(resultText, ex);
                        actionResult = new PluginSDK.PerformedStatusResult(false, true, resultText, ex.GetExceptionMessage(), EventLogEntryType.Error);
                    }
                }

            }
            catch (Exception ex)
            {
                throw;
            }
            finally
            {
                try
                {
                    // Closes the stream if an exception left it open; an error while closing is
                    // swallowed.
                    if (fs != null) { fs.Close(); }
                }
                catch { }
            }

            return actionResult.Success;
        }

        /// <summary>
        /// Scans the extract folder for *.tsv files and keeps those that fit the set type. For a
        /// full set it rejects a version that differs from the manifest. It records the importer
        /// status in the status file before and after ImportPostalDataIntoDB.
        /// </summary>
        private PluginSDK.PerformedStatusResult ImportDataSet(FileStream statusFileStream, bool isFullDataSet)
        {
            string resultText;
            PluginSDK.PerformedStatusResult actionResult = new PluginSDK.PerformedStatusResult();

            try
            {
                List<DownloadServiceHelper.ParsedFileName> datafilesList = new List<DownloadServiceHelper.ParsedFileName>();
                // Stays DataVersionNotValid when no versioned file is accepted, so a full set
                // without matching files fails the version check below; DoDownload has already
                // rejected a manifest version equal to DataVersionNotValid.
                string version = DataVersionNotValid;
                // Starts as true and is cleared after the first accepted file, so only that file's
                // version is used.
                bool versionSet = true;

                foreach (string dataFilePathName in Directory.GetFiles(DownloadedZipFileExtractPath, @"*.tsv"))
                {
                    string dataFile = Path.GetFileName(dataFilePathName);
                    // ParseFileName returns null for names it cannot parse; those names fall
                    // through to the expiry-file check.
                    DownloadServiceHelper.ParsedFileName parsedFileName = DownloadServiceHelper.ParseFileName(dataFilePathName);
                    if (parsedFileName != null)
                    {
                        // Full sets take only differential-0 files and incrementals only those
                        // above 0; the first accepted file sets the version, formatted as e.g.
                        // 012.03.00.
                        if ((isFullDataSet && parsedFileName.VersionDifferential == 0) ||
                            (!isFullDataSet && parsedFileName.VersionDifferential > 0))
                        {
                            datafilesList.Add(parsedFileName);
                            if (versionSet)
                            {
                                version = String.Format(@"{0:d3}.{1:d2}.{2:d2}", parsedFileName.VersionMajor,
                                                                                 parsedFileName.VersionMinor,
                                                                                 parsedFileName.VersionDifferential);
                                versionSet = false;
                            }
                        }
                    }
                    else if ("WBLLExpDt.tsv,WBLLExpDt3.tsv".ContainsIgnoreCase(dataFile))
                    {
                        parsedFileName = DownloadServiceHelper.ParseFileNameNormalFileName(dataFilePathName);
                        if (parsedFileName != null)
                        {
                            datafilesList.Add(parsedFileName);
                        }
                    }
                }

                // A full set whose file-name version differs from the manifest version is rejected
                // before import.
                if (isFullDataSet && version != DataVersion)
                {
                    resultText = DataTypeCurrent + "TSV: data version in manifest ('" + DataVersion + "') does not match version in data file names ('" + version + "').";
                    Logger.Error(resultText);
                    actionResult.Message = resultText;
                    actionResult.Success = false;
                }

                // With no selected files the import call is skipped, and the status below is
                // written from actionResult as it stands.
                if (actionResult.Success && datafilesList.Count > 0)
                {
                    DownloadStatusValues.DataImporter.Status = EnumDropShipDataStatus.InProgress;
                    DownloadStatusValues.DataImporter.DateTime = DateTime.Now;
                    DownloadStatusValues.DataImporter.Message = string.Empty;
                    DownloadStatusValues.DataImporter.ExceptionMsg = string.Empty;
                    SaveProcessStatusInfoToFile(statusFileStream);

                    Logger.Info(DataTypeCurrent + "TSV: Starting data import.");

                    actionResult = ImportPostalDataIntoDB(DownloadedZipFileExtractPath, datafilesList, DataVersion, isFullDataSet);
                }

                if (actionResult.Success)
                {
                    Logger.Info(DataTypeCurrent + "TSV: Data import completed successfully.");
                    DownloadStatusValues.DataImporter.Status = EnumDropShipDataStatus.Complete;
                    DownloadStatusValues.DataImporter.DateTime = DateTime.Now;
                    DownloadStatusValues.DataImporter.Message = actionResult.Message;
                    SaveProcessStatusInfoToFile(statusFileStream);
                }
                else
                {
                    Logger.Error(DataTypeCurrent + "TSV: Data import failed.");
                    DownloadStatusValues.DataImporter.Status = EnumDropShipDataStatus.Failed;
                    DownloadStatusValues.DataImporter.DateTime = DateTime.Now;
                    DownloadStatusValues.DataImporter.Message = actionResult.Message;
                    DownloadStatusValues.DataImporter.ExceptionMsg = actionResult.ExceptionMessage;
                    SaveProcessStatusInfoToFile(statusFileStream);
                    actionResult.Success = false; //Need to ensure it doesn't succeed after we marked it as a failed.
                }
            }
            catch (Exception ex)
            {
                throw;
            }
            return actionResult;
        }

        /// <summary>
        /// Main import sequence. It builds the database connection, finds the current ready version
        /// and whether the new one already exists, derives the major versions, reads the effective
        /// date and adds missing columns. It then runs the full or the incremental branch, each
        /// with its post-import steps in a fixed order. Any exception marks the result for retry.
        /// </summary>
        public PluginSDK.PerformedStatusResult ImportPostalDataIntoDB(string dataFilesPath, List<DownloadServiceHelper.ParsedFileName> postalDataFilesList,
                                                                      string dataVersionNew, bool isFullDataSet)
        {
            // Cleared so that change-log entries from an earlier data type in the same
            // PerformAction call are not mixed into this one.
            _postalDataChangesInfoList.Clear();

            #region Start
            PluginSDK.PerformedStatusResult importStatus = new PluginSDK.PerformedStatusResult(true, false, String.Format(DataTypeCurrent + @"TSV: Data version {0} import completed successfully for transaction key '{1}'.",
                                                                                               dataVersionNew, TransactionKey), String.Empty);
            string dataVersionCurrent = string.Empty;

            try
            {
                #region Get Passive and Current Database Versions

                #region Get server info
                DbHelperInstance dbHelperI = new DbHelperInstance();
                // Resolves the server instance, then builds the connection string for the wbDB
                // database on it.
                string server = dbHelperI.GetServerInstance(dbHelperI.GetWbDBXmlFileFullName(null), dbHelper.InstanceTypes.Registry);
                dbHelperI.ServerInstance = server;
                string dbConnectionStr = dbHelperI.SQLConnectionStringBuilder(@"wbDB");
                #endregion Get server info

                #region Get data type prefix, etc.
                // The prefix selects the version and usage tables, for example LLVersion or
                // DSVersion.
                string dataTypePrefix = DataTypeCurrent.Contains(DataTypeLabelList) ? "LL" : "DS";
                #endregion Get data type prefix, etc.

                string requestedVersion = DataVersionNotValid;
                // True means the new version is already present and ready. requestedVersion
                // receives the newest ready, non-obsolete version currently in the database.
                bool currentVersion = DataVersionExists(dbConnectionStr, dataTypePrefix, dataVersionNew, out requestedVersion); // Determine if current version passed equals requested version

                // The first six characters hold the major version, e.g. "012.03" from "012.03.00".
                // Note newVersion holds the current and currentVer the new value.
                string dataVersionCurrentMajor = requestedVersion.Substring(0, 6);
                string dataVersionNewMajor = dataVersionNew.Substring(0, 6);
                decimal newVersion = dataVersionCurrentMajor.StringToDecimal();
                decimal currentVer = dataVersionNewMajor.StringToDecimal();

                // Must run before any GetPostalDataTablesList call, because it sets
                // _tsvFilesVersion; for label lists it also loads the control file.
                DateTime dataEffectiveDate = GetPostalDataEffectiveDate(dbConnectionStr, dataFilesPath, postalDataFilesList, dataVersionNew);

                // Runs for every table before either branch loads data.
                PostalDataMiscProcessing(dbConnectionStr, dataVersionNewMajor, dataVersionCurrentMajor, PostalDataMiscProcessingTypes.AddMissingDbTableColumns);
                #endregion Get Passive and Current Database Versions

                #region Import changed data

                if (isFullDataSet)
                {
                    if (currentVersion)
                    {
                        // Success stays as constructed, so an already-present version counts as a
                        // successful run.
                        importStatus.Message = DataTypeCurrent + @"TSV: Full data set version " + dataVersionNew + @" already exists. Data was not updated.";
                    }
                    else
                    {
                        importStatus = ImportPostalDataIntoDBFull(dbConnectionStr, dataFilesPath, postalDataFilesList, dataVersionNewMajor, dataVersionCurrentMajor);

                        #region Post-Import Data Processing
                        // Results of these processing steps are logged but not combined into
                        // importStatus; only the import and the version update decide success.
                        PostalDataMiscProcessing(dbConnectionStr, dataVersionNewMajor, dataVersionCurrentMajor, PostalDataMiscProcessingTypes.DeleteCopyrightRecords);

                        if (requestedVersion != DataVersionNotValid)
                        {
                            //update data should only occur if there is a full data set available to use the obsolete records as the source data.
                            PostalDataMiscProcessing(dbConnectionStr, dataVersionNewMajor, dataVersionCurrentMajor, PostalDataMiscProcessingTypes.GetChangeLogData);
                        }
                        PostalDataMiscProcessing(dbConnectionStr, dataVersionNewMajor, dataVersionCurrentMajor, PostalDataMiscProcessingTypes.UpdateForeignKeys);

                        bool versionUpdateIsReady = importStatus.Success;
                        // A failed import marks the new version obsolete and not ready so it is
                        // never served.
                        bool versionUpdateDeprecateCurrentVersion = !versionUpdateIsReady;

                        // Writes the version row as ready, or as not ready and obsolete when the
                        // import failed, and adds that write's own result to importStatus.
                        importStatus.Success &= UpdateVersionTable(dbConnectionStr, dataTypePrefix, dataVersionNew, versionUpdateIsReady, versionUpdateDeprecateCurrentVersion, dataEffectiveDate);

                        // Stale versions and data are cleared only after the new version is marked
                        // ready and the major version actually changed.
                        if (importStatus.Success && versionUpdateIsReady && currentVer != newVersion)
                        {
                            if (requestedVersion != DataVersionNotValid)
                            {
                                // The changes log is written only when a previous version existed
                                // to compare against.
                                PopulateChangesLogFile(dbConnectionStr, dataVersionNew);
                            }

                            DeprecateStaleVersions(dbConnectionStr, dataTypePrefix, dataVersionNew);
                            PostalDataMiscProcessing(dbConnectionStr, dataVersionNewMajor, dataVersionCurrentMajor, PostalDataMiscProcessingTypes.DeleteStaleData);
                        }

                        #endregion Post-Import Data Processing
                    }
                }
                else //incremental data set
                {
                    // Example: with "012.03.00" current, an incremental "012.03.02" has the same
                    // major and is applied; "013.01.01" is rejected with this message, and Success
                    // stays true.
                    if (currentVer != newVersion)
                    {
                        importStatus.Message = DataTypeCurrent + @"TSV: No full data set exists for incremental version " + dataVersionNew + @". Data was not updated.";
                    }
                    else
                    {
                        // don't want to delete any data, just apply the deltas directly into the DB.
                        dataVersionNew = requestedVersion; //This will use the current version number instead of the incremental version number for the import statistics
                        dataVersionNewMajor = dataVersionCurrentMajor;
                        // The version is flagged not ready while deltas apply, then ready again
                        // below once they applied without error.
                        UpdateVersionTable(dbConnectionStr, dataTypePrefix, requestedVersion, false, false, DateTime.Now); // want to set IsReady to false so as not to cause stale downloads

                        // Files are loaded with the incremental marker version, one version group
                        // after another.
                        importStatus = ImportPostalDataIntoDBIncremental(dbConnectionStr, dataFilesPath, postalDataFilesList, dataVersionCurrentMajor);

                        #region Post-Import Data Processing
                        PostalDataMiscProcessing(dbConnectionStr, _DataVersionIncremental, dataVersionCurrentMajor, PostalDataMiscProcessingTypes.DeleteCopyrightRecords);

                        if (requestedVersion != DataVersionNotValid)
                        {
                            PostalDataMiscProcessing(dbConnectionStr, _DataVersionIncremental, dataVersionCurrentMajor, PostalDataMiscProcessingTypes.GetChangeLogData);
                        }

                        // After the reassignment above both major arguments hold the current
                        // major. This step's result is added to importStatus, unlike the other
                        // processing steps.
                        importStatus.Success &= PostalDataMiscProcessing(dbConnectionStr, dataVersionNewMajor, dataVersionCurrentMajor, PostalDataMiscProcessingTypes.ProcessIncrementalData).Success;

                        PostalDataMiscProcessing(dbConnectionStr, dataVersionNewMajor, dataVersionCurrentMajor, PostalDataMiscProcessingTypes.UpdateForeignKeys);

                        // The version is marked ready again only when every step so far succeeded;
                        // otherwise it stays not ready.
                        importStatus.Success &= UpdateVersionTable(dbConnectionStr, dataTypePrefix, requestedVersion, importStatus.Success, false, DateTime.Now);

                        if (importStatus.Success && requestedVersion != DataVersionNotValid)
                        {
                            PopulateChangesLogFile(dbConnectionStr, dataVersionNew);
                        }
                        #endregion Post-Import Data Processing
                    }
                }

                #endregion Import changed data
            }
            catch (Exception ex)
            {
                importStatus.Success = false;
                // DoRetry is set only for exceptions reaching this catch, not for failures
                // reported by the steps themselves.
                importStatus.DoRetry = true;
                importStatus.Message = DataTypeCurrent + @"TSV: Errors occurred importing " + (isFullDataSet ? " full" : " incremental") +
                                       @" data set version " + dataVersionNew + @" for transaction key '" + TransactionKey + @"'.";
                importStatus.ExceptionMessage = ex.GetExceptionMessage(); // also handles inner exception info
            }
            #endregion Finish

            WriteLogMessage(importStatus.Message, "ImportPostalDataIntoDB");

            return importStatus;
        }

        /// <summary>
        /// Starts one thread per table of the current type. Tables with a file in the set load from
        /// that file; the others copy their rows from the current version. It waits for all threads
        /// and combines their results. The caller passes six-character majors, so those are the
        /// versions written.
        /// </summary>
        public PluginSDK.PerformedStatusResult ImportPostalDataIntoDBFull(string dbConnectionStr, string dataFilesPath,
                                                                          List<DownloadServiceHelper.ParsedFileName> postalDataFilesList,
                                                                          string dataVersionNew, string dataVersionCurrent)
        {
            PluginSDK.PerformedStatusResult importStatus = new PluginSDK.PerformedStatusResult(true, false, DataTypeCurrent + @"TSV: Full data set version " +
                                                                                                 dataVersionNew + @" import completed successfully.", string.Empty);
            try
            {
                DbHelperInstance dbHelperI = new DbHelperInstance(dbConnectionStr, "");
                List<DataImporterThreadContext> threads = new List<DataImporterThreadContext>();
                List<WaitHandle> waitHandles = new List<WaitHandle>();

                #region Queue the data's imports
                // Tables with a file in the set load from it; others copy their rows from the
                // previous version so the new version is complete.
                foreach (PostalDataTableBase dataTable in GetPostalDataTablesList(dataVersionNew, dataVersionCurrent))
                {
                    // Matched by base name, ignoring case; Find returns the first match.
                    DownloadServiceHelper.ParsedFileName dataFile = postalDataFilesList.Find(f => f.BaseName.EqualsIgnoreCase(dataTable.DataFileBaseName));
                    if (dataFile != null)
                    {
                        // thread loads all data from file to table
                        DataImporterThreadContext myContext = new DataImporterThreadContext()
                        {
                            DBConnectionStr = dbConnectionStr,
                            DataFileFullName = Path.Combine(dataFilesPath, dataFile.FileName),
                            DataVersionNew = dataVersionNew,
                            PostalDataTable = dataTable,
                            PluginParent = this
                        };
                        threads.Add(myContext);
                        waitHandles.Add(myContext.EventFinished);

                        var myPerformanceTestThread = new DataImporterThread();
                        // Each thread gets its own DataImporterThread, so the per-instance context
                        // field is never shared.
                        var myThread = new Thread(myPerformanceTestThread.ImportData)
                        {
                            Name = "Import data " + dataTable.DBTableName
                        };
                        myThread.Start(myContext);
                    }
                    else
                    {
                        // when full, some tables in the version must be duplicated from last version
                        DataImporterThreadContext myContext = new DataImporterThreadContext()
                        {
                            DBConnectionStr = dbConnectionStr,
                            DataVersionNew = dataVersionNew,
                            PostalDataTable = dataTable,
                            PluginParent = this,
                            DataProcessingType = PostalDataMiscProcessingTypes.DuplicateDataToNewVersion
                        };
                        threads.Add(myContext);
                        waitHandles.Add(myContext.EventFinished);

                        var myPerformanceTestThread = new DataImporterThread();
                        var myThread = new Thread(myPerformanceTestThread.PostalDataMiscProcessing)
                        {
                            Name = "Duplicate data " + dataTable.DBTableName
                        };
                        myThread.Start(myContext);
                    }
                }
                #endregion Queue the data's imports

                // wait for all imports to finish
                if (waitHandles.Count > 0)
                {
                    // All table threads run in parallel and must finish before results are
                    // combined; one failed thread fails the whole set.
                    WaitHandle.WaitAll(waitHandles.ToArray());
                    // The events are closed only after every thread has set its own.
                    waitHandles.ForEach(wh => wh.Close());
                }

                // process all imports
                foreach (DataImporterThreadContext ti in threads)
                {
                    // One failed thread makes the whole full import fail.
                    importStatus.Success &= ti.ErrorFree;
                }
            }
            catch (Exception ex)
            {
                importStatus.ExceptionMessage = ex.GetExceptionMessage();
                importStatus.Success = false;
            }

            if (!importStatus.Success)
            {
                importStatus.Message = DataTypeCurrent + @"TSV: Errors occurred importing full data set version " + dataVersionNew + @".";
            }

            WriteLogMessage(importStatus.Message, "ImportPostalDataIntoDBFull");

            return importStatus;
        }

        /// <summary>
        /// Applies incremental files in ascending version groups. Each group starts a thread per
        /// table that has a file in the group, and the group must finish before the next one
        /// starts. Tables without a file in a group are left untouched. A failed group does not
        /// stop later groups, but it fails the combined result.
        /// </summary>
        public PluginSDK.PerformedStatusResult ImportPostalDataIntoDBIncremental(string dbConnectionStr, string dataFilesPath,
                                                                                 List<DownloadServiceHelper.ParsedFileName> postalDataFilesList,
                                                                                 string dataVersionCurrent)
        {
            PluginSDK.PerformedStatusResult importStatus = new PluginSDK.PerformedStatusResult(true, false, DataTypeCurrent + @"TSV: Incremental data set version " +
                                                                                               dataVersionCurrent + @" import completed successfully.", string.Empty);
            try
            {
                DbHelperInstance dbHelperI = new DbHelperInstance(dbConnectionStr, "");
                List<DataImporterThreadContext> threads = new List<DataImporterThreadContext>();
                List<WaitHandle> waitHandles = new List<WaitHandle>();

                // Built once with the incremental marker version and reused for every group.
                List<PostalDataTableBase> dataTables = GetPostalDataTablesList(_DataVersionIncremental, dataVersionCurrent);

                // Incremental files are applied one version group at a time in ascending order so
                // later deltas land after earlier ones.
                var groupedFiles = postalDataFilesList.GroupBy(gf => gf.VersionComplete).OrderBy(gf => gf.Key);
                foreach (var groupedVersionFile in groupedFiles)
                {
                    // Both lists are cleared per group after the previous group's results were
                    // already combined, so every group counts toward importStatus.
                    threads.Clear();
                    waitHandles.Clear();
                    var listVersionFile = groupedVersionFile.ToList();

                    #region Queue the data's imports
                    foreach (PostalDataTableBase dataTable in dataTables)
                    {
                        DownloadServiceHelper.ParsedFileName dataFile = listVersionFile.Find(f => f.BaseName.EqualsIgnoreCase(dataTable.DataFileBaseName));
                        if (dataFile != null)
                        {
                            // thread loads all data from file to table
                            DataImporterThreadContext myContext = new DataImporterThreadContext()
                            {
                                DBConnectionStr = dbConnectionStr,
                                DataFileFullName = Path.Combine(dataFilesPath, dataFile.FileName),
                                DataVersionNew = _DataVersionIncremental,
                                PostalDataTable = dataTable,
                                PluginParent = this
                            };
                            threads.Add(myContext);
                            waitHandles.Add(myContext.EventFinished);

                            var myPerformanceTestThread = new DataImporterThread();
                            var myThread = new Thread(myPerformanceTestThread.ImportData)
                            {
                                Name = "Import data " + dataTable.DBTableName
                            };
                            myThread.Start(myContext);
                        }
                    }
                    #endregion Queue the data's imports

                    // wait for all imports to finish
                    if (waitHandles.Count > 0)
                    {
                        // The five tables per data type keep this call well inside WaitAll's limit
                        // of 64 handles.
                        WaitHandle.WaitAll(waitHandles.ToArray());
                        waitHandles.ForEach(wh => wh.Close());
                    }

                    // process all imports
                    foreach (DataImporterThreadContext ti in threads)
                    {
                        importStatus.Success &= ti.ErrorFree;
                    }
                }
            }
            catch (Exception ex)
            {
                importStatus.ExceptionMessage = ex.GetExceptionMessage();
                importStatus.Success = false;
            }

            if (!importStatus.Success)
            {
                importStatus.Message = DataTypeCurrent + @"TSV: Errors occurred importing incremental data set version " + dataVersionCurrent + @".";
            }

            WriteLogMessage(importStatus.Message, "ImportPostalDataIntoDBIncremental");

            return importStatus;
        }

        /// <summary>
        /// Runs one processing type for every table of the current data type in parallel, waits for
        /// all of them and combines their results. For GetChangeLogData it also collects each
        /// table's change entries into _postalDataChangesInfoList.
        /// </summary>
        public PluginSDK.PerformedStatusResult PostalDataMiscProcessing(string dbConnectionStr, string dataVersionNew, string dataVersionCurrent, PostalDataMiscProcessingTypes dataProcessingType)
        {
            PluginSDK.PerformedStatusResult importStatus = new PluginSDK.PerformedStatusResult(true, false, DataTypeCurrent + @"TSV: " + DataTypeCurrent.ToString() + @" processing completed successfully for version " + dataVersionNew + @".", String.Empty);
            try
            {
                DbHelperInstance dbHelperI = new DbHelperInstance(dbConnectionStr, "");
                List<DataImporterThreadContext> threads = new List<DataImporterThreadContext>();
                List<WaitHandle> waitHandles = new List<WaitHandle>();

                // New table objects are built on every call, so change entries are read from the
                // objects that this call's threads filled.
                foreach (PostalDataTableBase dataTable in GetPostalDataTablesList(dataVersionNew, dataVersionCurrent))
                {
                    // thread loads data from one table to another within database
                    DataImporterThreadContext myContext = new DataImporterThreadContext()
                    {
                        DBConnectionStr = dbConnectionStr,
                        DataVersionCurrent = dataVersionCurrent,
                        DataVersionNew = dataVersionNew,
                        PostalDataTable = dataTable,
                        PluginParent = this,
                        DataProcessingType = dataProcessingType
                    };
                    threads.Add(myContext);
                    waitHandles.Add(myContext.EventFinished);

                    var myPerformanceTestThread = new DataImporterThread();
                    var myThread = new Thread(myPerformanceTestThread.PostalDataMiscProcessing)
                    {
                        Name = "Modify data " + dataTable.DBTableName
                    };
                    myThread.Start(myContext);
                }

                // wait for all imports to finish
                if (waitHandles.Count > 0)
                {
                    WaitHandle.WaitAll(waitHandles.ToArray());
                    waitHandles.ForEach(wh => wh.Close());
                }

                // process all imports
                foreach (DataImporterThreadContext ti in threads)
                {
                    importStatus.Success &= ti.ErrorFree;

                    if (dataProcessingType == PostalDataMiscProcessingTypes.GetChangeLogData)
                    {
                        // Change-log entries are collected per table sorted by facility ZIP, for
                        // PopulateChangesLogFile to write.
                        _postalDataChangesInfoList.AddRange(ti.PostalDataTable.PostalDataChangesInfoList.OrderBy(a => a.FacilitySiteZip));
                    }
                }
            }
            catch (Exception ex)
            {
                importStatus.ExceptionMessage = ex.GetExceptionMessage();
                importStatus.Success = false;
            }

            if (!importStatus.Success)
            {
                importStatus.Message = DataTypeCurrent + @"TSV: " + DataTypeCurrent.ToString() + @" processing errors occurred for version " + dataVersionNew + @".";
            }

            WriteLogMessage(importStatus.Message, "PostalDataMiscProcessing");

            return importStatus;
        }

        /// <summary>
        /// Returns five new table definitions for the current data type, in a fixed order. The drop
        /// ship facility, master and ZIP tables take _tsvFilesVersion, so this must run after
        /// GetPostalDataEffectiveDate has set it.
        /// </summary>
        private List<PostalDataTableBase> GetPostalDataTablesList(string dataVersionNew, string dataVersionCurrent)
        {
            List<PostalDataTableBase> dataTables = new List<PostalDataTableBase>();

            // build list of tables that could be imported
            if (DataTypeCurrent.Contains(DataTypeLabelList))
            {
                dataTables.Add(new PostalDataTableLLCSZ(dataVersionNew, dataVersionCurrent));
                dataTables.Add(new PostalDataTableLLCin(dataVersionNew, dataVersionCurrent));
                dataTables.Add(new PostalDataTableLLMailAirport(dataVersionNew, dataVersionCurrent));
                dataTables.Add(new PostalDataTableLLOMX(dataVersionNew, dataVersionCurrent));
                dataTables.Add(new PostalDataTableLLState(dataVersionNew, dataVersionCurrent));
            }
            else
            {
                dataTables.Add(new PostalDataTableDSCityZip(dataVersionNew, dataVersionCurrent));
                dataTables.Add(new PostalDataTableDSFacility(dataVersionNew, dataVersionCurrent, _tsvFilesVersion));
                dataTables.Add(new PostalDataTableDSFacilitySup(dataVersionNew, dataVersionCurrent));
                dataTables.Add(new PostalDataTableDSMstrFl(dataVersionNew, dataVersionCurrent, _tsvFilesVersion));
                dataTables.Add(new PostalDataTableDSZipFl(dataVersionNew, dataVersionCurrent, _tsvFilesVersion));
            }

            return dataTables;
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted SQL literal; for example,
        /// O'Hare becomes O''Hare. Null becomes an empty string.
        /// </summary>
        private static string EscapeSqlLiteral(string value)
        {
            return (value ?? string.Empty).Replace("'", "''");
        }

        /// <summary>
        /// Reports whether dataVersionNew exists and is ready, and returns through the out
        /// parameter the newest ready, non-obsolete version. An exception is logged and gives
        /// false; the out value keeps whatever had been assigned before the failure.
        /// </summary>
        private bool DataVersionExists(string dbConnectionStr, string dataTypePrefix, string dataVersionNew, out string dataVersionCurrent)
        {
            bool newVersionExists = false;
            dataVersionCurrent = DataVersionNotValid;
            try
            {
                DbHelperInstance dbHelperI = new DbHelperInstance(dbConnectionStr, "");
                string dataVersionTable = dataTypePrefix + "Version";

                // Current version is the newest effective ready, non-obsolete row; none found
                // yields DataVersionNotValid.
                string sqlCommand = @"Select Top 1 Version from " + dataVersionTable + @" where IsObsolete = 0 and IsNotReady = 0 order by DateEffective desc, Version desc";
                dataVersionCurrent = dbHelperI.GetFirstFieldValueText(sqlCommand);
                // The comparison is an exact string match, so "012.03.00" must match the stored
                // text exactly.
                sqlCommand = @"Select Top 1 Version from " + dataVersionTable + @" where Version = '" + EscapeSqlLiteral(dataVersionNew) + @"' and IsNotReady = 0";
                if (dbHelperI.GetFirstFieldValueText(sqlCommand) == dataVersionNew)
                {
                    newVersionExists = true;
                }
                // A null or empty result from the first query becomes DataVersionNotValid, which
                // callers treat as having no previous version.
                if (string.IsNullOrEmpty(dataVersionCurrent))
                {
                    dataVersionCurrent = DataVersionNotValid;
                }
            }
            catch (Exception ex)
            {
                WriteLogMessage(@"Error: " + ex.GetExceptionMessage(), "DataVersionExists");
            }

            return newVersionExists;
        }

        /// <summary>
        /// Adds or updates the version row with inverted flags: ready true gives IsNotReady 0, and
        /// obsolete true gives IsObsolete 1. An empty version writes nothing and returns true. Only
        /// an exception returns false.
        /// </summary>
        private bool UpdateVersionTable(string dbConnectionStr, string dataTypePrefix, string dataVersionNew, bool dataIsReady, bool dataIsObsolete, DateTime dataEffectiveDate)
        {
            bool success = true;
            int notReady = dataIsReady ? 0 : 1;
            int isObsolete = dataIsObsolete ? 1 : 0;
            try
            {
                DbHelperInstance dbHelperI = new DbHelperInstance(dbConnectionStr, "");
                string dataVersionTable = dataTypePrefix + "Version";

                if (!String.IsNullOrEmpty(dataVersionNew))
                {
                    // Upserts the version row; the effective date is written only on insert.
                    string sqlCommand = @"If exists (Select Top 1 Version from " + dataVersionTable + @" where Version = '" + EscapeSqlLiteral(dataVersionNew) + @"') Select '1' else select '0'";

                    if (dbHelperI.GetFirstFieldValueText(sqlCommand) == "1")
                    {
                        sqlCommand = @"Update " + dataVersionTable +
                                    @" Set IsObsolete=" + isObsolete +
                                        @",IsNotReady=" + notReady +
                                    @" where Version = '" + EscapeSqlLiteral(dataVersionNew) + @"'";
                    }
                    else
                    {
                        sqlCommand = @"INSERT INTO " + dataVersionTable +
                                    @" (Version,IsObsolete,IsNotReady,DateEffective) VALUES ('" + EscapeSqlLiteral(dataVersionNew) + @"'," + isObsolete + @","
                                     + notReady + @",'" + dataEffectiveDate.ToShortDateString() + @"')";
                    }

                    dbHelperI.SqlExecuteNonQuery(sqlCommand);
                }
            }
            catch (Exception ex)
            {
                success = false;
                WriteLogMessage(@"Error: " + ex.GetExceptionMessage(), "UpdateVersionTable");
            }
            return success;
        }

        /// <summary>
        /// Marks every other non-empty version obsolete when it has no usage rows, or no usage rows
        /// added in the last seven days. Example: a version last used ten days ago becomes
        /// obsolete, and one used three days ago is kept.
        /// </summary>
        private bool DeprecateStaleVersions(string dbConnectionStr, string dataTypePrefix, string dataVersionNew)
        {
            bool success = true;
            try
            {
                DbHelperInstance dbHelperI = new DbHelperInstance(dbConnectionStr, "");
                string dataVersionTable = dataTypePrefix + "Version";
                string dataUsageTable = dataTypePrefix + "Usage";

                if (!String.IsNullOrEmpty(dataVersionNew))
                {
                    // Other versions are made obsolete when unused, or used only with entries
                    // older than 7 days.
                    DateTime staleRetentionDate = DateTime.Now.Subtract(TimeSpan.FromDays(7));
                    string sqlCommand = @"Update " + dataVersionTable + @" Set IsObsolete = 1 where Version <> '' and Version <> '" +
                                        EscapeSqlLiteral(dataVersionNew) + @"' and (" + dataTypePrefix +
                                        @"VersionID not in (Select " + dataTypePrefix + @"VersionID from " + dataUsageTable +
                                                          @") or (" + dataTypePrefix + @"VersionID not in (Select " + dataTypePrefix +
                                                                 @"VersionID from " + dataUsageTable +
                                                                 @" where DateTimeAddedUTC >= '" + staleRetentionDate.ToString() + @"')))";
                    
                    dbHelperI.SqlExecuteNonQuery(sqlCommand);
                }
            }
            catch (Exception ex)
            {
                success = false;
                WriteLogMessage(@"Error: " + ex.GetExceptionMessage(), "DeprecateStaleVersions");
            }
            return success;
        }

        /// <summary>
        /// Sets _tsvFilesVersion from the downloaded files. For label lists it then imports the
        /// control file and returns the newest DateEffective from the version table. Drop ship
        /// returns today's date once the layout is set. Any exception is logged and today's date is
        /// returned.
        /// </summary>
        private DateTime GetPostalDataEffectiveDate(string dbConnectionStr, string dataFilesPath, List<DownloadServiceHelper.ParsedFileName> postalDataFilesList, string dataVersionNew)
        {
            DateTime dateEffective = DateTime.Today;
            PostalDataTableBase postalDataTable = null;
            DownloadServiceHelper.ParsedFileName dataFile = null;

            try
            {
                // Reset on every call so a layout value from an earlier run does not carry over.
                _tsvFilesVersion = 1;

                if (DataTypeCurrent.Contains(DataTypeLabelList))
                {
                    dataFile = postalDataFilesList.Find(f => f.BaseName.EqualsIgnoreCase("WBLLExpDt3"));
                    if (dataFile != null)
                    {
                        _tsvFilesVersion = 2;
                    }
                }
                else
                {
                    dataFile = postalDataFilesList.Find(f => f.BaseName.EqualsIgnoreCase("DSMSTRFL"));
                    if (dataFile != null)
                    {
                        using (StreamReader streamReader = new StreamReader(Path.Combine(dataFilesPath, dataFile.FileName)))
                        {
                            // Only the header line is read; its column count decides the layout.
                            string firstLine = streamReader.ReadLine();
                            if (!String.IsNullOrEmpty(firstLine))
                            {
                                var fileFieldNamesArray = firstLine.Split('\t');
                                // A 26-column DSMSTRFL header selects file layout 2, any other
                                // count layout 1; label lists use 2 when WBLLExpDt3 is present.
                                _tsvFilesVersion = fileFieldNamesArray.Length == 26 ? 2 : 1;
                            }
                        }
                    }
                }

                string versionTableName = String.Empty;
                string versionTableColumnName = String.Empty;

                if (DataTypeCurrent.Contains(DataTypeLabelList))
                {
                    // The control table is built with "0" for both versions and the layout just
                    // chosen.
                    postalDataTable = new PostalDataTableLLControl("0", "0", _tsvFilesVersion);
                    dataFile = postalDataFilesList.Find(f => f.BaseName.EqualsIgnoreCase(postalDataTable.DataFileBaseName));
                    versionTableName = "LLVersion";
                    versionTableColumnName = "LLVersionID";
                }
                else
                {
                    versionTableName = "DSVersion";
                    versionTableColumnName = "DSVersionID";
                    // The drop ship branch returns before any import, so its effective date is
                    // always today.
                    dataFile = null;

                    // the DropShip control file is no longer needed
                    return DateTime.Today;
                }

                if (dataFile != null && postalDataTable != null)
                {
                    var myContext = new DataImporterThreadContext()
                    {
                        DBConnectionStr = dbConnectionStr,
                        DataFileFullName = Path.Combine(dataFilesPath, dataFile.FileName),
                        DataVersionNew = dataVersionNew,
                        PostalDataTable = postalDataTable,
                        PluginParent = this
                    };
                    // Runs on the calling thread; its EventFinished is set as usual, but nothing
                    // waits on it.
                    var myPerformanceTestThread = new DataImporterThread();
                    // The control file is imported synchronously here so its effective date can be
                    // read back from the version table.
                    myPerformanceTestThread.ImportData(myContext);

                    // Reads DateEffective from the version row with the highest version ID.
                    string selectDataVersionCmd = @"Select Top 1 DateEffective from " + versionTableName + @" order by " + versionTableColumnName + @" desc";
                    DbHelperInstance dbHelperI = new DbHelperInstance(dbConnectionStr, "");
                    dateEffective = dbHelperI.GetScalarTableValue<DateTime>(selectDataVersionCmd);
                }


            }
            catch (Exception ex)
            {
                WriteLogMessage(@"Error: " + ex.GetExceptionMessage(), "GetPostalDataEffectiveDate");
            }
            return dateEffective;
        }

        /// <summary>
        /// Records the log folder in the registry, removes entries older than the configured number
        /// of days from the data type's changes log, and then writes the collected change entries.
        /// Failures are logged and returned as a failed result.
        /// </summary>
        private PluginSDK.PerformedStatusResult PopulateChangesLogFile(string dbConnectionStr, string dataVersionNew)
        {
            PluginSDK.PerformedStatusResult pdcStatus = new PluginSDK.PerformedStatusResult(true, false, DataTypeCurrent + @"TSV: Generation of changes log completed successfully for version " +
                                                                                            dataVersionNew + @".", string.Empty);
            try
            {
                string changesLogFilePath = Path.Combine(ConfigDataCurrent.DropShipDataRootPath, "TSV");
                int staleDataPurgeDays = ConfigDataCurrent.NumDaysToRetainChangesLogData;

                this.SetRegistryValueString(@"SOFTWARE\DalteBex\Scheduler\PostalDataUpdater", "ChangesLogFilePath", changesLogFilePath);

                string changesLogFileName = string.Empty; ;
                if (DataTypeCurrent.Contains(DataTypeLabelList))
                {
                    // Label list and drop ship data keep separate changes logs in the same TSV
                    // folder.
                    changesLogFileName = Path.Combine(changesLogFilePath, "PostalDataChangesLogLL.txt");
                }
                else
                {
                    changesLogFileName = Path.Combine(changesLogFilePath, "PostalDataChangesLogDS.txt");
                }

                daltebex.wbPlugInX.PostalDataChangesInfoLogger pdcLogger = new daltebex.wbPlugInX.PostalDataChangesInfoLogger();
                // Old entries are purged first, so the new entries are written to a file that has
                // already been trimmed.
                pdcLogger.DeleteStaleDataFromChangesFile(changesLogFileName, staleDataPurgeDays);
                pdcLogger.SaveChangesDataToFile(changesLogFileName, _postalDataChangesInfoList, true);
            }
            catch (Exception ex)
            {
                pdcStatus.ExceptionMessage = ex.GetExceptionMessage();
                pdcStatus.Success = false;
            }

            if (!pdcStatus.Success)
            {
                pdcStatus.Message = DataTypeCurrent + @"TSV: Errors occurred generating changes log for version " + dataVersionNew + @".";
            }

            WriteLogMessage(pdcStatus.Message, "PopulateChangesLogFile");

            return pdcStatus;
        }
    }
}
