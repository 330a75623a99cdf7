/*
 * Builds T-SQL batches that rebuild the HDR table in place so its rows move from one MailDat
 * layout to another, with one private method for each pair of layouts. Each method selects the
 * current table's columns into a new table named with a _Target suffix, and adds literal defaults
 * for columns the target layout gains. It then drops the old table and renames the new one back to
 * the old name. Columns the target layout lacks are left out of the select list, so their data is
 * lost. The methods only build and return text and share nothing but the inherited TableNameFinal.
 */
namespace daltebex.DABOX.MailDatCore
{
    using daltebex.Helpers.Data;
    using daltebex.Helpers.Misc;
    using System;
    using System.Text;

    /// <summary>
    /// MailDat HDR table
    /// </summary>
    public abstract partial class HDR : MailDatTableImportBase
    {
        /// <summary>
        /// Builds SQL that copies data to MailDat Version 1.5.1 table from 1.4.2 table
        /// </summary>
        /// <param name="targetVersion"></param>
        /// <returns></returns>
        private string GetSqlCopyDataToMailDatVersion1501From1402(string targetVersion)
        {
            // The 4096-character capacity is only a starting size. The builder grows if the
            // statement ends up longer, so adding columns cannot cut the SQL short.
            StringBuilder sb = new StringBuilder(4096);
            // Name of the scratch table the rows are copied into. For a table named Hdr it would
            // be Hdr_Target. SQL Server's SELECT INTO fails if a table with this name already
            // exists, so the batch needs that name to be free.
            string moveTableName = TableNameFinal + "_Target";

            try
            {

                // SELECT INTO creates its columns in the order they are listed, so this list fixes
                // the column order of the rebuilt table. Moving a line here moves that column in
                // the result.
                sb.Append("Select T.JobID");
                // The version is written as a string literal, not copied from the old row, so
                // every row gets the target version. Null becomes an empty string, and each single
                // quote is doubled so the value stays inside the literal: 1.5'1 becomes '1.5''1'.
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
                sb.Append(",T.LicensedUsersEMail");
                sb.Append(",T.DatePrepared");
                sb.Append(",T.TimePrepared");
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
                sb.Append(",T.IJCRelationRecCount");
                sb.Append(",T.IJCRelationFileStatus");
                sb.Append(",T.PieceDetailRecCount");
                sb.Append(",T.PieceDetailFileStatus");
                sb.Append(",T.PieceBarcodeRecCount");
                sb.Append(",T.PieceBarcodeFileStatus");
                sb.Append(",T.SpecialFeeRecordCount");
                sb.Append(",T.SpecialFeeFileStatus");
                sb.Append(",T.PostageAdjRecCount");
                sb.Append(",T.PostageAdjFileStatus");
                sb.Append(",T.OriginalContainerIdentRecCount");
                sb.Append(",T.OriginalContainerIdentFileStatus");
                sb.Append(",T.UncodedParcelAddressRecordCount");
                sb.Append(",T.UncodedParcelAddressFileStatus");
                sb.Append(",T.SpecialFeeBarcodeRecordCount");
                sb.Append(",T.SpecialFeeBarcodeFileStatus");

                // The 1.4.2 source has no extra piece detail columns, so every row gets constants:
                // a ten-character zero count and an N status. SELECT INTO takes each new column's
                // type and width from its literal, so these become ten- and one-character text
                // columns between the special fee barcode pair and MDPresentationCategory.
                sb.Append(",'0000000000' as ExtraPieceDetailRecordCount");
                sb.Append(",'N' as ExtraPieceDetailFileStatus");

                sb.Append(",T.MDPresentationCategory");
                sb.Append(",T.OriginalSoftwareVendorName");
                sb.Append(",T.OriginalSoftwareProductName");
                sb.Append(",T.OriginalSoftwareVersion");
                sb.Append(",T.OriginalSoftwareVendorEmail");
                sb.Append(",T.MDSoftwareVendorName");
                sb.Append(",T.MDSoftwareProductName");
                sb.Append(",T.MDSoftwareversion");
                sb.Append(",T.MDSoftwareVendorEMail");
                sb.Append(",T.SoftwareVendorZAPLevel");
                sb.Append(",T.ZoneMatrixDate");
                sb.Append(",T.eDocSenderCRID");
                sb.Append(",T.InformationExchange");
                sb.Append(",T.UserOption");
                sb.Append(",T.ClosingCharacter");
                // The key column's name is built from the table name, for example HdrID for a
                // table named Hdr. It is copied unchanged, so existing key values carry over into
                // the rebuilt table.
                sb.Append(",T." + TableNameFinal + "ID");
                sb.Append(",T.LineTerminatorType");

                // Rows go into the scratch table first, while the old table still exists as the
                // source of the copy.
                sb.Append(Environment.NewLine + "Into " + moveTableName);
                sb.Append(Environment.NewLine + "From " + TableNameFinal + " T");
                // Rows are read from the old table in key order as they are copied.
                sb.Append(Environment.NewLine + "Order By T." + TableNameFinal + "ID");
                // The drop comes after the copy so the source is still there to read, and it frees
                // the name for the rename below. Any column of the old table not listed above is
                // gone after this statement.
                sb.Append(Environment.NewLine + ";Drop Table " + TableNameFinal);
                // sp_rename gives the scratch table the original name, so anything reading
                // TableNameFinal afterwards finds the new layout under the same name.
                sb.Append(Environment.NewLine + ";Exec sp_rename '" + moveTableName + "','" + TableNameFinal + "'");

            }
            catch (Exception ex)
            {
                // Any exception thrown while building is rethrown as a plain Exception. Its
                // message comes from Log.BuildLogMsg tagged with this method's name, and the
                // original exception is passed along, so callers cannot catch the original
                // exception type directly.
                throw new Exception(Log.BuildLogMsg("Error", "Errors occurred.", "HDR.GetSqlCopyDataToMailDatVersion1501From1402", ex));
            }

            // Returns the batch as one string: the SELECT INTO, then the drop, then the rename.
            // The last two each start on a new line with a semicolon.
            return sb.ToString();
        }

        /// <summary>
        /// Builds SQL that copies data to MailDat Version 1.5.1 table from 1.7.1 table
        /// </summary>
        /// <param name="targetVersion"></param>
        /// <returns></returns>
        private string GetSqlCopyDataToMailDatVersion1501From1701(string targetVersion)
        {
            StringBuilder sb = new StringBuilder(4096);
            // Same _Target scratch name as in every method here, so whichever of these batches
            // runs needs that name free.
            string moveTableName = TableNameFinal + "_Target";

            try
            {

                // Downgrade: the 1.7.1 source holds SpecRevision and the ReferenceableMail count
                // and status, but none of them is listed here. Their values are lost when the old
                // table is dropped.
                sb.Append("Select T.JobID");
                // As in every method here, the target version overwrites the stored version on
                // every row, with null read as empty and quotes doubled.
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
                sb.Append(",T.LicensedUsersEMail");
                sb.Append(",T.DatePrepared");
                sb.Append(",T.TimePrepared");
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
                sb.Append(",T.IJCRelationRecCount");
                sb.Append(",T.IJCRelationFileStatus");
                sb.Append(",T.PieceDetailRecCount");
                sb.Append(",T.PieceDetailFileStatus");
                sb.Append(",T.PieceBarcodeRecCount");
                sb.Append(",T.PieceBarcodeFileStatus");
                sb.Append(",T.SpecialFeeRecordCount");
                sb.Append(",T.SpecialFeeFileStatus");
                sb.Append(",T.PostageAdjRecCount");
                sb.Append(",T.PostageAdjFileStatus");
                sb.Append(",T.OriginalContainerIdentRecCount");
                sb.Append(",T.OriginalContainerIdentFileStatus");
                sb.Append(",T.UncodedParcelAddressRecordCount");
                sb.Append(",T.UncodedParcelAddressFileStatus");
                sb.Append(",T.SpecialFeeBarcodeRecordCount");
                sb.Append(",T.SpecialFeeBarcodeFileStatus");
                // Unlike the 1.4.2 upgrade, these two columns already exist in the source and are
                // copied as they are, not replaced by constants.
                sb.Append(",T.ExtraPieceDetailRecordCount");
                sb.Append(",T.ExtraPieceDetailFileStatus");
                sb.Append(",T.MDPresentationCategory");
                sb.Append(",T.OriginalSoftwareVendorName");
                sb.Append(",T.OriginalSoftwareProductName");
                sb.Append(",T.OriginalSoftwareVersion");
                sb.Append(",T.OriginalSoftwareVendorEmail");
                sb.Append(",T.MDSoftwareVendorName");
                sb.Append(",T.MDSoftwareProductName");
                sb.Append(",T.MDSoftwareversion");
                sb.Append(",T.MDSoftwareVendorEMail");
                sb.Append(",T.SoftwareVendorZAPLevel");
                sb.Append(",T.ZoneMatrixDate");
                sb.Append(",T.eDocSenderCRID");
                sb.Append(",T.InformationExchange");
                sb.Append(",T.UserOption");
                sb.Append(",T.ClosingCharacter");
                // The key column is copied under its own name, built from the table name, so key
                // values stay the same across the downgrade.
                sb.Append(",T." + TableNameFinal + "ID");
                sb.Append(",T.LineTerminatorType");

                // The copy fills the scratch table before anything is dropped. The old table stays
                // the source until the copy finishes.
                sb.Append(Environment.NewLine + "Into " + moveTableName);
                sb.Append(Environment.NewLine + "From " + TableNameFinal + " T");
                sb.Append(Environment.NewLine + "Order By T." + TableNameFinal + "ID");
                // After this drop, only the columns listed above survive. This is the point where
                // the downgrade actually discards data.
                sb.Append(Environment.NewLine + ";Drop Table " + TableNameFinal);
                // The rename restores the original table name, so the table keeps its name while
                // its column set changes.
                sb.Append(Environment.NewLine + ";Exec sp_rename '" + moveTableName + "','" + TableNameFinal + "'");

            }
            catch (Exception ex)
            {
                // The method name in the log message tells which conversion failed, because every
                // method here wraps errors the same way.
                throw new Exception(Log.BuildLogMsg("Error", "Errors occurred.", "HDR.GetSqlCopyDataToMailDatVersion1501From1701", ex));
            }

            // The string holds three statements, but nothing here runs them.
            return sb.ToString();
        }

        /// <summary>
        /// Builds SQL that copies data to MailDat Version 1.7.1 table from 1.5.1 table
        /// </summary>
        /// <param name="targetVersion"></param>
        /// <returns></returns>
        private string GetSqlCopyDataToMailDatVersion1701From1501(string targetVersion)
        {
            StringBuilder sb = new StringBuilder(4096);
            string moveTableName = TableNameFinal + "_Target";

            try
            {

                // Upgrade: copies every 1.5.1 column and adds three new ones filled with
                // constants. The batch has the same copy, drop and rename steps as the other
                // methods.
                sb.Append("Select T.JobID");
                // The version literal is built the same way as in the other methods: null becomes
                // empty and single quotes are doubled.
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
                sb.Append(",T.LicensedUsersEMail");
                sb.Append(",T.DatePrepared");
                sb.Append(",T.TimePrepared");
                // SpecRevision does not exist in the 1.5.1 source, so every row gets this
                // five-character literal, two trailing spaces included. SELECT INTO takes the
                // column width from the literal, so trimming the spaces would narrow the column.
                sb.Append(",'0.0  ' as SpecRevision");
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
                sb.Append(",T.IJCRelationRecCount");
                sb.Append(",T.IJCRelationFileStatus");
                sb.Append(",T.PieceDetailRecCount");
                sb.Append(",T.PieceDetailFileStatus");
                sb.Append(",T.PieceBarcodeRecCount");
                sb.Append(",T.PieceBarcodeFileStatus");
                sb.Append(",T.SpecialFeeRecordCount");
                sb.Append(",T.SpecialFeeFileStatus");
                sb.Append(",T.PostageAdjRecCount");
                sb.Append(",T.PostageAdjFileStatus");
                sb.Append(",T.OriginalContainerIdentRecCount");
                sb.Append(",T.OriginalContainerIdentFileStatus");
                sb.Append(",T.UncodedParcelAddressRecordCount");
                sb.Append(",T.UncodedParcelAddressFileStatus");
                sb.Append(",T.SpecialFeeBarcodeRecordCount");
                sb.Append(",T.SpecialFeeBarcodeFileStatus");
                // The extra piece detail pair already exists in the 1.5.1 source, as the 1.5.1
                // methods show, so here it is copied, not defaulted.
                sb.Append(",T.ExtraPieceDetailRecordCount");
                sb.Append(",T.ExtraPieceDetailFileStatus");

                // The ReferenceableMail pair is new in this layout. It gets the same zero-count
                // and N-status constants as other added pairs and sits right after the extra piece
                // detail pair.
                sb.Append(",'0000000000' as ReferenceableMailRecordCount");
                sb.Append(",'N' as ReferenceableMailFileStatus");

                sb.Append(",T.MDPresentationCategory");
                sb.Append(",T.OriginalSoftwareVendorName");
                sb.Append(",T.OriginalSoftwareProductName");
                sb.Append(",T.OriginalSoftwareVersion");
                sb.Append(",T.OriginalSoftwareVendorEmail");
                sb.Append(",T.MDSoftwareVendorName");
                sb.Append(",T.MDSoftwareProductName");
                sb.Append(",T.MDSoftwareversion");
                sb.Append(",T.MDSoftwareVendorEMail");
                sb.Append(",T.SoftwareVendorZAPLevel");
                sb.Append(",T.ZoneMatrixDate");
                sb.Append(",T.eDocSenderCRID");
                sb.Append(",T.InformationExchange");
                sb.Append(",T.UserOption");
                sb.Append(",T.ClosingCharacter");
                // The key column name follows the same table-name-plus-ID pattern, so the source
                // table must already have it under that name.
                sb.Append(",T." + TableNameFinal + "ID");
                sb.Append(",T.LineTerminatorType");

                // Into names the new table. SELECT INTO creates it with the mixed copied and
                // constant columns in list order.
                sb.Append(Environment.NewLine + "Into " + moveTableName);
                sb.Append(Environment.NewLine + "From " + TableNameFinal + " T");
                sb.Append(Environment.NewLine + "Order By T." + TableNameFinal + "ID");
                // Dropping the 1.5.1 table loses nothing, because every one of its columns listed
                // above has been copied.
                sb.Append(Environment.NewLine + ";Drop Table " + TableNameFinal);
                // After the rename the table has the 1.7.1 shape but the same name.
                sb.Append(Environment.NewLine + ";Exec sp_rename '" + moveTableName + "','" + TableNameFinal + "'");

            }
            catch (Exception ex)
            {
                // The exception message names this conversion so a failure can be traced to this
                // pair of layouts.
                throw new Exception(Log.BuildLogMsg("Error", "Errors occurred.", "HDR.GetSqlCopyDataToMailDatVersion1701From1501", ex));
            }

            // Only the text is returned; running the batch is left to the caller.
            return sb.ToString();

        }

        /// <summary>
        /// Builds SQL that copies data to MailDat Version 1.7.1 table from 1.7.2 table
        /// </summary>
        /// <param name="targetVersion"></param>
        /// <returns></returns>
        private string GetSqlCopyDataToMailDatVersion1701From1702(string targetVersion)
        {
            StringBuilder sb = new StringBuilder(4096);
            string moveTableName = TableNameFinal + "_Target";

            try
            {

                // Downgrade: copies SpecRevision and the ReferenceableMail pair from the 1.7.2
                // source but leaves out the ReferenceableMailSummary and ReferenceableMailBarcode
                // pairs. Those four values are lost when the old table is dropped.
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
                sb.Append(",T.LicensedUsersEMail");
                sb.Append(",T.DatePrepared");
                sb.Append(",T.TimePrepared");
                // SpecRevision is copied from the source here, not replaced by the constant used
                // in the 1.5.1 upgrade, so each row keeps its stored value.
                sb.Append(",T.SpecRevision");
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
                sb.Append(",T.IJCRelationRecCount");
                sb.Append(",T.IJCRelationFileStatus");
                sb.Append(",T.PieceDetailRecCount");
                sb.Append(",T.PieceDetailFileStatus");
                sb.Append(",T.PieceBarcodeRecCount");
                sb.Append(",T.PieceBarcodeFileStatus");
                sb.Append(",T.SpecialFeeRecordCount");
                sb.Append(",T.SpecialFeeFileStatus");
                sb.Append(",T.PostageAdjRecCount");
                sb.Append(",T.PostageAdjFileStatus");
                sb.Append(",T.OriginalContainerIdentRecCount");
                sb.Append(",T.OriginalContainerIdentFileStatus");
                sb.Append(",T.UncodedParcelAddressRecordCount");
                sb.Append(",T.UncodedParcelAddressFileStatus");
                sb.Append(",T.SpecialFeeBarcodeRecordCount");
                sb.Append(",T.SpecialFeeBarcodeFileStatus");
                sb.Append(",T.ExtraPieceDetailRecordCount");
                sb.Append(",T.ExtraPieceDetailFileStatus");
                // Copied directly: both layouts have this pair, as the 1.7.1 upgrade from 1.5.1
                // creates it.
                sb.Append(",T.ReferenceableMailRecordCount");
                sb.Append(",T.ReferenceableMailFileStatus");
                sb.Append(",T.MDPresentationCategory");
                sb.Append(",T.OriginalSoftwareVendorName");
                sb.Append(",T.OriginalSoftwareProductName");
                sb.Append(",T.OriginalSoftwareVersion");
                sb.Append(",T.OriginalSoftwareVendorEmail");
                sb.Append(",T.MDSoftwareVendorName");
                sb.Append(",T.MDSoftwareProductName");
                sb.Append(",T.MDSoftwareversion");
                sb.Append(",T.MDSoftwareVendorEMail");
                sb.Append(",T.SoftwareVendorZAPLevel");
                sb.Append(",T.ZoneMatrixDate");
                sb.Append(",T.eDocSenderCRID");
                sb.Append(",T.InformationExchange");
                sb.Append(",T.UserOption");
                sb.Append(",T.ClosingCharacter");
                // The key column keeps its values, so rows still match up by ID after the layout
                // changes.
                sb.Append(",T." + TableNameFinal + "ID");
                sb.Append(",T.LineTerminatorType");

                // The scratch table receives only the columns listed above. That is how the
                // summary and barcode pairs are left behind.
                sb.Append(Environment.NewLine + "Into " + moveTableName);
                sb.Append(Environment.NewLine + "From " + TableNameFinal + " T");
                // Rows are read in key order during the copy, as in the other methods.
                sb.Append(Environment.NewLine + "Order By T." + TableNameFinal + "ID");
                // The old table, with its summary and barcode columns, is removed only after its
                // rows have been copied.
                sb.Append(Environment.NewLine + ";Drop Table " + TableNameFinal);
                // The rename puts the 1.7.1-shaped table under the original name.
                sb.Append(Environment.NewLine + ";Exec sp_rename '" + moveTableName + "','" + TableNameFinal + "'");

            }
            catch (Exception ex)
            {
                // Wraps any error during building with this method's name, in the same way as
                // every other method in the file.
                throw new Exception(Log.BuildLogMsg("Error", "Errors occurred.", "HDR.GetSqlCopyDataToMailDatVersion1701From1702", ex));
            }

            // The returned batch has the same three-statement shape as the other methods; only the
            // column list differs.
            return sb.ToString();
        }

        /// <summary>
        /// Builds SQL that copies data to MailDat Version 1.7.2 table from 1.7.1 table
        /// </summary>
        /// <param name="targetVersion"></param>
        /// <returns></returns>
        private string GetSqlCopyDataToMailDatVersion1702From1701(string targetVersion)
        {
            StringBuilder sb = new StringBuilder(4096);
            string moveTableName = TableNameFinal + "_Target";

            try
            {

                // Upgrade: copies every 1.7.1 column, including SpecRevision and the
                // ReferenceableMail pair, and adds four new columns filled with constants.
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
                sb.Append(",T.LicensedUsersEMail");
                sb.Append(",T.DatePrepared");
                sb.Append(",T.TimePrepared");
                // SpecRevision exists in the 1.7.1 source, so its stored value is kept, not
                // overwritten.
                sb.Append(",T.SpecRevision");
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
                sb.Append(",T.IJCRelationRecCount");
                sb.Append(",T.IJCRelationFileStatus");
                sb.Append(",T.PieceDetailRecCount");
                sb.Append(",T.PieceDetailFileStatus");
                sb.Append(",T.PieceBarcodeRecCount");
                sb.Append(",T.PieceBarcodeFileStatus");
                sb.Append(",T.SpecialFeeRecordCount");
                sb.Append(",T.SpecialFeeFileStatus");
                sb.Append(",T.PostageAdjRecCount");
                sb.Append(",T.PostageAdjFileStatus");
                sb.Append(",T.OriginalContainerIdentRecCount");
                sb.Append(",T.OriginalContainerIdentFileStatus");
                sb.Append(",T.UncodedParcelAddressRecordCount");
                sb.Append(",T.UncodedParcelAddressFileStatus");
                sb.Append(",T.SpecialFeeBarcodeRecordCount");
                sb.Append(",T.SpecialFeeBarcodeFileStatus");
                sb.Append(",T.ExtraPieceDetailRecordCount");
                sb.Append(",T.ExtraPieceDetailFileStatus");
                sb.Append(",T.ReferenceableMailRecordCount");
                sb.Append(",T.ReferenceableMailFileStatus");

                // The summary and barcode pairs do not exist in 1.7.1. Each count becomes the
                // ten-character zero string and each status N, placed after the ReferenceableMail
                // pair and before MDPresentationCategory.
                sb.Append(",'0000000000' as ReferenceableMailSummaryRecordCount");
                sb.Append(",'N' as ReferenceableMailSummaryFileStatus");
                sb.Append(",'0000000000' as ReferenceableMailBarcodeRecordCount");
                sb.Append(",'N' as ReferenceableMailBarcodeFileStatus");

                sb.Append(",T.MDPresentationCategory");
                sb.Append(",T.OriginalSoftwareVendorName");
                sb.Append(",T.OriginalSoftwareProductName");
                sb.Append(",T.OriginalSoftwareVersion");
                sb.Append(",T.OriginalSoftwareVendorEmail");
                sb.Append(",T.MDSoftwareVendorName");
                sb.Append(",T.MDSoftwareProductName");
                sb.Append(",T.MDSoftwareversion");
                sb.Append(",T.MDSoftwareVendorEMail");
                sb.Append(",T.SoftwareVendorZAPLevel");
                sb.Append(",T.ZoneMatrixDate");
                sb.Append(",T.eDocSenderCRID");
                sb.Append(",T.InformationExchange");
                sb.Append(",T.UserOption");
                sb.Append(",T.ClosingCharacter");
                // The key column is copied so existing IDs carry over into the rebuilt table.
                sb.Append(",T." + TableNameFinal + "ID");
                sb.Append(",T.LineTerminatorType");

                // SELECT INTO creates the scratch table with the copied and defaulted columns in
                // the order listed.
                sb.Append(Environment.NewLine + "Into " + moveTableName);
                sb.Append(Environment.NewLine + "From " + TableNameFinal + " T");
                sb.Append(Environment.NewLine + "Order By T." + TableNameFinal + "ID");
                // Dropping the 1.7.1 table loses no data, since all of its listed columns were
                // copied.
                sb.Append(Environment.NewLine + ";Drop Table " + TableNameFinal);
                // sp_rename swaps the new table in under the old name.
                sb.Append(Environment.NewLine + ";Exec sp_rename '" + moveTableName + "','" + TableNameFinal + "'");

            }
            catch (Exception ex)
            {
                // Errors are rethrown with this method's name so the failing conversion can be
                // identified.
                throw new Exception(Log.BuildLogMsg("Error", "Errors occurred.", "HDR.GetSqlCopyDataToMailDatVersion1702From1701", ex));
            }

            // Returns the batch text; nothing here runs it.
            return sb.ToString();
        }

        /// <summary>
        /// Builds SQL that copies data to MailDat Version 1.7.2 table from 1.8.1 table
        /// </summary>
        /// <param name="targetVersion"></param>
        /// <returns></returns>
        private string GetSqlCopyDataToMailDatVersion1702From1801(string targetVersion)
        {
            StringBuilder sb = new StringBuilder(4096);
            string moveTableName = TableNameFinal + "_Target";

            try
            {

                // Downgrade to 1.7.2: reads each column named below from the 1.8.1 source by name.
                // Any 1.8.1 column not named here is lost with the old table.
                sb.Append("Select T.JobID");
                // The version literal replaces the stored version on every row, so the rebuilt
                // rows carry the target version.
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
                sb.Append(",T.LicensedUsersEMail");
                sb.Append(",T.DatePrepared");
                sb.Append(",T.TimePrepared");
                sb.Append(",T.SpecRevision");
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
                sb.Append(",T.IJCRelationRecCount");
                sb.Append(",T.IJCRelationFileStatus");
                sb.Append(",T.PieceDetailRecCount");
                sb.Append(",T.PieceDetailFileStatus");
                sb.Append(",T.PieceBarcodeRecCount");
                sb.Append(",T.PieceBarcodeFileStatus");
                sb.Append(",T.SpecialFeeRecordCount");
                sb.Append(",T.SpecialFeeFileStatus");
                sb.Append(",T.PostageAdjRecCount");
                sb.Append(",T.PostageAdjFileStatus");
                sb.Append(",T.OriginalContainerIdentRecCount");
                sb.Append(",T.OriginalContainerIdentFileStatus");
                sb.Append(",T.UncodedParcelAddressRecordCount");
                sb.Append(",T.UncodedParcelAddressFileStatus");
                sb.Append(",T.SpecialFeeBarcodeRecordCount");
                sb.Append(",T.SpecialFeeBarcodeFileStatus");
                sb.Append(",T.ExtraPieceDetailRecordCount");
                sb.Append(",T.ExtraPieceDetailFileStatus");
                sb.Append(",T.ReferenceableMailRecordCount");
                sb.Append(",T.ReferenceableMailFileStatus");
                // These four are read by name from the source, so the 1.8.1 table must have all of
                // them or the SELECT fails.
                sb.Append(",T.ReferenceableMailSummaryRecordCount");
                sb.Append(",T.ReferenceableMailSummaryFileStatus");
                sb.Append(",T.ReferenceableMailBarcodeRecordCount");
                sb.Append(",T.ReferenceableMailBarcodeFileStatus");

                sb.Append(",T.MDPresentationCategory");
                sb.Append(",T.OriginalSoftwareVendorName");
                sb.Append(",T.OriginalSoftwareProductName");
                sb.Append(",T.OriginalSoftwareVersion");
                sb.Append(",T.OriginalSoftwareVendorEmail");
                sb.Append(",T.MDSoftwareVendorName");
                sb.Append(",T.MDSoftwareProductName");
                sb.Append(",T.MDSoftwareversion");
                sb.Append(",T.MDSoftwareVendorEMail");
                sb.Append(",T.SoftwareVendorZAPLevel");
                sb.Append(",T.ZoneMatrixDate");
                sb.Append(",T.eDocSenderCRID");
                sb.Append(",T.InformationExchange");
                sb.Append(",T.UserOption");
                sb.Append(",T.ClosingCharacter");
                // The key column keeps its stored values, so the identity of each row does not
                // change.
                sb.Append(",T." + TableNameFinal + "ID");
                sb.Append(",T.LineTerminatorType");

                // The copy into the scratch table must finish before the drop below, because the
                // drop removes the only source of the rows.
                sb.Append(Environment.NewLine + "Into " + moveTableName);
                sb.Append(Environment.NewLine + "From " + TableNameFinal + " T");
                // Rows are read in key order, as in the other methods.
                sb.Append(Environment.NewLine + "Order By T." + TableNameFinal + "ID");
                // Any 1.8.1 column not listed above is lost with this drop.
                sb.Append(Environment.NewLine + ";Drop Table " + TableNameFinal);
                // The rename brings back the original table name, now with the 1.7.2 columns.
                sb.Append(Environment.NewLine + ";Exec sp_rename '" + moveTableName + "','" + TableNameFinal + "'");

            }
            catch (Exception ex)
            {
                // The log message names this conversion, so a failure here can be told apart from
                // the other five methods.
                throw new Exception(Log.BuildLogMsg("Error", "Errors occurred.", "HDR.GetSqlCopyDataToMailDatVersion1702From1801", ex));
            }

            // Returns the full batch with the SELECT INTO first, then the drop and the rename,
            // each after a semicolon.
            return sb.ToString();

        }

    }
}
