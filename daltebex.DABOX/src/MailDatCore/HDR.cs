/*
 * Maintains the header table in two ways. One static method writes record counts and 'O'/'N'
 * status flags for three piece-level files onto the header rows whose HistoryStatus is 'C'. A
 * family of private builders each returns a SQL Server script that rebuilds the table in another
 * column layout. Each script selects the existing rows into a new table named TableNameFinal plus
 * "_Target", fills constant defaults for columns the source does not supply, leaves out columns
 * the target lacks, then drops the old table and renames the new one into its place. The builders
 * only produce text, so running the script is left to the caller.
 */
using System;
using System.Text;

using daltebex.CommonX.Enumerations;
using daltebex.Helpers.Data;
using daltebex.Helpers.Misc;

namespace daltebex.DABOX.MailDatCore
{
    public abstract partial class HDR : MailDatTableImportBase
    {
        /// <summary>
        /// Writes counts only onto header rows with HistoryStatus 'C'. A count of -1 or lower means
        /// "leave that file alone", 0 writes status 'N', and any positive count writes 'O'. Each
        /// update is a separate SqlExecuteNonQuery call on one helper, run in the order IMR, then
        /// PBC, then the piece detail reset. When it returns, the result is true. Any failure is
        /// traced and then rethrown, so callers learn of errors through the exception rather than
        /// through a false result.
        /// </summary>
        public static bool UpdateImrPbcPdrInfoInFinalTable(string dbConnectionStr, int numRecordsIMR, int numRecordsPBC, int numRecordsPDR)
        {
            // Stays true unless the catch block runs, and that block always ends by throwing.
            bool retVal = true;
            try
            {
                // Create a small database instance for SQL executions
                DbHelperInstance dbHelper = new DbHelperInstance(dbConnectionStr, string.Empty);
                // Pads to ten characters, e.g. 42 becomes "0000000042". A non-negative int has at
                // most ten digits (int.MaxValue is 2147483647), so every count that is actually
                // written is exactly ten characters long. The -1 sentinel would pad to
                // "00000000-1", but the guards below keep it out of any statement that runs.
                string strIMR = numRecordsIMR.ToString().PadLeft(10, '0');
                string strPBC = numRecordsPBC.ToString().PadLeft(10, '0');
                string strPDR = numRecordsPDR.ToString().PadLeft(10, '0');
                string strSQL = "Update " + MDFiles.HDR.ToString() + " Set PieceDetailRecCount='" + strPDR + "',PieceDetailFileStatus='" + ((numRecordsPDR > 0) ? "O" : "N") + "'";
                // A value of 0 or more triggers the IMR update. For example, 0 writes '0000000000'
                // with 'N', and 5 writes '0000000005' with 'O'. Any negative value skips this step
                // completely.
                if (numRecordsIMR > -1)
                {
                    // The Where clause limits the change to rows whose HistoryStatus is 'C'. Rows
                    // with any other history status keep their existing IMR count and flag.
                    strSQL = "Update " + MDFiles.HDR.ToString() + " Set IntelligentMailRangeRecCount='" + strIMR + "',IntelligentMailRangeFileStatus='" + ((numRecordsIMR > 0) ? "O" : "N") + "' Where HistoryStatus='C'";
                    dbHelper.SqlExecuteNonQuery(strSQL);
                }
                // The PBC update is independent of the IMR update. Either one, both or neither can
                // run, depending on which counts are non-negative.
                if (numRecordsPBC > -1)
                {
                    strSQL = "Update " + MDFiles.HDR.ToString() + " Set PieceBarcodeRecCount='" + strPBC + "',PieceBarcodeFileStatus='" + ((numRecordsPBC > 0) ? "O" : "N") + "' Where HistoryStatus='C'";
                    dbHelper.SqlExecuteNonQuery(strSQL);
                }
                // Whenever an IMR or a PBC count was written, the piece detail count and flag on
                // the 'C' rows are reset to zero and 'N', whatever numRecordsPDR holds. Example:
                // IMR=3, PBC=-1, PDR=7 writes IMR '0000000003'/'O', skips PBC, then sets
                // PieceDetail to '0000000000'/'N'. With both IMR and PBC at -1, no statement runs
                // at all.
                if (numRecordsPBC > -1 || numRecordsIMR > -1)
                {
                    // This reset runs after the IMR and PBC updates. Its Where clause matches
                    // theirs, so it touches the same 'C' rows.
                    strSQL = "Update HDR Set PieceDetailRecCount='0000000000', PieceDetailFileStatus='N' Where HistoryStatus='C'";
                    dbHelper.SqlExecuteNonQuery(strSQL);
                }
            }
            catch (Exception ex)
            {
                // The formatted exception text goes to the trace before the exception is passed on
                // to the caller.
                WriteTraceMessage(StringHelpers.GetExceptionMessage(ex));
                retVal = false;
                throw ex;
            }
            // Reached only when every statement that ran succeeded, so the value here is always
            // true.
            return retVal;
        }

        /// <summary>
        /// Builds the rebuild script whose select list adds two constant columns that the list in
        /// GetSqlCopyDataToMailDatVersion1101From0901 lacks. The first is a single-space Reserved
        /// column after ContSummaryFileStatus. The second is XMLPDRFileStatus set to 'N' after
        /// OriginalContainerIdentFileStatus. Every other column is copied from T under its own name
        /// and in the same relative order.
        /// </summary>
        private string GetSqlCopyDataToMailDatVersion0901From1101(string targetVersion)
        {
            // 4096 is only the starting capacity. The builder grows as the column list is
            // appended.
            StringBuilder sb = new StringBuilder(4096);
            // The new table is built beside the old one under a suffixed name, e.g. a
            // TableNameFinal of "HDR" gives "HDR_Target". SELECT INTO fails if a table with that
            // name already exists.
            string tgtTableName = this.TableNameFinal + "_Target";
            try
            {
                // The select list decides the rebuilt table's column order, because SELECT INTO
                // creates the target from the list. A new column must be inserted at the position
                // the target layout needs, not appended at the end.
                sb.Append("Select T.JobID");
                // Every row receives the target version as a string literal. Single quotes are
                // doubled, so a'b is written as 'a''b', and a null version becomes the empty
                // literal ''.
                sb.Append(",'" + (targetVersion ?? string.Empty).Replace("'", "''") + "' as IDEAllianceVersion");
                // Every T-prefixed name must exist in the source table. A single missing column
                // makes the SELECT INTO fail with an invalid column name, and the script then goes
                // no further in building the new table.
                sb.Append(",T.HistorySeqNumber");
                sb.Append(",T.HistoryStatus");
                sb.Append(",T.HistoricalJobID");
                sb.Append(",T.JobNumber");
                sb.Append(",T.JobName");
                sb.Append(",T.FileSource");
                sb.Append(",T.UserLicenseCode");
                sb.Append(",T.ContactName");
                sb.Append(",T.ContactPhone");
                sb.Append(",T.DatePrepared");
                sb.Append(",T.TimePrepared");
                sb.Append(",T.SegmentingCriteria");
                sb.Append(",T.SegmentRecordCount");
                sb.Append(",T.SegmentFileStatus");
                sb.Append(",T.MailPieceUnitRecCount");
                sb.Append(",T.MailPieceUnitFileStatus");
                sb.Append(",T.MPUCRelationRecCount");
                sb.Append(",T.MPUCRelationFileStatus");
                sb.Append(",T.MailerPostageRecCount");
                sb.Append(",T.MailerPostageFileStatus");
                sb.Append(",T.ComponentRecordCount");
                sb.Append(",T.ComponentFileStatus");
                sb.Append(",T.ContSummaryRecCount");
                sb.Append(",T.ContSummaryFileStatus");
                // Reserved is a constant, not read from T. SELECT INTO types the new column from
                // the one-character literal.
                sb.Append(",' ' as Reserved");
                sb.Append(",T.ContQuantityRecCount");
                sb.Append(",T.ContQuantityFileStatus");
                sb.Append(",T.PackQuantityRecCount");
                sb.Append(",T.PackQuantityFileStatus");
                sb.Append(",T.WalkSequenceRecCount");
                sb.Append(",T.WalkSequenceFileStatus");
                sb.Append(",T.SeedNameRecordCount");
                sb.Append(",T.SeedNameFileStatus");
                sb.Append(",T.PackageLabelRecCount");
                sb.Append(",T.PackageLabelFileStatus");
                sb.Append(",T.IJCRelationRecCount");
                sb.Append(",T.IJCRelationFileStatus");
                sb.Append(",T.PieceDetailRecCount");
                sb.Append(",T.PieceDetailFileStatus");
                sb.Append(",T.SpecialFeeRecordCount");
                sb.Append(",T.SpecialFeeFileStatus");
                sb.Append(",T.ManifestIndividualRecCount");
                sb.Append(",T.ManifestIndividualFileStatus");
                sb.Append(",T.ManifestSummaryRecCount");
                sb.Append(",T.ManifestSummaryFileStatus");
                sb.Append(",T.PostageAdjRecCount");
                sb.Append(",T.PostageAdjFileStatus");
                sb.Append(",T.PostageStatementRecCount");
                sb.Append(",T.PostageStatementFileStatus");
                sb.Append(",T.IntelligentMailRangeRecCount");
                sb.Append(",T.IntelligentMailRangeFileStatus");
                sb.Append(",T.OriginalContainerIdentRecCount");
                sb.Append(",T.OriginalContainerIdentFileStatus");
                // Every row gets 'N' in this column, whatever the source holds.
                sb.Append(",'N' as XMLPDRFileStatus");
                sb.Append(",T.MDPresentationCategory");
                sb.Append(",T.OriginalSoftwareVendorName");
                sb.Append(",T.OriginalSoftwareProductName");
                sb.Append(",T.OriginalSoftwareVersion");
                sb.Append(",T.OriginalSoftwareVendorEmail");
                sb.Append(",T.MDSoftwareVendorName");
                sb.Append(",T.MDSoftwareProductName");
                sb.Append(",T.MDSoftwareversion");
                sb.Append(",T.MDSoftwareVendorEMail");
                sb.Append(",T.LicensedUsersEMail");
                sb.Append(",T.EventManagerAuditCode");
                sb.Append(",T.SoftwareVendorZAPLevel");
                sb.Append(",T.ZoneMatrixDate");
                sb.Append(",T.UserOption");
                sb.Append(",T.ClosingCharacter");
                // The key column's name is derived from the table name, e.g. "HDR" gives "HDRID".
                // It is copied like any other column and also drives the Order By below.
                sb.Append(",T." + this.TableNameFinal + "ID");
                sb.Append(",T.LineTerminatorType");
                // Placing Into after the select list is what turns this into a SELECT INTO that
                // creates tgtTableName, rather than a plain query.
                sb.Append(System.Environment.NewLine + "Into " + tgtTableName);
                sb.Append(System.Environment.NewLine + "From " + this.TableNameFinal + " T");
                // Rows are read in key order from the old table aliased as T.
                sb.Append(System.Environment.NewLine + "Order By T." + this.TableNameFinal + "ID");
                // Each later statement starts on a new line with a leading semicolon, so the text
                // is a three-statement batch: copy, drop, rename. The drop has to follow the copy,
                // which still reads the old table. It also has to precede the rename, which would
                // otherwise clash with the existing name.
                sb.Append(System.Environment.NewLine + ";Drop Table " + this.TableNameFinal);
                // sp_rename moves the rebuilt table back to TableNameFinal, so code that refers to
                // that name keeps working after the conversion.
                sb.Append(System.Environment.NewLine + ";Exec sp_rename '" + tgtTableName + "','" + this.TableNameFinal + "'");
            }
            catch (Exception ex)
            {
                // Any failure while building the text is replaced by a new Exception. Its message
                // comes from Log.BuildLogMsg, which is given this method's name and the original
                // exception.
                throw new Exception(Log.BuildLogMsg("Error", "Errors occurred.", "HDR.GetSqlCopyDataToMailDatVersion0901From1101", ex));
            }
            // Returns the whole batch as one string. Nothing has touched the database at this
            // point.
            return sb.ToString();
        }

        /// <summary>
        /// Builds the rebuild script that copies every listed column from T and adds no constants
        /// besides the version. Reserved and XMLPDRFileStatus are not selected, so if the source
        /// table has them, they and their data are gone after the drop and rename.
        /// </summary>
        private string GetSqlCopyDataToMailDatVersion1101From0901(string targetVersion)
        {
            StringBuilder sb = new StringBuilder(4096);
            // Uses the same "_Target" naming as the other builders, so only one of these scripts
            // can run against a table at a time.
            string tgtTableName = this.TableNameFinal + "_Target";
            try
            {
                sb.Append("Select T.JobID");
                // The version literal is escaped the same way in every builder: quotes are doubled
                // and null becomes ''.
                sb.Append(",'" + (targetVersion ?? string.Empty).Replace("'", "''") + "' as IDEAllianceVersion");
                sb.Append(",T.HistorySeqNumber");
                sb.Append(",T.HistoryStatus");
                sb.Append(",T.HistoricalJobID");
                sb.Append(",T.JobNumber");
                sb.Append(",T.JobName");
                sb.Append(",T.FileSource");
                sb.Append(",T.UserLicenseCode");
                sb.Append(",T.ContactName");
                sb.Append(",T.ContactPhone");
                sb.Append(",T.DatePrepared");
                sb.Append(",T.TimePrepared");
                sb.Append(",T.SegmentingCriteria");
                sb.Append(",T.SegmentRecordCount");
                sb.Append(",T.SegmentFileStatus");
                sb.Append(",T.MailPieceUnitRecCount");
                sb.Append(",T.MailPieceUnitFileStatus");
                sb.Append(",T.MPUCRelationRecCount");
                sb.Append(",T.MPUCRelationFileStatus");
                sb.Append(",T.MailerPostageRecCount");
                sb.Append(",T.MailerPostageFileStatus");
                sb.Append(",T.ComponentRecordCount");
                sb.Append(",T.ComponentFileStatus");
                sb.Append(",T.ContSummaryRecCount");
                sb.Append(",T.ContSummaryFileStatus");
                // ContQuantity follows ContSummary directly here, because nothing is selected
                // between them.
                sb.Append(",T.ContQuantityRecCount");
                sb.Append(",T.ContQuantityFileStatus");
                sb.Append(",T.PackQuantityRecCount");
                sb.Append(",T.PackQuantityFileStatus");
                sb.Append(",T.WalkSequenceRecCount");
                sb.Append(",T.WalkSequenceFileStatus");
                sb.Append(",T.SeedNameRecordCount");
                sb.Append(",T.SeedNameFileStatus");
                sb.Append(",T.PackageLabelRecCount");
                sb.Append(",T.PackageLabelFileStatus");
                sb.Append(",T.IJCRelationRecCount");
                sb.Append(",T.IJCRelationFileStatus");
                sb.Append(",T.PieceDetailRecCount");
                sb.Append(",T.PieceDetailFileStatus");
                sb.Append(",T.SpecialFeeRecordCount");
                sb.Append(",T.SpecialFeeFileStatus");
                sb.Append(",T.ManifestIndividualRecCount");
                sb.Append(",T.ManifestIndividualFileStatus");
                sb.Append(",T.ManifestSummaryRecCount");
                sb.Append(",T.ManifestSummaryFileStatus");
                sb.Append(",T.PostageAdjRecCount");
                sb.Append(",T.PostageAdjFileStatus");
                sb.Append(",T.PostageStatementRecCount");
                sb.Append(",T.PostageStatementFileStatus");
                sb.Append(",T.IntelligentMailRangeRecCount");
                sb.Append(",T.IntelligentMailRangeFileStatus");
                sb.Append(",T.OriginalContainerIdentRecCount");
                sb.Append(",T.OriginalContainerIdentFileStatus");
                // MDPresentationCategory follows OriginalContainerIdentFileStatus directly,
                // because no XMLPDRFileStatus column is produced.
                sb.Append(",T.MDPresentationCategory");
                sb.Append(",T.OriginalSoftwareVendorName");
                sb.Append(",T.OriginalSoftwareProductName");
                sb.Append(",T.OriginalSoftwareVersion");
                sb.Append(",T.OriginalSoftwareVendorEmail");
                sb.Append(",T.MDSoftwareVendorName");
                sb.Append(",T.MDSoftwareProductName");
                sb.Append(",T.MDSoftwareversion");
                sb.Append(",T.MDSoftwareVendorEMail");
                sb.Append(",T.LicensedUsersEMail");
                sb.Append(",T.EventManagerAuditCode");
                sb.Append(",T.SoftwareVendorZAPLevel");
                sb.Append(",T.ZoneMatrixDate");
                sb.Append(",T.UserOption");
                sb.Append(",T.ClosingCharacter");
                sb.Append(",T." + this.TableNameFinal + "ID");
                sb.Append(",T.LineTerminatorType");
                // The target name, drop and rename steps match those of the other builders. Only
                // the select list differs between them.
                sb.Append(System.Environment.NewLine + "Into " + tgtTableName);
                sb.Append(System.Environment.NewLine + "From " + this.TableNameFinal + " T");
                sb.Append(System.Environment.NewLine + "Order By T." + this.TableNameFinal + "ID");
                sb.Append(System.Environment.NewLine + ";Drop Table " + this.TableNameFinal);
                sb.Append(System.Environment.NewLine + ";Exec sp_rename '" + tgtTableName + "','" + this.TableNameFinal + "'");
            }
            catch (Exception ex)
            {
                // Names this builder in the wrapped message. A failure reached through
                // GetSqlCopyDataToMailDatVersion1101From1102 is reported under this name too.
                throw new Exception(Log.BuildLogMsg("Error", "Errors occurred.", "HDR.GetSqlCopyDataToMailDatVersion1101From0901", ex));
            }
            return sb.ToString();
        }

        /// <summary>
        /// Returns exactly the script of GetSqlCopyDataToMailDatVersion1101From0901, whose list
        /// names no PieceBarcode columns. PieceBarcodeRecCount and PieceBarcodeFileStatus in the
        /// source table are therefore not carried into the rebuilt table.
        /// </summary>
        private string GetSqlCopyDataToMailDatVersion1101From1102(string targetVersion)
        {
            // Dropped File Header fields only having default values according to the specs. So have same layout.
            return GetSqlCopyDataToMailDatVersion1101From0901(targetVersion);
        }

        /// <summary>
        /// Builds the rebuild script that copies the same columns as
        /// GetSqlCopyDataToMailDatVersion1101From0901. It also inserts the two PieceBarcode columns
        /// as constants right after PieceDetailFileStatus.
        /// </summary>
        private string GetSqlCopyDataToMailDatVersion1102From1101(string targetVersion)
        {
            StringBuilder sb = new StringBuilder(4096);
            // Uses the same suffixed target table as the other builders, and the script drops and
            // renames it the same way.
            string tgtTableName = this.TableNameFinal + "_Target";
            try
            {
                sb.Append("Select T.JobID");
                sb.Append(",'" + (targetVersion ?? string.Empty).Replace("'", "''") + "' as IDEAllianceVersion");
                sb.Append(",T.HistorySeqNumber");
                sb.Append(",T.HistoryStatus");
                sb.Append(",T.HistoricalJobID");
                sb.Append(",T.JobNumber");
                sb.Append(",T.JobName");
                sb.Append(",T.FileSource");
                sb.Append(",T.UserLicenseCode");
                sb.Append(",T.ContactName");
                sb.Append(",T.ContactPhone");
                sb.Append(",T.DatePrepared");
                sb.Append(",T.TimePrepared");
                sb.Append(",T.SegmentingCriteria");
                sb.Append(",T.SegmentRecordCount");
                sb.Append(",T.SegmentFileStatus");
                sb.Append(",T.MailPieceUnitRecCount");
                sb.Append(",T.MailPieceUnitFileStatus");
                sb.Append(",T.MPUCRelationRecCount");
                sb.Append(",T.MPUCRelationFileStatus");
                sb.Append(",T.MailerPostageRecCount");
                sb.Append(",T.MailerPostageFileStatus");
                sb.Append(",T.ComponentRecordCount");
                sb.Append(",T.ComponentFileStatus");
                sb.Append(",T.ContSummaryRecCount");
                sb.Append(",T.ContSummaryFileStatus");
                sb.Append(",T.ContQuantityRecCount");
                sb.Append(",T.ContQuantityFileStatus");
                sb.Append(",T.PackQuantityRecCount");
                sb.Append(",T.PackQuantityFileStatus");
                sb.Append(",T.WalkSequenceRecCount");
                sb.Append(",T.WalkSequenceFileStatus");
                sb.Append(",T.SeedNameRecordCount");
                sb.Append(",T.SeedNameFileStatus");
                sb.Append(",T.PackageLabelRecCount");
                sb.Append(",T.PackageLabelFileStatus");
                sb.Append(",T.IJCRelationRecCount");
                sb.Append(",T.IJCRelationFileStatus");
                sb.Append(",T.PieceDetailRecCount");
                sb.Append(",T.PieceDetailFileStatus");
                // New rows get a ten-character zero count and status 'N'. These are the same
                // values UpdateImrPbcPdrInfoInFinalTable writes for a PBC count of 0, and that
                // method can later overwrite them on rows whose HistoryStatus is 'C'.
                sb.Append(",'0000000000' as PieceBarcodeRecCount");
                sb.Append(",'N' as PieceBarcodeFileStatus");
                // From here on the list copies source columns unchanged, including the
                // ManifestIndividual and ManifestSummary pairs.
                sb.Append(",T.SpecialFeeRecordCount");
                sb.Append(",T.SpecialFeeFileStatus");
                sb.Append(",T.ManifestIndividualRecCount");
                sb.Append(",T.ManifestIndividualFileStatus");
                sb.Append(",T.ManifestSummaryRecCount");
                sb.Append(",T.ManifestSummaryFileStatus");
                sb.Append(",T.PostageAdjRecCount");
                sb.Append(",T.PostageAdjFileStatus");
                sb.Append(",T.PostageStatementRecCount");
                sb.Append(",T.PostageStatementFileStatus");
                sb.Append(",T.IntelligentMailRangeRecCount");
                sb.Append(",T.IntelligentMailRangeFileStatus");
                sb.Append(",T.OriginalContainerIdentRecCount");
                sb.Append(",T.OriginalContainerIdentFileStatus");
                sb.Append(",T.MDPresentationCategory");
                sb.Append(",T.OriginalSoftwareVendorName");
                sb.Append(",T.OriginalSoftwareProductName");
                sb.Append(",T.OriginalSoftwareVersion");
                sb.Append(",T.OriginalSoftwareVendorEmail");
                sb.Append(",T.MDSoftwareVendorName");
                sb.Append(",T.MDSoftwareProductName");
                sb.Append(",T.MDSoftwareversion");
                sb.Append(",T.MDSoftwareVendorEMail");
                sb.Append(",T.LicensedUsersEMail");
                sb.Append(",T.EventManagerAuditCode");
                sb.Append(",T.SoftwareVendorZAPLevel");
                sb.Append(",T.ZoneMatrixDate");
                sb.Append(",T.UserOption");
                sb.Append(",T.ClosingCharacter");
                sb.Append(",T." + this.TableNameFinal + "ID");
                sb.Append(",T.LineTerminatorType");
                sb.Append(System.Environment.NewLine + "Into " + tgtTableName);
                sb.Append(System.Environment.NewLine + "From " + this.TableNameFinal + " T");
                // Rows are read in key order from the old table, as in every builder.
                sb.Append(System.Environment.NewLine + "Order By T." + this.TableNameFinal + "ID");
                sb.Append(System.Environment.NewLine + ";Drop Table " + this.TableNameFinal);
                sb.Append(System.Environment.NewLine + ";Exec sp_rename '" + tgtTableName + "','" + this.TableNameFinal + "'");
            }
            catch (Exception ex)
            {
                // Wraps any failure with this builder's own name for the log message.
                throw new Exception(Log.BuildLogMsg("Error", "Errors occurred.", "HDR.GetSqlCopyDataToMailDatVersion1102From1101", ex));
            }
            return sb.ToString();
        }

        /// <summary>
        /// Builds the rebuild script that keeps the PieceBarcode pair from T and fills the
        /// ManifestIndividual and ManifestSummary pairs with constants after SpecialFeeFileStatus.
        /// Nothing is selected for ComponentCharacteristic columns, so if the source table holds
        /// them they are left out of the rebuilt table.
        /// </summary>
        private string GetSqlCopyDataToMailDatVersion1102From1201(string targetVersion)
        {
            StringBuilder sb = new StringBuilder(4096);
            string tgtTableName = this.TableNameFinal + "_Target";
            try
            {
                sb.Append("Select T.JobID");
                sb.Append(",'" + (targetVersion ?? string.Empty).Replace("'", "''") + "' as IDEAllianceVersion");
                sb.Append(",T.HistorySeqNumber");
                sb.Append(",T.HistoryStatus");
                sb.Append(",T.HistoricalJobID");
                sb.Append(",T.JobNumber");
                sb.Append(",T.JobName");
                sb.Append(",T.FileSource");
                sb.Append(",T.UserLicenseCode");
                sb.Append(",T.ContactName");
                sb.Append(",T.ContactPhone");
                sb.Append(",T.DatePrepared");
                sb.Append(",T.TimePrepared");
                sb.Append(",T.SegmentingCriteria");
                sb.Append(",T.SegmentRecordCount");
                sb.Append(",T.SegmentFileStatus");
                sb.Append(",T.MailPieceUnitRecCount");
                sb.Append(",T.MailPieceUnitFileStatus");
                sb.Append(",T.MPUCRelationRecCount");
                sb.Append(",T.MPUCRelationFileStatus");
                sb.Append(",T.MailerPostageRecCount");
                sb.Append(",T.MailerPostageFileStatus");
                sb.Append(",T.ComponentRecordCount");
                sb.Append(",T.ComponentFileStatus");
                sb.Append(",T.ContSummaryRecCount");
                sb.Append(",T.ContSummaryFileStatus");
                sb.Append(",T.ContQuantityRecCount");
                sb.Append(",T.ContQuantityFileStatus");
                sb.Append(",T.PackQuantityRecCount");
                sb.Append(",T.PackQuantityFileStatus");
                sb.Append(",T.WalkSequenceRecCount");
                sb.Append(",T.WalkSequenceFileStatus");
                sb.Append(",T.SeedNameRecordCount");
                sb.Append(",T.SeedNameFileStatus");
                sb.Append(",T.PackageLabelRecCount");
                sb.Append(",T.PackageLabelFileStatus");
                sb.Append(",T.IJCRelationRecCount");
                sb.Append(",T.IJCRelationFileStatus");
                sb.Append(",T.PieceDetailRecCount");
                sb.Append(",T.PieceDetailFileStatus");
                // Read from T, so the source table must already have both PieceBarcode columns.
                sb.Append(",T.PieceBarcodeRecCount");
                sb.Append(",T.PieceBarcodeFileStatus");
                sb.Append(",T.SpecialFeeRecordCount");
                sb.Append(",T.SpecialFeeFileStatus");
                // The Manifest counts are written as ten zeros with status 'N' instead of being
                // read from T, so no source values for them are carried over.
                sb.Append(",'0000000000' as ManifestIndividualRecCount");
                sb.Append(",'N' as ManifestIndividualFileStatus");
                sb.Append(",'0000000000' as ManifestSummaryRecCount");
                sb.Append(",'N' as ManifestSummaryFileStatus");
                // PostageAdj follows the constant Manifest pairs, keeping them between SpecialFee
                // and PostageAdj in the rebuilt column order.
                sb.Append(",T.PostageAdjRecCount");
                sb.Append(",T.PostageAdjFileStatus");
                sb.Append(",T.PostageStatementRecCount");
                sb.Append(",T.PostageStatementFileStatus");
                sb.Append(",T.IntelligentMailRangeRecCount");
                sb.Append(",T.IntelligentMailRangeFileStatus");
                sb.Append(",T.OriginalContainerIdentRecCount");
                sb.Append(",T.OriginalContainerIdentFileStatus");
                sb.Append(",T.MDPresentationCategory");
                sb.Append(",T.OriginalSoftwareVendorName");
                sb.Append(",T.OriginalSoftwareProductName");
                sb.Append(",T.OriginalSoftwareVersion");
                sb.Append(",T.OriginalSoftwareVendorEmail");
                sb.Append(",T.MDSoftwareVendorName");
                sb.Append(",T.MDSoftwareProductName");
                sb.Append(",T.MDSoftwareversion");
                sb.Append(",T.MDSoftwareVendorEMail");
                sb.Append(",T.LicensedUsersEMail");
                sb.Append(",T.EventManagerAuditCode");
                sb.Append(",T.SoftwareVendorZAPLevel");
                sb.Append(",T.ZoneMatrixDate");
                sb.Append(",T.UserOption");
                sb.Append(",T.ClosingCharacter");
                sb.Append(",T." + this.TableNameFinal + "ID");
                sb.Append(",T.LineTerminatorType");
                sb.Append(System.Environment.NewLine + "Into " + tgtTableName);
                sb.Append(System.Environment.NewLine + "From " + this.TableNameFinal + " T");
                sb.Append(System.Environment.NewLine + "Order By T." + this.TableNameFinal + "ID");
                sb.Append(System.Environment.NewLine + ";Drop Table " + this.TableNameFinal);
                sb.Append(System.Environment.NewLine + ";Exec sp_rename '" + tgtTableName + "','" + this.TableNameFinal + "'");
            }
            catch (Exception ex)
            {
                // Wraps any failure with this builder's own name for the log message.
                throw new Exception(Log.BuildLogMsg("Error", "Errors occurred.", "HDR.GetSqlCopyDataToMailDatVersion1102From1201", ex));
            }
            return sb.ToString();
        }

        /// <summary>
        /// Builds the rebuild script that adds a constant ComponentCharacteristic pair after
        /// ComponentFileStatus and selects no ManifestIndividual or ManifestSummary columns. Any
        /// source data in those Manifest columns is dropped along with the old table.
        /// </summary>
        private string GetSqlCopyDataToMailDatVersion1201From1102(string targetVersion)
        {
            StringBuilder sb = new StringBuilder(4096);
            string tgtTableName = this.TableNameFinal + "_Target";
            try
            {
                sb.Append("Select T.JobID");
                sb.Append(",'" + (targetVersion ?? string.Empty).Replace("'", "''") + "' as IDEAllianceVersion");
                sb.Append(",T.HistorySeqNumber");
                sb.Append(",T.HistoryStatus");
                sb.Append(",T.HistoricalJobID");
                sb.Append(",T.JobNumber");
                sb.Append(",T.JobName");
                sb.Append(",T.FileSource");
                sb.Append(",T.UserLicenseCode");
                sb.Append(",T.ContactName");
                sb.Append(",T.ContactPhone");
                sb.Append(",T.DatePrepared");
                sb.Append(",T.TimePrepared");
                sb.Append(",T.SegmentingCriteria");
                sb.Append(",T.SegmentRecordCount");
                sb.Append(",T.SegmentFileStatus");
                sb.Append(",T.MailPieceUnitRecCount");
                sb.Append(",T.MailPieceUnitFileStatus");
                sb.Append(",T.MPUCRelationRecCount");
                sb.Append(",T.MPUCRelationFileStatus");
                sb.Append(",T.MailerPostageRecCount");
                sb.Append(",T.MailerPostageFileStatus");
                sb.Append(",T.ComponentRecordCount");
                sb.Append(",T.ComponentFileStatus");
                // This count literal is six zeros, so the new column takes a six-character value
                // instead of the ten used by the other added counts.
                sb.Append(",'000000' as ComponentCharacteristicRecordCount");
                // Status is 'N' on every row to match the zero count beside it.
                sb.Append(",'N' as ComponentCharacteristicFileStatus");
                sb.Append(",T.ContSummaryRecCount");
                sb.Append(",T.ContSummaryFileStatus");
                sb.Append(",T.ContQuantityRecCount");
                sb.Append(",T.ContQuantityFileStatus");
                sb.Append(",T.PackQuantityRecCount");
                sb.Append(",T.PackQuantityFileStatus");
                sb.Append(",T.WalkSequenceRecCount");
                sb.Append(",T.WalkSequenceFileStatus");
                sb.Append(",T.SeedNameRecordCount");
                sb.Append(",T.SeedNameFileStatus");
                sb.Append(",T.PackageLabelRecCount");
                sb.Append(",T.PackageLabelFileStatus");
                sb.Append(",T.IJCRelationRecCount");
                sb.Append(",T.IJCRelationFileStatus");
                sb.Append(",T.PieceDetailRecCount");
                sb.Append(",T.PieceDetailFileStatus");
                // The PieceBarcode pair is read from T, so the source table must already contain
                // it.
                sb.Append(",T.PieceBarcodeRecCount");
                sb.Append(",T.PieceBarcodeFileStatus");
                sb.Append(",T.SpecialFeeRecordCount");
                sb.Append(",T.SpecialFeeFileStatus");
                // No Manifest columns are selected between SpecialFee and PostageAdj, so
                // PostageAdj comes next in the rebuilt table.
                sb.Append(",T.PostageAdjRecCount");
                sb.Append(",T.PostageAdjFileStatus");
                sb.Append(",T.PostageStatementRecCount");
                sb.Append(",T.PostageStatementFileStatus");
                sb.Append(",T.IntelligentMailRangeRecCount");
                sb.Append(",T.IntelligentMailRangeFileStatus");
                sb.Append(",T.OriginalContainerIdentRecCount");
                sb.Append(",T.OriginalContainerIdentFileStatus");
                sb.Append(",T.MDPresentationCategory");
                sb.Append(",T.OriginalSoftwareVendorName");
                sb.Append(",T.OriginalSoftwareProductName");
                sb.Append(",T.OriginalSoftwareVersion");
                sb.Append(",T.OriginalSoftwareVendorEmail");
                sb.Append(",T.MDSoftwareVendorName");
                sb.Append(",T.MDSoftwareProductName");
                sb.Append(",T.MDSoftwareversion");
                sb.Append(",T.MDSoftwareVendorEMail");
                sb.Append(",T.LicensedUsersEMail");
                sb.Append(",T.EventManagerAuditCode");
                sb.Append(",T.SoftwareVendorZAPLevel");
                sb.Append(",T.ZoneMatrixDate");
                sb.Append(",T.UserOption");
                sb.Append(",T.ClosingCharacter");
                sb.Append(",T." + this.TableNameFinal + "ID");
                sb.Append(",T.LineTerminatorType");
                sb.Append(System.Environment.NewLine + "Into " + tgtTableName);
                sb.Append(System.Environment.NewLine + "From " + this.TableNameFinal + " T");
                sb.Append(System.Environment.NewLine + "Order By T." + this.TableNameFinal + "ID");
                sb.Append(System.Environment.NewLine + ";Drop Table " + this.TableNameFinal);
                sb.Append(System.Environment.NewLine + ";Exec sp_rename '" + tgtTableName + "','" + this.TableNameFinal + "'");
            }
            catch (Exception ex)
            {
                // Wraps any failure with this builder's own name for the log message.
                throw new Exception(Log.BuildLogMsg("Error", "Errors occurred.", "HDR.GetSqlCopyDataToMailDatVersion1201From1102", ex));
            }
            return sb.ToString();
        }

        /// <summary>
        /// Builds the rebuild script with the same column list and order as
        /// GetSqlCopyDataToMailDatVersion1201From1102. The difference is that the
        /// ComponentCharacteristic pair is read from T rather than defaulted, so existing values
        /// survive. Source columns this list does not name are dropped with the old table.
        /// </summary>
        private string GetSqlCopyDataToMailDatVersion1201From1202(string targetVersion)
        {
            StringBuilder sb = new StringBuilder(4096);
            string tgtTableName = this.TableNameFinal + "_Target";
            try
            {
                sb.Append("Select T.JobID");
                sb.Append(",'" + (targetVersion ?? string.Empty).Replace("'", "''") + "' as IDEAllianceVersion");
                sb.Append(",T.HistorySeqNumber");
                sb.Append(",T.HistoryStatus");
                sb.Append(",T.HistoricalJobID");
                sb.Append(",T.JobNumber");
                sb.Append(",T.JobName");
                sb.Append(",T.FileSource");
                sb.Append(",T.UserLicenseCode");
                sb.Append(",T.ContactName");
                sb.Append(",T.ContactPhone");
                sb.Append(",T.DatePrepared");
                sb.Append(",T.TimePrepared");
                sb.Append(",T.SegmentingCriteria");
                sb.Append(",T.SegmentRecordCount");
                sb.Append(",T.SegmentFileStatus");
                sb.Append(",T.MailPieceUnitRecCount");
                sb.Append(",T.MailPieceUnitFileStatus");
                sb.Append(",T.MPUCRelationRecCount");
                sb.Append(",T.MPUCRelationFileStatus");
                sb.Append(",T.MailerPostageRecCount");
                sb.Append(",T.MailerPostageFileStatus");
                sb.Append(",T.ComponentRecordCount");
                sb.Append(",T.ComponentFileStatus");
                // Read from T, so the source table must already have both ComponentCharacteristic
                // columns, or the SELECT INTO fails.
                sb.Append(",T.ComponentCharacteristicRecordCount");
                sb.Append(",T.ComponentCharacteristicFileStatus");
                sb.Append(",T.ContSummaryRecCount");
                sb.Append(",T.ContSummaryFileStatus");
                sb.Append(",T.ContQuantityRecCount");
                sb.Append(",T.ContQuantityFileStatus");
                sb.Append(",T.PackQuantityRecCount");
                sb.Append(",T.PackQuantityFileStatus");
                sb.Append(",T.WalkSequenceRecCount");
                sb.Append(",T.WalkSequenceFileStatus");
                sb.Append(",T.SeedNameRecordCount");
                sb.Append(",T.SeedNameFileStatus");
                sb.Append(",T.PackageLabelRecCount");
                sb.Append(",T.PackageLabelFileStatus");
                sb.Append(",T.IJCRelationRecCount");
                sb.Append(",T.IJCRelationFileStatus");
                sb.Append(",T.PieceDetailRecCount");
                sb.Append(",T.PieceDetailFileStatus");
                sb.Append(",T.PieceBarcodeRecCount");
                sb.Append(",T.PieceBarcodeFileStatus");
                // SpecialFee is followed directly by PostageAdj, the same order
                // GetSqlCopyDataToMailDatVersion1201From1102 produces.
                sb.Append(",T.SpecialFeeRecordCount");
                sb.Append(",T.SpecialFeeFileStatus");
                sb.Append(",T.PostageAdjRecCount");
                sb.Append(",T.PostageAdjFileStatus");
                sb.Append(",T.PostageStatementRecCount");
                sb.Append(",T.PostageStatementFileStatus");
                sb.Append(",T.IntelligentMailRangeRecCount");
                sb.Append(",T.IntelligentMailRangeFileStatus");
                sb.Append(",T.OriginalContainerIdentRecCount");
                sb.Append(",T.OriginalContainerIdentFileStatus");
                sb.Append(",T.MDPresentationCategory");
                sb.Append(",T.OriginalSoftwareVendorName");
                sb.Append(",T.OriginalSoftwareProductName");
                sb.Append(",T.OriginalSoftwareVersion");
                sb.Append(",T.OriginalSoftwareVendorEmail");
                sb.Append(",T.MDSoftwareVendorName");
                sb.Append(",T.MDSoftwareProductName");
                sb.Append(",T.MDSoftwareversion");
                sb.Append(",T.MDSoftwareVendorEMail");
                sb.Append(",T.LicensedUsersEMail");
                sb.Append(",T.EventManagerAuditCode");
                sb.Append(",T.SoftwareVendorZAPLevel");
                sb.Append(",T.ZoneMatrixDate");
                sb.Append(",T.UserOption");
                sb.Append(",T.ClosingCharacter");
                // The key column is copied here, and the Order By below uses the same derived
                // name.
                sb.Append(",T." + this.TableNameFinal + "ID");
                sb.Append(",T.LineTerminatorType");
                sb.Append(System.Environment.NewLine + "Into " + tgtTableName);
                sb.Append(System.Environment.NewLine + "From " + this.TableNameFinal + " T");
                sb.Append(System.Environment.NewLine + "Order By T." + this.TableNameFinal + "ID");
                sb.Append(System.Environment.NewLine + ";Drop Table " + this.TableNameFinal);
                // Renaming the new table last leaves TableNameFinal holding the rebuilt rows once
                // the whole batch has run.
                sb.Append(System.Environment.NewLine + ";Exec sp_rename '" + tgtTableName + "','" + this.TableNameFinal + "'");
            }
            catch (Exception ex)
            {
                // Wraps any failure with this builder's own name for the log message.
                throw new Exception(Log.BuildLogMsg("Error", "Errors occurred.", "HDR.GetSqlCopyDataToMailDatVersion1201From1202", ex));
            }
            return sb.ToString();
        }
    }
}
