/*
 * Builds SQL Server batch text that rewrites the header table named by TableNameFinal in place, so
 * its rows carry a new version string and specification revision. Each method selects every column
 * into a new table named with a "_Target" suffix, drops the original table, and renames the new
 * table back to the original name. The methods share TableNameFinal and read SpecRevision from
 * v1801, v1901 or v2101; they differ only in which of these they use and, for the 1702 path, in
 * filling the transportation columns with constants. The methods only build the text, and running
 * the batch is up to the caller.
 */
using System;
using System.Text;
using daltebex.Helpers.Data;
using daltebex.Helpers.Files;
using daltebex.Helpers.Misc;



namespace daltebex.DABOX.MailDatCore
{
  /// <summary>
  /// HDR API
  /// </summary>
  public abstract partial class HDR : MailDatTableImportBase
  {
    #region Member Functions

    #region GetSqlCopyDataToMailDatVersion1901From1801
    /// <summary>
    /// Returns a batch that copies every row of TableNameFinal into a new table, replaces
    /// IDEAllianceVersion with targetVersion and SpecRevision with v1901.SpecRevision, and passes
    /// every other column through unchanged. For the same targetVersion, its text matches
    /// GetSqlCopyDataToMailDatVersion1901From2101's.
    /// </summary>
    private string GetSqlCopyDataToMailDatVersion1901From1801(string targetVersion)
    {
      // The capacity is only a starting size; StringBuilder grows if the select list outruns it,
      // so adding columns needs no change here.
      StringBuilder sbSql = new StringBuilder(4096);

      // If TableNameFinal were "MyHdr", the new table is "MyHdr_Target" and the key column read
      // below is "MyHdrID". The name goes into the SQL unbracketed, so it must be a plain
      // identifier.
      string sTargetTableName = TableNameFinal + "_Target";

      try
      {
        #region Construct select list

        // SELECT INTO creates the new table's columns in this list's order, so the order here
        // decides the column layout of the renamed table. Moving, adding or dropping a line
        // changes that layout.
        sbSql.Append("Select T.JobID");
        // A null targetVersion becomes an empty string literal, not NULL. Each single quote is
        // doubled, so a'b is emitted as 'a''b' and cannot end the literal early. The column is
        // created from a string literal, so SQL Server sizes it to the length of the text given.
        sbSql.Append(",'" + (targetVersion ?? string.Empty).Replace("'", "''") + "' as IDEAllianceVersion");
        sbSql.Append(",T.HistorySeqNumber");
        sbSql.Append(",T.HistoryStatus");
        sbSql.Append(",T.HistoricalJobID");
        sbSql.Append(",T.JobNumber");
        sbSql.Append(",T.JobName");
        sbSql.Append(",T.FileSource");
        sbSql.Append(",T.UserLicenseCode");
        sbSql.Append(",T.ContactName");
        sbSql.Append(",T.ContactPhone");
        sbSql.Append(",T.LicensedUsersEMail");
        sbSql.Append(",T.DatePrepared");
        sbSql.Append(",T.TimePrepared");
        // SpecRevision is formatted without quotes, so its text form goes into the SQL as it
        // stands and must itself parse as a SQL value.
        sbSql.Append(string.Format(",{0} as SpecRevision", v1901.SpecRevision));
        sbSql.Append(",T.SegmentRecordCount");
        sbSql.Append(",T.SegmentFileStatus");
        sbSql.Append(",T.MailPieceUnitRecCount");
        sbSql.Append(",T.MailPieceUnitFileStatus");
        sbSql.Append(",T.MPUCRelationRecCount");
        sbSql.Append(",T.MPUCRelationFileStatus");
        sbSql.Append(",T.MailerPostageRecCount");
        sbSql.Append(",T.MailerPostageFileStatus");
        sbSql.Append(",T.ComponentRecordCount");
        sbSql.Append(",T.ComponentFileStatus");
        sbSql.Append(",T.ComponentCharacteristicRecordCount");
        sbSql.Append(",T.ComponentCharacteristicFileStatus");
        sbSql.Append(",T.ContSummaryRecCount");
        sbSql.Append(",T.ContSummaryFileStatus");
        sbSql.Append(",T.ContQuantityRecCount");
        sbSql.Append(",T.ContQuantityFileStatus");
        sbSql.Append(",T.PackQuantityRecCount");
        sbSql.Append(",T.PackQuantityFileStatus");
        sbSql.Append(",T.WalkSequenceRecCount");
        sbSql.Append(",T.WalkSequenceFileStatus");
        sbSql.Append(",T.SeedNameRecordCount");
        sbSql.Append(",T.SeedNameFileStatus");
        sbSql.Append(",T.IJCRelationRecCount");
        sbSql.Append(",T.IJCRelationFileStatus");
        sbSql.Append(",T.PieceDetailRecCount");
        sbSql.Append(",T.PieceDetailFileStatus");
        sbSql.Append(",T.PieceBarcodeRecCount");
        sbSql.Append(",T.PieceBarcodeFileStatus");
        sbSql.Append(",T.SpecialFeeRecordCount");
        sbSql.Append(",T.SpecialFeeFileStatus");
        sbSql.Append(",T.PostageAdjRecCount");
        sbSql.Append(",T.PostageAdjFileStatus");
        sbSql.Append(",T.OriginalContainerIdentRecCount");
        sbSql.Append(",T.OriginalContainerIdentFileStatus");
        sbSql.Append(",T.UncodedParcelAddressRecordCount");
        sbSql.Append(",T.UncodedParcelAddressFileStatus");
        sbSql.Append(",T.SpecialFeeBarcodeRecordCount");
        sbSql.Append(",T.SpecialFeeBarcodeFileStatus");
        sbSql.Append(",T.ExtraPieceDetailRecordCount");
        sbSql.Append(",T.ExtraPieceDetailFileStatus");
        sbSql.Append(",T.ReferenceableMailRecordCount");
        sbSql.Append(",T.ReferenceableMailFileStatus");
        sbSql.Append(",T.ReferenceableMailSummaryRecordCount");
        sbSql.Append(",T.ReferenceableMailSummaryFileStatus");
        sbSql.Append(",T.ReferenceableMailBarcodeRecordCount");
        sbSql.Append(",T.ReferenceableMailBarcodeFileStatus");
        sbSql.Append(",T.TransportationSummaryRecordCount");
        sbSql.Append(",T.TransportationSummaryStatus");
        sbSql.Append(",T.TransportationGeoDataRecordCount");
        sbSql.Append(",T.TransportationGeoDataStatus");
        sbSql.Append(",T.TransportationDetailRecordCount");
        sbSql.Append(",T.TransportationDetailStatus");
        sbSql.Append(",T.TransportationContainerRecordCount");
        sbSql.Append(",T.TransportationContainerStatus");
        sbSql.Append(",T.TransportContainerStatusRecordCount");
        sbSql.Append(",T.TransportationContainerStatusStatus");
        sbSql.Append(",T.MDPresentationCategory");
        sbSql.Append(",T.OriginalSoftwareVendorName");
        sbSql.Append(",T.OriginalSoftwareProductName");
        sbSql.Append(",T.OriginalSoftwareVersion");
        sbSql.Append(",T.OriginalSoftwareVendorEmail");
        sbSql.Append(",T.MDSoftwareVendorName");
        sbSql.Append(",T.MDSoftwareProductName");
        sbSql.Append(",T.MDSoftwareversion");
        sbSql.Append(",T.MDSoftwareVendorEMail");
        sbSql.Append(",T.SoftwareVendorZAPLevel");
        sbSql.Append(",T.ZoneMatrixDate");
        sbSql.Append(",T.eDocSenderCRID");
        sbSql.Append(",T.InformationExchange");
        sbSql.Append(",T.UserOption");
        sbSql.Append(",T.ClosingCharacter");
        // The key column name is the table name plus "ID". The Order By below uses the same name.
        sbSql.Append(",T." + TableNameFinal + "ID");
        sbSql.Append(",T.LineTerminatorType");
        // SELECT INTO fails if a table with this name already exists, so a "_Target" table left
        // from an earlier run must be removed before this batch can succeed.
        sbSql.Append(Environment.NewLine + "Into " + sTargetTableName);
        sbSql.Append(Environment.NewLine + "From " + TableNameFinal + " T");

        #endregion

        #region Order By Key

        // Rows are read in ascending key order while the new table is filled.
        sbSql.Append(Environment.NewLine + "Order By T." + TableNameFinal + "ID");

        #endregion

        #region Drop source table and rename target to source

        // The original table has to be dropped before the rename, because sp_rename cannot take a
        // name that is still in use. Each statement starts on its own line with a leading
        // semicolon.
        sbSql.Append(Environment.NewLine + ";Drop Table " + TableNameFinal);
        // The system procedure sp_rename receives both names as quoted string literals. After this
        // step the table has its old name again but holds the rewritten columns.
        sbSql.Append(Environment.NewLine + ";Exec sp_rename '" + sTargetTableName + "','" + TableNameFinal + "'");

        #endregion
      }
      catch (Exception ex)
      {
        // Any exception is replaced by a new Exception whose message comes from Log.BuildLogMsg,
        // tagged with this method's name. The caught exception goes to BuildLogMsg and is not set
        // as InnerException.
        throw new Exception(Log.BuildLogMsg("Error"
                                         , "Errors occurred."
                                         , "HDR.GetSqlCopyDataToMailDatVersion1901From1801"
                                         , ex));
      }

      // Only the text is returned; no database work happens in this method.
      return sbSql.ToString();

    } // END: GetSqlCopyDataToMailDatVersion1901From1801
    #endregion

    #region GetSqlCopyDataToMailDatVersion1801From1901
    /// <summary>
    /// Returns the same kind of in-place rewrite, but stamps v1801.SpecRevision. All transportation
    /// columns are still copied from T, so the source table must have them. That is the one way
    /// this text differs from GetSqlCopyDataToMailDatVersion1801From1702's.
    /// </summary>
    private string GetSqlCopyDataToMailDatVersion1801From1901(string targetVersion)
    {
      StringBuilder sbSql = new StringBuilder(4096);

      // Same "_Target" naming as the other methods, so two of these batches cannot run at the same
      // time against one table.
      string sTargetTableName = TableNameFinal + "_Target";

      try
      {
        #region Construct select list

        sbSql.Append("Select T.JobID");
        // Same quoting as in the other methods: a null version becomes an empty literal, and
        // embedded quotes are doubled.
        sbSql.Append(",'" + (targetVersion ?? string.Empty).Replace("'", "''") + "' as IDEAllianceVersion");
        sbSql.Append(",T.HistorySeqNumber");
        sbSql.Append(",T.HistoryStatus");
        sbSql.Append(",T.HistoricalJobID");
        sbSql.Append(",T.JobNumber");
        sbSql.Append(",T.JobName");
        sbSql.Append(",T.FileSource");
        sbSql.Append(",T.UserLicenseCode");
        sbSql.Append(",T.ContactName");
        sbSql.Append(",T.ContactPhone");
        sbSql.Append(",T.LicensedUsersEMail");
        sbSql.Append(",T.DatePrepared");
        sbSql.Append(",T.TimePrepared");
        // The revision is taken from v1801, not from the source rows. The value is inserted
        // unquoted.
        sbSql.Append(string.Format(",{0} as SpecRevision", v1801.SpecRevision));
        sbSql.Append(",T.SegmentRecordCount");
        sbSql.Append(",T.SegmentFileStatus");
        sbSql.Append(",T.MailPieceUnitRecCount");
        sbSql.Append(",T.MailPieceUnitFileStatus");
        sbSql.Append(",T.MPUCRelationRecCount");
        sbSql.Append(",T.MPUCRelationFileStatus");
        sbSql.Append(",T.MailerPostageRecCount");
        sbSql.Append(",T.MailerPostageFileStatus");
        sbSql.Append(",T.ComponentRecordCount");
        sbSql.Append(",T.ComponentFileStatus");
        sbSql.Append(",T.ComponentCharacteristicRecordCount");
        sbSql.Append(",T.ComponentCharacteristicFileStatus");
        sbSql.Append(",T.ContSummaryRecCount");
        sbSql.Append(",T.ContSummaryFileStatus");
        sbSql.Append(",T.ContQuantityRecCount");
        sbSql.Append(",T.ContQuantityFileStatus");
        sbSql.Append(",T.PackQuantityRecCount");
        sbSql.Append(",T.PackQuantityFileStatus");
        sbSql.Append(",T.WalkSequenceRecCount");
        sbSql.Append(",T.WalkSequenceFileStatus");
        sbSql.Append(",T.SeedNameRecordCount");
        sbSql.Append(",T.SeedNameFileStatus");
        sbSql.Append(",T.IJCRelationRecCount");
        sbSql.Append(",T.IJCRelationFileStatus");
        sbSql.Append(",T.PieceDetailRecCount");
        sbSql.Append(",T.PieceDetailFileStatus");
        sbSql.Append(",T.PieceBarcodeRecCount");
        sbSql.Append(",T.PieceBarcodeFileStatus");
        sbSql.Append(",T.SpecialFeeRecordCount");
        sbSql.Append(",T.SpecialFeeFileStatus");
        sbSql.Append(",T.PostageAdjRecCount");
        sbSql.Append(",T.PostageAdjFileStatus");
        sbSql.Append(",T.OriginalContainerIdentRecCount");
        sbSql.Append(",T.OriginalContainerIdentFileStatus");
        sbSql.Append(",T.UncodedParcelAddressRecordCount");
        sbSql.Append(",T.UncodedParcelAddressFileStatus");
        sbSql.Append(",T.SpecialFeeBarcodeRecordCount");
        sbSql.Append(",T.SpecialFeeBarcodeFileStatus");
        sbSql.Append(",T.ExtraPieceDetailRecordCount");
        sbSql.Append(",T.ExtraPieceDetailFileStatus");
        sbSql.Append(",T.ReferenceableMailRecordCount");
        sbSql.Append(",T.ReferenceableMailFileStatus");
        sbSql.Append(",T.ReferenceableMailSummaryRecordCount");
        sbSql.Append(",T.ReferenceableMailSummaryFileStatus");
        sbSql.Append(",T.ReferenceableMailBarcodeRecordCount");
        sbSql.Append(",T.ReferenceableMailBarcodeFileStatus");
        // These ten transportation columns are read from T here. The 1702 path replaces them with
        // literals instead.
        sbSql.Append(",T.TransportationSummaryRecordCount");
        sbSql.Append(",T.TransportationSummaryStatus");
        sbSql.Append(",T.TransportationGeoDataRecordCount");
        sbSql.Append(",T.TransportationGeoDataStatus");
        sbSql.Append(",T.TransportationDetailRecordCount");
        sbSql.Append(",T.TransportationDetailStatus");
        sbSql.Append(",T.TransportationContainerRecordCount");
        sbSql.Append(",T.TransportationContainerStatus");
        sbSql.Append(",T.TransportContainerStatusRecordCount");
        sbSql.Append(",T.TransportationContainerStatusStatus");
        sbSql.Append(",T.MDPresentationCategory");
        sbSql.Append(",T.OriginalSoftwareVendorName");
        sbSql.Append(",T.OriginalSoftwareProductName");
        sbSql.Append(",T.OriginalSoftwareVersion");
        sbSql.Append(",T.OriginalSoftwareVendorEmail");
        sbSql.Append(",T.MDSoftwareVendorName");
        sbSql.Append(",T.MDSoftwareProductName");
        sbSql.Append(",T.MDSoftwareversion");
        sbSql.Append(",T.MDSoftwareVendorEMail");
        sbSql.Append(",T.SoftwareVendorZAPLevel");
        sbSql.Append(",T.ZoneMatrixDate");
        sbSql.Append(",T.eDocSenderCRID");
        sbSql.Append(",T.InformationExchange");
        sbSql.Append(",T.UserOption");
        sbSql.Append(",T.ClosingCharacter");
        sbSql.Append(",T." + TableNameFinal + "ID");
        sbSql.Append(",T.LineTerminatorType");
        // The new table gets the columns in select-list order. To keep the result the same as the
        // other paths, the list must stay aligned with theirs.
        sbSql.Append(Environment.NewLine + "Into " + sTargetTableName);
        sbSql.Append(Environment.NewLine + "From " + TableNameFinal + " T");

        #endregion

        #region Order By Key

        sbSql.Append(Environment.NewLine + "Order By T." + TableNameFinal + "ID");

        #endregion

        #region Drop source table and rename target to source

        // Drop first, then rename, in the same order as every method here. Reversing the two would
        // leave the rename trying to reuse an existing name.
        sbSql.Append(Environment.NewLine + ";Drop Table " + TableNameFinal);
        sbSql.Append(Environment.NewLine + ";Exec sp_rename '" + sTargetTableName + "','" + TableNameFinal + "'");

        #endregion
      }
      catch (Exception ex)
      {
        // Wraps failures the same way as the other methods, with this method's name as the
        // location text.
        throw new Exception(Log.BuildLogMsg("Error"
                                         , "Errors occurred."
                                         , "HDR.GetSqlCopyDataToMailDatVersion1801From1901"
                                         , ex));
      }

      // The caller receives one string holding three statements.
      return sbSql.ToString();

    } // END: GetSqlCopyDataToMailDatVersion1801From1901
    #endregion

    #region GetSqlCopyDataToMailDatVersion1801From1702
    /// <summary>
    /// Returns an in-place rewrite stamped with v1801.SpecRevision. Unlike the others, it does not
    /// read the ten transportation columns from the source table, so the statement works on a table
    /// that lacks them. The new table still gets those columns, filled with constants.
    /// </summary>
    private string GetSqlCopyDataToMailDatVersion1801From1702(string targetVersion)
    {
      StringBuilder sbSql = new StringBuilder(4096);

      // The new table name is built the same way as elsewhere. A leftover "_Target" table makes
      // SELECT INTO fail before anything is dropped.
      string sTargetTableName = TableNameFinal + "_Target";

      try
      {
        #region Construct select list

        sbSql.Append("Select T.JobID");
        // The version literal is built as in the other methods, so a null targetVersion yields an
        // empty string.
        sbSql.Append(",'" + (targetVersion ?? string.Empty).Replace("'", "''") + "' as IDEAllianceVersion");
        sbSql.Append(",T.HistorySeqNumber");
        sbSql.Append(",T.HistoryStatus");
        sbSql.Append(",T.HistoricalJobID");
        sbSql.Append(",T.JobNumber");
        sbSql.Append(",T.JobName");
        sbSql.Append(",T.FileSource");
        sbSql.Append(",T.UserLicenseCode");
        sbSql.Append(",T.ContactName");
        sbSql.Append(",T.ContactPhone");
        sbSql.Append(",T.LicensedUsersEMail");
        sbSql.Append(",T.DatePrepared");
        sbSql.Append(",T.TimePrepared");
        // SpecRevision comes from v1801 and is inserted as unquoted text.
        sbSql.Append(string.Format(",{0} as SpecRevision", v1801.SpecRevision));
        sbSql.Append(",T.SegmentRecordCount");
        sbSql.Append(",T.SegmentFileStatus");
        sbSql.Append(",T.MailPieceUnitRecCount");
        sbSql.Append(",T.MailPieceUnitFileStatus");
        sbSql.Append(",T.MPUCRelationRecCount");
        sbSql.Append(",T.MPUCRelationFileStatus");
        sbSql.Append(",T.MailerPostageRecCount");
        sbSql.Append(",T.MailerPostageFileStatus");
        sbSql.Append(",T.ComponentRecordCount");
        sbSql.Append(",T.ComponentFileStatus");
        sbSql.Append(",T.ComponentCharacteristicRecordCount");
        sbSql.Append(",T.ComponentCharacteristicFileStatus");
        sbSql.Append(",T.ContSummaryRecCount");
        sbSql.Append(",T.ContSummaryFileStatus");
        sbSql.Append(",T.ContQuantityRecCount");
        sbSql.Append(",T.ContQuantityFileStatus");
        sbSql.Append(",T.PackQuantityRecCount");
        sbSql.Append(",T.PackQuantityFileStatus");
        sbSql.Append(",T.WalkSequenceRecCount");
        sbSql.Append(",T.WalkSequenceFileStatus");
        sbSql.Append(",T.SeedNameRecordCount");
        sbSql.Append(",T.SeedNameFileStatus");
        sbSql.Append(",T.IJCRelationRecCount");
        sbSql.Append(",T.IJCRelationFileStatus");
        sbSql.Append(",T.PieceDetailRecCount");
        sbSql.Append(",T.PieceDetailFileStatus");
        sbSql.Append(",T.PieceBarcodeRecCount");
        sbSql.Append(",T.PieceBarcodeFileStatus");
        sbSql.Append(",T.SpecialFeeRecordCount");
        sbSql.Append(",T.SpecialFeeFileStatus");
        sbSql.Append(",T.PostageAdjRecCount");
        sbSql.Append(",T.PostageAdjFileStatus");
        sbSql.Append(",T.OriginalContainerIdentRecCount");
        sbSql.Append(",T.OriginalContainerIdentFileStatus");
        sbSql.Append(",T.UncodedParcelAddressRecordCount");
        sbSql.Append(",T.UncodedParcelAddressFileStatus");
        sbSql.Append(",T.SpecialFeeBarcodeRecordCount");
        sbSql.Append(",T.SpecialFeeBarcodeFileStatus");
        sbSql.Append(",T.ExtraPieceDetailRecordCount");
        sbSql.Append(",T.ExtraPieceDetailFileStatus");
        sbSql.Append(",T.ReferenceableMailRecordCount");
        sbSql.Append(",T.ReferenceableMailFileStatus");
        sbSql.Append(",T.ReferenceableMailSummaryRecordCount");
        sbSql.Append(",T.ReferenceableMailSummaryFileStatus");
        sbSql.Append(",T.ReferenceableMailBarcodeRecordCount");
        sbSql.Append(",T.ReferenceableMailBarcodeFileStatus");
        // Each record-count column is created from the ten-character literal '0000000000', so SQL
        // Server gives it a ten-character string type, not a numeric one. Every row receives the
        // same value.
        sbSql.Append(",'0000000000' as TransportationSummaryRecordCount");
        // Each status column is set to the one-character literal 'N' for every row. Its column
        // type is sized to that single character.
        sbSql.Append(",'N' as TransportationSummaryStatus");
        sbSql.Append(",'0000000000' as TransportationGeoDataRecordCount");
        sbSql.Append(",'N' as TransportationGeoDataStatus");
        sbSql.Append(",'0000000000' as TransportationDetailRecordCount");
        sbSql.Append(",'N' as TransportationDetailStatus");
        sbSql.Append(",'0000000000' as TransportationContainerRecordCount");
        sbSql.Append(",'N' as TransportationContainerStatus");
        sbSql.Append(",'0000000000' as TransportContainerStatusRecordCount");
        // The aliases must match the column names used by the other paths exactly, because later
        // rewrites copy these columns from T by name.
        sbSql.Append(",'N' as TransportationContainerStatusStatus");
        sbSql.Append(",T.MDPresentationCategory");
        sbSql.Append(",T.OriginalSoftwareVendorName");
        sbSql.Append(",T.OriginalSoftwareProductName");
        sbSql.Append(",T.OriginalSoftwareVersion");
        sbSql.Append(",T.OriginalSoftwareVendorEmail");
        sbSql.Append(",T.MDSoftwareVendorName");
        sbSql.Append(",T.MDSoftwareProductName");
        sbSql.Append(",T.MDSoftwareversion");
        sbSql.Append(",T.MDSoftwareVendorEMail");
        sbSql.Append(",T.SoftwareVendorZAPLevel");
        sbSql.Append(",T.ZoneMatrixDate");
        sbSql.Append(",T.eDocSenderCRID");
        sbSql.Append(",T.InformationExchange");
        sbSql.Append(",T.UserOption");
        sbSql.Append(",T.ClosingCharacter");
        // The key column is still copied from the source, so the key values carry over row for
        // row.
        sbSql.Append(",T." + TableNameFinal + "ID");
        sbSql.Append(",T.LineTerminatorType");
        // The column layout produced here matches the other methods' layout, because the constant
        // columns sit in the same positions in the list.
        sbSql.Append(Environment.NewLine + "Into " + sTargetTableName);
        sbSql.Append(Environment.NewLine + "From " + TableNameFinal + " T");

        #endregion

        #region Order By Key

        // Rows are read in ascending key order, as in the other methods.
        sbSql.Append(Environment.NewLine + "Order By T." + TableNameFinal + "ID");

        #endregion

        #region Drop source table and rename target to source

        // The drop and rename close the batch. Once the drop has run, the rows exist only in the
        // "_Target" table until the rename finishes.
        sbSql.Append(Environment.NewLine + ";Drop Table " + TableNameFinal);
        sbSql.Append(Environment.NewLine + ";Exec sp_rename '" + sTargetTableName + "','" + TableNameFinal + "'");

        #endregion
      }
      catch (Exception ex)
      {
        // Failures are wrapped under this method's name, in the same way as the other methods.
        throw new Exception(Log.BuildLogMsg("Error"
                                         , "Errors occurred."
                                         , "HDR.GetSqlCopyDataToMailDatVersion1801From1702"
                                         , ex));
      }

      // The batch text is returned for the caller to run.
      return sbSql.ToString();

    } // END: GetSqlCopyDataToMailDatVersion1801From1702
    #endregion

    #region GetSqlCopyDataToMailDatVersion2101From1901
    /// <summary>
    /// Returns an in-place rewrite stamped with v2101.SpecRevision. Every column except the version
    /// and revision is copied from T unchanged, including the transportation columns, so the source
    /// table must already have them.
    /// </summary>
    private string GetSqlCopyDataToMailDatVersion2101From1901(string targetVersion)
    {
      StringBuilder sbSql = new StringBuilder(4096);

      // Same target naming, so the same rule applies: no "_Target" table may exist when the batch
      // starts.
      string sTargetTableName = TableNameFinal + "_Target";

      try
      {
        #region Construct select list

        sbSql.Append("Select T.JobID");
        // The version text is embedded as a quoted literal, with each single quote doubled.
        sbSql.Append(",'" + (targetVersion ?? string.Empty).Replace("'", "''") + "' as IDEAllianceVersion");
        sbSql.Append(",T.HistorySeqNumber");
        sbSql.Append(",T.HistoryStatus");
        sbSql.Append(",T.HistoricalJobID");
        sbSql.Append(",T.JobNumber");
        sbSql.Append(",T.JobName");
        sbSql.Append(",T.FileSource");
        sbSql.Append(",T.UserLicenseCode");
        sbSql.Append(",T.ContactName");
        sbSql.Append(",T.ContactPhone");
        sbSql.Append(",T.LicensedUsersEMail");
        sbSql.Append(",T.DatePrepared");
        sbSql.Append(",T.TimePrepared");
        // The revision comes from v2101 and is inserted unquoted, so its text form must parse as
        // SQL.
        sbSql.Append(string.Format(",{0} as SpecRevision", v2101.SpecRevision));
        sbSql.Append(",T.SegmentRecordCount");
        sbSql.Append(",T.SegmentFileStatus");
        sbSql.Append(",T.MailPieceUnitRecCount");
        sbSql.Append(",T.MailPieceUnitFileStatus");
        sbSql.Append(",T.MPUCRelationRecCount");
        sbSql.Append(",T.MPUCRelationFileStatus");
        sbSql.Append(",T.MailerPostageRecCount");
        sbSql.Append(",T.MailerPostageFileStatus");
        sbSql.Append(",T.ComponentRecordCount");
        sbSql.Append(",T.ComponentFileStatus");
        sbSql.Append(",T.ComponentCharacteristicRecordCount");
        sbSql.Append(",T.ComponentCharacteristicFileStatus");
        sbSql.Append(",T.ContSummaryRecCount");
        sbSql.Append(",T.ContSummaryFileStatus");
        sbSql.Append(",T.ContQuantityRecCount");
        sbSql.Append(",T.ContQuantityFileStatus");
        sbSql.Append(",T.PackQuantityRecCount");
        sbSql.Append(",T.PackQuantityFileStatus");
        sbSql.Append(",T.WalkSequenceRecCount");
        sbSql.Append(",T.WalkSequenceFileStatus");
        sbSql.Append(",T.SeedNameRecordCount");
        sbSql.Append(",T.SeedNameFileStatus");
        sbSql.Append(",T.IJCRelationRecCount");
        sbSql.Append(",T.IJCRelationFileStatus");
        sbSql.Append(",T.PieceDetailRecCount");
        sbSql.Append(",T.PieceDetailFileStatus");
        sbSql.Append(",T.PieceBarcodeRecCount");
        sbSql.Append(",T.PieceBarcodeFileStatus");
        sbSql.Append(",T.SpecialFeeRecordCount");
        sbSql.Append(",T.SpecialFeeFileStatus");
        sbSql.Append(",T.PostageAdjRecCount");
        sbSql.Append(",T.PostageAdjFileStatus");
        sbSql.Append(",T.OriginalContainerIdentRecCount");
        sbSql.Append(",T.OriginalContainerIdentFileStatus");
        sbSql.Append(",T.UncodedParcelAddressRecordCount");
        sbSql.Append(",T.UncodedParcelAddressFileStatus");
        sbSql.Append(",T.SpecialFeeBarcodeRecordCount");
        sbSql.Append(",T.SpecialFeeBarcodeFileStatus");
        sbSql.Append(",T.ExtraPieceDetailRecordCount");
        sbSql.Append(",T.ExtraPieceDetailFileStatus");
        sbSql.Append(",T.ReferenceableMailRecordCount");
        sbSql.Append(",T.ReferenceableMailFileStatus");
        sbSql.Append(",T.ReferenceableMailSummaryRecordCount");
        sbSql.Append(",T.ReferenceableMailSummaryFileStatus");
        sbSql.Append(",T.ReferenceableMailBarcodeRecordCount");
        sbSql.Append(",T.ReferenceableMailBarcodeFileStatus");
        sbSql.Append(",T.TransportationSummaryRecordCount");
        sbSql.Append(",T.TransportationSummaryStatus");
        sbSql.Append(",T.TransportationGeoDataRecordCount");
        sbSql.Append(",T.TransportationGeoDataStatus");
        sbSql.Append(",T.TransportationDetailRecordCount");
        sbSql.Append(",T.TransportationDetailStatus");
        sbSql.Append(",T.TransportationContainerRecordCount");
        sbSql.Append(",T.TransportationContainerStatus");
        sbSql.Append(",T.TransportContainerStatusRecordCount");
        sbSql.Append(",T.TransportationContainerStatusStatus");
        sbSql.Append(",T.MDPresentationCategory");
        sbSql.Append(",T.OriginalSoftwareVendorName");
        sbSql.Append(",T.OriginalSoftwareProductName");
        sbSql.Append(",T.OriginalSoftwareVersion");
        sbSql.Append(",T.OriginalSoftwareVendorEmail");
        sbSql.Append(",T.MDSoftwareVendorName");
        sbSql.Append(",T.MDSoftwareProductName");
        sbSql.Append(",T.MDSoftwareversion");
        sbSql.Append(",T.MDSoftwareVendorEMail");
        sbSql.Append(",T.SoftwareVendorZAPLevel");
        sbSql.Append(",T.ZoneMatrixDate");
        sbSql.Append(",T.eDocSenderCRID");
        sbSql.Append(",T.InformationExchange");
        sbSql.Append(",T.UserOption");
        sbSql.Append(",T.ClosingCharacter");
        // The key column name is derived from TableNameFinal, as in every method here.
        sbSql.Append(",T." + TableNameFinal + "ID");
        sbSql.Append(",T.LineTerminatorType");
        // SELECT INTO gives the new table the source column types for the copied columns and
        // literal-derived types for the version and revision.
        sbSql.Append(Environment.NewLine + "Into " + sTargetTableName);
        sbSql.Append(Environment.NewLine + "From " + TableNameFinal + " T");

        #endregion

        #region Order By Key

        sbSql.Append(Environment.NewLine + "Order By T." + TableNameFinal + "ID");

        #endregion

        #region Drop source table and rename target to source

        // The original table is dropped so that its name is free for the rename that follows.
        sbSql.Append(Environment.NewLine + ";Drop Table " + TableNameFinal);
        sbSql.Append(Environment.NewLine + ";Exec sp_rename '" + sTargetTableName + "','" + TableNameFinal + "'");

        #endregion
      }
      catch (Exception ex)
      {
        // Failures are wrapped under this method's name.
        throw new Exception(Log.BuildLogMsg("Error"
                                         , "Errors occurred."
                                         , "HDR.GetSqlCopyDataToMailDatVersion2101From1901"
                                         , ex));
      }

      // Only text is returned; the method has no side effects on the database.
      return sbSql.ToString();

    } // END: GetSqlCopyDataToMailDatVersion2101From1901
    #endregion

    #region GetSqlCopyDataToMailDatVersion1901From2101
    /// <summary>
    /// Returns an in-place rewrite stamped with v1901.SpecRevision that copies all transportation
    /// columns from T. For any targetVersion, its output is character for character the same as
    /// GetSqlCopyDataToMailDatVersion1901From1801's. Only the name passed to the error message
    /// differs.
    /// </summary>
    private string GetSqlCopyDataToMailDatVersion1901From2101(string targetVersion)
    {
      StringBuilder sbSql = new StringBuilder(4096);

      // The target name follows the same "_Target" suffix rule.
      string sTargetTableName = TableNameFinal + "_Target";

      try
      {
        #region Construct select list

        sbSql.Append("Select T.JobID");
        // As elsewhere, the literal replaces whatever version text the rows held before.
        sbSql.Append(",'" + (targetVersion ?? string.Empty).Replace("'", "''") + "' as IDEAllianceVersion");
        sbSql.Append(",T.HistorySeqNumber");
        sbSql.Append(",T.HistoryStatus");
        sbSql.Append(",T.HistoricalJobID");
        sbSql.Append(",T.JobNumber");
        sbSql.Append(",T.JobName");
        sbSql.Append(",T.FileSource");
        sbSql.Append(",T.UserLicenseCode");
        sbSql.Append(",T.ContactName");
        sbSql.Append(",T.ContactPhone");
        sbSql.Append(",T.LicensedUsersEMail");
        sbSql.Append(",T.DatePrepared");
        sbSql.Append(",T.TimePrepared");
        // The revision comes from v1901 and is inserted unquoted.
        sbSql.Append(string.Format(",{0} as SpecRevision", v1901.SpecRevision));
        sbSql.Append(",T.SegmentRecordCount");
        sbSql.Append(",T.SegmentFileStatus");
        sbSql.Append(",T.MailPieceUnitRecCount");
        sbSql.Append(",T.MailPieceUnitFileStatus");
        sbSql.Append(",T.MPUCRelationRecCount");
        sbSql.Append(",T.MPUCRelationFileStatus");
        sbSql.Append(",T.MailerPostageRecCount");
        sbSql.Append(",T.MailerPostageFileStatus");
        sbSql.Append(",T.ComponentRecordCount");
        sbSql.Append(",T.ComponentFileStatus");
        sbSql.Append(",T.ComponentCharacteristicRecordCount");
        sbSql.Append(",T.ComponentCharacteristicFileStatus");
        sbSql.Append(",T.ContSummaryRecCount");
        sbSql.Append(",T.ContSummaryFileStatus");
        sbSql.Append(",T.ContQuantityRecCount");
        sbSql.Append(",T.ContQuantityFileStatus");
        sbSql.Append(",T.PackQuantityRecCount");
        sbSql.Append(",T.PackQuantityFileStatus");
        sbSql.Append(",T.WalkSequenceRecCount");
        sbSql.Append(",T.WalkSequenceFileStatus");
        sbSql.Append(",T.SeedNameRecordCount");
        sbSql.Append(",T.SeedNameFileStatus");
        sbSql.Append(",T.IJCRelationRecCount");
        sbSql.Append(",T.IJCRelationFileStatus");
        sbSql.Append(",T.PieceDetailRecCount");
        sbSql.Append(",T.PieceDetailFileStatus");
        sbSql.Append(",T.PieceBarcodeRecCount");
        sbSql.Append(",T.PieceBarcodeFileStatus");
        sbSql.Append(",T.SpecialFeeRecordCount");
        sbSql.Append(",T.SpecialFeeFileStatus");
        sbSql.Append(",T.PostageAdjRecCount");
        sbSql.Append(",T.PostageAdjFileStatus");
        sbSql.Append(",T.OriginalContainerIdentRecCount");
        sbSql.Append(",T.OriginalContainerIdentFileStatus");
        sbSql.Append(",T.UncodedParcelAddressRecordCount");
        sbSql.Append(",T.UncodedParcelAddressFileStatus");
        sbSql.Append(",T.SpecialFeeBarcodeRecordCount");
        sbSql.Append(",T.SpecialFeeBarcodeFileStatus");
        sbSql.Append(",T.ExtraPieceDetailRecordCount");
        sbSql.Append(",T.ExtraPieceDetailFileStatus");
        sbSql.Append(",T.ReferenceableMailRecordCount");
        sbSql.Append(",T.ReferenceableMailFileStatus");
        sbSql.Append(",T.ReferenceableMailSummaryRecordCount");
        sbSql.Append(",T.ReferenceableMailSummaryFileStatus");
        sbSql.Append(",T.ReferenceableMailBarcodeRecordCount");
        sbSql.Append(",T.ReferenceableMailBarcodeFileStatus");
        // These transportation columns are read directly, so the source table must have them.
        sbSql.Append(",T.TransportationSummaryRecordCount");
        sbSql.Append(",T.TransportationSummaryStatus");
        sbSql.Append(",T.TransportationGeoDataRecordCount");
        sbSql.Append(",T.TransportationGeoDataStatus");
        sbSql.Append(",T.TransportationDetailRecordCount");
        sbSql.Append(",T.TransportationDetailStatus");
        sbSql.Append(",T.TransportationContainerRecordCount");
        sbSql.Append(",T.TransportationContainerStatus");
        sbSql.Append(",T.TransportContainerStatusRecordCount");
        sbSql.Append(",T.TransportationContainerStatusStatus");
        sbSql.Append(",T.MDPresentationCategory");
        sbSql.Append(",T.OriginalSoftwareVendorName");
        sbSql.Append(",T.OriginalSoftwareProductName");
        sbSql.Append(",T.OriginalSoftwareVersion");
        sbSql.Append(",T.OriginalSoftwareVendorEmail");
        sbSql.Append(",T.MDSoftwareVendorName");
        sbSql.Append(",T.MDSoftwareProductName");
        sbSql.Append(",T.MDSoftwareversion");
        sbSql.Append(",T.MDSoftwareVendorEMail");
        sbSql.Append(",T.SoftwareVendorZAPLevel");
        sbSql.Append(",T.ZoneMatrixDate");
        sbSql.Append(",T.eDocSenderCRID");
        sbSql.Append(",T.InformationExchange");
        sbSql.Append(",T.UserOption");
        sbSql.Append(",T.ClosingCharacter");
        sbSql.Append(",T." + TableNameFinal + "ID");
        sbSql.Append(",T.LineTerminatorType");
        // The new table's column order follows this list, as in the other methods.
        sbSql.Append(Environment.NewLine + "Into " + sTargetTableName);
        sbSql.Append(Environment.NewLine + "From " + TableNameFinal + " T");

        #endregion

        #region Order By Key

        // Rows are read in ascending order of the derived key column.
        sbSql.Append(Environment.NewLine + "Order By T." + TableNameFinal + "ID");

        #endregion

        #region Drop source table and rename target to source

        // Drop, then rename: the same two-step swap that closes every batch here.
        sbSql.Append(Environment.NewLine + ";Drop Table " + TableNameFinal);
        sbSql.Append(Environment.NewLine + ";Exec sp_rename '" + sTargetTableName + "','" + TableNameFinal + "'");

        #endregion
      }
      catch (Exception ex)
      {
        // Failures are wrapped under this method's name, the only part of the output path that
        // differs from GetSqlCopyDataToMailDatVersion1901From1801.
        throw new Exception(Log.BuildLogMsg("Error"
                                         , "Errors occurred."
                                         , "HDR.GetSqlCopyDataToMailDatVersion1901From2101"
                                         , ex));
      }

      // The caller receives the full batch text.
      return sbSql.ToString();

    } // END: GetSqlCopyDataToMailDatVersion1901From2101
    #endregion

    #endregion
  }
}
