/*
 * Handles the MIR mailDAT table: import layout, SQL text for flat-file output and ordering, and
 * merge renumbering of its key fields. The abstract class supplies the queries and renumbering
 * logic, and the nested v0901 class supplies the version 09-1 fixed-width layout in InitTableInfo,
 * which also sets the output column string the SELECT builders use. During a merge,
 * StoreRenumberedKeyFieldValues fills the shared renumbered-keys object with PieceID-to-MIRID
 * pairs per JobID. The two renumbering methods then walk a record's fields in order. They save the
 * original JobID in MDJobIDOrig first and use it for every later key lookup in that record.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using daltebex.CommonX;
using daltebex.Helpers.Misc;
using Enumerations = daltebex.CommonX.Enumerations;
using daltebex.DABOX.Properties;

namespace daltebex.DABOX.MailDatCore
{
    /// <summary>
    /// Base class for MIR mailDAT fiels
    /// </summary>
    public abstract class MIR : MailDatTableImportBase
    {
        #region Properties
        /// <summary>
        /// The nested v0901 class does not override this, so 10000 holds for every MIR version
        /// shown.
        /// </summary>
        public override int BlockSize
        {
            get { return 10000; }
        }
        /// <summary>
        /// The MailDatType enum value that corresponds to this file's format.
        /// </summary>
        public override Enumerations.MDFiles TableNameType
        {
            // Fixed per table kind rather than per version, so v0901 inherits it unchanged.
            get { return daltebex.CommonX.Enumerations.MDFiles.MIR; }
        }
        #endregion //Properties

        #region Constructors
        public MIR() { }

        /// <summary>
        /// Creates an MIR mailDAT table using a sqlDB as the
        /// message logger.
        /// </summary>
        /// <param name="dbServerInstance"></param>
        /// <param name="fileIsRequired"></param>
        public MIR(string dbServerInstance, bool fileIsRequired)
            : base(dbServerInstance, fileIsRequired) { }

        /// <summary>
        /// Creates an MIR mailDAT table using the specified msgLogger as
        /// the logging object.
        /// </summary>
        /// <param name="msgLogger"></param>
        /// <param name="fileIsRequired"></param>
        public MIR(MDMessageLogger msgLogger, bool fileIsRequired)
            : base(msgLogger, fileIsRequired) { }

        #endregion //Constructors

        #region Protected Methods


        /// <summary>
        /// Selects the fixed-length output columns from the final table, filtered by the
        /// container-level WHERE clause that MDSqlQueries builds from the split and tray arguments.
        /// SqlFixedLengthOutputString is only assigned in v0901.InitTableInfo, so that must run
        /// before this text is built.
        /// </summary>
        public override string GetSQLCustomSplitTrayLevelForFlatFile(string customSplitName, string customTrayLevel,
                                                                 string listOfCsmContainerLevels, daltebex.CommonX.Enumerations.MDFiles pieceDetailFileType)
        {
            return "SELECT " + SqlFixedLengthOutputString +
                    System.Environment.NewLine + " FROM " + TableNameFinal +
                    System.Environment.NewLine + " WHERE " + MDSqlQueries.GetSQLCustomSplitTrayLevelCSMID(customSplitName, customTrayLevel, listOfCsmContainerLevels);
        }

        /// <summary>
        /// Creates a SQL Statment Clause to order the records by this mailDAT files Primary-Key fields.
        /// </summary>
        /// <returns></returns>
        public override string SqlClauseOrderRecordsBy(bool usePrimaryKey)
        {
            string sqlStmt = " order by ";

            // With a final table named T, true gives " order by T.[MIRID]" and false gives " order
            // by T.[ContainerID],T.[MailPieceUnitID],T.[PieceID]". The leading space lets callers
            // append the clause directly to a query.
            if (usePrimaryKey == true)
            {
                sqlStmt += TableNameFinal + ".[MIRID]";
            }
            else
            {
                sqlStmt += TableNameFinal + ".[ContainerID]," + TableNameFinal + ".[MailPieceUnitID]," + TableNameFinal + ".[PieceID]";
            }

            return sqlStmt;
        }

        /// <summary>
        /// Built like the tray-level split query but filtered by the WBSP clause, and it depends on
        /// InitTableInfo having set SqlFixedLengthOutputString in the same way.
        /// </summary>
        public override string GetSQLSplitByWBSPForFlatFile(string customSplitName, string userOptions, daltebex.CommonX.Enumerations.MDFiles pieceDetailFileType)
        {
            return "SELECT " + SqlFixedLengthOutputString +
                System.Environment.NewLine + " FROM " + TableNameFinal +
                System.Environment.NewLine + " WHERE " + MDSqlQueries.GetSQL_WBSP_CQTID(customSplitName, userOptions);
        }

        /// <summary>
        /// When piece IDs are being renumbered, reads every row's JobID, PieceID and MIRID from the
        /// final table and registers each triple with SetMIRID. The PIECEID branches of the two
        /// renumbering methods later read these back through GetMIRID. When the option is None,
        /// nothing is read. Failures surface as exceptions, so the returned value is true in every
        /// path that returns.
        /// </summary>
        public override bool StoreRenumberedKeyFieldValues(string dbConnectionStr, ref MailDatRenumberedKeyFields mdRemappedKeys)
        {
            bool result = true;

            if (RenumberPieceIDValues != MergerOptionPieceIdEnum.None)
            {
                SqlCommand cmd = new SqlCommand();
                SqlConnection conn = new SqlConnection();

                try
                {
                    conn.ConnectionString = dbConnectionStr;
                    conn.Open();

                    cmd.Connection = conn;
                    // A timeout of 0 removes the command time limit, so reading a large table is
                    // not cut off.
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "Select JobID,PieceID,MIRID From " + TableNameFinal;

                    using (System.Data.IDataReader dataReader = cmd.ExecuteReader())
                    {
                        while (dataReader.Read())
                        {
                            // The casts require JobID and PieceID to be string columns and MIRID
                            // an int column. A NULL in any of them throws, and the catch below
                            // reports it. MIRID is turned into a string because the key map stores
                            // string values.
                            mdRemappedKeys.SetMIRID((string)dataReader["JobID"],
                                                    (string)dataReader["PieceID"],
                                                    ((int)dataReader["MIRID"]).ToString());
                        }
                    }
                }
                catch (Exception e)
                {
                    // Rethrows as a plain Exception whose text comes from a resource format,
                    // filled with the table name, the inner message and this method's name.
                    throw new Exception(String.Format(Resources.FailedGetListMDForeignKeys,
                                                      TableNameFinal, 
                                                      e.GetExceptionMessage(),
                                                      "MIR.StoreRenumberedKeyFieldValues"));
                }
                finally
                {
                    // Runs on success and on failure alike, so the connection and command are
                    // released even when the reader throws.
                    conn.Close();
                    conn.Dispose();
                    cmd.Dispose();
                }
            }
            return result;
        }

        /// <summary>
        /// Override GetMergeRenumberedFieldValue to use the fieldDataIn
        /// parameter value lookup the correct renumbered value.
        /// </summary>
        /// <param name="fieldPosition"></param>
        /// <param name="fieldDataIn">Field value as read from the temp
        /// table before merge remnumbering.</param>
        /// <param name="fieldDataOut"></param>
        protected override void GetMergeRenumberedFieldValue(int fieldPosition,
                                                             string fieldDataIn,
                                                             ref string fieldDataOut)
        {
            // Called once per field position of a record. Every key case looks up its new value
            // under MDJobIDOrig, so the JOBID field of the same record must come through first. In
            // the v0901 layout JobID is field 0, which keeps that order.
            switch (FieldMapping[fieldPosition].NameUpperCase)
            {
                case "JOBID":
                    //save original JobID in temp table; we need it to perform re-mapping.
                    MDJobIDOrig = fieldDataIn;
                    fieldDataOut = MDJobIDMerge;
                    break;

                case "CONTAINERID":
                    //Get re-mapped csmid value
                    fieldDataOut = MDRenumberedKeys.GetCSMID(MDJobIDOrig,
                                                             fieldDataIn);
                    break;

                case "MAILPIECEUNITID":
                    fieldDataOut = MDRenumberedKeys.GetMPUID(MDJobIDOrig,
                                                             fieldDataIn);
                    break;

                // Both MPA reference fields map through the same MPA lookup, so they receive
                // consistent new values.
                case "PRIMARYMPAID":
                case "SECONDARYMPAID":
                    fieldDataOut = MDRenumberedKeys.GetMPAID(MDJobIDOrig,
                                                             fieldDataIn);
                    break;

                case "PACKAGEID":
                    fieldDataOut = MDRenumberedKeys.GetPQTID(MDJobIDOrig,
                                                             fieldDataIn);
                    break;

                // PieceID passes through unchanged unless the piece-renumbering option is on. In
                // that case it is replaced with the value registered by SetMIRID for this JobID
                // and PieceID.
                case "PIECEID":
                    fieldDataOut = fieldDataIn;
                    if (RenumberPieceIDValues != MergerOptionPieceIdEnum.None)
                    {
                        fieldDataOut = MDRenumberedKeys.GetMIRID(MDJobIDOrig,
                                                                        fieldDataIn);
                    }

                    break;

                default:
                    // Non-key fields are copied as read.
                    fieldDataOut = fieldDataIn;
                    break;
            }
        }

        /// <summary>
        /// Overrides GetMergeRenumberUpdateStatements from base class to do its own
        /// data renumbering and generate update database statements.
        /// </summary>
        /// <param name="fieldCount"></param>
        /// <param name="dataReaderIn"></param>
        /// <param name="updateStatements"></param>
        /// <param name="updateStatement"></param>
        public override void GetMergeRenumberUpdateStatements(int fieldCount,
                                                              IDataReader dataReaderIn,
                                                              ref StringBuilder updateStatements,
                                                              StringBuilder updateStatement)
        {
            // Produces at most one UPDATE for the current reader row, listing only the key columns
            // whose renumbered value differs from the stored one. Unlike
            // GetMergeRenumberedFieldValue, JobID itself is never written here; it is only
            // remembered for lookups. updateStatement is a caller-owned scratch buffer that is
            // cleared first, and updateStatements accumulates the results.
            string fieldValue = null;
            string fieldValueRenumbered = null;

            updateStatement.Remove(0, updateStatement.Length);
            updateStatement.Append("Update " + TableNameFinal + " set ");

            for (int j = 0; j < fieldCount; j++)
            {
                // NULL columns become empty strings before lookup. Non-null columns are cast to
                // string, so the reader's first fieldCount columns must be text in FieldMapping
                // order.
                fieldValue = dataReaderIn.IsDBNull(j) ? "" : (string)dataReaderIn[j];
                switch (FieldMapping[j].NameUpperCase)
                {
                    case "JOBID":
                        //save original JobID in temp table; we need it to perform re-mapping.
                        MDJobIDOrig = fieldValue;
                        break;

                    case "CONTAINERID":
                        fieldValueRenumbered = MDRenumberedKeys.GetCSMID(MDJobIDOrig,
                                                                         fieldValue);
                        // Ordinal string comparison, so a lookup that returns the same text adds
                        // no SET item.
                        if (fieldValueRenumbered != fieldValue)
                        {
                            // Each item ends with a comma, and the last one is trimmed after the
                            // loop.
                            updateStatement.AppendFormat("ContainerID='{0}',", EscapeSqlLiteral(fieldValueRenumbered));
                        }

                        break;

                    case "MAILPIECEUNITID":
                        fieldValueRenumbered = MDRenumberedKeys.GetMPUID(MDJobIDOrig,
                                                                         fieldValue);
                        if (fieldValueRenumbered != fieldValue)
                        {
                            updateStatement.AppendFormat("MailPieceUnitID='{0}',", EscapeSqlLiteral(fieldValueRenumbered));
                        }
                        break;

                    case "PRIMARYMPAID":
                        fieldValueRenumbered = MDRenumberedKeys.GetMPAID(MDJobIDOrig,
                                                                         fieldValue);
                        if (fieldValueRenumbered != fieldValue)
                        {
                            updateStatement.AppendFormat("PrimaryMPAID='{0}',", EscapeSqlLiteral(fieldValueRenumbered));
                        }
                        break;

                    case "SECONDARYMPAID":
                        fieldValueRenumbered = MDRenumberedKeys.GetMPAID(MDJobIDOrig,
                                                                         fieldValue);
                        if (fieldValueRenumbered != fieldValue)
                        {
                            updateStatement.AppendFormat("SecondaryMPAID='{0}',", EscapeSqlLiteral(fieldValueRenumbered));
                        }
                        break;

                    case "PACKAGEID":
                        fieldValueRenumbered = MDRenumberedKeys.GetPQTID(MDJobIDOrig,
                                                                         fieldValue);
                        if (fieldValueRenumbered != fieldValue)
                        {
                            updateStatement.AppendFormat("PackageID='{0}',", EscapeSqlLiteral(fieldValueRenumbered));
                        }
                        break;

                    case "PIECEID":
                        // PieceID is left out of the update entirely when renumbering of piece IDs
                        // is off.
                        if (RenumberPieceIDValues != MergerOptionPieceIdEnum.None)
                        {
                            fieldValueRenumbered = MDRenumberedKeys.GetMIRID(MDJobIDOrig,
                                                                             fieldValue);
                            if (fieldValueRenumbered != fieldValue)
                            {
                                updateStatement.AppendFormat("PieceID='{0}',", EscapeSqlLiteral(fieldValueRenumbered));
                            }
                        }
                        break;
                    default:
                        break;
                }
            }
            //when we're done, go back and remove trailing "," from the last field name.
            if (updateStatement.Length > ("Update " + TableNameFinal + " set ").Length)
            {
                updateStatement.Remove(updateStatement.Length - 1, 1);
                // The reader must also expose an int MIRID column, because it is read by name
                // here.
                updateStatement.AppendFormat(" where MIRID={0};", (int)dataReaderIn["MIRID"]);
                updateStatements.Append(updateStatement.ToString());
            }
        }

        /// <summary>
        /// Doubles single quotes so a value can be placed inside a SQL string literal.
        /// </summary>
        private static string EscapeSqlLiteral(string value)
        {
            // Doubling quotes turns O'Brien into O''Brien, so the value stays inside the quoted
            // literal. Null passes through as null.
            return value == null ? null : value.Replace("'", "''");
        }
        #endregion //Protected Methods

        #region MD-9-1
        /// <summary>
        /// MIR layout for mailDAT version 09-1, with the table's field positions defined in
        /// InitTableInfo.
        /// </summary>
        public class v0901 : MIR
        {
            #region Properties
            public override string MDVersion
            {
                get { return "09-1"; }
            }

            /// <summary>
            /// The size of the header records from this mailDAT file.
            /// </summary>
            public override int RecordSize
            {
                // Matches the layout below: the last field, ClosingCharacter, starts at 245 with
                // length 1 and so ends at 246.
                get { return 246; }
            }
            #endregion //Properties

            #region Constructors
            /// <summary>
            /// Creates an MIR mailDAT table using a sqlDB as the
            /// message logger.
            /// </summary>
            /// <param name="dbServerInstance"></param>
            /// <param name="fileIsRequired"></param>
            public v0901(string dbServerInstance, bool fileIsRequired)
                : base(dbServerInstance, fileIsRequired) { }

            /// <summary>
            /// Creates an MIR mailDAT table using the specified msgLogger as
            /// the logging object.
            /// </summary>
            /// <param name="msgLogger"></param>
            /// <param name="fileIsRequired"></param>
            public v0901(MDMessageLogger msgLogger, bool fileIsRequired)
                : base(msgLogger, fileIsRequired) { }
            #endregion //Constructors

            /// <summary>
            /// Stores the database and table names, appends the field layout to FieldMapping, and
            /// then derives the create, insert, post-import and output SQL. FieldMapping is added
            /// to without being cleared, so a second call on the same instance would append the
            /// fields again.
            /// </summary>
            public override void InitTableInfo(string dbName, string tableNameTemp, string tableNameFinal, int mdComplianceLevel)
            {
                DBName = dbName;
                TableNameTemp = tableNameTemp;
                TableNameFinal = tableNameFinal;
                MDComplianceLevel = mdComplianceLevel;

                //build our field name map (this must agree exactaly with the header file attrib order).
                FieldMapping.Add(new FieldData(0, 8, "JobID", "1001"));
                // The first two numbers of each field run contiguously: each first value equals
                // the previous field's first plus second, such as 0+8=8 here and 8+6=14 next,
                // through to 221+24=245 for ClosingCharacter.
                FieldMapping.Add(new FieldData(8, 6, "ContainerID", "1006"));
                FieldMapping.Add(new FieldData(14, 22, "PieceID", "1018"));
                FieldMapping.Add(new FieldData(36, 5, "MailPieceUnitID", "1003"));
                FieldMapping.Add(new FieldData(41, 11, "PieceBarcode", "1113"));
                FieldMapping.Add(new FieldData(52, 1, "PieceZone", "1102"));
                FieldMapping.Add(new FieldData(53, 1, "PieceDestinationEntry", "1114"));
                FieldMapping.Add(new FieldData(54, 1, "PackageLevel", "1118"));
                FieldMapping.Add(new FieldData(55, 6, "PackageZipCode", "1119"));
                FieldMapping.Add(new FieldData(61, 4, "PieceCarrierRoute", "1120"));
                FieldMapping.Add(new FieldData(65, 6, "PieceWeight", "1103"));
                FieldMapping.Add(new FieldData(71, 1, "PostageClass", "1104"));
                FieldMapping.Add(new FieldData(72, 2, "ProcCategory", "1106"));
                FieldMapping.Add(new FieldData(74, 1, "RateType", "1105"));
                FieldMapping.Add(new FieldData(75, 2, "RateCategory", "1121"));
                FieldMapping.Add(new FieldData(77, 7, "PiecePostage", "1107"));
                FieldMapping.Add(new FieldData(84, 1, "ParcelBarcodeIndicator", "1108"));
                FieldMapping.Add(new FieldData(85, 1, "ParcelRateAdjustment", "1109"));
                FieldMapping.Add(new FieldData(86, 1, "WastedPieceIndicator", "1112"));
                FieldMapping.Add(new FieldData(87, 22, "DeliverySigConfirmID", "1115"));
                FieldMapping.Add(new FieldData(109, 4, "LineOfTravelSeqNumber", "1122"));
                FieldMapping.Add(new FieldData(113, 1, "LineOfTravelSeqCode", "1123"));
                FieldMapping.Add(new FieldData(114, 5, "WalkSequenceNumber", "1124"));
                FieldMapping.Add(new FieldData(119, 7, "PieceLength", "1125"));
                FieldMapping.Add(new FieldData(126, 6, "PieceWidth", "1126"));
                FieldMapping.Add(new FieldData(132, 6, "PieceThickness", "1127"));
                FieldMapping.Add(new FieldData(138, 34, "State4Barcode", "1128"));
                FieldMapping.Add(new FieldData(172, 13, "PlanetCode", "1137"));
                FieldMapping.Add(new FieldData(185, 10, "PrimaryMPAID", "1129"));
                FieldMapping.Add(new FieldData(195, 10, "SecondaryMPAID", "1130"));
                FieldMapping.Add(new FieldData(205, 1, "Surcharge", "1131"));
                FieldMapping.Add(new FieldData(206, 5, "PreDenominatedAmount", "1132"));
                FieldMapping.Add(new FieldData(211, 1, "PostageAffixedType", "1133"));
                FieldMapping.Add(new FieldData(212, 1, "WeightSource", "1134"));
                FieldMapping.Add(new FieldData(213, 1, "WeightStatus", "1135"));

                // PackageID sits after WeightStatus at 214, continuing the same contiguous run. It
                // is one of the keys renumbered through the PQTID lookup during a merge.
                FieldMapping.Add(new FieldData(214, 6, "PackageID", "1012"));
                FieldMapping.Add(new FieldData(220, 1, "RecordStatus", "2000"));
                FieldMapping.Add(new FieldData(221, 24, "Reserved", "1116"));
                FieldMapping.Add(new FieldData(245, 1, "ClosingCharacter", "9999"));

                // Called only after the full field list is in place. The queued temp-table updates
                // that follow then rescale the raw imported weight, postage, size and
                // pre-denominated values by dividing by 1000, 10000 or 10.
                SetSqlCreateTableTemp();
                SetSqlCreateTableFinal();
                SetSqlBulkInsertTempToFinal();

                //add update statements to temp table to post-process certain field values
                //WEIGHT needs to divide by 1000
                _ListPostImportTempTableSQL.Add(SqlUpdateHeaderTemp + "SET PIECEWEIGHT=(PIECEWEIGHT/1000)");

                //DENOMINATION needs to divide by 1000
                _ListPostImportTempTableSQL.Add(SqlUpdateHeaderTemp + "SET PIECEPOSTAGE=(PIECEPOSTAGE/1000)");

                //PieceLength needs to divide by 10000
                _ListPostImportTempTableSQL.Add(SqlUpdateHeaderTemp + "SET PIECELENGTH=(PIECELENGTH/10000)");

                //PieceWidth needs to divide by 10000
                _ListPostImportTempTableSQL.Add(SqlUpdateHeaderTemp + "SET PIECEWIDTH=(PIECEWIDTH/10000)");

                //PieceThickness needs to divide by 10000
                _ListPostImportTempTableSQL.Add(SqlUpdateHeaderTemp + "SET PIECETHICKNESS=(PIECETHICKNESS/10000)");

                //PreDenominatedAmount needs to divide by 10
                _ListPostImportTempTableSQL.Add(SqlUpdateHeaderTemp + "SET PREDENOMINATEDAMOUNT=(PREDENOMINATEDAMOUNT/10)");

                // Appends MIRID, ContainerID, MailPieceUnitID and PieceID, qualified with the
                // bracketed final table name, after the fixed-length record columns. The flat-file
                // split SELECTs therefore return these keys along with each formatted record.
                SqlFixedLengthOutputString = GetSqlFixedLengthMDString() + ",["
                                             + TableNameFinal + "].[MIRID],[" + TableNameFinal +
                                             "].[ContainerID],[" + TableNameFinal + "].[MailPieceUnitID],[" +
                                             TableNameFinal + "].[PieceID]";
            }
        }
        #endregion //MD-9-1
    }
}
