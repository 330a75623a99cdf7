/*
 * Maps the fixed-width TGR MailDat record into database tables for two layouts, 18-1 and 19-1, and
 * builds SQL that converts a loaded table from one layout to the other. Each nested version
 * class's InitTableInfo stores the table names and compliance level, lays out the 151-character
 * record as a chain of FieldMapping entries, then calls the base class to build the create-table,
 * bulk-insert and fixed-length output SQL. SetSqlCopyDataToDifferentMailDatVersion then queues or
 * clears a conversion script made by one of the private builders on the outer class. Each script
 * copies the final table into a _Target table, drops the original and renames the copy back. The
 * outer class also holds the compliance rules, keyed by field name and version range, and output
 * queries that select the fixed-length column list ordered by TransportationID.
 */
using System;
using System.Text;
using daltebex.CommonX.Enumerations;
using daltebex.Helpers.Misc;

namespace daltebex.DABOX.MailDatCore
{
    /// <summary>
    /// Holds what the 18-1 and 19-1 layouts share: the block size, the file type, the compliance
    /// rules and the output SQL. The nested v1801 and v1901 classes derive from it and supply the
    /// version, record size and field layout. They also call the two private conversion builders
    /// below, which read the TableNameFinal of the instance they run on.
    /// </summary>
    public abstract class TGR : MailDatTableImportBase
    {
        /// <summary>
        ///     Denotes the number of records to bulk insert into DB at one time
        /// </summary>
        public override int BlockSize => 10000;

        /// <summary>
        ///     Returns the MD file type for a specified MD filename
        /// </summary>
        public override MDFiles TableNameType => MDFiles.TGR;

        #region Constructors

        /// <summary>
        /// Only this abstract outer class has a parameterless constructor, so it can serve only
        /// derived classes. The nested version classes can be created only through one of their
        /// three overloads, and each overload takes fileIsRequired.
        /// </summary>
        public TGR()
        {
        }

        /// <summary>
        /// Each overload passes its arguments unchanged to the matching base constructor and sets
        /// nothing itself.
        /// </summary>
        public TGR(string dbServerInstance, bool fileIsRequired) : base(dbServerInstance, fileIsRequired)
        {
        }

        public TGR(MDMessageLogger msgLogger, bool fileIsRequired) : base(msgLogger, fileIsRequired)
        {
        }

        public TGR(bool fileIsRequired) : base(fileIsRequired)
        {
        }

        #endregion

        #region v1801 derived class

        /// <summary>
        ///     This class is for MailDat table of type TGR and of Core v18-1.
        /// </summary>
        public class v1801 : TGR
        {
            #region Properties for v18-1

            /// <summary>
            ///     Denotes the MD Dataset version of a file that uses this table class - See MailDatVersionIDTypes
            /// </summary>
            public override string MDVersion => "18-1";

            /// <summary>
            ///     Denotes the record size used by this version of the file
            /// </summary>
            public override int RecordSize => 151;

            #endregion

            #region Constructors v18-1

            /// <summary>
            /// Each overload only forwards to the matching TGR constructor, which forwards to the
            /// base, so the version class adds no state of its own.
            /// </summary>
            public v1801(string dbServerInstance, bool fileIsRequired) : base(dbServerInstance, fileIsRequired)
            {
            }

            public v1801(MDMessageLogger msgLogger, bool fileIsRequired) : base(msgLogger, fileIsRequired)
            {
            }

            public v1801(bool fileIsRequired) : base(fileIsRequired)
            {
            }

            #endregion

            #region Methods

            /// <summary>
            ///     Initialize storage-related variables of the class.
            /// </summary>
            /// <param name="dbName"></param>
            /// <param name="tableNameTemp"></param>
            /// <param name="tableNameFinal"></param>
            /// <param name="mdComplianceLevel">The MailDat compliance level of the file</param>
            public override void InitTableInfo(string dbName, string tableNameTemp, string tableNameFinal,
                int mdComplianceLevel)
            {
                // The names are stored before the builders below run. The conversion builders also
                // read TableNameFinal, so this method must run before
                // SetSqlCopyDataToDifferentMailDatVersion, or the script is built with no table
                // name.
                DBName = dbName;
                TableNameTemp = tableNameTemp;
                TableNameFinal = tableNameFinal;
                MDComplianceLevel = mdComplianceLevel;

                // position holds the start offset of the field being added, counting from zero.
                // Each later call uses position += n, where n is the width of the previous field,
                // so changing a width means changing both that field's length and the increment on
                // the next line. Traced: JobID 0, TransportationID 8, LocationDate 13,
                // LocationTime 21, Latitude 29, Longitude 40, LocationDescription 52, City 92,
                // State 122, Zip 124, StatusOfLocation 133, RecordStatus 134, Reserve 135,
                // ClosingCharacter 150.
                var position = 0;

                FieldMapping.Add(new FieldData(position, 8, "JobID", "1001"));
                FieldMapping.Add(new FieldData(position += 8, 5, "TransportationID", "1002"));
                // In 18-1 the date and the time are two 8-character fields at offsets 13 and 21.
                // The 19-1 layout replaces them with one 25-character LocationDateTime, and the
                // conversion scripts join or split them.
                FieldMapping.Add(new FieldData(position += 5, 8, "LocationDate", "1003"));
                FieldMapping.Add(new FieldData(position += 8, 8, "LocationTime", "1004"));
                FieldMapping.Add(new FieldData(position += 8, 11, "Latitude", "1101"));
                FieldMapping.Add(new FieldData(position += 11, 12, "Longitude", "1102"));
                FieldMapping.Add(new FieldData(position += 12, 40, "LocationDescription", "1103"));
                FieldMapping.Add(new FieldData(position += 40, 30, "City", "1104"));
                FieldMapping.Add(new FieldData(position += 30, 2, "State", "1105"));
                FieldMapping.Add(new FieldData(position += 2, 9, "Zip", "1106"));
                FieldMapping.Add(new FieldData(position += 9, 1, "StatusOfLocation", "1107"));
                // RecordStatus carries element id 2000 and the closing character 9999, outside the
                // 1xxx run used by the other fields. The compliance rules use the same ids with a
                // TGR- prefix.
                FieldMapping.Add(new FieldData(position += 1, 1, "RecordStatus", "2000"));
                // Reserve is 15 wide here and 6 wide in 19-1. The 9 extra characters balance the 9
                // that LocationDateTime gains over the two 8-character fields (25 against 16), so
                // both layouts end at the same offset.
                FieldMapping.Add(new FieldData(position += 1, 15, "Reserve", "1108")); //15a1
                // The closing character starts at 150 and is 1 wide, so the fields end at 151,
                // which matches RecordSize. If a width changes without a matching change to
                // RecordSize, the two no longer agree.
                FieldMapping.Add(new FieldData(position += 15, 1, "ClosingCharacter", "9999")); //1 = \n

                // These base builders are called only after FieldMapping holds every field and the
                // table names are set, so whatever they derive sees the complete layout.
                SetSqlCreateTableTemp();
                SetSqlCreateTableFinal();
                SetSqlBulkInsertTempToFinal();
                // The output column list is the base fixed-length string followed by the bracketed
                // TransportationID column of the final table. For a final table named X, the tail
                // is ",[X].[TransportationID]". SqlClauseOrderRecordsBy sorts on this same column,
                // and the split queries below select the whole list.
                SqlFixedLengthOutputString = GetSqlFixedLengthMDString() + ",[" + TableNameFinal + "].[TransportationID]";
            }

            /// <summary>
            ///     Create sql to copy data to anothe MailDat version
            /// </summary>
            /// <param name="mdVersionTarget">MailDat version to copy data to</param>
            public override void SetSqlCopyDataToDifferentMailDatVersion(MailDatVersionIDTypes mdVersionTarget)
            {
                // Any target at or above 19-1 queues the 18-1 to 19-1 script, so later versions
                // get it too, and the script is added after whatever the list already holds. Any
                // lower target empties the list instead, so no conversion statements from earlier
                // calls remain.
                if (mdVersionTarget >= MailDatVersionIDTypes.MDVersion1901)
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1901From1801());
                else
                    _listSqlCopyDataToDifferentMailDatVersion.Clear();
            }

            #endregion
        }

        /// <summary>
        ///     Builds the sql that converts the table data from MailDat version 18-1 to 19-1
        /// </summary>
        private string GetSqlCopyDataToMailDatVersion1901From1801()
        {
            // The result is one batch of three statements: copy the table into
            // TableNameFinal_Target with the 19-1 columns, drop the original, and rename the copy
            // back so later SQL can keep using TableNameFinal. The order matters: dropping first
            // would lose the data, and without the rename the 19-1 rows would stay under the
            // _Target name.
            var sbReturn = new StringBuilder(4096);
            // The copy's name is the final table name plus _Target, for example X_Target for table
            // X. SELECT INTO creates this table, so no table by that name may already exist.
            var sTableTempName = TableNameFinal + "_Target";

            try
            {
                sbReturn.Append("Select T.JobID");
                sbReturn.Append(",T.TransportationID");
                // LocationDateTime is rebuilt from the two 18-1 fields. DATEDIFF counts the days
                // from 1900-01-01 to LocationDate, and the first five characters of LocationTime,
                // cast alone to DATETIME2(0), land on 1900-01-01 at that time. DATEADD then adds
                // the day count. For LocationDate 20180315 and a time starting 14:30, the result
                // is 2018-03-15 14:30:00, which style 127 writes as 2018-03-15T14:30:00. Any
                // seconds are cut off by the Left(…,5).
                sbReturn.Append(
                    ",CONVERT(VARCHAR, DATEADD(DAY, DATEDIFF(DAY, '19000101', LocationDate), CAST(Left(LocationTime,5) AS DATETIME2(0))), 127) as LocationDateTime");
                sbReturn.Append(",T.Latitude");
                sbReturn.Append(",T.Longitude");
                sbReturn.Append(",T.LocationDescription");
                sbReturn.Append(",T.City");
                sbReturn.Append(",T.State");
                sbReturn.Append(",T.Zip");
                sbReturn.Append(",T.StatusOfLocation");
                sbReturn.Append(",T.RecordStatus");
                // Only the first 6 characters of Reserve are kept so the value fits the 6-wide
                // 19-1 field; the other 9 are discarded.
                sbReturn.Append(",Left(T.Reserve, 6) as Reserve");
                sbReturn.Append(",T.ClosingCharacter");
                // The column named after the table plus ID (XID for table X) is copied and used in
                // the Order By, so each row keeps its key value in the new table.
                sbReturn.Append(",T." + TableNameFinal + "ID");
                sbReturn.Append(Environment.NewLine + "Into " + sTableTempName);
                sbReturn.Append(Environment.NewLine + "From " + TableNameFinal + " T");
                sbReturn.Append(Environment.NewLine + "Order By T." + TableNameFinal + "ID");

                // Each later statement starts on a new line with a leading semicolon, so the drop
                // and the rename run in the same batch, after the copy.
                sbReturn.Append(Environment.NewLine + ";Drop Table " + TableNameFinal);
                // sp_rename gives the _Target copy the original table name, so other SQL built
                // from TableNameFinal finds the converted rows.
                sbReturn.Append(Environment.NewLine + ";Exec sp_rename '" + sTableTempName + "','" +
                                TableNameFinal + "'");
            }
            catch (Exception e)
            {
                // Any exception is rethrown as a plain Exception whose message is built by
                // Log.BuildLogMsg from the caught exception, so the caller never receives a partly
                // built string.
                throw new Exception(Log.BuildLogMsg("Error", "Errors occurred.",
                    "TGR.GetSqlCopyDataToMailDatVersion1901From1801", e));
            }
            return sbReturn.ToString();
        }

        #endregion

        #region v1901 derived class

        /// <summary>
        ///     This class is for MailDat table of type TGR and of Core v19-1.
        /// </summary>
        public class v1901 : TGR
        {
            #region Properties for v19-1

            /// <summary>
            ///     Denotes the MD Dataset version of a file that uses this table class - See MailDatVersionIDTypes
            /// </summary>
            public override string MDVersion => "19-1";

            /// <summary>
            ///     Denotes the record size used by this version of the file
            /// </summary>
            public override int RecordSize => 151;

            #endregion

            #region Constructors v19-1

            public v1901(string dbServerInstance, bool fileIsRequired) : base(dbServerInstance, fileIsRequired)
            {
            }

            public v1901(MDMessageLogger msgLogger, bool fileIsRequired) : base(msgLogger, fileIsRequired)
            {
            }

            public v1901(bool fileIsRequired) : base(fileIsRequired)
            {
            }

            #endregion

            #region Methods

            /// <summary>
            ///     Initialize storage-related variables of the class.
            /// </summary>
            /// <param name="dbName"></param>
            /// <param name="tableNameTemp"></param>
            /// <param name="tableNameFinal"></param>
            /// <param name="mdComplianceLevel">The MailDat compliance level of the file</param>
            public override void InitTableInfo(string dbName, string tableNameTemp, string tableNameFinal,
                int mdComplianceLevel)
            {
                DBName = dbName;
                TableNameTemp = tableNameTemp;
                TableNameFinal = tableNameFinal;
                MDComplianceLevel = mdComplianceLevel;

                var position = 0;

                // The offsets match 18-1 up to TransportationID. From there: LocationDateTime 13,
                // Latitude 38, Longitude 49, LocationDescription 61, City 101, State 131, Zip 133,
                // StatusOfLocation 142, RecordStatus 143, Reserve 144, ClosingCharacter 150. The
                // record again ends at 151.
                FieldMapping.Add(new FieldData(position, 8, "JobID", "1001"));
                FieldMapping.Add(new FieldData(position += 8, 5, "TransportationID", "1002"));
                // LocationDateTime keeps the id 1003 that LocationDate has in 18-1, and takes 25
                // characters where 18-1 used 16 for date and time together.
                FieldMapping.Add(new FieldData(position += 5, 25, "LocationDateTime", "1003"));
                FieldMapping.Add(new FieldData(position += 25, 11, "Latitude", "1101"));
                FieldMapping.Add(new FieldData(position += 11, 12, "Longitude", "1102"));
                FieldMapping.Add(new FieldData(position += 12, 40, "LocationDescription", "1103"));
                FieldMapping.Add(new FieldData(position += 40, 30, "City", "1104"));
                FieldMapping.Add(new FieldData(position += 30, 2, "State", "1105"));
                FieldMapping.Add(new FieldData(position += 2, 9, "Zip", "1106"));
                FieldMapping.Add(new FieldData(position += 9, 1, "StatusOfLocation", "1107"));
                FieldMapping.Add(new FieldData(position += 1, 1, "RecordStatus", "2000"));
                // Reserve is 6 wide here. The 18-1 to 19-1 script cuts the old 15-wide value to
                // its first 6 characters to fit.
                FieldMapping.Add(new FieldData(position += 1, 6, "Reserve", "1108")); //6a1
                FieldMapping.Add(new FieldData(position += 6, 1, "ClosingCharacter", "9999")); //1 = \n

                SetSqlCreateTableTemp();
                SetSqlCreateTableFinal();
                SetSqlBulkInsertTempToFinal();
                SqlFixedLengthOutputString = GetSqlFixedLengthMDString() + ",[" + TableNameFinal + "].[TransportationID]";
            }

            /// <summary>
            ///     Create sql to copy data to anothe MailDat version
            /// </summary>
            /// <param name="mdVersionTarget">MailDat version to copy data to</param>
            public override void SetSqlCopyDataToDifferentMailDatVersion(MailDatVersionIDTypes mdVersionTarget)
            {
                // Only an exact 18-1 target queues the 19-1 to 18-1 script. Any other target,
                // including 19-1 itself or a later version, clears the list.
                if (mdVersionTarget == MailDatVersionIDTypes.MDVersion1801)
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1801From1901());
                else
                    _listSqlCopyDataToDifferentMailDatVersion.Clear();
            }

            #endregion
        }

        /// <summary>
        ///     Builds the sql that converts the table data from MailDat version 19-1 to 18-1
        /// </summary>
        private string GetSqlCopyDataToMailDatVersion1801From1901()
        {
            // Mirrors the 18-1 to 19-1 builder: it copies into TableNameFinal_Target with the 18-1
            // columns, drops the original and renames the copy back.
            var sbReturn = new StringBuilder(4096);
            var sTableTempName = TableNameFinal + "_Target";

            try
            {
                sbReturn.Append("Select T.JobID");
                sbReturn.Append(",T.TransportationID");
                // Style 112 writes the date part as yyyymmdd, 8 characters. Style 108 writes the
                // time as hh:mi:ss, and VARCHAR(5) keeps only hh:mi. For 2018-03-15T14:30:00 this
                // gives LocationDate 20180315 and LocationTime 14:30, which the 18-1 to 19-1
                // script reads back through Left(LocationTime,5).
                sbReturn.Append(",CONVERT(VARCHAR(8), CONVERT(Date, T.LocationDateTime), 112) as LocationDate");
                sbReturn.Append(",CONVERT(VARCHAR(5), CONVERT(Time, T.LocationDateTime), 108) as LocationTime");
                sbReturn.Append(",T.Latitude");
                sbReturn.Append(",T.Longitude");
                sbReturn.Append(",T.LocationDescription");
                sbReturn.Append(",T.City");
                sbReturn.Append(",T.State");
                sbReturn.Append(",T.Zip");
                sbReturn.Append(",T.StatusOfLocation");
                sbReturn.Append(",T.RecordStatus");
                // Reserve is copied as it stands; only the 18-1 to 19-1 script changes its length.
                sbReturn.Append(",T.Reserve");
                sbReturn.Append(",T.ClosingCharacter");
                sbReturn.Append(",T." + TableNameFinal + "ID");
                sbReturn.Append(Environment.NewLine + "Into " + sTableTempName);
                sbReturn.Append(Environment.NewLine + "From " + TableNameFinal + " T");
                sbReturn.Append(Environment.NewLine + "Order By T." + TableNameFinal + "ID");

                sbReturn.Append(Environment.NewLine + ";Drop Table " + TableNameFinal);
                sbReturn.Append(Environment.NewLine + ";Exec sp_rename '" + sTableTempName + "','" +
                                TableNameFinal + "'");
            }
            catch (Exception e)
            {
                throw new Exception(Log.BuildLogMsg("Error", "Errors occurred.",
                    "TGR.GetSqlCopyDataToMailDatVersion1901From1801", e));
            }
            return sbReturn.ToString();
        }

        #endregion

        #region Overrides

        /// <summary>
        ///     This method returns the code to initialize compliance validation data
        ///     of this table. The call to this method is being done automatically
        ///     after the generic part of the data initialization has been executed.
        /// </summary>
        protected override void InitComplianceValidationData()
        {
            //               ERROR_STRING                DATA_ELEMENT_ID FIELD_TYPE                            MIN FOR_VERSION_ID                MAX_FOR_VERSION_ID                MIN_DB MIN_LVL                            MIN_REQ                             DELETE_ERR_TYPES                    MID_LVL                             MID_REQ                             DELETE_ERR_TYPES                     MAX_LVL                             MAX_REQ                             DELETE_ERR_TYPES                    SUB_LVL                             SUB_REQ                             DELETE_ERR_TYPES     
            StoreComplianceValidationDataRecord("JobID", "TGR-1001", MDImportFieldTypes.IntCharVC, MailDatVersionIDTypes.MDVersion1801,     MailDatVersionIDTypes.MDVersionMax, 0, MDImportComplianceLevels.Level1,    MDImportFieldRequires.RequiredForGovernmentAndNonGovCompliance,    MDImportErrorMask.MDImportErrorMask_Core, MDImportComplianceLevels.Level2,    MDImportFieldRequires.RequiredForGovernmentAndNonGovCompliance,     MDImportErrorMask.MDImportErrorMask_Core, MDImportComplianceLevels.Level3,    MDImportFieldRequires.RequiredForGovernmentAndNonGovCompliance,     MDImportErrorMask.MDImportErrorMask_Core, MDImportComplianceLevels.Level4,    MDImportFieldRequires.RequiredForGovernmentAndNonGovCompliance,     MDImportErrorMask.MDImportErrorMask_Core);
            // Each call stores one rule: the field name, an id made of TGR- plus the FieldMapping
            // id, the field type, and the first and last version it applies to. Then, for levels 1
            // to 4, come whether the field is required and which error mask applies.
            // TransportationID may be blank at levels 1 and 2 and is required at 3 and 4. Level 4
            // uses the Correct blank mask rather than the Reject mask used below it.
            StoreComplianceValidationDataRecord("TransportationID", "TGR-1002", MDImportFieldTypes.IntCharVC, MailDatVersionIDTypes.MDVersion1801, MailDatVersionIDTypes.MDVersionMax, 0, MDImportComplianceLevels.Level1,    MDImportFieldRequires.BlankAllowedForAllMailDatCompliance,         MDImportErrorMask.MDImportErrorMask_RejectBlankDisallowed_Level1, MDImportComplianceLevels.Level2,    MDImportFieldRequires.BlankAllowedForAllMailDatCompliance,          MDImportErrorMask.MDImportErrorMask_RejectBlankDisallowed_Level1, MDImportComplianceLevels.Level3,    MDImportFieldRequires.RequiredForGovernmentAndNonGovCompliance,     MDImportErrorMask.MDImportErrorMask_RejectBlankDisallowed_Level1,MDImportComplianceLevels.Level4,    MDImportFieldRequires.RequiredForGovernmentAndNonGovCompliance,     MDImportErrorMask.MDImportErrorMask_CorrectBlankDisallowed_Level4);
            // LocationDate and LocationTime are limited to 18-1 by both the minimum and maximum
            // version. From 19-1 on, the next record validates LocationDateTime with the same id
            // TGR-1003 that its field mapping carries.
            StoreComplianceValidationDataRecord("LocationDate", "TGR-1003", MDImportFieldTypes.IntDateTime, MailDatVersionIDTypes.MDVersion1801, MailDatVersionIDTypes.MDVersion1801, 0, MDImportComplianceLevels.Level1,    MDImportFieldRequires.BlankAllowedForAllMailDatCompliance,         MDImportErrorMask.MDImportErrorMask_RejectBlankDisallowed_Level1, MDImportComplianceLevels.Level2,    MDImportFieldRequires.BlankAllowedForAllMailDatCompliance,          MDImportErrorMask.MDImportErrorMask_RejectBlankDisallowed_Level1, MDImportComplianceLevels.Level3,    MDImportFieldRequires.BlankAllowedForAllMailDatCompliance,          MDImportErrorMask.MDImportErrorMask_RejectBlankDisallowed_Level1, MDImportComplianceLevels.Level4,    MDImportFieldRequires.RequiredForGovernmentAndNonGovCompliance,     MDImportErrorMask.MDImportErrorMask_RejectBlankDisallowed_Level1);
            // Its rules match LocationDate's at every level: blank allowed at levels 1 to 3,
            // required at level 4, always with the level-1 reject mask.
            StoreComplianceValidationDataRecord("LocationDateTime", "TGR-1003", MDImportFieldTypes.IntDateTime, MailDatVersionIDTypes.MDVersion1901, MailDatVersionIDTypes.MDVersionMax, 0, MDImportComplianceLevels.Level1,    MDImportFieldRequires.BlankAllowedForAllMailDatCompliance,         MDImportErrorMask.MDImportErrorMask_RejectBlankDisallowed_Level1, MDImportComplianceLevels.Level2,    MDImportFieldRequires.BlankAllowedForAllMailDatCompliance,          MDImportErrorMask.MDImportErrorMask_RejectBlankDisallowed_Level1, MDImportComplianceLevels.Level3,    MDImportFieldRequires.BlankAllowedForAllMailDatCompliance,          MDImportErrorMask.MDImportErrorMask_RejectBlankDisallowed_Level1, MDImportComplianceLevels.Level4,    MDImportFieldRequires.RequiredForGovernmentAndNonGovCompliance,     MDImportErrorMask.MDImportErrorMask_RejectBlankDisallowed_Level1);
            // LocationTime has its own id TGR-1004, which appears only in the 18-1 mapping.
            StoreComplianceValidationDataRecord("LocationTime", "TGR-1004", MDImportFieldTypes.IntDateTime, MailDatVersionIDTypes.MDVersion1801, MailDatVersionIDTypes.MDVersion1801, 0, MDImportComplianceLevels.Level1,    MDImportFieldRequires.BlankAllowedForAllMailDatCompliance,         MDImportErrorMask.MDImportErrorMask_RejectBlankDisallowed_Level1, MDImportComplianceLevels.Level2,    MDImportFieldRequires.BlankAllowedForAllMailDatCompliance,          MDImportErrorMask.MDImportErrorMask_RejectBlankDisallowed_Level1, MDImportComplianceLevels.Level3,    MDImportFieldRequires.BlankAllowedForAllMailDatCompliance,          MDImportErrorMask.MDImportErrorMask_RejectBlankDisallowed_Level1, MDImportComplianceLevels.Level4,    MDImportFieldRequires.RequiredForGovernmentAndNonGovCompliance,     MDImportErrorMask.MDImportErrorMask_RejectBlankDisallowed_Level1);
            // Latitude through Zip share one rule set for every version from 18-1 on: blank
            // allowed at levels 1 to 3, required at level 4, each with the level-1 reject mask.
            StoreComplianceValidationDataRecord("Latitude", "TGR-1101", MDImportFieldTypes.IntDateTime, MailDatVersionIDTypes.MDVersion1801, MailDatVersionIDTypes.MDVersionMax, 0, MDImportComplianceLevels.Level1,    MDImportFieldRequires.BlankAllowedForAllMailDatCompliance,         MDImportErrorMask.MDImportErrorMask_RejectBlankDisallowed_Level1, MDImportComplianceLevels.Level2,    MDImportFieldRequires.BlankAllowedForAllMailDatCompliance,          MDImportErrorMask.MDImportErrorMask_RejectBlankDisallowed_Level1, MDImportComplianceLevels.Level3,    MDImportFieldRequires.BlankAllowedForAllMailDatCompliance,          MDImportErrorMask.MDImportErrorMask_RejectBlankDisallowed_Level1, MDImportComplianceLevels.Level4,    MDImportFieldRequires.RequiredForGovernmentAndNonGovCompliance,     MDImportErrorMask.MDImportErrorMask_RejectBlankDisallowed_Level1);
            StoreComplianceValidationDataRecord("Longitude", "TGR-1102", MDImportFieldTypes.IntDateTime, MailDatVersionIDTypes.MDVersion1801, MailDatVersionIDTypes.MDVersionMax, 0, MDImportComplianceLevels.Level1,    MDImportFieldRequires.BlankAllowedForAllMailDatCompliance,         MDImportErrorMask.MDImportErrorMask_RejectBlankDisallowed_Level1, MDImportComplianceLevels.Level2,    MDImportFieldRequires.BlankAllowedForAllMailDatCompliance,          MDImportErrorMask.MDImportErrorMask_RejectBlankDisallowed_Level1, MDImportComplianceLevels.Level3,    MDImportFieldRequires.BlankAllowedForAllMailDatCompliance,          MDImportErrorMask.MDImportErrorMask_RejectBlankDisallowed_Level1, MDImportComplianceLevels.Level4,    MDImportFieldRequires.RequiredForGovernmentAndNonGovCompliance,     MDImportErrorMask.MDImportErrorMask_RejectBlankDisallowed_Level1);
            StoreComplianceValidationDataRecord("LocationDescription", "TGR-1103", MDImportFieldTypes.IntDateTime, MailDatVersionIDTypes.MDVersion1801, MailDatVersionIDTypes.MDVersionMax, 0, MDImportComplianceLevels.Level1,    MDImportFieldRequires.BlankAllowedForAllMailDatCompliance,         MDImportErrorMask.MDImportErrorMask_RejectBlankDisallowed_Level1, MDImportComplianceLevels.Level2,    MDImportFieldRequires.BlankAllowedForAllMailDatCompliance,          MDImportErrorMask.MDImportErrorMask_RejectBlankDisallowed_Level1, MDImportComplianceLevels.Level3,    MDImportFieldRequires.BlankAllowedForAllMailDatCompliance,          MDImportErrorMask.MDImportErrorMask_RejectBlankDisallowed_Level1, MDImportComplianceLevels.Level4,    MDImportFieldRequires.RequiredForGovernmentAndNonGovCompliance,     MDImportErrorMask.MDImportErrorMask_RejectBlankDisallowed_Level1);
            StoreComplianceValidationDataRecord("City", "TGR-1104", MDImportFieldTypes.IntDateTime, MailDatVersionIDTypes.MDVersion1801, MailDatVersionIDTypes.MDVersionMax, 0, MDImportComplianceLevels.Level1,    MDImportFieldRequires.BlankAllowedForAllMailDatCompliance,         MDImportErrorMask.MDImportErrorMask_RejectBlankDisallowed_Level1, MDImportComplianceLevels.Level2,    MDImportFieldRequires.BlankAllowedForAllMailDatCompliance,          MDImportErrorMask.MDImportErrorMask_RejectBlankDisallowed_Level1, MDImportComplianceLevels.Level3,    MDImportFieldRequires.BlankAllowedForAllMailDatCompliance,          MDImportErrorMask.MDImportErrorMask_RejectBlankDisallowed_Level1, MDImportComplianceLevels.Level4,    MDImportFieldRequires.RequiredForGovernmentAndNonGovCompliance,     MDImportErrorMask.MDImportErrorMask_RejectBlankDisallowed_Level1);
            StoreComplianceValidationDataRecord("State", "TGR-1105", MDImportFieldTypes.IntDateTime, MailDatVersionIDTypes.MDVersion1801, MailDatVersionIDTypes.MDVersionMax, 0, MDImportComplianceLevels.Level1,    MDImportFieldRequires.BlankAllowedForAllMailDatCompliance,         MDImportErrorMask.MDImportErrorMask_RejectBlankDisallowed_Level1, MDImportComplianceLevels.Level2,    MDImportFieldRequires.BlankAllowedForAllMailDatCompliance,          MDImportErrorMask.MDImportErrorMask_RejectBlankDisallowed_Level1, MDImportComplianceLevels.Level3,    MDImportFieldRequires.BlankAllowedForAllMailDatCompliance,          MDImportErrorMask.MDImportErrorMask_RejectBlankDisallowed_Level1, MDImportComplianceLevels.Level4,    MDImportFieldRequires.RequiredForGovernmentAndNonGovCompliance,     MDImportErrorMask.MDImportErrorMask_RejectBlankDisallowed_Level1);
            StoreComplianceValidationDataRecord("Zip", "TGR-1106", MDImportFieldTypes.IntDateTime, MailDatVersionIDTypes.MDVersion1801, MailDatVersionIDTypes.MDVersionMax, 0, MDImportComplianceLevels.Level1,    MDImportFieldRequires.BlankAllowedForAllMailDatCompliance,         MDImportErrorMask.MDImportErrorMask_RejectBlankDisallowed_Level1, MDImportComplianceLevels.Level2,    MDImportFieldRequires.BlankAllowedForAllMailDatCompliance,          MDImportErrorMask.MDImportErrorMask_RejectBlankDisallowed_Level1, MDImportComplianceLevels.Level3,    MDImportFieldRequires.BlankAllowedForAllMailDatCompliance,          MDImportErrorMask.MDImportErrorMask_RejectBlankDisallowed_Level1, MDImportComplianceLevels.Level4,    MDImportFieldRequires.RequiredForGovernmentAndNonGovCompliance,     MDImportErrorMask.MDImportErrorMask_RejectBlankDisallowed_Level1);
            // StatusOfLocation and RecordStatus use the level-0 reject mask at every level and are
            // required from level 3 rather than level 4.
            StoreComplianceValidationDataRecord("StatusOfLocation", "TGR-1107", MDImportFieldTypes.IntDateTime, MailDatVersionIDTypes.MDVersion1801, MailDatVersionIDTypes.MDVersionMax, 0, MDImportComplianceLevels.Level1,    MDImportFieldRequires.BlankAllowedForAllMailDatCompliance,         MDImportErrorMask.MDImportErrorMask_RejectBlankDisallowed_Level0, MDImportComplianceLevels.Level2,    MDImportFieldRequires.BlankAllowedForAllMailDatCompliance,          MDImportErrorMask.MDImportErrorMask_RejectBlankDisallowed_Level0, MDImportComplianceLevels.Level3,    MDImportFieldRequires.RequiredForGovernmentAndNonGovCompliance,     MDImportErrorMask.MDImportErrorMask_RejectBlankDisallowed_Level0,MDImportComplianceLevels.Level4,    MDImportFieldRequires.RequiredForGovernmentAndNonGovCompliance,     MDImportErrorMask.MDImportErrorMask_RejectBlankDisallowed_Level0);
            StoreComplianceValidationDataRecord("RecordStatus", "TGR-2000", MDImportFieldTypes.IntDateTime, MailDatVersionIDTypes.MDVersion1801, MailDatVersionIDTypes.MDVersionMax, 0, MDImportComplianceLevels.Level1,    MDImportFieldRequires.BlankAllowedForAllMailDatCompliance,         MDImportErrorMask.MDImportErrorMask_RejectBlankDisallowed_Level0, MDImportComplianceLevels.Level2,    MDImportFieldRequires.BlankAllowedForAllMailDatCompliance,          MDImportErrorMask.MDImportErrorMask_RejectBlankDisallowed_Level0, MDImportComplianceLevels.Level3,    MDImportFieldRequires.RequiredForGovernmentAndNonGovCompliance,     MDImportErrorMask.MDImportErrorMask_RejectBlankDisallowed_Level0,MDImportComplianceLevels.Level4,    MDImportFieldRequires.RequiredForGovernmentAndNonGovCompliance,     MDImportErrorMask.MDImportErrorMask_RejectBlankDisallowed_Level0);
            // Besides JobID, the closing character is the only field here required at all four
            // levels.
            StoreComplianceValidationDataRecord("ClosingCharacter", "TGR-9999", MDImportFieldTypes.IntDateTime, MailDatVersionIDTypes.MDVersion1801, MailDatVersionIDTypes.MDVersionMax, 0, MDImportComplianceLevels.Level1,    MDImportFieldRequires.RequiredForGovernmentAndNonGovCompliance,    MDImportErrorMask.MDImportErrorMask_RejectBlankDisallowed_Level0,MDImportComplianceLevels.Level2,    MDImportFieldRequires.RequiredForGovernmentAndNonGovCompliance,     MDImportErrorMask.MDImportErrorMask_RejectBlankDisallowed_Level0,MDImportComplianceLevels.Level3,    MDImportFieldRequires.RequiredForGovernmentAndNonGovCompliance,     MDImportErrorMask.MDImportErrorMask_RejectBlankDisallowed_Level0,MDImportComplianceLevels.Level4,    MDImportFieldRequires.RequiredForGovernmentAndNonGovCompliance,     MDImportErrorMask.MDImportErrorMask_RejectBlankDisallowed_Level0);
        }

        /// <summary>
        /// Every parameter is ignored: the split name, tray level, container levels and piece file
        /// type have no effect. The query returns every row of the final table with the
        /// fixed-length column list, and no order clause is added here.
        /// </summary>
        public override string GetSQLCustomSplitTrayLevelForFlatFile(string customSplitName, string customTrayLevel,
            string listOfCsmContainerLevels, MDFiles pieceDetailFileType)
        {
            return "SELECT " + SqlFixedLengthOutputString + Environment.NewLine +
                   " from " + TableNameFinal;
        }

        /// <summary>
        ///     Retrieves the order by clause needed for Output
        /// </summary>
        /// <param name="usePrimaryKey">Flag indicating primary key should be used to order records</param>
        /// <returns></returns>
        public override string SqlClauseOrderRecordsBy(bool usePrimaryKey)
        {
            // usePrimaryKey is never read, so the order is always by TransportationID, the column
            // that SqlFixedLengthOutputString also appends. The leading space lets the clause
            // follow directly after queries like the ones here, which end with the table name.
            return " order by " + TableNameFinal + ".[TransportationID]";
        }

        /// <summary>
        /// Returns the same query as the custom split above; the split name, user options and piece
        /// file type are not used.
        /// </summary>
        public override string GetSQLSplitByWBSPForFlatFile(string customSplitName, string userOptions,
            MDFiles pieceDetailFileType)
        {
            return "SELECT " + SqlFixedLengthOutputString + Environment.NewLine +
                   " from " + TableNameFinal;
        }

        #endregion
    }
}
