/*
 * Generates T-SQL scripts that convert the header table between record layouts by copying it into
 * a new table and swapping that table in. Each of the four private builders returns the text of
 * one batch of three statements. The first is a Select ... Into that reads TableNameFinal (aliased
 * T) into TableNameFinal + "_Target". The second drops the original table, and the third calls
 * sp_rename to give the copy the original name, so callers keep using the same table name. The
 * builders share TableNameFinal and read the SpecRevision of the v2101, v2201 or v2301 layout they
 * produce, while the version text comes from the caller. The statements must run in the emitted
 * order, because dropping before the copy would lose the rows and the rename needs the original
 * name to be free.
 */
using System;
using System.Text;

using daltebex.Helpers.Misc;

namespace daltebex.DABOX.MailDatCore
{
  public abstract partial class HDR : MailDatTableImportBase
  {
    #region GetSqlCopyDataToMailDatVersion2201From2101
    /// <summary>
    /// Builds the script that moves header rows from the 2101 layout to the 2201 layout. Columns
    /// both layouts have are copied, columns only 2201 has start blank, and the version and the
    /// 2201 revision are stamped in.
    /// </summary>
    private string GetSqlCopyDataToMailDatVersion2201From2101(string targetVersion)
    {
      // The initial capacity only spares early reallocations; the builder grows if the script text
      // exceeds it.
      StringBuilder sbSql = new StringBuilder(4096);

      // The copy is built under this suffixed name because Select ... Into creates a brand-new
      // table and fails if one of that name already exists, so no _Target table may be present
      // when the script runs.
      string sTargetTableName = TableNameFinal + "_Target";

      // Any exception while building is rethrown as a new Exception whose message comes from
      // Log.BuildLogMsg with this method's name and the caught exception; no partial script is
      // returned.
      try
      {
        #region Construct select list

        // The order of this select list becomes the column order of the new table, since Select
        // ... Into creates columns in list order; a column inserted here lands at that position in
        // the converted layout.
        sbSql.Append("Select T.JobID");
        // The version is written as a string literal: a null argument becomes an empty string, and
        // each single quote is doubled so the literal stays closed, e.g. O'X is emitted as 'O''X'.
        // Every row gets this same value.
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
        // The revision is placed unquoted through string.Format, so its ToString text becomes the
        // SQL expression itself, and every row takes the 2201 revision whatever T held.
        sbSql.Append(string.Format(",{0} as SpecRevision", v2201.SpecRevision));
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
        // The new column's type is taken from this empty-string literal, because Select ... Into
        // has no earlier definition of the column to follow.
        sbSql.Append(",'' as Reserved");
        sbSql.Append(",T.ZoneMatrixDate");
        sbSql.Append(",T.eDocSenderCRID");
        sbSql.Append(",T.InformationExchange");
        sbSql.Append(",T.UserOption");
        sbSql.Append(",T.ClosingCharacter");
        // The key column is named after the table, e.g. a TableNameFinal of HDR_X gives HDR_XID;
        // it is copied under the same name, so row keys keep their values in the new table.
        sbSql.Append(",T." + TableNameFinal + "ID");
        sbSql.Append(",T.LineTerminatorType");
        // From here on each clause starts on a new line; the line breaks are only layout, since
        // the SQL parser treats them as whitespace.
        sbSql.Append(Environment.NewLine + "Into " + sTargetTableName);
        // The source is aliased T, which is why every copied column above is written as T.Name.
        sbSql.Append(Environment.NewLine + "From " + TableNameFinal + " T");

        #endregion

        // Rows are read in key order; Order By must stay the last clause of the Select ... Into,
        // before the statements that follow it.
        sbSql.Append(Environment.NewLine + "Order By T." + TableNameFinal + "ID");
        // The leading semicolon ends the Select ... Into, so Drop runs as a separate statement in
        // the same batch, after the copy statement has executed.
        sbSql.Append(Environment.NewLine + ";Drop Table " + TableNameFinal);
        // sp_rename gives the copy the name the Drop has just freed; afterwards the table under
        // TableNameFinal holds the converted layout.
        sbSql.Append(Environment.NewLine + ";Exec sp_rename '" + sTargetTableName + "','" + TableNameFinal + "'");
      }
      catch (Exception ex)
      {
        // The new Exception is built from a message string only; the caught exception is handed to
        // the message builder rather than set as InnerException.
        throw new Exception(Log.BuildLogMsg("Error"
                                         , "Errors occurred."
                                         , "HDR.GetSqlCopyDataToMailDatVersion2201From2101"
                                         , ex));
      }

      // Only script text is returned; nothing here opens a connection, so the caller decides where
      // and when the batch executes.
      return sbSql.ToString();
    }
    #endregion

    #region GetSqlCopyDataToMailDatVersion2101From2201
    /// <summary>
    /// Builds the script that moves header rows from the 2201 layout to the 2101 layout. Columns
    /// both layouts have are copied, columns only 2101 has start blank, and the version and the
    /// 2101 revision are stamped in.
    /// </summary>
    private string GetSqlCopyDataToMailDatVersion2101From2201(string targetVersion)
    {
      StringBuilder sbSql = new StringBuilder(4096);

      string sTargetTableName = TableNameFinal + "_Target";

      try
      {
        #region Construct select list

        sbSql.Append("Select T.JobID");
        // The same quoting applies as in the other builders: null becomes an empty literal and
        // quotes are doubled before the value is stamped into every row.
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
        // The revision comes from v2101, the layout being produced, not from the revision the 2201
        // rows carried.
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
        // At this position the 2101 layout has SoftwareVendorZAPLevel where 2201 has Reserved, so
        // the 2201 Reserved values are not carried over and each row gets an empty string.
        sbSql.Append(",'' as SoftwareVendorZAPLevel");
        sbSql.Append(",T.ZoneMatrixDate");
        sbSql.Append(",T.eDocSenderCRID");
        sbSql.Append(",T.InformationExchange");
        sbSql.Append(",T.UserOption");
        sbSql.Append(",T.ClosingCharacter");
        // Apart from the column at the Reserved position and the version and revision values, this
        // list matches the other three builders column for column, so a change to a shared column
        // has to be made in all four.
        sbSql.Append(",T." + TableNameFinal + "ID");
        sbSql.Append(",T.LineTerminatorType");
        // The _Target name is the same in all four builders, so two conversions of the same table
        // must not overlap, or the second Select ... Into meets an existing table.
        sbSql.Append(Environment.NewLine + "Into " + sTargetTableName);
        sbSql.Append(Environment.NewLine + "From " + TableNameFinal + " T");

        #endregion

        sbSql.Append(Environment.NewLine + "Order By T." + TableNameFinal + "ID");
        // As in the other builders, the drop sits between the copy and the rename; moving it
        // earlier would remove the rows before they are copied.
        sbSql.Append(Environment.NewLine + ";Drop Table " + TableNameFinal);
        // After the rename the 2101-layout table carries the original name, so later steps can
        // keep querying TableNameFinal.
        sbSql.Append(Environment.NewLine + ";Exec sp_rename '" + sTargetTableName + "','" + TableNameFinal + "'");
      }
      catch (Exception ex)
      {
        // The method name in the message is the only thing that tells this direction apart from
        // the other builders' errors.
        throw new Exception(Log.BuildLogMsg("Error"
                                         , "Errors occurred."
                                         , "HDR.GetSqlCopyDataToMailDatVersion2101From2201"
                                         , ex));
      }

      return sbSql.ToString();
    }
    #endregion

    #region GetSqlCopyDataToMailDatVersion2301From2201
    /// <summary>
    /// Builds the script that moves header rows from the 2201 layout to the 2301 layout. Columns
    /// both layouts have are copied, columns only 2301 has start blank, and the version and the
    /// 2301 revision are stamped in.
    /// </summary>
    private string GetSqlCopyDataToMailDatVersion2301From2201(string targetVersion)
    {
      StringBuilder sbSql = new StringBuilder(4096);

      string sTargetTableName = TableNameFinal + "_Target";

      try
      {
        #region Construct select list

        sbSql.Append("Select T.JobID");
        // The caller's version text replaces whatever IDEAllianceVersion the 2201 rows held.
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
        // v2301 supplies the revision for the layout being produced, stamped into every row as an
        // unquoted expression.
        sbSql.Append(string.Format(",{0} as SpecRevision", v2301.SpecRevision));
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
        // Unlike the 2101 conversions, Reserved exists in both 2201 and 2301, so its values are
        // copied; this list equals the one in the 2201-from-2301 builder, and only the version and
        // revision change the rows.
        sbSql.Append(",T.Reserved");
        sbSql.Append(",T.ZoneMatrixDate");
        sbSql.Append(",T.eDocSenderCRID");
        sbSql.Append(",T.InformationExchange");
        sbSql.Append(",T.UserOption");
        sbSql.Append(",T.ClosingCharacter");
        sbSql.Append(",T." + TableNameFinal + "ID");
        sbSql.Append(",T.LineTerminatorType");
        // Select ... Into builds the new table from this list alone, so a source column left out
        // of the list does not survive the conversion.
        sbSql.Append(Environment.NewLine + "Into " + sTargetTableName);
        sbSql.Append(Environment.NewLine + "From " + TableNameFinal + " T");

        #endregion

        sbSql.Append(Environment.NewLine + "Order By T." + TableNameFinal + "ID");
        // The semicolon separates the drop from the copy statement so that both run in one batch
        // in this order.
        sbSql.Append(Environment.NewLine + ";Drop Table " + TableNameFinal);
        // The rename restores the original table name on the 2301-layout copy; the _Target name is
        // free again once it has run.
        sbSql.Append(Environment.NewLine + ";Exec sp_rename '" + sTargetTableName + "','" + TableNameFinal + "'");
      }
      catch (Exception ex)
      {
        // The wrapped message names this direction so a failure can be traced to the 2201-to-2301
        // builder.
        throw new Exception(Log.BuildLogMsg("Error"
                                         , "Errors occurred."
                                         , "HDR.GetSqlCopyDataToMailDatVersion2301From2201"
                                         , ex));
      }

      return sbSql.ToString();
    }
    #endregion

    #region GetSqlCopyDataToMailDatVersion2201From2301
    /// <summary>
    /// Builds the script that moves header rows from the 2301 layout to the 2201 layout. Columns
    /// both layouts have are copied, columns only 2201 has start blank, and the version and the
    /// 2201 revision are stamped in.
    /// </summary>
    private string GetSqlCopyDataToMailDatVersion2201From2301(string targetVersion)
    {
      StringBuilder sbSql = new StringBuilder(4096);

      string sTargetTableName = TableNameFinal + "_Target";

      try
      {
        #region Construct select list

        sbSql.Append("Select T.JobID");
        // Quoting as above: null becomes an empty literal and quotes are doubled; the value
        // overwrites the version the 2301 rows held.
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
        // The revision comes from v2201, so rows going back from 2301 are stamped with the 2201
        // revision.
        sbSql.Append(string.Format(",{0} as SpecRevision", v2201.SpecRevision));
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
        // Reserved is copied from the 2301 rows as is, since both layouts have it at this
        // position.
        sbSql.Append(",T.Reserved");
        sbSql.Append(",T.ZoneMatrixDate");
        sbSql.Append(",T.eDocSenderCRID");
        sbSql.Append(",T.InformationExchange");
        sbSql.Append(",T.UserOption");
        sbSql.Append(",T.ClosingCharacter");
        sbSql.Append(",T." + TableNameFinal + "ID");
        sbSql.Append(",T.LineTerminatorType");
        // As in the other builders, the copy goes to the fixed _Target name, which has to be
        // absent before the batch runs.
        sbSql.Append(Environment.NewLine + "Into " + sTargetTableName);
        sbSql.Append(Environment.NewLine + "From " + TableNameFinal + " T");

        #endregion

        sbSql.Append(Environment.NewLine + "Order By T." + TableNameFinal + "ID");
        // The drop follows the copy in the same batch, so the original table is removed only after
        // Select ... Into has run.
        sbSql.Append(Environment.NewLine + ";Drop Table " + TableNameFinal);
        // The rename moves the 2201-layout copy back under TableNameFinal, so callers see the
        // converted table under the usual name.
        sbSql.Append(Environment.NewLine + ";Exec sp_rename '" + sTargetTableName + "','" + TableNameFinal + "'");
      }
      catch (Exception ex)
      {
        // The message names the 2301-to-2201 direction; the caught exception is passed into it,
        // not attached as InnerException.
        throw new Exception(Log.BuildLogMsg("Error"
                                         , "Errors occurred."
                                         , "HDR.GetSqlCopyDataToMailDatVersion2201From2301"
                                         , ex));
      }

      // The returned batch is the caller's to execute; its three statements have to run together
      // and in this order.
      return sbSql.ToString();
    }
    #endregion
  }
}
