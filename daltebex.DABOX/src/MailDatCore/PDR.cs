/*
 * Maps the fixed-length piece detail record of several file-format versions onto SQL Server
 * tables, and builds the SQL that creates, fills, orders, splits, renumbers and converts those
 * rows. Each nested version class fills FieldMapping with offsets and widths in InitTableInfo.
 * That list then drives the final-table DDL, the fixed-length output expression and the
 * by-position field lookups during merges. Merging runs in two phases that share a renumbered-keys
 * map: StoreRenumberedKeyFieldValues fills piece-ID mappings from the database, then
 * GetMergeRenumberedFieldValue or GetMergeRenumberUpdateStatements read them back row by row.
 * Version conversion queues single-hop copy scripts that rebuild the table, and the order of that
 * list is the order in which they must run.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using daltebex.CommonX;
using daltebex.CommonX.Enumerations;
using daltebex.Helpers.Misc;
using Log = daltebex.Helpers.Misc.Log;

namespace daltebex.DABOX.MailDatCore
{
    /// <summary>
    /// Abstract base shared by every layout version. The nested classes supply MDVersion,
    /// RecordSize and the field layout, while this level holds the SQL common to all of them. The
    /// copy scripts can stay private here because nested classes in C# may call private members of
    /// their containing type.
    /// </summary>
    public abstract class PDR : MailDatTableImportBase
    {
        /// <summary>
        /// Block size reported to the base import class, fixed at 10000 whatever the version.
        /// </summary>
        public override int BlockSize
        {
            get
            {
                return 10000;
            }
        }


        /// <summary>
        /// Identifies the table as MDFiles.PDR. SetSqlCreateTableFinal turns this enum value into
        /// text, so the identity column becomes PDRID and the key constraint PK_PDR.
        /// </summary>
        public override MDFiles TableNameType
        {
            get { return MDFiles.PDR; }
        }
        /// <summary>
        /// The constructors only forward to the base class and set no state of their own. The field
        /// layout arrives later, through a nested class's InitTableInfo.
        /// </summary>
        public PDR() { }
        public PDR(string dbServerInstance, bool fileIsRequired) : base(dbServerInstance, fileIsRequired) { }
        public PDR(MDMessageLogger msgLogger, bool fileIsRequired) : base(msgLogger,fileIsRequired) { }
        public PDR(bool fileIsRequired) : base(fileIsRequired) { }
        /// <summary>
        /// Registers compliance rules for three fields. Each rule covers a version range from its
        /// start version to MDLatestVersionID and says, for compliance levels 1 through 4 in turn,
        /// what the field is required for and which warnings or corrections the error mask allows.
        /// </summary>
        protected override void InitComplianceValidationData()
        {
            // PieceID applies from 09-1 onward. At levels 3 and 4 it is required for auto
            // resolution rather than generation, and level 4 adds WarnDataValidity to the mask on
            // top of the two record-structure warnings.
            this.StoreComplianceValidationDataRecord("PieceID",
                "PDR-1018",
                MDImportFieldTypes.StringField,
                MailDatVersionIDTypes.MD0901ID,
                MailDatVersionIDTypes.MDLatestVersionID,
                0,
                MDImportComplianceLevels.Level1RecordStructure,
                MDImportFieldRequires.RequiredForGeneration,
                MDImportErrorMask.WarnRecordStructureCorrected | MDImportErrorMask.WarnRecordStructureMissingData,
                MDImportComplianceLevels.Level2DataCollection,
                MDImportFieldRequires.RequiredForGeneration,
                MDImportErrorMask.WarnRecordStructureCorrected | MDImportErrorMask.WarnRecordStructureMissingData,
                MDImportComplianceLevels.Level3DataValidity,
                MDImportFieldRequires.RequiredForAutoResolution,
                MDImportErrorMask.WarnRecordStructureCorrected | MDImportErrorMask.WarnRecordStructureMissingData,
                MDImportComplianceLevels.Level4ValidPostalSubmission,
                MDImportFieldRequires.RequiredForAutoResolution,
                MDImportErrorMask.WarnRecordStructureCorrected
                      | MDImportErrorMask.WarnRecordStructureMissingData
                      | MDImportErrorMask.WarnDataValidity);
            // At all four levels this one-character field is required for generation, and its mask
            // allows a data-type correction together with a warning that the structure was
            // corrected.
            this.StoreComplianceValidationDataRecord("IMpbBarcodeConstructCode",
                "PDR-1131",
                MDImportFieldTypes.CharField,
                MailDatVersionIDTypes.MD1401ID,
                MailDatVersionIDTypes.MDLatestVersionID,
                0,
                MDImportComplianceLevels.Level1RecordStructure,
                MDImportFieldRequires.RequiredForGeneration,
                MDImportErrorMask.WarnRecordStructureCorrected | MDImportErrorMask.CorrectRecordStructureDataType,
                MDImportComplianceLevels.Level2DataCollection,
                MDImportFieldRequires.RequiredForGeneration,
                MDImportErrorMask.WarnRecordStructureCorrected | MDImportErrorMask.CorrectRecordStructureDataType,
                MDImportComplianceLevels.Level3DataValidity,
                MDImportFieldRequires.RequiredForGeneration,
                MDImportErrorMask.WarnRecordStructureCorrected | MDImportErrorMask.CorrectRecordStructureDataType,
                MDImportComplianceLevels.Level4ValidPostalSubmission,
                MDImportFieldRequires.RequiredForGeneration,
                MDImportErrorMask.WarnRecordStructureCorrected | MDImportErrorMask.CorrectRecordStructureDataType);
            // Uses the same start version and masks as the field above; among the layouts here,
            // only v1501 maps a column with this name.
            this.StoreComplianceValidationDataRecord("MIDInIMbIsMoveUpdateSupplier",
                "PDR-1132",
                MDImportFieldTypes.CharField,
                MailDatVersionIDTypes.MD1401ID,
                MailDatVersionIDTypes.MDLatestVersionID,
                0,
                MDImportComplianceLevels.Level1RecordStructure,
                MDImportFieldRequires.RequiredForGeneration,
                MDImportErrorMask.WarnRecordStructureCorrected | MDImportErrorMask.CorrectRecordStructureDataType,
                MDImportComplianceLevels.Level2DataCollection,
                MDImportFieldRequires.RequiredForGeneration,
                MDImportErrorMask.WarnRecordStructureCorrected | MDImportErrorMask.CorrectRecordStructureDataType,
                MDImportComplianceLevels.Level3DataValidity,
                MDImportFieldRequires.RequiredForGeneration,
                MDImportErrorMask.WarnRecordStructureCorrected | MDImportErrorMask.CorrectRecordStructureDataType,
                MDImportComplianceLevels.Level4ValidPostalSubmission,
                MDImportFieldRequires.RequiredForGeneration,
                MDImportErrorMask.WarnRecordStructureCorrected | MDImportErrorMask.CorrectRecordStructureDataType);

        }
        /// <summary>
        /// Builds a flat-file export query: the fixed-length output columns of the piece table,
        /// joined to CQT on CQTDBID and filtered by a condition that MDSqlQueries generates for the
        /// split and tray level. The literal "CQT." placed before that condition means the
        /// generated text must begin with a CQT column name. SqlFixedLengthOutputString is set only
        /// in InitTableInfo, so this must be called after it.
        /// </summary>
        public override string GetSQLCustomSplitTrayLevelForFlatFile(string customSplitName, string customTrayLevel, string listOfCsmContainerLevels, MDFiles pieceDetailFileType)
        {
            return "SELECT " + this.SqlFixedLengthOutputString + Environment.NewLine +
                   " FROM " + this.TableNameFinal + ",CQT" + Environment.NewLine +
                   " WHERE " + this.TableNameFinal + ".CQTDBID=CQT.CQTDBID AND " +
                   "CQT." + MDSqlQueries.GetSQLCustomSplitTrayLevelCSMID(customSplitName, customTrayLevel, listOfCsmContainerLevels);
        }
        /// <summary>
        /// Returns the ORDER BY text for export queries. With the primary key, table PDR gives "
        /// order by PDR.[PDRID]", which is identity order. Otherwise rows are grouped by CQTDBID,
        /// then PackageID, then PieceID, and all three compare as varchar text, so "10" sorts
        /// before "9".
        /// </summary>
        public override string SqlClauseOrderRecordsBy(bool usePrimaryKey)
        {
            string sql = " order by ";
            if (usePrimaryKey)
                sql += this.TableNameFinal + ".[PDRID]";
            else
                sql += this.TableNameFinal + ".[CQTDBID]," + this.TableNameFinal + ".[PackageID]," + this.TableNameFinal + ".[PieceID]";
            return sql;
        }
        /// <summary>
        /// Same shape as the custom split query, but the CQT condition comes from
        /// MDSqlQueries.GetSQL_WBSP_CQTID, built from the split name and the user options.
        /// </summary>
        public override string GetSQLSplitByWBSPForFlatFile(string customSplitName, string userOptions, MDFiles pieceDetailFileType)
        {
            return "SELECT " + this.SqlFixedLengthOutputString + Environment.NewLine +
                   " FROM " + this.TableNameFinal + ",CQT" + Environment.NewLine +
                   " WHERE " + this.TableNameFinal + ".CQTDBID=CQT.CQTDBID AND CQT." + MDSqlQueries.GetSQL_WBSP_CQTID(customSplitName, userOptions);
        }

        #region RenumberIds
        /// <summary>
        /// First merge phase. When piece IDs are to be renumbered, it reads every piece together
        /// with its segment and records an old-to-new PieceID mapping in mdRemappedKeys under the
        /// piece's job ID; the later field and update methods look these up through
        /// MDRenumberedKeys. With RenumberPieceIDValues at None, no connection is opened and no
        /// mapping is stored.
        /// </summary>
        public override bool StoreRenumberedKeyFieldValues(string dbConnectionStr, ref MailDatRenumberedKeyFields mdRemappedKeys)
        {
            // Never changed below, so the method returns true whenever it returns normally.
            bool reBuildRockingListXML = true;

            if (this.RenumberPieceIDValues != MergerOptionPieceIdEnum.None)
            {
                // Command and connection are created before the try so the finally block can close
                // and dispose both, even when opening or reading fails.
                SqlCommand getProperty = new SqlCommand();

                SqlConnection con = new SqlConnection();

                try
                {
                    con.ConnectionString = dbConnectionStr;
                    con.Open();

                    getProperty.Connection = con;
                    // A timeout of zero lets the command run without limit, so reading a large
                    // piece table is not cancelled partway through.
                    getProperty.CommandTimeout = 0;
                    // The join to SEG is on JobID and the piece's linked Segment_ID, so each piece
                    // comes back once with the segment it belongs to.
                    getProperty.CommandText = "SELECT PDR.JobID,PieceID,PDRID,SegmentID" +
                                          "\r\nFROM " + this.TableNameFinal +
                                              "\r\nINNER JOIN SEG ON " + this.TableNameFinal + ".JobID = SEG.JobID" +
                                              " AND " + this.TableNameFinal + ".Segment_ID = SEG.SegmentID";
                    // Rows are consumed one at a time. The switch below is evaluated for each row,
                    // but its value stays the same for the whole read.
                    using (IDataReader reader = getProperty.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            switch (this.RenumberPieceIDValues)
                            {
                                // Sequential uses the row's PDRID identity as the new PieceID: a
                                // row with PDRID 5 gets "5". The mapping is keyed by the JobID and
                                // PieceID exactly as read, without trimming.
                                case MergerOptionPieceIdEnum.Sequential:
                                    {
                                        // PDRID
                                        mdRemappedKeys.SetPDRID((string)reader["JobID"], (string)reader["PieceID"], ((int)reader["PDRID"]).ToString());

                                        break;
                                    }
                                case MergerOptionPieceIdEnum.JobIdPlusPieceId:
                                    {
                                        // if j100-000001-versionid-originalPieceID, we extract: originalPieceID
                                        string origPieceID = ((string)reader["PieceID"]).Trim();
                                        string jobIdCurr = ((string)reader["JobID"]).Trim();
                                        // Maps the current, merged job ID back to the job ID this
                                        // piece originally came from.
                                        string origJobId = mdRemappedKeys.GetOrigJobID(jobIdCurr);

                                        // field is using fixed count, so we use the orig jobid also to locate the locator
                                        string pieceIDUpdate = origJobId + '-' + origPieceID.Substring(origJobId.Length + 1);

                                        mdRemappedKeys.SetPDRID(jobIdCurr, origPieceID, pieceIDUpdate);

                                        break;
                                    }
                                case MergerOptionPieceIdEnum.SegIdPlusPieceId: // OriginalPieceID
                                    {
                                        //OriginalSegID-CMPSEGID, we extract: SegID
                                        string pieceIDCurr = (string)reader["PieceID"];
                                        string jobIDCurr = (string)reader["JobID"];
                                        string segIDCurr = (string)reader["SegmentID"];

                                        // Keeps everything from index 5 onward and puts in front
                                        // the segment ID that GetSEGID returns for this job and
                                        // segment. Example: PieceID "0001-00042" with a mapped
                                        // segment "0007" yields "0007-00042". A piece ID shorter
                                        // than five characters throws.
                                        string pieceIDUpdate = mdRemappedKeys.GetSEGID(jobIDCurr, segIDCurr) + '-' + pieceIDCurr.Substring(5);

                                        mdRemappedKeys.SetPDRID(jobIDCurr, pieceIDCurr, pieceIDUpdate);
                                        break;
                                    }
                            } // end of switch(this.RenumberPieceIDValues)
                        } // end of while (reader.Read())
                    } // using reader IDisposable
                }
                catch (Exception ex)
                {
                    // Any failure, from connecting to a bad Substring, is rethrown as a plain
                    // Exception whose message names the table, the inner message and this method;
                    // the original exception is not passed on as InnerException.
                    throw new Exception(string.Format(Properties.Resources.FailedGetListMDForeignKeys, this.TableNameFinal, StringHelpers.GetExceptionMessage(ex), "PDR.StoreRenumberedKeyFieldValues"));
                }
                finally
                {
                    // Runs whether or not the read succeeded, releasing the connection and the
                    // command.
                    con.Close();
                    con.Dispose();
                    getProperty.Dispose();
                }
            } // end (if( this.RenumberPieceIDValues != MergerOptionPieceIdEnum.None )

            return reBuildRockingListXML;
        }
        /// <summary>
        /// Per-field translation used when merged rows are written out: fieldPosition indexes
        /// FieldMapping, and the switch picks a case by the upper-case field name. JobID must be
        /// visited before the key fields of each record because it sets MDJobIDOrig, which every
        /// later lookup uses. Every layout here puts JobID at position 0.
        /// </summary>
        protected override void GetMergeRenumberedFieldValue(int fieldPosition, string fieldDataIn, ref string fieldDataOut)
        {
            // Upper-case names let the switch use fixed labels, so "PieceID" in FieldMapping
            // matches the label "PIECEID".
            switch (this.FieldMapping[fieldPosition].NameUpperCase)
            {
                case "JOBID":  // Re-assign the Jobid 
                    this.MDJobIDOrig = fieldDataIn;
                    // The output field gets the merge target's job ID, while the original is kept
                    // for the key lookups that follow.
                    fieldDataOut = this.MDJobIDMerge;
                    break;
                case "CQTDBID":
                    // CQT and package keys are remapped on every call, keyed by the original job
                    // ID.
                    fieldDataOut = MDRenumberedKeys.GetCQTID(this.MDJobIDOrig, fieldDataIn);
                    break;
                case "PACKAGEID":
                    fieldDataOut = this.MDRenumberedKeys.GetPQTID(this.MDJobIDOrig, fieldDataIn);
                    break;
                case "PIECEID":
                    // If the lookup returns null, for instance when no piece mapping was stored,
                    // the piece keeps its original PieceID.
                    fieldDataOut = this.MDRenumberedKeys.GetPDRID(this.MDJobIDOrig, fieldDataIn) ?? fieldDataIn;
                    break;
                // Non-key fields pass through unchanged.
                default:
                    fieldDataOut = fieldDataIn;
                    break;
            }
        }

        /// <summary>
        /// Builds one UPDATE for the current reader row that rewrites only the key columns whose
        /// renumbered value differs. It appends that UPDATE to updateStatements, so many rows can
        /// be sent as one batch. updateStatement is a scratch buffer the caller owns and reuses for
        /// each row, which is why it is emptied first. The reader must return the first fieldCount
        /// columns as strings in FieldMapping order, plus an int PDRID column.
        /// </summary>
        public override void GetMergeRenumberUpdateStatements(int fieldCount, IDataReader dataReaderIn, ref StringBuilder updateStatements, StringBuilder updateStatement)
        {
            string srcValue = null;
            string updateValue = null;

            updateStatement.Remove(0, updateStatement.Length);

            // The length check after the loop measures against this fixed prefix.
            updateStatement.Append("Update " + this.TableNameFinal + " set ");

            for (int cnt = 0; cnt < fieldCount; cnt++)
            {
                // A NULL column becomes an empty string before the lookup; any non-null value must
                // be a string, or the cast throws.
                srcValue = dataReaderIn.IsDBNull(cnt) ? "" : (string)dataReaderIn[cnt];

                switch (this.FieldMapping[cnt].NameUpperCase)
                {
                    case "JOBID":  // Re-assign the Jobid 
                        // Unlike GetMergeRenumberedFieldValue, this method only remembers the job
                        // ID and never rewrites it.
                        this.MDJobIDOrig = srcValue;
                        break;
                    case "CQTDBID":
                        updateValue = this.MDRenumberedKeys.GetCQTID(this.MDJobIDOrig, srcValue);
                        // Only a changed value produces an assignment. Each assignment ends with a
                        // comma, and the last one is removed after the loop.
                        if (updateValue != srcValue)
                        {
                            updateStatement.AppendFormat("CQTDBID='{0}',", EscapeSqlLiteral(updateValue));
                        }
                        break;
                    case "PACKAGEID":
                        updateValue = this.MDRenumberedKeys.GetPQTID(this.MDJobIDOrig, srcValue);
                        if (updateValue != srcValue)
                        {
                            updateStatement.AppendFormat("PackageID='{0}',", EscapeSqlLiteral(updateValue));
                        }
                        break;
                    case "PIECEID":
                        // Piece IDs are changed only when renumbering is enabled, because
                        // StoreRenumberedKeyFieldValues stores piece mappings only in that case.
                        if (this.RenumberPieceIDValues != MergerOptionPieceIdEnum.None)
                        {
                            // new keys might not have been generated if there's no renumberpieceids
                            updateValue = this.MDRenumberedKeys.GetPDRID(this.MDJobIDOrig, srcValue);

                            // Example: a piece "0001-00042" remapped to "0007-00042" adds
                            // PieceID='0007-00042', to the statement.
                            if (updateValue != srcValue)
                            {
                                updateStatement.AppendFormat("PieceID='{0}',", EscapeSqlLiteral(updateValue));
                            }
                        }

                        break;
                }// end switch
            }  // end for

            // "Update " + table + " set " is 12 characters plus the table name. For "PDR" that is
            // 15, so anything longer means at least one assignment was appended.
            if (updateStatement.Length > ("Update " + this.TableNameFinal + " set ").Length)
            {  // something was updated in the re-number
                // Example: "Update PDR set PieceID='0007-00042'," loses its last comma and then
                // gets " where PDRID=5;", so each statement ends itself when batched. A row with
                // no changed key appends nothing at all.
                updateStatement.Remove(updateStatement.Length - 1, 1);  // remove trailing comma

                // PDRID is read by name, so it does not have to be among the first fieldCount
                // columns.
                updateStatement.AppendFormat(" where PDRID={0};",(int)dataReaderIn["PDRID"]);

                updateStatements.Append(updateStatement.ToString());

            }
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a SQL string literal: it's becomes
        /// it''s. Null is returned as null.
        /// </summary>
        private static string EscapeSqlLiteral(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        #endregion RenumberIds

        #region MergeJobsMailDatVersion

        /// <summary>
        /// Copy script from the 13-1 layout down to 09-1. It selects every column except
        /// CarrierRoute into &lt;table&gt;_Target, drops the original table and renames the copy to
        /// the original name. The order of the select list becomes the column order of the rebuilt
        /// table, and the three statements are joined with semicolons into one batch.
        /// </summary>
        private string GetSqlCopyDataToMailDatVersion0901From1301()
        {
            //  as of approved change request M00026 vers(14-0 and 13-1) are identical in structure and supported tables

            StringBuilder sql = new StringBuilder(4096);

            // All copy scripts use this suffix. SELECT INTO fails if a table with this name
            // already exists.
            string tableTargetName = this.TableNameFinal + "_Target";
            try
            {
                sql.Append("Select T.JobID");
                sql.Append(",T.CQTDBID");
                sql.Append(",T.PackageID");
                sql.Append(",T.PieceID");
                sql.Append(",T.PieceBarcode");
                sql.Append(",T.LineOfTravelSeqNumber");
                sql.Append(",T.LineOfTravelSeqCode");
                sql.Append(",T.WalkSequenceNumber");
                sql.Append(",T.WastePieceIndicator");
                sql.Append(",T.DeliverySigConfirmID");
                sql.Append(",T.State4Barcode");
                sql.Append(",T.PlanetCode");
                sql.Append(",T.MLOCRRatePostageMarking");
                sql.Append(",T.MachineID");
                sql.Append(",T.MailerIDBarcodeApplicator");
                sql.Append(",T.MoveUpdateMethod");
                sql.Append(",T.ACSKeyLineData");
                sql.Append(",T.RecordStatus");
                sql.Append(",T.Reserved");
                sql.Append(",T.ClosingCharacter");
                // Uses TableNameFinal + "ID", while SetSqlCreateTableFinal names the identity
                // column from TableNameType; the two names agree only when the final table is
                // called PDR.
                sql.Append(",T." + this.TableNameFinal + "ID");
                sql.Append(",T.[Component_ID]");
                sql.Append(",T.[Container_ID]");
                sql.Append(",T.[MailPieceUnit_ID]");
                sql.Append(",T.[Segment_ID]");
                sql.Append(Environment.NewLine + "Into " + tableTargetName);
                sql.Append(Environment.NewLine + "From " + this.TableNameFinal + " T");
                // The PDRID values are copied as they are, so each piece keeps its identity
                // through the rebuild.
                sql.Append(Environment.NewLine + "Order By T." + this.TableNameFinal + "ID");

                // The original is dropped only after the copy statement, so the data already sits
                // in the _Target table by the time the original is gone.
                sql.Append(Environment.NewLine + ";Drop Table " + this.TableNameFinal);
                // sp_rename gives the copy the original name, so later SQL built from
                // TableNameFinal keeps working.
                sql.Append(Environment.NewLine + ";Exec sp_rename '" + tableTargetName + "','" + this.TableNameFinal + "'");
            } // end try
            catch (Exception ex)
            {
                throw new Exception(Log.BuildLogMsg("Error", "Errors occurred.", "PDR.GetSqlCopyDataToMailDatVersion0901From1301", ex));
            }

            return sql.ToString();
        }
        /// <summary>
        /// Copy script from 09-1 up to 13-1. Every existing column is kept, and CarrierRoute is
        /// inserted after ACSKeyLineData as a literal single space, so converted rows carry a blank
        /// carrier route.
        /// </summary>
        private string GetSqlCopyDataToMailDatVersion1301From0901()
        {
            StringBuilder sql = new StringBuilder(4096);

            string tableTargetName = this.TableNameFinal + "_Target";
            try
            {
                sql.Append("Select T.JobID");
                sql.Append(",T.CQTDBID");
                sql.Append(",T.PackageID");
                sql.Append(",T.PieceID");
                sql.Append(",T.PieceBarcode");
                sql.Append(",T.LineOfTravelSeqNumber");
                sql.Append(",T.LineOfTravelSeqCode");
                sql.Append(",T.WalkSequenceNumber");
                sql.Append(",T.WastePieceIndicator");
                sql.Append(",T.DeliverySigConfirmID");
                sql.Append(",T.State4Barcode");
                sql.Append(",T.PlanetCode");
                sql.Append(",T.MLOCRRatePostageMarking");
                sql.Append(",T.MachineID");
                sql.Append(",T.MailerIDBarcodeApplicator");
                sql.Append(",T.MoveUpdateMethod");
                sql.Append(",T.ACSKeyLineData");
                sql.Append(", ' ' as CarrierRoute");
                sql.Append(",T.RecordStatus");
                sql.Append(",T.Reserved");
                sql.Append(",T.ClosingCharacter");
                sql.Append(",T." + this.TableNameFinal + "ID");
                sql.Append(",T.[Component_ID]");
                sql.Append(",T.[Container_ID]");
                sql.Append(",T.[MailPieceUnit_ID]");
                sql.Append(",T.[Segment_ID]");
                sql.Append(Environment.NewLine + "Into " + tableTargetName);
                sql.Append(Environment.NewLine + "From " + this.TableNameFinal + " T");
                sql.Append(Environment.NewLine + "Order By T." + this.TableNameFinal + "ID");

                sql.Append(Environment.NewLine + ";Drop Table " + this.TableNameFinal);
                sql.Append(Environment.NewLine + ";Exec sp_rename '" + tableTargetName + "','" + this.TableNameFinal + "'");
            } // end try
            catch (Exception ex)
            {
                throw new Exception(Log.BuildLogMsg("Error", "Errors occurred.", "PDR.GetSqlCopyDataToMailDatVersion1301From0901", ex));
            }

            return sql.ToString();
        }
        /// <summary>
        /// Copy script from 14-1 down to 13-1. The column list is the same as 14-1's except that
        /// IMpbBarcodeConstructCode is left out.
        /// </summary>
        private string GetSqlCopyDataToMailDatVersion1301From1401()
        {
            StringBuilder sql = new StringBuilder(4096);

            string tableTargetName = this.TableNameFinal + "_Target";
            try
            {
                sql.Append("Select T.JobID");
                sql.Append(",T.CQTDBID");
                sql.Append(",T.PackageID");
                sql.Append(",T.PieceID");
                sql.Append(",T.PieceBarcode");
                sql.Append(",T.LineOfTravelSeqNumber");
                sql.Append(",T.LineOfTravelSeqCode");
                sql.Append(",T.WalkSequenceNumber");
                sql.Append(",T.WastePieceIndicator");
                sql.Append(",T.DeliverySigConfirmID");
                sql.Append(",T.State4Barcode");
                sql.Append(",T.PlanetCode");
                sql.Append(",T.MLOCRRatePostageMarking");
                sql.Append(",T.MachineID");
                sql.Append(",T.MailerIDBarcodeApplicator");
                sql.Append(",T.MoveUpdateMethod");
                sql.Append(",T.ACSKeyLineData");
                sql.Append(",T.CarrierRoute");
                sql.Append(",T.RecordStatus");
                sql.Append(",T.Reserved");
                sql.Append(",T.ClosingCharacter");
                sql.Append(",T." + this.TableNameFinal + "ID");
                sql.Append(",T.[Component_ID]");
                sql.Append(",T.[Container_ID]");
                sql.Append(",T.[MailPieceUnit_ID]");
                sql.Append(",T.[Segment_ID]");
                sql.Append(Environment.NewLine + "Into " + tableTargetName);
                sql.Append(Environment.NewLine + "From " + this.TableNameFinal + " T");
                sql.Append(Environment.NewLine + "Order By T." + this.TableNameFinal + "ID");

                sql.Append(Environment.NewLine + ";Drop Table " + this.TableNameFinal);
                sql.Append(Environment.NewLine + ";Exec sp_rename '" + tableTargetName + "','" + this.TableNameFinal + "'");
            } // end try
            catch (Exception ex)
            {
                throw new Exception(Log.BuildLogMsg("Error", "Errors occurred.", "PDR.GetSqlCopyDataToMailDatVersion1301From1401", ex));
            }

            return sql.ToString();
        }
        /// <summary>
        /// Copy script from 13-1 up to 14-1. It adds IMpbBarcodeConstructCode between CarrierRoute
        /// and RecordStatus, matching the 14-1 field order.
        /// </summary>
        private string GetSqlCopyDataToMailDatVersion1401From1301()
        {
            // as of approved change request M00026 vers(14-0 and 13-1) are identical in structure and supported tables

            StringBuilder sql = new StringBuilder(4096);

            string tableTargetName = this.TableNameFinal + "_Target";
            try
            {
                sql.Append("Select T.JobID");
                sql.Append(",T.CQTDBID");
                sql.Append(",T.PackageID");
                sql.Append(",T.PieceID");
                sql.Append(",T.PieceBarcode");
                sql.Append(",T.LineOfTravelSeqNumber");
                sql.Append(",T.LineOfTravelSeqCode");
                sql.Append(",T.WalkSequenceNumber");
                sql.Append(",T.WastePieceIndicator");
                sql.Append(",T.DeliverySigConfirmID");
                sql.Append(",T.State4Barcode");
                sql.Append(",T.PlanetCode");
                sql.Append(",T.MLOCRRatePostageMarking");
                sql.Append(",T.MachineID");
                sql.Append(",T.MailerIDBarcodeApplicator");
                sql.Append(",T.MoveUpdateMethod");
                sql.Append(",T.ACSKeyLineData");
                sql.Append(",T.CarrierRoute");
                // Space(1) yields a single blank, the one-character width the 14-1 layout gives
                // this field.
                sql.Append(",Space(1) as IMpbBarcodeConstructCode");
                sql.Append(",T.RecordStatus");
                sql.Append(",T.Reserved");
                sql.Append(",T.ClosingCharacter");
                sql.Append(",T." + this.TableNameFinal + "ID");
                sql.Append(",T.[Component_ID]");
                sql.Append(",T.[Container_ID]");
                sql.Append(",T.[MailPieceUnit_ID]");
                sql.Append(",T.[Segment_ID]");
                sql.Append(Environment.NewLine + "Into " + tableTargetName);
                sql.Append(Environment.NewLine + "From " + this.TableNameFinal + " T");
                sql.Append(Environment.NewLine + "Order By T." + this.TableNameFinal + "ID");

                sql.Append(Environment.NewLine + ";Drop Table " + this.TableNameFinal);
                sql.Append(Environment.NewLine + ";Exec sp_rename '" + tableTargetName + "','" + this.TableNameFinal + "'");
            } // end try
            catch (Exception ex)
            {
                throw new Exception(Log.BuildLogMsg("Error", "Errors occurred.", "PDR.GetSqlCopyDataToMailDatVersion1401From1301", ex));
            }

            return sql.ToString();
        }
        /// <summary>
        /// Copy script from 14-2 back to 14-1. The four columns that 14-2 lacks are recreated as
        /// blanks at their 14-1 positions, and all other columns are copied.
        /// </summary>
        private string GetSqlCopyDataToMailDatVersion1401From1402()
        {
            //  in order to copy 14-0-1 to 14-x, as of change request M00021 we need to add default values for new fields deprecating a few others (also having top Space(#)
            StringBuilder sql = new StringBuilder(4096);

            string tableTargetName = this.TableNameFinal + "_Target";
            try
            {
                sql.Append("Select T.JobID");
                sql.Append(",T.CQTDBID");
                sql.Append(",T.PackageID");
                sql.Append(",T.PieceID");
                sql.Append(",T.PieceBarcode");
                sql.Append(",T.LineOfTravelSeqNumber");
                sql.Append(",T.LineOfTravelSeqCode");
                sql.Append(",T.WalkSequenceNumber");
                sql.Append(",T.WastePieceIndicator");
                // The widths match the v1401 FieldMapping lengths, so the restored columns fit the
                // fixed-length record: 22 here, then 13 and 7 below.
                sql.Append(",Space(22) as DeliverySigConfirmID");
                sql.Append(",T.State4Barcode");
                sql.Append(",Space(13) as PlanetCode");
                sql.Append(",Space(7) as MLOCRRatePostageMarking");
                sql.Append(",T.MachineID");
                sql.Append(",T.MailerIDBarcodeApplicator");
                sql.Append(",T.MoveUpdateMethod");
                sql.Append(",T.ACSKeyLineData");
                sql.Append(",T.CarrierRoute");
                sql.Append(",T.IMpbBarcodeConstructCode");
                sql.Append(",T.RecordStatus");
                // Reserved comes back as one blank, its 14-1 width.
                sql.Append(",Space(1) as Reserved");
                sql.Append(",T.ClosingCharacter");
                sql.Append(",T." + this.TableNameFinal + "ID");
                sql.Append(",T.[Component_ID]");
                sql.Append(",T.[Container_ID]");
                sql.Append(",T.[MailPieceUnit_ID]");
                sql.Append(",T.[Segment_ID]");
                sql.Append(Environment.NewLine + "Into " + tableTargetName);
                sql.Append(Environment.NewLine + "From " + this.TableNameFinal + " T");
                sql.Append(Environment.NewLine + "Order By T." + this.TableNameFinal + "ID");

                sql.Append(Environment.NewLine + ";Drop Table " + this.TableNameFinal);
                sql.Append(Environment.NewLine + ";Exec sp_rename '" + tableTargetName + "','" + this.TableNameFinal + "'");
            } // end try
            catch (Exception ex)
            {
                throw new Exception(Log.BuildLogMsg("Error", "Errors occurred.", "PDR.GetSqlCopyDataToMailDatVersion1401From1402", ex));
            }

            return sql.ToString();
        }
        /// <summary>
        /// Copy script from 14-1 up to 14-2. The data in the skipped columns is lost, so a round
        /// trip 14-1 → 14-2 → 14-1 brings those columns back only as blanks.
        /// </summary>
        private string GetSqlCopyDataToMailDatVersion1402From1401()
        {
            // we Skip: DeliverySigConfirmID,PlanetCode,Reserved,MLOCRRatePostageMarking, deprecated as of change request M00021

            StringBuilder sql = new StringBuilder(4096);

            string tableTargetName = this.TableNameFinal + "_Target";
            try
            {
                sql.Append("Select T.JobID");
                sql.Append(",T.CQTDBID");
                sql.Append(",T.PackageID");
                sql.Append(",T.PieceID");
                sql.Append(",T.PieceBarcode");
                sql.Append(",T.LineOfTravelSeqNumber");
                sql.Append(",T.LineOfTravelSeqCode");
                sql.Append(",T.WalkSequenceNumber");
                sql.Append(",T.WastePieceIndicator");
                sql.Append(",T.State4Barcode");
                sql.Append(",T.MachineID");
                sql.Append(",T.MailerIDBarcodeApplicator");
                sql.Append(",T.MoveUpdateMethod");
                sql.Append(",T.ACSKeyLineData");
                sql.Append(",T.CarrierRoute");
                sql.Append(",T.IMpbBarcodeConstructCode");
                sql.Append(",T.RecordStatus");
                sql.Append(",T.ClosingCharacter");
                sql.Append(",T." + this.TableNameFinal + "ID");
                sql.Append(",T.[Component_ID]");
                sql.Append(",T.[Container_ID]");
                sql.Append(",T.[MailPieceUnit_ID]");
                sql.Append(",T.[Segment_ID]");
                sql.Append(Environment.NewLine + "Into " + tableTargetName);
                sql.Append(Environment.NewLine + "From " + this.TableNameFinal + " T");
                sql.Append(Environment.NewLine + "Order By T." + this.TableNameFinal + "ID");

                sql.Append(Environment.NewLine + ";Drop Table " + this.TableNameFinal);
                sql.Append(Environment.NewLine + ";Exec sp_rename '" + tableTargetName + "','" + this.TableNameFinal + "'");
            } // end try
            catch (Exception ex)
            {
                throw new Exception(Log.BuildLogMsg("Error", "Errors occurred.", "PDR.GetSqlCopyDataToMailDatVersion1402From1401", ex));
            }

            return sql.ToString();
        }
        /// <summary>
        /// Copy script from 14-2 up to 15-1. It adds MIDInIMbIsMoveUpdateSupplier as one blank
        /// between IMpbBarcodeConstructCode and RecordStatus, the position v1501's layout gives it.
        /// </summary>
        private string GetSqlCopyDataToMailDatVersion1501From1402()
        {
            StringBuilder sql = new StringBuilder(4096);

            string tableTargetName = this.TableNameFinal + "_Target";
            try
            {
                sql.Append("Select T.JobID");
                sql.Append(",T.CQTDBID");
                sql.Append(",T.PackageID");
                sql.Append(",T.PieceID");
                sql.Append(",T.PieceBarcode");
                sql.Append(",T.LineOfTravelSeqNumber");
                sql.Append(",T.LineOfTravelSeqCode");
                sql.Append(",T.WalkSequenceNumber");
                sql.Append(",T.WastePieceIndicator");
                sql.Append(",T.State4Barcode");
                sql.Append(",T.MachineID");
                sql.Append(",T.MailerIDBarcodeApplicator");
                sql.Append(",T.MoveUpdateMethod");
                sql.Append(",T.ACSKeyLineData");
                sql.Append(",T.CarrierRoute");
                sql.Append(",T.IMpbBarcodeConstructCode");
                sql.Append(",Space(1) as MIDInIMbIsMoveUpdateSupplier");
                sql.Append(",T.RecordStatus");
                sql.Append(",T.ClosingCharacter");
                sql.Append(",T." + this.TableNameFinal + "ID");
                sql.Append(",T.[Component_ID]");
                sql.Append(",T.[Container_ID]");
                sql.Append(",T.[MailPieceUnit_ID]");
                sql.Append(",T.[Segment_ID]");
                sql.Append(Environment.NewLine + "Into " + tableTargetName);
                sql.Append(Environment.NewLine + "From " + this.TableNameFinal + " T");
                sql.Append(Environment.NewLine + "Order By T." + this.TableNameFinal + "ID");

                sql.Append(Environment.NewLine + ";Drop Table " + this.TableNameFinal);
                sql.Append(Environment.NewLine + ";Exec sp_rename '" + tableTargetName + "','" + this.TableNameFinal + "'");
            } // end try
            catch (Exception ex)
            {
                throw new Exception(Log.BuildLogMsg("Error", "Errors occurred.", "PDR.GetSqlCopyDataToMailDatVersion1501From1402", ex));
            }

            return sql.ToString();
        }
        /// <summary>
        /// Copy script from 15-1 down to 14-2. It selects the same columns minus
        /// MIDInIMbIsMoveUpdateSupplier, whose values are discarded.
        /// </summary>
        private string GetSqlCopyDataToMailDatVersion1402From1501()
        {
            StringBuilder sql = new StringBuilder(4096);

            string tableTargetName = this.TableNameFinal + "_Target";
            try
            {
                sql.Append("Select T.JobID");
                sql.Append(",T.CQTDBID");
                sql.Append(",T.PackageID");
                sql.Append(",T.PieceID");
                sql.Append(",T.PieceBarcode");
                sql.Append(",T.LineOfTravelSeqNumber");
                sql.Append(",T.LineOfTravelSeqCode");
                sql.Append(",T.WalkSequenceNumber");
                sql.Append(",T.WastePieceIndicator");
                sql.Append(",T.State4Barcode");
                sql.Append(",T.MachineID");
                sql.Append(",T.MailerIDBarcodeApplicator");
                sql.Append(",T.MoveUpdateMethod");
                sql.Append(",T.ACSKeyLineData");
                sql.Append(",T.CarrierRoute");
                sql.Append(",T.IMpbBarcodeConstructCode");
                sql.Append(",T.RecordStatus");
                sql.Append(",T.ClosingCharacter");
                sql.Append(",T." + this.TableNameFinal + "ID");
                sql.Append(",T.[Component_ID]");
                sql.Append(",T.[Container_ID]");
                sql.Append(",T.[MailPieceUnit_ID]");
                sql.Append(",T.[Segment_ID]");
                sql.Append(Environment.NewLine + "Into " + tableTargetName);
                sql.Append(Environment.NewLine + "From " + this.TableNameFinal + " T");
                sql.Append(Environment.NewLine + "Order By T." + this.TableNameFinal + "ID");

                sql.Append(Environment.NewLine + ";Drop Table " + this.TableNameFinal);
                sql.Append(Environment.NewLine + ";Exec sp_rename '" + tableTargetName + "','" + this.TableNameFinal + "'");
            } // end try
            catch (Exception ex)
            {
                throw new Exception(Log.BuildLogMsg("Error", "Errors occurred.", "PDR.GetSqlCopyDataToMailDatVersion1402From1501", ex));
            }

            return sql.ToString();
        }

        /// <summary>
        /// We are using the Identity Column as a Primary key to support updates to be later able to support sequential numbering
        /// </summary>
        protected override void SetSqlCreateTableFinal()
        {
            // Builds the CREATE TABLE text from SqlCreateHeaderFinal plus one varchar column per
            // mapped field, sized to its fixed-length width, so FieldMapping must be filled first.
            // Example: PieceID with length 22 becomes "[PieceID][varchar](22),".
            StringBuilder sql = new StringBuilder(16384);
            sql.Append(this.SqlCreateHeaderFinal);

            foreach (FieldData fd in FieldMapping)
            {
                sql.Append("[" + fd.Name + "][varchar](" + fd.Length + "),");
            }
            // Because TableNameType is MDFiles.PDR, this column is PDRID, numbered 1, 2, 3 and so
            // on as rows are inserted; the other methods read it as int.
            sql.Append("[" + this.TableNameType + "ID] [int] IDENTITY(1,1),");
            // The four link columns start as '0' and are filled afterwards by the post-bulk-insert
            // updates.
            sql.Append("[Component_ID][varchar](8) default('0'),");
            sql.Append("[Container_ID][varchar](6) default('0'),");
            sql.Append("[MailPieceUnit_ID][varchar](5) default('0'),");
            sql.Append("[Segment_ID][varchar](4) default('0'),");

            // The clustered primary key keeps PDRID unique, which the "where PDRID=" updates
            // depend on to touch a single row.
            sql.Append("CONSTRAINT [PK_" + this.TableNameType + "] PRIMARY KEY CLUSTERED ( [" + this.TableNameType + "ID] ASC )");
            sql.Append(")");

            this.SqlCreateTableFinal = sql.ToString();
        }
        /// <summary>
        /// Queues four UPDATE statements that fill the link columns from CQT, MCR/MPU and CSM once
        /// rows reach the final table. Their order matters: Component_ID reads the MailPieceUnit_ID
        /// set by the first statement, and Segment_ID reads the Container_ID set by the third. Each
        /// call appends four more entries and does not clear _ListPostBulkInsertSQL.
        /// </summary>
        protected void SetSqlPostBulkInsertToFinalTable()
        {
            string sqlPostBulkInsert;
            
            // When no CQT row matches, the scalar subquery yields NULL, which replaces the '0'
            // default. top(1) keeps the subquery to a single value when several rows match.
            sqlPostBulkInsert = "update[PDR] set MailPieceUnit_ID = (Select top(1) CQT.MailPieceUnitID from CQT where CQT.CQTDBID = PDR.CQTDBID)";
            _ListPostBulkInsertSQL.Add(sqlPostBulkInsert);
            
            sqlPostBulkInsert = "update[PDR] set Component_ID = (Select top(1) MCR.ComponentID from MCR join MPU on MPU.MailPieceUnitID = MCR.MailPieceUnitID where MPU.MailPieceUnitID = PDR.MailPieceUnit_ID)";
            _ListPostBulkInsertSQL.Add(sqlPostBulkInsert);
            
            // The container is found through CQT's ContainerID, and the join keeps only containers
            // that also exist in CSM.
            sqlPostBulkInsert = "update[PDR] set Container_ID = (Select top(1) CSM.ContainerID from CSM join CQT on CQT.ContainerID = CSM.ContainerID where CQT.CQTDBID = PDR.CQTDBID)";
            _ListPostBulkInsertSQL.Add(sqlPostBulkInsert);
            
            // Reads the Container_ID set by the previous statement, so it must stay after that
            // statement.
            sqlPostBulkInsert = "update[PDR] set Segment_ID = (Select top(1) CSM.SegmentID from CSM where CSM.ContainerID = PDR.Container_ID)";
            _ListPostBulkInsertSQL.Add(sqlPostBulkInsert);
        }
        #endregion MergeJobsMailDatVersion

        #region MailDatVersions
        /// <summary>
        /// 09-1 layout: 180-character records with twenty fields, ending with ClosingCharacter in
        /// the last position.
        /// </summary>
        public class v0901 : PDR
        {
            public override string MDVersion {
                get {
                    return "09-1";
                }
            }
            /// <summary>
            /// Equals the end of the last mapped field: ClosingCharacter starts at 179 and has
            /// length 1.
            /// </summary>
            public override int RecordSize
            {
                get
                {
                    return 180;
                }
            }
            public v0901(string dbServerInstance, bool fileIsRequired) : base(dbServerInstance, fileIsRequired) 
            {
            }
            public v0901(MDMessageLogger msgLogger, bool fileIsRequired) : base(msgLogger,fileIsRequired) 
            {
            }
            /// <summary>
            /// Stores the table settings, fills FieldMapping, then builds the SQL that depends on
            /// it. The mapping must come before the Set... calls because they read it. FieldMapping
            /// is added to here, never cleared.
            /// </summary>
            public override void InitTableInfo(string dbName, string tableNameTemp, string tableNameFinal, int mdComplianceLevel)
            {
                this.DBName = dbName;
                this.TableNameTemp = tableNameTemp;
                this.TableNameFinal = tableNameFinal;
                this.MDComplianceLevel = mdComplianceLevel;

                // Each FieldData gives the start offset, the length, the column name and a
                // four-digit code. Here the offsets are written out, and each equals the previous
                // offset plus its length: PieceID starts at 22 = 16 + 6.
                this.FieldMapping.Add(new FieldData(0, 8, "JobID", "1001"));
                this.FieldMapping.Add(new FieldData(8, 8, "CQTDBID", "1034"));
                this.FieldMapping.Add(new FieldData(16, 6, "PackageID", "1012"));
                this.FieldMapping.Add(new FieldData(22, 22, "PieceID", "1018"));
                this.FieldMapping.Add(new FieldData(44, 11, "PieceBarcode", "1108"));
                this.FieldMapping.Add(new FieldData(55, 4, "LineOfTravelSeqNumber", "1114"));
                this.FieldMapping.Add(new FieldData(59, 1, "LineOfTravelSeqCode", "1115"));
                this.FieldMapping.Add(new FieldData(60, 5, "WalkSequenceNumber", "1116"));
                this.FieldMapping.Add(new FieldData(65, 1, "WastePieceIndicator", "1117"));
                this.FieldMapping.Add(new FieldData(66, 22, "DeliverySigConfirmID", "1119"));
                this.FieldMapping.Add(new FieldData(88, 34, "State4Barcode", "1122"));
                this.FieldMapping.Add(new FieldData(122, 13, "PlanetCode", "1128"));
                this.FieldMapping.Add(new FieldData(135, 7, "MLOCRRatePostageMarking", "1123"));
                this.FieldMapping.Add(new FieldData(142, 4, "MachineID", "1124"));
                this.FieldMapping.Add(new FieldData(146, 9, "MailerIDBarcodeApplicator", "1126"));
                this.FieldMapping.Add(new FieldData(155, 1, "MoveUpdateMethod", "1127"));
                this.FieldMapping.Add(new FieldData(156, 16, "ACSKeyLineData", "1129"));
                this.FieldMapping.Add(new FieldData(172, 1, "RecordStatus", "2000"));
                // Reserved is six characters wide here, against two in 13-1 and one in 14-1.
                this.FieldMapping.Add(new FieldData(173, 6, "Reserved", "1120"));
                this.FieldMapping.Add(new FieldData(179, 1, "ClosingCharacter", "9999"));

                this.SetSqlCreateTableTemp();
                this.SetSqlCreateTableFinal();
                SetSqlBulkInsertTempToFinal();
                SetSqlPostBulkInsertToFinalTable();
                // The fixed-length column expression is followed by the identity and the three
                // sort keys, so export queries also return PDRID, CQTDBID, PackageID and PieceID
                // by name.
                SqlFixedLengthOutputString = GetSqlFixedLengthMDString() + ",[" + TableNameFinal + "].[PDRID],[" + TableNameFinal + "].[CQTDBID],[" + TableNameFinal + "].[PackageID],[" + TableNameFinal + "].[PieceID]";
            }
            /// <summary>
            /// Queues the copy scripts that carry a 09-1 table up to the target version, one
            /// version hop per script, in the order they must run. The comparisons assume
            /// MailDatVersionIDTypes values rise with the version. A target with no branch,
            /// including 09-1 itself, empties the list instead.
            /// </summary>
            public override void SetSqlCopyDataToDifferentMailDatVersion(MailDatVersionIDTypes mdVersionTarget)
            {
                if (mdVersionTarget == MailDatVersionIDTypes.MD1301ID)
                {
                    this._listSqlCopyDataToDifferentMailDatVersion.Add(this.GetSqlCopyDataToMailDatVersion1301From0901());
                }
                else if (mdVersionTarget == MailDatVersionIDTypes.MD1401ID)
                {
                    this._listSqlCopyDataToDifferentMailDatVersion.Add(this.GetSqlCopyDataToMailDatVersion1301From0901());
                    this._listSqlCopyDataToDifferentMailDatVersion.Add(this.GetSqlCopyDataToMailDatVersion1401From1301());
                }
                else if (mdVersionTarget == MailDatVersionIDTypes.MD1402ID)
                {
                    this._listSqlCopyDataToDifferentMailDatVersion.Add(this.GetSqlCopyDataToMailDatVersion1301From0901());
                    this._listSqlCopyDataToDifferentMailDatVersion.Add(this.GetSqlCopyDataToMailDatVersion1401From1301());
                    this._listSqlCopyDataToDifferentMailDatVersion.Add(this.GetSqlCopyDataToMailDatVersion1402From1401());
                }
                else if (mdVersionTarget >= MailDatVersionIDTypes.MD1501ID) // 1501, ...
                {
                    // For 15-1 and later there are four hops, 09-1 → 13-1 → 14-1 → 14-2 → 15-1,
                    // and each script reads the table the previous one left behind.
                    this._listSqlCopyDataToDifferentMailDatVersion.Add(this.GetSqlCopyDataToMailDatVersion1301From0901());
                    this._listSqlCopyDataToDifferentMailDatVersion.Add(this.GetSqlCopyDataToMailDatVersion1401From1301());
                    this._listSqlCopyDataToDifferentMailDatVersion.Add(this.GetSqlCopyDataToMailDatVersion1402From1401());
                    this._listSqlCopyDataToDifferentMailDatVersion.Add(this.GetSqlCopyDataToMailDatVersion1501From1402());
                }
                else
                {
                    // Clearing, rather than leaving the list as it is, discards entries queued by
                    // an earlier call when no conversion applies.
                    this._listSqlCopyDataToDifferentMailDatVersion.Clear();
                }
            }
        } // end (MailDatVersion 0901) 180 characters
        /// <summary>
        /// 13-1 layout: still 180 characters, with CarrierRoute taking four of the six reserved
        /// characters at offset 172.
        /// </summary>
        public class v1301 : PDR
        {
            // 14-0,13-1 and 12-1 are super similar

            public override string MDVersion {
                get {
                    return "13-1";
                }
            }
            public override int RecordSize
            {
                get
                {
                    return 180;
                }
            }
            public v1301(string dbServerInstance, bool fileIsRequired) : base(dbServerInstance, fileIsRequired)
            {
            }
            public v1301(MDMessageLogger msgLogger, bool fileIsRequired) : base(msgLogger,fileIsRequired)
            {
            }
            public v1301(bool fileIsRequired) : base(fileIsRequired)
            {
            }
            public override void InitTableInfo(string dbName, string tableNameTemp, string tableNameFinal, int mdComplianceLevel)
            {
                this.DBName = dbName;
                this.TableNameTemp = tableNameTemp;
                this.TableNameFinal = tableNameFinal;
                this.MDComplianceLevel = mdComplianceLevel;

                this.FieldMapping.Add(new FieldData(0, 8, "JobID", "1001"));
                this.FieldMapping.Add(new FieldData(8, 8, "CQTDBID", "1034"));
                this.FieldMapping.Add(new FieldData(16, 6, "PackageID", "1012"));
                this.FieldMapping.Add(new FieldData(22, 22, "PieceID", "1018"));
                this.FieldMapping.Add(new FieldData(44, 11, "PieceBarcode", "1108"));
                this.FieldMapping.Add(new FieldData(55, 4, "LineOfTravelSeqNumber", "1114"));
                this.FieldMapping.Add(new FieldData(59, 1, "LineOfTravelSeqCode", "1115"));
                this.FieldMapping.Add(new FieldData(60, 5, "WalkSequenceNumber", "1116"));
                this.FieldMapping.Add(new FieldData(65, 1, "WastePieceIndicator", "1117"));
                this.FieldMapping.Add(new FieldData(66, 22, "DeliverySigConfirmID", "1119"));
                this.FieldMapping.Add(new FieldData(88, 34, "State4Barcode", "1122"));
                this.FieldMapping.Add(new FieldData(122, 13, "PlanetCode", "1128"));
                this.FieldMapping.Add(new FieldData(135, 7, "MLOCRRatePostageMarking", "1123"));
                this.FieldMapping.Add(new FieldData(142, 4, "MachineID", "1124"));
                this.FieldMapping.Add(new FieldData(146, 9, "MailerIDBarcodeApplicator", "1126"));
                this.FieldMapping.Add(new FieldData(155, 1, "MoveUpdateMethod", "1127"));
                this.FieldMapping.Add(new FieldData(156, 16, "ACSKeyLineData", "1129"));
                // Moves RecordStatus to 176 and shrinks Reserved to two characters, so the record
                // still ends at 180.
                this.FieldMapping.Add(new FieldData(172, 4, "CarrierRoute", "1130"));
                this.FieldMapping.Add(new FieldData(176, 1, "RecordStatus", "2000"));
                this.FieldMapping.Add(new FieldData(177, 2, "Reserved", "1120"));
                this.FieldMapping.Add(new FieldData(179, 1, "ClosingCharacter", "9999"));

                this.SetSqlCreateTableTemp();
                this.SetSqlCreateTableFinal();
                SetSqlBulkInsertTempToFinal();
                SetSqlPostBulkInsertToFinalTable();
                SqlFixedLengthOutputString = GetSqlFixedLengthMDString() + ",[" + TableNameFinal + "].[PDRID],[" + TableNameFinal + "].[CQTDBID],[" + TableNameFinal + "].[PackageID],[" + TableNameFinal + "].[PieceID]";
            }
            /// <summary>
            /// From 13-1, any older target takes the single step down to 09-1, and newer targets
            /// chain upward hops. A target of 13-1 itself falls through to the else branch and
            /// empties the list.
            /// </summary>
            public override void SetSqlCopyDataToDifferentMailDatVersion(MailDatVersionIDTypes mdVersionTarget)
            {
                if (mdVersionTarget < MailDatVersionIDTypes.MD1301ID) // for older versions
                {
                    this._listSqlCopyDataToDifferentMailDatVersion.Add(this.GetSqlCopyDataToMailDatVersion0901From1301());
                }
                else if (mdVersionTarget == MailDatVersionIDTypes.MD1401ID)
                {
                    this._listSqlCopyDataToDifferentMailDatVersion.Add(this.GetSqlCopyDataToMailDatVersion1401From1301());
                }
                else if (mdVersionTarget == MailDatVersionIDTypes.MD1402ID)
                {
                    this._listSqlCopyDataToDifferentMailDatVersion.Add(this.GetSqlCopyDataToMailDatVersion1401From1301());
                    this._listSqlCopyDataToDifferentMailDatVersion.Add(this.GetSqlCopyDataToMailDatVersion1402From1401());
                }
                else if (mdVersionTarget >= MailDatVersionIDTypes.MD1501ID) // 1501
                {
                    this._listSqlCopyDataToDifferentMailDatVersion.Add(this.GetSqlCopyDataToMailDatVersion1401From1301());
                    this._listSqlCopyDataToDifferentMailDatVersion.Add(this.GetSqlCopyDataToMailDatVersion1402From1401());
                    this._listSqlCopyDataToDifferentMailDatVersion.Add(this.GetSqlCopyDataToMailDatVersion1501From1402());
                }
                else
                {
                    this._listSqlCopyDataToDifferentMailDatVersion.Clear();
                }
            }
        }   // end (MailDatVersion 1301) 180 characters
        /// <summary>
        /// Layout reported as "14-1": still 180 characters, adding IMpbBarcodeConstructCode at 176
        /// and cutting Reserved to one character.
        /// </summary>
        public class v1401 : PDR
        {
            public override string MDVersion {
                get {
                    return "14-1";
                }
            }
            public override int RecordSize
            {
                get
                {
                    return 180;
                }
            }
            public v1401(string dbServerInstance, bool fileIsRequired) : base(dbServerInstance, fileIsRequired)
            {
            }
            public v1401(MDMessageLogger msgLogger, bool fileIsRequired) : base(msgLogger,fileIsRequired)
            {
            }
            public v1401(bool fileIsRequired) : base(fileIsRequired)
            {
            }
            public override void InitTableInfo(string dbName, string tableNameTemp, string tableNameFinal, int mdComplianceLevel)
            {
                this.DBName = dbName;
                this.TableNameTemp = tableNameTemp;
                this.TableNameFinal = tableNameFinal;
                this.MDComplianceLevel = mdComplianceLevel;

                this.FieldMapping.Add(new FieldData(0, 8, "JobID", "1001"));
                this.FieldMapping.Add(new FieldData(8, 8, "CQTDBID", "1034"));
                this.FieldMapping.Add(new FieldData(16, 6, "PackageID", "1012"));
                this.FieldMapping.Add(new FieldData(22, 22, "PieceID", "1018"));
                this.FieldMapping.Add(new FieldData(44, 11, "PieceBarcode", "1108"));
                this.FieldMapping.Add(new FieldData(55, 4, "LineOfTravelSeqNumber", "1114"));
                this.FieldMapping.Add(new FieldData(59, 1, "LineOfTravelSeqCode", "1115"));
                this.FieldMapping.Add(new FieldData(60, 5, "WalkSequenceNumber", "1116"));
                this.FieldMapping.Add(new FieldData(65, 1, "WastePieceIndicator", "1117"));
                this.FieldMapping.Add(new FieldData(66, 22, "DeliverySigConfirmID", "1119"));
                this.FieldMapping.Add(new FieldData(88, 34, "State4Barcode", "1122"));
                this.FieldMapping.Add(new FieldData(122, 13, "PlanetCode", "1128"));
                this.FieldMapping.Add(new FieldData(135, 7, "MLOCRRatePostageMarking", "1123"));
                this.FieldMapping.Add(new FieldData(142, 4, "MachineID", "1124"));
                this.FieldMapping.Add(new FieldData(146, 9, "MailerIDBarcodeApplicator", "1126"));
                this.FieldMapping.Add(new FieldData(155, 1, "MoveUpdateMethod", "1127"));
                this.FieldMapping.Add(new FieldData(156, 16, "ACSKeyLineData", "1129"));
                this.FieldMapping.Add(new FieldData(172, 4, "CarrierRoute", "1130"));
                this.FieldMapping.Add(new FieldData(176, 1, "IMpbBarcodeConstructCode", "1131"));
                this.FieldMapping.Add(new FieldData(177, 1, "RecordStatus", "2000"));
                this.FieldMapping.Add(new FieldData(178, 1, "Reserved", "1120"));
                this.FieldMapping.Add(new FieldData(179, 1, "ClosingCharacter", "9999"));

                this.SetSqlCreateTableTemp();
                this.SetSqlCreateTableFinal();
                SetSqlBulkInsertTempToFinal();
                SetSqlPostBulkInsertToFinalTable();
                SqlFixedLengthOutputString = GetSqlFixedLengthMDString() + ",[" + TableNameFinal + "].[PDRID],[" + TableNameFinal + "].[CQTDBID],[" + TableNameFinal + "].[PackageID],[" + TableNameFinal + "].[PieceID]";
            }
            /// <summary>
            /// Older targets are reached by stepping through 13-1, and newer ones through 14-2: a
            /// 15-1 target queues 14-1 → 14-2, then 14-2 → 15-1.
            /// </summary>
            public override void SetSqlCopyDataToDifferentMailDatVersion(MailDatVersionIDTypes mdVersionTarget)
            {
                if (mdVersionTarget < MailDatVersionIDTypes.MD1301ID) // for older versions we step backwards one version at a time
                {
                    this._listSqlCopyDataToDifferentMailDatVersion.Add(this.GetSqlCopyDataToMailDatVersion1301From1401());
                    this._listSqlCopyDataToDifferentMailDatVersion.Add(this.GetSqlCopyDataToMailDatVersion0901From1301());
                }
                else if (mdVersionTarget == MailDatVersionIDTypes.MD1301ID)
                {
                    this._listSqlCopyDataToDifferentMailDatVersion.Add(this.GetSqlCopyDataToMailDatVersion1301From1401());
                }
                else if (mdVersionTarget == MailDatVersionIDTypes.MD1402ID)
                {
                    this._listSqlCopyDataToDifferentMailDatVersion.Add(this.GetSqlCopyDataToMailDatVersion1402From1401());
                }
                else if (mdVersionTarget >= MailDatVersionIDTypes.MD1501ID)
                {
                    this._listSqlCopyDataToDifferentMailDatVersion.Add(this.GetSqlCopyDataToMailDatVersion1402From1401());
                    this._listSqlCopyDataToDifferentMailDatVersion.Add(this.GetSqlCopyDataToMailDatVersion1501From1402());
                }
                else
                {
                    this._listSqlCopyDataToDifferentMailDatVersion.Clear();
                }
            }
        } // end (MailDatVersion 1401) 180 characters
        /// <summary>
        /// Layout reported as "14-2": a shorter, 137-character record in which the fields after
        /// WastePieceIndicator start earlier than in 14-1; State4Barcode, for example, starts at 66
        /// instead of 88.
        /// </summary>
        public class v1402 : PDR
        {
            public override string MDVersion {
                get {
                    return "14-2";
                }
            }
            public override int RecordSize
            {
                get
                {
                    return 137;
                }
            }
            public v1402(string dbServerInstance, bool fileIsRequired) : base(dbServerInstance, fileIsRequired)
            {
            }
            public v1402(MDMessageLogger msgLogger, bool fileIsRequired) : base(msgLogger,fileIsRequired)
            {
            }
            public v1402(bool fileIsRequired) : base(fileIsRequired)
            {
            }
            /// <summary>
            /// Skip:
            ///     DeliverySigConfirmID
            ///     PlanetCode
            ///     MLOCRRatePostageMarking
            ///     Reserved
            /// </summary>
            /// <param name="dbName"></param>
            /// <param name="tableNameTemp"></param>
            /// <param name="tableNameFinal"></param>
            /// <param name="mdComplianceLevel"></param>
            public override void InitTableInfo(string dbName, string tableNameTemp, string tableNameFinal, int mdComplianceLevel)
            {
                this.DBName = dbName;
                this.TableNameTemp = tableNameTemp;
                this.TableNameFinal = tableNameFinal;
                this.MDComplianceLevel = mdComplianceLevel;
 
                // Offsets are computed here. offSet += n evaluates to the updated value, and n is
                // the previous field's length, so each field starts where the previous one ends.
                // Example: JobID at 0, CQTDBID at 0 + 8 = 8, PackageID at 8 + 8 = 16, PieceID at
                // 16 + 6 = 22.
                int offSet = 0;
                
                this.FieldMapping.Add(new FieldData(offSet, 8, "JobID", "1001"));
                this.FieldMapping.Add(new FieldData(offSet += 8, 8, "CQTDBID", "1034"));
                this.FieldMapping.Add(new FieldData(offSet += 8, 6, "PackageID", "1012"));
                this.FieldMapping.Add(new FieldData(offSet += 6, 22, "PieceID", "1018"));
                this.FieldMapping.Add(new FieldData(offSet += 22, 11, "PieceBarcode", "1108"));
                this.FieldMapping.Add(new FieldData(offSet += 11, 4, "LineOfTravelSeqNumber", "1114"));
                this.FieldMapping.Add(new FieldData(offSet += 4, 1, "LineOfTravelSeqCode", "1115"));
                this.FieldMapping.Add(new FieldData(offSet += 1, 5, "WalkSequenceNumber", "1116"));
                this.FieldMapping.Add(new FieldData(offSet += 5, 1, "WastePieceIndicator", "1117"));
                this.FieldMapping.Add(new FieldData(offSet += 1, 34, "State4Barcode", "1122"));
                this.FieldMapping.Add(new FieldData(offSet += 34, 4, "MachineID", "1124"));
                this.FieldMapping.Add(new FieldData(offSet += 4, 9, "MailerIDBarcodeApplicator", "1126"));
                this.FieldMapping.Add(new FieldData(offSet += 9, 1, "MoveUpdateMethod", "1127"));
                this.FieldMapping.Add(new FieldData(offSet += 1, 16, "ACSKeyLineData", "1129"));
                this.FieldMapping.Add(new FieldData(offSet += 16, 4, "CarrierRoute", "1130"));
                this.FieldMapping.Add(new FieldData(offSet += 4, 1, "IMpbBarcodeConstructCode", "1131"));
                this.FieldMapping.Add(new FieldData(offSet += 1, 1, "RecordStatus", "2000"));
                // ClosingCharacter lands at 136 (135 + 1) with length 1 and ends at 137, the
                // RecordSize.
                this.FieldMapping.Add(new FieldData(offSet += 1, 1, "ClosingCharacter", "9999"));
                
                this.SetSqlCreateTableTemp();
                this.SetSqlCreateTableFinal();
                SetSqlBulkInsertTempToFinal();
                SetSqlPostBulkInsertToFinalTable();
                SqlFixedLengthOutputString = GetSqlFixedLengthMDString() + ",[" + TableNameFinal + "].[PDRID],[" + TableNameFinal + "].[CQTDBID],[" + TableNameFinal + "].[PackageID],[" + TableNameFinal + "].[PieceID]";
            }
            /// <summary>
            /// From 14-2, every older target passes through 14-1 first, because the only downward
            /// script out of 14-2 produces 14-1. A target of 15-1 or later needs a single hop.
            /// </summary>
            public override void SetSqlCopyDataToDifferentMailDatVersion(MailDatVersionIDTypes mdVersionTarget)
            {
                if (mdVersionTarget < MailDatVersionIDTypes.MD1301ID) // for older versions we step backwards one version at a time
                {
                    this._listSqlCopyDataToDifferentMailDatVersion.Add(this.GetSqlCopyDataToMailDatVersion1401From1402());
                    this._listSqlCopyDataToDifferentMailDatVersion.Add(this.GetSqlCopyDataToMailDatVersion1301From1401());
                    this._listSqlCopyDataToDifferentMailDatVersion.Add(this.GetSqlCopyDataToMailDatVersion0901From1301());
                }
                else if (mdVersionTarget == MailDatVersionIDTypes.MD1301ID)
                {
                    this._listSqlCopyDataToDifferentMailDatVersion.Add(this.GetSqlCopyDataToMailDatVersion1401From1402());
                    this._listSqlCopyDataToDifferentMailDatVersion.Add(this.GetSqlCopyDataToMailDatVersion1301From1401());
                }
                else if (mdVersionTarget == MailDatVersionIDTypes.MD1401ID)
                {
                    this._listSqlCopyDataToDifferentMailDatVersion.Add(this.GetSqlCopyDataToMailDatVersion1401From1402());
                }
                else if (mdVersionTarget >= MailDatVersionIDTypes.MD1501ID)
                {
                    this._listSqlCopyDataToDifferentMailDatVersion.Add(this.GetSqlCopyDataToMailDatVersion1501From1402());
                }
                else
                {
                    this._listSqlCopyDataToDifferentMailDatVersion.Clear();
                }
            }
        } // end (MailDatVersion 1402) 137 characters
        /// <summary>
        /// Layout reported as "15-1": the 14-2 layout plus one character for
        /// MIDInIMbIsMoveUpdateSupplier before RecordStatus, giving 138.
        /// </summary>
        public class v1501 : PDR
        {
            public override string MDVersion {
                get {
                    return "15-1";
                }
            }
            public override int RecordSize
            {
                get
                {
                    return 138;
                }
            }
            public v1501(string dbServerInstance, bool fileIsRequired) : base(dbServerInstance, fileIsRequired)
            {
            }
            public v1501(MDMessageLogger msgLogger, bool fileIsRequired) : base(msgLogger,fileIsRequired)
            {
            }
            public v1501(bool fileIsRequired) : base(fileIsRequired)
            {
            }
            /// <summary>
            /// Skip:
            ///     DeliverySigConfirmID
            ///     PlanetCode
            ///     MLOCRRatePostageMarking
            ///     Reserved
            /// Added:
            ///     MIDInIMbIsMoveUpdateSupplier
            /// </summary>
            /// <param name="dbName"></param>
            /// <param name="tableNameTemp"></param>
            /// <param name="tableNameFinal"></param>
            /// <param name="mdComplianceLevel"></param>
            public override void InitTableInfo(string dbName, string tableNameTemp, string tableNameFinal, int mdComplianceLevel)
            {
                this.DBName = dbName;
                this.TableNameTemp = tableNameTemp;
                this.TableNameFinal = tableNameFinal;
                this.MDComplianceLevel = mdComplianceLevel;

                // Unlike the other versions, this one builds its field list in a separate method,
                // which must still run before the table SQL is generated.
                SetFieldMapping();
                this.SetSqlCreateTableTemp();
                this.SetSqlCreateTableFinal();
                SetSqlBulkInsertTempToFinal();
                SetSqlPostBulkInsertToFinalTable();
                SqlFixedLengthOutputString = GetSqlFixedLengthMDString() + ",[" + TableNameFinal + "].[PDRID],[" + TableNameFinal + "].[CQTDBID],[" + TableNameFinal + "].[PackageID],[" + TableNameFinal + "].[PieceID]";
            }
            /// <summary>
            /// Uses the same computed offsets as 14-2. The extra one-character field at 135 pushes
            /// RecordStatus to 136 and ClosingCharacter to 137, so the record ends at 138.
            /// </summary>
            private void SetFieldMapping()
            {
                int offSet = 0;

                this.FieldMapping.Add(new FieldData(offSet, 8, "JobID", "1001"));
                this.FieldMapping.Add(new FieldData(offSet += 8, 8, "CQTDBID", "1034"));
                this.FieldMapping.Add(new FieldData(offSet += 8, 6, "PackageID", "1012"));
                this.FieldMapping.Add(new FieldData(offSet += 6, 22, "PieceID", "1018"));
                this.FieldMapping.Add(new FieldData(offSet += 22, 11, "PieceBarcode", "1108"));
                this.FieldMapping.Add(new FieldData(offSet += 11, 4, "LineOfTravelSeqNumber", "1114"));
                this.FieldMapping.Add(new FieldData(offSet += 4, 1, "LineOfTravelSeqCode", "1115"));
                this.FieldMapping.Add(new FieldData(offSet += 1, 5, "WalkSequenceNumber", "1116"));
                this.FieldMapping.Add(new FieldData(offSet += 5, 1, "WastePieceIndicator", "1117"));
                this.FieldMapping.Add(new FieldData(offSet += 1, 34, "State4Barcode", "1122"));
                this.FieldMapping.Add(new FieldData(offSet += 34, 4, "MachineID", "1124"));
                this.FieldMapping.Add(new FieldData(offSet += 4, 9, "MailerIDBarcodeApplicator", "1126"));
                this.FieldMapping.Add(new FieldData(offSet += 9, 1, "MoveUpdateMethod", "1127"));
                this.FieldMapping.Add(new FieldData(offSet += 1, 16, "ACSKeyLineData", "1129"));
                this.FieldMapping.Add(new FieldData(offSet += 16, 4, "CarrierRoute", "1130"));
                this.FieldMapping.Add(new FieldData(offSet += 4, 1, "IMpbBarcodeConstructCode", "1131"));
                this.FieldMapping.Add(new FieldData(offSet += 1, 1, "MIDInIMbIsMoveUpdateSupplier", "1132"));
                this.FieldMapping.Add(new FieldData(offSet += 1, 1, "RecordStatus", "2000"));
                this.FieldMapping.Add(new FieldData(offSet += 1, 1, "ClosingCharacter", "9999"));
            }

            /// <summary>
            /// 15-1 is the newest layout here, so every handled target steps downward, starting
            /// with 15-1 → 14-2. A 13-1 target runs three scripts in order, and a target of 15-1 or
            /// any value without a branch empties the list.
            /// </summary>
            public override void SetSqlCopyDataToDifferentMailDatVersion(MailDatVersionIDTypes mdVersionTarget)
            {
                if (mdVersionTarget < MailDatVersionIDTypes.MD1301ID) // for older versions we step backwards one version at a time
                {
                    this._listSqlCopyDataToDifferentMailDatVersion.Add(this.GetSqlCopyDataToMailDatVersion1402From1501());
                    this._listSqlCopyDataToDifferentMailDatVersion.Add(this.GetSqlCopyDataToMailDatVersion1401From1402());
                    this._listSqlCopyDataToDifferentMailDatVersion.Add(this.GetSqlCopyDataToMailDatVersion1301From1401());
                    this._listSqlCopyDataToDifferentMailDatVersion.Add(this.GetSqlCopyDataToMailDatVersion0901From1301());
                }
                else if (mdVersionTarget == MailDatVersionIDTypes.MD1301ID)
                {
                    this._listSqlCopyDataToDifferentMailDatVersion.Add(this.GetSqlCopyDataToMailDatVersion1402From1501());
                    this._listSqlCopyDataToDifferentMailDatVersion.Add(this.GetSqlCopyDataToMailDatVersion1401From1402());
                    this._listSqlCopyDataToDifferentMailDatVersion.Add(this.GetSqlCopyDataToMailDatVersion1301From1401());
                }
                else if (mdVersionTarget == MailDatVersionIDTypes.MD1401ID)
                {
                    this._listSqlCopyDataToDifferentMailDatVersion.Add(this.GetSqlCopyDataToMailDatVersion1402From1501());
                    this._listSqlCopyDataToDifferentMailDatVersion.Add(this.GetSqlCopyDataToMailDatVersion1401From1402());
                }
                else if (mdVersionTarget == MailDatVersionIDTypes.MD1402ID)
                {
                    this._listSqlCopyDataToDifferentMailDatVersion.Add(this.GetSqlCopyDataToMailDatVersion1402From1501());
                }
                else
                {
                    this._listSqlCopyDataToDifferentMailDatVersion.Clear();
                }
            }
        } //end (MailDatVersion 1501) 138 characters
            #endregion MailDatVersions
    }
}
