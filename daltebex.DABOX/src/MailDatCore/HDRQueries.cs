/*
 * Builds T-SQL batches that rewrite a table in place into another column layout. Each private
 * method selects every row of the table named by TableNameFinal into a new work table, whose name
 * adds "_Target". The select list decides which columns survive, in what order, and which get
 * constant fill values. The batch then drops the old table and renames the work table to the old
 * name, so the copy must come before the drop, and the drop must come before the rename, which
 * needs the freed name. All six methods share this skeleton, stamp the passed version string into
 * IDEAllianceVersion for every row, and wrap any exception in one whose message comes from
 * Log.BuildLogMsg. The methods only return text; nothing here runs it.
 */
namespace daltebex.DABOX.MailDatCore
{
    using System;

    using daltebex.Helpers.Misc;

    public abstract partial class HDR : MailDatTableImportBase
    {
        /// <summary>
        /// Build Sql to copy from MailDat Version 12.0.1 to 12.0.2
        /// 3.2.1 To 3.2.1.1
        /// </summary>
        /// <param name="targetVersion"></param>
        /// <returns></returns>
        private string GetSqlCopyDataToMailDatVersion1202From1201(string targetVersion)
        {
            // The 4096-character capacity is only a sizing hint; the builder grows if the select
            // list outgrows it.
            var sbSQL = new System.Text.StringBuilder(4096);
            // For a table named X the work table is X_Target. Select Into creates this table, so a
            // leftover table with that name makes the copy fail before anything else happens to
            // the original.
            var workTableName = TableNameFinal + "_Target";

            // Only string building happens inside the try, so the catch below sees only failures
            // while the text is assembled, never failures from running the SQL.
            try
            {
                // Select Into creates the new table's columns in the order listed here, so this
                // list fixes the column order of the result. Any source column left out of the
                // list does not exist in the new table, and its data is gone once the old table is
                // dropped.
                sbSQL.Append("Select T.JobID");
                // The version is written as a quoted literal, not read from T, so every row gets
                // the same value. Null becomes an empty literal, and each single quote is doubled
                // so the literal stays closed; for example x'y becomes 'x''y'.
                sbSQL.Append(",'" + (targetVersion ?? string.Empty).Replace("'", "''") + "' as IDEAllianceVersion");
                // Columns read with the T prefix are looked up by name, so each must exist in the
                // source table under exactly this name, or the statement fails.
                sbSQL.Append(",T.HistorySeqNumber");
                sbSQL.Append(",T.HistoryStatus");
                sbSQL.Append(",T.HistoricalJobID");
                
                sbSQL.Append(",T.JobNumber");
                sbSQL.Append(",T.JobName");
                sbSQL.Append(",T.FileSource");
                sbSQL.Append(",T.UserLicenseCode");
                sbSQL.Append(",T.ContactName");

                sbSQL.Append(",T.ContactPhone");
                sbSQL.Append(",T.DatePrepared");
                sbSQL.Append(",T.TimePrepared");
                sbSQL.Append(",T.SegmentingCriteria");
                sbSQL.Append(",T.SegmentRecordCount");

                sbSQL.Append(",T.SegmentFileStatus");
                sbSQL.Append(",T.MailPieceUnitRecCount");
                sbSQL.Append(",T.MailPieceUnitFileStatus");
                sbSQL.Append(",T.MPUCRelationRecCount");
                sbSQL.Append(",T.MPUCRelationFileStatus");

                sbSQL.Append(",T.MailerPostageRecCount");
                sbSQL.Append(",T.MailerPostageFileStatus");
                sbSQL.Append(",T.ComponentRecordCount");
                sbSQL.Append(",T.ComponentFileStatus");
                sbSQL.Append(",T.ComponentCharacteristicRecordCount");

                sbSQL.Append(",T.ComponentCharacteristicFileStatus");
                sbSQL.Append(",T.ContSummaryRecCount");
                sbSQL.Append(",T.ContSummaryFileStatus");
                sbSQL.Append(",T.ContQuantityRecCount");
                sbSQL.Append(",T.ContQuantityFileStatus");

                sbSQL.Append(",T.PackQuantityRecCount");
                sbSQL.Append(",T.PackQuantityFileStatus");
                sbSQL.Append(",T.WalkSequenceRecCount");
                sbSQL.Append(",T.WalkSequenceFileStatus");
                sbSQL.Append(",T.SeedNameRecordCount");

                sbSQL.Append(",T.SeedNameFileStatus");
                sbSQL.Append(",T.PackageLabelRecCount");
                sbSQL.Append(",T.PackageLabelFileStatus");
                sbSQL.Append(",T.IJCRelationRecCount");
                sbSQL.Append(",T.IJCRelationFileStatus");

                sbSQL.Append(",T.PieceDetailRecCount");
                sbSQL.Append(",T.PieceDetailFileStatus");
                sbSQL.Append(",T.PieceBarcodeRecCount");
                sbSQL.Append(",T.PieceBarcodeFileStatus");
                sbSQL.Append(",T.SpecialFeeRecordCount");

                sbSQL.Append(",T.SpecialFeeFileStatus");
                sbSQL.Append(",T.PostageAdjRecCount");
                sbSQL.Append(",T.PostageAdjFileStatus");
                sbSQL.Append(",T.PostageStatementRecCount");
                sbSQL.Append(",T.PostageStatementFileStatus");
                
                // Both IntelligentMailRange columns are copied from T here; the method that writes
                // the same layout from the other direction fills them with constants instead.
                sbSQL.Append(",T.IntelligentMailRangeRecCount");
                sbSQL.Append(",T.IntelligentMailRangeFileStatus");
                sbSQL.Append(",T.OriginalContainerIdentRecCount");
                sbSQL.Append(",T.OriginalContainerIdentFileStatus");
                sbSQL.Append(",T.MDPresentationCategory");

                sbSQL.Append(",T.OriginalSoftwareVendorName");
                sbSQL.Append(",T.OriginalSoftwareProductName");
                sbSQL.Append(",T.OriginalSoftwareVersion");
                sbSQL.Append(",T.OriginalSoftwareVendorEmail");
                sbSQL.Append(",T.MDSoftwareVendorName");

                sbSQL.Append(",T.MDSoftwareProductName");
                sbSQL.Append(",T.MDSoftwareversion");
                sbSQL.Append(",T.MDSoftwareVendorEMail");
                sbSQL.Append(",T.LicensedUsersEMail");
                sbSQL.Append(",T.EventManagerAuditCode");

                sbSQL.Append(",T.SoftwareVendorZAPLevel");
                sbSQL.Append(",T.ZoneMatrixDate");
                // InformationExchange is not read from T here. Every row gets a one-space literal,
                // so the new column takes the type and width of that literal rather than of any
                // source column.
                sbSQL.Append(",' ' as InformationExchange");
                sbSQL.Append(",T.UserOption");
                sbSQL.Append(",T.ClosingCharacter");

                // The key column name is built from the table name, so for table X this selects
                // T.XID. The same expression drives the Order By below.
                sbSQL.Append(",T." + TableNameFinal + "ID");
                sbSQL.Append(",T.LineTerminatorType");
                // Each clause starts on a new line, which keeps the keywords from running into the
                // last column name.
                sbSQL.Append(Environment.NewLine + "Into " + workTableName);
                // The alias T matches the T prefix used on every column above.
                sbSQL.Append(Environment.NewLine + "From " + TableNameFinal + " T");
                // Rows are read in ascending key order for the copy.
                sbSQL.Append(Environment.NewLine + "Order By T." + TableNameFinal + "ID");

                // The leading semicolon ends the Select Into. The drop is placed after the copy so
                // the rows are already in the work table before the original goes away.
                sbSQL.Append(Environment.NewLine + ";Drop Table " + TableNameFinal);
                // sp_rename is called through Exec because it is not the first statement of the
                // batch. Both names are placed inside quoted literals unchanged, so they reach the
                // procedure exactly as TableNameFinal and workTableName hold them.
                sbSQL.Append(Environment.NewLine + ";Exec sp_rename '" + workTableName + "','" + TableNameFinal + "'");
            }
            catch (Exception exc)
            {
                // Any exception is replaced by a new Exception whose message Log.BuildLogMsg
                // builds from these four arguments. The caught exception is passed only to
                // BuildLogMsg and is not set as InnerException.
                throw new Exception(Log.BuildLogMsg("Error"
                    , "Errors occurred."
                    , "HDR.GetSqlCopyDataToMailDatVersion1202From1201"
                    , exc));
            }
            // The text holds three statements: the Select Into, the Drop Table and the sp_rename
            // call.
            return sbSQL.ToString();
        }


        /// <summary>
        /// Build Sql to copy from MailDat Version 13.0.1 to 12.0.2
        /// 4.1 To 3.2.1.1
        /// </summary>
        /// <param name="targetVersion"></param>
        /// <returns></returns>
        private string GetSqlCopyDataToMailDatVersion1202From1301(string targetVersion)
        {
            var sbSQL = new System.Text.StringBuilder(4096);
            // This is the same X_Target name every method here uses, so a work table left behind
            // by any of them blocks this one as well.
            var workTableName = TableNameFinal + "_Target";
            
            try
            {
                // This list has the same columns in the same order as
                // GetSqlCopyDataToMailDatVersion1202From1201 produces. The only differences are
                // the two IntelligentMailRange columns, which are constants here, and
                // InformationExchange, which is read from T.
                sbSQL.Append("Select T.JobID");
                sbSQL.Append(",'" + (targetVersion ?? string.Empty).Replace("'", "''") + "' as IDEAllianceVersion");
                sbSQL.Append(",T.HistorySeqNumber");
                sbSQL.Append(",T.HistoryStatus");
                sbSQL.Append(",T.HistoricalJobID");
                
                sbSQL.Append(",T.JobNumber");
                sbSQL.Append(",T.JobName");
                sbSQL.Append(",T.FileSource");
                sbSQL.Append(",T.UserLicenseCode");
                sbSQL.Append(",T.ContactName");

                sbSQL.Append(",T.ContactPhone");
                sbSQL.Append(",T.DatePrepared");
                sbSQL.Append(",T.TimePrepared");
                sbSQL.Append(",T.SegmentingCriteria");
                sbSQL.Append(",T.SegmentRecordCount");

                sbSQL.Append(",T.SegmentFileStatus");
                sbSQL.Append(",T.MailPieceUnitRecCount");
                sbSQL.Append(",T.MailPieceUnitFileStatus");
                sbSQL.Append(",T.MPUCRelationRecCount");
                sbSQL.Append(",T.MPUCRelationFileStatus");

                sbSQL.Append(",T.MailerPostageRecCount");
                sbSQL.Append(",T.MailerPostageFileStatus");
                sbSQL.Append(",T.ComponentRecordCount");
                sbSQL.Append(",T.ComponentFileStatus");
                sbSQL.Append(",T.ComponentCharacteristicRecordCount");

                sbSQL.Append(",T.ComponentCharacteristicFileStatus");
                sbSQL.Append(",T.ContSummaryRecCount");
                sbSQL.Append(",T.ContSummaryFileStatus");
                sbSQL.Append(",T.ContQuantityRecCount");
                sbSQL.Append(",T.ContQuantityFileStatus");

                sbSQL.Append(",T.PackQuantityRecCount");
                sbSQL.Append(",T.PackQuantityFileStatus");
                sbSQL.Append(",T.WalkSequenceRecCount");
                sbSQL.Append(",T.WalkSequenceFileStatus");
                sbSQL.Append(",T.SeedNameRecordCount");

                sbSQL.Append(",T.SeedNameFileStatus");
                sbSQL.Append(",T.PackageLabelRecCount");
                sbSQL.Append(",T.PackageLabelFileStatus");
                sbSQL.Append(",T.IJCRelationRecCount");
                sbSQL.Append(",T.IJCRelationFileStatus");

                sbSQL.Append(",T.PieceDetailRecCount");
                sbSQL.Append(",T.PieceDetailFileStatus");
                sbSQL.Append(",T.PieceBarcodeRecCount");
                sbSQL.Append(",T.PieceBarcodeFileStatus");
                sbSQL.Append(",T.SpecialFeeRecordCount");

                sbSQL.Append(",T.SpecialFeeFileStatus");
                sbSQL.Append(",T.PostageAdjRecCount");
                sbSQL.Append(",T.PostageAdjFileStatus");
                sbSQL.Append(",T.PostageStatementRecCount");
                sbSQL.Append(",T.PostageStatementFileStatus");

                // The literal, not a source column, fixes this column's type. Every row gets ten
                // zeros, and the new column is ten characters wide.
                sbSQL.Append(",'0000000000' as IntelligentMailRangeRecCount"); // Default Value
                // Every row gets the constant 'N' beside the zero count above, whatever status the
                // source row held.
                sbSQL.Append(",'N' as IntelligentMailRangeFileStatus"); // Default Value
                sbSQL.Append(",T.OriginalContainerIdentRecCount");
                sbSQL.Append(",T.OriginalContainerIdentFileStatus");
                sbSQL.Append(",T.MDPresentationCategory");

                sbSQL.Append(",T.OriginalSoftwareVendorName");
                sbSQL.Append(",T.OriginalSoftwareProductName");
                sbSQL.Append(",T.OriginalSoftwareVersion");
                sbSQL.Append(",T.OriginalSoftwareVendorEmail");
                sbSQL.Append(",T.MDSoftwareVendorName");

                sbSQL.Append(",T.MDSoftwareProductName");
                sbSQL.Append(",T.MDSoftwareversion");
                sbSQL.Append(",T.MDSoftwareVendorEMail");
                sbSQL.Append(",T.LicensedUsersEMail");
                sbSQL.Append(",T.EventManagerAuditCode");

                sbSQL.Append(",T.SoftwareVendorZAPLevel");
                sbSQL.Append(",T.ZoneMatrixDate");
                // Unlike GetSqlCopyDataToMailDatVersion1202From1201, InformationExchange is read
                // from T here, so the source table must already have that column.
                sbSQL.Append(",T.InformationExchange");
                sbSQL.Append(",T.UserOption");
                sbSQL.Append(",T.ClosingCharacter");

                // The key column is carried over unchanged, so row identity survives the rewrite.
                sbSQL.Append(",T." + TableNameFinal + "ID");
                sbSQL.Append(",T.LineTerminatorType");
                sbSQL.Append(Environment.NewLine + "Into " + workTableName);
                sbSQL.Append(Environment.NewLine + "From " + TableNameFinal + " T");
                sbSQL.Append(Environment.NewLine + "Order By T." + TableNameFinal + "ID");

                // The steps after the select list are identical to the other methods; only the
                // columns before them differ.
                sbSQL.Append(Environment.NewLine + ";Drop Table " + TableNameFinal);
                sbSQL.Append(Environment.NewLine + ";Exec sp_rename '" + workTableName + "','" + TableNameFinal + "'");
            }
            catch (Exception exc)
            {
                // The wrapping is the same as in the other methods; only the method-name string
                // differs, which lets the message tell which conversion failed.
                throw new Exception(Log.BuildLogMsg("Error"
                    , "Errors occurred."
                    , "HDR.GetSqlCopyDataToMailDatVersion1202From1301"
                    , exc));
            }
            return sbSQL.ToString();
        }

        /// <summary>
        /// Build Sql to copy from MailDat Version 12.0.2 to 13.0.1
        /// 3.2.1.1 To 4.1
        /// </summary>
        /// <param name="targetVersion"></param>
        /// <returns></returns>
        private string GetSqlCopyDataToMailDatVersion1301From1202(string targetVersion)
        {
            var sbSQL = new System.Text.StringBuilder(4096);
            // The work table name depends only on TableNameFinal, not on the versions involved.
            var workTableName = TableNameFinal + "_Target";

            try
            {
                // This list adds three columns that are not read from T. It also stops reading the
                // two IntelligentMailRange columns, so those are absent from the new table and
                // their values are lost with the drop.
                sbSQL.Append("Select T.JobID");
                sbSQL.Append(",'" + (targetVersion ?? string.Empty).Replace("'", "''") + "' as IDEAllianceVersion");
                sbSQL.Append(",T.HistorySeqNumber");
                sbSQL.Append(",T.HistoryStatus");
                sbSQL.Append(",T.HistoricalJobID");
                
                sbSQL.Append(",T.JobNumber");
                sbSQL.Append(",T.JobName");
                sbSQL.Append(",T.FileSource");
                sbSQL.Append(",T.UserLicenseCode");
                sbSQL.Append(",T.ContactName");

                sbSQL.Append(",T.ContactPhone");
                sbSQL.Append(",T.DatePrepared");
                sbSQL.Append(",T.TimePrepared");
                sbSQL.Append(",T.SegmentingCriteria");
                sbSQL.Append(",T.SegmentRecordCount");

                sbSQL.Append(",T.SegmentFileStatus");
                sbSQL.Append(",T.MailPieceUnitRecCount");
                sbSQL.Append(",T.MailPieceUnitFileStatus");
                sbSQL.Append(",T.MPUCRelationRecCount");
                sbSQL.Append(",T.MPUCRelationFileStatus");

                sbSQL.Append(",T.MailerPostageRecCount");
                sbSQL.Append(",T.MailerPostageFileStatus");
                sbSQL.Append(",T.ComponentRecordCount");
                sbSQL.Append(",T.ComponentFileStatus");
                sbSQL.Append(",T.ComponentCharacteristicRecordCount");

                sbSQL.Append(",T.ComponentCharacteristicFileStatus");
                sbSQL.Append(",T.ContSummaryRecCount");
                sbSQL.Append(",T.ContSummaryFileStatus");
                sbSQL.Append(",T.ContQuantityRecCount");
                sbSQL.Append(",T.ContQuantityFileStatus");

                sbSQL.Append(",T.PackQuantityRecCount");
                sbSQL.Append(",T.PackQuantityFileStatus");
                sbSQL.Append(",T.WalkSequenceRecCount");
                sbSQL.Append(",T.WalkSequenceFileStatus");
                sbSQL.Append(",T.SeedNameRecordCount");

                sbSQL.Append(",T.SeedNameFileStatus");
                sbSQL.Append(",T.PackageLabelRecCount");
                sbSQL.Append(",T.PackageLabelFileStatus");
                sbSQL.Append(",T.IJCRelationRecCount");
                sbSQL.Append(",T.IJCRelationFileStatus");

                sbSQL.Append(",T.PieceDetailRecCount");
                sbSQL.Append(",T.PieceDetailFileStatus");
                sbSQL.Append(",T.PieceBarcodeRecCount");
                sbSQL.Append(",T.PieceBarcodeFileStatus");
                sbSQL.Append(",T.SpecialFeeRecordCount");

                sbSQL.Append(",T.SpecialFeeFileStatus");
                sbSQL.Append(",T.PostageAdjRecCount");
                sbSQL.Append(",T.PostageAdjFileStatus");
                sbSQL.Append(",T.PostageStatementRecCount");
                sbSQL.Append(",T.PostageStatementFileStatus");

                // With the IntelligentMailRange pair gone, the OriginalContainerIdent pair now
                // follows PostageStatement directly, ahead of the new UncodedParcelAddress pair.
                sbSQL.Append(",T.OriginalContainerIdentRecCount");
                sbSQL.Append(",T.OriginalContainerIdentFileStatus");
                // Six zeros make a six-character column, narrower than the ten-zero literal
                // GetSqlCopyDataToMailDatVersion1202From1301 uses for
                // IntelligentMailRangeRecCount.
                sbSQL.Append(",'000000' as UncodedParcelAddressRecordCount"); // Defaulting missing value
                // The 'N' beside it is the same for every row.
                sbSQL.Append(",'N' as UncodedParcelAddressFileStatus"); // Defaulting missing value
                sbSQL.Append(",T.MDPresentationCategory");
                sbSQL.Append(",T.OriginalSoftwareVendorName");
                sbSQL.Append(",T.OriginalSoftwareProductName");

                sbSQL.Append(",T.OriginalSoftwareVersion");
                sbSQL.Append(",T.OriginalSoftwareVendorEmail");
                sbSQL.Append(",T.MDSoftwareVendorName");
                sbSQL.Append(",T.MDSoftwareProductName");
                sbSQL.Append(",T.MDSoftwareversion");

                sbSQL.Append(",T.MDSoftwareVendorEMail");
                sbSQL.Append(",T.LicensedUsersEMail");
                sbSQL.Append(",T.EventManagerAuditCode");
                sbSQL.Append(",T.SoftwareVendorZAPLevel");
                sbSQL.Append(",T.ZoneMatrixDate");
                // Space(12) returns twelve blanks, so every row gets an all-blank eDocSenderCRID.
                // It sits between ZoneMatrixDate and InformationExchange, and that position
                // carries into the new table.
                sbSQL.Append(",Space(12) as eDocSenderCRID"); // Defaulting missing value

                // InformationExchange is read from T, so the source table must have it.
                sbSQL.Append(",T.InformationExchange");
                sbSQL.Append(",T.UserOption");
                sbSQL.Append(",T.ClosingCharacter");
                // The key column follows ClosingCharacter and precedes LineTerminatorType, the
                // same order as in every other method.
                sbSQL.Append(",T." + TableNameFinal + "ID");
                sbSQL.Append(",T.LineTerminatorType");
                sbSQL.Append(Environment.NewLine + "Into " + workTableName);
                sbSQL.Append(Environment.NewLine + "From " + TableNameFinal + " T");
                sbSQL.Append(Environment.NewLine + "Order By T." + TableNameFinal + "ID");

                sbSQL.Append(Environment.NewLine + ";Drop Table " + TableNameFinal);
                sbSQL.Append(Environment.NewLine + ";Exec sp_rename '" + workTableName + "','" + TableNameFinal + "'");
            }
            catch (Exception exc)
            {
                // The only difference from the other catch blocks is the method-name string.
                throw new Exception(Log.BuildLogMsg("Error"
                    , "Errors occurred."
                    , "HDR.GetSqlCopyDataToMailDatVersion1301From1202"
                    , exc));
            }
            return sbSQL.ToString();
        }


        /// <summary>
        /// Build Sql to copy from MailDat Version 14.0.2 to 13.0.1
        /// 5.1 To 4.1
        /// </summary>
        /// <param name="targetVersion"></param>
        /// <returns></returns>
        private string GetSqlCopyDataToMailDatVersion1301From1402(string targetVersion)
        {
            var sbSQL = new System.Text.StringBuilder(4096);
            // The same naming rule as the other methods applies: the live table name plus
            // "_Target".
            var workTableName = TableNameFinal + "_Target";

            try
            {
                // Six columns in this list are constants rather than reads from T:
                // SegmentingCriteria, the PackageLabel pair, the PostageStatement pair and
                // EventManagerAuditCode. The SpecialFeeBarcode pair is not selected at all, so it
                // is absent from the new table.
                sbSQL.Append("Select T.JobID");
                sbSQL.Append(",'" + (targetVersion ?? string.Empty).Replace("'", "''") + "' as IDEAllianceVersion");
                sbSQL.Append(",T.HistorySeqNumber");
                sbSQL.Append(",T.HistoryStatus");
                sbSQL.Append(",T.HistoricalJobID");
                
                sbSQL.Append(",T.JobNumber");
                sbSQL.Append(",T.JobName");
                sbSQL.Append(",T.FileSource");
                sbSQL.Append(",T.UserLicenseCode");
                sbSQL.Append(",T.ContactName");

                sbSQL.Append(",T.ContactPhone");
                sbSQL.Append(",T.DatePrepared");
                sbSQL.Append(",T.TimePrepared");
                // A single-space literal gives every row a one-character blank SegmentingCriteria.
                sbSQL.Append(",' ' as SegmentingCriteria"); // Defaulting missing value
                sbSQL.Append(",T.SegmentRecordCount");

                sbSQL.Append(",T.SegmentFileStatus");
                sbSQL.Append(",T.MailPieceUnitRecCount");
                sbSQL.Append(",T.MailPieceUnitFileStatus");
                sbSQL.Append(",T.MPUCRelationRecCount");
                sbSQL.Append(",T.MPUCRelationFileStatus");

                sbSQL.Append(",T.MailerPostageRecCount");
                sbSQL.Append(",T.MailerPostageFileStatus");
                sbSQL.Append(",T.ComponentRecordCount");
                sbSQL.Append(",T.ComponentFileStatus");
                sbSQL.Append(",T.ComponentCharacteristicRecordCount");

                sbSQL.Append(",T.ComponentCharacteristicFileStatus");
                sbSQL.Append(",T.ContSummaryRecCount");
                sbSQL.Append(",T.ContSummaryFileStatus");
                sbSQL.Append(",T.ContQuantityRecCount");
                sbSQL.Append(",T.ContQuantityFileStatus");

                sbSQL.Append(",T.PackQuantityRecCount");
                sbSQL.Append(",T.PackQuantityFileStatus");
                sbSQL.Append(",T.WalkSequenceRecCount");
                sbSQL.Append(",T.WalkSequenceFileStatus");
                sbSQL.Append(",T.SeedNameRecordCount");

                sbSQL.Append(",T.SeedNameFileStatus");
                // The lengths of these zero literals differ: eight here, six for
                // PostageStatementRecCount below, and ten in other methods. Each literal's length
                // becomes that column's width in the new table.
                sbSQL.Append(",'00000000' as PackageLabelRecCount"); // Defaulting missing value
                // 'N' is written for every row beside the eight-zero count.
                sbSQL.Append(",'N' as PackageLabelFileStatus"); // Defaulting missing value
                sbSQL.Append(",T.IJCRelationRecCount");
                sbSQL.Append(",T.IJCRelationFileStatus");

                sbSQL.Append(",T.PieceDetailRecCount");
                sbSQL.Append(",T.PieceDetailFileStatus");
                sbSQL.Append(",T.PieceBarcodeRecCount");
                sbSQL.Append(",T.PieceBarcodeFileStatus");
                sbSQL.Append(",T.SpecialFeeRecordCount");

                sbSQL.Append(",T.SpecialFeeFileStatus");
                sbSQL.Append(",T.PostageAdjRecCount");
                sbSQL.Append(",T.PostageAdjFileStatus");
                // Every row gets a six-character zero count, again paired with a constant 'N'.
                sbSQL.Append(",'000000' as PostageStatementRecCount"); // Defaulting missing value
                sbSQL.Append(",'N' as PostageStatementFileStatus"); // Defaulting missing value

                sbSQL.Append(",T.OriginalContainerIdentRecCount");
                sbSQL.Append(",T.OriginalContainerIdentFileStatus");
                // The UncodedParcelAddress pair is read from T, so the source table must already
                // have both columns.
                sbSQL.Append(",T.UncodedParcelAddressRecordCount");
                sbSQL.Append(",T.UncodedParcelAddressFileStatus");
                sbSQL.Append(",T.MDPresentationCategory");

                sbSQL.Append(",T.OriginalSoftwareVendorName");
                sbSQL.Append(",T.OriginalSoftwareProductName");
                sbSQL.Append(",T.OriginalSoftwareVersion");
                sbSQL.Append(",T.OriginalSoftwareVendorEmail");
                sbSQL.Append(",T.MDSoftwareVendorName");

                sbSQL.Append(",T.MDSoftwareProductName");
                sbSQL.Append(",T.MDSoftwareversion");
                sbSQL.Append(",T.MDSoftwareVendorEMail");
                // LicensedUsersEMail is read by name, so placing it here, after
                // MDSoftwareVendorEMail, sets its position in the new table regardless of where it
                // sits in the source.
                sbSQL.Append(",T.LicensedUsersEMail");
                // Space(1) gives every row a single blank character.
                sbSQL.Append(",Space(1) as EventManagerAuditCode"); // Defaulting missing value

                sbSQL.Append(",T.SoftwareVendorZAPLevel");
                sbSQL.Append(",T.ZoneMatrixDate");
                // eDocSenderCRID is read from T here rather than created as blanks, as
                // GetSqlCopyDataToMailDatVersion1301From1202 does.
                sbSQL.Append(",T.eDocSenderCRID");
                sbSQL.Append(",T.InformationExchange");
                sbSQL.Append(",T.UserOption");

                sbSQL.Append(",T.ClosingCharacter");
                sbSQL.Append(",T." + TableNameFinal + "ID");
                sbSQL.Append(",T.LineTerminatorType");
                // Select Into builds the work table's column types from the expressions above, so
                // the constant columns take their types from their literals.
                sbSQL.Append(Environment.NewLine + "Into " + workTableName);
                sbSQL.Append(Environment.NewLine + "From " + TableNameFinal + " T");
                sbSQL.Append(Environment.NewLine + "Order By T." + TableNameFinal + "ID");

                // After the drop, only the work table holds the rows until the rename below gives
                // it the old name.
                sbSQL.Append(Environment.NewLine + ";Drop Table " + TableNameFinal);
                sbSQL.Append(Environment.NewLine + ";Exec sp_rename '" + workTableName + "','" + TableNameFinal + "'");
            }
            catch (Exception exc)
            {
                // Same wrapping as elsewhere, naming this method in the message.
                throw new Exception(Log.BuildLogMsg("Error"
                    , "Errors occurred."
                    , "HDR.GetSqlCopyDataToMailDatVersion1301From1402"
                    , exc));
            }
            return sbSQL.ToString();
        }

        /// <summary>
        /// Build Sql to copy from MailDat Version 13.0.1 to 14.0.2
        /// 4.1 To 5.1
        /// </summary>
        /// <param name="targetVersion"></param>
        /// <returns></returns>
        private string GetSqlCopyDataToMailDatVersion1402From1301(string targetVersion)
        {
            var sbSQL = new System.Text.StringBuilder(4096);
            // The work table name again comes only from TableNameFinal.
            var workTableName = TableNameFinal + "_Target";

            try
            {
                // This runs the opposite direction to GetSqlCopyDataToMailDatVersion1301From1402.
                // Most of the columns that method fills with constants are not selected here, and
                // the SpecialFeeBarcode pair is added as constants.
                sbSQL.Append("Select T.JobID");
                sbSQL.Append(",'" + (targetVersion ?? string.Empty).Replace("'", "''") + "' as IDEAllianceVersion");
                sbSQL.Append(",T.HistorySeqNumber");
                sbSQL.Append(",T.HistoryStatus");
                sbSQL.Append(",T.HistoricalJobID");
                
                sbSQL.Append(",T.JobNumber");
                sbSQL.Append(",T.JobName");
                sbSQL.Append(",T.FileSource");
                sbSQL.Append(",T.UserLicenseCode");
                sbSQL.Append(",T.ContactName");

                sbSQL.Append(",T.ContactPhone");
                // LicensedUsersEMail moves up to follow ContactPhone. SegmentingCriteria, which
                // follows TimePrepared in the other layouts, is not selected, so its data is not
                // carried into the new table.
                sbSQL.Append(",T.LicensedUsersEMail");
                sbSQL.Append(",T.DatePrepared");
                sbSQL.Append(",T.TimePrepared");
                sbSQL.Append(",T.SegmentRecordCount");

                sbSQL.Append(",T.SegmentFileStatus");
                sbSQL.Append(",T.MailPieceUnitRecCount");
                sbSQL.Append(",T.MailPieceUnitFileStatus");
                sbSQL.Append(",T.MPUCRelationRecCount");
                sbSQL.Append(",T.MPUCRelationFileStatus");

                sbSQL.Append(",T.MailerPostageRecCount");
                sbSQL.Append(",T.MailerPostageFileStatus");
                sbSQL.Append(",T.ComponentRecordCount");
                sbSQL.Append(",T.ComponentFileStatus");
                sbSQL.Append(",T.ComponentCharacteristicRecordCount");

                sbSQL.Append(",T.ComponentCharacteristicFileStatus");
                sbSQL.Append(",T.ContSummaryRecCount");
                sbSQL.Append(",T.ContSummaryFileStatus");
                sbSQL.Append(",T.ContQuantityRecCount");
                sbSQL.Append(",T.ContQuantityFileStatus");

                sbSQL.Append(",T.PackQuantityRecCount");
                sbSQL.Append(",T.PackQuantityFileStatus");
                sbSQL.Append(",T.WalkSequenceRecCount");
                sbSQL.Append(",T.WalkSequenceFileStatus");
                sbSQL.Append(",T.SeedNameRecordCount");

                sbSQL.Append(",T.SeedNameFileStatus");
                // Neither PackageLabel column is selected between SeedName and IJCRelation, so
                // both are absent from the result.
                sbSQL.Append(",T.IJCRelationRecCount");
                sbSQL.Append(",T.IJCRelationFileStatus");
                sbSQL.Append(",T.PieceDetailRecCount");
                sbSQL.Append(",T.PieceDetailFileStatus");

                sbSQL.Append(",T.PieceBarcodeRecCount");
                sbSQL.Append(",T.PieceBarcodeFileStatus");
                sbSQL.Append(",T.SpecialFeeRecordCount");
                sbSQL.Append(",T.SpecialFeeFileStatus");
                sbSQL.Append(",T.PostageAdjRecCount");

                // The PostageStatement pair, which follows PostageAdj in the other layouts, is not
                // selected either.
                sbSQL.Append(",T.PostageAdjFileStatus");
                sbSQL.Append(",T.OriginalContainerIdentRecCount");
                sbSQL.Append(",T.OriginalContainerIdentFileStatus");
                // The UncodedParcelAddress pair is read from T, so the source must have it.
                sbSQL.Append(",T.UncodedParcelAddressRecordCount");
                sbSQL.Append(",T.UncodedParcelAddressFileStatus");

                // Ten zeros give every row a ten-character count column, paired with the 'N' on
                // the next line.
                sbSQL.Append(",'0000000000' as SpecialFeeBarcodeRecordCount"); // Defaulting missing value
                sbSQL.Append(",'N' as SpecialFeeBarcodeFileStatus"); // Defaulting missing value
                sbSQL.Append(",T.MDPresentationCategory");
                sbSQL.Append(",T.OriginalSoftwareVendorName");
                sbSQL.Append(",T.OriginalSoftwareProductName");

                sbSQL.Append(",T.OriginalSoftwareVersion");
                sbSQL.Append(",T.OriginalSoftwareVendorEmail");
                sbSQL.Append(",T.MDSoftwareVendorName");
                sbSQL.Append(",T.MDSoftwareProductName");
                sbSQL.Append(",T.MDSoftwareversion");

                sbSQL.Append(",T.MDSoftwareVendorEMail");
                // EventManagerAuditCode is not selected between MDSoftwareVendorEMail and
                // SoftwareVendorZAPLevel, so it is missing from the new table.
                sbSQL.Append(",T.SoftwareVendorZAPLevel");
                sbSQL.Append(",T.ZoneMatrixDate");
                // eDocSenderCRID is read from T, so the source table must have it.
                sbSQL.Append(",T.eDocSenderCRID");
                sbSQL.Append(",T.InformationExchange");

                sbSQL.Append(",T.UserOption");
                sbSQL.Append(",T.ClosingCharacter");
                // The key column keeps its place between ClosingCharacter and LineTerminatorType.
                sbSQL.Append(",T." + TableNameFinal + "ID");
                sbSQL.Append(",T.LineTerminatorType");
                sbSQL.Append(Environment.NewLine + "Into " + workTableName);
                sbSQL.Append(Environment.NewLine + "From " + TableNameFinal + " T");
                sbSQL.Append(Environment.NewLine + "Order By T." + TableNameFinal + "ID");

                sbSQL.Append(Environment.NewLine + ";Drop Table " + TableNameFinal);
                sbSQL.Append(Environment.NewLine + ";Exec sp_rename '" + workTableName + "','" + TableNameFinal + "'");
            }
            catch (Exception exc)
            {
                // The message differs from the other catch blocks only by the method-name string.
                throw new Exception(Log.BuildLogMsg("Error"
                    , "Errors occurred."
                    , "HDR.GetSqlCopyDataToMailDatVersion1402From1301"
                    , exc));
            }
            return sbSQL.ToString();
        }

        /// <summary>
        /// Build Sql to copy from MailDat Version 15.0.1 to 14.0.2
        /// 6.1 To 5.1
        /// </summary>
        /// <param name="targetVersion"></param>
        /// <returns></returns>
        private string GetSqlCopyDataToMailDatVersion1402From1501(string targetVersion)
        {
            var sbSQL = new System.Text.StringBuilder(4096);
            // The same work table name is used as by the other methods.
            var workTableName = TableNameFinal + "_Target";

            try
            {
                // No column here is a constant except IDEAllianceVersion. The list names the same
                // columns in the same order that GetSqlCopyDataToMailDatVersion1402From1301
                // produces, so rows keep their values and only the version literal changes.
                sbSQL.Append("Select T.JobID");
                sbSQL.Append(",'" + (targetVersion ?? string.Empty).Replace("'", "''") + "' as IDEAllianceVersion");
                sbSQL.Append(",T.HistorySeqNumber");
                sbSQL.Append(",T.HistoryStatus");
                sbSQL.Append(",T.HistoricalJobID");
                
                sbSQL.Append(",T.JobNumber");
                sbSQL.Append(",T.JobName");
                sbSQL.Append(",T.FileSource");
                sbSQL.Append(",T.UserLicenseCode");
                sbSQL.Append(",T.ContactName");

                sbSQL.Append(",T.ContactPhone");
                // LicensedUsersEMail stays in its place after ContactPhone, matching the layout
                // this method writes.
                sbSQL.Append(",T.LicensedUsersEMail");
                sbSQL.Append(",T.DatePrepared");
                sbSQL.Append(",T.TimePrepared");
                sbSQL.Append(",T.SegmentRecordCount");

                sbSQL.Append(",T.SegmentFileStatus");
                sbSQL.Append(",T.MailPieceUnitRecCount");
                sbSQL.Append(",T.MailPieceUnitFileStatus");
                sbSQL.Append(",T.MPUCRelationRecCount");
                sbSQL.Append(",T.MPUCRelationFileStatus");

                sbSQL.Append(",T.MailerPostageRecCount");
                sbSQL.Append(",T.MailerPostageFileStatus");
                sbSQL.Append(",T.ComponentRecordCount");
                sbSQL.Append(",T.ComponentFileStatus");
                sbSQL.Append(",T.ComponentCharacteristicRecordCount");

                sbSQL.Append(",T.ComponentCharacteristicFileStatus");
                sbSQL.Append(",T.ContSummaryRecCount");
                sbSQL.Append(",T.ContSummaryFileStatus");
                sbSQL.Append(",T.ContQuantityRecCount");
                sbSQL.Append(",T.ContQuantityFileStatus");

                sbSQL.Append(",T.PackQuantityRecCount");
                sbSQL.Append(",T.PackQuantityFileStatus");
                sbSQL.Append(",T.WalkSequenceRecCount");
                sbSQL.Append(",T.WalkSequenceFileStatus");
                sbSQL.Append(",T.SeedNameRecordCount");

                sbSQL.Append(",T.SeedNameFileStatus");
                sbSQL.Append(",T.IJCRelationRecCount");
                sbSQL.Append(",T.IJCRelationFileStatus");
                sbSQL.Append(",T.PieceDetailRecCount");
                sbSQL.Append(",T.PieceDetailFileStatus");

                sbSQL.Append(",T.PieceBarcodeRecCount");
                sbSQL.Append(",T.PieceBarcodeFileStatus");
                sbSQL.Append(",T.SpecialFeeRecordCount");
                sbSQL.Append(",T.SpecialFeeFileStatus");
                sbSQL.Append(",T.PostageAdjRecCount");

                sbSQL.Append(",T.PostageAdjFileStatus");
                sbSQL.Append(",T.OriginalContainerIdentRecCount");
                sbSQL.Append(",T.OriginalContainerIdentFileStatus");
                sbSQL.Append(",T.UncodedParcelAddressRecordCount");
                sbSQL.Append(",T.UncodedParcelAddressFileStatus");

                // The SpecialFeeBarcode pair is read from T here, whereas
                // GetSqlCopyDataToMailDatVersion1402From1301 fills it with constants, so the
                // source table must already have both columns.
                sbSQL.Append(",T.SpecialFeeBarcodeRecordCount");
                sbSQL.Append(",T.SpecialFeeBarcodeFileStatus");
                sbSQL.Append(",T.MDPresentationCategory");
                sbSQL.Append(",T.OriginalSoftwareVendorName");
                sbSQL.Append(",T.OriginalSoftwareProductName");

                sbSQL.Append(",T.OriginalSoftwareVersion");
                sbSQL.Append(",T.OriginalSoftwareVendorEmail");
                sbSQL.Append(",T.MDSoftwareVendorName");
                sbSQL.Append(",T.MDSoftwareProductName");
                sbSQL.Append(",T.MDSoftwareversion");

                sbSQL.Append(",T.MDSoftwareVendorEMail");
                sbSQL.Append(",T.SoftwareVendorZAPLevel");
                sbSQL.Append(",T.ZoneMatrixDate");
                // eDocSenderCRID and InformationExchange are both read from T, as in the other
                // methods that write this layout.
                sbSQL.Append(",T.eDocSenderCRID");
                sbSQL.Append(",T.InformationExchange");

                sbSQL.Append(",T.UserOption");
                sbSQL.Append(",T.ClosingCharacter");
                sbSQL.Append(",T." + TableNameFinal + "ID");
                sbSQL.Append(",T.LineTerminatorType");
                // Any column the source table has beyond this list is not created in the work
                // table, so it is lost once the old table is dropped.
                sbSQL.Append(Environment.NewLine + "Into " + workTableName);
                sbSQL.Append(Environment.NewLine + "From " + TableNameFinal + " T");
                sbSQL.Append(Environment.NewLine + "Order By T." + TableNameFinal + "ID");

                // The drop and the rename use the same name, so after the batch the table keeps
                // its old name with the layout set by this select list.
                sbSQL.Append(Environment.NewLine + ";Drop Table " + TableNameFinal);
                sbSQL.Append(Environment.NewLine + ";Exec sp_rename '" + workTableName + "','" + TableNameFinal + "'");
            }
            catch (Exception exc)
            {
                // Any failure while building the text is rethrown with this method's name in the
                // message.
                throw new Exception(Log.BuildLogMsg("Error"
                    , "Errors occurred."
                    , "HDR.GetSqlCopyDataToMailDatVersion1402From1501"
                    , exc));
            }
            // The returned batch has the same three-statement shape as every other method here.
            return sbSQL.ToString();
        }

    }
}
