using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using daltebex.CommonX.Enumerations;
using daltebex.DABOX.MailDatCore;
using daltebex.Helpers.Data;

namespace daltebex.DABOX.MailDatCore
{
    /// <summary>
    /// WSR base class object definition inherits from <see cref="MailDatTableImportBase"/>.
    /// This class definition does not have any actual table definition in it
    /// instead those child classes will initiate their own definitions. 
    /// Various versions of Mail.dat object including <see cref="AAU"/>,  
    /// <see cref="CKG"/>, <see cref="CKR"/>, <see cref="CKS"/>, <see cref="FHD"/>, 
    /// <see cref="FHT"/>, <see cref="FST"/>, <see cref="IMD"/>, <see cref="IMH"/>,
    /// <see cref="IMP"/>, <see cref="IMR"/>, <see cref="IMT"/>, <see cref="JDH"/>, 
    /// <see cref="JDT"/>, <see cref="WSH"/>, <see cref="WSS"/>, <see cref="WSR"/>, 
    /// and <see cref="WST"/>
    /// inherits from <see cref="MailDatTableImportBase"/> object and extend functionality to support 
    /// new Mail.dat file format.
    /// </summary>
    /// <seealso cref="MailDatTableImportBase"/>
    public abstract class WSR : MailDatTableImportBase
    {
        /// <summary>
        /// Layout for the 09-1 record. The offsets run contiguously from 0, and the last field ends
        /// at 50, which matches RecordSize.
        /// </summary>
        public class v0901 : WSR
        {
            #region ClassProperties
            /// <summary>
            /// Returns the version of Mail.dat this class has been designed to import.
            /// </summary>
            public override string MDVersion
            {
                get { return "09-1"; }
            }
            public override int RecordSize
            {
                get { return 50; }
            }
            #endregion

            #region Class Constructors
            public v0901(string dbServerInstance, bool fileIsRequired)
                : base(dbServerInstance, fileIsRequired)
            {
            }

            public v0901(MDMessageLogger msgLogger, bool fileIsRequired)
                : base(msgLogger, fileIsRequired)
            {
            }
            #endregion

            #region Public Methods
            public override void InitTableInfo(string dbName, string tableNameTemp, string tableNameFinal, int mdComplianceLevel)
            {
                this.DBName = dbName;
                TableNameTemp = tableNameTemp;
                TableNameFinal = tableNameFinal;
                MDComplianceLevel = mdComplianceLevel;

                // Each offset is the previous offset plus the previous width, for example 33+8 =
                // 41 for RecordStatus. Resizing a field means shifting every later offset and
                // RecordSize.
                FieldMapping.Add(new FieldData(0, 8, "JobID", "1001"));
                FieldMapping.Add(new FieldData(8, 4, "SegmentID", "1002"));
                FieldMapping.Add(new FieldData(12, 6, "PackageZipCode", "1013"));
                FieldMapping.Add(new FieldData(18, 4, "PackageCarrierRoute", "1014"));
                FieldMapping.Add(new FieldData(22, 2, "CoPalletizationCode", "1015"));
                FieldMapping.Add(new FieldData(24, 1, "WalkSequenceType", "1101"));
                FieldMapping.Add(new FieldData(25, 4, "WalkSequenceStops", "1102"));
                FieldMapping.Add(new FieldData(29, 4, "WalkSequenceDenominator", "1103"));
                FieldMapping.Add(new FieldData(33, 8, "UpdateDate", "1104"));
                FieldMapping.Add(new FieldData(41, 1, "RecordStatus", "2000"));
                FieldMapping.Add(new FieldData(42, 7, "Reserved", "1105"));
                FieldMapping.Add(new FieldData(49, 1, "ClosingCharacter", "9999"));


                // The SQL these calls build depends on FieldMapping, so every field must be added
                // before they run.
                SetSqlCreateTableTemp();
                SetSqlCreateTableFinal();
                SetSqlBulkInsertTempToFinal();
                // add extra sql statement(s)/smarts to post process WSR temp table, set invalid date to null value before it gets imported into WSR final table
                _ListPostImportTempTableSQL.Add(SqlUpdateHeaderTemp + "SET UPDATEDATE=null WHERE UPDATEDATE='00010101'");
                // now use this default sql for get fixed length string
                SqlFixedLengthOutputString = GetSqlFixedLengthMDString()
                    + ",[" + TableNameFinal + "].[WSRID],[" + TableNameFinal + "].[SegmentID],[" + TableNameFinal + "].[PackageZipCode]";
            }
            #endregion
        }//v0901 class end

        #region Class Properties and Fields
        #region Protected and Private Fields
        #endregion

        #region Public Properties
        /// <summary>
        /// Recommended Database block size when bulk inserting to SQL table object.
        /// </summary>
        public override int BlockSize => 10000;

        /// <summary>
        /// Returns the MailDatTableName name that represents this Mail.dat table object.
        /// </summary>
        public override MDFiles TableNameType => MDFiles.WSR;
        #endregion
        #endregion

        #region Class Constructors
        public WSR()
        {
        }

        public WSR(string dbServerInstance, bool fileIsRequired)
            : base(dbServerInstance, fileIsRequired)
        {
        }

        public WSR(MDMessageLogger msgLogger, bool fileIsRequired)
            : base(msgLogger, fileIsRequired)
        {
        }
        #endregion

        #region Class Methods
        #region Public Methods

        /// <summary>
        /// Returns the SQL statement to be used against <see cref="WSR"/> object to select those 
        /// detail records that need to go into custom user defined partner segment sorting and  
        /// into user defined custom partner tray levels. The correct SQL statement is then 
        /// instantiated and returned by this method used for creating Mail.dat flat file association with those 
        /// detail records since they might be spanned across different parent tables. The returning SQL string expects input segment name and an integer tray level.
        /// </summary>
        /// <param name="customSplitName">The custom user selected segment name selected. 
        /// For example, it should be one of <see cref="CsmSplitNames"/>.</param>
        /// <param name="customTrayLevel">The tray level selected by user. For example, it should be one of <see cref="PieceCustomSplitTrayOptions"/>.</param>
        /// <param name="listOfCsmContainerLevels">The list of user defined custom containers. Example, list may contain: LC,RT (LC=Mixed Level and RT=Route Level).</param>
        /// <param name="pieceDetailFileType">Need this to find the original source mail dat file having been imported into the database.
        /// If piece detail is spanned across multiple source folders then it would find the first instance of the mail.dat file.</param>
        /// <returns>The SQL statement to be instantiated in order to select those detail records to go into selected piece detail file segment.</returns>
        public override string GetSQLCustomSplitTrayLevelForFlatFile(string customSplitName, string customTrayLevel, string listOfCsmContainerLevels, MDFiles pieceDetailFileType)
        {
            string sql;

            // select only those pieces that have custom piece detail enabled.
            sql = "SELECT " + SqlFixedLengthOutputString + Environment.NewLine + " FROM " + TableNameFinal + Environment.NewLine + " WHERE " + MDSqlQueries.GetSQLCustomSplitTrayLevelSEGID(customSplitName, customTrayLevel, listOfCsmContainerLevels);

            return (sql);
        }

        public override string SqlClauseOrderRecordsBy(bool usePrimaryKey)
        {
            string sql = " order by ";
            if (usePrimaryKey)
            {
                sql += TableNameFinal + ".[WSRID]";
            }
            else
            {
                // Without the primary key, rows are grouped by segment and then by ZIP code within
                // each segment.
                sql += TableNameFinal + ".[SegmentID]," + TableNameFinal + ".[PackageZipCode]";
            }

            return (sql);
        }
        #endregion

        #region Private, Protected, Internal Methods
        /// <summary>
        /// Used during a merge. JobID becomes the merge job ID, and the original is kept for the
        /// SegmentID lookup. A null from GetSEGID is passed through, because this method has no
        /// fallback.
        /// </summary>
        protected override void GetMergeRenumberedFieldValue(int fieldPosition, string fieldDataIn, ref string fieldDataOut)
        {
            switch (FieldMapping[fieldPosition].NameUpperCase)
            {
                case "JOBID":
                    {
                        MDJobIDOrig = fieldDataIn;
                        fieldDataOut = MDJobIDMerge; // also store the original JobID value
                    }
                    break;
                case "SEGMENTID":
                    {
                        fieldDataOut = MDRenumberedKeys.GetSEGID(MDJobIDOrig, fieldDataIn);
                    }
                    break;
                default:
                    {
                        fieldDataOut = fieldDataIn;
                    }
                    break;
            }
        }
        /// <summary>
        /// Builds one UPDATE per reader row, setting SegmentID only when its renumbered value
        /// differs. Reader columns are read by position and must match FieldMapping order.
        /// </summary>
        public override void GetMergeRenumberUpdateStatements(int fieldCount, IDataReader dataReaderIn, ref StringBuilder updateStatements, StringBuilder updateStatement)
        {
            string fieldName = null,
                fieldLength = null;

            string renumberedValue = null;
            updateStatement.Remove(0, updateStatement.Length);
            updateStatement.Append("Update " + TableNameFinal + " set ");
            for (int i = 0; i < fieldCount; i++)
            {
                fieldName = FieldMapping[i].NameUpperCase;
                // The hard cast assumes each of the first fieldCount columns holds text; a null
                // reads as empty.
                fieldLength = dataReaderIn.IsDBNull(i) ? "" : (string)dataReaderIn[i];
                switch (fieldName)
                {
                    case "JOBID":
                        {
                            // JobID comes before SegmentID in FieldMapping, so the lookup below
                            // uses this row's original JobID.
                            MDJobIDOrig = fieldLength;
                            continue;
                        }
                    case "SEGMENTID":
                        {
                            renumberedValue = MDRenumberedKeys.GetSEGID(MDJobIDOrig, fieldLength);
                            if (renumberedValue != fieldLength)
                            {
                                // Single quotes are doubled to keep a valid SQL literal, and a
                                // null lookup result is written as an empty string.
                                updateStatement.AppendFormat("SegmentID='{0}',", (renumberedValue ?? string.Empty).Replace("'", "''"));
                            }
                            continue;
                        }
                    default:
                        {
                            //don't need to UPDATE anything
                            continue;
                        }
                }
            }

            // With TableNameFinal "WSR", the prefix "Update WSR set " is 15 characters. Anything
            // longer means a SegmentID assignment was added. Otherwise no statement is emitted for
            // the row.
            if (updateStatement.Length > ("Update " + TableNameFinal + " set ").Length)
            {
                // remove last comma
                updateStatement.Remove(updateStatement.Length - 1, 1);
                // WSRID must be readable by name from the reader to target the row.
                updateStatement.AppendFormat(" where WSRID={0};", (int)dataReaderIn["WSRID"]);
                updateStatements.Append(updateStatement.ToString());
            }
        }
        #endregion
        #endregion
    }//WSR base class
}//namespace
