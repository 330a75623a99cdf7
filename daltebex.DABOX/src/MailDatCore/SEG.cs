/*
 * Maps the segment file of a mail job between fixed-width records and a SQL Server table, for nine
 * record layouts. Each nested layout class fills FieldMapping in InitTableInfo, and the shared
 * members read that map to build flat-file queries, merge renumbering and optional post-import
 * changes. Merging has two parts: StoreRenumberedKeyFieldValues registers each JobID and SegmentID
 * pair with its identity, then the per-field and per-row methods rewrite keys from that registry,
 * reading JobID before SegmentID in each record. Layout conversion queues one SELECT INTO, drop
 * and rename batch per hop, and the batches must run in queued order because each one reads the
 * table shape the previous one left.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using NLog;

using daltebex.CommonX.Enumerations;
using daltebex.Helpers.Data;
using daltebex.Helpers.Files;
using daltebex.Helpers.Misc;
using daltebex.DABOX.Properties;

namespace daltebex.DABOX.MailDatCore
{
    /// <summary>
    /// Base for every segment-table layout. Each nested class below fixes one record layout, its
    /// record size and the chain of table rebuilds that reach other layouts. Shared members here
    /// depend on FieldMapping having been filled by the subclass's InitTableInfo.
    /// </summary>
    public abstract class SEG : MailDatTableImportBase
    {
        /// <summary>
        /// Number of records handled per block by the import base. Lowering it means more round
        /// trips; raising it makes each batch larger.
        /// </summary>
        public override int BlockSize { get => 10000; }
        /// <summary>
        /// Tells the shared import code which file type this class handles. Lookups keyed on the
        /// file type depend on this value.
        /// </summary>
        public override MDFiles TableNameType { get => MDFiles.SEG; }

        /// <summary>
        /// Builds a handler with no server instance, logger or required-file flag. None of the
        /// layout classes in this file chains to this constructor, so each of them passes one of
        /// the other three argument sets to the base instead.
        /// </summary>
        public SEG() { }
        /// <summary>
        /// Passes the SQL Server instance name and the required-file flag to the base unchanged.
        /// Every layout class declares a constructor of this shape that forwards here, so a handler
        /// created this way gets its instance before InitTableInfo sets any table names on it.
        /// </summary>
        public SEG(string dbServerInstance, bool fileIsRequired) : base(dbServerInstance, fileIsRequired) { }
        /// <summary>
        /// Logger form of the constructor: a message logger takes the place of the server instance.
        /// Every layout class offers this form too. It is a different logger from the one the
        /// static purge method receives as an argument.
        /// </summary>
        public SEG(MDMessageLogger msgLogger, bool fileIsRequired) : base(msgLogger, fileIsRequired) { }

        /// <summary>
        /// Only the layouts from 12-2 on declare a matching bool-only constructor. The 09-1, 11-1
        /// and 11-2 classes cannot be created with the required-file flag alone.
        /// </summary>
        public SEG(bool fileIsRequired) : base(fileIsRequired) { }

        /// <summary>
        /// Builds the flat-file query for one custom split and tray level. The column list comes
        /// from SqlFixedLengthOutputString, so it is only complete after InitTableInfo has run.
        /// </summary>
        public override string GetSQLCustomSplitTrayLevelForFlatFile(string customSplitName, string customTrayLevel, string listOfCsmContainerLevels, MDFiles pieceDetailFileType)
        {
            // DISTINCT works here only because the output ends with SEGID, which makes every row
            // unique. It removes duplicates that the WHERE clause could otherwise bring in through
            // joined key lists.
            return "SELECT DISTINCT " + SqlFixedLengthOutputString + Environment.NewLine + " FROM " + TableNameFinal + Environment.NewLine
                + " WHERE " + MDSqlQueries.GetSQLCustomSplitTrayLevelSEGID(customSplitName, customTrayLevel, listOfCsmContainerLevels);
        }
        /// <summary>
        /// Same shape as the custom-split query, filtered by the WBSP split condition instead. The
        /// column list and DISTINCT behave the same way.
        /// </summary>
        public override string GetSQLSplitByWBSPForFlatFile(string customSplitName, string userOptions, MDFiles pieceDetailFileType)
        { return "SELECT DISTINCT " + SqlFixedLengthOutputString + Environment.NewLine + " FROM " + TableNameFinal + Environment.NewLine
                + " WHERE " + MDSqlQueries.GetSQL_WBSP_SEGID(customSplitName, userOptions); }

        /// <summary>
        /// Returns an ORDER BY clause qualified with the final table name. The result starts with a
        /// space so callers can append it straight after a WHERE or FROM.
        /// </summary>
        public override string SqlClauseOrderRecordsBy(bool usePrimaryKey)
        {
            // Starts with a space and the keywords, so the result can go straight after a table
            // name or WHERE condition. With TableNameFinal set to SEG and usePrimaryKey true the
            // finished clause reads " order by SEG.[SEGID]".
            var sqlClauseOrderRecordsBy = " order by ";

            // The primary key SEGID gives insertion order. SegmentID gives the order of the
            // business key, which is text and sorts as text.
            if (usePrimaryKey)
                sqlClauseOrderRecordsBy += TableNameFinal + ".[SEGID]";
            else
                sqlClauseOrderRecordsBy += TableNameFinal + ".[SegmentID]";
            
            // The clause has no trailing space or semicolon. A caller that appends more SQL after
            // it has to supply its own separator.
            return sqlClauseOrderRecordsBy;
        }

        /// <summary>
        /// Records every JobID and SegmentID pair with its SEGID identity in mdRemappedKeys. Later
        /// merge steps look keys up by that pair.
        /// </summary>
        public override bool StoreRenumberedKeyFieldValues(string dbConnectionStr, ref MailDatRenumberedKeyFields mdRemappedKeys)
        {
            // This is never set to false. Failure is reported only through the thrown exception.
            var resultBool = true;
            // The command and connection are created before the try so that the finally block can
            // reach both. Neither is in a using block, so the finally is the only place they are
            // released.
            var sqlCommandLocal = new SqlCommand();
            var sqlConnectionLocal = new SqlConnection();

            try // ***** try #1 *****
            {
                // The connection string comes from the caller on every call, and nothing is cached
                // on the instance. Two calls with different strings read two different databases.
                sqlConnectionLocal.ConnectionString = dbConnectionStr;
                // Open runs inside the try. A bad server name, login or network error therefore
                // reaches the caller as the foreign-key message built in the catch, not as a raw
                // SqlException.
                sqlConnectionLocal.Open();

                // The command is tied to the open connection before its text is set. ExecuteReader
                // below needs both the connection and the text.
                sqlCommandLocal.Connection = sqlConnectionLocal;
                // A timeout of 0 means the reader never times out, so large tables are read in
                // full.
                sqlCommandLocal.CommandTimeout = 0;
                // Reads all rows with no filter. Every segment in the table is registered,
                // whichever job it belongs to.
                sqlCommandLocal.CommandText = "Select JobID,SegmentID,SEGID From " + TableNameFinal;
                // The using block disposes the reader before the finally closes the connection, so
                // the reader never outlives its connection, even when a cast inside the loop
                // throws.
                using (var dataReader = sqlCommandLocal.ExecuteReader())
                {
                    // Rows are handed to the registry one at a time as they are read. A table with
                    // no rows adds nothing and the method still returns true. A JobID and
                    // SegmentID pair that occurs on more than one row reaches SetSEGID once per
                    // row, and SetSEGID decides how a repeat is stored.
                    while (dataReader.Read())
                    {
                        // The casts assume JobID and SegmentID are non-null strings and SEGID is
                        // an int. A NULL or a different column type throws, and the catch below
                        // turns that into the foreign-key error.
                        mdRemappedKeys.SetSEGID((string)dataReader["JobID"], (string)dataReader["SegmentID"], ((int)dataReader["SEGID"]).ToString());
                    }
                }
            }
            catch (Exception exc) // ***** catch for try #1 *****
            {
                // Wraps any failure, including connection and cast errors, in one message that
                // names the table and this method.
                throw new Exception(string.Format(Resources.FailedGetListMDForeignKeys, TableNameFinal,
                    StringHelpers.GetExceptionMessage(exc),
                    "SEG.StoreRenumberedKeyFieldValues"));
            }
            finally // ***** finally for try #1 *****
            {
                // Close and Dispose run on both paths, so the connection goes back to the pool
                // even when the read throws.
                sqlConnectionLocal.Close();
                // Close followed by Dispose on the same SqlConnection is allowed. This pair also
                // runs when Open never succeeded, because closing a connection that was never
                // opened does not throw.
                sqlConnectionLocal.Dispose();
                // The command is released last. The using block above has already disposed its
                // reader, so nothing is still reading through it.
                sqlCommandLocal.Dispose();
            }

            // Reached only when no exception escaped, so a caller sees either true or an exception
            // and never false.
            return resultBool;
        }

        /// <summary>
        /// Gives the merged value for one field while a record is copied into a merged job. Fields
        /// not named below pass through unchanged.
        /// </summary>
        protected override void GetMergeRenumberedFieldValue(int fieldPosition, string fieldDataIn, ref string fieldDataOut)
        {
            // Defaults the output to the input, so any branch that does not assign still yields
            // the original value.
            fieldDataOut = fieldDataIn;
            // The case labels are all upper case and are compared against NameUpperCase. Only the
            // JOBID, SEGMENTID, USEROPTION and SEGMENTDESC names change the output. Every other
            // field keeps the input value set just above.
            switch (FieldMapping[fieldPosition].NameUpperCase)
            {
                // JobID is first in every layout, so MDJobIDOrig is set before SegmentID and the
                // other fields of the same record. Reordering FieldMapping would make the later
                // lookups use the previous record's job.
                case "JOBID":
                    // Keeps the job ID from the source file. The renumbered SegmentID and the job
                    // info written into text fields are keyed on it, not on the merged job ID.
                    MDJobIDOrig = fieldDataIn;
                    // Every record of every source job is rewritten to the single merged job ID.
                    fieldDataOut = MDJobIDMerge;
                    // fieldDataIn is ignored for the output. Records from two different source
                    // jobs both leave this case carrying the same MDJobIDMerge value, while
                    // MDJobIDOrig still tells them apart for the fields that follow.
                    break;

                case "SEGMENTID":
                    // Looks up the new SegmentID by original job and old SegmentID. This depends
                    // on StoreRenumberedKeyFieldValues or the renumbering step having filled
                    // MDRenumberedKeys for this pair.
                    fieldDataOut = MDRenumberedKeys.GetSEGID(MDJobIDOrig, fieldDataIn);
                    // The key includes the original job. Two source jobs that both use SegmentID
                    // "0001" can therefore map to two different new SegmentIDs, and that keeps
                    // their segments apart in the merged table.
                    break;

                case "USEROPTION":
                    // The merge options can stamp the source job's number or ID into UserOption,
                    // so segments from different jobs stay apart after the merge.
                    switch (JobInfoToSegmentOption)
                    {
                        // Stamps the source job's number into UserOption. The registry is asked by
                        // the original job ID that the JOBID case kept for this record.
                        case MergerOptionSegmentOptionJobInfoEnum.JobNumberToSegUserOption:
                            {
                                // The Substring and PadRight calls below need a non-null string
                                // here. A null result from GetJobNumber would throw
                                // NullReferenceException out of this method.
                                var originalJobNumber = MDRenumberedKeys.GetJobNumber(MDJobIDOrig);
                                // Cuts the value to the field width, then pads it back to that
                                // width so the fixed-width record keeps its length. With width 20,
                                // "12345" becomes "12345" plus 15 spaces, and a 25-character value
                                // keeps only its first 20 characters.
                                fieldDataOut = originalJobNumber.Substring(0, Math.Min(originalJobNumber.Length, FieldMapping[fieldPosition].Length)).PadRight(FieldMapping[fieldPosition].Length, ' ');
                            }
                            // This break leaves only the inner switch. The outer USEROPTION case
                            // still reaches its own break after the inner switch ends.
                            break;
                        // Same cut-and-pad as the case above, but the value written is the source
                        // job's original ID instead of its job number.
                        case MergerOptionSegmentOptionJobInfoEnum.JobIdToSegUserOption:
                            {
                                // GetOrigJobID is asked with MDJobIDOrig, the job ID as read from
                                // this record. Its result is cut and padded below to the
                                // UserOption width, which is 20 in every layout in this file.
                                var originalJobNumber = MDRenumberedKeys.GetOrigJobID(MDJobIDOrig);
                                // Same cut-and-pad rule, using the original job ID of the source
                                // job.
                                fieldDataOut = originalJobNumber.Substring(0, Math.Min(originalJobNumber.Length, FieldMapping[fieldPosition].Length)).PadRight(FieldMapping[fieldPosition].Length, ' ');
                            }
                            break;
                        // Covers every other option value. UserOption then keeps the text read
                        // from the source record.
                        default:
                            fieldDataOut = fieldDataIn;
                            break;
                    }
                    // Ends the USEROPTION case. C# case sections cannot fall through, so each one
                    // needs its own break.
                    break;

                case "SEGMENTDESC":
                    // SegmentDesc follows the same choice as UserOption, driven by its own option,
                    // so the two fields can carry different job info.
                    switch (JobInfoToSegmentDescription)
                    {
                        // Writes the job number into SegmentDesc. SegmentDesc is 60 wide in every
                        // layout here, so the pad target in this branch is always 60.
                        case MergerOptionSegmentDescriptionJobInfoEnum.JobNumberToSegDesc:
                            {
                                // Uses the same registry lookup as the UserOption branch. When
                                // both options choose the job number, the two fields show the same
                                // value, each padded to its own width.
                                var originalJobNumber = MDRenumberedKeys.GetJobNumber(MDJobIDOrig);
                                // Cut-and-pad to the SegmentDesc width. With width 60, a
                                // 6-character job number gets 54 trailing spaces.
                                fieldDataOut = originalJobNumber.Substring(0, Math.Min(originalJobNumber.Length, FieldMapping[fieldPosition].Length)).PadRight(FieldMapping[fieldPosition].Length, ' ');
                            }
                            break;

                        // Writes the original job ID into SegmentDesc instead of the job number.
                        case MergerOptionSegmentDescriptionJobInfoEnum.JobIdToSegDesc:
                            {
                                // The lookup is made per field, not per record. A record whose
                                // UserOption and SegmentDesc options both use the job ID therefore
                                // asks the registry twice for the same job.
                                var originalJobId = MDRenumberedKeys.GetOrigJobID(MDJobIDOrig);
                                // Same rule applied to the original job ID.
                                fieldDataOut = originalJobId.Substring(0, Math.Min(originalJobId.Length, FieldMapping[fieldPosition].Length)).PadRight(FieldMapping[fieldPosition].Length, ' ');
                            }
                            break;

                        // Any other description option leaves SegmentDesc exactly as read from the
                        // source record.
                        default:
                            fieldDataOut = fieldDataIn;
                            break;
                    }
                    break;

                // Every field not named above, such as RecordStatus, Reserved or ClosingCharacter,
                // is copied through unchanged.
                default:
                    fieldDataOut = fieldDataIn;
                    break;
            }
        }

        /// <summary>
        /// Builds one UPDATE for a row whose SegmentID changed during renumbering and appends it to
        /// updateStatements. Rows with no change add nothing.
        /// </summary>
        public override void GetMergeRenumberUpdateStatements(int fieldCount, IDataReader dataReaderIn, ref StringBuilder updateStatements, StringBuilder updateStatement)
        {
            // These are declared outside the loop. The job ID is carried from the JobID column to
            // the SegmentID column of the same row.
            var currentFieldData = (string)null;
            // currentFieldDataRenumbered is set only in the SEGMENTID case and compared right
            // after. A value left over from an earlier field never decides whether this row gets
            // an assignment.
            var currentFieldDataRenumbered = (string)null;

            // The caller reuses the same builder for every row, so it is emptied here before the
            // new statement starts.
            updateStatement.Remove(0, updateStatement.Length);
            // The check after the loop measures this same header text again to tell whether
            // anything was appended. This line and that check must build exactly the same string.
            updateStatement.Append("Update " + TableNameFinal + " set ");

            // fieldCount and the reader columns must follow FieldMapping order. The value at index
            // i is matched against FieldMapping[i].
            for (var fieldCurrentIndex = 0; fieldCurrentIndex < fieldCount; fieldCurrentIndex++)
            {
                // The cast assumes every mapped column reads back as a string; a null reads as empty.
                currentFieldData = dataReaderIn.IsDBNull(fieldCurrentIndex) ? "" : (string)dataReaderIn[fieldCurrentIndex];

                // Only JOBID and SEGMENTID are acted on. Every other column is still read and cast
                // above, so each mapped column must read back as a string or NULL, or the cast
                // throws before this switch is reached.
                switch (FieldMapping[fieldCurrentIndex].NameUpperCase)
                {
                    case "JOBID":
                        // JobID comes before SegmentID in every layout, so the original job is
                        // known when SegmentID is reached.
                        MDJobIDOrig = currentFieldData;
                        // Nothing is appended for JobID. Only MDJobIDOrig changes, and it keeps
                        // its value into the next row until that row's JobID replaces it.
                        break;

                    case "SEGMENTID":
                        // Same registry lookup as the merge path in GetMergeRenumberedFieldValue,
                        // keyed by this row's original job and current SegmentID. The table update
                        // and the record copy therefore agree on the new value.
                        currentFieldDataRenumbered = MDRenumberedKeys.GetSEGID(MDJobIDOrig, currentFieldData);
                        // Writes only when renumbering gave a different value. Unchanged rows
                        // produce no SET clause and so no statement.
                        if (currentFieldDataRenumbered != currentFieldData)
                            updateStatement.AppendFormat("SegmentID='{0}',", currentFieldDataRenumbered);
                        // Each match adds one assignment ending in a comma. SegmentID is the only
                        // column handled, so a statement holds at most one assignment.
                        break;
                }
            }

            // With a table named SEG the header "Update SEG set " is 15 characters, so a longer
            // string means at least one assignment was appended.
            if (updateStatement.Length > ("Update " + TableNameFinal + " set ").Length)
            {
                // Drops the trailing comma left by the last appended assignment.
                updateStatement.Remove(updateStatement.Length - 1, 1);
                // Targets the row by its SEGID identity, not by SegmentID. This means the new
                // value cannot hit other rows that share the old SegmentID.
                updateStatement.AppendFormat(" where SEGID={0};", (int)dataReaderIn["SEGID"]);
                // Worked example: table SEG, row SEGID 5, SegmentID "0001" renumbered to "0007".
                // The builder holds "Update SEG set SegmentID='0007'," after the loop. The comma
                // is dropped, the WHERE is added, and "Update SEG set SegmentID='0007' where
                // SEGID=5;" is appended. The trailing semicolon lets many rows share one command
                // text.
                updateStatements.Append(updateStatement.ToString());
            }
        }

        /// <summary>
        /// Thread entry point for optional post-import changes. Errors are logged rather than
        /// thrown, so the epilogue always reports the outcome.
        /// </summary>
        public override void ProcessOptionalFeatures(object threadContext)
        {
            // The thread context arrives as object. Everything below relies on it being an
            // MDWorkerThreadContextBase.
            _threadContextBase = threadContext as MDWorkerThreadContextBase;

            // Starts true. When no changer object is registered, nothing below changes it and the
            // epilogue reports success.
            var success = true;
            // Taken before any work, so the epilogue can report the whole time spent, including
            // time spent on a failed change.
            var timeThreadStart = DateTime.Now;
            // Reads TableName from the context. If the argument was not an
            // MDWorkerThreadContextBase, the as-cast above leaves the field null and this line
            // throws outside the try, before the epilogue runs.
            var taskName = $"SEG.ProcessOptionalFeatures {_threadContextBase.TableName}";

            try // ***** MailDatChangerProperties *****
            {
                // The changer step runs only when the caller registered a MailDatChangerProperties
                // object under this key. Without one, success stays true.
                CustomProcessOptionsMap.TryGetValue("MailDatChangerProperties", out object proccessObject);
                // A value stored under the key but of another type fails the cast on the next
                // line. The catch below then logs it as an error and records the failure.
                if (proccessObject != null)
                    success = ChangeMiscInfo((MailDatChangerProperties)proccessObject);
            }
            catch (Exception exc) // ***** MailDatChangerProperties *****
            {
                // Exceptions that land here come from the dictionary lookup or the cast above.
                // Errors inside ChangeMiscInfo are caught and logged there, and they come back
                // only as a false result.
                _threadContextBase.LogMessageError(StringHelpers.GetExceptionMessage(exc), "SEG.ProcessOptionalFeatures");
                success = false;
            }

            // This runs after the try/catch on both paths and passes success, so a failed change
            // is still timed and reported.
            DoThreadProcessEpilogue(taskName, success, timeThreadStart);
        }

        /// <summary>
        /// Overwrites the sender CRID columns on every row of the table with one value. The change
        /// applies to all rows, with no filter.
        /// </summary>
        private bool ChangeMiscInfo(MailDatChangerProperties changerInfoFields)
        {
            // Only the catch below sets this to false. A layout with no matching fields, or an
            // empty CRID, still reports success.
            var success = true;

            try // ****  try #1 *****
            {
                // Built from the connection string held in _threadContextBase, so
                // ProcessOptionalFeatures must have set the context first. A null context throws
                // here, inside the try, and is reported as false.
                var dbConnection = new DbHelperInstance(_threadContextBase.ConnStrInUse, string.Empty);
                // Holds only the SET assignments at first. The UPDATE header is put in front once
                // the list is known to be non-empty.
                var suStatement = new StringBuilder(512);
                // Walks FieldMapping, so a column is set only when the current layout has a field
                // of that name, and only to that layout's width.
                foreach (var fieldData in FieldMapping)
                {
                    // None of the layouts in this file defines a field named MailFacilityID, so
                    // with these maps only the eDocSenderCRID case can add an assignment.
                    switch (fieldData.NameUpperCase)
                    {
                        case "MAILFACILITYID":
                            // Both MailFacilityID and eDocSenderCRID take the eDocSenderCRID
                            // value. An empty or null value leaves the column as it is.
                            if (!string.IsNullOrEmpty(changerInfoFields.eDocSenderCRID))
                                suStatement.AppendFormat("MailFacilityID='{0}',", StringHelpers.Left(changerInfoFields.eDocSenderCRID, fieldData.Length).Replace("'", "''"));
                            // Single quotes are doubled so the value stays one SQL string literal.
                            // A CRID value A'B is written as 'A''B'.
                            break;

                        case "EDOCSENDERCRID":
                            // Same guard and escaping as MailFacilityID. The width limit comes
                            // from the loaded layout: eDocSenderCRID is 10 wide in 09-1, 11-1 and
                            // 11-2, and 12 wide from 12-2 on.
                            if (!string.IsNullOrEmpty(changerInfoFields.eDocSenderCRID))
                                suStatement.AppendFormat("eDocSenderCRID='{0}',", StringHelpers.Left(changerInfoFields.eDocSenderCRID, fieldData.Length).Replace("'", "''"));
                            break;
                        // Every other field, including JobID and SegmentID, adds nothing to the
                        // statement.
                        default:
                            break;
                    }
                }

                // Each assignment ends with a comma, so any content means at least one column will
                // be set. When nothing was appended, no UPDATE is sent.
                if (suStatement.Length > 1)
                {
                    // Removes the trailing comma, then puts the header in front so the statement
                    // is complete.
                    suStatement.Remove(suStatement.Length - 1, 1);
                    // Insert at index 0 shifts the assignments right. For table SEG,
                    // "eDocSenderCRID='X'" becomes "Update SEG Set eDocSenderCRID='X'".
                    suStatement.Insert(0, "Update " + TableNameFinal + " Set ");

                    // Any database error from this statement is caught below. The method then
                    // returns false rather than throwing.
                    dbConnection.SqlExecuteNonQuery(suStatement.ToString());
                }
            }
            catch (Exception exc) // ***** catch for try #1 *****
            {
                // The error is logged and false is returned. The caller passes that on to the
                // epilogue instead of throwing.
                _threadContextBase.LogMessageError(StringHelpers.GetExceptionMessage(exc), "SEG.ChangeMiscInfo");
                // False goes back to ProcessOptionalFeatures, which passes it on to the thread
                // epilogue.
                success = false;
            }

            // True when the update ran, or when no assignment was needed. False only after a
            // logged exception.
            return success;
        }

        /// <summary>
        /// Builds SQL that reshapes the table from the 11-1 columns to the 09-1 columns. The other
        /// GetSqlCopyDataToMailDatVersion methods follow the same pattern. SELECT INTO a _Target
        /// table, drop the original, then rename the target to the original name. After these three
        /// statements the table has the target column order, and every later step in the chain
        /// reads from that shape.
        /// </summary>
        private string GetSqlCopyDataToMailDatVersion0901From1101()
        {
            // 4096 is only a starting capacity. A longer batch grows the builder, so the number
            // limits nothing.
            var strBuilderSql = new StringBuilder(4096);
            // The _Target name must not already exist, or SELECT INTO fails before the drop. The
            // drop and rename come after it in the same batch.
            var tableNameTargetMD0901 = TableNameFinal + "_Target";

            try
            {
                // The select starts at JobID and uses alias T, which is declared on the From line
                // further down. Every copied column in these builders is qualified with that
                // alias.
                strBuilderSql.Append("Select T.JobID");
                strBuilderSql.Append(",T.SegmentID");
                strBuilderSql.Append(",T.SegmentDesc");
                strBuilderSql.Append(",T.ClassDefPreparation");
                strBuilderSql.Append(",T.PrinProcessCategory");
                strBuilderSql.Append(",T.MailSackCritBasicECR");
                strBuilderSql.Append(",T.MailSackCrit35");
                strBuilderSql.Append(",T.MailSackCritBasic");
                strBuilderSql.Append(",T.SubContainerPrep");
                strBuilderSql.Append(",T.PerNewspaperTreatment");
                strBuilderSql.Append(",T.LPContainerIndicator");
                strBuilderSql.Append(",T.LPPackageIndicator");
                strBuilderSql.Append(",T.ProductionSetupCode");
                // From JobID through MoveUpdateMethod, 09-1 and 11-1 share names, widths and
                // order, so this run of columns is copied one for one.
                strBuilderSql.Append(",T.LotDate");
                strBuilderSql.Append(",T.SiblingContainerMailing");
                strBuilderSql.Append(",T.VerificationFacility");
                strBuilderSql.Append(",T.VerificationFacilityZip");
                strBuilderSql.Append(",T.ConfirmIndicator");
                strBuilderSql.Append(",T.StaticPlanetCode");
                strBuilderSql.Append(",T.LOTDirectionIndicator");
                strBuilderSql.Append(",T.BarcodeVerifierIndicator");
                strBuilderSql.Append(",T.PkgServPackagingCriteria");
                strBuilderSql.Append(",T.AutomationCodingDate");
                strBuilderSql.Append(",T.CarrierRouteCodingDate");
                strBuilderSql.Append(",T.CarrierRouteSeqDate");
                strBuilderSql.Append(",T.EMDBarcodeIndicator");
                strBuilderSql.Append(",T.EMDMailingGenPkgBarcode");
                strBuilderSql.Append(",T.MoveUpdateDate");
                strBuilderSql.Append(",T.PDRPopulationStatus");
                strBuilderSql.Append(",T.DetachedLabelIndicator");
                strBuilderSql.Append(",T.ReqPresortVerifDate");
                strBuilderSql.Append(",T.ReqPcWgtVerifDate");
                strBuilderSql.Append(",T.MailingAgreementType");
                strBuilderSql.Append(",T.eDocSenderCRID");
                strBuilderSql.Append(",T.PerContChargeMethod");
                strBuilderSql.Append(",T.PerContChargeMethodMPAID");
                strBuilderSql.Append(",T.PresentationCategory");
                strBuilderSql.Append(",T.LessThanPresortSegment");
                strBuilderSql.Append(",T.FullServiceIndicator");
                strBuilderSql.Append(",T.MoveUpdateMethod");
                // 09-1 has Reserve1 where 11-1 has DeliveryStatisticsFileDate, so that date is
                // dropped and Reserve1 is filled with blanks.
                strBuilderSql.Append(",Space(1) as Reserve1");
                // CSAAgreementID keeps its 11-1 values. In 09-1 it sits at 270, after the 8-wide
                // Reserve1, and the select places it right after Reserve1 to match.
                strBuilderSql.Append(",T.CSAAgreementID");
                // UserOption is 20 wide at 280 in both 09-1 and 11-1, so its values carry over
                // without change.
                strBuilderSql.Append(",T.UserOption");
                strBuilderSql.Append(",T.RecordStatus");
                // The 2-byte difference between 402 and 400 comes from Reserved alone (100 against
                // 98). Reserve1 and DeliveryStatisticsFileDate are both 8 wide.
                strBuilderSql.Append(",T.Reserved");
                // ClosingCharacter stays the last record field. The identity column added next is
                // not in any FieldMapping, so it sits outside the fixed-width record.
                strBuilderSql.Append(",T.ClosingCharacter");
                // Keeps the identity value (SEGID for table SEG), so keys held by other tables
                // still point at the same rows after the rebuild.
                strBuilderSql.Append(",T." + TableNameFinal + "ID");
                // The target is named after the final table with _Target appended, for example
                // SEG_Target for table SEG.
                strBuilderSql.Append(Environment.NewLine + "Into " + tableNameTargetMD0901);
                strBuilderSql.Append(Environment.NewLine + "From " + TableNameFinal + " T");
                // Ordering by the old identity keeps rows in their original order in the rebuilt
                // table.
                strBuilderSql.Append(Environment.NewLine + "Order By T." + TableNameFinal + "ID");
                // The drop follows the SELECT INTO in the same batch. If the copy fails, the
                // statements that follow do not run.
                strBuilderSql.Append(Environment.NewLine + ";Drop Table " + TableNameFinal);
                // Renaming the target back to the original name keeps every other query, including
                // TableNameFinal users, working without change.
                strBuilderSql.Append(Environment.NewLine + ";Exec sp_rename '" + tableNameTargetMD0901 + "','" + TableNameFinal + "'");
            }
            catch (Exception exc)
            {
                // Any exception while the text is built is rethrown with this method's name and
                // the original exception passed to Log.BuildLogMsg. Nothing here touches the
                // database.
                throw new Exception(Log.BuildLogMsg("Error", "Errors occurred.", "SEG.GetSqlCopyDataToMailDatVersion0901From1101", exc));
            }

            // Returns one batch of three semicolon-separated statements. The layout classes queue
            // it in _listSqlCopyDataToDifferentMailDatVersion, and this method runs nothing.
            return strBuilderSql.ToString();
        }
        /// <summary>
        /// Reshapes 11-2 columns into the 09-1 columns in one step, without going through 11-1.
        /// </summary>
        private string GetSqlCopyDataToMailDatVersion0901From1102()
        {
            var strBuilderSql = new StringBuilder(4096);
            // Every builder in this class uses the same _Target name. That works because each
            // queued batch renames its target back to the final name, freeing _Target before the
            // next batch creates it again.
            var tableNameTargetMD0901 = TableNameFinal + "_Target";

            try
            {
                // From JobID to MoveUpdateMethod the 11-2 and 09-1 maps agree, so these columns
                // pass straight across.
                strBuilderSql.Append("Select T.JobID");
                strBuilderSql.Append(",T.SegmentID");
                strBuilderSql.Append(",T.SegmentDesc");
                strBuilderSql.Append(",T.ClassDefPreparation");
                strBuilderSql.Append(",T.PrinProcessCategory");
                strBuilderSql.Append(",T.MailSackCritBasicECR");
                strBuilderSql.Append(",T.MailSackCrit35");
                strBuilderSql.Append(",T.MailSackCritBasic");
                strBuilderSql.Append(",T.SubContainerPrep");
                strBuilderSql.Append(",T.PerNewspaperTreatment");
                strBuilderSql.Append(",T.LPContainerIndicator");
                strBuilderSql.Append(",T.LPPackageIndicator");
                strBuilderSql.Append(",T.ProductionSetupCode");
                strBuilderSql.Append(",T.LotDate");
                strBuilderSql.Append(",T.SiblingContainerMailing");
                strBuilderSql.Append(",T.VerificationFacility");
                strBuilderSql.Append(",T.VerificationFacilityZip");
                strBuilderSql.Append(",T.ConfirmIndicator");
                strBuilderSql.Append(",T.StaticPlanetCode");
                strBuilderSql.Append(",T.LOTDirectionIndicator");
                strBuilderSql.Append(",T.BarcodeVerifierIndicator");
                strBuilderSql.Append(",T.PkgServPackagingCriteria");
                strBuilderSql.Append(",T.AutomationCodingDate");
                strBuilderSql.Append(",T.CarrierRouteCodingDate");
                strBuilderSql.Append(",T.CarrierRouteSeqDate");
                strBuilderSql.Append(",T.EMDBarcodeIndicator");
                strBuilderSql.Append(",T.EMDMailingGenPkgBarcode");
                strBuilderSql.Append(",T.MoveUpdateDate");
                strBuilderSql.Append(",T.PDRPopulationStatus");
                strBuilderSql.Append(",T.DetachedLabelIndicator");
                strBuilderSql.Append(",T.ReqPresortVerifDate");
                strBuilderSql.Append(",T.ReqPcWgtVerifDate");
                strBuilderSql.Append(",T.MailingAgreementType");
                strBuilderSql.Append(",T.eDocSenderCRID");
                strBuilderSql.Append(",T.PerContChargeMethod");
                strBuilderSql.Append(",T.PerContChargeMethodMPAID");
                strBuilderSql.Append(",T.PresentationCategory");
                strBuilderSql.Append(",T.LessThanPresortSegment");
                strBuilderSql.Append(",T.FullServiceIndicator");
                strBuilderSql.Append(",T.MoveUpdateMethod");
                // 11-2 has no Reserve1 or CSAAgreementID, so both are filled with blanks here.
                strBuilderSql.Append(",Space(1) as Reserve1");
                // The width of 10 matches CSAAgreementID in the 09-1 layout.
                strBuilderSql.Append(",Space(10) as CSAAgreementID");
                // UserOption is 20 wide in both layouts, at 270 in 11-2 and 280 in 09-1. Only the
                // offset differs, and the select order produces the new position.
                strBuilderSql.Append(",T.UserOption");
                strBuilderSql.Append(",T.RecordStatus");
                // Worked size: 392 for 11-2, plus 8 for Reserve1 and 10 for CSAAgreementID, minus
                // 8 for the dropped date and 2 for Reserved (100 down to 98), gives the 400 of
                // 09-1.
                strBuilderSql.Append(",T.Reserved");
                strBuilderSql.Append(",T.ClosingCharacter");
                // The identity column name is built as TableNameFinal plus ID. For a table named
                // SEG this copies SEGID.
                strBuilderSql.Append(",T." + TableNameFinal + "ID");
                strBuilderSql.Append(Environment.NewLine + "Into " + tableNameTargetMD0901);
                strBuilderSql.Append(Environment.NewLine + "From " + TableNameFinal + " T");
                strBuilderSql.Append(Environment.NewLine + "Order By T." + TableNameFinal + "ID");
                strBuilderSql.Append(Environment.NewLine + ";Drop Table " + TableNameFinal);
                strBuilderSql.Append(Environment.NewLine + ";Exec sp_rename '" + tableNameTargetMD0901 + "','" + TableNameFinal + "'");
            }
            catch (Exception exc)
            {
                // Same rethrow pattern as the other builders, tagged with this method's name.
                throw new Exception(Log.BuildLogMsg("Error", "Errors occurred.", "SEG.GetSqlCopyDataToMailDatVersion0901From1102", exc));
            }

            // Returns the batch text. Executing it is left to the caller that drains the queued
            // list.
            return strBuilderSql.ToString();
        }
        /// <summary>
        /// Adds the 11-1 DeliveryStatisticsFileDate column, which 09-1 lacks.
        /// </summary>
        private string GetSqlCopyDataToMailDatVersion1101From0901()
        {
            var strBuilderSql = new StringBuilder(4096);
            var tableNameTargetMD1101 = TableNameFinal + "_Target";

            try
            {
                // v0901 queues this builder first for every upward target, so every upgrade from
                // 09-1 passes through the 11-1 shape this produces.
                strBuilderSql.Append("Select T.JobID");
                strBuilderSql.Append(",T.SegmentID");
                strBuilderSql.Append(",T.SegmentDesc");
                strBuilderSql.Append(",T.ClassDefPreparation");
                strBuilderSql.Append(",T.PrinProcessCategory");
                strBuilderSql.Append(",T.MailSackCritBasicECR");
                strBuilderSql.Append(",T.MailSackCrit35");
                strBuilderSql.Append(",T.MailSackCritBasic");
                strBuilderSql.Append(",T.SubContainerPrep");
                strBuilderSql.Append(",T.PerNewspaperTreatment");
                strBuilderSql.Append(",T.LPContainerIndicator");
                strBuilderSql.Append(",T.LPPackageIndicator");
                strBuilderSql.Append(",T.ProductionSetupCode");
                strBuilderSql.Append(",T.LotDate");
                strBuilderSql.Append(",T.SiblingContainerMailing");
                strBuilderSql.Append(",T.VerificationFacility");
                strBuilderSql.Append(",T.VerificationFacilityZip");
                strBuilderSql.Append(",T.ConfirmIndicator");
                strBuilderSql.Append(",T.StaticPlanetCode");
                strBuilderSql.Append(",T.LOTDirectionIndicator");
                strBuilderSql.Append(",T.BarcodeVerifierIndicator");
                strBuilderSql.Append(",T.PkgServPackagingCriteria");
                strBuilderSql.Append(",T.AutomationCodingDate");
                strBuilderSql.Append(",T.CarrierRouteCodingDate");
                strBuilderSql.Append(",T.CarrierRouteSeqDate");
                strBuilderSql.Append(",T.EMDBarcodeIndicator");
                strBuilderSql.Append(",T.EMDMailingGenPkgBarcode");
                strBuilderSql.Append(",T.MoveUpdateDate");
                strBuilderSql.Append(",T.PDRPopulationStatus");
                strBuilderSql.Append(",T.DetachedLabelIndicator");
                strBuilderSql.Append(",T.ReqPresortVerifDate");
                strBuilderSql.Append(",T.ReqPcWgtVerifDate");
                strBuilderSql.Append(",T.MailingAgreementType");
                strBuilderSql.Append(",T.eDocSenderCRID");
                strBuilderSql.Append(",T.PerContChargeMethod");
                strBuilderSql.Append(",T.PerContChargeMethodMPAID");
                strBuilderSql.Append(",T.PresentationCategory");
                strBuilderSql.Append(",T.LessThanPresortSegment");
                strBuilderSql.Append(",T.FullServiceIndicator");
                strBuilderSql.Append(",T.MoveUpdateMethod");
                // CSAAgreementID comes before the new date in 11-1, at 262 and 272. Reserve1 from
                // 09-1 is not listed and its contents are dropped.
                strBuilderSql.Append(",T.CSAAgreementID");
                // '00010101' is the placeholder date used across these conversions. The 09-1
                // import turns the same value into NULL after loading.
                strBuilderSql.Append(",'00010101' as DeliveryStatisticsFileDate");
                // UserOption stays at 280 in both layouts, because the 8-byte Reserve1 and the
                // 8-byte date take the same room.
                strBuilderSql.Append(",T.UserOption");
                strBuilderSql.Append(",T.RecordStatus");
                // Reserved is 98 wide in 09-1 and 100 in 11-1. The values are copied as stored,
                // and 400 + 2 = 402 matches the new record size.
                strBuilderSql.Append(",T.Reserved");
                strBuilderSql.Append(",T.ClosingCharacter");
                strBuilderSql.Append(",T." + TableNameFinal + "ID");
                strBuilderSql.Append(Environment.NewLine + "Into " + tableNameTargetMD1101);
                strBuilderSql.Append(Environment.NewLine + "From " + TableNameFinal + " T");
                strBuilderSql.Append(Environment.NewLine + "Order By T." + TableNameFinal + "ID");
                strBuilderSql.Append(Environment.NewLine + ";Drop Table " + TableNameFinal);
                strBuilderSql.Append(Environment.NewLine + ";Exec sp_rename '" + tableNameTargetMD1101 + "','" + TableNameFinal + "'");
            }
            catch (Exception exc)
            {
                // Rethrow tagged with this method's name. Only string appends run in the try.
                throw new Exception(Log.BuildLogMsg("Error", "Errors occurred.", "SEG.GetSqlCopyDataToMailDatVersion1101From0901", exc));
            }

            // Returns the batch. v0901 queues it at the head of every chain it builds.
            return strBuilderSql.ToString();
        }
        /// <summary>
        /// 11-2 lacks CSAAgreementID, so it is filled with blanks while the 11-1 columns are
        /// rebuilt.
        /// </summary>
        private string GetSqlCopyDataToMailDatVersion1101From1102()
        {
            var strBuilderSql = new StringBuilder(4096);
            var tableNameTargetMD1101 = TableNameFinal + "_Target";

            try
            {
                // v1102, v1202, v1401, v1402 and v1501 all reach 11-1 through this builder, so
                // every step down to 11-1 or 09-1 from those layouts passes here.
                strBuilderSql.Append("Select T.JobID");
                strBuilderSql.Append(",T.SegmentID");
                strBuilderSql.Append(",T.SegmentDesc");
                strBuilderSql.Append(",T.ClassDefPreparation");
                strBuilderSql.Append(",T.PrinProcessCategory");
                strBuilderSql.Append(",T.MailSackCritBasicECR");
                strBuilderSql.Append(",T.MailSackCrit35");
                strBuilderSql.Append(",T.MailSackCritBasic");
                strBuilderSql.Append(",T.SubContainerPrep");
                strBuilderSql.Append(",T.PerNewspaperTreatment");
                strBuilderSql.Append(",T.LPContainerIndicator");
                strBuilderSql.Append(",T.LPPackageIndicator");
                strBuilderSql.Append(",T.ProductionSetupCode");
                strBuilderSql.Append(",T.LotDate");
                strBuilderSql.Append(",T.SiblingContainerMailing");
                strBuilderSql.Append(",T.VerificationFacility");
                strBuilderSql.Append(",T.VerificationFacilityZip");
                strBuilderSql.Append(",T.ConfirmIndicator");
                strBuilderSql.Append(",T.StaticPlanetCode");
                strBuilderSql.Append(",T.LOTDirectionIndicator");
                strBuilderSql.Append(",T.BarcodeVerifierIndicator");
                strBuilderSql.Append(",T.PkgServPackagingCriteria");
                strBuilderSql.Append(",T.AutomationCodingDate");
                strBuilderSql.Append(",T.CarrierRouteCodingDate");
                strBuilderSql.Append(",T.CarrierRouteSeqDate");
                strBuilderSql.Append(",T.EMDBarcodeIndicator");
                strBuilderSql.Append(",T.EMDMailingGenPkgBarcode");
                strBuilderSql.Append(",T.MoveUpdateDate");
                strBuilderSql.Append(",T.PDRPopulationStatus");
                strBuilderSql.Append(",T.DetachedLabelIndicator");
                strBuilderSql.Append(",T.ReqPresortVerifDate");
                strBuilderSql.Append(",T.ReqPcWgtVerifDate");
                strBuilderSql.Append(",T.MailingAgreementType");
                strBuilderSql.Append(",T.eDocSenderCRID");
                strBuilderSql.Append(",T.PerContChargeMethod");
                strBuilderSql.Append(",T.PerContChargeMethodMPAID");
                strBuilderSql.Append(",T.PresentationCategory");
                strBuilderSql.Append(",T.LessThanPresortSegment");
                strBuilderSql.Append(",T.FullServiceIndicator");
                // MoveUpdateMethod ends the run of columns shared by name with 11-2. The next two
                // columns set the 11-1 tail.
                strBuilderSql.Append(",T.MoveUpdateMethod");
                // Blank of width 10, matching CSAAgreementID in the 11-1 layout.
                strBuilderSql.Append(",Space(10) as CSAAgreementID");
                // The date already exists in 11-2 and keeps its values. It lands after the blank
                // CSAAgreementID, at 272 in the 11-1 map.
                strBuilderSql.Append(",T.DeliveryStatisticsFileDate");
                strBuilderSql.Append(",T.UserOption");
                strBuilderSql.Append(",T.RecordStatus");
                // Reserved is 100 wide in both 11-2 and 11-1. The rise from 392 to 402 is the 10
                // bytes of CSAAgreementID.
                strBuilderSql.Append(",T.Reserved");
                strBuilderSql.Append(",T.ClosingCharacter");
                strBuilderSql.Append(",T." + TableNameFinal + "ID");
                strBuilderSql.Append(Environment.NewLine + "Into " + tableNameTargetMD1101);
                strBuilderSql.Append(Environment.NewLine + "From " + TableNameFinal + " T");
                strBuilderSql.Append(Environment.NewLine + "Order By T." + TableNameFinal + "ID");
                strBuilderSql.Append(Environment.NewLine + ";Drop Table " + TableNameFinal);
                strBuilderSql.Append(Environment.NewLine + ";Exec sp_rename '" + tableNameTargetMD1101 + "','" + TableNameFinal + "'");
            }
            catch (Exception exc)
            {
                // Rethrow tagged with this method's name.
                throw new Exception(Log.BuildLogMsg("Error", "Errors occurred.", "SEG.GetSqlCopyDataToMailDatVersion1101From1102", exc));
            }

            // Returns the batch for the caller to queue.
            return strBuilderSql.ToString();
        }
        /// <summary>
        /// Drops CSAAgreementID and adds the placeholder delivery-statistics date to reach the 11-2
        /// columns.
        /// </summary>
        private string GetSqlCopyDataToMailDatVersion1102From0901()
        {
            var strBuilderSql = new StringBuilder(4096);
            var tableNameTargetMD1102 = TableNameFinal + "_Target";

            try
            {
                // Goes from 09-1 to 11-2 in one batch, dropping Reserve1 and CSAAgreementID
                // together and adding the placeholder date.
                strBuilderSql.Append("Select T.JobID");
                strBuilderSql.Append(",T.SegmentID");
                strBuilderSql.Append(",T.SegmentDesc");
                strBuilderSql.Append(",T.ClassDefPreparation");
                strBuilderSql.Append(",T.PrinProcessCategory");
                strBuilderSql.Append(",T.MailSackCritBasicECR");
                strBuilderSql.Append(",T.MailSackCrit35");
                strBuilderSql.Append(",T.MailSackCritBasic");
                strBuilderSql.Append(",T.SubContainerPrep");
                strBuilderSql.Append(",T.PerNewspaperTreatment");
                strBuilderSql.Append(",T.LPContainerIndicator");
                strBuilderSql.Append(",T.LPPackageIndicator");
                strBuilderSql.Append(",T.ProductionSetupCode");
                strBuilderSql.Append(",T.LotDate");
                strBuilderSql.Append(",T.SiblingContainerMailing");
                strBuilderSql.Append(",T.VerificationFacility");
                strBuilderSql.Append(",T.VerificationFacilityZip");
                strBuilderSql.Append(",T.ConfirmIndicator");
                strBuilderSql.Append(",T.StaticPlanetCode");
                strBuilderSql.Append(",T.LOTDirectionIndicator");
                strBuilderSql.Append(",T.BarcodeVerifierIndicator");
                strBuilderSql.Append(",T.PkgServPackagingCriteria");
                strBuilderSql.Append(",T.AutomationCodingDate");
                strBuilderSql.Append(",T.CarrierRouteCodingDate");
                strBuilderSql.Append(",T.CarrierRouteSeqDate");
                strBuilderSql.Append(",T.EMDBarcodeIndicator");
                strBuilderSql.Append(",T.EMDMailingGenPkgBarcode");
                strBuilderSql.Append(",T.MoveUpdateDate");
                strBuilderSql.Append(",T.PDRPopulationStatus");
                strBuilderSql.Append(",T.DetachedLabelIndicator");
                strBuilderSql.Append(",T.ReqPresortVerifDate");
                strBuilderSql.Append(",T.ReqPcWgtVerifDate");
                strBuilderSql.Append(",T.MailingAgreementType");
                strBuilderSql.Append(",T.eDocSenderCRID");
                strBuilderSql.Append(",T.PerContChargeMethod");
                strBuilderSql.Append(",T.PerContChargeMethodMPAID");
                strBuilderSql.Append(",T.PresentationCategory");
                strBuilderSql.Append(",T.LessThanPresortSegment");
                strBuilderSql.Append(",T.FullServiceIndicator");
                // Reserve1 and CSAAgreementID follow this column in 09-1 and are not listed, so
                // their values do not survive this step.
                strBuilderSql.Append(",T.MoveUpdateMethod");
                // Uses the same '00010101' literal as the 09-1 to 11-1 builder, so this route and
                // the two-step route give the same date value.
                strBuilderSql.Append(",'00010101' as DeliveryStatisticsFileDate");
                strBuilderSql.Append(",T.UserOption");
                strBuilderSql.Append(",T.RecordStatus");
                // Reserved is 98 wide in 09-1 and 100 in 11-2, and it is carried across as stored.
                strBuilderSql.Append(",T.Reserved");
                strBuilderSql.Append(",T.ClosingCharacter");
                strBuilderSql.Append(",T." + TableNameFinal + "ID");
                strBuilderSql.Append(Environment.NewLine + "Into " + tableNameTargetMD1102);
                strBuilderSql.Append(Environment.NewLine + "From " + TableNameFinal + " T");
                strBuilderSql.Append(Environment.NewLine + "Order By T." + TableNameFinal + "ID");
                strBuilderSql.Append(Environment.NewLine + ";Drop Table " + TableNameFinal);
                strBuilderSql.Append(Environment.NewLine + ";Exec sp_rename '" + tableNameTargetMD1102 + "','" + TableNameFinal + "'");
            }
            catch (Exception exc)
            {
                // Rethrow tagged with this method's name.
                throw new Exception(Log.BuildLogMsg("Error", "Errors occurred.", "SEG.GetSqlCopyDataToMailDatVersion1102From0901", exc));
            }

            // Returns the batch. The caller decides when it runs.
            return strBuilderSql.ToString();
        }
        /// <summary>
        /// Drops CSAAgreementID to reach the 11-2 columns. DeliveryStatisticsFileDate already
        /// exists in 11-1 and is copied as is.
        /// </summary>
        private string GetSqlCopyDataToMailDatVersion1102From1101()
        {
            var strBuilderSql = new StringBuilder(4096);
            var tableNameTargetMD1102 = TableNameFinal + "_Target";

            try
            {
                // v0901 and v1101 queue this builder for every target from 1401 on, and the 12-2
                // to 11-2 method returns this same text. It is the common step into the 11-2
                // shape.
                strBuilderSql.Append("Select T.JobID");
                strBuilderSql.Append(",T.SegmentID");
                strBuilderSql.Append(",T.SegmentDesc");
                strBuilderSql.Append(",T.ClassDefPreparation");
                strBuilderSql.Append(",T.PrinProcessCategory");
                strBuilderSql.Append(",T.MailSackCritBasicECR");
                strBuilderSql.Append(",T.MailSackCrit35");
                strBuilderSql.Append(",T.MailSackCritBasic");
                strBuilderSql.Append(",T.SubContainerPrep");
                strBuilderSql.Append(",T.PerNewspaperTreatment");
                strBuilderSql.Append(",T.LPContainerIndicator");
                strBuilderSql.Append(",T.LPPackageIndicator");
                strBuilderSql.Append(",T.ProductionSetupCode");
                strBuilderSql.Append(",T.LotDate");
                strBuilderSql.Append(",T.SiblingContainerMailing");
                strBuilderSql.Append(",T.VerificationFacility");
                strBuilderSql.Append(",T.VerificationFacilityZip");
                strBuilderSql.Append(",T.ConfirmIndicator");
                strBuilderSql.Append(",T.StaticPlanetCode");
                strBuilderSql.Append(",T.LOTDirectionIndicator");
                strBuilderSql.Append(",T.BarcodeVerifierIndicator");
                strBuilderSql.Append(",T.PkgServPackagingCriteria");
                strBuilderSql.Append(",T.AutomationCodingDate");
                strBuilderSql.Append(",T.CarrierRouteCodingDate");
                strBuilderSql.Append(",T.CarrierRouteSeqDate");
                strBuilderSql.Append(",T.EMDBarcodeIndicator");
                strBuilderSql.Append(",T.EMDMailingGenPkgBarcode");
                strBuilderSql.Append(",T.MoveUpdateDate");
                strBuilderSql.Append(",T.PDRPopulationStatus");
                strBuilderSql.Append(",T.DetachedLabelIndicator");
                strBuilderSql.Append(",T.ReqPresortVerifDate");
                strBuilderSql.Append(",T.ReqPcWgtVerifDate");
                strBuilderSql.Append(",T.MailingAgreementType");
                strBuilderSql.Append(",T.eDocSenderCRID");
                strBuilderSql.Append(",T.PerContChargeMethod");
                strBuilderSql.Append(",T.PerContChargeMethodMPAID");
                strBuilderSql.Append(",T.PresentationCategory");
                strBuilderSql.Append(",T.LessThanPresortSegment");
                strBuilderSql.Append(",T.FullServiceIndicator");
                // CSAAgreementID sits between MoveUpdateMethod and DeliveryStatisticsFileDate in
                // 11-1. It is not listed, so its values are lost in this step.
                strBuilderSql.Append(",T.MoveUpdateMethod");
                // The date moves from 272 in 11-1 to 262 in 11-2 because the 10-byte
                // CSAAgreementID in front of it is gone.
                strBuilderSql.Append(",T.DeliveryStatisticsFileDate");
                strBuilderSql.Append(",T.UserOption");
                strBuilderSql.Append(",T.RecordStatus");
                // Reserved is 100 wide in both layouts. The record drops from 402 to 392, exactly
                // the 10 bytes of CSAAgreementID.
                strBuilderSql.Append(",T.Reserved");
                strBuilderSql.Append(",T.ClosingCharacter");
                strBuilderSql.Append(",T." + TableNameFinal + "ID");
                strBuilderSql.Append(Environment.NewLine + "Into " + tableNameTargetMD1102);
                strBuilderSql.Append(Environment.NewLine + "From " + TableNameFinal + " T");
                strBuilderSql.Append(Environment.NewLine + "Order By T." + TableNameFinal + "ID");
                strBuilderSql.Append(Environment.NewLine + ";Drop Table " + TableNameFinal);
                strBuilderSql.Append(Environment.NewLine + ";Exec sp_rename '" + tableNameTargetMD1102 + "','" + TableNameFinal + "'");
            }
            catch (Exception exc)
            {
                // Rethrow tagged with this method's name.
                throw new Exception(Log.BuildLogMsg("Error", "Errors occurred.", "SEG.GetSqlCopyDataToMailDatVersion1102From1101", exc));
            }

            // Returns the batch. It is also what the 12-2 to 11-2 method hands back.
            return strBuilderSql.ToString();
        }
        /// <summary>
        /// Reuses the 11-1 to 11-2 SQL. That select lists only columns 11-2 keeps, so the 12-2
        /// columns InformationExchange and BypassSeamlessAcceptance drop out, and the wider
        /// eDocSenderCRID is copied as is.
        /// </summary>
        private string GetSqlCopyDataToMailDatVersion1102From1202()
        {
            // Every column that the 11-1 to 11-2 select names also exists in a 12-2 table. That is
            // why one batch text can run against either source.
            return GetSqlCopyDataToMailDatVersion1102From1101();
        }
        /// <summary>
        /// Adds the two 12-2 columns as blanks. Their widths (20 and 1) match the 12-2
        /// FieldMapping.
        /// </summary>
        private string GetSqlCopyDataToMailDatVersion1202From1102()
        {
            var strBuilderSql = new StringBuilder(4096);
            var tableNameTargetMD1202 = TableNameFinal + "_Target";

            try
            {
                // Queued for every 11-2 source heading to 1601 or later, and by the 09-1 and 11-1
                // chains after their step into 11-2.
                strBuilderSql.Append("Select T.JobID");
                strBuilderSql.Append(",T.SegmentID");
                strBuilderSql.Append(",T.SegmentDesc");
                strBuilderSql.Append(",T.ClassDefPreparation");
                strBuilderSql.Append(",T.PrinProcessCategory");
                strBuilderSql.Append(",T.MailSackCritBasicECR");
                strBuilderSql.Append(",T.MailSackCrit35");
                strBuilderSql.Append(",T.MailSackCritBasic");
                strBuilderSql.Append(",T.SubContainerPrep");
                strBuilderSql.Append(",T.PerNewspaperTreatment");
                strBuilderSql.Append(",T.LPContainerIndicator");
                strBuilderSql.Append(",T.LPPackageIndicator");
                strBuilderSql.Append(",T.ProductionSetupCode");
                strBuilderSql.Append(",T.LotDate");
                strBuilderSql.Append(",T.SiblingContainerMailing");
                strBuilderSql.Append(",T.VerificationFacility");
                strBuilderSql.Append(",T.VerificationFacilityZip");
                strBuilderSql.Append(",T.ConfirmIndicator");
                strBuilderSql.Append(",T.StaticPlanetCode");
                strBuilderSql.Append(",T.LOTDirectionIndicator");
                strBuilderSql.Append(",T.BarcodeVerifierIndicator");
                strBuilderSql.Append(",T.PkgServPackagingCriteria");
                strBuilderSql.Append(",T.AutomationCodingDate");
                strBuilderSql.Append(",T.CarrierRouteCodingDate");
                strBuilderSql.Append(",T.CarrierRouteSeqDate");
                strBuilderSql.Append(",T.EMDBarcodeIndicator");
                strBuilderSql.Append(",T.EMDMailingGenPkgBarcode");
                strBuilderSql.Append(",T.MoveUpdateDate");
                strBuilderSql.Append(",T.PDRPopulationStatus");
                strBuilderSql.Append(",T.DetachedLabelIndicator");
                strBuilderSql.Append(",T.ReqPresortVerifDate");
                strBuilderSql.Append(",T.ReqPcWgtVerifDate");
                strBuilderSql.Append(",T.MailingAgreementType");
                // SELECT INTO copies the source column's type, so eDocSenderCRID keeps the type it
                // had in 11-2. The 12-2 map reads 12 bytes for it at 237, two more than 11-2.
                strBuilderSql.Append(",T.eDocSenderCRID");
                strBuilderSql.Append(",T.PerContChargeMethod");
                strBuilderSql.Append(",T.PerContChargeMethodMPAID");
                strBuilderSql.Append(",T.PresentationCategory");
                strBuilderSql.Append(",T.LessThanPresortSegment");
                strBuilderSql.Append(",T.FullServiceIndicator");
                strBuilderSql.Append(",T.MoveUpdateMethod");
                // The date moves from 262 to 264 in 12-2 because eDocSenderCRID grows by two bytes
                // in front of it.
                strBuilderSql.Append(",T.DeliveryStatisticsFileDate");
                // Placed after DeliveryStatisticsFileDate and before UserOption to follow the 12-2
                // column order.
                strBuilderSql.Append(",Space(20) as InformationExchange");
                // UserOption sits at 292 in 12-2, 22 bytes later than its 270 in 11-2: 2 from the
                // wider eDocSenderCRID and 20 from InformationExchange.
                strBuilderSql.Append(",T.UserOption");
                // Placed after UserOption to follow the 12-2 column order.
                strBuilderSql.Append(",Space(1) as BypassSeamlessAcceptance");
                strBuilderSql.Append(",T.RecordStatus");
                // Reserved is copied as stored. The 12-2 map shrinks it from 100 to 77, and the 23
                // bytes taken (2 + 20 + 1 added elsewhere) keep the record at 392.
                strBuilderSql.Append(",T.Reserved");
                strBuilderSql.Append(",T.ClosingCharacter");
                strBuilderSql.Append(",T." + TableNameFinal + "ID");
                strBuilderSql.Append(Environment.NewLine + "Into " + tableNameTargetMD1202);
                strBuilderSql.Append(Environment.NewLine + "From " + TableNameFinal + " T");
                strBuilderSql.Append(Environment.NewLine + "Order By T." + TableNameFinal + "ID");
                strBuilderSql.Append(Environment.NewLine + ";Drop Table " + TableNameFinal);
                strBuilderSql.Append(Environment.NewLine + ";Exec sp_rename '" + tableNameTargetMD1202 + "','" + TableNameFinal + "'");
            }
            catch (Exception exc)
            {
                // Rethrow tagged with this method's name.
                throw new Exception(Log.BuildLogMsg("Error", "Errors occurred.", "SEG.GetSqlCopyDataToMailDatVersion1202From1102", exc));
            }

            // Returns the batch for queuing.
            return strBuilderSql.ToString();
        }
        /// <summary>
        /// 14-1 adds only FCMLetterResidualPreparationIndicator, which this select leaves out.
        /// Everything else is copied in the same order.
        /// </summary>
        private string GetSqlCopyDataToMailDatVersion1202From1401()
        {
            var strBuilderSql = new StringBuilder(4096);
            var tableNameTargetMD1202 = TableNameFinal + "_Target";

            try
            {
                // v1401 queues this first for every target up to 1602. v1402, v1501, v1801 and
                // v2101 also pass through it on their way down.
                strBuilderSql.Append("Select T.JobID");
                strBuilderSql.Append(",T.SegmentID");
                strBuilderSql.Append(",T.SegmentDesc");
                strBuilderSql.Append(",T.ClassDefPreparation");
                strBuilderSql.Append(",T.PrinProcessCategory");
                strBuilderSql.Append(",T.MailSackCritBasicECR");
                strBuilderSql.Append(",T.MailSackCrit35");
                strBuilderSql.Append(",T.MailSackCritBasic");
                strBuilderSql.Append(",T.SubContainerPrep");
                strBuilderSql.Append(",T.PerNewspaperTreatment");
                strBuilderSql.Append(",T.LPContainerIndicator");
                strBuilderSql.Append(",T.LPPackageIndicator");
                strBuilderSql.Append(",T.ProductionSetupCode");
                strBuilderSql.Append(",T.LotDate");
                strBuilderSql.Append(",T.SiblingContainerMailing");
                strBuilderSql.Append(",T.VerificationFacility");
                strBuilderSql.Append(",T.VerificationFacilityZip");
                strBuilderSql.Append(",T.ConfirmIndicator");
                strBuilderSql.Append(",T.StaticPlanetCode");
                strBuilderSql.Append(",T.LOTDirectionIndicator");
                strBuilderSql.Append(",T.BarcodeVerifierIndicator");
                strBuilderSql.Append(",T.PkgServPackagingCriteria");
                strBuilderSql.Append(",T.AutomationCodingDate");
                strBuilderSql.Append(",T.CarrierRouteCodingDate");
                strBuilderSql.Append(",T.CarrierRouteSeqDate");
                strBuilderSql.Append(",T.EMDBarcodeIndicator");
                strBuilderSql.Append(",T.EMDMailingGenPkgBarcode");
                strBuilderSql.Append(",T.MoveUpdateDate");
                strBuilderSql.Append(",T.PDRPopulationStatus");
                strBuilderSql.Append(",T.DetachedLabelIndicator");
                strBuilderSql.Append(",T.ReqPresortVerifDate");
                strBuilderSql.Append(",T.ReqPcWgtVerifDate");
                strBuilderSql.Append(",T.MailingAgreementType");
                strBuilderSql.Append(",T.eDocSenderCRID");
                strBuilderSql.Append(",T.PerContChargeMethod");
                strBuilderSql.Append(",T.PerContChargeMethodMPAID");
                strBuilderSql.Append(",T.PresentationCategory");
                strBuilderSql.Append(",T.LessThanPresortSegment");
                strBuilderSql.Append(",T.FullServiceIndicator");
                strBuilderSql.Append(",T.MoveUpdateMethod");
                strBuilderSql.Append(",T.DeliveryStatisticsFileDate");
                strBuilderSql.Append(",T.InformationExchange");
                strBuilderSql.Append(",T.UserOption");
                // BypassSeamlessAcceptance keeps its 12-2 slot after UserOption. The 14-1
                // indicator that followed it is not named.
                strBuilderSql.Append(",T.BypassSeamlessAcceptance");
                strBuilderSql.Append(",T.RecordStatus");
                // Reserved grows back from 76 to 77 in the 12-2 map, taking the byte the dropped
                // indicator used. The stored value is copied unchanged.
                strBuilderSql.Append(",T.Reserved");
                strBuilderSql.Append(",T.ClosingCharacter");
                strBuilderSql.Append(",T." + TableNameFinal + "ID");
                strBuilderSql.Append(Environment.NewLine + "Into " + tableNameTargetMD1202);
                strBuilderSql.Append(Environment.NewLine + "From " + TableNameFinal + " T");
                strBuilderSql.Append(Environment.NewLine + "Order By T." + TableNameFinal + "ID");
                strBuilderSql.Append(Environment.NewLine + ";Drop Table " + TableNameFinal);
                strBuilderSql.Append(Environment.NewLine + ";Exec sp_rename '" + tableNameTargetMD1202 + "','" + TableNameFinal + "'");
            }
            catch (Exception exc)
            {
                // Rethrow tagged with this method's name.
                throw new Exception(Log.BuildLogMsg("Error", "Errors occurred.", "SEG.GetSqlCopyDataToMailDatVersion1202From1401", exc));
            }

            // Returns the batch for queuing.
            return strBuilderSql.ToString();
        }
        /// <summary>
        /// Adds the one 14-1 column, FCMLetterResidualPreparationIndicator, as a single blank
        /// before RecordStatus.
        /// </summary>
        private string GetSqlCopyDataToMailDatVersion1401From1202()
        {
            var strBuilderSql = new StringBuilder(4096);
            var tableNameTargetMD1401 = TableNameFinal + "_Target";

            try
            {
                // Every upward chain from 09-1, 11-1, 11-2 and 12-2 to a target of 1801 or later
                // passes through this builder.
                strBuilderSql.Append("Select T.JobID");
                strBuilderSql.Append(",T.SegmentID");
                strBuilderSql.Append(",T.SegmentDesc");
                strBuilderSql.Append(",T.ClassDefPreparation");
                strBuilderSql.Append(",T.PrinProcessCategory");
                strBuilderSql.Append(",T.MailSackCritBasicECR");
                strBuilderSql.Append(",T.MailSackCrit35");
                strBuilderSql.Append(",T.MailSackCritBasic");
                strBuilderSql.Append(",T.SubContainerPrep");
                strBuilderSql.Append(",T.PerNewspaperTreatment");
                strBuilderSql.Append(",T.LPContainerIndicator");
                strBuilderSql.Append(",T.LPPackageIndicator");
                strBuilderSql.Append(",T.ProductionSetupCode");
                strBuilderSql.Append(",T.LotDate");
                strBuilderSql.Append(",T.SiblingContainerMailing");
                strBuilderSql.Append(",T.VerificationFacility");
                strBuilderSql.Append(",T.VerificationFacilityZip");
                strBuilderSql.Append(",T.ConfirmIndicator");
                strBuilderSql.Append(",T.StaticPlanetCode");
                strBuilderSql.Append(",T.LOTDirectionIndicator");
                strBuilderSql.Append(",T.BarcodeVerifierIndicator");
                strBuilderSql.Append(",T.PkgServPackagingCriteria");
                strBuilderSql.Append(",T.AutomationCodingDate");
                strBuilderSql.Append(",T.CarrierRouteCodingDate");
                strBuilderSql.Append(",T.CarrierRouteSeqDate");
                strBuilderSql.Append(",T.EMDBarcodeIndicator");
                strBuilderSql.Append(",T.EMDMailingGenPkgBarcode");
                strBuilderSql.Append(",T.MoveUpdateDate");
                strBuilderSql.Append(",T.PDRPopulationStatus");
                strBuilderSql.Append(",T.DetachedLabelIndicator");
                strBuilderSql.Append(",T.ReqPresortVerifDate");
                strBuilderSql.Append(",T.ReqPcWgtVerifDate");
                strBuilderSql.Append(",T.MailingAgreementType");
                strBuilderSql.Append(",T.eDocSenderCRID");
                strBuilderSql.Append(",T.PerContChargeMethod");
                strBuilderSql.Append(",T.PerContChargeMethodMPAID");
                strBuilderSql.Append(",T.PresentationCategory");
                strBuilderSql.Append(",T.LessThanPresortSegment");
                strBuilderSql.Append(",T.FullServiceIndicator");
                strBuilderSql.Append(",T.MoveUpdateMethod");
                strBuilderSql.Append(",T.DeliveryStatisticsFileDate");
                strBuilderSql.Append(",T.InformationExchange");
                strBuilderSql.Append(",T.UserOption");
                // BypassSeamlessAcceptance keeps its 12-2 value and position at 312, and the new
                // indicator follows at 313.
                strBuilderSql.Append(",T.BypassSeamlessAcceptance");
                strBuilderSql.Append(",Space(1) as FCMLetterResidualPreparationIndicator");
                // RecordStatus moves from 313 to 314 to make room for the new indicator. Reserved
                // shrinks from 77 to 76, so the record stays 392.
                strBuilderSql.Append(",T.RecordStatus");
                strBuilderSql.Append(",T.Reserved");
                strBuilderSql.Append(",T.ClosingCharacter");
                strBuilderSql.Append(",T." + TableNameFinal + "ID");
                strBuilderSql.Append(Environment.NewLine + "Into " + tableNameTargetMD1401);
                strBuilderSql.Append(Environment.NewLine + "From " + TableNameFinal + " T");
                strBuilderSql.Append(Environment.NewLine + "Order By T." + TableNameFinal + "ID");
                strBuilderSql.Append(Environment.NewLine + ";Drop Table " + TableNameFinal);
                strBuilderSql.Append(Environment.NewLine + ";Exec sp_rename '" + tableNameTargetMD1401 + "','" + TableNameFinal + "'");
            }
            catch (Exception exc)
            {
                // Rethrow tagged with this method's name.
                throw new Exception(Log.BuildLogMsg("Error", "Errors occurred.", "SEG.GetSqlCopyDataToMailDatVersion1401From1202", exc));
            }

            // Returns the batch for queuing.
            return strBuilderSql.ToString();
        }
        /// <summary>
        /// 14-2 dropped many columns that 14-1 has. This step adds them back as blanks of their
        /// 14-1 widths, and the dropped verification dates as '00010101'.
        /// </summary>
        private string GetSqlCopyDataToMailDatVersion1401From1402()
        {
            var strBuilderSql = new StringBuilder(4096);
            var tableNameTargetMD1401 = TableNameFinal + "_Target";

            try
            {
                // Every way back from the reduced layouts runs through this builder: v1402, v1501,
                // v1801 and v2101 all use it for targets of 1801 and below.
                strBuilderSql.Append("Select T.JobID");
                strBuilderSql.Append(",T.SegmentID");
                strBuilderSql.Append(",T.SegmentDesc");
                strBuilderSql.Append(",T.ClassDefPreparation");
                strBuilderSql.Append(",T.PrinProcessCategory");
                // Widths here must equal the 14-1 FieldMapping lengths (2, 2, 2, then 12, 1, 1,
                // 15, 1, 20, 1, 1). Otherwise the columns and the fixed-width output no longer
                // match the layout.
                strBuilderSql.Append(",Space(2) as MailSackCritBasicECR");
                strBuilderSql.Append(",Space(2) as MailSackCrit35");
                strBuilderSql.Append(",Space(2) as MailSackCritBasic");
                // SubContainerPrep through LPPackageIndicator exist in 14-2 and keep their values.
                // Only their offsets change, from 75 in 14-2 back to 81.
                strBuilderSql.Append(",T.SubContainerPrep");
                strBuilderSql.Append(",T.PerNewspaperTreatment");
                strBuilderSql.Append(",T.LPContainerIndicator");
                strBuilderSql.Append(",T.LPPackageIndicator");
                strBuilderSql.Append(",Space(12) as ProductionSetupCode");
                // The column is selected under its 14-2 name, LOTDate, and SELECT INTO creates the
                // new column with that name.
                strBuilderSql.Append(",T.LOTDate");
                strBuilderSql.Append(",Space(1) as SiblingContainerMailing");
                // VerificationFacility and its ZIP code survive 14-2, so they are copied with
                // their values.
                strBuilderSql.Append(",T.VerificationFacility");
                strBuilderSql.Append(",T.VerificationFacilityZip");
                strBuilderSql.Append(",Space(1) as ConfirmIndicator");
                strBuilderSql.Append(",Space(15) as StaticPlanetCode");
                strBuilderSql.Append(",T.LOTDirectionIndicator");
                strBuilderSql.Append(",T.BarcodeVerifierIndicator");
                // PkgServPackagingCriteria and the three coding dates also survive 14-2 and keep
                // their values.
                strBuilderSql.Append(",T.PkgServPackagingCriteria");
                strBuilderSql.Append(",T.AutomationCodingDate");
                strBuilderSql.Append(",T.CarrierRouteCodingDate");
                strBuilderSql.Append(",T.CarrierRouteSeqDate");
                strBuilderSql.Append(",Space(1) as EMDBarcodeIndicator");
                strBuilderSql.Append(",Space(20) as EMDMailingGenPkgBarcode");
                strBuilderSql.Append(",T.MoveUpdateDate");
                strBuilderSql.Append(",Space(1) as PDRPopulationStatus");
                // DetachedLabelIndicator survived 14-2 and keeps its value. The two verification
                // dates after it did not, and they come back as placeholders.
                strBuilderSql.Append(",T.DetachedLabelIndicator");
                strBuilderSql.Append(",'00010101' as ReqPresortVerifDate");
                strBuilderSql.Append(",'00010101' as ReqPcWgtVerifDate");
                // MailingAgreementType comes after UserOption in 14-2 but after ReqPcWgtVerifDate
                // in 14-1. Listing it here restores the 14-1 order.
                strBuilderSql.Append(",T.MailingAgreementType");
                strBuilderSql.Append(",T.eDocSenderCRID");
                strBuilderSql.Append(",T.PerContChargeMethod");
                strBuilderSql.Append(",T.PerContChargeMethodMPAID");
                // PresentationCategory was dropped in 14-2 and comes back as one blank, its 14-1
                // width, at offset 260.
                strBuilderSql.Append(",Space(1) as PresentationCategory");
                strBuilderSql.Append(",T.LessThanPresortSegment");
                strBuilderSql.Append(",T.FullServiceIndicator");
                strBuilderSql.Append(",T.MoveUpdateMethod");
                // From DeliveryStatisticsFileDate to FCMLetterResidualPreparationIndicator, the
                // 14-2 columns are copied in 14-1 order, with MailingAgreementType already placed
                // above.
                strBuilderSql.Append(",T.DeliveryStatisticsFileDate");
                strBuilderSql.Append(",T.InformationExchange");
                strBuilderSql.Append(",T.UserOption");
                strBuilderSql.Append(",T.BypassSeamlessAcceptance");
                strBuilderSql.Append(",T.FCMLetterResidualPreparationIndicator");
                strBuilderSql.Append(",T.RecordStatus");
                strBuilderSql.Append(",T.Reserved");
                strBuilderSql.Append(",T.ClosingCharacter");
                strBuilderSql.Append(",T." + TableNameFinal + "ID");
                strBuilderSql.Append(Environment.NewLine + "Into " + tableNameTargetMD1401);
                strBuilderSql.Append(Environment.NewLine + "From " + TableNameFinal + " T");
                strBuilderSql.Append(Environment.NewLine + "Order By T." + TableNameFinal + "ID");
                strBuilderSql.Append(Environment.NewLine + ";Drop Table " + TableNameFinal);
                strBuilderSql.Append(Environment.NewLine + ";Exec sp_rename '" + tableNameTargetMD1401 + "','" + TableNameFinal + "'");
            }
            catch (Exception exc)
            {
                // Rethrow tagged with this method's name.
                throw new Exception(Log.BuildLogMsg("Error", "Errors occurred.", "SEG.GetSqlCopyDataToMailDatVersion1401From1402", exc));
            }

            // Returns the batch for queuing.
            return strBuilderSql.ToString();
        }
        /// <summary>
        /// Removes the columns 14-2 dropped and moves MailingAgreementType after UserOption,
        /// matching the 14-2 FieldMapping order.
        /// </summary>
        private string GetSqlCopyDataToMailDatVersion1402From1401()
        {
            var strBuilderSql = new StringBuilder(4096);
            var tableNameTargetMD1402 = TableNameFinal + "_Target";

            try
            {
                // Thirteen 14-1 columns are left out: the three MailSackCrit columns,
                // ProductionSetupCode, SiblingContainerMailing, ConfirmIndicator,
                // StaticPlanetCode, both EMD columns, PDRPopulationStatus, both verification dates
                // and PresentationCategory. Their values are lost, and the step back to 14-1
                // restores them only as blanks or placeholder dates.
                strBuilderSql.Append("Select T.JobID");
                strBuilderSql.Append(",T.SegmentID");
                strBuilderSql.Append(",T.SegmentDesc");
                strBuilderSql.Append(",T.ClassDefPreparation");
                strBuilderSql.Append(",T.PrinProcessCategory");
                // SubContainerPrep now directly follows PrinProcessCategory, at 75 in 14-2 instead
                // of 81.
                strBuilderSql.Append(",T.SubContainerPrep");
                strBuilderSql.Append(",T.PerNewspaperTreatment");
                strBuilderSql.Append(",T.LPContainerIndicator");
                strBuilderSql.Append(",T.LPPackageIndicator");
                // LOTDate follows LPPackageIndicator. ProductionSetupCode, which sat between them
                // in 14-1, is not listed.
                strBuilderSql.Append(",T.LOTDate");
                strBuilderSql.Append(",T.VerificationFacility");
                strBuilderSql.Append(",T.VerificationFacilityZip");
                // LOTDirectionIndicator follows VerificationFacilityZip. ConfirmIndicator and
                // StaticPlanetCode, which were in between, are not listed.
                strBuilderSql.Append(",T.LOTDirectionIndicator");
                strBuilderSql.Append(",T.BarcodeVerifierIndicator");
                strBuilderSql.Append(",T.PkgServPackagingCriteria");
                strBuilderSql.Append(",T.AutomationCodingDate");
                strBuilderSql.Append(",T.CarrierRouteCodingDate");
                strBuilderSql.Append(",T.CarrierRouteSeqDate");
                // MoveUpdateDate follows CarrierRouteSeqDate. The two EMD columns that sat between
                // them in 14-1 are not listed.
                strBuilderSql.Append(",T.MoveUpdateDate");
                strBuilderSql.Append(",T.DetachedLabelIndicator");
                // eDocSenderCRID follows DetachedLabelIndicator. The two verification dates and
                // MailingAgreementType that came between them in 14-1 are either dropped or listed
                // further down.
                strBuilderSql.Append(",T.eDocSenderCRID");
                strBuilderSql.Append(",T.PerContChargeMethod");
                strBuilderSql.Append(",T.PerContChargeMethodMPAID");
                // PresentationCategory, which came before LessThanPresortSegment in 14-1, is not
                // listed.
                strBuilderSql.Append(",T.LessThanPresortSegment");
                strBuilderSql.Append(",T.FullServiceIndicator");
                strBuilderSql.Append(",T.MoveUpdateMethod");
                strBuilderSql.Append(",T.DeliveryStatisticsFileDate");
                strBuilderSql.Append(",T.InformationExchange");
                strBuilderSql.Append(",T.UserOption");
                // Column order in the select sets the table's column order, so this position has
                // to track the 14-2 FieldMapping.
                strBuilderSql.Append(",T.MailingAgreementType");
                strBuilderSql.Append(",T.BypassSeamlessAcceptance");
                strBuilderSql.Append(",T.FCMLetterResidualPreparationIndicator");
                strBuilderSql.Append(",T.RecordStatus");
                strBuilderSql.Append(",T.Reserved");
                strBuilderSql.Append(",T.ClosingCharacter");
                strBuilderSql.Append(",T." + TableNameFinal + "ID");
                strBuilderSql.Append(Environment.NewLine + "Into " + tableNameTargetMD1402);
                strBuilderSql.Append(Environment.NewLine + "From " + TableNameFinal + " T");
                strBuilderSql.Append(Environment.NewLine + "Order By T." + TableNameFinal + "ID");
                strBuilderSql.Append(Environment.NewLine + ";Drop Table " + TableNameFinal);
                strBuilderSql.Append(Environment.NewLine + ";Exec sp_rename '" + tableNameTargetMD1402 + "','" + TableNameFinal + "'");
            }
            catch (Exception exc)
            {
                // Rethrow tagged with this method's name.
                throw new Exception(Log.BuildLogMsg("Error", "Errors occurred.", "SEG.GetSqlCopyDataToMailDatVersion1402From1401", exc));
            }

            // Returns the batch for queuing.
            return strBuilderSql.ToString();
        }
        /// <summary>
        /// 15-1 adds two uniqueness-manager CRIDs, which this select leaves out to return to the
        /// 14-2 columns.
        /// </summary>
        private string GetSqlCopyDataToMailDatVersion1402From1501()
        {
            var strBuilderSql = new StringBuilder(4096);
            var tableNameTargetMD1402 = TableNameFinal + "_Target";

            try
            {
                // v1501 queues this first for every target up to 1902. v1801 and v2101 use it
                // after their own steps down to 15-1.
                strBuilderSql.Append("Select T.JobID");
                strBuilderSql.Append(",T.SegmentID");
                strBuilderSql.Append(",T.SegmentDesc");
                strBuilderSql.Append(",T.ClassDefPreparation");
                strBuilderSql.Append(",T.PrinProcessCategory");
                strBuilderSql.Append(",T.SubContainerPrep");
                strBuilderSql.Append(",T.PerNewspaperTreatment");
                strBuilderSql.Append(",T.LPContainerIndicator");
                strBuilderSql.Append(",T.LPPackageIndicator");
                strBuilderSql.Append(",T.LOTDate");
                strBuilderSql.Append(",T.VerificationFacility");
                strBuilderSql.Append(",T.VerificationFacilityZip");
                strBuilderSql.Append(",T.LOTDirectionIndicator");
                strBuilderSql.Append(",T.BarcodeVerifierIndicator");
                strBuilderSql.Append(",T.PkgServPackagingCriteria");
                strBuilderSql.Append(",T.AutomationCodingDate");
                strBuilderSql.Append(",T.CarrierRouteCodingDate");
                strBuilderSql.Append(",T.CarrierRouteSeqDate");
                strBuilderSql.Append(",T.MoveUpdateDate");
                strBuilderSql.Append(",T.DetachedLabelIndicator");
                strBuilderSql.Append(",T.eDocSenderCRID");
                strBuilderSql.Append(",T.PerContChargeMethod");
                strBuilderSql.Append(",T.PerContChargeMethodMPAID");
                strBuilderSql.Append(",T.LessThanPresortSegment");
                strBuilderSql.Append(",T.FullServiceIndicator");
                strBuilderSql.Append(",T.MoveUpdateMethod");
                strBuilderSql.Append(",T.DeliveryStatisticsFileDate");
                strBuilderSql.Append(",T.InformationExchange");
                strBuilderSql.Append(",T.UserOption");
                strBuilderSql.Append(",T.MailingAgreementType");
                // BypassSeamlessAcceptance and FCMLetterResidualPreparationIndicator appear in
                // both 15-1 and 14-2 in this order.
                strBuilderSql.Append(",T.BypassSeamlessAcceptance");
                strBuilderSql.Append(",T.FCMLetterResidualPreparationIndicator");
                // The two uniqueness-manager CRIDs sat between
                // FCMLetterResidualPreparationIndicator and RecordStatus in 15-1. They are not
                // listed, so their values are lost.
                strBuilderSql.Append(",T.RecordStatus");
                strBuilderSql.Append(",T.Reserved");
                // Reserved is 2 wide in 15-1 and 12 in 14-2. The record goes from 268 to 254:
                // minus the 24 bytes of the two CRIDs, plus the 10 that Reserved regains.
                strBuilderSql.Append(",T.ClosingCharacter");
                strBuilderSql.Append(",T." + TableNameFinal + "ID");
                strBuilderSql.Append(Environment.NewLine + "Into " + tableNameTargetMD1402);
                strBuilderSql.Append(Environment.NewLine + "From " + TableNameFinal + " T");
                strBuilderSql.Append(Environment.NewLine + "Order By T." + TableNameFinal + "ID");
                strBuilderSql.Append(Environment.NewLine + ";Drop Table " + TableNameFinal);
                strBuilderSql.Append(Environment.NewLine + ";Exec sp_rename '" + tableNameTargetMD1402 + "','" + TableNameFinal + "'");
            }
            catch (Exception exc)
            {
                // Rethrow tagged with this method's name.
                throw new Exception(Log.BuildLogMsg("Error", "Errors occurred.", "SEG.GetSqlCopyDataToMailDatVersion1402From1501", exc));
            }

            // Returns the batch for queuing.
            return strBuilderSql.ToString();
        }
        /// <summary>
        /// Adds the two 15-1 CRID columns as 12-wide blanks, matching their FieldMapping widths,
        /// before RecordStatus.
        /// </summary>
        private string GetSqlCopyDataToMailDatVersion1501From1402()
        {
            var strBuilderSql = new StringBuilder(4096);
            var tableNameTargetMD1501 = TableNameFinal + "_Target";

            try
            {
                // Queued for every source at 14-2 or older that is heading to 2001 or later. v1401
                // and v1402 also queue it before their steps to 18-1 and 21-1.
                strBuilderSql.Append("Select T.JobID");
                strBuilderSql.Append(",T.SegmentID");
                strBuilderSql.Append(",T.SegmentDesc");
                strBuilderSql.Append(",T.ClassDefPreparation");
                strBuilderSql.Append(",T.PrinProcessCategory");
                strBuilderSql.Append(",T.SubContainerPrep");
                strBuilderSql.Append(",T.PerNewspaperTreatment");
                strBuilderSql.Append(",T.LPContainerIndicator");
                strBuilderSql.Append(",T.LPPackageIndicator");
                strBuilderSql.Append(",T.LOTDate");
                strBuilderSql.Append(",T.VerificationFacility");
                strBuilderSql.Append(",T.VerificationFacilityZip");
                strBuilderSql.Append(",T.LOTDirectionIndicator");
                strBuilderSql.Append(",T.BarcodeVerifierIndicator");
                strBuilderSql.Append(",T.PkgServPackagingCriteria");
                strBuilderSql.Append(",T.AutomationCodingDate");
                strBuilderSql.Append(",T.CarrierRouteCodingDate");
                strBuilderSql.Append(",T.CarrierRouteSeqDate");
                strBuilderSql.Append(",T.MoveUpdateDate");
                strBuilderSql.Append(",T.DetachedLabelIndicator");
                strBuilderSql.Append(",T.eDocSenderCRID");
                strBuilderSql.Append(",T.PerContChargeMethod");
                strBuilderSql.Append(",T.PerContChargeMethodMPAID");
                strBuilderSql.Append(",T.LessThanPresortSegment");
                strBuilderSql.Append(",T.FullServiceIndicator");
                strBuilderSql.Append(",T.MoveUpdateMethod");
                strBuilderSql.Append(",T.DeliveryStatisticsFileDate");
                strBuilderSql.Append(",T.InformationExchange");
                strBuilderSql.Append(",T.UserOption");
                strBuilderSql.Append(",T.MailingAgreementType");
                strBuilderSql.Append(",T.BypassSeamlessAcceptance");
                strBuilderSql.Append(",T.FCMLetterResidualPreparationIndicator");
                // Both CRIDs start blank. In the 15-1 map they sit at 240 and 252, right after
                // FCMLetterResidualPreparationIndicator at 239.
                strBuilderSql.Append(",Space(12) as HandlingUnitUniquenessManagerCRID");
                strBuilderSql.Append(",Space(12) as ContainerUniquenessManagerCRID");
                // RecordStatus moves from 240 to 264, 24 bytes later. Reserved shrinks from 12 to
                // 2, so the record grows only from 254 to 268.
                strBuilderSql.Append(",T.RecordStatus");
                strBuilderSql.Append(",T.Reserved");
                strBuilderSql.Append(",T.ClosingCharacter");
                strBuilderSql.Append(",T." + TableNameFinal + "ID");
                strBuilderSql.Append(Environment.NewLine + "Into " + tableNameTargetMD1501);
                strBuilderSql.Append(Environment.NewLine + "From " + TableNameFinal + " T");
                strBuilderSql.Append(Environment.NewLine + "Order By T." + TableNameFinal + "ID");
                strBuilderSql.Append(Environment.NewLine + ";Drop Table " + TableNameFinal);
                strBuilderSql.Append(Environment.NewLine + ";Exec sp_rename '" + tableNameTargetMD1501 + "','" + TableNameFinal + "'");
            }
            catch (Exception exc)
            {
                // Rethrow tagged with this method's name.
                throw new Exception(Log.BuildLogMsg("Error", "Errors occurred.", "SEG.GetSqlCopyDataToMailDatVersion1501From1402", exc));
            }

            // Returns the batch for queuing.
            return strBuilderSql.ToString();
        }
        /// <summary>
        /// 18-1 has no BypassSeamlessAcceptance. Going back to 15-1 it is added as a single blank
        /// in its 15-1 position.
        /// </summary>
        private string GetSqlCopyDataToMailDatVersion1501From1801()
        {
            var strBuilderSql = new StringBuilder(4096);
            var tableNameTargetMD1501 = TableNameFinal + "_Target";

            try
            {
                // v1801 queues this first for every target below 2501, and v2101 queues it right
                // after its step back to 18-1.
                strBuilderSql.Append("Select T.JobID");
                strBuilderSql.Append(",T.SegmentID");
                strBuilderSql.Append(",T.SegmentDesc");
                strBuilderSql.Append(",T.ClassDefPreparation");
                strBuilderSql.Append(",T.PrinProcessCategory");
                strBuilderSql.Append(",T.SubContainerPrep");
                strBuilderSql.Append(",T.PerNewspaperTreatment");
                strBuilderSql.Append(",T.LPContainerIndicator");
                strBuilderSql.Append(",T.LPPackageIndicator");
                strBuilderSql.Append(",T.LOTDate");
                strBuilderSql.Append(",T.VerificationFacility");
                strBuilderSql.Append(",T.VerificationFacilityZip");
                strBuilderSql.Append(",T.LOTDirectionIndicator");
                strBuilderSql.Append(",T.BarcodeVerifierIndicator");
                strBuilderSql.Append(",T.PkgServPackagingCriteria");
                strBuilderSql.Append(",T.AutomationCodingDate");
                strBuilderSql.Append(",T.CarrierRouteCodingDate");
                strBuilderSql.Append(",T.CarrierRouteSeqDate");
                strBuilderSql.Append(",T.MoveUpdateDate");
                strBuilderSql.Append(",T.DetachedLabelIndicator");
                strBuilderSql.Append(",T.eDocSenderCRID");
                strBuilderSql.Append(",T.PerContChargeMethod");
                strBuilderSql.Append(",T.PerContChargeMethodMPAID");
                strBuilderSql.Append(",T.LessThanPresortSegment");
                strBuilderSql.Append(",T.FullServiceIndicator");
                strBuilderSql.Append(",T.MoveUpdateMethod");
                strBuilderSql.Append(",T.DeliveryStatisticsFileDate");
                strBuilderSql.Append(",T.InformationExchange");
                strBuilderSql.Append(",T.UserOption");
                // MailingAgreementType is at 237 in both 18-1 and 15-1. The added blank lands at
                // 238 and pushes FCMLetterResidualPreparationIndicator from 238 to 239.
                strBuilderSql.Append(",T.MailingAgreementType");
                strBuilderSql.Append(",Space(1) as BypassSeamlessAcceptance");
                strBuilderSql.Append(",T.FCMLetterResidualPreparationIndicator");
                strBuilderSql.Append(",T.HandlingUnitUniquenessManagerCRID");
                strBuilderSql.Append(",T.ContainerUniquenessManagerCRID");
                // RecordStatus goes from 263 in 18-1 to 264 in 15-1. The 15-1 map gives Reserved 2
                // bytes instead of 3, so both records stay 268.
                strBuilderSql.Append(",T.RecordStatus");
                strBuilderSql.Append(",T.Reserved");
                strBuilderSql.Append(",T.ClosingCharacter");
                strBuilderSql.Append(",T." + TableNameFinal + "ID");
                strBuilderSql.Append(Environment.NewLine + "Into " + tableNameTargetMD1501);
                strBuilderSql.Append(Environment.NewLine + "From " + TableNameFinal + " T");
                strBuilderSql.Append(Environment.NewLine + "Order By T." + TableNameFinal + "ID");
                strBuilderSql.Append(Environment.NewLine + ";Drop Table " + TableNameFinal);
                strBuilderSql.Append(Environment.NewLine + ";Exec sp_rename '" + tableNameTargetMD1501 + "','" + TableNameFinal + "'");
            }
            catch (Exception exc)
            {
                // Rethrow tagged with this method's name.
                throw new Exception(Log.BuildLogMsg("Error", "Errors occurred.", "SEG.GetSqlCopyDataToMailDatVersion1501From1801", exc));
            }

            // Returns the batch for queuing.
            return strBuilderSql.ToString();
        }
        /// <summary>
        /// Leaves BypassSeamlessAcceptance out, which is the only column difference between 15-1
        /// and 18-1.
        /// </summary>
        private string GetSqlCopyDataToMailDatVersion1801From1501()
        {
            var strBuilderSql = new StringBuilder(4096);
            var tableNameTargetMD1801 = TableNameFinal + "_Target";

            try
            {
                // v1401, v1402 and v1501 queue this for targets from 2301 on. For targets of 2501
                // and later the 21-1 builder follows it.
                strBuilderSql.Append("Select T.JobID");
                strBuilderSql.Append(",T.SegmentID");
                strBuilderSql.Append(",T.SegmentDesc");
                strBuilderSql.Append(",T.ClassDefPreparation");
                strBuilderSql.Append(",T.PrinProcessCategory");
                strBuilderSql.Append(",T.SubContainerPrep");
                strBuilderSql.Append(",T.PerNewspaperTreatment");
                strBuilderSql.Append(",T.LPContainerIndicator");
                strBuilderSql.Append(",T.LPPackageIndicator");
                strBuilderSql.Append(",T.LOTDate");
                strBuilderSql.Append(",T.VerificationFacility");
                strBuilderSql.Append(",T.VerificationFacilityZip");
                strBuilderSql.Append(",T.LOTDirectionIndicator");
                strBuilderSql.Append(",T.BarcodeVerifierIndicator");
                strBuilderSql.Append(",T.PkgServPackagingCriteria");
                strBuilderSql.Append(",T.AutomationCodingDate");
                strBuilderSql.Append(",T.CarrierRouteCodingDate");
                strBuilderSql.Append(",T.CarrierRouteSeqDate");
                strBuilderSql.Append(",T.MoveUpdateDate");
                strBuilderSql.Append(",T.DetachedLabelIndicator");
                strBuilderSql.Append(",T.eDocSenderCRID");
                strBuilderSql.Append(",T.PerContChargeMethod");
                strBuilderSql.Append(",T.PerContChargeMethodMPAID");
                strBuilderSql.Append(",T.LessThanPresortSegment");
                strBuilderSql.Append(",T.FullServiceIndicator");
                strBuilderSql.Append(",T.MoveUpdateMethod");
                strBuilderSql.Append(",T.DeliveryStatisticsFileDate");
                strBuilderSql.Append(",T.InformationExchange");
                strBuilderSql.Append(",T.UserOption");
                // MailingAgreementType stays at 237. In 15-1 BypassSeamlessAcceptance followed it
                // at 238, and here FCMLetterResidualPreparationIndicator takes that offset
                // instead.
                strBuilderSql.Append(",T.MailingAgreementType");
                strBuilderSql.Append(",T.FCMLetterResidualPreparationIndicator");
                strBuilderSql.Append(",T.HandlingUnitUniquenessManagerCRID");
                strBuilderSql.Append(",T.ContainerUniquenessManagerCRID");
                // Reserved is copied as stored. The 18-1 map widens it from 2 to 3, taking the
                // byte BypassSeamlessAcceptance used.
                strBuilderSql.Append(",T.RecordStatus");
                strBuilderSql.Append(",T.Reserved");
                strBuilderSql.Append(",T.ClosingCharacter");
                strBuilderSql.Append(",T." + TableNameFinal + "ID");
                strBuilderSql.Append(Environment.NewLine + "Into " + tableNameTargetMD1801);
                strBuilderSql.Append(Environment.NewLine + "From " + TableNameFinal + " T");
                strBuilderSql.Append(Environment.NewLine + "Order By T." + TableNameFinal + "ID");
                strBuilderSql.Append(Environment.NewLine + ";Drop Table " + TableNameFinal);
                strBuilderSql.Append(Environment.NewLine + ";Exec sp_rename '" + tableNameTargetMD1801 + "','" + TableNameFinal + "'");
            }
            catch (Exception exc)
            {
                // Rethrow tagged with this method's name.
                throw new Exception(Log.BuildLogMsg("Error", "Errors occurred.", "SEG.GetSqlCopyDataToMailDatVersion1801From1501", exc));
            }

            // Returns the batch for queuing.
            return strBuilderSql.ToString();
        }
        /// <summary>
        /// Adds the two 21-1 informed-address columns between DeliveryStatisticsFileDate and
        /// InformationExchange, where the 21-1 FieldMapping puts them.
        /// </summary>
        private string GetSqlCopyDataToMailDatVersion2101From1801()
        {
            var strBuilderSql = new StringBuilder(4096);
            var tableNameTargetMD2101 = TableNameFinal + "_Target";

            try
            {
                // This is the only builder that reaches 21-1. v1401, v1402, v1501 and v1801 end
                // their chains here for targets of 2501 and later.
                strBuilderSql.Append("Select T.JobID");
                strBuilderSql.Append(",T.SegmentID");
                strBuilderSql.Append(",T.SegmentDesc");
                strBuilderSql.Append(",T.ClassDefPreparation");
                strBuilderSql.Append(",T.PrinProcessCategory");
                strBuilderSql.Append(",T.SubContainerPrep");
                strBuilderSql.Append(",T.PerNewspaperTreatment");
                strBuilderSql.Append(",T.LPContainerIndicator");
                strBuilderSql.Append(",T.LPPackageIndicator");
                strBuilderSql.Append(",T.LOTDate");
                strBuilderSql.Append(",T.VerificationFacility");
                strBuilderSql.Append(",T.VerificationFacilityZip");
                strBuilderSql.Append(",T.LOTDirectionIndicator");
                strBuilderSql.Append(",T.BarcodeVerifierIndicator");
                strBuilderSql.Append(",T.PkgServPackagingCriteria");
                strBuilderSql.Append(",T.AutomationCodingDate");
                strBuilderSql.Append(",T.CarrierRouteCodingDate");
                strBuilderSql.Append(",T.CarrierRouteSeqDate");
                strBuilderSql.Append(",T.MoveUpdateDate");
                strBuilderSql.Append(",T.DetachedLabelIndicator");
                strBuilderSql.Append(",T.eDocSenderCRID");
                strBuilderSql.Append(",T.PerContChargeMethod");
                strBuilderSql.Append(",T.PerContChargeMethodMPAID");
                strBuilderSql.Append(",T.LessThanPresortSegment");
                strBuilderSql.Append(",T.FullServiceIndicator");
                strBuilderSql.Append(",T.MoveUpdateMethod");
                // DeliveryStatisticsFileDate stays at 189. The two new columns follow it at 197
                // and 198.
                strBuilderSql.Append(",T.DeliveryStatisticsFileDate");
                // Existing rows default to 'N', and the expiry takes the '00010101' placeholder
                // date.
                strBuilderSql.Append(",'N' AS InformedAddressIndicator");
                strBuilderSql.Append(",'00010101' AS InformedAddressExpirationDate");
                // InformationExchange moves from 197 to 206 and UserOption from 217 to 226, nine
                // bytes later, which is the combined width of the two new columns.
                strBuilderSql.Append(",T.InformationExchange");
                strBuilderSql.Append(",T.UserOption");
                strBuilderSql.Append(",T.MailingAgreementType");
                strBuilderSql.Append(",T.FCMLetterResidualPreparationIndicator");
                strBuilderSql.Append(",T.HandlingUnitUniquenessManagerCRID");
                strBuilderSql.Append(",T.ContainerUniquenessManagerCRID");
                strBuilderSql.Append(",T.RecordStatus");
                // Reserved stays 3 wide, so the record grows from 268 to 277 by exactly those nine
                // bytes.
                strBuilderSql.Append(",T.Reserved");
                strBuilderSql.Append(",T.ClosingCharacter");
                strBuilderSql.Append(",T." + TableNameFinal + "ID");
                strBuilderSql.Append(Environment.NewLine + "Into " + tableNameTargetMD2101);
                strBuilderSql.Append(Environment.NewLine + "From " + TableNameFinal + " T");
                strBuilderSql.Append(Environment.NewLine + "Order By T." + TableNameFinal + "ID");
                strBuilderSql.Append(Environment.NewLine + ";Drop Table " + TableNameFinal);
                strBuilderSql.Append(Environment.NewLine + ";Exec sp_rename '" + tableNameTargetMD2101 + "','" + TableNameFinal + "'");
            }
            catch (Exception exc)
            {
                // Rethrow tagged with this method's name.
                throw new Exception(Log.BuildLogMsg("Error", "Errors occurred.", "SEG.GetSqlCopyDataToMailDatVersion2101From1801", exc));
            }

            // Returns the batch for queuing.
            return strBuilderSql.ToString();
        }
        /// <summary>
        /// Leaves out the two informed-address columns, which are the only columns 21-1 adds over
        /// 18-1.
        /// </summary>
        private string GetSqlCopyDataToMailDatVersion1801From2101()
        {
            var strBuilderSql = new StringBuilder(4096);
            var tableNameTargetMD1801 = TableNameFinal + "_Target";

            try
            {
                // v2101 queues this first for every target it handles. All of its chains continue
                // downward from the 18-1 shape this produces.
                strBuilderSql.Append("Select T.JobID");
                strBuilderSql.Append(",T.SegmentID");
                strBuilderSql.Append(",T.SegmentDesc");
                strBuilderSql.Append(",T.ClassDefPreparation");
                strBuilderSql.Append(",T.PrinProcessCategory");
                strBuilderSql.Append(",T.SubContainerPrep");
                strBuilderSql.Append(",T.PerNewspaperTreatment");
                strBuilderSql.Append(",T.LPContainerIndicator");
                strBuilderSql.Append(",T.LPPackageIndicator");
                strBuilderSql.Append(",T.LOTDate");
                strBuilderSql.Append(",T.VerificationFacility");
                strBuilderSql.Append(",T.VerificationFacilityZip");
                strBuilderSql.Append(",T.LOTDirectionIndicator");
                strBuilderSql.Append(",T.BarcodeVerifierIndicator");
                strBuilderSql.Append(",T.PkgServPackagingCriteria");
                strBuilderSql.Append(",T.AutomationCodingDate");
                strBuilderSql.Append(",T.CarrierRouteCodingDate");
                strBuilderSql.Append(",T.CarrierRouteSeqDate");
                strBuilderSql.Append(",T.MoveUpdateDate");
                strBuilderSql.Append(",T.DetachedLabelIndicator");
                strBuilderSql.Append(",T.eDocSenderCRID");
                strBuilderSql.Append(",T.PerContChargeMethod");
                strBuilderSql.Append(",T.PerContChargeMethodMPAID");
                strBuilderSql.Append(",T.LessThanPresortSegment");
                strBuilderSql.Append(",T.FullServiceIndicator");
                strBuilderSql.Append(",T.MoveUpdateMethod");
                // The two informed-address columns followed this one in 21-1. They are not listed,
                // so their values are lost on the way down.
                strBuilderSql.Append(",T.DeliveryStatisticsFileDate");
                // InformationExchange goes back to 197 and UserOption to 217 in the 18-1 map, nine
                // bytes earlier than in 21-1.
                strBuilderSql.Append(",T.InformationExchange");
                strBuilderSql.Append(",T.UserOption");
                strBuilderSql.Append(",T.MailingAgreementType");
                strBuilderSql.Append(",T.FCMLetterResidualPreparationIndicator");
                strBuilderSql.Append(",T.HandlingUnitUniquenessManagerCRID");
                strBuilderSql.Append(",T.ContainerUniquenessManagerCRID");
                strBuilderSql.Append(",T.RecordStatus");
                strBuilderSql.Append(",T.Reserved");
                strBuilderSql.Append(",T.ClosingCharacter");
                strBuilderSql.Append(",T." + TableNameFinal + "ID");
                strBuilderSql.Append(Environment.NewLine + "Into " + tableNameTargetMD1801);
                strBuilderSql.Append(Environment.NewLine + "From " + TableNameFinal + " T");
                strBuilderSql.Append(Environment.NewLine + "Order By T." + TableNameFinal + "ID");
                strBuilderSql.Append(Environment.NewLine + ";Drop Table " + TableNameFinal);
                strBuilderSql.Append(Environment.NewLine + ";Exec sp_rename '" + tableNameTargetMD1801 + "','" + TableNameFinal + "'");
            }
            catch (Exception exc)
            {
                // Rethrow tagged with this method's name.
                throw new Exception(Log.BuildLogMsg("Error", "Errors occurred.", "SEG.GetSqlCopyDataToMailDatVersion1801From2101", exc));
            }

            // Returns the batch for queuing.
            return strBuilderSql.ToString();
        }

        /// <summary>
        /// Registers field validation rules by field name and element ID. Each call gives the type,
        /// the first and last versions it applies to, and the requirement and error mask for
        /// compliance levels 1 to 4.
        /// </summary>
        protected override void InitComplianceValidationData()
        {
            // Per Data Validation tab:
            StoreComplianceValidationDataRecord("DetachedLabelIndicator", "SEG-1136", MDImportFieldTypes.AlphaNumeric, MailDatVersionIDTypes.MailDat1201, MailDatVersionIDTypes.MDAll, 0,
                MDImportComplianceLevels.Level1, MDImportFieldRequires.NotRequired, MDImportErrorMask.MaskAll ^ MDImportErrorMask.MDEmailExc,
                MDImportComplianceLevels.Level2, MDImportFieldRequires.NotRequired, MDImportErrorMask.MaskAll ^ MDImportErrorMask.MDEmailExc,
                MDImportComplianceLevels.Level3, MDImportFieldRequires.NotRequired, MDImportErrorMask.MaskAll ^ MDImportErrorMask.MDEmailExc,
                MDImportComplianceLevels.Level4, MDImportFieldRequires.NotRequired, MDImportErrorMask.MaskAll ^ MDImportErrorMask.MDEmailExc);
            // Not checked at levels 1 and 2 (mask None). Optional at level 3 and required at level
            // 4.
            StoreComplianceValidationDataRecord("eDocSenderCRID", "SEG-1140", MDImportFieldTypes.AlphaNumeric, MailDatVersionIDTypes.MailDat1201, MailDatVersionIDTypes.MDAll, 0,
                MDImportComplianceLevels.Level1, MDImportFieldRequires.NotRequired, MDImportErrorMask.None,
                MDImportComplianceLevels.Level2, MDImportFieldRequires.NotRequired, MDImportErrorMask.None,
                MDImportComplianceLevels.Level3, MDImportFieldRequires.NotRequired, MDImportErrorMask.MaskAll ^ MDImportErrorMask.MDAttCRIDCompEDOC_Exc_MDEmailExc,
                MDImportComplianceLevels.Level4, MDImportFieldRequires.Required, MDImportErrorMask.MaskAll ^ MDImportErrorMask.MDAttCRIDCompEDOC_Exc_MDEmailExc);
            // Applies from MailDat1801 on. It has the same level pattern as eDocSenderCRID.
            StoreComplianceValidationDataRecord("PerContChargeMethod", "SEG-1141", MDImportFieldTypes.AlphaNumeric, MailDatVersionIDTypes.MailDat1801, MailDatVersionIDTypes.MDAll, 0,
                MDImportComplianceLevels.Level1, MDImportFieldRequires.NotRequired, MDImportErrorMask.None,
                MDImportComplianceLevels.Level2, MDImportFieldRequires.NotRequired, MDImportErrorMask.None,
                MDImportComplianceLevels.Level3, MDImportFieldRequires.NotRequired, MDImportErrorMask.MaskAll ^ MDImportErrorMask.MDAttCRIDCompEDOC_Exc_MDEmailExc,
                MDImportComplianceLevels.Level4, MDImportFieldRequires.Required, MDImportErrorMask.MaskAll ^ MDImportErrorMask.MDAttCRIDCompEDOC_Exc_MDEmailExc);
            // This is the only rule with an upper version bound (MailDat2201). Later versions do
            // not check this field.
            StoreComplianceValidationDataRecord("BypassSeamlessAcceptance", "SEG-1151", MDImportFieldTypes.AlphaNumeric, MailDatVersionIDTypes.MailDat1201, MailDatVersionIDTypes.MailDat2201, 0,
                MDImportComplianceLevels.Level1, MDImportFieldRequires.NotRequired, MDImportErrorMask.MaskAll ^ MDImportErrorMask.MDEmailExc,
                MDImportComplianceLevels.Level2, MDImportFieldRequires.NotRequired, MDImportErrorMask.MaskAll ^ MDImportErrorMask.MDEmailExc,
                MDImportComplianceLevels.Level3, MDImportFieldRequires.NotRequired, MDImportErrorMask.MaskAll ^ MDImportErrorMask.MDEmailExc,
                MDImportComplianceLevels.Level4, MDImportFieldRequires.NotRequired, MDImportErrorMask.MaskAll ^ MDImportErrorMask.MDEmailExc);
            // Same level pattern as the DetachedLabelIndicator rule, but it starts at MailDat1801,
            // so files of earlier versions are not checked for this element.
            StoreComplianceValidationDataRecord("FCMLetterResidualPreparationIndicator", "SEG-1183", MDImportFieldTypes.AlphaNumeric, MailDatVersionIDTypes.MailDat1801, MailDatVersionIDTypes.MDAll, 0,
                MDImportComplianceLevels.Level1, MDImportFieldRequires.NotRequired, MDImportErrorMask.MaskAll ^ MDImportErrorMask.MDEmailExc,
                MDImportComplianceLevels.Level2, MDImportFieldRequires.NotRequired, MDImportErrorMask.MaskAll ^ MDImportErrorMask.MDEmailExc,
                MDImportComplianceLevels.Level3, MDImportFieldRequires.NotRequired, MDImportErrorMask.MaskAll ^ MDImportErrorMask.MDEmailExc,
                MDImportComplianceLevels.Level4, MDImportFieldRequires.NotRequired, MDImportErrorMask.MaskAll ^ MDImportErrorMask.MDEmailExc);
            // Applies from MailDat2001 on, and is not required at any level.
            StoreComplianceValidationDataRecord("HandlingUnitUniquenessManagerCRID", "SEG-1184", MDImportFieldTypes.AlphaNumeric, MailDatVersionIDTypes.MailDat2001, MailDatVersionIDTypes.MDAll, 0,
                MDImportComplianceLevels.Level1, MDImportFieldRequires.NotRequired, MDImportErrorMask.None,
                MDImportComplianceLevels.Level2, MDImportFieldRequires.NotRequired, MDImportErrorMask.None,
                MDImportComplianceLevels.Level3, MDImportFieldRequires.NotRequired, MDImportErrorMask.MaskAll ^ MDImportErrorMask.MDAttCRIDCompEDOC_Exc_MDEmailExc,
                MDImportComplianceLevels.Level4, MDImportFieldRequires.NotRequired, MDImportErrorMask.MaskAll ^ MDImportErrorMask.MDAttCRIDCompEDOC_Exc_MDEmailExc);
            // Twin of the handling-unit rule above, for element SEG-1185. Both start at
            // MailDat2001 and neither is required at any level.
            StoreComplianceValidationDataRecord("ContainerUniquenessManagerCRID", "SEG-1185", MDImportFieldTypes.AlphaNumeric, MailDatVersionIDTypes.MailDat2001, MailDatVersionIDTypes.MDAll, 0,
                MDImportComplianceLevels.Level1, MDImportFieldRequires.NotRequired, MDImportErrorMask.None,
                MDImportComplianceLevels.Level2, MDImportFieldRequires.NotRequired, MDImportErrorMask.None,
                MDImportComplianceLevels.Level3, MDImportFieldRequires.NotRequired, MDImportErrorMask.MaskAll ^ MDImportErrorMask.MDAttCRIDCompEDOC_Exc_MDEmailExc,
                MDImportComplianceLevels.Level4, MDImportFieldRequires.NotRequired, MDImportErrorMask.MaskAll ^ MDImportErrorMask.MDAttCRIDCompEDOC_Exc_MDEmailExc);
            // & ~(A | B) clears both bits from MaskAll in one step, so neither exception is
            // reported for this field at levels 3 and 4.
            StoreComplianceValidationDataRecord("InformedAddressExpirationDate", "SEG-1186", MDImportFieldTypes.Date, MailDatVersionIDTypes.MailDat2501, MailDatVersionIDTypes.MDAll, 0,
                MDImportComplianceLevels.Level1, MDImportFieldRequires.NotRequired, MDImportErrorMask.None,
                MDImportComplianceLevels.Level2, MDImportFieldRequires.NotRequired, MDImportErrorMask.None,
                MDImportComplianceLevels.Level3, MDImportFieldRequires.NotRequired, MDImportErrorMask.MaskAll & ~(MDImportErrorMask.MDEmailExc | MDImportErrorMask.MDInfoXChangeExc),
                MDImportComplianceLevels.Level4, MDImportFieldRequires.NotRequired, MDImportErrorMask.MaskAll & ~(MDImportErrorMask.MDEmailExc | MDImportErrorMask.MDInfoXChangeExc));
            // Required at levels 3 and 4 from MailDat2501 on. The 18-1 to 21-1 step fills it with
            // 'N' so that converted rows meet this rule.
            StoreComplianceValidationDataRecord("InformedAddressIndicator", "SEG-1187", MDImportFieldTypes.AlphaNumeric, MailDatVersionIDTypes.MailDat2501, MailDatVersionIDTypes.MDAll, 0,
                MDImportComplianceLevels.Level1, MDImportFieldRequires.NotRequired, MDImportErrorMask.None,
                MDImportComplianceLevels.Level2, MDImportFieldRequires.NotRequired, MDImportErrorMask.None,
                MDImportComplianceLevels.Level3, MDImportFieldRequires.Required, MDImportErrorMask.MaskAll & ~(MDImportErrorMask.MDEmailExc | MDImportErrorMask.MDAttCRIDCompEDOC_Exc),
                MDImportComplianceLevels.Level4, MDImportFieldRequires.Required, MDImportErrorMask.MaskAll & ~(MDImportErrorMask.MDEmailExc | MDImportErrorMask.MDAttCRIDCompEDOC_Exc));
        }

        /// <summary>
        /// Reduces the table to the row with identity 1 and sets its FullServiceIndicator to a
        /// summary of every row's value before the delete. The summary has to be read first,
        /// because the delete removes the rows it is built from.
        /// </summary>
        public static bool PurgeAllDBTableRecordsButFirst(string dbConnectionString, MDMessageLogger msgLogger)
        {
            // Only the catch below sets this to false. An empty table runs all three statements
            // without error and reports true.
            var success = true;
            // Works on the table named SEG directly, not on TableNameFinal, because this method is
            // static.
            var tableNameLocal = "SEG";

            try // ***** try #1 *****
            {
                // The connection and command sit in using blocks, so both are released before the
                // catch runs, even when a statement throws.
                using (var sqlConnection = new SqlConnection(dbConnectionString))
                using (var sqlCommand = new SqlCommand())
                {
                    // Opens with the connection string as given. A failure to connect is caught
                    // below, logged and reported as false.
                    sqlConnection.Open();

                    sqlCommand.Connection = sqlConnection;
                    // Each of the three statements gets 30 seconds. A slower one throws and the
                    // method returns false. No transaction is opened here, so a statement that
                    // already completed stays applied.
                    sqlCommand.CommandTimeout = 30;
                    // Reads each distinct stored value once. The summary below depends on which
                    // values occur, not on how many rows hold them.
                    sqlCommand.CommandText = "Select distinct FullServiceIndicator from " + tableNameLocal;
                    // The set holds distinct upper-cased values, so "f" and "F" count as one.
                    var FullServiceIndicatorSet = new HashSet<string>();
                    // Starts as one blank, which is also the value chosen below when neither F nor
                    // M is present.
                    var FullServiceIndicator = " ";
                    // A NULL FullServiceIndicator fails the string cast and sends the method to
                    // the catch before anything is deleted.
                    using (var sqlDataReader = sqlCommand.ExecuteReader())
                        while (sqlDataReader.Read())
                            FullServiceIndicatorSet.Add(((string)sqlDataReader["FullServiceIndicator"]).ToUpper());

                    // Only "F" gives "F". "F" with any other value, or "M" without "F", gives "M".
                    // Anything else, including an empty table, gives a blank. For example, {"F", "
                    // "} gives "M", and {" "} gives " ".
                    if ((FullServiceIndicatorSet.Contains("F")) &&
                        (FullServiceIndicatorSet.Count == 1))
                        FullServiceIndicator = "F";
                    else if ((FullServiceIndicatorSet.Contains("F")) &&
                             (FullServiceIndicatorSet.Count > 1))
                        FullServiceIndicator = "M";
                    else if ((FullServiceIndicatorSet.Contains("M")))
                        FullServiceIndicator = "M";
                    else
                        FullServiceIndicator = " ";

                    // SEGID is the identity, so only the row with value 1 is kept. If no row has
                    // identity 1, the table ends up empty.
                    sqlCommand.CommandText = "Delete from " + tableNameLocal + " where " + tableNameLocal + "ID > 1";
                    // ExecuteNonQuery returns the number of deleted rows, which is not used. The
                    // update below runs whatever that count was.
                    sqlCommand.ExecuteNonQuery();

                    // There is no WHERE clause, so this sets every remaining row. After the delete
                    // that is at most the single kept row.
                    sqlCommand.CommandText = "Update " + tableNameLocal + " set FullServiceIndicator = '" + FullServiceIndicator + "'";
                    // The summary is written as a literal. It is always "F", "M" or a single blank
                    // here, so it is one character long.
                    sqlCommand.ExecuteNonQuery();
                }
            }
            catch (Exception exc) // ***** catch for try #1 *****
            {
                // Logged with the method name and reported as false. Nothing is thrown to the
                // caller.
                msgLogger.LogMessageError(StringHelpers.GetExceptionMessage(exc) + " SEG.PurgeAllDBTableRecordsButFirst");
                // The logger passed in is used directly, because this static method has no thread
                // context to log through.
                success = false;
            }

            // False only after a logged exception. The caller then cannot tell which of the three
            // statements, if any, completed.
            return success;
        }

        /// <summary>
        /// Layout 09-1: 400-byte records with Reserve1 and CSAAgreementID and no
        /// delivery-statistics date.
        /// </summary>
        public class v0901: SEG
        {
            public override string MDVersion { get { return "09-1"; } }
            public override int RecordSize { get => 400; }

            public v0901(string dbServerInstance, bool fileIsRequired) : base(dbServerInstance, fileIsRequired) { }
            /// <summary>
            /// Like 11-1 and 11-2, this layout has no bool-only constructor, so it is created with
            /// a server instance or a logger.
            /// </summary>
            public v0901(MDMessageLogger msgLogger, bool fileIsRequired) : base(msgLogger, fileIsRequired) { }

            /// <summary>
            /// Queues the rebuild steps that carry this layout to the target version. Each step
            /// reads the shape left by the step before, so the list has to run in the order it is
            /// built.
            /// </summary>
            public override void SetSqlCopyDataToDifferentMailDatVersion(MailDatVersionIDTypes mdVersionTarget)
            {
                // Target 1311 is reached through the 11-1 shape. Targets below 1311 match no
                // branch and fall to the final else, which clears the list.
                if (mdVersionTarget == MailDatVersionIDTypes.MailDat1311)
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1101From0901());
                else if ((mdVersionTarget >= MailDatVersionIDTypes.MailDat1401)
                     &&  (mdVersionTarget <= MailDatVersionIDTypes.MailDat1402))
                {
                    // Targets 1401 and 1402 stop at the 11-2 shape after two steps: 09-1 to 11-1,
                    // then 11-1 to 11-2. The range tests compare enum values numerically, so they
                    // depend on MailDatVersionIDTypes listing versions in ascending order.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1101From0901());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1102From1101());
                }
                else if ((mdVersionTarget >= MailDatVersionIDTypes.MailDat1601)
                     &&  (mdVersionTarget <= MailDatVersionIDTypes.MailDat1602))
                {
                    // Targets 1601 and 1602 go one step further and end at the 12-2 shape.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1101From0901());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1102From1101());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1202From1102());
                }
                else if (mdVersionTarget == MailDatVersionIDTypes.MailDat1801)
                {
                    // Target 1801 ends at the 14-1 shape after four steps. The first three are the
                    // same as in the branch above.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1101From0901());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1102From1101());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1202From1102());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1401From1202());
                }
                else if (mdVersionTarget == MailDatVersionIDTypes.MailDat1902)
                {
                    // Target 1902 adds the 14-1 to 14-2 step, so five batches run and the result
                    // has the reduced 14-2 column set.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1101From0901());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1102From1101());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1202From1102());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1401From1202());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1401());
                }
                else if (mdVersionTarget >= MailDatVersionIDTypes.MailDat2001)
                {
                    // Every target from 2001 on ends at the 15-1 shape after six steps. This class
                    // queues no 18-1 or 21-1 step.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1101From0901());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1102From1101());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1202From1102());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1401From1202());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1401());
                    // Steps are appended to whatever the list already holds. Only the final else
                    // empties it.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1501From1402());
                }
                else
                    _listSqlCopyDataToDifferentMailDatVersion.Clear();
            }

            /// <summary>
            /// Sets the table names and compliance level, then fills the field map. The create,
            /// insert and output SQL are built from FieldMapping, so the map must be complete
            /// before the SetSql calls.
            /// </summary>
            public override void InitTableInfo(string dbName, string tableNameTemp, string tableNameFinal, int mdComplianceLevel)
            {
                // Set before any field is added. TableNameFinal in particular is read on the last
                // line of this method to qualify SEGID and SegmentID.
                DBName = dbName;
                TableNameTemp = tableNameTemp;
                TableNameFinal = tableNameFinal;
                // This method only stores the compliance level. The rules it selects come from
                // InitComplianceValidationData.
                MDComplianceLevel = mdComplianceLevel;

                // FieldData takes the start offset, length, column name and element ID. Each
                // offset must equal the previous offset plus length, for example 0+8=8 and 8+4=12,
                // or the fields read the wrong bytes.
                FieldMapping.Add(new FieldData(0, 8, "JobID", "1001"));
                // SegmentID starts at 8, right after the 8-byte JobID. It is the key that merge
                // renumbering rewrites.
                FieldMapping.Add(new FieldData(8, 4, "SegmentID", "1002"));
                // SegmentDesc is 60 wide, so the next field starts at 72. The merge code pads job
                // info in this field to 60.
                FieldMapping.Add(new FieldData(12, 60, "SegmentDesc", "1101"));
                FieldMapping.Add(new FieldData(72, 1, "ClassDefPreparation", "1102"));
                FieldMapping.Add(new FieldData(73, 2, "PrinProcessCategory", "1103"));
                FieldMapping.Add(new FieldData(75, 2, "MailSackCritBasicECR", "1104"));
                FieldMapping.Add(new FieldData(77, 2, "MailSackCrit35", "1105"));
                FieldMapping.Add(new FieldData(79, 2, "MailSackCritBasic", "1106"));
                FieldMapping.Add(new FieldData(81, 1, "SubContainerPrep", "1110"));
                FieldMapping.Add(new FieldData(82, 1, "PerNewspaperTreatment", "1111"));
                FieldMapping.Add(new FieldData(83, 1, "LPContainerIndicator", "1112"));
                FieldMapping.Add(new FieldData(84, 1, "LPPackageIndicator", "1113"));
                // ProductionSetupCode sits at 85 for 12 bytes. It is one of the columns the 14-2
                // layout no longer has.
                FieldMapping.Add(new FieldData(85, 12, "ProductionSetupCode", "1115"));
                // LotDate is one of the seven date fields whose '00010101' values are turned into
                // NULL after load, further down.
                FieldMapping.Add(new FieldData(97, 8, "LotDate", "1116"));
                FieldMapping.Add(new FieldData(105, 1, "SiblingContainerMailing", "1117"));
                FieldMapping.Add(new FieldData(106, 30, "VerificationFacility", "1118"));
                FieldMapping.Add(new FieldData(136, 9, "VerificationFacilityZip", "1119"));
                FieldMapping.Add(new FieldData(145, 1, "ConfirmIndicator", "1120"));
                FieldMapping.Add(new FieldData(146, 15, "StaticPlanetCode", "1121"));
                FieldMapping.Add(new FieldData(161, 1, "LOTDirectionIndicator", "1122"));
                FieldMapping.Add(new FieldData(162, 1, "BarcodeVerifierIndicator", "1123"));
                FieldMapping.Add(new FieldData(163, 2, "PkgServPackagingCriteria", "1128"));
                FieldMapping.Add(new FieldData(165, 8, "AutomationCodingDate", "1129"));
                FieldMapping.Add(new FieldData(173, 8, "CarrierRouteCodingDate", "1130"));
                FieldMapping.Add(new FieldData(181, 8, "CarrierRouteSeqDate", "1131"));
                FieldMapping.Add(new FieldData(189, 1, "EMDBarcodeIndicator", "1132"));
                FieldMapping.Add(new FieldData(190, 20, "EMDMailingGenPkgBarcode", "1133"));
                FieldMapping.Add(new FieldData(210, 8, "MoveUpdateDate", "1134"));
                FieldMapping.Add(new FieldData(218, 1, "PDRPopulationStatus", "1135"));
                FieldMapping.Add(new FieldData(219, 1, "DetachedLabelIndicator", "1136"));
                FieldMapping.Add(new FieldData(220, 8, "ReqPresortVerifDate", "1137"));
                FieldMapping.Add(new FieldData(228, 8, "ReqPcWgtVerifDate", "1138"));
                FieldMapping.Add(new FieldData(236, 1, "MailingAgreementType", "1139"));
                // eDocSenderCRID is 10 wide here, so ChangeMiscInfo writes at most 10 characters
                // into it for this layout.
                FieldMapping.Add(new FieldData(237, 10, "eDocSenderCRID", "1140"));
                FieldMapping.Add(new FieldData(247, 1, "PerContChargeMethod", "1141"));
                FieldMapping.Add(new FieldData(248, 10, "PerContChargeMethodMPAID", "1142"));
                FieldMapping.Add(new FieldData(258, 1, "PresentationCategory", "1143"));
                FieldMapping.Add(new FieldData(259, 1, "LessThanPresortSegment", "1145"));
                // FullServiceIndicator is the one byte that the static purge method summarises
                // across rows.
                FieldMapping.Add(new FieldData(260, 1, "FullServiceIndicator", "1146"));
                FieldMapping.Add(new FieldData(261, 1, "MoveUpdateMethod", "1147"));
                // Reserve1 is 8 wide in this layout (262 to 270), and CSAAgreementID follows at
                // 270.
                FieldMapping.Add(new FieldData(262, 8, "Reserve1", "1148"));
                FieldMapping.Add(new FieldData(270, 10, "CSAAgreementID", "1149"));
                // UserOption at 280 is the 20-byte field the merge can stamp with the source job's
                // number or ID.
                FieldMapping.Add(new FieldData(280, 20, "UserOption", "1126"));
                // RecordStatus at 300 is followed by 98 reserved bytes.
                FieldMapping.Add(new FieldData(300, 1, "RecordStatus", "2000"));
                FieldMapping.Add(new FieldData(301, 98, "Reserved", "1127"));
                // 399 + 1 = 400, equal to RecordSize. A length change anywhere has to keep this
                // sum.
                FieldMapping.Add(new FieldData(399, 1, "ClosingCharacter", "9999"));

                // Runs after the map is complete. The three SetSql calls take no arguments, so
                // whatever they build comes from the state set above.
                SetSqlCreateTableTemp();
                SetSqlCreateTableFinal();
                // The temp-to-final insert is set up last of the three, after both table
                // definitions have been set.
                SetSqlBulkInsertTempToFinal();
                // Turns the '00010101' placeholder into NULL for each date column after load. This
                // runs on the temp table only, before the move to the final table.
                _ListPostImportTempTableSQL.Add(SqlUpdateHeaderTemp + "SET LOTDATE=null WHERE LOTDATE='00010101'");
                // Each entry is one UPDATE on the temp table. SqlUpdateHeaderTemp supplies the
                // start of the statement and the rest is appended as text.
                _ListPostImportTempTableSQL.Add(SqlUpdateHeaderTemp + "SET AUTOMATIONCODINGDATE=null WHERE AUTOMATIONCODINGDATE='00010101'");
                _ListPostImportTempTableSQL.Add(SqlUpdateHeaderTemp + "SET CARRIERROUTECODINGDATE=null WHERE CARRIERROUTECODINGDATE='00010101'");
                _ListPostImportTempTableSQL.Add(SqlUpdateHeaderTemp + "SET CARRIERROUTESEQDATE=null WHERE CARRIERROUTESEQDATE='00010101'");
                _ListPostImportTempTableSQL.Add(SqlUpdateHeaderTemp + "SET MOVEUPDATEDATE=null WHERE MOVEUPDATEDATE='00010101'");
                _ListPostImportTempTableSQL.Add(SqlUpdateHeaderTemp + "SET REQPRESORTVERIFDATE=null WHERE REQPRESORTVERIFDATE='00010101'");
                // These seven updates cover every 8-byte date field in the 09-1 map. In this file
                // only v0901 adds entries to _ListPostImportTempTableSQL.
                _ListPostImportTempTableSQL.Add(SqlUpdateHeaderTemp + "SET REQPCWGTVERIFDATE=null WHERE REQPCWGTVERIFDATE='00010101'");
                // SEGID and SegmentID are appended after the fixed-length record. The split
                // queries rely on SEGID being there, which keeps DISTINCT rows unique.
                SqlFixedLengthOutputString = GetSqlFixedLengthMDString() + ",[" + TableNameFinal + "].[SEGID],[" + TableNameFinal + "].[SegmentID]";
            }
        }

        /// <summary>
        /// Layout 11-1: 402 bytes, adding DeliveryStatisticsFileDate and a 100-byte Reserved area.
        /// </summary>
        public class v1101 : SEG
        {
            public override string MDVersion { get { return "11-1"; } }
            public override int RecordSize { get => 402; }

            public v1101(string dbServerInstance, bool fileIsRequired) : base(dbServerInstance, fileIsRequired) { }
            /// <summary>
            /// Like 09-1, this layout offers no bool-only constructor.
            /// </summary>
            public v1101(MDMessageLogger msgLogger, bool fileIsRequired) : base(msgLogger, fileIsRequired) { }

            /// <summary>
            /// Queues rebuild steps from 11-1. Targets below 1311 go straight to 09-1 in one step.
            /// </summary>
            public override void SetSqlCopyDataToDifferentMailDatVersion(MailDatVersionIDTypes mdVersionTarget)
            {
                // A target below 1311 needs one step back to 09-1. As in the 09-1 class, the
                // comparison depends on the enum order.
                if (mdVersionTarget < MailDatVersionIDTypes.MailDat1311)
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion0901From1101());
                
                else if ((mdVersionTarget >= MailDatVersionIDTypes.MailDat1401)
                     &&  (mdVersionTarget <= MailDatVersionIDTypes.MailDat1402))
                {
                    // Targets 1401 and 1402 need only the step to the 11-2 shape.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1102From1101());
                }
                else if ((mdVersionTarget >= MailDatVersionIDTypes.MailDat1601)
                     &&  (mdVersionTarget <= MailDatVersionIDTypes.MailDat1602))
                {
                    // Targets 1601 and 1602 add the step to 12-2.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1102From1101());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1202From1102());
                }
                else if (mdVersionTarget == MailDatVersionIDTypes.MailDat1801)
                {
                    // Target 1801 ends at the 14-1 shape after three steps.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1102From1101());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1202From1102());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1401From1202());
                }
                else if (mdVersionTarget == MailDatVersionIDTypes.MailDat1902)
                {
                    // Target 1902 ends at the reduced 14-2 shape after four steps.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1102From1101());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1202From1102());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1401From1202());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1401());
                }
                else if (mdVersionTarget >= MailDatVersionIDTypes.MailDat2001)
                {
                    // Targets from 2001 on end at the 15-1 shape after five steps.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1102From1101());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1202From1102());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1401From1202());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1401());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1501From1402());
                }
                else
                    _listSqlCopyDataToDifferentMailDatVersion.Clear();
            }

            /// <summary>
            /// Same fields as 09-1 up to MoveUpdateMethod; only the tail differs. Unlike 09-1, this
            /// layout registers no NULL conversions for placeholder dates on the temp table.
            /// </summary>
            public override void InitTableInfo(string dbName, string tableNameTemp, string tableNameFinal, int mdComplianceLevel)
            {
                // Table names and the compliance level are stored before FieldMapping is filled,
                // in the same order as in every other layout here.
                DBName = dbName;
                TableNameTemp = tableNameTemp;
                TableNameFinal = tableNameFinal;
                MDComplianceLevel = mdComplianceLevel;

                // JobID must stay first. The merge methods read it before SegmentID within each
                // record.
                FieldMapping.Add(new FieldData(0, 8, "JobID", "1001"));
                FieldMapping.Add(new FieldData(8, 4, "SegmentID", "1002"));
                FieldMapping.Add(new FieldData(12, 60, "SegmentDesc", "1101"));
                FieldMapping.Add(new FieldData(72, 1, "ClassDefPreparation", "1102"));
                FieldMapping.Add(new FieldData(73, 2, "PrinProcessCategory", "1103"));
                FieldMapping.Add(new FieldData(75, 2, "MailSackCritBasicECR", "1104"));
                FieldMapping.Add(new FieldData(77, 2, "MailSackCrit35", "1105"));
                FieldMapping.Add(new FieldData(79, 2, "MailSackCritBasic", "1106"));
                FieldMapping.Add(new FieldData(81, 1, "SubContainerPrep", "1110"));
                FieldMapping.Add(new FieldData(82, 1, "PerNewspaperTreatment", "1111"));
                FieldMapping.Add(new FieldData(83, 1, "LPContainerIndicator", "1112"));
                FieldMapping.Add(new FieldData(84, 1, "LPPackageIndicator", "1113"));
                FieldMapping.Add(new FieldData(85, 12, "ProductionSetupCode", "1115"));
                FieldMapping.Add(new FieldData(97, 8, "LotDate", "1116"));
                FieldMapping.Add(new FieldData(105, 1, "SiblingContainerMailing", "1117"));
                FieldMapping.Add(new FieldData(106, 30, "VerificationFacility", "1118"));
                FieldMapping.Add(new FieldData(136, 9, "VerificationFacilityZip", "1119"));
                FieldMapping.Add(new FieldData(145, 1, "ConfirmIndicator", "1120"));
                FieldMapping.Add(new FieldData(146, 15, "StaticPlanetCode", "1121"));
                FieldMapping.Add(new FieldData(161, 1, "LOTDirectionIndicator", "1122"));
                FieldMapping.Add(new FieldData(162, 1, "BarcodeVerifierIndicator", "1123"));
                FieldMapping.Add(new FieldData(163, 2, "PkgServPackagingCriteria", "1128"));
                FieldMapping.Add(new FieldData(165, 8, "AutomationCodingDate", "1129"));
                FieldMapping.Add(new FieldData(173, 8, "CarrierRouteCodingDate", "1130"));
                FieldMapping.Add(new FieldData(181, 8, "CarrierRouteSeqDate", "1131"));
                FieldMapping.Add(new FieldData(189, 1, "EMDBarcodeIndicator", "1132"));
                FieldMapping.Add(new FieldData(190, 20, "EMDMailingGenPkgBarcode", "1133"));
                FieldMapping.Add(new FieldData(210, 8, "MoveUpdateDate", "1134"));
                FieldMapping.Add(new FieldData(218, 1, "PDRPopulationStatus", "1135"));
                FieldMapping.Add(new FieldData(219, 1, "DetachedLabelIndicator", "1136"));
                FieldMapping.Add(new FieldData(220, 8, "ReqPresortVerifDate", "1137"));
                FieldMapping.Add(new FieldData(228, 8, "ReqPcWgtVerifDate", "1138"));
                FieldMapping.Add(new FieldData(236, 1, "MailingAgreementType", "1139"));
                // eDocSenderCRID is still 10 wide in 11-1, at 237.
                FieldMapping.Add(new FieldData(237, 10, "eDocSenderCRID", "1140"));
                FieldMapping.Add(new FieldData(247, 1, "PerContChargeMethod", "1141"));
                FieldMapping.Add(new FieldData(248, 10, "PerContChargeMethodMPAID", "1142"));
                FieldMapping.Add(new FieldData(258, 1, "PresentationCategory", "1143"));
                FieldMapping.Add(new FieldData(259, 1, "LessThanPresortSegment", "1145"));
                FieldMapping.Add(new FieldData(260, 1, "FullServiceIndicator", "1146"));
                FieldMapping.Add(new FieldData(261, 1, "MoveUpdateMethod", "1147"));
                // CSAAgreementID sits at 262 here because Reserve1 was removed.
                FieldMapping.Add(new FieldData(262, 10, "CSAAgreementID", "1149"));
                // The new date sits at 272 and ends at 280, where UserOption begins in both 09-1
                // and 11-1.
                FieldMapping.Add(new FieldData(272, 8, "DeliveryStatisticsFileDate", "1150"));
                // UserOption keeps offset 280, the same as in 09-1.
                FieldMapping.Add(new FieldData(280, 20, "UserOption", "1126"));
                FieldMapping.Add(new FieldData(300, 1, "RecordStatus", "2000"));
                // Reserved is 100 wide here, two more than in 09-1. That is the whole difference
                // between 400 and 402.
                FieldMapping.Add(new FieldData(301, 100, "Reserved", "1127"));
                // 401 + 1 = 402, equal to RecordSize.
                FieldMapping.Add(new FieldData(401, 1, "ClosingCharacter", "9999"));

                SetSqlCreateTableTemp();
                SetSqlCreateTableFinal();
                SetSqlBulkInsertTempToFinal();
                // The same two identity columns are appended as in every layout, so the split
                // queries see SEGID and SegmentID whichever layout is loaded.
                SqlFixedLengthOutputString = GetSqlFixedLengthMDString() + ",[" + TableNameFinal + "].[SEGID],[" + TableNameFinal + "].[SegmentID]";
            }
        }    
        
        /// <summary>
        /// Layout 11-2: 392 bytes. CSAAgreementID is gone and DeliveryStatisticsFileDate moves up
        /// to 262.
        /// </summary>
        public class v1102 : SEG
        {
            public override string MDVersion { get { return "11-2"; } }
            public override int RecordSize { get => 392; }

            public v1102(string dbServerInstance, bool fileIsRequired) : base(dbServerInstance, fileIsRequired) { }
            /// <summary>
            /// No bool-only constructor in this layout either.
            /// </summary>
            public v1102(MDMessageLogger msgLogger, bool fileIsRequired) : base(msgLogger, fileIsRequired) { }

            /// <summary>
            /// Targets 1401 and 1402, which the other classes send to the 11-2 shape, match no
            /// branch here and reach the final else.
            /// </summary>
            public override void SetSqlCopyDataToDifferentMailDatVersion(MailDatVersionIDTypes mdVersionTarget)
            {
                // Reaching 09-1 goes through 11-1 first, because the only 09-1 builder that drops
                // CSAAgreementID reads from the 11-1 shape.
                if (mdVersionTarget < MailDatVersionIDTypes.MailDat1311)
                {
                    // The first step back to 11-1 adds CSAAgreementID as ten blanks.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1101From1102());
                    // The second step keeps CSAAgreementID, which now holds those blanks, drops
                    // the date and adds a blank Reserve1.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion0901From1101());
                }
                else if (mdVersionTarget == MailDatVersionIDTypes.MailDat1311)
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1101From1102());
                else if ((mdVersionTarget >= MailDatVersionIDTypes.MailDat1601)
                     &&  (mdVersionTarget <= MailDatVersionIDTypes.MailDat1602))
                {
                    // Targets 1601 and 1602 need one step to 12-2.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1202From1102());
                }
                else if (mdVersionTarget == MailDatVersionIDTypes.MailDat1801)
                {
                    // Target 1801 ends at 14-1 after two steps.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1202From1102());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1401From1202());
                }
                else if (mdVersionTarget == MailDatVersionIDTypes.MailDat1902)
                {
                    // Target 1902 ends at 14-2 after three steps.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1202From1102());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1401From1202());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1401());
                }
                else if (mdVersionTarget >= MailDatVersionIDTypes.MailDat2001)
                {
                    // Targets from 2001 on end at 15-1 after four steps.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1202From1102());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1401From1202());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1401());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1501From1402());
                }
                else
                    _listSqlCopyDataToDifferentMailDatVersion.Clear();
            }

            /// <summary>
            /// Same start as the older layouts. The difference is the tail from
            /// DeliveryStatisticsFileDate at 262.
            /// </summary>
            public override void InitTableInfo(string dbName, string tableNameTemp, string tableNameFinal, int mdComplianceLevel)
            {
                DBName = dbName;
                TableNameTemp = tableNameTemp;
                TableNameFinal = tableNameFinal;
                MDComplianceLevel = mdComplianceLevel;

                FieldMapping.Add(new FieldData(0, 8, "JobID", "1001"));
                FieldMapping.Add(new FieldData(8, 4, "SegmentID", "1002"));
                FieldMapping.Add(new FieldData(12, 60, "SegmentDesc", "1101"));
                FieldMapping.Add(new FieldData(72, 1, "ClassDefPreparation", "1102"));
                FieldMapping.Add(new FieldData(73, 2, "PrinProcessCategory", "1103"));
                FieldMapping.Add(new FieldData(75, 2, "MailSackCritBasicECR", "1104"));
                FieldMapping.Add(new FieldData(77, 2, "MailSackCrit35", "1105"));
                FieldMapping.Add(new FieldData(79, 2, "MailSackCritBasic", "1106"));
                FieldMapping.Add(new FieldData(81, 1, "SubContainerPrep", "1110"));
                FieldMapping.Add(new FieldData(82, 1, "PerNewspaperTreatment", "1111"));
                FieldMapping.Add(new FieldData(83, 1, "LPContainerIndicator", "1112"));
                FieldMapping.Add(new FieldData(84, 1, "LPPackageIndicator", "1113"));
                FieldMapping.Add(new FieldData(85, 12, "ProductionSetupCode", "1115"));
                FieldMapping.Add(new FieldData(97, 8, "LotDate", "1116"));
                FieldMapping.Add(new FieldData(105, 1, "SiblingContainerMailing", "1117"));
                FieldMapping.Add(new FieldData(106, 30, "VerificationFacility", "1118"));
                FieldMapping.Add(new FieldData(136, 9, "VerificationFacilityZip", "1119"));
                FieldMapping.Add(new FieldData(145, 1, "ConfirmIndicator", "1120"));
                FieldMapping.Add(new FieldData(146, 15, "StaticPlanetCode", "1121"));
                FieldMapping.Add(new FieldData(161, 1, "LOTDirectionIndicator", "1122"));
                FieldMapping.Add(new FieldData(162, 1, "BarcodeVerifierIndicator", "1123"));
                FieldMapping.Add(new FieldData(163, 2, "PkgServPackagingCriteria", "1128"));
                FieldMapping.Add(new FieldData(165, 8, "AutomationCodingDate", "1129"));
                FieldMapping.Add(new FieldData(173, 8, "CarrierRouteCodingDate", "1130"));
                FieldMapping.Add(new FieldData(181, 8, "CarrierRouteSeqDate", "1131"));
                FieldMapping.Add(new FieldData(189, 1, "EMDBarcodeIndicator", "1132"));
                FieldMapping.Add(new FieldData(190, 20, "EMDMailingGenPkgBarcode", "1133"));
                FieldMapping.Add(new FieldData(210, 8, "MoveUpdateDate", "1134"));
                FieldMapping.Add(new FieldData(218, 1, "PDRPopulationStatus", "1135"));
                FieldMapping.Add(new FieldData(219, 1, "DetachedLabelIndicator", "1136"));
                FieldMapping.Add(new FieldData(220, 8, "ReqPresortVerifDate", "1137"));
                FieldMapping.Add(new FieldData(228, 8, "ReqPcWgtVerifDate", "1138"));
                FieldMapping.Add(new FieldData(236, 1, "MailingAgreementType", "1139"));
                // eDocSenderCRID is still 10 wide in 11-2.
                FieldMapping.Add(new FieldData(237, 10, "eDocSenderCRID", "1140"));
                FieldMapping.Add(new FieldData(247, 1, "PerContChargeMethod", "1141"));
                FieldMapping.Add(new FieldData(248, 10, "PerContChargeMethodMPAID", "1142"));
                FieldMapping.Add(new FieldData(258, 1, "PresentationCategory", "1143"));
                FieldMapping.Add(new FieldData(259, 1, "LessThanPresortSegment", "1145"));
                FieldMapping.Add(new FieldData(260, 1, "FullServiceIndicator", "1146"));
                FieldMapping.Add(new FieldData(261, 1, "MoveUpdateMethod", "1147"));
                // DeliveryStatisticsFileDate moves up to 262, directly after MoveUpdateMethod.
                FieldMapping.Add(new FieldData(262, 8, "DeliveryStatisticsFileDate", "1150"));
                // UserOption sits at 270 here, 10 bytes earlier than in 11-1.
                FieldMapping.Add(new FieldData(270, 20, "UserOption", "1126"));
                FieldMapping.Add(new FieldData(290, 1, "RecordStatus", "2000"));
                // Reserved stays 100 wide. 392 is 402 minus the 10-byte CSAAgreementID.
                FieldMapping.Add(new FieldData(291, 100, "Reserved", "1127"));
                // 391 + 1 = 392, equal to RecordSize.
                FieldMapping.Add(new FieldData(391, 1, "ClosingCharacter", "9999"));

                SetSqlCreateTableTemp();
                SetSqlCreateTableFinal();
                SetSqlBulkInsertTempToFinal();
                SqlFixedLengthOutputString = GetSqlFixedLengthMDString() + ",[" + TableNameFinal + "].[SEGID],[" + TableNameFinal + "].[SegmentID]";
            }
        }

        /// <summary>
        /// Layout 12-2: same 392 bytes as 11-2. eDocSenderCRID widens to 12, and
        /// InformationExchange and BypassSeamlessAcceptance are added, with Reserved shrunk to fit.
        /// </summary>
        public class v1202 : SEG
        {
            public override string MDVersion { get { return "12-2"; } }
            public override int RecordSize { get => 392; }

            public v1202(string dbServerInstance, bool fileIsRequired) : base(dbServerInstance, fileIsRequired) { }
            public v1202(MDMessageLogger msgLogger, bool fileIsRequired) : base(msgLogger, fileIsRequired) { }

            /// <summary>
            /// The first layout with a bool-only constructor. It passes only the required-file flag
            /// to the base.
            /// </summary>
            public v1202(bool fileIsRequired) : base(fileIsRequired) { }

            /// <summary>
            /// Targets 1601 and 1602, which the older classes send to this 12-2 shape, have no
            /// branch here and reach the final else.
            /// </summary>
            public override void SetSqlCopyDataToDifferentMailDatVersion(MailDatVersionIDTypes mdVersionTarget)
            {
                // Going down to 09-1 takes three steps: back to 11-2, then 11-1, then 09-1.
                if (mdVersionTarget < MailDatVersionIDTypes.MailDat1311)
                {
                    // The first step reuses the 11-1 to 11-2 text. It works on a 12-2 table
                    // because it names only columns that 12-2 also has.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1102From1202());
                    // The second step adds CSAAgreementID back as ten blanks.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1101From1102());
                    // The last step drops the date and fills Reserve1 with a blank.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion0901From1101());
                }
                else if (mdVersionTarget == MailDatVersionIDTypes.MailDat1311)
                {
                    // Target 1311 stops at 11-1 after two steps.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1102From1202());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1101From1102());
                }
                else if ((mdVersionTarget >= MailDatVersionIDTypes.MailDat1401)
                      && (mdVersionTarget <= MailDatVersionIDTypes.MailDat1402))
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1102From1202());
                else if (mdVersionTarget == MailDatVersionIDTypes.MailDat1801)
                {
                    // Target 1801 is the 14-1 shape, one step forward.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1401From1202());
                }
                else if (mdVersionTarget == MailDatVersionIDTypes.MailDat1902)
                {
                    // Target 1902 ends at 14-2 after two steps.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1401From1202());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1401());
                }
                else if (mdVersionTarget >= MailDatVersionIDTypes.MailDat2001)
                {
                    // Targets from 2001 on end at 15-1 after three steps.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1401From1202());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1401());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1501From1402());
                }
                else
                    _listSqlCopyDataToDifferentMailDatVersion.Clear();
            }

            /// <summary>
            /// Keeps the 11-2 field names up to MoveUpdateMethod, but every offset after
            /// eDocSenderCRID moves by two bytes.
            /// </summary>
            public override void InitTableInfo(string dbName, string tableNameTemp, string tableNameFinal, int mdComplianceLevel)
            {
                DBName = dbName;
                TableNameTemp = tableNameTemp;
                TableNameFinal = tableNameFinal;
                MDComplianceLevel = mdComplianceLevel;

                FieldMapping.Add(new FieldData(0, 8, "JobID", "1001"));
                FieldMapping.Add(new FieldData(8, 4, "SegmentID", "1002"));
                FieldMapping.Add(new FieldData(12, 60, "SegmentDesc", "1101"));
                FieldMapping.Add(new FieldData(72, 1, "ClassDefPreparation", "1102"));
                FieldMapping.Add(new FieldData(73, 2, "PrinProcessCategory", "1103"));
                FieldMapping.Add(new FieldData(75, 2, "MailSackCritBasicECR", "1104"));
                FieldMapping.Add(new FieldData(77, 2, "MailSackCrit35", "1105"));
                FieldMapping.Add(new FieldData(79, 2, "MailSackCritBasic", "1106"));
                FieldMapping.Add(new FieldData(81, 1, "SubContainerPrep", "1110"));
                FieldMapping.Add(new FieldData(82, 1, "PerNewspaperTreatment", "1111"));
                FieldMapping.Add(new FieldData(83, 1, "LPContainerIndicator", "1112"));
                FieldMapping.Add(new FieldData(84, 1, "LPPackageIndicator", "1113"));
                FieldMapping.Add(new FieldData(85, 12, "ProductionSetupCode", "1115"));
                FieldMapping.Add(new FieldData(97, 8, "LotDate", "1116"));
                FieldMapping.Add(new FieldData(105, 1, "SiblingContainerMailing", "1117"));
                FieldMapping.Add(new FieldData(106, 30, "VerificationFacility", "1118"));
                FieldMapping.Add(new FieldData(136, 9, "VerificationFacilityZip", "1119"));
                FieldMapping.Add(new FieldData(145, 1, "ConfirmIndicator", "1120"));
                FieldMapping.Add(new FieldData(146, 15, "StaticPlanetCode", "1121"));
                FieldMapping.Add(new FieldData(161, 1, "LOTDirectionIndicator", "1122"));
                FieldMapping.Add(new FieldData(162, 1, "BarcodeVerifierIndicator", "1123"));
                FieldMapping.Add(new FieldData(163, 2, "PkgServPackagingCriteria", "1128"));
                FieldMapping.Add(new FieldData(165, 8, "AutomationCodingDate", "1129"));
                FieldMapping.Add(new FieldData(173, 8, "CarrierRouteCodingDate", "1130"));
                FieldMapping.Add(new FieldData(181, 8, "CarrierRouteSeqDate", "1131"));
                FieldMapping.Add(new FieldData(189, 1, "EMDBarcodeIndicator", "1132"));
                FieldMapping.Add(new FieldData(190, 20, "EMDMailingGenPkgBarcode", "1133"));
                FieldMapping.Add(new FieldData(210, 8, "MoveUpdateDate", "1134"));
                FieldMapping.Add(new FieldData(218, 1, "PDRPopulationStatus", "1135"));
                FieldMapping.Add(new FieldData(219, 1, "DetachedLabelIndicator", "1136"));
                FieldMapping.Add(new FieldData(220, 8, "ReqPresortVerifDate", "1137"));
                FieldMapping.Add(new FieldData(228, 8, "ReqPcWgtVerifDate", "1138"));
                FieldMapping.Add(new FieldData(236, 1, "MailingAgreementType", "1139"));
                // eDocSenderCRID widens to 12 here, so every later offset through MoveUpdateMethod
                // moves by 2. PerContChargeMethod goes from 247 to 249.
                FieldMapping.Add(new FieldData(237, 12, "eDocSenderCRID", "1140"));
                FieldMapping.Add(new FieldData(249, 1, "PerContChargeMethod", "1141"));
                FieldMapping.Add(new FieldData(250, 10, "PerContChargeMethodMPAID", "1142"));
                FieldMapping.Add(new FieldData(260, 1, "PresentationCategory", "1143"));
                FieldMapping.Add(new FieldData(261, 1, "LessThanPresortSegment", "1145"));
                FieldMapping.Add(new FieldData(262, 1, "FullServiceIndicator", "1146"));
                FieldMapping.Add(new FieldData(263, 1, "MoveUpdateMethod", "1147"));
                // DeliveryStatisticsFileDate ends at 272, where InformationExchange begins.
                FieldMapping.Add(new FieldData(264, 8, "DeliveryStatisticsFileDate", "1150"));
                // InformationExchange takes 20 bytes, from 272 to 292.
                FieldMapping.Add(new FieldData(272, 20, "InformationExchange", "1182"));
                // InformationExchange runs from 272 to 292, so UserOption starts at 290 + 2 = 292
                // and ends at 312.
                FieldMapping.Add(new FieldData(290 + 2, 20, "UserOption", "1126"));
                // BypassSeamlessAcceptance at 312 is the field whose validation rule ends at
                // MailDat2201.
                FieldMapping.Add(new FieldData(312, 1, "BypassSeamlessAcceptance", "1151"));
                FieldMapping.Add(new FieldData(313, 1, "RecordStatus", "2000"));
                // Reserved shrinks to 77, so 314 + 77 = 391 leaves exactly one byte for the
                // closing character.
                FieldMapping.Add(new FieldData(314, 77, "Reserved", "1127"));
                // 391 + 1 = 392, equal to RecordSize.
                FieldMapping.Add(new FieldData(391, 1, "ClosingCharacter", "9999"));

                SetSqlCreateTableTemp();
                SetSqlCreateTableFinal();
                SetSqlBulkInsertTempToFinal();
                SqlFixedLengthOutputString = GetSqlFixedLengthMDString() + ",[" + TableNameFinal + "].[SEGID],[" + TableNameFinal + "].[SegmentID]";
            }
        }

        /// <summary>
        /// Layout 14-1: 392 bytes. It adds FCMLetterResidualPreparationIndicator at 313 and shrinks
        /// Reserved to 76.
        /// </summary>
        public class v1401 : SEG
        {
            public override string MDVersion { get { return "14-1"; } }
            public override int RecordSize { get => 392; }

            public v1401(string dbServerInstance, bool fileIsRequired) : base(dbServerInstance, fileIsRequired) { }
            public v1401(MDMessageLogger msgLogger, bool fileIsRequired) : base(msgLogger, fileIsRequired) { }

            /// <summary>
            /// Bool-only constructor, as in 12-2 and every later layout.
            /// </summary>
            public v1401(bool fileIsRequired) : base(fileIsRequired) { }

            /// <summary>
            /// This is the first class to send targets from 2301 up to 2501 to 18-1, and from 2501
            /// on to 21-1. Target 1801, which the older classes send to the 14-1 shape, has no
            /// branch here.
            /// </summary>
            public override void SetSqlCopyDataToDifferentMailDatVersion(MailDatVersionIDTypes mdVersionTarget)
            {
                // Every target below the 14-1 shape is reached through 12-2 first, because 14-1
                // only has a direct builder to 12-2.
                if (mdVersionTarget < MailDatVersionIDTypes.MailDat1311)
                {
                    // Four steps down to 09-1: 12-2, then 11-2, then 11-1, then 09-1.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1202From1401());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1102From1202());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1101From1102());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion0901From1101());
                }
                else if (mdVersionTarget == MailDatVersionIDTypes.MailDat1311)
                {
                    // Target 1311 stops at 11-1 after three steps.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1202From1401());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1102From1202());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1101From1102());
                }
                else if ((mdVersionTarget >= MailDatVersionIDTypes.MailDat1401)
                      && (mdVersionTarget <= MailDatVersionIDTypes.MailDat1402))
                {
                    // Targets 1401 and 1402 stop at 11-2 after two steps.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1202From1401());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1102From1202());
                }
                else if ((mdVersionTarget >= MailDatVersionIDTypes.MailDat1601)
                      && (mdVersionTarget <= MailDatVersionIDTypes.MailDat1602))
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1202From1401());
                else if (mdVersionTarget == MailDatVersionIDTypes.MailDat1902)
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1401());
                else if (mdVersionTarget == MailDatVersionIDTypes.MailDat2001)
                {
                    // Only 2001 itself matches this branch. The next range branch starts at 2301.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1401());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1501From1402());
                }
                else if ((mdVersionTarget >= MailDatVersionIDTypes.MailDat2301) && (mdVersionTarget < MailDatVersionIDTypes.MailDat2501))
                {
                    // Targets from 2301 up to, but not including, 2501 end at 18-1 after three
                    // steps.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1401());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1501From1402());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1801From1501());
                }
                else if (mdVersionTarget >= MailDatVersionIDTypes.MailDat2501)
                {
                    // Targets from 2501 on add the 21-1 step, four steps in all.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1401());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1501From1402());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1801From1501());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion2101From1801());
                }
                else
                    _listSqlCopyDataToDifferentMailDatVersion.Clear();
            }

            /// <summary>
            /// Same fields and offsets as 12-2 through BypassSeamlessAcceptance at 312. Only the
            /// tail after it changes.
            /// </summary>
            public override void InitTableInfo(string dbName, string tableNameTemp, string tableNameFinal, int mdComplianceLevel)
            {
                DBName = dbName;
                TableNameTemp = tableNameTemp;
                TableNameFinal = tableNameFinal;
                MDComplianceLevel = mdComplianceLevel;

                FieldMapping.Add(new FieldData(0, 8, "JobID", "1001"));
                FieldMapping.Add(new FieldData(8, 4, "SegmentID", "1002"));
                FieldMapping.Add(new FieldData(12, 60, "SegmentDesc", "1101"));
                FieldMapping.Add(new FieldData(72, 1, "ClassDefPreparation", "1102"));
                FieldMapping.Add(new FieldData(73, 2, "PrinProcessCategory", "1103"));
                FieldMapping.Add(new FieldData(75, 2, "MailSackCritBasicECR", "1104"));
                FieldMapping.Add(new FieldData(77, 2, "MailSackCrit35", "1105"));
                FieldMapping.Add(new FieldData(79, 2, "MailSackCritBasic", "1106"));
                FieldMapping.Add(new FieldData(81, 1, "SubContainerPrep", "1110"));
                FieldMapping.Add(new FieldData(82, 1, "PerNewspaperTreatment", "1111"));
                FieldMapping.Add(new FieldData(83, 1, "LPContainerIndicator", "1112"));
                FieldMapping.Add(new FieldData(84, 1, "LPPackageIndicator", "1113"));
                FieldMapping.Add(new FieldData(85, 12, "ProductionSetupCode", "1115"));
                FieldMapping.Add(new FieldData(97, 8, "LotDate", "1116"));
                FieldMapping.Add(new FieldData(105, 1, "SiblingContainerMailing", "1117"));
                FieldMapping.Add(new FieldData(106, 30, "VerificationFacility", "1118"));
                FieldMapping.Add(new FieldData(136, 9, "VerificationFacilityZip", "1119"));
                FieldMapping.Add(new FieldData(145, 1, "ConfirmIndicator", "1120"));
                FieldMapping.Add(new FieldData(146, 15, "StaticPlanetCode", "1121"));
                FieldMapping.Add(new FieldData(161, 1, "LOTDirectionIndicator", "1122"));
                FieldMapping.Add(new FieldData(162, 1, "BarcodeVerifierIndicator", "1123"));
                FieldMapping.Add(new FieldData(163, 2, "PkgServPackagingCriteria", "1128"));
                FieldMapping.Add(new FieldData(165, 8, "AutomationCodingDate", "1129"));
                FieldMapping.Add(new FieldData(173, 8, "CarrierRouteCodingDate", "1130"));
                FieldMapping.Add(new FieldData(181, 8, "CarrierRouteSeqDate", "1131"));
                FieldMapping.Add(new FieldData(189, 1, "EMDBarcodeIndicator", "1132"));
                FieldMapping.Add(new FieldData(190, 20, "EMDMailingGenPkgBarcode", "1133"));
                FieldMapping.Add(new FieldData(210, 8, "MoveUpdateDate", "1134"));
                FieldMapping.Add(new FieldData(218, 1, "PDRPopulationStatus", "1135"));
                FieldMapping.Add(new FieldData(219, 1, "DetachedLabelIndicator", "1136"));
                FieldMapping.Add(new FieldData(220, 8, "ReqPresortVerifDate", "1137"));
                FieldMapping.Add(new FieldData(228, 8, "ReqPcWgtVerifDate", "1138"));
                FieldMapping.Add(new FieldData(236, 1, "MailingAgreementType", "1139"));
                // eDocSenderCRID keeps the 12-byte width of 12-2.
                FieldMapping.Add(new FieldData(237, 12, "eDocSenderCRID", "1140"));
                FieldMapping.Add(new FieldData(249, 1, "PerContChargeMethod", "1141"));
                FieldMapping.Add(new FieldData(250, 10, "PerContChargeMethodMPAID", "1142"));
                FieldMapping.Add(new FieldData(260, 1, "PresentationCategory", "1143"));
                FieldMapping.Add(new FieldData(261, 1, "LessThanPresortSegment", "1145"));
                FieldMapping.Add(new FieldData(262, 1, "FullServiceIndicator", "1146"));
                FieldMapping.Add(new FieldData(263, 1, "MoveUpdateMethod", "1147"));
                FieldMapping.Add(new FieldData(264, 8, "DeliveryStatisticsFileDate", "1150"));
                FieldMapping.Add(new FieldData(272, 20, "InformationExchange", "1182"));
                FieldMapping.Add(new FieldData(290 + 2, 20, "UserOption", "1126"));
                FieldMapping.Add(new FieldData(312, 1, "BypassSeamlessAcceptance", "1151"));
                // FCMLetterResidualPreparationIndicator takes 313, the byte RecordStatus used in
                // 12-2.
                FieldMapping.Add(new FieldData(313, 1, "FCMLetterResidualPreparationIndicator", "1183"));
                // RecordStatus moves to 314.
                FieldMapping.Add(new FieldData(314, 1, "RecordStatus", "2000"));
                // Reserved drops to 76, and 315 + 76 = 391.
                FieldMapping.Add(new FieldData(315, 76, "Reserved", "1127"));
                // 391 + 1 = 392, equal to RecordSize.
                FieldMapping.Add(new FieldData(391, 1, "ClosingCharacter", "9999"));

                SetSqlCreateTableTemp();
                SetSqlCreateTableFinal();
                SetSqlBulkInsertTempToFinal();
                SqlFixedLengthOutputString = GetSqlFixedLengthMDString() + ",[" + TableNameFinal + "].[SEGID],[" + TableNameFinal + "].[SegmentID]";
            }
        }

        /// <summary>
        /// Layout 14-2: 254 bytes after many columns were dropped. MailingAgreementType moves after
        /// UserOption.
        /// </summary>
        public class v1402 : SEG
        {
            public override string MDVersion { get { return "14-2"; } }
            public override int RecordSize { get => 254; }

            public v1402(string dbServerInstance, bool fileIsRequired) : base(dbServerInstance, fileIsRequired) { }
            public v1402(MDMessageLogger msgLogger, bool fileIsRequired) : base(msgLogger, fileIsRequired) { }

            /// <summary>
            /// Bool-only constructor, passing only the required-file flag.
            /// </summary>
            public v1402(bool fileIsRequired) : base(fileIsRequired) { }

            /// <summary>
            /// Target 1902, which the older classes send to this 14-2 shape, has no branch here and
            /// reaches the final else.
            /// </summary>
            public override void SetSqlCopyDataToDifferentMailDatVersion(MailDatVersionIDTypes mdVersionTarget)
            {
                // Every older target goes through 14-1 first, which restores the dropped columns
                // as blanks.
                if (mdVersionTarget < MailDatVersionIDTypes.MailDat1311)
                {
                    // Five steps down to 09-1, starting with the 14-1 rebuild that adds the
                    // dropped columns back.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1401From1402());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1202From1401());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1102From1202());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1101From1102());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion0901From1101());
                }
                else if (mdVersionTarget == MailDatVersionIDTypes.MailDat1311)
                {
                    // Target 1311 stops at 11-1 after four steps.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1401From1402());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1202From1401());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1102From1202());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1101From1102());
                }
                else if ((mdVersionTarget >= MailDatVersionIDTypes.MailDat1401)
                      && (mdVersionTarget <= MailDatVersionIDTypes.MailDat1402))
                {
                    // Targets 1401 and 1402 stop at 11-2 after three steps.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1401From1402());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1202From1401());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1102From1202());
                }
                else if ((mdVersionTarget >= MailDatVersionIDTypes.MailDat1601)
                      && (mdVersionTarget <= MailDatVersionIDTypes.MailDat1602))
                {
                    // Targets 1601 and 1602 stop at 12-2 after two steps.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1401From1402());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1202From1401());
                }
                else if (mdVersionTarget == MailDatVersionIDTypes.MailDat1801)
                {
                    // Target 1801 needs only the step back to 14-1.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1401From1402());
                }
                else if (mdVersionTarget == MailDatVersionIDTypes.MailDat2001)
                {
                    // Target 2001 needs only the step to 15-1.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1501From1402());
                }
                else if ((mdVersionTarget >= MailDatVersionIDTypes.MailDat2301) && (mdVersionTarget < MailDatVersionIDTypes.MailDat2501))
                {
                    // Targets from 2301 up to 2501 end at 18-1 after two steps.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1501From1402());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1801From1501());
                }
                else if (mdVersionTarget >= MailDatVersionIDTypes.MailDat2501)
                {
                    // Targets from 2501 on end at 21-1 after three steps.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1501From1402());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1801From1501());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion2101From1801());
                }
                else
                    _listSqlCopyDataToDifferentMailDatVersion.Clear();
            }

            /// <summary>
            /// The only layouts before 15-1 whose offsets come from a running total. Field order
            /// here decides every offset, so a field cannot be moved without moving its bytes.
            /// </summary>
            public override void InitTableInfo(string dbName, string tableNameTemp, string tableNameFinal, int mdComplianceLevel)
            {
                DBName = dbName;
                TableNameTemp = tableNameTemp;
                TableNameFinal = tableNameFinal;
                MDComplianceLevel = mdComplianceLevel;
                // Offsets are accumulated with +=, so each field starts where the previous one
                // ended. Adding a field needs only its length added to the next call.
                var fieldSize = 0;
                                 
                // Worked offsets: JobID 0, SegmentID 8, SegmentDesc 12, ClassDefPreparation 72,
                // and so on. UserOption is at 217, RecordStatus at 240, Reserved at 241 with
                // length 12, and ClosingCharacter at 253.
                FieldMapping.Add(new FieldData(fieldSize + 0, 8, "JobID", "1001"));
                // Each += returns the new running total, so this field starts at 0 + 8 = 8.
                FieldMapping.Add(new FieldData(fieldSize += 8, 4, "SegmentID", "1002"));
                FieldMapping.Add(new FieldData(fieldSize += 4, 60, "SegmentDesc", "1101"));
                FieldMapping.Add(new FieldData(fieldSize += 60, 1, "ClassDefPreparation", "1102"));
                FieldMapping.Add(new FieldData(fieldSize += 1, 2, "PrinProcessCategory", "1103"));
                // SubContainerPrep lands at 73 + 2 = 75. The three MailSackCrit fields of the
                // earlier layouts are absent.
                FieldMapping.Add(new FieldData(fieldSize += 2, 1, "SubContainerPrep", "1110"));
                FieldMapping.Add(new FieldData(fieldSize += 1, 1, "PerNewspaperTreatment", "1111"));
                FieldMapping.Add(new FieldData(fieldSize += 1, 1, "LPContainerIndicator", "1112"));
                FieldMapping.Add(new FieldData(fieldSize += 1, 1, "LPPackageIndicator", "1113"));
                // Spelled LOTDate here and in the later layouts. The earlier maps spell it
                // LotDate.
                FieldMapping.Add(new FieldData(fieldSize += 1, 8, "LOTDate", "1116"));
                FieldMapping.Add(new FieldData(fieldSize += 8, 30, "VerificationFacility", "1118"));
                FieldMapping.Add(new FieldData(fieldSize += 30, 9, "VerificationFacilityZip", "1119"));
                FieldMapping.Add(new FieldData(fieldSize += 9, 1, "LOTDirectionIndicator", "1122"));
                FieldMapping.Add(new FieldData(fieldSize += 1, 1, "BarcodeVerifierIndicator", "1123"));
                FieldMapping.Add(new FieldData(fieldSize += 1, 2, "PkgServPackagingCriteria", "1128"));
                FieldMapping.Add(new FieldData(fieldSize += 2, 8, "AutomationCodingDate", "1129"));
                FieldMapping.Add(new FieldData(fieldSize += 8, 8, "CarrierRouteCodingDate", "1130"));
                FieldMapping.Add(new FieldData(fieldSize += 8, 8, "CarrierRouteSeqDate", "1131"));
                FieldMapping.Add(new FieldData(fieldSize += 8, 8, "MoveUpdateDate", "1134"));
                FieldMapping.Add(new FieldData(fieldSize += 8, 1, "DetachedLabelIndicator", "1136"));
                // eDocSenderCRID starts at 163 and keeps the 12-byte width of 12-2.
                FieldMapping.Add(new FieldData(fieldSize += 1, 12, "eDocSenderCRID", "1140"));
                FieldMapping.Add(new FieldData(fieldSize += 12, 1, "PerContChargeMethod", "1141"));
                FieldMapping.Add(new FieldData(fieldSize += 1, 10, "PerContChargeMethodMPAID", "1142"));
                FieldMapping.Add(new FieldData(fieldSize += 10, 1, "LessThanPresortSegment", "1145"));
                FieldMapping.Add(new FieldData(fieldSize += 1, 1, "FullServiceIndicator", "1146"));
                FieldMapping.Add(new FieldData(fieldSize += 1, 1, "MoveUpdateMethod", "1147"));
                FieldMapping.Add(new FieldData(fieldSize += 1, 8, "DeliveryStatisticsFileDate", "1150"));
                FieldMapping.Add(new FieldData(fieldSize += 8, 20, "InformationExchange", "1182"));
                // UserOption starts at 197 + 20 = 217.
                FieldMapping.Add(new FieldData(fieldSize += 20, 20, "UserOption", "1126"));
                // MailingAgreementType comes after UserOption, at 237.
                FieldMapping.Add(new FieldData(fieldSize += 20, 1, "MailingAgreementType", "1139"));
                FieldMapping.Add(new FieldData(fieldSize += 1, 1, "BypassSeamlessAcceptance", "1151"));
                FieldMapping.Add(new FieldData(fieldSize += 1, 1, "FCMLetterResidualPreparationIndicator", "1183"));
                FieldMapping.Add(new FieldData(fieldSize += 1, 1, "RecordStatus", "2000"));
                // Reserved is 12 wide, from 241 to 253.
                FieldMapping.Add(new FieldData(fieldSize += 1, 12, "Reserved", "1127"));
                // 253 + 1 = 254, equal to RecordSize.
                FieldMapping.Add(new FieldData(fieldSize += 12, 1, "ClosingCharacter", "9999"));

                SetSqlCreateTableTemp();
                SetSqlCreateTableFinal();
                SetSqlBulkInsertTempToFinal();
                SqlFixedLengthOutputString = GetSqlFixedLengthMDString() + ",[" + TableNameFinal + "].[SEGID],[" + TableNameFinal + "].[SegmentID]";
            }
        }

        /// <summary>
        /// Layout 15-1: 268 bytes. It adds two 12-byte uniqueness-manager CRIDs, and Reserved
        /// shrinks to 2.
        /// </summary>
        public class v1501 : SEG
        {
            public override string MDVersion { get { return "15-1"; } }
            public override int RecordSize { get => 268; }

            public v1501(string dbServerInstance, bool fileIsRequired) : base(dbServerInstance, fileIsRequired) { }
            public v1501(MDMessageLogger msgLogger, bool fileIsRequired) : base(msgLogger, fileIsRequired) { }

            /// <summary>
            /// Bool-only constructor, passing only the required-file flag.
            /// </summary>
            public v1501(bool fileIsRequired) : base(fileIsRequired) { }

            /// <summary>
            /// Target 2001, which the older classes send to this 15-1 shape, has no branch here and
            /// reaches the final else.
            /// </summary>
            public override void SetSqlCopyDataToDifferentMailDatVersion(MailDatVersionIDTypes mdVersionTarget)
            {
                if (mdVersionTarget < MailDatVersionIDTypes.MailDat1311)
                {
                    // Six steps down to 09-1, starting with the step back to 14-2.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1501());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1401From1402());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1202From1401());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1102From1202());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1101From1102());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion0901From1101());
                }
                else if (mdVersionTarget == MailDatVersionIDTypes.MailDat1311)
                {
                    // Target 1311 stops at 11-1 after five steps.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1501());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1401From1402());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1202From1401());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1102From1202());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1101From1102());
                }
                else if ((mdVersionTarget >= MailDatVersionIDTypes.MailDat1401)
                      && (mdVersionTarget <= MailDatVersionIDTypes.MailDat1402))
                {
                    // Targets 1401 and 1402 stop at 11-2 after four steps.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1501());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1401From1402());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1202From1401());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1102From1202());
                }
                else if ((mdVersionTarget >= MailDatVersionIDTypes.MailDat1601)
                      && (mdVersionTarget <= MailDatVersionIDTypes.MailDat1602))
                {
                    // Targets 1601 and 1602 stop at 12-2 after three steps.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1501());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1401From1402());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1202From1401());
                }
                else if (mdVersionTarget == MailDatVersionIDTypes.MailDat1801)
                {
                    // Target 1801 stops at 14-1 after two steps.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1501());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1401From1402());
                }
                else if (mdVersionTarget == MailDatVersionIDTypes.MailDat1902)
                {
                    // Target 1902 needs only the step back to 14-2.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1501());
                }
                else if ((mdVersionTarget >= MailDatVersionIDTypes.MailDat2301) && (mdVersionTarget < MailDatVersionIDTypes.MailDat2501))
                {
                    // Targets from 2301 up to 2501 need only the step to 18-1.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1801From1501());
                }
                else if (mdVersionTarget >= MailDatVersionIDTypes.MailDat2501)
                {
                    // Targets from 2501 on end at 21-1 after two steps.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1801From1501());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion2101From1801());
                }
                else
                    _listSqlCopyDataToDifferentMailDatVersion.Clear();
            }

            public override void InitTableInfo(string dbName, string tableNameTemp, string tableNameFinal, int mdComplianceLevel)
            {
                DBName = dbName;
                TableNameTemp = tableNameTemp;
                TableNameFinal = tableNameFinal;
                MDComplianceLevel = mdComplianceLevel;
                // Running offset as in 14-2. The first 32 fields, JobID through
                // FCMLetterResidualPreparationIndicator, match 14-2 exactly.
                var fieldSize = 0;
                                               
                FieldMapping.Add(new FieldData(fieldSize + 0, 8, "JobID", "1001"));
                FieldMapping.Add(new FieldData(fieldSize += 8, 4, "SegmentID", "1002"));
                FieldMapping.Add(new FieldData(fieldSize += 4, 60, "SegmentDesc", "1101"));
                FieldMapping.Add(new FieldData(fieldSize += 60, 1, "ClassDefPreparation", "1102"));
                FieldMapping.Add(new FieldData(fieldSize += 1, 2, "PrinProcessCategory", "1103"));
                FieldMapping.Add(new FieldData(fieldSize += 2, 1, "SubContainerPrep", "1110"));
                FieldMapping.Add(new FieldData(fieldSize += 1, 1, "PerNewspaperTreatment", "1111"));
                FieldMapping.Add(new FieldData(fieldSize += 1, 1, "LPContainerIndicator", "1112"));
                FieldMapping.Add(new FieldData(fieldSize += 1, 1, "LPPackageIndicator", "1113"));
                FieldMapping.Add(new FieldData(fieldSize += 1, 8, "LOTDate", "1116"));
                FieldMapping.Add(new FieldData(fieldSize += 8, 30, "VerificationFacility", "1118"));
                FieldMapping.Add(new FieldData(fieldSize += 30, 9, "VerificationFacilityZip", "1119"));
                FieldMapping.Add(new FieldData(fieldSize += 9, 1, "LOTDirectionIndicator", "1122"));
                FieldMapping.Add(new FieldData(fieldSize += 1, 1, "BarcodeVerifierIndicator", "1123"));
                FieldMapping.Add(new FieldData(fieldSize += 1, 2, "PkgServPackagingCriteria", "1128"));
                FieldMapping.Add(new FieldData(fieldSize += 2, 8, "AutomationCodingDate", "1129"));
                FieldMapping.Add(new FieldData(fieldSize += 8, 8, "CarrierRouteCodingDate", "1130"));
                FieldMapping.Add(new FieldData(fieldSize += 8, 8, "CarrierRouteSeqDate", "1131"));
                FieldMapping.Add(new FieldData(fieldSize += 8, 8, "MoveUpdateDate", "1134"));
                FieldMapping.Add(new FieldData(fieldSize += 8, 1, "DetachedLabelIndicator", "1136"));
                FieldMapping.Add(new FieldData(fieldSize += 1, 12, "eDocSenderCRID", "1140"));
                FieldMapping.Add(new FieldData(fieldSize += 12, 1, "PerContChargeMethod", "1141"));
                FieldMapping.Add(new FieldData(fieldSize += 1, 10, "PerContChargeMethodMPAID", "1142"));
                FieldMapping.Add(new FieldData(fieldSize += 10, 1, "LessThanPresortSegment", "1145"));
                FieldMapping.Add(new FieldData(fieldSize += 1, 1, "FullServiceIndicator", "1146"));
                FieldMapping.Add(new FieldData(fieldSize += 1, 1, "MoveUpdateMethod", "1147"));
                FieldMapping.Add(new FieldData(fieldSize += 1, 8, "DeliveryStatisticsFileDate", "1150"));
                FieldMapping.Add(new FieldData(fieldSize += 8, 20, "InformationExchange", "1182"));
                FieldMapping.Add(new FieldData(fieldSize += 20, 20, "UserOption", "1126"));
                FieldMapping.Add(new FieldData(fieldSize += 20, 1, "MailingAgreementType", "1139"));
                FieldMapping.Add(new FieldData(fieldSize += 1, 1, "BypassSeamlessAcceptance", "1151"));
                // FCMLetterResidualPreparationIndicator at 239 is the last field in the same place
                // as in 14-2.
                FieldMapping.Add(new FieldData(fieldSize += 1, 1, "FCMLetterResidualPreparationIndicator", "1183"));
                // HandlingUnitUniquenessManagerCRID is at 240 and ContainerUniquenessManagerCRID
                // at 252. RecordStatus is at 264, Reserved at 265 with length 2, and
                // ClosingCharacter at 267.
                FieldMapping.Add(new FieldData(fieldSize += 1, 12, "HandlingUnitUniquenessManagerCRID", "1184"));
                FieldMapping.Add(new FieldData(fieldSize += 12, 12, "ContainerUniquenessManagerCRID", "1185"));
                // RecordStatus moves to 264, 24 bytes later than in 14-2.
                FieldMapping.Add(new FieldData(fieldSize += 12, 1, "RecordStatus", "2000"));
                // Reserved shrinks from 12 to 2, which keeps the record at 268.
                FieldMapping.Add(new FieldData(fieldSize += 1, 2, "Reserved", "1127"));
                // 267 + 1 = 268, equal to RecordSize.
                FieldMapping.Add(new FieldData(fieldSize += 2, 1, "ClosingCharacter", "9999"));

                SetSqlCreateTableTemp();
                SetSqlCreateTableFinal();
                SetSqlBulkInsertTempToFinal();
                SqlFixedLengthOutputString = GetSqlFixedLengthMDString() + ",[" + TableNameFinal + "].[SEGID],[" + TableNameFinal + "].[SegmentID]";
            }
        }

        /// <summary>
        /// Layout 18-1: still 268 bytes. BypassSeamlessAcceptance is removed and Reserved grows
        /// from 2 to 3 to keep the length.
        /// </summary>
        public class v1801 : SEG
        {
            public override string MDVersion { get { return "18-1"; } }
            public override int RecordSize { get => 268; }

            public v1801(string dbServerInstance, bool fileIsRequired) : base(dbServerInstance, fileIsRequired) { }
            public v1801(MDMessageLogger msgLogger, bool fileIsRequired) : base(msgLogger, fileIsRequired) { }

            /// <summary>
            /// Bool-only constructor, passing only the required-file flag.
            /// </summary>
            public v1801(bool fileIsRequired) : base(fileIsRequired) { }            

            /// <summary>
            /// Every target lands on one of the shapes 12-2, 14-1, 14-2, 15-1 or 21-1. No chain
            /// from this class goes below 12-2.
            /// </summary>
            public override void SetSqlCopyDataToDifferentMailDatVersion(MailDatVersionIDTypes mdVersionTarget)
            {
                // All targets up to 1602 end at the 12-2 shape, reached through 15-1, 14-2 and
                // 14-1.
                if (mdVersionTarget <= MailDatVersionIDTypes.MailDat1602)
                {
                    // Four steps: back to 15-1, then 14-2, then 14-1, then 12-2.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1501From1801());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1501());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1401From1402());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1202From1401());
                }
                else if (mdVersionTarget == MailDatVersionIDTypes.MailDat1801)
                {
                    // Target 1801 stops at 14-1 after three steps.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1501From1801());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1501());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1401From1402());
                }
                else if (mdVersionTarget == MailDatVersionIDTypes.MailDat1902)
                {
                    // Target 1902 stops at 14-2 after two steps.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1501From1801());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1501());
                }
                else if (mdVersionTarget >= MailDatVersionIDTypes.MailDat2001 && mdVersionTarget < MailDatVersionIDTypes.MailDat2501)
                {
                    // Targets from 2001 up to 2501 need only the step back to 15-1.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1501From1801());
                }
                else if (mdVersionTarget >= MailDatVersionIDTypes.MailDat2501)
                {
                    // Targets from 2501 on need only the step to 21-1.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion2101From1801());
                }
                else
                    _listSqlCopyDataToDifferentMailDatVersion.Clear();
            }

            public override void InitTableInfo(string dbName, string tableNameTemp, string tableNameFinal, int mdComplianceLevel)
            {
                DBName = dbName;
                TableNameTemp = tableNameTemp;
                TableNameFinal = tableNameFinal;
                MDComplianceLevel = mdComplianceLevel;
                // Running offset, identical to 15-1 up to MailingAgreementType at 237.
                var fieldSize = 0;
                                               
                FieldMapping.Add(new FieldData(fieldSize + 0, 8, "JobID", "1001"));
                FieldMapping.Add(new FieldData(fieldSize += 8, 4, "SegmentID", "1002"));
                FieldMapping.Add(new FieldData(fieldSize += 4, 60, "SegmentDesc", "1101"));
                FieldMapping.Add(new FieldData(fieldSize += 60, 1, "ClassDefPreparation", "1102"));
                FieldMapping.Add(new FieldData(fieldSize += 1, 2, "PrinProcessCategory", "1103"));
                FieldMapping.Add(new FieldData(fieldSize += 2, 1, "SubContainerPrep", "1110"));
                FieldMapping.Add(new FieldData(fieldSize += 1, 1, "PerNewspaperTreatment", "1111"));
                FieldMapping.Add(new FieldData(fieldSize += 1, 1, "LPContainerIndicator", "1112"));
                FieldMapping.Add(new FieldData(fieldSize += 1, 1, "LPPackageIndicator", "1113"));
                FieldMapping.Add(new FieldData(fieldSize += 1, 8, "LOTDate", "1116"));
                FieldMapping.Add(new FieldData(fieldSize += 8, 30, "VerificationFacility", "1118"));
                FieldMapping.Add(new FieldData(fieldSize += 30, 9, "VerificationFacilityZip", "1119"));
                FieldMapping.Add(new FieldData(fieldSize += 9, 1, "LOTDirectionIndicator", "1122"));
                FieldMapping.Add(new FieldData(fieldSize += 1, 1, "BarcodeVerifierIndicator", "1123"));
                FieldMapping.Add(new FieldData(fieldSize += 1, 2, "PkgServPackagingCriteria", "1128"));
                FieldMapping.Add(new FieldData(fieldSize += 2, 8, "AutomationCodingDate", "1129"));
                FieldMapping.Add(new FieldData(fieldSize += 8, 8, "CarrierRouteCodingDate", "1130"));
                FieldMapping.Add(new FieldData(fieldSize += 8, 8, "CarrierRouteSeqDate", "1131"));
                FieldMapping.Add(new FieldData(fieldSize += 8, 8, "MoveUpdateDate", "1134"));
                FieldMapping.Add(new FieldData(fieldSize += 8, 1, "DetachedLabelIndicator", "1136"));
                FieldMapping.Add(new FieldData(fieldSize += 1, 12, "eDocSenderCRID", "1140"));
                FieldMapping.Add(new FieldData(fieldSize += 12, 1, "PerContChargeMethod", "1141"));
                FieldMapping.Add(new FieldData(fieldSize += 1, 10, "PerContChargeMethodMPAID", "1142"));
                FieldMapping.Add(new FieldData(fieldSize += 10, 1, "LessThanPresortSegment", "1145"));
                FieldMapping.Add(new FieldData(fieldSize += 1, 1, "FullServiceIndicator", "1146"));
                FieldMapping.Add(new FieldData(fieldSize += 1, 1, "MoveUpdateMethod", "1147"));
                FieldMapping.Add(new FieldData(fieldSize += 1, 8, "DeliveryStatisticsFileDate", "1150"));
                FieldMapping.Add(new FieldData(fieldSize += 8, 20, "InformationExchange", "1182"));
                FieldMapping.Add(new FieldData(fieldSize += 20, 20, "UserOption", "1126"));
                // MailingAgreementType at 237 is the last field at the same offset as in 15-1.
                FieldMapping.Add(new FieldData(fieldSize += 20, 1, "MailingAgreementType", "1139"));
                // FCMLetterResidualPreparationIndicator is at 238 because Bypass was removed.
                // RecordStatus is at 263, Reserved at 264 with length 3, and ClosingCharacter at
                // 267.
                FieldMapping.Add(new FieldData(fieldSize += 1, 1, "FCMLetterResidualPreparationIndicator", "1183"));
                // HandlingUnitUniquenessManagerCRID starts at 239, one byte earlier than in 15-1.
                FieldMapping.Add(new FieldData(fieldSize += 1, 12, "HandlingUnitUniquenessManagerCRID", "1184"));
                FieldMapping.Add(new FieldData(fieldSize += 12, 12, "ContainerUniquenessManagerCRID", "1185"));
                FieldMapping.Add(new FieldData(fieldSize += 12, 1, "RecordStatus", "2000"));
                // Reserved grows to 3, running from 264 to 267.
                FieldMapping.Add(new FieldData(fieldSize += 1, 3, "Reserved", "1127"));
                // 267 + 1 = 268, equal to RecordSize.
                FieldMapping.Add(new FieldData(fieldSize += 3, 1, "ClosingCharacter", "9999"));

                SetSqlCreateTableTemp();
                SetSqlCreateTableFinal();
                SetSqlBulkInsertTempToFinal();
                SqlFixedLengthOutputString = GetSqlFixedLengthMDString() + ",[" + TableNameFinal + "].[SEGID],[" + TableNameFinal + "].[SegmentID]";
            }
        }
        /// <summary>
        /// Layout 21-1: 277 bytes. It adds InformedAddressIndicator (1 byte) and
        /// InformedAddressExpirationDate (8 bytes) after DeliveryStatisticsFileDate.
        /// </summary>
        public class v2101 : SEG
        {
            public override string MDVersion { get { return "21-1"; } }
            public override int RecordSize { get => 277; }

            public v2101(string dbServerInstance, bool fileIsRequired) : base(dbServerInstance, fileIsRequired) { }
            public v2101(MDMessageLogger msgLogger, bool fileIsRequired) : base(msgLogger, fileIsRequired) { }

            /// <summary>
            /// Bool-only constructor, passing only the required-file flag.
            /// </summary>
            public v2101(bool fileIsRequired) : base(fileIsRequired) { }

            /// <summary>
            /// Targets from 2501 on, which the other classes send to this 21-1 shape, have no
            /// branch here and reach the final else.
            /// </summary>
            public override void SetSqlCopyDataToDifferentMailDatVersion(MailDatVersionIDTypes mdVersionTarget)
            {
                // Every step down from 21-1 starts with the 18-1 shape, which drops the two
                // informed-address columns.
                if (mdVersionTarget <= MailDatVersionIDTypes.MailDat1602)
                {
                    // Five steps down to the 12-2 shape.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1801From2101());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1501From1801());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1501());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1401From1402());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1202From1401());
                }
                else if (mdVersionTarget == MailDatVersionIDTypes.MailDat1801)
                {
                    // Target 1801 stops at 14-1 after four steps.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1801From2101());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1501From1801());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1501());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1401From1402());
                }
                else if (mdVersionTarget == MailDatVersionIDTypes.MailDat1902)
                {
                    // Target 1902 stops at 14-2 after three steps.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1801From2101());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1501From1801());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1501());
                }
                else if (mdVersionTarget >= MailDatVersionIDTypes.MailDat2001 && mdVersionTarget < MailDatVersionIDTypes.MailDat2501)
                {
                    // Targets from 2001 up to 2501 stop at 15-1 after two steps.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1801From2101());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1501From1801());
                }
                else
                    _listSqlCopyDataToDifferentMailDatVersion.Clear();
            }

            public override void InitTableInfo(string dbName, string tableNameTemp, string tableNameFinal, int mdComplianceLevel)
            {
                DBName = dbName;
                TableNameTemp = tableNameTemp;
                TableNameFinal = tableNameFinal;
                MDComplianceLevel = mdComplianceLevel;
                // Offsets accumulate from 0. The first call adds 0, so JobID starts at 0 like in
                // the other layouts.
                var fieldSize = 0;
                                                               
                FieldMapping.Add(new FieldData(fieldSize += 0, 8, "JobID", "1001"));
                FieldMapping.Add(new FieldData(fieldSize += 8, 4, "SegmentID", "1002"));
                FieldMapping.Add(new FieldData(fieldSize += 4, 60, "SegmentDesc", "1101"));
                FieldMapping.Add(new FieldData(fieldSize += 60, 1, "ClassDefPreparation", "1102"));
                FieldMapping.Add(new FieldData(fieldSize += 1, 2, "PrinProcessCategory", "1103"));
                FieldMapping.Add(new FieldData(fieldSize += 2, 1, "SubContainerPrep", "1110"));
                FieldMapping.Add(new FieldData(fieldSize += 1, 1, "PerNewspaperTreatment", "1111"));
                FieldMapping.Add(new FieldData(fieldSize += 1, 1, "LPContainerIndicator", "1112"));
                FieldMapping.Add(new FieldData(fieldSize += 1, 1, "LPPackageIndicator", "1113"));
                FieldMapping.Add(new FieldData(fieldSize += 1, 8, "LOTDate", "1116"));
                FieldMapping.Add(new FieldData(fieldSize += 8, 30, "VerificationFacility", "1118"));
                FieldMapping.Add(new FieldData(fieldSize += 30, 9, "VerificationFacilityZip", "1119"));
                FieldMapping.Add(new FieldData(fieldSize += 9, 1, "LOTDirectionIndicator", "1122"));
                FieldMapping.Add(new FieldData(fieldSize += 1, 1, "BarcodeVerifierIndicator", "1123"));
                FieldMapping.Add(new FieldData(fieldSize += 1, 2, "PkgServPackagingCriteria", "1128"));
                FieldMapping.Add(new FieldData(fieldSize += 2, 8, "AutomationCodingDate", "1129"));
                FieldMapping.Add(new FieldData(fieldSize += 8, 8, "CarrierRouteCodingDate", "1130"));
                FieldMapping.Add(new FieldData(fieldSize += 8, 8, "CarrierRouteSeqDate", "1131"));
                FieldMapping.Add(new FieldData(fieldSize += 8, 8, "MoveUpdateDate", "1134"));
                FieldMapping.Add(new FieldData(fieldSize += 8, 1, "DetachedLabelIndicator", "1136"));
                FieldMapping.Add(new FieldData(fieldSize += 1, 12, "eDocSenderCRID", "1140"));
                FieldMapping.Add(new FieldData(fieldSize += 12, 1, "PerContChargeMethod", "1141"));
                FieldMapping.Add(new FieldData(fieldSize += 1, 10, "PerContChargeMethodMPAID", "1142"));
                FieldMapping.Add(new FieldData(fieldSize += 10, 1, "LessThanPresortSegment", "1145"));
                FieldMapping.Add(new FieldData(fieldSize += 1, 1, "FullServiceIndicator", "1146"));
                FieldMapping.Add(new FieldData(fieldSize += 1, 1, "MoveUpdateMethod", "1147"));
                // DeliveryStatisticsFileDate sits at 189, the same as in 18-1.
                FieldMapping.Add(new FieldData(fieldSize += 1, 8, "DeliveryStatisticsFileDate", "1150"));
                // The informed-address fields are at 197 and 198. InformationExchange shifts to
                // 206 and UserOption to 226.
                FieldMapping.Add(new FieldData(fieldSize += 8, 1, "InformedAddressIndicator", "1187"));
                FieldMapping.Add(new FieldData(fieldSize += 1, 8, "InformedAddressExpirationDate", "1186"));
                // InformationExchange starts at 198 + 8 = 206.
                FieldMapping.Add(new FieldData(fieldSize += 8, 20, "InformationExchange", "1182"));
                // UserOption starts at 206 + 20 = 226.
                FieldMapping.Add(new FieldData(fieldSize += 20, 20, "UserOption", "1126"));
                FieldMapping.Add(new FieldData(fieldSize += 20, 1, "MailingAgreementType", "1139"));
                FieldMapping.Add(new FieldData(fieldSize += 1, 1, "FCMLetterResidualPreparationIndicator", "1183"));
                FieldMapping.Add(new FieldData(fieldSize += 1, 12, "HandlingUnitUniquenessManagerCRID", "1184"));
                FieldMapping.Add(new FieldData(fieldSize += 12, 12, "ContainerUniquenessManagerCRID", "1185"));
                // RecordStatus sits at 272.
                FieldMapping.Add(new FieldData(fieldSize += 12, 1, "RecordStatus", "2000"));
                // Reserved is 3 wide, from 273 to 276.
                FieldMapping.Add(new FieldData(fieldSize += 1, 3, "Reserved", "1127"));
                // ClosingCharacter is at 276, and 276 + 1 = 277, equal to RecordSize.
                FieldMapping.Add(new FieldData(fieldSize += 3, 1, "ClosingCharacter", "9999"));

                SetSqlCreateTableTemp();
                SetSqlCreateTableFinal();
                SetSqlBulkInsertTempToFinal();
                SqlFixedLengthOutputString = GetSqlFixedLengthMDString() + ",[" + TableNameFinal + "].[SEGID],[" + TableNameFinal + "].[SegmentID]";
            }
        }
    }
}
