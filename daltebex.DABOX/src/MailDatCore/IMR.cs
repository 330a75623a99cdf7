/*
 * Builds the SQL and fixed-width field layout for loading, summarizing, filtering and renumbering
 * IMR records. The three SQL properties run in order: the first drops both intermediate tables,
 * the second selects qualifying PDR rows with their barcode serial numbers into IMRIntermed, and
 * the third collapses those rows into contiguous serial ranges in IMRIntermed2 and then rewrites
 * the IMR table from them. For merges, StoreRenumberedKeyFieldValues records each row's key, and
 * the two renumbering methods map ContainerID and IMRUniqueID through MDRenumberedKeys under the
 * original JobID, which must be read first. The nested v0901 class supplies the column offsets and
 * widths.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;

using daltebex.CommonX.Enumerations;
using daltebex.Helpers.Misc;
using daltebex.DABOX.Properties;

namespace daltebex.DABOX.MailDatCore
{
    public abstract class IMR : MailDatTableImportBase
    {
        #region Public properties...

        public override int BlockSize
        {
            get { return 10000; }
        }

        public override MDFiles TableNameType
        {
            get { return MDFiles.IMR; }
        }

        // SqlCreateIntermediateTable...
        //
        // So why pre-create these intermediate tables instead of using temporary ones?  The
        // primary correction for CRM-1203898 was to break the query down into steps; additionally,
        // by generating intermediate tables, we can use indexing and temp table statistics to speed
        // the SqlPopulateFinalTableFromIntermediateData query from 1 hr 16 min to 10 sec.
        public string SqlCreateIntermediateTable
        {
            get
            {
                // Despite its name, this only drops the two intermediate tables. The Select ...
                // Into statements in the two populate properties create them, and Select Into
                // fails when its target already exists, so this must run before each populate
                // pass.
                return "-- Table that holds the IMR intermediate data that is used to populate the IMR table." + Environment.NewLine +
                    "if exists (select name from dbo.sysobjects where name = N'IMRIntermed' and type = N'U') drop table [IMRIntermed];" + Environment.NewLine +
                    "if exists (select name from dbo.sysobjects where name = N'IMRIntermed2' and type = N'U') drop table [IMRIntermed2];" + Environment.NewLine;
            }
        }

        // SqlPopulateIntermediateTable...
        //
        // This is another summarization query which happens also to create a useful series. On our
        // system, this intermediate table ended up with about 50 times fewer records than the PDR table.
        //
        // As breaking out the IMR code into smaller queries is the correction for a large query error,
        // the PDR references were switched from being done in the same Select,Into,From section to now
        // being a simple "table to table" copy, thus allowing QP to optimize this step.
        public string SqlPopulateIntermediateTable
        {
            get
            {
                // Substring takes the 15 characters at positions 6 through 20 of the barcode as
                // the serial number, so Len > 19 keeps only barcodes at least 20 characters long,
                // which can supply all 15. MailOwnerMID and MailOwnerCRID fall back to the MPA
                // value only when the CPT value is an empty string; a NULL CPT value stays NULL.
                // PDR is left joined to CQT, but the inner join on CQT.ContainerID then drops PDR
                // rows that have no CQT match. RowNum counts up from 1 alongside the descending
                // serial order within each container and service level.
                return "-- Populates the table with IMR intermediate data that is used to populate the IMR table." + Environment.NewLine +
                    " Select CQT.JobID,CQT.ContainerID,CPT.MailClass,Convert( BigInt, Substring( PDR.state4barcode, 6, 15 )) as Serialization" + Environment.NewLine +
                    ",( Case CPT.MailOwnerMID When '' Then MPA.MailOwnerMID Else CPT.MailOwnerMID End ) as MailOwnerMID" + Environment.NewLine +
                    ",( Case CPT.MailOwnerCRID When '' Then MPA.MailOwnerCRID Else CPT.MailOwnerCRID End ) as MailOwnerCRID" + Environment.NewLine +
                    ",MPA.MailPreparerMID,MPA.MailPreparerCRID,CQT.ServiceLevelIndicator,PDR.RecordStatus,Identity(int, 1, 1) as RowNum" + Environment.NewLine +
                    " INTO [IMRIntermed]" + Environment.NewLine +
                    " From PDR left join CQT on CQT.CQTDBID=PDR.CQTDBID join CSM on CSM.ContainerID=CQT.ContainerID join MCR on MCR.MailPieceUnitID=CQT.MailPieceUnitID and CSM.SegmentID=MCR.SegmentID join CPT on CPT.ComponentID=MCR.ComponentID join MPA on MPA.MPAUniqueSeqGroupID=MCR.PrimaryMPAID" + Environment.NewLine +
                    " Where Len( PDR.State4Barcode ) > 19 /* Only PDR records with a valid IMB */" + Environment.NewLine +
                    " /* We will later use ( Serialization + RowNum ) in our group by clause to break the Serialization */" + Environment.NewLine +
                    " /* numbers into contiguous ranges for each container ID. Serialization is descending and row_number() is ascending. */" + Environment.NewLine +
                    " order by CQT.ContainerID,CQT.ServiceLevelIndicator,Serialization desc";
            }
        }

        // SqlPopulateFinalTableFromIntermediateData...
        //
        // This is the same query that was used previously to populate the IMR table, now broken
        // into two sections. The first section isn't performing much operation by-itself;
        // it is only to attain the same final results as were attained previously with a single
        // large query. The ServiceLevelIndicator and RecordStatus elements were added to the query so that
        // a copy isn't unnecessarily made during the second query.
        //
        public virtual string SqlPopulateFinalTableFromIntermediateData
        {
            // STR right-justifies a number in a fixed width, and Replace turns the leading spaces
            // into zeros. Row 12 becomes the 7-character IMRUniqueID 0000012, a PieceCount of 250
            // becomes 00000250, and the serial bounds fill 15 characters. These widths match
            // v0901's FieldMapping.
            get
            {
                // Within one grouping, serials that drop by one while RowNum rises by one keep a
                // constant sum. Serials 105, 104 and 103 at RowNum 1, 2 and 3 all give 106, so
                // they become one row with lower bound 103, upper bound 105 and PieceCount 3. A
                // following serial 100 at RowNum 4 gives 104 and starts a new range. The second
                // statement truncates IMR, so each run replaces all of its rows. It then groups
                // again to merge rows that share the same bounds, summing their counts.
                return "-- Populates the 2nd IMR intermediate table summarizing data from summarized data from the first IMR intermediate table." + Environment.NewLine +
                    " SELECT [JobID],[ContainerID],[MailClass],Min( T.[Serialization] ) as [IMBarcodeLowerSerialization],Max( T.[Serialization] ) as [IMBarcodeUpperSerialization],[MailOwnerMID],[MailOwnerCRID],[MailPreparerMID],[MailPreparerCRID],[ServiceLevelIndicator],COUNT( [ContainerID] ) as PieceCount,[RecordStatus]" + Environment.NewLine +
                    " Into [IMRIntermed2]" + Environment.NewLine +
                    " FROM [IMRIntermed] as T" + Environment.NewLine +
                    " group by [JobID],[ContainerID],[MailClass],[MailOwnerMID],[MailOwnerCRID],[MailPreparerMID],[MailPreparerCRID],[ServiceLevelIndicator],[RecordStatus]" + Environment.NewLine +
                    " /* ( Serialization + RowNum ) breaks the Serialization numbers into contiguous ranges for each */" + Environment.NewLine +
                    " /* applicable grouping, because of the manner in which [IMRIntermed] was previously populated. */" + Environment.NewLine +
                    ",( T.Serialization + T.RowNum )" + Environment.NewLine +
                    " order by [ContainerID],ServiceLevelIndicator,[IMBarcodeLowerSerialization];" + Environment.NewLine +
                    "-- Populates the IMR final table summarizing data from summarized data from the 2nd IMR intermediate table." + Environment.NewLine +
                    " Truncate table [IMR];" + Environment.NewLine +
                    " INSERT INTO [IMR] With (TabLock)" + Environment.NewLine +
                    "(" + Environment.NewLine +
                    "[JobID],[ContainerID],[IMRUniqueID],[MailClass],[IMBarcodeLowerSerialization],[IMBarcodeUpperSerialization],[MailOwnerMID],[MailOwnerCRID],[MailPreparerMID],[MailPreparerCRID],[ServiceLevelIndicator],[PieceCount],[RecordStatus],[Reserved],[ClosingCharacter]" + Environment.NewLine +
                    ")" + Environment.NewLine +
                    " SELECT [JobID],[ContainerID],Replace(STR( row_number() over ( order by @@identity ), 7, 0),' ','0') /* IMRUniqueID, left zero padded */" + Environment.NewLine +
                    ",[MailClass],Replace(STR( IMBarcodeLowerSerialization, 15, 0),' ','0') /* IMBarcodeLowerSerialization, left zero padded */" + Environment.NewLine +
                    ",Replace(STR( IMBarcodeUpperSerialization, 15, 0),' ','0') /* IMBarcodeUpperSerialization, left zero padded */" + Environment.NewLine +
                    ",[MailOwnerMID],[MailOwnerCRID],[MailPreparerMID],[MailPreparerCRID],[ServiceLevelIndicator],Replace(STR( Sum( T.PieceCount ), 8, 0),' ','0') /* PieceCount, left zero padded */" + Environment.NewLine +
                    ",[RecordStatus],' ' /*[Reserved]*/,'#' /*[ClosingCharacter]*/" + Environment.NewLine +
                    " FROM [IMRIntermed2] as T" + Environment.NewLine +
                    " /* Condense the previously condensed records again, this time combining records that have the same upper and lower serialization numbers. */" + Environment.NewLine +
                    " group by [JobID],[ContainerID],[MailClass],[IMBarcodeLowerSerialization],[IMBarcodeUpperSerialization],[MailOwnerMID],[MailOwnerCRID],[MailPreparerMID],[MailPreparerCRID],[ServiceLevelIndicator],[RecordStatus]" + Environment.NewLine +
                    " order by [ContainerID],[IMBarcodeLowerSerialization]";
            }
        }

        #endregion Public properties...


        #region Public methods...

        public IMR()
        {
        }
        public IMR(string dbServerInstance, bool fileIsRequired)
            : base(dbServerInstance, fileIsRequired)
        {
        }
        public IMR(MDMessageLogger msgLogger, bool fileIsRequired)
            : base(msgLogger, fileIsRequired)
        {
        }

        // GetSQLCustomSplitTrayLevelForFlatFile...
        public override string GetSQLCustomSplitTrayLevelForFlatFile(string customSplitName, string customTrayLevel, string listOfCsmContainerLevels, MDFiles pieceDetailFileType)
        {
            // Selects the fixed-length output columns of each final-table row that matches the
            // WHERE condition MDSqlQueries builds from the split name, tray level and container
            // level list.
            return ("SELECT " + this.SqlFixedLengthOutputString + Environment.NewLine +
                " FROM " + this.TableNameFinal + Environment.NewLine +
                " WHERE " + MDSqlQueries.GetSQLCustomSplitTrayLevelCSMID(customSplitName, customTrayLevel, listOfCsmContainerLevels));
        }

        // GetSQLSplitByWBSPForFlatFile...
        // Rev 8.0.2.23
        public override string GetSQLSplitByWBSPForFlatFile(string customSplitName, string userOptions, MDFiles pieceDetailFileType)
        {
            // Same shape as the custom split query, but the WHERE condition comes from the WBSP
            // builder using the split name and user options.
            return ("SELECT " + this.SqlFixedLengthOutputString + Environment.NewLine +
                " FROM " + this.TableNameFinal + Environment.NewLine +
                " WHERE " + MDSqlQueries.GetSQL_WBSP_CQTID(customSplitName, userOptions));
        }

        // SqlClauseOrderRecordsBy...
        public override string SqlClauseOrderRecordsBy(bool usePrimaryKey)
        {
            // The leading space lets callers append the clause straight after other SQL. With
            // TableNameFinal IMR, true gives " order by IMR.[IMRID]" and false gives " order by
            // IMR.[ContainerID],IMR.[IMRUniqueID]".
            string sqlOrderRecordsBy = " order by ";

            if (usePrimaryKey)
                sqlOrderRecordsBy = (sqlOrderRecordsBy +
                                        TableNameFinal + ".[IMRID]");
            else
                sqlOrderRecordsBy = (sqlOrderRecordsBy +
                                        TableNameFinal + ".[ContainerID]," +
                                        TableNameFinal + ".[IMRUniqueID]");

            return sqlOrderRecordsBy;
        }

        // StoreRenumberedKeyFieldValues...
        public override bool StoreRenumberedKeyFieldValues(string dbConnectionStr, ref MailDatRenumberedKeyFields mdRemappedKeys)
        {
            // success is never changed, so the method returns true whenever it returns at all;
            // every failure surfaces as an exception instead.
            bool success = true;

            SqlCommand sqlCmd = new SqlCommand();
            SqlConnection dbConnection = new SqlConnection();

            try
            {
                // Get database connection, plus create command and data reader object...
                dbConnection.ConnectionString = dbConnectionStr;
                // Each row read below stores its IMRID, converted to a decimal string, in
                // mdRemappedKeys under that row's JobID and IMRUniqueID.
                dbConnection.Open();
                // The CommandTimeout of 0 set next makes ADO.NET wait without limit, because the
                // select reads the whole final table in one pass.
                sqlCmd.Connection = dbConnection;

                // Wait all the time necessary for command to complete...
                sqlCmd.CommandTimeout = 0;

                // Create query string...
                sqlCmd.CommandText = ("Select JobID,IMRUniqueID,IMRID From " + TableNameFinal);

                // Execute query...
                using (IDataReader dataReaderIn = sqlCmd.ExecuteReader())
                {
                    // Get the next record...
                    while (dataReaderIn.Read())
                        mdRemappedKeys.SetIMRID((string)dataReaderIn["JobID"], (string)dataReaderIn["IMRUniqueID"], ((int)dataReaderIn["IMRID"]).ToString());
                }
            }
            catch (Exception exc)
            {
                // Any failure is rethrown as a plain Exception whose message is the resource text
                // formatted with the table name, the original message and this method's name; the
                // original exception is not attached as an inner exception. This includes a cast
                // error when JobID or IMRUniqueID is NULL or IMRID is not an int.
                throw new Exception(string.Format(Resources.FailedGetListMDForeignKeys, TableNameFinal, StringHelpers.GetExceptionMessage(exc), "IMR.StoreRenumberedKeyFieldValues"));
            }
            finally
            {
                // The finally block closes and disposes the connection and the command whether the
                // read succeeded or threw.
                dbConnection.Close();
                dbConnection.Dispose();

                sqlCmd.Dispose();
            }

            return success;
        }

        // GetMergeRenumberedFieldValue...
        protected override void GetMergeRenumberedFieldValue(int fieldPosition, string fieldDataIn, ref string fieldDataOut)
        {
            // When fields are processed in FieldMapping order, JobID at position 0 sets
            // MDJobIDOrig before ContainerID and IMRUniqueID are looked up under that original
            // job. The JobID value itself is replaced by MDJobIDMerge, and every other field is
            // copied unchanged.
            switch (FieldMapping[fieldPosition].NameUpperCase)
            {
                case "JOBID":
                    MDJobIDOrig = fieldDataIn;
                    fieldDataOut = MDJobIDMerge;
                    break;
                case "CONTAINERID":
                    fieldDataOut = MDRenumberedKeys.GetCSMID(MDJobIDOrig, fieldDataIn);
                    break;
                case "IMRUNIQUEID":
                    fieldDataOut = MDRenumberedKeys.GetIMRID(MDJobIDOrig, fieldDataIn);
                    break;
                default:
                    fieldDataOut = fieldDataIn;
                    break;
            }
        }

        // GetMergeRenumberUpdateStatements...
        public override void GetMergeRenumberUpdateStatements(int fieldCount, IDataReader dataReaderIn, ref StringBuilder updateStatements, StringBuilder updateStatement)
        {
            string fieldDataIn = null;
            string fieldDataOut = null;

            // updateStatement is a buffer reused across rows, so it is cleared first;
            // updateStatements keeps collecting the finished statements from every row.
            updateStatement.Remove(0, updateStatement.Length);
            updateStatement.Append("Update " + TableNameFinal + " set ");

            // Add fields to where PK equals clause...
            for (int i = 0; i < fieldCount; i++)
            {
                // The cast assumes each of the first fieldCount columns is a string (a null reads
                // as empty) in FieldMapping order.
                fieldDataIn = dataReaderIn.IsDBNull(i) ? "" : (string)dataReaderIn[i];

                // Only ContainerID and IMRUniqueID can add SET clauses. JobID just records the
                // original job for their lookups, and all other columns are skipped.
                switch (FieldMapping[i].NameUpperCase)
                {
                    case "JOBID":
                        MDJobIDOrig = fieldDataIn;
                        break;
                    case "CONTAINERID":
                        // A null lookup result differs from the input and is written as an empty
                        // string. Single quotes in the new value are doubled so it stays one SQL
                        // string literal.
                        fieldDataOut = MDRenumberedKeys.GetCSMID(MDJobIDOrig, fieldDataIn);

                        // Do we need to update this field?
                        if (fieldDataOut != fieldDataIn)
                            updateStatement.AppendFormat("ContainerID='{0}',", (fieldDataOut ?? "").Replace("'", "''"));
                        break;
                    case "IMRUNIQUEID":
                        fieldDataOut = MDRenumberedKeys.GetIMRID(MDJobIDOrig, fieldDataIn);

                        // Do we need to update this field?
                        if (fieldDataOut != fieldDataIn)
                            updateStatement.AppendFormat("IMRUniqueID='{0}',", (fieldDataOut ?? "").Replace("'", "''"));
                        break;
                }
            }

            // The buffer is longer than its prefix only when at least one SET clause was added. In
            // that case the trailing comma is removed and the row's IMRID keys the WHERE. For
            // example, with table IMR, ContainerID 000012 renumbered to 000045 and IMRUniqueID
            // unchanged gives: Update IMR set ContainerID='000045' where IMRID=17; A row with no
            // changes appends nothing.
            if (updateStatement.Length > ("Update " + TableNameFinal + " set ").Length)
            {
                updateStatement.Remove(updateStatement.Length - 1, 1);
                updateStatement.AppendFormat(" where IMRID={0};", (int)dataReaderIn["IMRID"]);
                updateStatements.Append(updateStatement.ToString());
            }
        }

        #endregion Public methods...

        public class v0901 : IMR
        {
            #region Public properties...

            public override string MDVersion
            {
                get { return "09-1"; }
            }

            public override int RecordSize
            {
                // 110 is the end of the last field in InitTableInfo: ClosingCharacter starts at
                // offset 109 and is 1 wide.
                get { return 110; }
            }

            #endregion Public properties...


            #region Public methods...

            public v0901(string dbServerInstance, bool fileIsRequired)
                : base(dbServerInstance, fileIsRequired) { }

            public v0901(MDMessageLogger msgLogger, bool fileIsRequired)
                : base(msgLogger, fileIsRequired) { }

            // InitTableInfo...
            public override void InitTableInfo(string dbName, string tableNameTemp, string tableNameFinal, int mdComplianceLevel)
            {
                // The table names must be set before SqlFixedLengthOutputString is built at the
                // end, because each column appended there embeds TableNameFinal.
                DBName = dbName;
                TableNameTemp = tableNameTemp;
                TableNameFinal = tableNameFinal;
                MDComplianceLevel = mdComplianceLevel;

                // Each field starts where the previous one ends (0+8=8, 8+6=14, ... 103+1=104,
                // 104+5=109). Changing a width therefore means shifting every later offset and
                // RecordSize together.
                FieldMapping.Add(new FieldData(0,   8, "JobID", "1001"));
                FieldMapping.Add(new FieldData(8,   6, "ContainerID", "1101"));
                FieldMapping.Add(new FieldData(14,  7, "IMRUniqueID", "1002"));
                FieldMapping.Add(new FieldData(21,  1, "MailClass", "1102"));
                FieldMapping.Add(new FieldData(22, 15, "IMBarcodeLowerSerialization", "1103"));
                FieldMapping.Add(new FieldData(37, 15, "IMBarcodeUpperSerialization", "1104"));
                FieldMapping.Add(new FieldData(52,  9, "MailOwnerMID", "1105"));
                FieldMapping.Add(new FieldData(61, 12, "MailOwnerCRID", "1106"));
                FieldMapping.Add(new FieldData(73,  9, "MailPreparerMID", "1107"));
                FieldMapping.Add(new FieldData(82, 12, "MailPreparerCRID", "1108"));
                FieldMapping.Add(new FieldData(94,  1, "ServiceLevelIndicator", "1109"));
                FieldMapping.Add(new FieldData(95,  8, "PieceCount", "1110"));
                FieldMapping.Add(new FieldData(103, 1, "RecordStatus", "2000"));
                FieldMapping.Add(new FieldData(104, 5, "Reserved", "1111"));
                FieldMapping.Add(new FieldData(109, 1, "ClosingCharacter", "9999"));

                SetSqlCreateTableTemp();
                SetSqlCreateTableFinal();
                SetSqlBulkInsertTempToFinal();
                // IMRID, ContainerID and IMRUniqueID are appended as separate table-qualified
                // columns after the fixed-length record expression. A reader over this select then
                // exposes IMRID by name, as GetMergeRenumberUpdateStatements needs, along with the
                // columns SqlClauseOrderRecordsBy sorts on.
                SqlFixedLengthOutputString = (GetSqlFixedLengthMDString() +
                    ",[" + TableNameFinal + "].[IMRID],[" + TableNameFinal + "].[ContainerID],[" + TableNameFinal + "].[IMRUniqueID]");
            }

            #endregion Public methods...
        }
    }
}
