/*
 * Exports database tables to fixed-width ASCII text files, one line per database row, each ending
 * with the caller's terminator characters. General tables go through WriteFlatFileToDisk, which
 * pages through a table by its ID column in blocks of 200,000 IDs, splices a range filter into the
 * caller's query, and checks the optional cancel delegate between blocks. The HDR table has its
 * own path: WriteFlatFileToDiskHDR first has WriteHistoryRecordsToHDRFile copy every stored HDR
 * row as a history line with a descending sequence number, then writes one current line with job,
 * software, record-count and file-status values replaced. The shorter overload supplies the
 * software name and assembly version, while WriteHdrFlatFileToDiskNoNewCurrentRecord only rewrites
 * the stored HDR rows, stamping each with the current row's job ID and version. Each public method
 * reports success through its bool result and fills errorMessage from caught exceptions.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Reflection;

using daltebex.Helpers.Data;
using daltebex.Helpers.Misc;

namespace daltebex.DABOX.MailDatCore
{
    /// <summary>
    /// Class responsible for writing the output Mail.dat file for usage management applications
    /// </summary>
    public class MDFileWriter
    {
        #region Class Variables (private declarations)

        /// <summary>
        /// Used to call back to the owner class function that determines if the user has attempted to cancel the operation
        /// </summary>
        private MDWorkerThreadContextBase.DelegateWorkerProcessingCanceled _WorkerProcessingCanceled;

        #endregion

        #region "Constants"

        /// <summary>
        /// Define software name to be written to the Mail.dat file in the UM records
        /// (when actual software cannot determined)
        /// </summary>
        public const string TestCaseSoftwareName = "MDManager .NET";

        /// <summary>
        /// Define software version to be written to the Mail.dat file in the UM records
        /// (when actual software cannot determined)
        /// Format: #.#.#.#
        /// Ex: 4.0.0.1
        /// </summary>
        public const string TestCaseSoftwareVersion = "7.1.0.10";

        #endregion "Constants"

        #region Public Class Methods

        /// <summary>
        /// Leaves the cancel delegate null, so WorkerProcessingCanceled always returns false and
        /// WriteFlatFileToDisk runs every chunk to the end.
        /// </summary>
        public MDFileWriter() { }

        /// <summary>
        /// Initializes a new instance of the MDFileWriter class.
        /// </summary>
        /// <param name="workerProcessingCanceled">Function that determines if the user has attempted to cancel the operation</param>
        public MDFileWriter(MDWorkerThreadContextBase.DelegateWorkerProcessingCanceled workerProcessingCanceled) {
            // A null delegate is allowed and simply means that a cancel request is never reported.
            this._WorkerProcessingCanceled = workerProcessingCanceled;
        }

        /// <summary>
        /// Writes every row returned by sqlToExecute to fileFullName, one line per row, taking
        /// column 0 of each row as the finished fixed-width text. The table is read in ID ranges
        /// rather than in one query: a Min/Max query finds the span of the table's ID column, then
        /// the loop runs the caller's query once per range. Returns true when the last chunk query
        /// completed or when nothing was written and the empty file was removed, and false with
        /// errorMessage set on any exception.
        /// </summary>
        public bool WriteFlatFileToDisk(MailDatTableImportBase mdTable, string fileFullName, string sqlToExecute, string dbConnectionStr
            , char[] lineTerminators, ref long totalRowsWritten, ref string errorMessage) {
            // Passed to the log message builder in the catch block.
            string METHOD_NAME = "WriteFlatFileToDisk";
            bool returnStatus = false;
            errorMessage = string.Empty;
            // totalRowsWritten is only incremented below, so it starts from zero whatever value
            // the caller passed in.
            totalRowsWritten = 0;

            try {
                bool bolFinished = false;
                // The chunking key is the table name with ID appended, so a table named ABC is
                // paged on column ABCID; the table must have such a column holding whole numbers.
                string tableIdFieldName = mdTable.TableNameFinal + "ID";
                // Defaults of 1 and 1 remain when the table is empty, which makes the loop run a
                // single chunk that returns no rows and then stop.
                int lngRecCountLow = 1;
                int lngRecCountHigh = 1;
                int intChunkSize = 200000;        //Define chunk size, output file is written to in increments of this number
                // Reused for every row of every chunk so each line does not need a new buffer.
                System.Text.StringBuilder sbOutputData = new System.Text.StringBuilder(2048);
                // Holds the chunk query text; it is rebuilt from sqlToExecute on each pass.
                System.Text.StringBuilder sbInnerWhere = new System.Text.StringBuilder(2048);

                // Uppercased once so the keyword checks below match however the caller cased them;
                // the whole text, literals included, goes to the server in upper case.
                sqlToExecute = sqlToExecute.ToUpper();
                // Appending the table's own ordering when none is given keeps output in a stable
                // order and gives the chunk loop an ORDER BY position to insert its range filter
                // in front of.
                if (!sqlToExecute.Contains("ORDER BY ")) {
                    sqlToExecute += mdTable.SqlClauseOrderRecordsBy(true);
                }

                // One connection and one command serve the Min/Max query and every chunk query;
                // each reader is closed by its using block before the next ExecuteReader runs on
                // the same connection.
                using (SqlConnection connection = new SqlConnection()) {
                    connection.ConnectionString = dbConnectionStr;
                    connection.Open();
                    using (SqlCommand command = new SqlCommand()) {
                        command.Connection = connection;
                        // Zero removes the command timeout, so long-running chunk queries are not
                        // cut off.
                        command.CommandTimeout = 0;

                        // Finds the lowest and highest ID so the loop knows where to start and
                        // when to stop; the aggregate returns a single row.
                        command.CommandText = "Select Min(" + tableIdFieldName + ") as RowNumLow, Max(" + tableIdFieldName + ") as RowNumHigh from " + mdTable.TableNameFinal;
                        using (SqlDataReader reader = command.ExecuteReader()) {
                            while (reader.Read()) {
                                // MIN and MAX return NULL on an empty table; breaking here keeps
                                // the default bounds of 1 and 1.
                                if (reader["RowNumLow"] == DBNull.Value || reader["RowNumHigh"] == DBNull.Value) {
                                    break;
                                }
                                // Convert.ToInt32 throws on IDs outside the int range, which lands
                                // in the catch block and returns false.
                                lngRecCountLow = Convert.ToInt32(reader["RowNumLow"]);
                                lngRecCountHigh = Convert.ToInt32(reader["RowNumHigh"]);
                                break;
                            }
                        }

                        // Example with IDs 1 to 450000: chunks are 1-200000, 200001-400000 and
                        // 400001-600000, and after the third iLowRec becomes 600001, which exceeds
                        // 450000 and ends the loop.
                        int iLowRec = lngRecCountLow;
                        int iHighRec = intChunkSize; //first group of results = 1 to intChunkSize

                        //Open a text file in ASCII to export
                        using (StreamWriter textWriter = new StreamWriter(new FileStream(fileFullName, FileMode.Create, FileAccess.Write, FileShare.None), System.Text.Encoding.ASCII)) {
                            // Each pass builds and runs one range query, writes its rows, then
                            // advances the range; the loop ends once the range passes the highest
                            // ID or after a cancel request.
                            do {
                                // BETWEEN is inclusive at both ends, so consecutive ranges such as
                                // 1-200000 and 200001-400000 neither overlap nor skip an ID.
                                string sqlWhere = " (" + tableIdFieldName + " between " + iLowRec.ToString() + " and " + iHighRec.ToString() + ") ";
                                // The builder is emptied and refilled from the unmodified query on
                                // each pass, so range filters from earlier chunks never pile up.
                                sbInnerWhere.Remove(0, sbInnerWhere.Length);
                                sbInnerWhere.Append(sqlToExecute.ToUpper());
                                // Only the first WHERE and the last ORDER BY are located; IndexOf
                                // returns -1 when a keyword is absent, and positions 0 and 1 are
                                // treated below as not found.
                                int wherePos = sbInnerWhere.ToString().IndexOf("WHERE ");
                                int orderPos = sbInnerWhere.ToString().LastIndexOf("ORDER BY ");
                                // When the query already has a WHERE, the range goes straight
                                // after it and is joined with AND. For example, "WHERE A=1"
                                // becomes "WHERE (ID between 1 and 200000) and (A=1)".
                                if (wherePos > 1) {
                                    // The closing parenthesis is inserted before the opening text
                                    // because orderPos lies later in the string; inserting at
                                    // wherePos first would shift the text and leave orderPos
                                    // pointing at the wrong place.
                                    if (orderPos > wherePos) {
                                        // With an ORDER BY after the WHERE, the original condition
                                        // ends just before ORDER BY, so its closing parenthesis
                                        // goes there; otherwise the condition runs to the end of
                                        // the text.
                                        sbInnerWhere.Insert(orderPos, ") ");
                                    } else {
                                        sbInnerWhere.Append(")");
                                    }
                                    sbInnerWhere.Insert(wherePos + "WHERE ".Length, sqlWhere + " and (");
                                } else {
                                    // Without a WHERE the range becomes the only condition, placed
                                    // ahead of ORDER BY when present: for a table T, 'SELECT X
                                    // FROM T ORDER BY B' becomes 'SELECT X FROM T  where (TID
                                    // between 1 and 200000) ORDER BY B'.
                                    if (orderPos > 1) {
                                        sbInnerWhere.Insert(orderPos, " where" + sqlWhere);
                                    } else {
                                        sbInnerWhere.Append(" where" + sqlWhere);
                                    }
                                }

                                command.CommandText = sbInnerWhere.ToString();
                                // Each chunk's reader is disposed before the next pass reuses the
                                // command on the same connection.
                                using (SqlDataReader reader = command.ExecuteReader()) {
                                    while (reader.Read()) {
                                        // Cleared per row so each line holds exactly one record
                                        // plus its terminators; a NULL column 0 turns into an
                                        // empty string, giving a line made only of terminators.
                                        sbOutputData.Clear();
                                        //only one field is returned (fixed with layout), write it as is; assuming that the correct position and total size have been provided.
                                        sbOutputData.Append(reader[0].ToString());

                                        // Every character of lineTerminators is appended, so CR
                                        // and LF together give a two-character line ending.
                                        sbOutputData.Append(lineTerminators);

                                        // Written row by row, so memory use stays at one line
                                        // whatever the size of the table.
                                        textWriter.Write(sbOutputData.ToString());
                                        totalRowsWritten++;        //write record count with line terminators
                                    }
                                    // Set after each chunk that runs without error, including
                                    // chunks that return no rows; an exception in a later chunk
                                    // still sends control to the catch block, which resets it to
                                    // false.
                                    returnStatus = true;        //report that query completed
                                }

                                // Advancing both bounds by the chunk size keeps every range the
                                // same width.
                                iLowRec = iHighRec + 1; //rec rec high value +1 
                                iHighRec += intChunkSize;   //every other record set is increments of 200,000

                                // Checked before the cancel test, so after the final chunk the
                                // loop ends without consulting the cancel delegate.
                                if (iLowRec > lngRecCountHigh) {
                                    bolFinished = true; break;
                                }

                                // A cancel request takes effect only between chunks; rows already
                                // written stay in the file and returnStatus keeps the true set by
                                // the last finished chunk.
                                if (this.WorkerProcessingCanceled()) {
                                    bolFinished = true;
                                }
                            } while (!bolFinished);
                        } //end of using streamwriter
                    } //end of using command
                } //end of using connection

                //if nothing written and the file exists, delete it
                if (totalRowsWritten == 0 && File.Exists(fileFullName)) {
                    // An export with no rows leaves no file behind and still reports success, as
                    // it does for a table that has no rows at all.
                    File.Delete(fileFullName);
                    returnStatus = true;
                }
            } catch (Exception ex) {
                // Failures from the connection, the queries, the conversions or the file I/O all
                // end up here; totalRowsWritten keeps the rows counted before the failure.
                returnStatus = false;
                // The table name is wrapped as an inner exception so the log text names both the
                // file and the table.
                errorMessage = Log.BuildLogMsg("Error", "Could not populate Mail.dat file '" + fileFullName + "'.", METHOD_NAME, new Exception("Errors occurred with DB table " + mdTable.TableNameFinal, ex));
            }

            return returnStatus;
        }

        /// <summary>
        /// Writes the HDR file: first every stored HDR row as a history line, then one new current
        /// line built from the first HDR row with status C, with job, software, record-count and
        /// file-status fields replaced. The current line is written only when the history step
        /// succeeded, and totalRowsWritten covers both history and current lines. Returns false
        /// with errorMessage set when the history step fails or any exception occurs.
        /// </summary>
        public bool WriteFlatFileToDiskHDR(MailDatTableImportBase mdTable, string fileFullName, string dbConnectionStr, char[] lineTerminators
            , SplitData.SplitTotal recordTotals
            , string mdJobName, string mdJobNumber, bool replaceOriginalVendorInfo, bool forceFileStatusValuesToOriginal
            , ref long totalRowsWritten, ref string errorMessage, string softwareName, string softwareVersion) {
            bool returnStatus = false;  //assume error
            // Padding characters: spaces for text fields and zeros for numeric counts.
            char blankSpace = Convert.ToChar(" ");
            char zeroChar = Convert.ToChar("0".ToString());
            // Reset before the history step adds its lines through ref.
            totalRowsWritten = 0;

            try {
                string rowData = string.Empty;
                string manageFieldValue = string.Empty;
                // Starting value only; WriteHistoryRecordsToHDRFile replaces it through ref with
                // the highest stored sequence number and counts it down, so the current line gets
                // whatever value is left after the history lines.
                int historySequenceNumCurr = 9999;
                string jobId = string.Empty;
                string iseVersion = string.Empty;

                using (SqlConnection connection = new SqlConnection()) {
                    connection.ConnectionString = dbConnectionStr;
                    connection.Open();
                    using (var cmd = new SqlCommand()) {
                        // TOP 1 with ORDER BY HDRID picks the lowest-ID row whose HistoryStatus is
                        // C. Column 0 is the fixed-width line, and the extra columns are read by
                        // name for the job ID and version. The same command text is run again
                        // below to produce the current line.
                        cmd.CommandText = "SELECT Top 1 " + mdTable.SqlFixedLengthOutputString + ",JobID,HistorySeqNumber,IDEAllianceVersion FROM HDR WHERE HistoryStatus='C' order by HDRID";
                        cmd.Connection = connection;
                        cmd.CommandTimeout = 0;

                        using (var reader = cmd.ExecuteReader()) {
                            // Only the first row is read; with no current row, jobId and
                            // iseVersion stay empty and the history lines get JOBID and version
                            // fields of spaces.
                            while (reader.Read()) {
                                jobId = reader["JobID"].ToString();
                                iseVersion = reader["IDEAllianceVersion"].ToString();
                                break;
                            }
                        }

                        //Open a text file in ASCII to export
                        using (StreamWriter textWriter = new StreamWriter(new FileStream(fileFullName.ToString(), FileMode.Create, FileAccess.Write, FileShare.None), System.Text.Encoding.ASCII)) {
                            //write out historical records (if they exist) from mail.dat.*
                            returnStatus = this.WriteHistoryRecordsToHDRFile(mdTable, fileFullName, dbConnectionStr, lineTerminators, jobId, ref totalRowsWritten, ref errorMessage, textWriter
                                , ref historySequenceNumCurr, iseVersion);

                            // When the history step fails it has already set errorMessage and no
                            // current line is written, so the file holds only the history lines
                            // written before the failure.
                            if (returnStatus) {
                                // Reruns the current-row query on the same connection; the earlier
                                // reader was closed by its using block, which allows this second
                                // ExecuteReader.
                                using (var readerCur = cmd.ExecuteReader()) {       //cmd contains sql text for current records
                                    System.Text.StringBuilder sbData = new System.Text.StringBuilder(2048);
                                    while (readerCur.Read()) {
                                        // Adds to the count the history step has already built up,
                                        // since totalRowsWritten was passed to it by ref.
                                        totalRowsWritten++;
                                        rowData = Convert.ToString(readerCur[0]);

                                        manageFieldValue = string.Empty;
                                        sbData.Remove(0, sbData.Length);

                                        // Fields are emitted in FieldMapping order, each sliced
                                        // from rowData by its Position and Length; a slice that
                                        // runs past the end of rowData makes Substring throw, and
                                        // the method returns false.
                                        for (int i = 0; i < mdTable.FieldMapping.Count; i++) {
                                            // Position is a zero-based character offset into
                                            // rowData, as Substring expects.
                                            int thisFieldLength = mdTable.FieldMapping[i].Length;
                                            int thisFieldPosition = mdTable.FieldMapping[i].Position;
                                            manageFieldValue = rowData.Substring(thisFieldPosition, thisFieldLength);

                                            // Names are compared in upper case; any field not
                                            // listed in the switch keeps the slice taken from
                                            // rowData.
                                            switch (mdTable.FieldMapping[i].Name.ToUpper()) {
                                                case "HISTORYSEQNUMBER":
                                                    // Continues the countdown from the history step.
                                                    // Example: a highest stored number of 5 and three
                                                    // HDR rows give history numbers 5, 4 and 3, and the
                                                    // current line gets 2, zero-padded to 0002 in a
                                                    // four-character field.
                                                    manageFieldValue = historySequenceNumCurr.ToString().PadLeft(thisFieldLength, zeroChar);
                                                    historySequenceNumCurr = historySequenceNumCurr - 1;
                                                    break;
                                                case "JOBNUMBER":
                                                    // Null or empty keeps the stored job number;
                                                    // otherwise the value is cut to the field length and
                                                    // padded with spaces, so ABC in an eight-character
                                                    // field becomes ABC followed by five spaces.
                                                    if (string.IsNullOrEmpty(mdJobNumber)) {
                                                        manageFieldValue = rowData.Substring(thisFieldPosition, thisFieldLength);
                                                    } else {
                                                        manageFieldValue = (mdJobNumber.Length > thisFieldLength) ? mdJobNumber.Substring(0, thisFieldLength) : mdJobNumber;
                                                        manageFieldValue = manageFieldValue.PadRight(thisFieldLength, blankSpace);
                                                    }
                                                    break;
                                                case "JOBNAME":
                                                    // Same rule as the job number, applied to mdJobName.
                                                    if (string.IsNullOrEmpty(mdJobName)) {
                                                        manageFieldValue = rowData.Substring(thisFieldPosition, thisFieldLength);
                                                    } else {
                                                        manageFieldValue = (mdJobName.Length > thisFieldLength) ? mdJobName.Substring(0, thisFieldLength) : mdJobName;
                                                        manageFieldValue = manageFieldValue.PadRight(thisFieldLength, blankSpace);
                                                    }
                                                    break;
                                                case "MDSOFTWAREVENDORNAME":
                                                    // Vendor name and e-mail are fixed strings, while
                                                    // product name and version come from the
                                                    // softwareName and softwareVersion arguments; each
                                                    // is padded with spaces to the field width.
                                                    manageFieldValue = "Sample Vendor, LLC".PadRight(thisFieldLength, blankSpace);
                                                    break;
                                                case "MDSOFTWAREPRODUCTNAME":
                                                    manageFieldValue = (softwareName).PadRight(thisFieldLength, blankSpace);
                                                    break;
                                                case "MDSOFTWAREVERSION":
                                                    manageFieldValue = (softwareVersion).PadRight(thisFieldLength, blankSpace);
                                                    break;
                                                case "MDSOFTWAREVENDOREMAIL":
                                                    manageFieldValue = "support@vendor.example".PadRight(thisFieldLength, blankSpace);
                                                    break;
                                                case "ORIGINALSOFTWAREVENDORNAME":
                                                case "ORIGINALSOFTWAREPRODUCTNAME":
                                                case "ORIGINALSOFTWAREVERSION":
                                                case "ORIGINALSOFTWAREVENDOREMAIL":
                                                    // The four original-software fields are overwritten
                                                    // only when replaceOriginalVendorInfo is true;
                                                    // otherwise the values already stored in the row are
                                                    // kept.
                                                    if (replaceOriginalVendorInfo) {
                                                        // The inner switch tests the field name again to
                                                        // pick the replacement value, and a single PadRight
                                                        // after it serves all four cases.
                                                        switch (mdTable.FieldMapping[i].Name.ToUpper()) {
                                                            case "ORIGINALSOFTWAREVENDORNAME":
                                                                manageFieldValue = "Sample Vendor, LLC";
                                                                break;
                                                            case "ORIGINALSOFTWAREPRODUCTNAME":
                                                                manageFieldValue = softwareName;
                                                                break;
                                                            case "ORIGINALSOFTWAREVERSION":
                                                                // Trailing spaces are trimmed before padding, so the
                                                                // padded result is the same whether or not the
                                                                // caller passed a padded version string.
                                                                manageFieldValue = softwareVersion.TrimEnd();
                                                                break;
                                                            case "ORIGINALSOFTWAREVENDOREMAIL":
                                                                manageFieldValue = "support@vendor.example";
                                                                break;
                                                        }
                                                        manageFieldValue = manageFieldValue.PadRight(thisFieldLength, blankSpace);
                                                    } else {
                                                        manageFieldValue = rowData.Substring(thisFieldPosition, thisFieldLength);
                                                    }
                                                    break;
                                                case "COMPONENTRECORDCOUNT":
                                                    // Record-count fields take their value from
                                                    // recordTotals and are padded on the left with
                                                    // zeros, so 42 in a six-character field becomes
                                                    // 000042.
                                                    manageFieldValue = recordTotals.ComponentRecordCount.ToString().PadLeft(thisFieldLength, zeroChar);
                                                    break;
                                                case "COMPONENTFILESTATUS":
                                                    // File-status rule shared by every status case
                                                    // below: N when the matching count in recordTotals
                                                    // is zero, otherwise O when
                                                    // forceFileStatusValuesToOriginal is set, otherwise
                                                    // the status already stored in the row.
                                                    manageFieldValue = (recordTotals.ComponentRecordCount == 0) ? "N" : (forceFileStatusValuesToOriginal) ? "O" : manageFieldValue;
                                                    break;
                                                case "COMPONENTCHARACTERISTICRECORDCOUNT":
                                                    manageFieldValue = recordTotals.ComponentCharacteristicRecordCount.ToString().PadLeft(thisFieldLength, zeroChar);
                                                    break;
                                                case "COMPONENTCHARACTERISTICFILESTATUS":
                                                    manageFieldValue = (recordTotals.ComponentCharacteristicRecordCount == 0) ? "N" : (forceFileStatusValuesToOriginal) ? "O" : manageFieldValue;
                                                    break;
                                                case "CONTQUANTITYRECCOUNT":
                                                    manageFieldValue = recordTotals.ContQuantityRecCount.ToString().PadLeft(thisFieldLength, zeroChar);
                                                    break;
                                                case "CONTQUANTITYFILESTATUS":
                                                    manageFieldValue = (recordTotals.ContQuantityRecCount == 0) ? "N" : (forceFileStatusValuesToOriginal) ? "O" : manageFieldValue;
                                                    break;
                                                case "CONTSUMMARYRECCOUNT":
                                                    manageFieldValue = recordTotals.ContSummaryRecCount.ToString().PadLeft(thisFieldLength, zeroChar);
                                                    break;
                                                case "CONTSUMMARYFILESTATUS":
                                                    manageFieldValue = (recordTotals.ContSummaryRecCount == 0) ? "N" : (forceFileStatusValuesToOriginal) ? "O" : manageFieldValue;
                                                    break;
                                                case "EXTRAPIECEDETAILFILESTATUS":
                                                    manageFieldValue = (recordTotals.ExtraPieceDetailRecordCount == 0) ? "N" : (forceFileStatusValuesToOriginal) ? "O" : manageFieldValue;
                                                    break;
                                                case "EXTRAPIECEDETAILRECORDCOUNT":
                                                    manageFieldValue = recordTotals.ExtraPieceDetailRecordCount.ToString().PadLeft(thisFieldLength, zeroChar);
                                                    break;
                                                case "IJCRELATIONRECCOUNT":
                                                    manageFieldValue = recordTotals.IJCRelationRecCount.ToString().PadLeft(thisFieldLength, zeroChar);
                                                    break;
                                                case "IJCRELATIONFILESTATUS":
                                                    manageFieldValue = (recordTotals.IJCRelationRecCount == 0) ? "N" : (forceFileStatusValuesToOriginal) ? "O" : manageFieldValue;
                                                    break;
                                                case "INFOACCESSRECORDCOUNT":
                                                    manageFieldValue = recordTotals.InfoAccessRecordCount.ToString().PadLeft(thisFieldLength, zeroChar);
                                                    break;
                                                case "INFOACCESSFILESTATUS":
                                                    manageFieldValue = (recordTotals.InfoAccessRecordCount == 0) ? "N" : (forceFileStatusValuesToOriginal) ? "O" : manageFieldValue;
                                                    break;
                                                case "INTCONTLABELRECCOUNT":
                                                    manageFieldValue = recordTotals.IntContLabelRecCount.ToString().PadLeft(thisFieldLength, zeroChar);
                                                    break;
                                                case "INTCONTLABELFILESTATUS":
                                                    manageFieldValue = (recordTotals.IntContLabelRecCount == 0) ? "N" : (forceFileStatusValuesToOriginal) ? "O" : manageFieldValue;
                                                    break;
                                                case "MAILERPOSTAGERECCOUNT":
                                                    manageFieldValue = recordTotals.MailerPostageRecCount.ToString().PadLeft(thisFieldLength, zeroChar);
                                                    break;
                                                case "MAILERPOSTAGEFILESTATUS":
                                                    manageFieldValue = (recordTotals.MailerPostageRecCount == 0) ? "N" : (forceFileStatusValuesToOriginal) ? "O" : manageFieldValue;
                                                    break;
                                                case "MAILPIECEUNITRECCOUNT":
                                                    manageFieldValue = recordTotals.MailPieceUnitRecCount.ToString().PadLeft(thisFieldLength, zeroChar);
                                                    break;
                                                case "MAILPIECEUNITFILESTATUS":
                                                    manageFieldValue = (recordTotals.MailPieceUnitRecCount == 0) ? "N" : (forceFileStatusValuesToOriginal) ? "O" : manageFieldValue;
                                                    break;
                                                case "MANIFESTINDIVIDUALRECCOUNT":
                                                    manageFieldValue = recordTotals.ManifestIndividualRecCount.ToString().PadLeft(thisFieldLength, zeroChar);
                                                    break;
                                                case "MANIFESTINDIVIDUALFILESTATUS":
                                                    manageFieldValue = (recordTotals.ManifestIndividualRecCount == 0) ? "N" : (forceFileStatusValuesToOriginal) ? "O" : manageFieldValue;
                                                    break;
                                                case "MANIFESTSUMMARYRECCOUNT":
                                                    manageFieldValue = recordTotals.ManifestSummaryRecCount.ToString().PadLeft(thisFieldLength, zeroChar);
                                                    break;
                                                case "MANIFESTSUMMARYFILESTATUS":
                                                    manageFieldValue = (recordTotals.ManifestSummaryRecCount == 0) ? "N" : (forceFileStatusValuesToOriginal) ? "O" : manageFieldValue;
                                                    break;
                                                case "MPUCRELATIONRECCOUNT":
                                                    manageFieldValue = recordTotals.MPUCRelationRecCount.ToString().PadLeft(thisFieldLength, zeroChar);
                                                    break;
                                                case "MPUCRELATIONFILESTATUS":
                                                    manageFieldValue = (recordTotals.MPUCRelationRecCount == 0) ? "N" : (forceFileStatusValuesToOriginal) ? "O" : manageFieldValue;
                                                    break;
                                                case "PACKAGELABELRECCOUNT":
                                                    manageFieldValue = recordTotals.PackageLabelRecCount.ToString().PadLeft(thisFieldLength, zeroChar);
                                                    break;
                                                case "PACKAGELABELFILESTATUS":
                                                    manageFieldValue = (recordTotals.PackageLabelRecCount == 0) ? "N" : (forceFileStatusValuesToOriginal) ? "O" : manageFieldValue;
                                                    break;
                                                case "PACKQUANTITYRECCOUNT":
                                                    manageFieldValue = recordTotals.PackQuantityRecCount.ToString().PadLeft(thisFieldLength, zeroChar);
                                                    break;
                                                case "PACKQUANTITYFILESTATUS":
                                                    manageFieldValue = (recordTotals.PackQuantityRecCount == 0) ? "N" : (forceFileStatusValuesToOriginal) ? "O" : manageFieldValue;
                                                    break;
                                                case "PIECEBARCODERECCOUNT":
                                                    manageFieldValue = recordTotals.PieceBarcodeRecCount.ToString().PadLeft(thisFieldLength, zeroChar);
                                                    break;
                                                case "PIECEBARCODEFILESTATUS":
                                                    manageFieldValue = (recordTotals.PieceBarcodeRecCount == 0) ? "N" : (forceFileStatusValuesToOriginal) ? "O" : manageFieldValue;
                                                    break;
                                                case "PIECEDETAILRECCOUNT":
                                                    manageFieldValue = recordTotals.PieceDetailRecCount.ToString().PadLeft(thisFieldLength, zeroChar);
                                                    break;
                                                case "PIECEDETAILFILESTATUS":
                                                    manageFieldValue = (recordTotals.PieceDetailRecCount == 0) ? "N" : (forceFileStatusValuesToOriginal) ? "O" : manageFieldValue;
                                                    break;
                                                case "POSTAGEADJRECCOUNT":
                                                    manageFieldValue = recordTotals.PostageAdjRecCount.ToString().PadLeft(thisFieldLength, zeroChar);
                                                    break;
                                                case "POSTAGEADJFILESTATUS":
                                                    manageFieldValue = (recordTotals.PostageAdjRecCount == 0) ? "N" : (forceFileStatusValuesToOriginal) ? "O" : manageFieldValue;
                                                    break;
                                                // Case labels must equal the FieldMapping names in
                                                // upper case; they need not resemble the
                                                // recordTotals member they read, as with
                                                // RMBRecordCount here.
                                                case "REFERENCEABLEMAILBARCODERECORDCOUNT":
                                                    manageFieldValue = recordTotals.RMBRecordCount.ToString().PadLeft(thisFieldLength, zeroChar);
                                                    break;
                                                case "REFERENCEABLEMAILBARCODEFILESTATUS":
                                                    manageFieldValue = (recordTotals.RMBRecordCount == 0) ? "N" : (forceFileStatusValuesToOriginal) ? "O" : manageFieldValue;
                                                    break;
                                                case "REFERENCEABLEMAILRECORDCOUNT":
                                                    manageFieldValue = recordTotals.RMRRecordCount.ToString().PadLeft(thisFieldLength, zeroChar);
                                                    break;
                                                case "REFERENCEABLEMAILFILESTATUS":
                                                    manageFieldValue = (recordTotals.RMRRecordCount == 0) ? "N" : (forceFileStatusValuesToOriginal) ? "O" : manageFieldValue;
                                                    break;
                                                case "REFERENCEABLEMAILSUMMARYRECORDCOUNT":
                                                    manageFieldValue = recordTotals.RMSRecordCount.ToString().PadLeft(thisFieldLength, zeroChar);
                                                    break;
                                                case "REFERENCEABLEMAILSUMMARYFILESTATUS":
                                                    manageFieldValue = (recordTotals.RMSRecordCount == 0) ? "N" : (forceFileStatusValuesToOriginal) ? "O" : manageFieldValue;
                                                    break;
                                                case "SEEDNAMERECORDCOUNT":
                                                    manageFieldValue = recordTotals.SeedNameRecordCount.ToString().PadLeft(thisFieldLength, zeroChar);
                                                    break;
                                                case "SEEDNAMEFILESTATUS":
                                                    manageFieldValue = (recordTotals.SeedNameRecordCount == 0) ? "N" : (forceFileStatusValuesToOriginal) ? "O" : manageFieldValue;
                                                    break;
                                                case "SEGMENTRECORDCOUNT":
                                                    manageFieldValue = recordTotals.SegmentRecordCount.ToString().PadLeft(thisFieldLength, zeroChar);
                                                    break;
                                                case "SEGMENTFILESTATUS":
                                                    manageFieldValue = (recordTotals.SegmentRecordCount == 0) ? "N" : (forceFileStatusValuesToOriginal) ? "O" : manageFieldValue;
                                                    break;
                                                case "SPECIALFEERECORDCOUNT":
                                                    manageFieldValue = recordTotals.SpecialFeeRecordCount.ToString().PadLeft(thisFieldLength, zeroChar);
                                                    break;
                                                case "SPECIALFEEFILESTATUS":
                                                    manageFieldValue = (recordTotals.SpecialFeeRecordCount == 0) ? "N" : (forceFileStatusValuesToOriginal) ? "O" : manageFieldValue;
                                                    break;
                                                case "SPECIALFEEBARCODERECORDCOUNT":
                                                    manageFieldValue = recordTotals.SpecialFeeBarcodeRecordCount.ToString().PadLeft(thisFieldLength, zeroChar);
                                                    break;
                                                case "SPECIALFEEBARCODEFILESTATUS":
                                                    manageFieldValue = (recordTotals.SpecialFeeBarcodeRecordCount == 0) ? "N" : (forceFileStatusValuesToOriginal) ? "O" : manageFieldValue;
                                                    break;
                                                case "UNCODEDPARCELADDRESSRECORDCOUNT":
                                                    manageFieldValue = recordTotals.UPARecordCount.ToString().PadLeft(thisFieldLength, zeroChar);
                                                    break;
                                                case "UNCODEDPARCELADDRESSFILESTATUS":
                                                    manageFieldValue = (recordTotals.UPARecordCount == 0) ? "N" : (forceFileStatusValuesToOriginal) ? "O" : manageFieldValue;
                                                    break;
                                                case "WALKSEQUENCERECCOUNT":
                                                    manageFieldValue = recordTotals.WalkSequenceRecCount.ToString().PadLeft(thisFieldLength, zeroChar);
                                                    break;
                                                case "WALKSEQUENCEFILESTATUS":
                                                    manageFieldValue = (recordTotals.WalkSequenceRecCount == 0) ? "N" : (forceFileStatusValuesToOriginal) ? "O" : manageFieldValue;
                                                    break;
                                                case "POSTAGESTATEMENTRECCOUNT":
                                                    manageFieldValue = recordTotals.PostageStatementRecordCount.ToString().PadLeft(thisFieldLength, zeroChar);
                                                    break;
                                                case "POSTAGESTATEMENTFILESTATUS":
                                                    manageFieldValue = (recordTotals.PostageStatementRecordCount == 0) ? "N" : (forceFileStatusValuesToOriginal) ? "O" : manageFieldValue;
                                                    break;
                                                case "INTELLIGENTMAILRANGERECCOUNT":
                                                    manageFieldValue = recordTotals.IntelligentMailRangeRecordCount.ToString().PadLeft(thisFieldLength, zeroChar);
                                                    break;
                                                case "INTELLIGENTMAILRANGEFILESTATUS":
                                                    manageFieldValue = (recordTotals.IntelligentMailRangeRecordCount == 0) ? "N" : (forceFileStatusValuesToOriginal) ? "O" : manageFieldValue;
                                                    break;
                                                case "ORIGINALCONTAINERIDENTRECCOUNT":
                                                    manageFieldValue = recordTotals.OriginalContainerIdentificationRecordCount.ToString().PadLeft(thisFieldLength, zeroChar);
                                                    break;
                                                case "ORIGINALCONTAINERIDENTFILESTATUS":
                                                    manageFieldValue = (recordTotals.OriginalContainerIdentificationRecordCount == 0) ? "N" : (forceFileStatusValuesToOriginal) ? "O" : manageFieldValue;
                                                    break;
                                            }//end of switch

                                            // Each value goes through Left with the mapped length
                                            // before it is appended, so the line follows the field
                                            // layout in FieldMapping.
                                            sbData.Append(manageFieldValue.Left(thisFieldLength));

                                        } //end of for loop over fields

                                        // Terminators go after the last field, and the whole line
                                        // is then written in one call.
                                        sbData.Append(lineTerminators);

                                        textWriter.Write(sbData.ToString());
                                        // Leaves the loop after the first row, so at most one
                                        // current line is written; the TOP 1 query returns no more
                                        // than that anyway.
                                        break;
                                    }
                                    // Also reached when no current row exists, in which case the
                                    // file holds only the history lines and the method still
                                    // reports success.
                                    returnStatus = true;        //report that query completed
                                } //end of using reader
                            }
                        }
                    } //end of using command
                }
            } catch (System.Exception ex) {
                // Failures inside the history step do not arrive here; that method catches them
                // itself and returns false.
                returnStatus = false;
                errorMessage = Log.BuildLogMsg("Error", "Could not populate Mail.dat file '" + fileFullName + "'.", "WriteFlatFileToDiskHDR", new Exception("Errors occurred with DB table " + mdTable.TableNameFinal, ex));
            }

            return returnStatus;
        }

        /// <summary>
        /// Overload that passes the fixed TestCaseSoftwareName and, as the version, the file
        /// version of the assembly containing this class, keeping TestCaseSoftwareVersion when that
        /// lookup throws.
        /// </summary>
        public bool WriteFlatFileToDiskHDR(MailDatTableImportBase mdTable, string fileFullName, string dbConnectionStr, char[] lineTerminators
            , SplitData.SplitTotal recordTotals
            , string mdJobName, string mdJobNumber, bool replaceOriginalVendorInfo, bool forceFileStatusValuesToOriginal
            , ref long totalRowsWritten, ref string errorMessage) {
            string vendorTestCaseVersion = MDFileWriter.TestCaseSoftwareVersion;      // to be filled with version value below, if possible
            try {
                // GetExecutingAssembly returns the assembly that contains MDFileWriter, whatever
                // program calls this method.
                Assembly callingAssembly = System.Reflection.Assembly.GetExecutingAssembly();
                if (callingAssembly != null) {
                    // Any exception from the version lookup is swallowed below, leaving the
                    // constant version in place.
                    vendorTestCaseVersion = FileVersionInfo.GetVersionInfo(callingAssembly.Location).FileVersion;
                }
            } catch {
                //eat the error, if any
            }

            // All other arguments pass through unchanged; only the software name and version are
            // filled in here.
            return this.WriteFlatFileToDiskHDR(mdTable, fileFullName, dbConnectionStr, lineTerminators, recordTotals, mdJobName, mdJobNumber, replaceOriginalVendorInfo
                , forceFileStatusValuesToOriginal, ref totalRowsWritten, ref errorMessage, MDFileWriter.TestCaseSoftwareName, vendorTestCaseVersion);
        }

        /// <summary>
        /// Rewrites every stored HDR row, ordered by HDRID, without adding a new current line or
        /// changing history status or sequence numbers. Only JOBID and the version field are
        /// replaced, using the values from the first row with status C. The file is created, and
        /// kept, even when HDR has no rows.
        /// </summary>
        public bool WriteHdrFlatFileToDiskNoNewCurrentRecord(MailDatTableImportBase mdTable, string fileFullName, string dbConnectionStr, char[] lineTerminators, ref long totalRowsWritten, ref string errorMessage) {
            bool returnStatus = false;  //assume error
            char blankSpace = Convert.ToChar(" ");
            totalRowsWritten = 0;

            try {
                string rowData = string.Empty;
                string manageFieldValue = string.Empty;
                string jobId = string.Empty;
                string iseVersion = string.Empty;

                // This first connection only reads the job ID and version, and is closed before
                // the output file is opened.
                using (SqlConnection connection = new SqlConnection()) {
                    using (var cmd = new SqlCommand()) {
                        connection.ConnectionString = dbConnectionStr;
                        connection.Open();
                        // Same current-row query as WriteFlatFileToDiskHDR; only the JobID and
                        // version columns are used here.
                        cmd.CommandText = "SELECT Top 1 " + mdTable.SqlFixedLengthOutputString + ",JobID,HistorySeqNumber,IDEAllianceVersion FROM HDR WHERE HistoryStatus='C' order by HDRID";
                        cmd.Connection = connection;
                        cmd.CommandTimeout = 0;
                        using (var reader = cmd.ExecuteReader()) {
                            // With no current row both values stay empty, and every rewritten line
                            // gets JOBID and version fields of spaces.
                            while (reader.Read()) {
                                jobId = reader["JobID"].ToString();
                                iseVersion = reader["IDEAllianceVersion"].ToString();
                                break;
                            }
                        }
                    }
                }

                //Open a text file in ASCII to export
                using (StreamWriter textWriter = new StreamWriter(new FileStream(fileFullName.ToString(), FileMode.Create, FileAccess.Write, FileShare.None), System.Text.Encoding.ASCII)) {
                    // A second connection reads all HDR rows while the file is open; the file
                    // already exists when the query runs, so a failed query leaves an empty file.
                    using (SqlConnection connection = new SqlConnection()) {
                        using (var cmd = new SqlCommand()) {
                            connection.ConnectionString = dbConnectionStr;
                            connection.Open();
                            // Unlike the current-row query, this selects only the fixed-width
                            // line, so column 0 is the sole column read.
                            cmd.CommandText = "SELECT " + mdTable.SqlFixedLengthOutputString + " FROM HDR order by HDRID";
                            cmd.Connection = connection;
                            cmd.CommandTimeout = 0;

                            using (IDataReader reader = cmd.ExecuteReader()) {
                                System.Text.StringBuilder sbData = new System.Text.StringBuilder(2048);
                                while (reader.Read()) {
                                    rowData = Convert.ToString(reader[0]);
                                    manageFieldValue = string.Empty;
                                    sbData.Remove(0, sbData.Length);

                                    for (int i = 0; i < mdTable.FieldMapping.Count; i++) {
                                        int thisFieldLength = mdTable.FieldMapping[i].Length;
                                        int thisFieldPosition = mdTable.FieldMapping[i].Position;
                                        // Fields not matched by the switch are copied from the
                                        // stored line unchanged.
                                        manageFieldValue = rowData.Substring(thisFieldPosition, thisFieldLength);

                                        switch (mdTable.FieldMapping[i].Name.ToUpper()) {
                                            case "JOBID":
                                                // Every stored row, history or current, gets the job
                                                // ID of the current row.
                                                manageFieldValue = jobId.PadRight(thisFieldLength, blankSpace);
                                                break;
                                            case "IDEALLIANCEVERSION":
                                                manageFieldValue = iseVersion.PadRight(thisFieldLength, blankSpace);
                                                break;
                                        }//end of switch

                                        sbData.Append(manageFieldValue.Left(thisFieldLength));

                                    } //end of for loop over fields

                                    sbData.Append(lineTerminators);

                                    textWriter.Write(sbData.ToString());
                                    // Counted after the write, so the total reflects lines handed
                                    // to the writer.
                                    totalRowsWritten++;        //write record count with line terminators
                                }
                                // True even when HDR has no rows and the file is empty.
                                returnStatus = true;        //report that query completed
                            } //end of using reader
                        }
                    } //end of using connnection
                }

            } catch (System.Exception ex) {
                returnStatus = false;
                // The message notes existing records, which tells this export's failures apart
                // from those of the other HDR methods in the log.
                errorMessage = Log.BuildLogMsg("Error", "Could not populate Mail.dat file '" + fileFullName + "' with existing records."
                    , "WriteHdrFlatFileToDiskNoNewCurrentRecord", new Exception("Errors occurred with DB table " + mdTable.TableNameFinal, ex));
            }
            return returnStatus;
        }

        #endregion

        #region Private Class Methods

        /// <summary>
        /// Writes each HDR row, ordered by HDRID, to the caller's open writer as a history line:
        /// JOBID and version come from the arguments, HISTORYSTATUS becomes H, and HISTORYSEQNUMBER
        /// counts down from the highest stored number. The writer stays open so the caller can add
        /// the current line, and numRowsWritten is added to, not reset. Returns false and sets
        /// errorMessage on any exception.
        /// </summary>
        private bool WriteHistoryRecordsToHDRFile(MailDatTableImportBase mdTable, string fileFullName, string dbConnectionStr, char[] lineTerminators, string mdJobID
            , ref long numRowsWritten, ref string errorMessage, StreamWriter textWriter, ref int historySequenceNum, string mailDatVersion) {
            bool returnStatus = false;  //assume error
            // Created outside a using block; the finally block below closes and disposes both, on
            // success and on failure.
            SqlCommand cmd = new SqlCommand();
            SqlConnection connection = new SqlConnection();
            char blankSpace = Convert.ToChar(" ");
            char zeroChar = Convert.ToChar("0".ToString());

            try {
                string rowData = string.Empty;
                string manageFieldValue = string.Empty;

                // determine max sequence number from HDR, which will be used as the starting location
                historySequenceNum = this.GetMaxHistoricalSequenceNum(dbConnectionStr);

                connection.ConnectionString = dbConnectionStr;
                connection.Open();
                // Every row is selected whatever its HistoryStatus, so the row stored as current
                // is also written here as history.
                cmd.CommandText = "SELECT " + mdTable.SqlFixedLengthOutputString + " FROM HDR order by HDRID";
                cmd.Connection = connection;
                cmd.CommandTimeout = 0;
                using (IDataReader reader = cmd.ExecuteReader()) {
                    System.Text.StringBuilder sbData = new System.Text.StringBuilder(2048);
                    while (reader.Read()) {
                        rowData = Convert.ToString(reader[0]);
                        manageFieldValue = string.Empty;
                        sbData.Remove(0, sbData.Length);

                        for (int i = 0; i < mdTable.FieldMapping.Count; i++) {
                            int thisFieldLength = mdTable.FieldMapping[i].Length;
                            int thisFieldPosition = mdTable.FieldMapping[i].Position;
                            manageFieldValue = rowData.Substring(thisFieldPosition, thisFieldLength);

                            switch (mdTable.FieldMapping[i].Name.ToUpper()) {
                                case "JOBID":
                                    manageFieldValue = mdJobID.PadRight(thisFieldLength, blankSpace);
                                    break;
                                case "IDEALLIANCEVERSION":
                                    manageFieldValue = mailDatVersion.PadRight(thisFieldLength, blankSpace);
                                    break;
                                case "HISTORYSEQNUMBER":
                                    // Example: starting from 5, the first row gets 00005 in a
                                    // five-character field and the value drops to 4 for the next
                                    // row; the caller continues from the final value.
                                    manageFieldValue = historySequenceNum.ToString().PadLeft(thisFieldLength, zeroChar);
                                    historySequenceNum = historySequenceNum - 1;
                                    break;
                                case "HISTORYSTATUS":
                                    // Every line written here is marked H, including the row that
                                    // was stored as current.
                                    manageFieldValue = "H".PadRight(thisFieldLength, blankSpace);
                                    break;
                            }//end of switch

                            sbData.Append(manageFieldValue.Left(thisFieldLength));

                        } //end of for loop over fields

                        sbData.Append(lineTerminators);

                        textWriter.Write(sbData.ToString());
                        // Adds to the caller's count through the ref parameter.
                        numRowsWritten++;        //write record count with line terminators
                    }
                    returnStatus = true;        //report that query completed
                } //end of using reader
            } catch (System.Exception ex) {
                returnStatus = false;
                errorMessage = Log.BuildLogMsg("Error", "Could not populate Mail.dat file '" + fileFullName + "' with historical records."
                    , "WriteHistoryRecordsToHDRFile", new Exception("Errors occurred with DB table " + mdTable.TableNameFinal, ex));
            } finally {
                // Runs whether the query succeeded or threw; the writer passed in is left open for
                // the caller.
                connection.Close();
                connection.Dispose();
                cmd.Dispose();
            }

            return returnStatus;
        }

        /// <summary>
        /// Returns the highest HistorySeqNumber in HDR as the starting point of the countdown;
        /// results below 1, such as 0, are replaced by 9999. A non-numeric result makes
        /// Convert.ToInt32 throw, which the calling history method catches.
        /// </summary>
        private int GetMaxHistoricalSequenceNum(string dbConnectionStr) {
            DbHelperInstance dbInstance = new DbHelperInstance(dbConnectionStr, string.Empty);
            int returnVal = Convert.ToInt32(dbInstance.GetFirstFieldValueText("SELECT Top 1 Max(HistorySeqNumber) as HistorySeqNumMax FROM HDR"));
            if (returnVal < 1) {
                returnVal = 9999;
            }
            return returnVal;
        }

        /// <summary>
        /// Process application function to determine if the user has attempted to cancel the operation
        /// </summary>
        /// <remarks>if the delegate function provided from the caller is not set, then a dummy value will be returned</remarks>
        /// <returns>true if the user has canceled the operation</returns>
        private bool WorkerProcessingCanceled() {
            bool returnStatus = false;
            // The delegate is asked afresh on each call; WriteFlatFileToDisk calls this once after
            // every chunk that does not end the export.
            if (this._WorkerProcessingCanceled != null) {
                returnStatus = this._WorkerProcessingCanceled();
            }
            return returnStatus;
        }
        #endregion
    }
}
