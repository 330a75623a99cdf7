/*
 * Imports, renumbers and converts CQT records in SQL Server. Each nested version class lays out
 * the fixed-width fields of one record version. From that layout the shared code builds temp-table
 * DDL, split and ordering queries, key-renumbering updates and version-conversion scripts.
 * InitTableInfo on a version class fills FieldMapping, then builds the layout-dependent SQL and
 * the column list the split queries select, so it must run before those queries are built. During
 * a merge, the job ID read from each record is held in MDJobIDOrig and used to look up the new
 * CQT, container and piece-unit IDs in MDRenumberedKeys. Version conversion queues one copy script
 * per version step, and each script rebuilds the final table with the next version's columns.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using daltebex.CommonX.Enumerations;
using daltebex.Helpers.Data;
using daltebex.Helpers.Misc;
using System.Data;
using daltebex.DABOX.Properties;


namespace daltebex.DABOX.MailDatCore
{

    /// <summary>
    /// Base for every CQT record version. It holds the SQL builders and renumbering logic that do
    /// not depend on the field layout. Each nested version class supplies MDVersion, RecordSize and
    /// the layout itself through InitTableInfo. Being abstract, it is only ever created through a
    /// derived type such as those nested classes.
    /// </summary>
    public abstract class CQT : MailDatTableImportBase
    {

        #region Properties
        /// <summary>
        /// Block size for CQT, fixed at 10000 rows; none of the nested version classes overrides it
        /// again, so every version shares it.
        /// </summary>
        public override int BlockSize => 10000;


        /// <summary>
        /// Identifies this table as MDFiles.CQT to the shared import code; all version classes
        /// inherit this unchanged.
        /// </summary>
        public override MDFiles TableNameType => CommonX.Enumerations.MDFiles.CQT;

        #endregion Properties
        #region Constructors
        /// <summary>
        /// Does no setup of its own. TableNameFinal, FieldMapping and SqlFixedLengthOutputString
        /// are only filled by this file's code once InitTableInfo has run on a version class.
        /// </summary>
        public CQT()
        {

        }
        /// <summary>
        /// This and the following constructors pass the server instance, logger or required-file
        /// flag straight to MailDatTableImportBase and add nothing here.
        /// </summary>
        public CQT(string dbServerInstance, bool fileIsRequired) : base(dbServerInstance,fileIsRequired)
        {
        }

        public CQT(MDMessageLogger msgLogger, bool fileIsRequired)
            : base(msgLogger, fileIsRequired)
        { }

        public CQT(bool fileIsRequired) : base(fileIsRequired)
        {

        }

        #endregion Constructors
        #region Methods

        #region Splitting
        /// <summary>
        /// Builds a flat-file extract query for a custom split at a tray level. It selects the
        /// fixed-length record columns prepared by InitTableInfo plus CQTID, ContainerID and
        /// CQTDBID. Its WHERE condition comes entirely from
        /// MDSqlQueries.GetSQLCustomSplitTrayLevelCSMID. Only the query text is returned; nothing
        /// is executed here.
        /// </summary>
        public override string GetSQLCustomSplitTrayLevelForFlatFile(string customSplitName, string customTrayLevel, string listOfCsmContainerLevels, MDFiles pieceDetailFileType)
        {
            // Each clause starts on a new line with a leading space, so the pieces never run
            // together. With TableNameFinal "CQT" the text reads "SELECT <columns>", then " FROM
            // CQT", then " WHERE <condition>".
            string sqlQueryLocal = "SELECT " + SqlFixedLengthOutputString +
                 Environment.NewLine + " FROM " + TableNameFinal +
                 Environment.NewLine + " WHERE " + MDSqlQueries.GetSQLCustomSplitTrayLevelCSMID(customSplitName, customTrayLevel, listOfCsmContainerLevels);

            return sqlQueryLocal;
        }
        /// <summary>
        /// Same shape as the tray-level query, but the condition comes from
        /// MDSqlQueries.GetSQL_WBSP_CQTID, built from the split name and user options.
        /// </summary>
        public override string GetSQLSplitByWBSPForFlatFile(string customSplitName, string userOptions, MDFiles pieceDetailFileType)
        {

            // SqlFixedLengthOutputString must already be set by InitTableInfo; otherwise the
            // SELECT list is whatever the base class holds.
            string sqlQueryLocal = "SELECT " + SqlFixedLengthOutputString +
                 Environment.NewLine + " FROM " + TableNameFinal +
                 Environment.NewLine + " WHERE " + MDSqlQueries.GetSQL_WBSP_CQTID(customSplitName, userOptions);

            return sqlQueryLocal;
        }
        /// <summary>
        /// Returns an ORDER BY fragment with a leading space, so it can follow a query that ends in
        /// a WHERE condition, such as the split queries above. With TableNameFinal "CQT", true
        /// gives " order by CQT.[CQTID]". False gives " order by CQT.[ContainerID],CQT.[CQTDBID]",
        /// which groups rows by container and then by CQT database ID.
        /// </summary>
        public override string SqlClauseOrderRecordsBy(bool usePrimaryKey)
        {
            string sqlClause = " order by ";

            if (usePrimaryKey)
            {
                // The primary key column is written here as a literal [CQTID], while the copy
                // scripts derive it as TableNameFinal plus "ID"; the two only agree when the final
                // table is named "CQT".
                sqlClause += TableNameFinal + ".[CQTID]";
            }
            else
            {
                sqlClause += TableNameFinal + ".[ContainerID],"
                    + TableNameFinal + ".[CQTDBID]";
            }

            return sqlClause;

        }
        #endregion

        #region Re-Numbering
        /// <summary>
        /// Reads every CQT row of the final table and records, per job, which CQTID now stands for
        /// each CQTDBID by calling SetCQTID on the renumbering map passed in. The map is filled in
        /// place. The method returns true whenever it finishes. A database or cast failure instead
        /// surfaces as an exception whose text comes from Resources.FailedGetListMDForeignKeys.
        /// </summary>
        public override bool StoreRenumberedKeyFieldValues(string dbConnectionStr, ref MailDatRenumberedKeyFields mdRemappedKeys)
        {
            bool processOk = true; // until proven otherwise

            // Add entries into mapping object

            SqlCommand dbCmd = new SqlCommand();
            // The command and connection are created before the try, so the finally block can
            // close and dispose them whether the read succeeds or throws.
            SqlConnection dbConn = new SqlConnection();

            try
            {
                dbConn.ConnectionString = dbConnectionStr;
                dbConn.Open();
                dbCmd.Connection = dbConn;
                dbCmd.CommandTimeout = 0; // 0 - Forever, default is 30 sec
                // The columns named here are read by name below. JobID and CQTDBID are cast to
                // string and CQTID to int, so a NULL in any of them, or a CQTID of another type,
                // throws and is rewrapped by the catch.
                dbCmd.CommandText = "Select JobID,CQTDBID,CQTID From " + TableNameFinal;
                using (IDataReader dataReaderIn = dbCmd.ExecuteReader())
                {
                    while (dataReaderIn.Read())
                    {
                        // Example: a row with JobID "00001234", CQTDBID "00000012" and CQTID 57
                        // stores the string "57" for the pair ("00001234", "00000012").
                        mdRemappedKeys.SetCQTID(
                            (string)dataReaderIn["JobID"],
                            (string)dataReaderIn["CQTDBID"],
                            ((int)dataReaderIn["CQTID"]).ToString());
                    }
                }
            }
            catch (Exception e)
            {
                // The original exception is folded into the message text through
                // GetExceptionMessage, along with the table name and this method's name; the new
                // Exception is built from that string alone.
                throw new Exception(string.Format(Resources.FailedGetListMDForeignKeys,
                    TableNameFinal, e.GetExceptionMessage(), "CQT.StoreRenumberedKeyFieldValues"));
            }
            finally
            {
                dbConn.Close();
                dbConn.Dispose();
                dbCmd.Dispose();
            }

            // Always true on a normal return, since a failure leaves through the throw above
            // instead of setting processOk to false.
            return processOk;
        }
        /// <summary>
        /// Maps one field of an incoming record to its merged value. The JobID case stores the
        /// record's original job ID in MDJobIDOrig and outputs MDJobIDMerge instead. The CQTDBID,
        /// ContainerID and MailPieceUnitID lookups use that stored ID, so JobID must be handled
        /// first for each record. Every version layout puts JobID at index 0, which keeps that
        /// order when fields are handled by position. Other fields pass through unchanged.
        /// </summary>
        protected override void GetMergeRenumberedFieldValue(int fieldPosition, string fieldDataIn, ref string fieldDataOut)
        {
            // Matching uses the upper-case field name, so the case labels below must stay in upper
            // case.
            switch (FieldMapping[fieldPosition].NameUpperCase)
            {
                case "JOBID": // 1001
                    MDJobIDOrig = fieldDataIn;
                    fieldDataOut = MDJobIDMerge;
                    break;
                // The CQT's own key goes through GetCQTID. ContainerID and MailPieceUnitID refer
                // to other records and go through GetCSMID and GetMPUID, all keyed by the same
                // original job ID.
                case "CQTDBID":
                    fieldDataOut = MDRenumberedKeys.GetCQTID(MDJobIDOrig, fieldDataIn);
                    break;
                case "CONTAINERID":
                    fieldDataOut = MDRenumberedKeys.GetCSMID(MDJobIDOrig, fieldDataIn);
                    break;
                case "MAILPIECEUNITID":
                    fieldDataOut = MDRenumberedKeys.GetMPUID(MDJobIDOrig, fieldDataIn);
                    break;
                default:
                    fieldDataOut = fieldDataIn;
                    break;
            }
        }
        /// <summary>
        /// Builds one UPDATE for the current reader row that rewrites only those key columns whose
        /// renumbered value differs, then appends it to updateStatements. Reader column i is read
        /// as FieldMapping[i], so the reader's first fieldCount columns must be in layout order.
        /// The row must also expose an int CQTID column for the WHERE clause.
        /// </summary>
        public override void GetMergeRenumberUpdateStatements(int fieldCount, System.Data.IDataReader dataReaderIn, ref System.Text.StringBuilder updateStatements, System.Text.StringBuilder updateStatement)
        {
            string fieldData = null;
            // Despite its name, cqtID is scratch for whichever key is being looked up: CQTDBID,
            // ContainerID or MailPieceUnitID.
            string cqtID = null; // primary key tied to all other tables

            // updateStatement is a scratch builder reused across rows and still holds the previous
            // row's text; without clearing, statements would pile up inside it.
            updateStatement.Remove(0, updateStatement.Length);
            updateStatement.Append("Update " + TableNameFinal + " set ");
            for (int i = 0; i < fieldCount; i++)
            {
                // Every mapped column is cast to string, so those columns must be text. NULL
                // becomes empty text, so the lookups never receive null.
                fieldData = dataReaderIn.IsDBNull(i) ? "" : (string)dataReaderIn[i];
                switch (FieldMapping[i].NameUpperCase)
                {
                    case "JOBID": // 1001
                        MDJobIDOrig = fieldData; // save JobID at this data row - required to find matching JobID/AKA in ReferenceData for renumbering
                        break;
                    case "CQTDBID":
                        cqtID = MDRenumberedKeys.GetCQTID(MDJobIDOrig, fieldData);
                        // Only a changed value is written. A row whose keys all map to themselves
                        // adds nothing to the SET list, and through the length check below it
                        // produces no statement at all.
                        if (cqtID != fieldData)
                            updateStatement.AppendFormat("CQTDBID='{0}',", cqtID);
                        break;
                    case "CONTAINERID":
                        // ContainerID is renumbered through the container map, keyed by the job ID
                        // saved from the JOBID column earlier in this row.
                        cqtID = MDRenumberedKeys.GetCSMID(MDJobIDOrig, fieldData);
                        if (cqtID != fieldData)
                            updateStatement.AppendFormat("ContainerID='{0}',", cqtID);
                        break;
                    case "MAILPIECEUNITID": // 1003
                        cqtID = MDRenumberedKeys.GetMPUID(MDJobIDOrig, fieldData);
                        if (cqtID != fieldData)
                            updateStatement.AppendFormat("MailPieceUnitID='{0}',", cqtID);
                        break;
                    default:
                        continue; // nothing to do here
                }
            }

            // With TableNameFinal "CQT" the prefix "Update CQT set " is 15 characters. Any greater
            // length means at least one "col='value'," item was added.
            if (updateStatement.Length > ("Update " + TableNameFinal + " set ").Length) // some element has been added to the update statement
            { // longer than just the "Update " + TableNameFinal + " set " above
                updateStatement.Remove(updateStatement.Length - 1, 1); // remove trailing comma
                // Example: CQTDBID "00000012" renumbers to "00000045" and the other keys are
                // unchanged. The row with CQTID 57 then yields "Update CQT set CQTDBID='00000045'
                // where CQTID=57;". The closing semicolon separates it from the next row's
                // statement in updateStatements.
                updateStatement.AppendFormat(" where CQTID={0};", (int)dataReaderIn["CQTID"]);
                updateStatements.Append(updateStatement.ToString());
            }
        }
        #endregion

        #region Copy TableNameFinal Table
        /// <summary>
        /// Builds the script that takes the final table from the 11-2 column set down to 09-1. It
        /// copies every column except SimplifiedAddressIndicator into a new table named
        /// TableNameFinal plus "_Target", drops the old table and renames the copy back. SELECT
        /// INTO creates columns in list order, so this list follows the v0901 FieldMapping order.
        /// </summary>
        private string GetSqlCopyDataToMailDatVersion0901From1102()
        {

            StringBuilder sqlQueryLocal = new StringBuilder(4096);
            // Example with TableNameFinal "CQT": "Select T.JobID,...,T.CQTID Into CQT_Target From
            // CQT T Order By T.CQTID", then ";Drop Table CQT" and ";Exec sp_rename
            // 'CQT_Target','CQT'", each on its own line.
            string tableNameFinalTarget = this.TableNameFinal + "_Target";

            try
            {
                sqlQueryLocal.Append("Select T.JobID");
                sqlQueryLocal.Append(",T.CQTDBID");
                sqlQueryLocal.Append(",T.ContainerID");
                sqlQueryLocal.Append(",T.Digit35");
                sqlQueryLocal.Append(",T.MailPieceUnitID");
                sqlQueryLocal.Append(",T.Zone");
                sqlQueryLocal.Append(",T.DestinationEntry");
                sqlQueryLocal.Append(",T.RateCategory");
                sqlQueryLocal.Append(",T.BarcodeDiscountSurchargeIndicator");
                sqlQueryLocal.Append(",T.SubNonSubIndicator");
                sqlQueryLocal.Append(",T.NotCountyInCounty");
                sqlQueryLocal.Append(",T.NumberOfCopies");
                sqlQueryLocal.Append(",T.NumberOfPieces");
                sqlQueryLocal.Append(",T.PeriodicalCoPalDisc");
                sqlQueryLocal.Append(",T.ExpPerOriginDelivZone");
                sqlQueryLocal.Append(",T.ExpPerOrigin3DigitZip");
                sqlQueryLocal.Append(",T.ContainerChargeAllocation");
                sqlQueryLocal.Append(",T.ServiceLevelIndicator");
                sqlQueryLocal.Append(",T.ZAPAgentCode");
                sqlQueryLocal.Append(",T.RecordStatus");
                sqlQueryLocal.Append(",T.Reserved");
                sqlQueryLocal.Append(",T.ClosingCharacter");
                // The identity column name is derived from the table name, so it is CQTID only
                // when TableNameFinal is "CQT".
                sqlQueryLocal.Append(",T." + TableNameFinal + "ID");
                sqlQueryLocal.Append(Environment.NewLine + "Into " + tableNameFinalTarget);
                sqlQueryLocal.Append(Environment.NewLine + "From " + TableNameFinal + " T");
                sqlQueryLocal.Append(Environment.NewLine + "Order By T." + TableNameFinal + "ID");
                // Drops current final table and renames the target table in its place
                sqlQueryLocal.Append(Environment.NewLine + ";Drop Table " + TableNameFinal);
                // The drop must come before the rename, because the final name is still taken by
                // the old table until then; sp_rename then gives the copy that name.
                sqlQueryLocal.Append(Environment.NewLine + ";Exec sp_rename '" + tableNameFinalTarget + "','" + TableNameFinal + "'");

            }
            catch (Exception e)
            {
                // Only the string building is guarded here. A failure is rethrown as a plain
                // Exception carrying a log-formatted message that names this method.
                throw new Exception(Log.BuildLogMsg("Error", "Errors occurred.",
                    "GetSqlCopyDataToMailDatVersion0901From1102", e));
            }

            // The script is only returned, not run; the version classes queue it in
            // _listSqlCopyDataToDifferentMailDatVersion.
            return sqlQueryLocal.ToString();

        }
        /// <summary>
        /// Takes the table from 09-1 up to 11-2 with the same copy, drop and rename pattern. It
        /// adds SimplifiedAddressIndicator between ZAPAgentCode and RecordStatus so the new table
        /// matches the v1102 layout.
        /// </summary>
        private string GetSqlCopyDataToMailDatVersion1102From0901()
        {

            StringBuilder sqlQueryLocal = new StringBuilder(4096);
            string tableNameFinalTarget = this.TableNameFinal + "_Target";

            try
            {
                sqlQueryLocal.Append("Select T.JobID");
                sqlQueryLocal.Append(",T.CQTDBID");
                sqlQueryLocal.Append(",T.ContainerID");
                sqlQueryLocal.Append(",T.Digit35");
                sqlQueryLocal.Append(",T.MailPieceUnitID");
                sqlQueryLocal.Append(",T.Zone");
                sqlQueryLocal.Append(",T.DestinationEntry");
                sqlQueryLocal.Append(",T.RateCategory");
                sqlQueryLocal.Append(",T.BarcodeDiscountSurchargeIndicator");
                sqlQueryLocal.Append(",T.SubNonSubIndicator");
                sqlQueryLocal.Append(",T.NotCountyInCounty");
                sqlQueryLocal.Append(",T.NumberOfCopies");
                sqlQueryLocal.Append(",T.NumberOfPieces");
                sqlQueryLocal.Append(",T.PeriodicalCoPalDisc");
                sqlQueryLocal.Append(",T.ExpPerOriginDelivZone");
                sqlQueryLocal.Append(",T.ExpPerOrigin3DigitZip");
                sqlQueryLocal.Append(",T.ContainerChargeAllocation");
                sqlQueryLocal.Append(",T.ServiceLevelIndicator");
                sqlQueryLocal.Append(",T.ZAPAgentCode");
                // Space(1) yields a single blank, matching the one-character length of this field
                // at position 72 in v1102.
                sqlQueryLocal.Append(",Space(1) as SimplifiedAddressIndicator");
                sqlQueryLocal.Append(",T.RecordStatus");
                sqlQueryLocal.Append(",T.Reserved");
                sqlQueryLocal.Append(",T.ClosingCharacter");
                sqlQueryLocal.Append(",T." + TableNameFinal + "ID");
                sqlQueryLocal.Append(Environment.NewLine + "Into " + tableNameFinalTarget);
                sqlQueryLocal.Append(Environment.NewLine + "From " + TableNameFinal + " T");
                sqlQueryLocal.Append(Environment.NewLine + "Order By T." + TableNameFinal + "ID");
                // Drops current final table and missing new col. We can recover new col later.
                sqlQueryLocal.Append(Environment.NewLine + ";Drop Table " + TableNameFinal);
                // Each copy script ends by restoring the original table name. That lets several
                // scripts be queued back to back, each reading from TableNameFinal again.
                sqlQueryLocal.Append(Environment.NewLine + ";Exec sp_rename '" + tableNameFinalTarget + "','" + TableNameFinal + "'");

            }
            catch (Exception e)
            {
                throw new Exception(Log.BuildLogMsg("Error", "Errors occurred.",
                    "GetSqlCopyDataToMailDatVersion1102From0901", e));
            }

            return sqlQueryLocal.ToString();

        }
        /// <summary>
        /// Takes the table from 12-1 down to 11-2. Every column except ExtendedDeliveryAreaFee is
        /// copied, so that column's values go with the dropped table.
        /// </summary>
        private string GetSqlCopyDataToMailDatVersion1102From1201()
        {

            StringBuilder sqlQueryLocal = new StringBuilder(4096);
            string tableNameFinalTarget = this.TableNameFinal + "_Target";

            try
            {
                sqlQueryLocal.Append("Select T.JobID");
                sqlQueryLocal.Append(",T.CQTDBID");
                sqlQueryLocal.Append(",T.ContainerID");
                sqlQueryLocal.Append(",T.Digit35");
                sqlQueryLocal.Append(",T.MailPieceUnitID");
                sqlQueryLocal.Append(",T.Zone");
                sqlQueryLocal.Append(",T.DestinationEntry");
                sqlQueryLocal.Append(",T.RateCategory");
                sqlQueryLocal.Append(",T.BarcodeDiscountSurchargeIndicator");
                sqlQueryLocal.Append(",T.SubNonSubIndicator");
                sqlQueryLocal.Append(",T.NotCountyInCounty");
                sqlQueryLocal.Append(",T.NumberOfCopies");
                sqlQueryLocal.Append(",T.NumberOfPieces");
                sqlQueryLocal.Append(",T.PeriodicalCoPalDisc");
                sqlQueryLocal.Append(",T.ExpPerOriginDelivZone");
                sqlQueryLocal.Append(",T.ExpPerOrigin3DigitZip");
                sqlQueryLocal.Append(",T.ContainerChargeAllocation");
                sqlQueryLocal.Append(",T.ServiceLevelIndicator");
                sqlQueryLocal.Append(",T.ZAPAgentCode");
                // SimplifiedAddressIndicator exists at both 11-2 and 12-1, so it is carried over
                // unchanged.
                sqlQueryLocal.Append(",T.SimplifiedAddressIndicator");
                sqlQueryLocal.Append(",T.RecordStatus");
                sqlQueryLocal.Append(",T.Reserved");
                sqlQueryLocal.Append(",T.ClosingCharacter");
                sqlQueryLocal.Append(",T." + TableNameFinal + "ID");
                sqlQueryLocal.Append(Environment.NewLine + "Into " + tableNameFinalTarget);
                sqlQueryLocal.Append(Environment.NewLine + "From " + TableNameFinal + " T");
                sqlQueryLocal.Append(Environment.NewLine + "Order By T." + TableNameFinal + "ID");
                // Drops current final table and missing new col. We can recover new col later.
                sqlQueryLocal.Append(Environment.NewLine + ";Drop Table " + TableNameFinal);
                sqlQueryLocal.Append(Environment.NewLine + ";Exec sp_rename '" + tableNameFinalTarget + "','" + TableNameFinal + "'");

            }
            catch (Exception e)
            {
                throw new Exception(Log.BuildLogMsg("Error", "Errors occurred.",
                    "GetSqlCopyDataToMailDatVersion1102From1201", e));
            }

            return sqlQueryLocal.ToString();

        }
        /// <summary>
        /// Takes the table from 11-2 up to 12-1. It adds ExtendedDeliveryAreaFee after
        /// SimplifiedAddressIndicator, matching its one-character slot at position 73 in v1201.
        /// </summary>
        private string GetSqlCopyDataToMailDatVersion1201From1102()
        {

            StringBuilder sqlQueryLocal = new StringBuilder(4096);
            string tableNameFinalTarget = this.TableNameFinal + "_Target";

            try
            {
                sqlQueryLocal.Append("Select T.JobID");
                sqlQueryLocal.Append(",T.CQTDBID");
                sqlQueryLocal.Append(",T.ContainerID");
                sqlQueryLocal.Append(",T.Digit35");
                sqlQueryLocal.Append(",T.MailPieceUnitID");
                sqlQueryLocal.Append(",T.Zone");
                sqlQueryLocal.Append(",T.DestinationEntry");
                sqlQueryLocal.Append(",T.RateCategory");
                sqlQueryLocal.Append(",T.BarcodeDiscountSurchargeIndicator");
                sqlQueryLocal.Append(",T.SubNonSubIndicator");
                sqlQueryLocal.Append(",T.NotCountyInCounty");
                sqlQueryLocal.Append(",T.NumberOfCopies");
                sqlQueryLocal.Append(",T.NumberOfPieces");
                sqlQueryLocal.Append(",T.PeriodicalCoPalDisc");
                sqlQueryLocal.Append(",T.ExpPerOriginDelivZone");
                sqlQueryLocal.Append(",T.ExpPerOrigin3DigitZip");
                sqlQueryLocal.Append(",T.ContainerChargeAllocation");
                sqlQueryLocal.Append(",T.ServiceLevelIndicator");
                sqlQueryLocal.Append(",T.ZAPAgentCode");
                sqlQueryLocal.Append(",T.SimplifiedAddressIndicator");
                // A single blank fills the new column for every copied row, since 11-2 rows carry
                // no value for it.
                sqlQueryLocal.Append(",Space(1) as ExtendedDeliveryAreaFee");
                sqlQueryLocal.Append(",T.RecordStatus");
                sqlQueryLocal.Append(",T.Reserved");
                sqlQueryLocal.Append(",T.ClosingCharacter");
                sqlQueryLocal.Append(",T." + TableNameFinal + "ID");
                sqlQueryLocal.Append(Environment.NewLine + "Into " + tableNameFinalTarget);
                sqlQueryLocal.Append(Environment.NewLine + "From " + TableNameFinal + " T");
                sqlQueryLocal.Append(Environment.NewLine + "Order By T." + TableNameFinal + "ID");
                // Drops current final table and renames the target table in its place
                sqlQueryLocal.Append(Environment.NewLine + ";Drop Table " + TableNameFinal);
                sqlQueryLocal.Append(Environment.NewLine + ";Exec sp_rename '" + tableNameFinalTarget + "','" + TableNameFinal + "'");

            }
            catch (Exception e)
            {
                throw new Exception(Log.BuildLogMsg("Error", "Errors occurred.",
                    "GetSqlCopyDataToMailDatVersion1201From1102", e));
            }

            return sqlQueryLocal.ToString();

        }
        /// <summary>
        /// Takes the table from 14-2 down to 12-1. The 14-2 table has no ExpPerOriginDelivZone,
        /// ExpPerOrigin3DigitZip or ExtendedDeliveryAreaFee, so all three are recreated as blanks
        /// of widths 1, 3 and 1, their lengths in the v1201 layout. The other columns are copied.
        /// </summary>
        private string GetSqlCopyDataToMailDatVersion1201From1402()
        {

            StringBuilder sqlQueryLocal = new StringBuilder(4096);
            string tableNameFinalTarget = this.TableNameFinal + "_Target";

            try
            {
                sqlQueryLocal.Append("Select T.JobID");
                sqlQueryLocal.Append(",T.CQTDBID");
                sqlQueryLocal.Append(",T.ContainerID");
                sqlQueryLocal.Append(",T.Digit35");
                sqlQueryLocal.Append(",T.MailPieceUnitID");
                sqlQueryLocal.Append(",T.Zone");
                sqlQueryLocal.Append(",T.DestinationEntry");
                sqlQueryLocal.Append(",T.RateCategory");
                sqlQueryLocal.Append(",T.BarcodeDiscountSurchargeIndicator");
                sqlQueryLocal.Append(",T.SubNonSubIndicator");
                sqlQueryLocal.Append(",T.NotCountyInCounty");
                sqlQueryLocal.Append(",T.NumberOfCopies");
                sqlQueryLocal.Append(",T.NumberOfPieces");
                sqlQueryLocal.Append(",T.PeriodicalCoPalDisc");
                // These two blanks sit between PeriodicalCoPalDisc and ContainerChargeAllocation,
                // where v1201 places them at positions 56 and 57.
                sqlQueryLocal.Append(",Space(1) as ExpPerOriginDelivZone");
                sqlQueryLocal.Append(",Space(3) as ExpPerOrigin3DigitZip");
                sqlQueryLocal.Append(",T.ContainerChargeAllocation");
                sqlQueryLocal.Append(",T.ServiceLevelIndicator");
                sqlQueryLocal.Append(",T.ZAPAgentCode");
                sqlQueryLocal.Append(",T.SimplifiedAddressIndicator");
                sqlQueryLocal.Append(",Space(1) as ExtendedDeliveryAreaFee");
                sqlQueryLocal.Append(",T.RecordStatus");
                sqlQueryLocal.Append(",T.Reserved");
                sqlQueryLocal.Append(",T.ClosingCharacter");
                sqlQueryLocal.Append(",T." + TableNameFinal + "ID");
                sqlQueryLocal.Append(Environment.NewLine + "Into " + tableNameFinalTarget);
                sqlQueryLocal.Append(Environment.NewLine + "From " + TableNameFinal + " T");
                sqlQueryLocal.Append(Environment.NewLine + "Order By T." + TableNameFinal + "ID");
                // Drops current final table and missing new col. We can recover new col later.
                sqlQueryLocal.Append(Environment.NewLine + ";Drop Table " + TableNameFinal);
                sqlQueryLocal.Append(Environment.NewLine + ";Exec sp_rename '" + tableNameFinalTarget + "','" + TableNameFinal + "'");

            }
            catch (Exception e)
            {
                throw new Exception(Log.BuildLogMsg("Error", "Errors occurred.",
                    "GetSqlCopyDataToMailDatVersion1201From1402", e));
            }

            return sqlQueryLocal.ToString();

        }
        /// <summary>
        /// Takes the table from 12-1 up to 14-2. It rebuilds the table without
        /// ExpPerOriginDelivZone, ExpPerOrigin3DigitZip and ExtendedDeliveryAreaFee, so their
        /// values are lost with the dropped table.
        /// </summary>
        private string GetSqlCopyDataToMailDatVersion1402From1201()
        {

            StringBuilder sqlQueryLocal = new StringBuilder(4096);
            string tableNameFinalTarget = this.TableNameFinal + "_Target";

            try
            {
                sqlQueryLocal.Append("Select T.JobID");
                sqlQueryLocal.Append(",T.CQTDBID");
                sqlQueryLocal.Append(",T.ContainerID");
                sqlQueryLocal.Append(",T.Digit35");
                sqlQueryLocal.Append(",T.MailPieceUnitID");
                sqlQueryLocal.Append(",T.Zone");
                sqlQueryLocal.Append(",T.DestinationEntry");
                sqlQueryLocal.Append(",T.RateCategory");
                sqlQueryLocal.Append(",T.BarcodeDiscountSurchargeIndicator");
                sqlQueryLocal.Append(",T.SubNonSubIndicator");
                sqlQueryLocal.Append(",T.NotCountyInCounty");
                sqlQueryLocal.Append(",T.NumberOfCopies");
                sqlQueryLocal.Append(",T.NumberOfPieces");
                sqlQueryLocal.Append(",T.PeriodicalCoPalDisc");
                sqlQueryLocal.Append(",T.ContainerChargeAllocation");
                sqlQueryLocal.Append(",T.ServiceLevelIndicator");
                sqlQueryLocal.Append(",T.ZAPAgentCode");
                sqlQueryLocal.Append(",T.SimplifiedAddressIndicator");
                sqlQueryLocal.Append(",T.RecordStatus");
                sqlQueryLocal.Append(",T.Reserved");
                sqlQueryLocal.Append(",T.ClosingCharacter");
                sqlQueryLocal.Append(",T." + TableNameFinal + "ID");
                sqlQueryLocal.Append(Environment.NewLine + "Into " + tableNameFinalTarget);
                sqlQueryLocal.Append(Environment.NewLine + "From " + TableNameFinal + " T");
                sqlQueryLocal.Append(Environment.NewLine + "Order By T." + TableNameFinal + "ID");
                // Drops current final table and missing new col. We can recover new col later.
                sqlQueryLocal.Append(Environment.NewLine + ";Drop Table " + TableNameFinal);
                sqlQueryLocal.Append(Environment.NewLine + ";Exec sp_rename '" + tableNameFinalTarget + "','" + TableNameFinal + "'");

            }
            catch (Exception e)
            {
                throw new Exception(Log.BuildLogMsg("Error", "Errors occurred.",
                    "GetSqlCopyDataToMailDatVersion1402From1201", e));
            }

            return sqlQueryLocal.ToString();

        }
        /// <summary>
        /// Takes the table from 14-2 up to 23-1. ZAPAgentCode is the only column left out, since
        /// the v2301 layout no longer has it.
        /// </summary>
        private string GetSqlCopyDataToMailDatVersion2301From1402()
        {

            StringBuilder sqlQueryLocal = new StringBuilder(4096);
            string tableNameFinalTarget = this.TableNameFinal + "_Target";

            try
            {
                sqlQueryLocal.Append("Select T.JobID");
                sqlQueryLocal.Append(",T.CQTDBID");
                sqlQueryLocal.Append(",T.ContainerID");
                sqlQueryLocal.Append(",T.Digit35");
                sqlQueryLocal.Append(",T.MailPieceUnitID");
                sqlQueryLocal.Append(",T.Zone");
                sqlQueryLocal.Append(",T.DestinationEntry");
                sqlQueryLocal.Append(",T.RateCategory");
                sqlQueryLocal.Append(",T.BarcodeDiscountSurchargeIndicator");
                sqlQueryLocal.Append(",T.SubNonSubIndicator");
                sqlQueryLocal.Append(",T.NotCountyInCounty");
                sqlQueryLocal.Append(",T.NumberOfCopies");
                sqlQueryLocal.Append(",T.NumberOfPieces");
                sqlQueryLocal.Append(",T.PeriodicalCoPalDisc");
                sqlQueryLocal.Append(",T.ContainerChargeAllocation");
                sqlQueryLocal.Append(",T.ServiceLevelIndicator");
                sqlQueryLocal.Append(",T.SimplifiedAddressIndicator");
                sqlQueryLocal.Append(",T.RecordStatus");
                sqlQueryLocal.Append(",T.Reserved");
                sqlQueryLocal.Append(",T.ClosingCharacter");
                sqlQueryLocal.Append(",T." + TableNameFinal + "ID");
                sqlQueryLocal.Append(Environment.NewLine + "Into " + tableNameFinalTarget);
                sqlQueryLocal.Append(Environment.NewLine + "From " + TableNameFinal + " T");
                sqlQueryLocal.Append(Environment.NewLine + "Order By T." + TableNameFinal + "ID");
                // Drops current final table and missing new col. We can recover new col later.
                sqlQueryLocal.Append(Environment.NewLine + ";Drop Table " + TableNameFinal);
                sqlQueryLocal.Append(Environment.NewLine + ";Exec sp_rename '" + tableNameFinalTarget + "','" + TableNameFinal + "'");

            }
            catch (Exception e)
            {
                throw new Exception(Log.BuildLogMsg("Error", "Errors occurred.",
                    "GetSqlCopyDataToMailDatVersion2301From1402", e));
            }

            return sqlQueryLocal.ToString();

        }
        /// <summary>
        /// Takes the table from 23-1 down to 14-2. ZAPAgentCode is recreated between
        /// ServiceLevelIndicator and SimplifiedAddressIndicator from a constant literal, because no
        /// 23-1 column holds its data.
        /// </summary>
        private string GetSqlCopyDataToMailDatVersion1402From2301()
        {

            StringBuilder sqlQueryLocal = new StringBuilder(4096);
            string tableNameFinalTarget = this.TableNameFinal + "_Target";

            try
            {
                sqlQueryLocal.Append("Select T.JobID");
                sqlQueryLocal.Append(",T.CQTDBID");
                sqlQueryLocal.Append(",T.ContainerID");
                sqlQueryLocal.Append(",T.Digit35");
                sqlQueryLocal.Append(",T.MailPieceUnitID");
                sqlQueryLocal.Append(",T.Zone");
                sqlQueryLocal.Append(",T.DestinationEntry");
                sqlQueryLocal.Append(",T.RateCategory");
                sqlQueryLocal.Append(",T.BarcodeDiscountSurchargeIndicator");
                sqlQueryLocal.Append(",T.SubNonSubIndicator");
                sqlQueryLocal.Append(",T.NotCountyInCounty");
                sqlQueryLocal.Append(",T.NumberOfCopies");
                sqlQueryLocal.Append(",T.NumberOfPieces");
                sqlQueryLocal.Append(",T.PeriodicalCoPalDisc");
                sqlQueryLocal.Append(",T.ContainerChargeAllocation");
                sqlQueryLocal.Append(",T.ServiceLevelIndicator");
                sqlQueryLocal.Append(",'' as ZAPAgentCode");
                sqlQueryLocal.Append(",T.SimplifiedAddressIndicator");
                sqlQueryLocal.Append(",T.RecordStatus");
                sqlQueryLocal.Append(",T.Reserved");
                sqlQueryLocal.Append(",T.ClosingCharacter");
                sqlQueryLocal.Append(",T." + TableNameFinal + "ID");
                sqlQueryLocal.Append(Environment.NewLine + "Into " + tableNameFinalTarget);
                sqlQueryLocal.Append(Environment.NewLine + "From " + TableNameFinal + " T");
                sqlQueryLocal.Append(Environment.NewLine + "Order By T." + TableNameFinal + "ID");
                // Drops current final table and missing new col. We can recover new col later.
                sqlQueryLocal.Append(Environment.NewLine + ";Drop Table " + TableNameFinal);
                sqlQueryLocal.Append(Environment.NewLine + ";Exec sp_rename '" + tableNameFinalTarget + "','" + TableNameFinal + "'");

            }
            catch (Exception e)
            {
                throw new Exception(Log.BuildLogMsg("Error", "Errors occurred.",
                    "GetSqlCopyDataToMailDatVersion1402From2301", e));
            }

            return sqlQueryLocal.ToString();

        }


        #endregion

        #region InitHelpers
        /// <summary>
        /// Registers this table's extra validation rules. NumberOfCopies (CQT-1102) and
        /// NumberOfPieces (CQT-1103) are unsigned integers. ExtendedDeliveryAreaFee (CQT-1115) is a
        /// single alpha character. Each record spans eFirst through eCurrent and lists four
        /// compliance levels, each with its own requirement and error mask.
        /// </summary>
        protected override void InitComplianceValidationData()
        {
            // Copies are always required at eTrustedMailerNonDBCS and eDBCS, and are
            // eRequiredIfNonDBCS at eDBCSPallet and eNonDBCS. At every level a failure is flagged
            // eFatal and eQualityControl.
            StoreComplianceValidationDataRecord("NumberOfCopies", "CQT-1102",
                MDImportFieldTypes.eUnsignedInt, MailDatVersionIDTypes.eFirst, MailDatVersionIDTypes.eCurrent,
                0,
                MDImportComplianceLevels.eTrustedMailerNonDBCS, MDImportFieldRequires.eAlwaysRequired,
                MDImportErrorMask.eFatal | MDImportErrorMask.eQualityControl,
                MDImportComplianceLevels.eDBCS, MDImportFieldRequires.eAlwaysRequired,
                MDImportErrorMask.eFatal | MDImportErrorMask.eQualityControl,
                MDImportComplianceLevels.eDBCSPallet, MDImportFieldRequires.eRequiredIfNonDBCS,
                MDImportErrorMask.eFatal | MDImportErrorMask.eQualityControl,
                MDImportComplianceLevels.eNonDBCS, MDImportFieldRequires.eRequiredIfNonDBCS,
                MDImportErrorMask.eFatal | MDImportErrorMask.eQualityControl);

            // Same requirements as NumberOfCopies, except that at eDBCSPallet and eNonDBCS the
            // mask also carries eUnitData.
            StoreComplianceValidationDataRecord("NumberOfPieces", "CQT-1103",
                MDImportFieldTypes.eUnsignedInt, MailDatVersionIDTypes.eFirst, MailDatVersionIDTypes.eCurrent,
                0,
                MDImportComplianceLevels.eTrustedMailerNonDBCS, MDImportFieldRequires.eAlwaysRequired,
                MDImportErrorMask.eFatal | MDImportErrorMask.eQualityControl,
                MDImportComplianceLevels.eDBCS, MDImportFieldRequires.eAlwaysRequired,
                MDImportErrorMask.eFatal | MDImportErrorMask.eQualityControl,
                MDImportComplianceLevels.eDBCSPallet, MDImportFieldRequires.eRequiredIfNonDBCS,
                MDImportErrorMask.eUnitData | MDImportErrorMask.eFatal | MDImportErrorMask.eQualityControl,
                MDImportComplianceLevels.eNonDBCS, MDImportFieldRequires.eRequiredIfNonDBCS,
                MDImportErrorMask.eUnitData | MDImportErrorMask.eFatal | MDImportErrorMask.eQualityControl);

            // Required at all four levels, but every mask pairs eCarrierRelease with eWarning
            // rather than eFatal.
            StoreComplianceValidationDataRecord("ExtendedDeliveryAreaFee", "CQT-1115",
                MDImportFieldTypes.eUnsignedSingleAlpha, MailDatVersionIDTypes.eFirst, MailDatVersionIDTypes.eCurrent,
                0, // always 0!
                MDImportComplianceLevels.eTrustedMailerNonDBCS, MDImportFieldRequires.eAlwaysRequired,
                MDImportErrorMask.eCarrierRelease | MDImportErrorMask.eWarning, // not used, but accept in carrier release for future
                MDImportComplianceLevels.eDBCS, MDImportFieldRequires.eAlwaysRequired,
                MDImportErrorMask.eCarrierRelease | MDImportErrorMask.eWarning, // not used, but accept in carrier release for future
                MDImportComplianceLevels.eDBCSPallet, MDImportFieldRequires.eAlwaysRequired,
                MDImportErrorMask.eCarrierRelease | MDImportErrorMask.eWarning, // not used, but accept in carrier release for future
                MDImportComplianceLevels.eNonDBCS, MDImportFieldRequires.eAlwaysRequired,
                MDImportErrorMask.eCarrierRelease | MDImportErrorMask.eWarning); // not used, but accept in carrier release for future

        }
        /// <summary>
        /// Builds the CREATE TABLE text for the temp import table. After SqlCreateHeaderTemp, each
        /// FieldMapping entry becomes a char column of that field's length. An identity RowNum
        /// primary key and a NumPiecesChildren counter follow. Example: the 8-character JobID field
        /// yields "[JobID][char](8),". It reads FieldMapping, so InitTableInfo calls it only after
        /// all fields are added.
        /// </summary>
        protected override void SetSqlCreateTableTemp()
        {
            StringBuilder sqlSetMDQuery = new StringBuilder(16384);

            sqlSetMDQuery.Append(this.SqlCreateHeaderTemp);

            foreach (FieldData fd in FieldMapping)
            {
                sqlSetMDQuery.Append("[" + fd.Name + "][char](" + fd.Length.ToString() + "),"); // all fields set as text
            }
            // RowNum numbers rows from 1 upward as they are inserted and is the temp table's only
            // key; the record fields carry no constraints.
            sqlSetMDQuery.Append("[RowNum] [int] IDENTITY(1,1),");
            // Starts at 0 and is overwritten by the post-import statements with the piece total of
            // the matching PQT rows.
            sqlSetMDQuery.Append("[NumPiecesChildren] [int] default(0),");
            // The constraint name embeds TableNameTemp, so temp tables with different names get
            // distinct constraint names.
            sqlSetMDQuery.Append("CONSTRAINT [PK_" + this.TableNameTemp + "_RowNum] PRIMARY KEY CLUSTERED ( [RowNum] ASC )");
            sqlSetMDQuery.Append(")");
            this.SqlCreateTableTemp = sqlSetMDQuery.ToString();

        }

        /// <summary>
        /// Queues two statements that run against the temp tables after import. They name CQTTEMP
        /// and PQTTEMP directly rather than using TableNameTemp, so they only touch tables with
        /// exactly those names. They are added in the order they have to run.
        /// </summary>
        private void SetSqlPostImportToTempTable()
        {
            // For each CQTTEMP row, sums NumberOfPieces over the PQTTEMP rows sharing its CQTDBID,
            // casting the text to int first. Example: child values "00000010" and "00000005" give
            // 15. A CQT row with no child rows gets NULL, since SUM over no rows is NULL. A
            // non-numeric NumberOfPieces makes the cast fail.
            string sqlPostImportToTempTable = "update CQTTEMP set NumPiecesChildren = "
            + "(Select Sum( Cast( child.NumberOfPieces as int ) ) "
            + "from PQTTEMP as child where CQTTEMP.CQTDBID = child.CQTDBID)";

            this._ListPostImportTempTableSQL.Add(sqlPostImportToTempTable);

            // sum dies if there is nulls in the child records, so set all nulls to 0.
            sqlPostImportToTempTable = "update CQTTEMP set NumPiecesChildren = 0 where NumPiecesChildren is null";

            // Added after the sum so it turns the NULLs left on childless CQT rows into 0.
            this._ListPostImportTempTableSQL.Add(sqlPostImportToTempTable);
        }
        #endregion

        #region InnerClasses
        /// <summary>
        /// Layout for version 09-1. It has no SimplifiedAddressIndicator, and Reserved takes 16
        /// characters. Its conversion method only moves upward, one version step at a time.
        /// </summary>
        public class v0901 : CQT
        {
            #region Properties
            public override string MDVersion => "09-1";

            /// <summary>
            /// Matches the layout below: ClosingCharacter starts at 89 and is one character long.
            /// </summary>
            public override int RecordSize => 90;

            #endregion Properties

            #region Constructors

            public v0901(string dbServerInstance, bool fileIsRequired) : base(dbServerInstance, fileIsRequired)
            {


            }
            public v0901(MDMessageLogger msgLogger, bool fileIsRequired)
                : base(msgLogger, fileIsRequired)
            {


            }
            #endregion Constructors

            #region Methods


            /// <summary>
            /// Queues the scripts that move a 09-1 table to the target version, one per step and
            /// each branch starting with 1102From0901, so the table passes through every
            /// intermediate layout. Example: eVersion1402 queues 1102From0901, 1201From1102 and
            /// 1402From1201, in that order. The branches compare enum values, so they rely on
            /// MailDatVersionIDTypes being ordered by version. Any other target, such as one below
            /// eVersion1102, clears the list.
            /// </summary>
            public override void SetSqlCopyDataToDifferentMailDatVersion(MailDatVersionIDTypes mdVersionTarget)
            {

                if ((MailDatVersionIDTypes.eVersion1102 == mdVersionTarget))
                {
                    this._listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1102From0901());
                }
                else if (MailDatVersionIDTypes.eVersion1201 <= mdVersionTarget && mdVersionTarget < MailDatVersionIDTypes.eVersion1402)
                {
                    this._listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1102From0901());
                    this._listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1201From1102());
                }
                else if (MailDatVersionIDTypes.eVersion1402 <= mdVersionTarget && mdVersionTarget < MailDatVersionIDTypes.eVersion2301)
                {
                    this._listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1102From0901());
                    this._listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1201From1102());
                    this._listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1201());
                }
                else if ((MailDatVersionIDTypes.eVersion2301 <= mdVersionTarget))
                {
                    this._listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1102From0901());
                    this._listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1201From1102());
                    this._listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1201());
                    this._listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion2301From1402());
                }
                else
                {
                    // Clear empties the whole list, including scripts queued by earlier calls,
                    // whereas the other branches only add to what is already there.
                    this._listSqlCopyDataToDifferentMailDatVersion.Clear();
                }

            }

            /// <summary>
            /// Sets the table names and compliance level. It then lays out the 22 fields of a 09-1
            /// record by start and length, and builds all the SQL that depends on that layout.
            /// Offsets are literals here, so each start must equal the previous start plus its
            /// length: 0+8=8, 8+8=16, and so on to ClosingCharacter at 89, ending the 90-character
            /// record.
            /// </summary>
            public override void InitTableInfo(string dbName, string tableNameTemp, string tableNameFinal, int mdComplianceLevel)
            {

                this.DBName = dbName;
                this.TableNameTemp = tableNameTemp;
                this.TableNameFinal = tableNameFinal;
                this.MDComplianceLevel = mdComplianceLevel;





                // Each call appends to FieldMapping, so the layout is built once per instance.
                // List position matters as much as offset, because merge renumbering reads reader
                // column i as FieldMapping[i].
                this.FieldMapping.Add(new FieldData(0, 8, "JobID", "1001"));
                this.FieldMapping.Add(new FieldData(8, 8, "CQTDBID", "1034"));
                this.FieldMapping.Add(new FieldData(16, 6, "ContainerID", "1006"));
                this.FieldMapping.Add(new FieldData(22, 5, "Digit35", "1007"));
                this.FieldMapping.Add(new FieldData(27, 5, "MailPieceUnitID", "1003"));
                this.FieldMapping.Add(new FieldData(32, 1, "Zone", "1101"));
                this.FieldMapping.Add(new FieldData(33, 1, "DestinationEntry", "1105"));
                this.FieldMapping.Add(new FieldData(34, 2, "RateCategory", "1008"));
                this.FieldMapping.Add(new FieldData(36, 1, "BarcodeDiscountSurchargeIndicator", "1009"));
                this.FieldMapping.Add(new FieldData(37, 1, "SubNonSubIndicator", "1010"));
                this.FieldMapping.Add(new FieldData(38, 1, "NotCountyInCounty", "1011"));
                this.FieldMapping.Add(new FieldData(39, 8, "NumberOfCopies", "1102"));
                this.FieldMapping.Add(new FieldData(47, 8, "NumberOfPieces", "1103"));
                this.FieldMapping.Add(new FieldData(55, 1, "PeriodicalCoPalDisc", "1107"));
                this.FieldMapping.Add(new FieldData(56, 1, "ExpPerOriginDelivZone", "1108"));
                this.FieldMapping.Add(new FieldData(57, 3, "ExpPerOrigin3DigitZip", "1109"));
                this.FieldMapping.Add(new FieldData(60, 7, "ContainerChargeAllocation", "1111"));
                this.FieldMapping.Add(new FieldData(67, 1, "ServiceLevelIndicator", "1112"));
                this.FieldMapping.Add(new FieldData(68, 4, "ZAPAgentCode", "1110"));
                this.FieldMapping.Add(new FieldData(72, 1, "RecordStatus", "2000"));
                this.FieldMapping.Add(new FieldData(73, 16, "Reserved", "1106"));
                this.FieldMapping.Add(new FieldData(89, 1, "ClosingCharacter", "9999"));

                // These builders read FieldMapping, so they must follow the field list.
                // SetSqlPostImportToTempTable adds its two statements to the post-import list on
                // every call.
                this.SetSqlCreateTableTemp();
                this.SetSqlCreateTableFinal();
                this.SetSqlBulkInsertTempToFinal();
                this.SetSqlPostImportToTempTable();

                // Appends the final table's CQTID, ContainerID and CQTDBID after the fixed-length
                // record columns, with square brackets quoting each name. The split queries select
                // exactly this string.
                this.SqlFixedLengthOutputString = this.GetSqlFixedLengthMDString() +
                    ",[" + this.TableNameFinal + "].[CQTID],[" + this.TableNameFinal + "].[ContainerID],[" + this.TableNameFinal + "].[CQTDBID]";
            }
            #endregion Methods

        } // end 0901

        /// <summary>
        /// Layout for version 11-2. It keeps the 90-character length of 09-1 by inserting
        /// SimplifiedAddressIndicator at 72 and cutting Reserved from 16 to 15 characters.
        /// </summary>
        public class v1102 : CQT
        {
            #region Properties
            public override string MDVersion => "11-2";

            public override int RecordSize => 90;

            #endregion Properties

            #region Constructors

            public v1102(string dbServerInstance, bool fileIsRequired) : base(dbServerInstance, fileIsRequired)
            {


            }
            public v1102(MDMessageLogger msgLogger, bool fileIsRequired)
                : base(msgLogger, fileIsRequired)
            {


            }

            #endregion Constructors

            #region Methods


            /// <summary>
            /// From 11-2, a target below eVersion1102 needs only 0901From1102. Higher targets queue
            /// 1201From1102 and then 1402From1201 and 2301From1402 as far as needed; for example,
            /// eVersion2301 or later queues all three. eVersion1102 itself, or anything between it
            /// and eVersion1201, clears the list, so no conversion is queued for the table's own
            /// version.
            /// </summary>
            public override void SetSqlCopyDataToDifferentMailDatVersion(MailDatVersionIDTypes mdVersionTarget)
            {


                if ((mdVersionTarget < MailDatVersionIDTypes.eVersion1102))
                {
                    this._listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion0901From1102());
                }
                else if (MailDatVersionIDTypes.eVersion1201 <= mdVersionTarget && mdVersionTarget < MailDatVersionIDTypes.eVersion1402)
                {
                    this._listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1201From1102());
                }
                else if (MailDatVersionIDTypes.eVersion1402 <= mdVersionTarget && mdVersionTarget < MailDatVersionIDTypes.eVersion2301)
                {
                    this._listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1201From1102());
                    this._listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1201());
                }
                else if (MailDatVersionIDTypes.eVersion2301 <= mdVersionTarget)
                {
                    this._listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1201From1102());
                    this._listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1201());
                    this._listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion2301From1402());
                }
                else
                {
                    this._listSqlCopyDataToDifferentMailDatVersion.Clear();
                }

            }

            /// <summary>
            /// 23 fields totalling 90 characters: SimplifiedAddressIndicator at 72, RecordStatus at
            /// 73, Reserved from 74 for 15 characters, and ClosingCharacter at 89.
            /// </summary>
            public override void InitTableInfo(string dbName, string tableNameTemp, string tableNameFinal, int mdComplianceLevel)
            {

                this.DBName = dbName;
                this.TableNameTemp = tableNameTemp;
                this.TableNameFinal = tableNameFinal;
                this.MDComplianceLevel = mdComplianceLevel;





                this.FieldMapping.Add(new FieldData(0, 8, "JobID", "1001"));
                this.FieldMapping.Add(new FieldData(8, 8, "CQTDBID", "1034"));
                this.FieldMapping.Add(new FieldData(16, 6, "ContainerID", "1006"));
                this.FieldMapping.Add(new FieldData(22, 5, "Digit35", "1007"));
                this.FieldMapping.Add(new FieldData(27, 5, "MailPieceUnitID", "1003"));
                this.FieldMapping.Add(new FieldData(32, 1, "Zone", "1101"));
                this.FieldMapping.Add(new FieldData(33, 1, "DestinationEntry", "1105"));
                this.FieldMapping.Add(new FieldData(34, 2, "RateCategory", "1008"));
                this.FieldMapping.Add(new FieldData(36, 1, "BarcodeDiscountSurchargeIndicator", "1009"));
                this.FieldMapping.Add(new FieldData(37, 1, "SubNonSubIndicator", "1010"));
                this.FieldMapping.Add(new FieldData(38, 1, "NotCountyInCounty", "1011"));
                this.FieldMapping.Add(new FieldData(39, 8, "NumberOfCopies", "1102"));
                this.FieldMapping.Add(new FieldData(47, 8, "NumberOfPieces", "1103"));
                this.FieldMapping.Add(new FieldData(55, 1, "PeriodicalCoPalDisc", "1107"));
                this.FieldMapping.Add(new FieldData(56, 1, "ExpPerOriginDelivZone", "1108"));
                this.FieldMapping.Add(new FieldData(57, 3, "ExpPerOrigin3DigitZip", "1109"));
                this.FieldMapping.Add(new FieldData(60, 7, "ContainerChargeAllocation", "1111"));
                this.FieldMapping.Add(new FieldData(67, 1, "ServiceLevelIndicator", "1112"));
                this.FieldMapping.Add(new FieldData(68, 4, "ZAPAgentCode", "1110"));
                this.FieldMapping.Add(new FieldData(72, 1, "SimplifiedAddressIndicator", "1113"));
                this.FieldMapping.Add(new FieldData(73, 1, "RecordStatus", "2000"));
                this.FieldMapping.Add(new FieldData(74, 15, "Reserved", "1106"));
                this.FieldMapping.Add(new FieldData(89, 1, "ClosingCharacter", "9999"));

                this.SetSqlCreateTableTemp();
                this.SetSqlCreateTableFinal();
                this.SetSqlBulkInsertTempToFinal();
                this.SetSqlPostImportToTempTable();

                // The same three key columns are added in every version, so split queries return
                // identical trailing columns whatever the layout.
                this.SqlFixedLengthOutputString = this.GetSqlFixedLengthMDString() +
                    ",[" + this.TableNameFinal + "].[CQTID],[" + this.TableNameFinal + "].[ContainerID],[" + this.TableNameFinal + "].[CQTDBID]";
            }
            #endregion Methods

        } // end 1102

        /// <summary>
        /// Layout for version 12-1. It adds ExtendedDeliveryAreaFee at 73 and shortens Reserved to
        /// 14, still 90 characters. Unlike the two older versions, it also has a constructor taking
        /// only fileIsRequired.
        /// </summary>
        public class v1201 : CQT
        {
            #region Properties

            public override string MDVersion => "12-1";

            public override int RecordSize => 90;

            #endregion Properties

            #region Constructors

            public v1201(string dbServerInstance, bool fileIsRequired) : base(dbServerInstance, fileIsRequired)
            {
                

            }
            public v1201(MDMessageLogger msgLogger, bool fileIsRequired)
                : base(msgLogger, fileIsRequired)
            {


            }
            public v1201(bool fileIsRequired) : base(fileIsRequired)
            {


            }

            #endregion Constructors

            #region Methods


            /// <summary>
            /// From 12-1, a target below eVersion1102 queues 1102From1201 then 0901From1102, and
            /// eVersion1102 queues only the first. Targets from eVersion1402 to below eVersion2301
            /// queue 1402From1201, and eVersion2301 or later adds 2301From1402 after it. Any target
            /// above eVersion1102 but below eVersion1402, which includes eVersion1201 itself,
            /// clears the list.
            /// </summary>
            public override void SetSqlCopyDataToDifferentMailDatVersion(MailDatVersionIDTypes mdVersionTarget)
            {


                if ((mdVersionTarget < MailDatVersionIDTypes.eVersion1102))
                {
                    this._listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1102From1201());
                    this._listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion0901From1102());
                }
                else if (mdVersionTarget == MailDatVersionIDTypes.eVersion1102)
                {
                    this._listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1102From1201());
                }
                else if (mdVersionTarget >= MailDatVersionIDTypes.eVersion1402 && mdVersionTarget < MailDatVersionIDTypes.eVersion2301)
                {
                    this._listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1201());
                }
                else if ((MailDatVersionIDTypes.eVersion2301 <= mdVersionTarget))
                {
                    this._listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1201());
                    this._listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion2301From1402());
                }
                else
                {
                    this._listSqlCopyDataToDifferentMailDatVersion.Clear();
                }
            }

            /// <summary>
            /// 24 fields: ExtendedDeliveryAreaFee sits at 73, RecordStatus at 74, Reserved from 75
            /// for 14 characters, and ClosingCharacter at 89, ending at 90.
            /// </summary>
            public override void InitTableInfo(string dbName, string tableNameTemp, string tableNameFinal, int mdComplianceLevel)
            {

                this.DBName = dbName;
                this.TableNameTemp = tableNameTemp;
                this.TableNameFinal = tableNameFinal;
                this.MDComplianceLevel = mdComplianceLevel;





                this.FieldMapping.Add(new FieldData(0, 8, "JobID", "1001"));
                this.FieldMapping.Add(new FieldData(8, 8, "CQTDBID", "1034"));
                this.FieldMapping.Add(new FieldData(16, 6, "ContainerID", "1006"));
                this.FieldMapping.Add(new FieldData(22, 5, "Digit35", "1007"));
                this.FieldMapping.Add(new FieldData(27, 5, "MailPieceUnitID", "1003"));
                this.FieldMapping.Add(new FieldData(32, 1, "Zone", "1101"));
                this.FieldMapping.Add(new FieldData(33, 1, "DestinationEntry", "1105"));
                this.FieldMapping.Add(new FieldData(34, 2, "RateCategory", "1008"));
                this.FieldMapping.Add(new FieldData(36, 1, "BarcodeDiscountSurchargeIndicator", "1009"));
                this.FieldMapping.Add(new FieldData(37, 1, "SubNonSubIndicator", "1010"));
                this.FieldMapping.Add(new FieldData(38, 1, "NotCountyInCounty", "1011"));
                this.FieldMapping.Add(new FieldData(39, 8, "NumberOfCopies", "1102"));
                this.FieldMapping.Add(new FieldData(47, 8, "NumberOfPieces", "1103"));
                this.FieldMapping.Add(new FieldData(55, 1, "PeriodicalCoPalDisc", "1107"));
                this.FieldMapping.Add(new FieldData(56, 1, "ExpPerOriginDelivZone", "1108"));
                this.FieldMapping.Add(new FieldData(57, 3, "ExpPerOrigin3DigitZip", "1109"));
                this.FieldMapping.Add(new FieldData(60, 7, "ContainerChargeAllocation", "1111"));
                this.FieldMapping.Add(new FieldData(67, 1, "ServiceLevelIndicator", "1112"));
                this.FieldMapping.Add(new FieldData(68, 4, "ZAPAgentCode", "1110"));
                this.FieldMapping.Add(new FieldData(72, 1, "SimplifiedAddressIndicator", "1113"));
                this.FieldMapping.Add(new FieldData(73, 1, "ExtendedDeliveryAreaFee", "1115"));
                this.FieldMapping.Add(new FieldData(74, 1, "RecordStatus", "2000"));
                this.FieldMapping.Add(new FieldData(75, 14, "Reserved", "1106"));
                this.FieldMapping.Add(new FieldData(89, 1, "ClosingCharacter", "9999"));

                this.SetSqlCreateTableTemp();
                this.SetSqlCreateTableFinal();
                this.SetSqlBulkInsertTempToFinal();
                this.SetSqlPostImportToTempTable();

                this.SqlFixedLengthOutputString = this.GetSqlFixedLengthMDString() +
                    ",[" + this.TableNameFinal + "].[CQTID],[" + this.TableNameFinal + "].[ContainerID],[" + this.TableNameFinal + "].[CQTDBID]";
            }
            #endregion Methods

        } // end 1201

        /// <summary>
        /// Layout for version 14-2. It drops ExpPerOriginDelivZone, ExpPerOrigin3DigitZip and
        /// ExtendedDeliveryAreaFee and widens Reserved to 19, keeping 90 characters.
        /// </summary>
        public class v1402 : CQT
        {
            #region Properties
            public override string MDVersion => "14-2";


            public override int RecordSize => 90;

            #endregion Properties

            #region Constructors

            public v1402(string dbServerInstance, bool fileIsRequired) : base(dbServerInstance, fileIsRequired)
            {


            }
            public v1402(MDMessageLogger msgLogger, bool fileIsRequired)
                : base(msgLogger, fileIsRequired)
            {


            }
            public v1402(bool fileIsRequired) : base(fileIsRequired)
            {


            }
            #endregion Constructors

            #region Methods


            /// <summary>
            /// Downward targets peel back one version at a time, starting with 1201From1402. Below
            /// eVersion1102 queues three scripts ending with 0901From1102, eVersion1102 queues two,
            /// and eVersion1201 to below eVersion1402 queues one. Only eVersion2301 or later goes
            /// up, with the single 2301From1402 script. Targets from eVersion1402 to below
            /// eVersion2301, or between eVersion1102 and eVersion1201, clear the list.
            /// </summary>
            public override void SetSqlCopyDataToDifferentMailDatVersion(MailDatVersionIDTypes mdVersionTarget)
            {


                if ((mdVersionTarget < MailDatVersionIDTypes.eVersion1102))
                {
                    this._listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1201From1402());
                    this._listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1102From1201());
                    this._listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion0901From1102());
                }
                else if (mdVersionTarget == MailDatVersionIDTypes.eVersion1102)
                {
                    this._listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1201From1402());
                    this._listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1102From1201());
                }
                else if (mdVersionTarget >= MailDatVersionIDTypes.eVersion1201 && mdVersionTarget < MailDatVersionIDTypes.eVersion1402)
                {
                    this._listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1201From1402());
                }
                else if ((MailDatVersionIDTypes.eVersion2301 <= mdVersionTarget))
                {
                    this._listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion2301From1402());
                }
                else
                {
                    this._listSqlCopyDataToDifferentMailDatVersion.Clear();
                }

            }

            /// <summary>
            /// 21 fields totalling 90 characters; unlike the older versions, offsets are computed
            /// rather than written out.
            /// </summary>
            public override void InitTableInfo(string dbName, string tableNameTemp, string tableNameFinal, int mdComplianceLevel)
            {

                this.DBName = dbName;
                this.TableNameTemp = tableNameTemp;
                this.TableNameFinal = tableNameFinal;
                this.MDComplianceLevel = mdComplianceLevel;

                // startpos += n updates startpos and yields the new value, so each field starts
                // where the previous one ends, provided n repeats the previous field's length.
                // Trace: JobID 0, CQTDBID 8, ContainerID 16, Digit35 22. After PeriodicalCoPalDisc
                // at 55 come ContainerChargeAllocation at 56, ZAPAgentCode at 64, Reserved at 70,
                // and ClosingCharacter at 70+19=89.
                int startpos = 0;

                this.FieldMapping.Add(new FieldData(startpos, 8, "JobID", "1001"));
                this.FieldMapping.Add(new FieldData(startpos += 8, 8, "CQTDBID", "1034"));
                this.FieldMapping.Add(new FieldData(startpos += 8, 6, "ContainerID", "1006"));
                this.FieldMapping.Add(new FieldData(startpos += 6, 5, "Digit35", "1007"));
                this.FieldMapping.Add(new FieldData(startpos += 5, 5, "MailPieceUnitID", "1003"));
                this.FieldMapping.Add(new FieldData(startpos += 5, 1, "Zone", "1101"));
                this.FieldMapping.Add(new FieldData(startpos += 1, 1, "DestinationEntry", "1105"));
                this.FieldMapping.Add(new FieldData(startpos += 1, 2, "RateCategory", "1008"));
                this.FieldMapping.Add(new FieldData(startpos += 2, 1, "BarcodeDiscountSurchargeIndicator", "1009"));
                this.FieldMapping.Add(new FieldData(startpos += 1, 1, "SubNonSubIndicator", "1010"));
                this.FieldMapping.Add(new FieldData(startpos += 1, 1, "NotCountyInCounty", "1011"));
                this.FieldMapping.Add(new FieldData(startpos += 1, 8, "NumberOfCopies", "1102"));
                this.FieldMapping.Add(new FieldData(startpos += 8, 8, "NumberOfPieces", "1103"));
                this.FieldMapping.Add(new FieldData(startpos += 8, 1, "PeriodicalCoPalDisc", "1107"));
                // Adding or removing a field shifts every later offset automatically, but the
                // increment on the following line must then equal the new field's length.
                this.FieldMapping.Add(new FieldData(startpos += 1, 7, "ContainerChargeAllocation", "1111"));
                this.FieldMapping.Add(new FieldData(startpos += 7, 1, "ServiceLevelIndicator", "1112"));
                this.FieldMapping.Add(new FieldData(startpos += 1, 4, "ZAPAgentCode", "1110"));
                this.FieldMapping.Add(new FieldData(startpos += 4, 1, "SimplifiedAddressIndicator", "1113"));
                this.FieldMapping.Add(new FieldData(startpos += 1, 1, "RecordStatus", "2000"));
                this.FieldMapping.Add(new FieldData(startpos += 1, 19, "Reserved", "1106"));
                this.FieldMapping.Add(new FieldData(startpos += 19, 1, "ClosingCharacter", "9999"));

                this.SetSqlCreateTableTemp();
                this.SetSqlCreateTableFinal();
                this.SetSqlBulkInsertTempToFinal();
                this.SetSqlPostImportToTempTable();

                this.SqlFixedLengthOutputString = this.GetSqlFixedLengthMDString() +
                    ",[" + this.TableNameFinal + "].[CQTID],[" + this.TableNameFinal + "].[ContainerID],[" + this.TableNameFinal + "].[CQTDBID]";
            }
            #endregion Methods

        } // end 1402

        /// <summary>
        /// Layout for version 23-1. It drops ZAPAgentCode from the 14-2 layout without widening
        /// Reserved, so records are 86 characters rather than 90.
        /// </summary>
        public class v2301 : CQT
        {
            #region Properties

            public override string MDVersion => "23-1";

            /// <summary>
            /// Equals the end of the last field: ClosingCharacter starts at 85 and is one character
            /// long.
            /// </summary>
            public override int RecordSize => 86;

            #endregion Properties

            #region Constructors

            public v2301(string dbServerInstance, bool fileIsRequired) : base(dbServerInstance, fileIsRequired)
            {


            }
            public v2301(MDMessageLogger msgLogger, bool fileIsRequired)
                : base(msgLogger, fileIsRequired)
            {


            }
            public v2301(bool fileIsRequired) : base(fileIsRequired)
            {


            }
            #endregion Constructors

            #region Methods


            /// <summary>
            /// From 23-1, every handled target lies below and is reached downward, starting with
            /// 1402From2301. eVersion1402 to below eVersion2301 queues one script, eVersion1201 to
            /// below eVersion1402 two, eVersion1102 three, and anything below eVersion1102 four.
            /// eVersion2301 or later, or anything between eVersion1102 and eVersion1201, clears the
            /// list.
            /// </summary>
            public override void SetSqlCopyDataToDifferentMailDatVersion(MailDatVersionIDTypes mdVersionTarget)
            {


                if ((mdVersionTarget < MailDatVersionIDTypes.eVersion1102))
                {
                    // Example for a target below eVersion1102: ZAPAgentCode is restored from a
                    // constant, three blank 12-1 columns are added, then ExtendedDeliveryAreaFee
                    // and SimplifiedAddressIndicator are dropped again on the way to 09-1.
                    this._listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From2301());
                    this._listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1201From1402());
                    this._listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1102From1201());
                    this._listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion0901From1102());
                }
                else if (mdVersionTarget == MailDatVersionIDTypes.eVersion1102)
                {
                    this._listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From2301());
                    this._listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1201From1402());
                    this._listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1102From1201());
                }
                else if (mdVersionTarget >= MailDatVersionIDTypes.eVersion1201 && mdVersionTarget < MailDatVersionIDTypes.eVersion1402)
                {
                    this._listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From2301());
                    this._listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1201From1402());
                }
                else if (MailDatVersionIDTypes.eVersion1402 <= mdVersionTarget && mdVersionTarget < MailDatVersionIDTypes.eVersion2301)
                {
                    this._listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From2301());
                }
                else
                {
                    this._listSqlCopyDataToDifferentMailDatVersion.Clear();
                }
            }

            /// <summary>
            /// 20 fields: SimplifiedAddressIndicator at 64, RecordStatus at 65, Reserved from 66
            /// for 19 characters, and ClosingCharacter at 85, ending at 86 as RecordSize states.
            /// </summary>
            public override void InitTableInfo(string dbName, string tableNameTemp, string tableNameFinal, int mdComplianceLevel)
            {

                this.DBName = dbName;
                this.TableNameTemp = tableNameTemp;
                this.TableNameFinal = tableNameFinal;
                this.MDComplianceLevel = mdComplianceLevel;

                int startpos = 0;

                this.FieldMapping.Add(new FieldData(startpos, 8, "JobID", "1001"));
                this.FieldMapping.Add(new FieldData(startpos += 8, 8, "CQTDBID", "1034"));
                this.FieldMapping.Add(new FieldData(startpos += 8, 6, "ContainerID", "1006"));
                this.FieldMapping.Add(new FieldData(startpos += 6, 5, "Digit35", "1007"));
                this.FieldMapping.Add(new FieldData(startpos += 5, 5, "MailPieceUnitID", "1003"));
                this.FieldMapping.Add(new FieldData(startpos += 5, 1, "Zone", "1101"));
                this.FieldMapping.Add(new FieldData(startpos += 1, 1, "DestinationEntry", "1105"));
                this.FieldMapping.Add(new FieldData(startpos += 1, 2, "RateCategory", "1008"));
                this.FieldMapping.Add(new FieldData(startpos += 2, 1, "BarcodeDiscountSurchargeIndicator", "1009"));
                this.FieldMapping.Add(new FieldData(startpos += 1, 1, "SubNonSubIndicator", "1010"));
                this.FieldMapping.Add(new FieldData(startpos += 1, 1, "NotCountyInCounty", "1011"));
                this.FieldMapping.Add(new FieldData(startpos += 1, 8, "NumberOfCopies", "1102"));
                this.FieldMapping.Add(new FieldData(startpos += 8, 8, "NumberOfPieces", "1103"));
                this.FieldMapping.Add(new FieldData(startpos += 8, 1, "PeriodicalCoPalDisc", "1107"));
                this.FieldMapping.Add(new FieldData(startpos += 1, 7, "ContainerChargeAllocation", "1111"));
                this.FieldMapping.Add(new FieldData(startpos += 7, 1, "ServiceLevelIndicator", "1112"));
                // With no ZAPAgentCode before it, the increment here is 1, the length of
                // ServiceLevelIndicator, instead of 4 as in v1402. That is why every later field
                // sits four positions earlier than in 14-2: 64 here against 68.
                this.FieldMapping.Add(new FieldData(startpos += 1, 1, "SimplifiedAddressIndicator", "1113"));
                this.FieldMapping.Add(new FieldData(startpos += 1, 1, "RecordStatus", "2000"));
                this.FieldMapping.Add(new FieldData(startpos += 1, 19, "Reserved", "1106"));
                this.FieldMapping.Add(new FieldData(startpos += 19, 1, "ClosingCharacter", "9999"));

                this.SetSqlCreateTableTemp();
                this.SetSqlCreateTableFinal();
                this.SetSqlBulkInsertTempToFinal();
                this.SetSqlPostImportToTempTable();

                // Built after the layout and the other SQL, like every version, so split queries
                // for 23-1 records end in the same three key columns.
                this.SqlFixedLengthOutputString = this.GetSqlFixedLengthMDString() +
                    ",[" + this.TableNameFinal + "].[CQTID],[" + this.TableNameFinal + "].[ContainerID],[" + this.TableNameFinal + "].[CQTDBID]";
            }
            #endregion Methods

        } // end 2301

        #endregion InnerClasses

        #endregion Methods

    }
}
