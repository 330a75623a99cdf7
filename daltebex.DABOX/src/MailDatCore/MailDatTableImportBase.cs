/*
 * Imports a single Mail.dat flat file table into SQL Server and writes it back out, with derived
 * classes supplying the record layout through FieldMapping, RecordSize, TableNameType and
 * InitTableInfo. From the field list, the base class builds T-SQL text for four things: a temp
 * table of fixed-width char columns plus a RowNum identity, a final table of varchar columns plus
 * its own identity, an INSERT that copies temp rows into the final table in RowNum order, and a
 * Convert(Char(n)) expression that rebuilds fixed-length records. GetEntireContentsOfFlatFile
 * splits the file into records, either at terminator characters or into chunks of RecordSize
 * characters. Compliance rules are stored as four entries per field and filtered by
 * MDComplianceLevel, and static helpers count rows, map facility codes and format version strings.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Linq;
using daltebex.CommonX.Enumerations;
using daltebex.Helpers.Data;
using daltebex.Helpers.Misc;
using daltebex.DABOX.Properties;

namespace daltebex.DABOX.MailDatCore
{
    /// <summary>
    /// Base for one Mail.dat table import. The SQL builders and header properties read the current
    /// TableNameTemp, TableNameFinal, TableNameType and FieldMapping, so those must be filled
    /// before any SQL text is built.
    /// </summary>
    public abstract class MailDatTableImportBase
    {
        //Constructors
        public MailDatTableImportBase()
        {
            // CommonInit is virtual and called from the constructor, so a derived override runs
            // before the derived constructor body and sees only the derived field initializers.
            CommonInit();
        }
        public MailDatTableImportBase(string dbServerInstance, bool fileIsRequired)
        {
            CommonInit();
            // FileIsRequired is assigned after CommonInit because CommonInit resets it to false.
            FileIsRequired = fileIsRequired;
        }

        public MailDatTableImportBase(MDMessageLogger msgLogger, bool fileIsRequired)
        {
            CommonInit();
            // Replaces the logger that CommonInit just created with the caller's logger.
            _MsgLogger = msgLogger;
            FileIsRequired = fileIsRequired;
        }
        public MailDatTableImportBase(bool fileIsRequired)
        {
            // This overload skips CommonInit, so it sets the options map, compliance level and
            // message logger itself.
            FileIsRequired = fileIsRequired;
            CustomProcessOptionsMap = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            MDComplianceLevel = 0;
            _MsgLogger = new MDMessageLogger();
        }

        protected virtual void CommonInit()
        {
            // The options map ignores key case, so a lookup with any casing of a key finds the
            // same entry.
            CustomProcessOptionsMap = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            FileIsRequired = false;
            MDComplianceLevel = 0;
            _MsgLogger = new MDMessageLogger();
        }
        //abstract
        public abstract string MDVersion { get; }
        /// <summary>
        /// Character length of one fixed-width record; GetEntireContentsOfFlatFile cuts
        /// unterminated files into chunks of this size.
        /// </summary>
        public abstract int RecordSize { get; }
        public abstract int BlockSize { get; }
        public abstract MDFiles TableNameType { get; }
        public abstract string SqlClauseOrderRecordsBy(bool usePrimaryKey);

        public MDMessageLogger MsgLogger
        {
            get { return _MsgLogger; }
        }

        MDMessageLogger _MsgLogger;

        public Dictionary<string, object> CustomProcessOptionsMap { get; set; }
        public bool FileIsRequired { get; set; }
        //Interface methods
        public abstract void InitTableInfo(string dbName, string tableNameTemp, string tableNameFinal, int mdComplianceLevel);

        /// <summary>
        /// Sets the table up under its standard names (XXXTemp, XXX) with no compliance level.
        /// </summary>
        public void InitTableInfo(string dbName)
        {
            InitTableInfo(dbName, MailDatCore.MDFileTempName(TableNameType), TableNameType.ToString(), 0);
        }

        /// <summary>
        /// Ordered field layout of one record. Every SQL builder below walks it in list order, so
        /// this order sets the column order of the created tables and of the fixed-length output.
        /// </summary>
        List<FieldData> _FieldDataMapping = new List<FieldData>();
        public List<FieldData> FieldMapping
        {
            get { return _FieldDataMapping; }
        }
        /// <summary>
        /// Selects which stored compliance rules GetComplianceValidationData returns; every
        /// constructor starts it at 0.
        /// </summary>
        public int MDComplianceLevel { get; set; }

        public string MDJobIDMerge { get; set; }

        public string MDJobIDOrig { get; set; }

        public MailDatRenumberedKeyFields MDRenumberedKeys { get; set; }

        /// <summary>
        /// Computed on each read from the derived class's MDVersion string.
        /// </summary>
        public MailDatVersionIDTypes MDValidationVersion
        {
            get { return MailDatCore.GetMDVersionID(this.MDVersion); }
        }

        public bool ValidateParentChildPieceCounts { get; set; }
        public MergerOptionPieceIdEnum RenumberPieceIDValues { get; set; }
        public MergerOptionSegmentOptionJobInfoEnum JobInfoToSegmentOption { get; set; }
        public MergerOptionSegmentDescriptionJobInfoEnum JobInfoToSegmentDescription { get; set; }
        public string SqlCreateTableTemp
        {
            get
            {
                return _SqlCreateTableTemp;
            }
            set
            {
                lock (_SqlCreateTableTemp)
                {
                    _SqlCreateTableTemp = value;
                }
            }
        }

        /// <summary>
        /// Builds the temp table DDL: the drop-and-create header, one char(n) column per field,
        /// then a RowNum identity as the clustered key. Example: fields JobID(8) and Name(30) give
        /// ...[JobID][char](8),[Name][char](30),[RowNum] [int] IDENTITY(1,1),CONSTRAINT
        /// [PK_&lt;temp&gt;_RowNum] PRIMARY KEY CLUSTERED ( [RowNum] ASC )).
        /// </summary>
        protected virtual void SetSqlCreateTableTemp()
        {
            StringBuilder sb = new StringBuilder(16 * 1024);
            sb.Append(SqlCreateHeaderTemp);
            foreach (FieldData item in FieldMapping)
            {
                // char pads each value with spaces to the field width, matching the fixed-width
                // record layout.
                sb.Append("[" + item.Name + "][char](" + item.Length + "),");
            }
            sb.Append("[RowNum] [int] IDENTITY(1,1),");
            // Embedding the temp table name in the constraint name gives each temp table its own
            // constraint name, since constraint names must be unique within a schema.
            sb.Append("CONSTRAINT [PK_" + TableNameTemp + "_RowNum] PRIMARY KEY CLUSTERED ( [RowNum] ASC )");
            sb.Append(")");
            SqlCreateTableTemp = sb.ToString();
        }
        string _SqlCreateTableTemp = string.Empty;
        public string SqlCreateTableFinal
        {
            get
            {
                return _SqlCreateTableFinal;
            }
            set
            {
                lock (_SqlCreateTableFinal)
                {
                    _SqlCreateTableFinal = value;
                }
            }
        }

        /// <summary>
        /// Same shape as the temp DDL, but with varchar columns instead of fixed char, and an
        /// identity named after the table type. For example, type X gives column XID and constraint
        /// PK_X, whatever TableNameFinal is.
        /// </summary>
        protected virtual void SetSqlCreateTableFinal()
        {
            StringBuilder sb = new StringBuilder(16 * 1024);
            sb.Append(SqlCreateHeaderFinal);
            foreach (FieldData item in FieldMapping)
            {
                sb.Append("[" + item.Name + "][varchar](" + item.Length + "),");
            }
            sb.Append("[" + TableNameType.ToString() + "ID] [int] IDENTITY(1,1),");
            sb.Append("CONSTRAINT [PK_" + TableNameType.ToString() + "] PRIMARY KEY CLUSTERED ( [" + TableNameType.ToString() + "ID] ASC )");
            sb.Append(")");
            SqlCreateTableFinal = sb.ToString();
        }
        string _SqlCreateTableFinal = string.Empty;
        public string SqlValidationWhereClause
        {
            get
            {
                return _SqlValidationWhereClause;
            }
            set
            {
                lock (_SqlValidationWhereClause)
                {
                    _SqlValidationWhereClause = value;
                }
            }
        }
        string _SqlValidationWhereClause = string.Empty;

        string _SqlFixedLengthOutputString = string.Empty;

        protected List<string> _ListPostImportTempTableSQL = new List<string>();

        protected List<string> _ListPostBulkInsertSQL = new List<string>();

        //entire INSERT sql statement
        public string SqlBulkInsert
        {
            get
            {
                return _SqlBulkInsert;
            }
            set
            {
                lock (_SqlBulkInsert)
                {
                    _SqlBulkInsert = value;
                }
            }
        }

        /// <summary>
        /// Builds INSERT INTO [final] With (TabLock)([A],[B])Select [A],[B] From [temp] Order By
        /// [RowNum] for fields A and B. Ordering by RowNum makes the final identity values follow
        /// the temp table's row order.
        /// </summary>
        protected void SetSqlBulkInsertTempToFinal()
        {
            StringBuilder sb = new StringBuilder(16 * 1024);
            sb.Append(SqlInsertHeaderFinal);
            sb.Append("(");
            foreach (FieldData item in FieldMapping)
            {
                sb.Append("[" + item.Name + "],");
            }
            // Drops the comma after the last column name. With an empty FieldMapping it would
            // remove the opening parenthesis instead, so at least one field is needed.
            sb.Remove(sb.Length - 1, 1);
            sb.Append(")");
            sb.Append("Select ");
            foreach (FieldData item in FieldMapping)
            {
                sb.Append("[" + item.Name + "],");
            }
            sb.Remove(sb.Length - 1, 1);
            sb.Append(" From [" + TableNameTemp + "]");
            sb.Append(" Order By [RowNum]");
            SqlBulkInsert = sb.ToString();
        }

        string _SqlBulkInsert = string.Empty;

        public string SqlFixedLengthOutputString
        {
            get
            {
                return _SqlFixedLengthOutputString;
            }
            set
            {
                lock (_SqlFixedLengthOutputString)
                {
                    _SqlFixedLengthOutputString = value;
                }
            }
        }

        /// <summary>
        /// Returns one SQL expression that concatenates every field, converted to Char of its
        /// length, to rebuild one fixed-width record per row. Example: fields A(2) and B(3) on
        /// table type T give Convert(Char(2),[T].[A])+Convert(Char(3),[T].[B]). Columns are
        /// qualified with the table type name, so the query using this expression must expose the
        /// table under that name.
        /// </summary>
        protected string GetSqlFixedLengthMDString()
        {
            StringBuilder sb = new StringBuilder(16 * 1024);
            foreach (FieldData item in FieldMapping)
            {
                sb.Append("Convert(Char(" + item.Length + ")," + "[" + TableNameType.ToString() + "].[" + item.Name + "])+");
            }
            // Removes the final plus sign; with an empty FieldMapping the builder is empty and
            // Remove(-1, 1) throws.
            sb.Remove(sb.Length - 1, 1);
            return sb.ToString();
        }

        /// <summary>
        /// Returns the list instance itself, not a copy, so statements added by callers or derived
        /// classes land in this same list.
        /// </summary>
        public List<string> ListPostImportTempTableSQL
        {
            get { return _ListPostImportTempTableSQL; }
        }

        public List<string> ListPostBulkInsertSQL
        {
            get { return _ListPostBulkInsertSQL; }
        }

        #region SqlHeaders
        public string TableNameTemp
        {
            get
            {
                return _TableNameTemp;
            }
            set
            {
                lock (_TableNameTemp)
                {
                    _TableNameTemp = value;
                }
            }
        }
        string _TableNameTemp = string.Empty;
        public string TableNameFinal
        {
            get
            {
                return _TableNameFinal;
            }
            set
            {
                lock (_TableNameFinal)
                {
                    _TableNameFinal = value;
                }
            }
        }
        string _TableNameFinal = string.Empty;
        public string DBName
        {
            get
            {
                return _DBName;
            }
            set
            {
                lock (_DBName)
                {
                    _DBName = value;
                }
            }
        }
        string _DBName = string.Empty;
        /// <summary>
        /// This is a table to import the Mail.dat records into to match the Mail.dat record format exactly
        /// Store extra field: [RowNum]
        /// </summary>
        public string SqlCreateHeaderTemp
        {
            get
            {
                // Drops any existing user table of that name before creating it, so a repeated
                // import starts from an empty table.
                return "if exists (select * from dbo.sysobjects where id = object_id(N'[dbo].[" + TableNameTemp + "]')and OBJECTPROPERTY(id, N'IsUserTable') = 1)drop table [dbo].[" + TableNameTemp + "];CREATE TABLE [dbo].[" + TableNameTemp + "] (";
            }
        }

        public string SqlDropTableTemp
        {
            get
            {
                return "if exists (select * from dbo.sysobjects where id = object_id(N'[dbo].[" + TableNameTemp + "]')and OBJECTPROPERTY(id, N'IsUserTable') = 1)drop table [dbo].[" + TableNameTemp + "];";
            }
        }
        public string SqlUpdateHeaderTemp
        {
            get
            {
                return "Update " + TableNameTemp + " ";
            }
        }
        public string SqlUpdateHeaderFinal
        {
            get
            {
                return "Update " + TableNameFinal + " ";
            }
        }
        public string SqlDropTableFinal
        {
            get
            {
                return "if exists (select * from dbo.sysobjects where id = object_id(N'[dbo].[" + TableNameFinal + "]')and OBJECTPROPERTY(id, N'IsUserTable') = 1)drop table [dbo].[" + TableNameFinal + "];";
            }
        }
        /// <summary>
        /// This is the table import the Temp table records into to remove the unused [RowNum] Field.
        /// </summary>
        public string SqlCreateHeaderFinal
        {
            get
            {
                return "if exists (select * from dbo.sysobjects where id = object_id(N'[dbo].[" + TableNameFinal + "]')and OBJECTPROPERTY(id, N'IsUserTable') = 1)drop table [dbo].[" + TableNameFinal + "];CREATE TABLE [dbo].[" + TableNameFinal + "] (";
            }
        }
        /// <summary>
        /// Part 1 of a typical INSERT Into Statement
        /// </summary>
        public string SqlInsertHeaderFinal
        {
            get
            {
                return "INSERT INTO [" + TableNameFinal + "] With (TabLock)";
            }
        }
        #endregion
        /// <summary>
        /// Describes one field of a record: start position, width, name, and an optional code and
        /// caption. Property setters raise PropertyChanged, while the constructors assign the
        /// backing fields directly and raise nothing.
        /// </summary>
        public class FieldData : INotifyPropertyChanged
        {
			public event PropertyChangedEventHandler PropertyChanged;
			void NotifyPropertyChanged(String info)
			{
				if (PropertyChanged != null)
				{
					PropertyChanged(this, new PropertyChangedEventArgs(info));
				}
			}

            string _Name = string.Empty;
            public FieldData()
            {
            }
            public FieldData(int position, int length, string fieldName)
            {
                _Position = position;
                _Length = length;
                _Name = fieldName;
                NameUpperCase = fieldName.ToUpper();
            }

            public FieldData(int position, int length, string ucFieldName, string mdFieldID)
            {
                _Position = position;
                _Length = length;
                _Name = ucFieldName;
                NameUpperCase = ucFieldName.ToUpper();
                _IDEAllianceCode = mdFieldID;
            }

            /// <summary>
            /// Forwards to the four-argument int constructor; in the default unchecked context, a
            /// value above int.MaxValue casts to a negative int.
            /// </summary>
            public FieldData(uint position, uint length, string fieldName, string ideAllianceCode)
                : this((int)position, (int)length, fieldName, ideAllianceCode)
            {
            }

            /// <summary>
            /// A call with exactly four arguments binds to the four-parameter overload above,
            /// because C# prefers the candidate with no omitted optional parameters. The result is
            /// the same, since _Caption stays null either way.
            /// </summary>
            public FieldData(int startPosition, int fieldLength, string fieldName, string fieldDefinitionNumber, string optionalDescription = null)
            {
                _Position = startPosition;
                _Length = fieldLength;
                _Name = fieldName;
                NameUpperCase = fieldName.ToUpper();
                _IDEAllianceCode = fieldDefinitionNumber;
                _Caption = optionalDescription;
            }
            string _IDEAllianceCode;

            public string IDEAllianceCode
            {
                get
                {
                    return _IDEAllianceCode;
                }
                set
                {
                    _IDEAllianceCode = value;
                    NotifyPropertyChanged("IDEAllianceCode");
                }
            }

            bool _IsReadOnly;

            public bool IsReadOnly
            {
                get
                {
                    return _IsReadOnly;
                }
                set
                {
                    _IsReadOnly = value;
                    NotifyPropertyChanged("IsReadOnly");
                }
            }

			int _Position;

			public int Position
			{
				get
				{
					return _Position;
				}
				set
				{
					_Position = value;
					NotifyPropertyChanged("Position");
				}
			}

			int _Length;

			public int Length
			{
				get
				{

					return _Length;
				}
				set
				{
					_Length = value;
					NotifyPropertyChanged("Length");
				}
			}

			public string Name
			{
				get
				{

					return _Name;
				}
				set
				{
					_Name = value;
					NotifyPropertyChanged("Name");
				}
			}
			string _Caption;

			public string Caption
			{
				get
				{
                    // Falls back to Name while no caption is set, so a field built without a
                    // description shows its name.
                    return _Caption ?? _Name;
				}
				set
				{
                    _Caption = value;
					NotifyPropertyChanged("Caption");
				}
			}

            /// <summary>
            /// Set only by the constructors, using culture-sensitive ToUpper. Assigning Name later
            /// does not update it, and the parameterless constructor leaves it null.
            /// </summary>
            public string NameUpperCase { get; protected set; }

        }

        /// <summary>
        /// Rules added by StoreComplianceValidationDataRecord and read by
        /// GetComplianceValidationData.
        /// </summary>
        protected List<MailDatValidationInfo> _MailDatValidationInfoList = new List<MailDatValidationInfo>();

        /// <summary>
        /// Runs the InitComplianceValidationData hook, then returns one ComplianceValidationData
        /// for each stored rule whose level equals MDComplianceLevel. An exception is logged as a
        /// warning, and the items collected up to that point are returned.
        /// </summary>
        public List<ComplianceValidationData> GetComplianceValidationData()
        {
            List<ComplianceValidationData> listComplianceValidationData = new List<ComplianceValidationData>();
            InitComplianceValidationData();
            try
            {
                //Select records by explicit compliance level
                IEnumerable<MailDatValidationInfo> list = _MailDatValidationInfoList.Where(f => f.MDComplianceLevel == this.MDComplianceLevel);
                //Do any need to be marked?
                if (list.Any())
                {
                    //Make sure list is unique - If you forget and have duplicates and then don't make unique we will get an error that cannot have two items with the same key in a Dictionary.
                    foreach (MailDatValidationInfo item in list.Distinct())
                    {
                        // Distinct compares by reference, because MailDatValidationInfo overrides
                        // neither Equals nor GetHashCode, so it drops only the same instance
                        // listed twice. MDComplianceFieldID is passed as stored, and
                        // StoreComplianceValidationDataRecord leaves it at 0.
                        listComplianceValidationData.Add(new ComplianceValidationData(item.MDComplianceFieldID, item.IDEAllianceFieldCode, item.FieldName, item.MDComplianceDataType,
                            item.MDComplianceCodeInt, item.RequiredOption, item.ErrorMask, item.WarningMask, item.DecimalDigits, item.MDVersionIDMin, item.MDVersionIDMax));
                    }
                }
            }
            catch (Exception ex)
            {
                MsgLogger.LogMessageWarning(this.TableNameFinal + " MDComplianceRule data error: " + StringHelpers.GetExceptionMessage(ex));
            }
            return listComplianceValidationData;
        }
        /// <summary>
        /// Stores one field's rules as four entries, one per compliance-level slot. Each entry
        /// shares the data type, version range and decimal digits, with compliance code 0 and no
        /// warning mask. For example, if MDComplianceLevel equals complianceLevel2,
        /// GetComplianceValidationData later keeps the second entry, plus any other entry with that
        /// same level.
        /// </summary>
        internal void StoreComplianceValidationDataRecord(string fieldName, string ideAllianceFieldCode, MDImportFieldTypes complianceDataType, MailDatVersionIDTypes versionIDMin, MailDatVersionIDTypes versionIDMax, int numDecimalDigits,
            MDImportComplianceLevels complianceLevel1, MDImportFieldRequires requiredOption1, MDImportErrorMask errorMask1, MDImportComplianceLevels complianceLevel2, MDImportFieldRequires requiredOption2, MDImportErrorMask errorMask2,
            MDImportComplianceLevels complianceLevel3, MDImportFieldRequires requiredOption3, MDImportErrorMask errorMask3, MDImportComplianceLevels complianceLevel4, MDImportFieldRequires requiredOption4, MDImportErrorMask errorMask4)
        {
            _MailDatValidationInfoList.Add(new MailDatValidationInfo(fieldName, ideAllianceFieldCode, complianceDataType, versionIDMin, versionIDMax, numDecimalDigits, 0, complianceLevel1, requiredOption1, errorMask1, MDImportErrorMask.None));
            _MailDatValidationInfoList.Add(new MailDatValidationInfo(fieldName, ideAllianceFieldCode, complianceDataType, versionIDMin, versionIDMax, numDecimalDigits, 0, complianceLevel2, requiredOption2, errorMask2, MDImportErrorMask.None));
            _MailDatValidationInfoList.Add(new MailDatValidationInfo(fieldName, ideAllianceFieldCode, complianceDataType, versionIDMin, versionIDMax, numDecimalDigits, 0, complianceLevel3, requiredOption3, errorMask3, MDImportErrorMask.None));
            _MailDatValidationInfoList.Add(new MailDatValidationInfo(fieldName, ideAllianceFieldCode, complianceDataType, versionIDMin, versionIDMax, numDecimalDigits, 0, complianceLevel4, requiredOption4, errorMask4, MDImportErrorMask.None));
        }

        protected List<string> _listSqlCopyDataToDifferentMailDatVersion = new List<string>();

        public List<string> GetListSqlCopyDataToDifferentMailDatVersion()
        {
            return _listSqlCopyDataToDifferentMailDatVersion;
        }

        /// <summary>
        /// The base version only empties the statement list;
        /// GetListSqlCopyDataToDifferentMailDatVersion returns this same list instance.
        /// </summary>
        public virtual void SetSqlCopyDataToDifferentMailDatVersion(MailDatVersionIDTypes mdVersionTarget)
        {
            _listSqlCopyDataToDifferentMailDatVersion.Clear();
        }

        /// <summary>
        /// The base version stores nothing and reports success.
        /// </summary>
        public virtual bool StoreRenumberedKeyFieldValues(string dbConnectionStr, ref MailDatRenumberedKeyFields mdRemappedKeys)
        {
            return true;
        }

        /// <summary>
        /// Number of records of the whole table (0 when the query fails).
        /// </summary>
        public static int GetNumRecords(string dbConnectionStr, string tableName)
        {
            return GetNumRecords(dbConnectionStr, tableName, string.Empty);
        }

        /// <summary>
        /// Mail.dat file tables are Import tables; a manager's own tables override this.
        /// </summary>
        public virtual MDTableTypes MDTableType { get { return MDTableTypes.Import; } }

        /// <summary>
        /// Counts rows through DbHelperInstance using the text "from &lt;table&gt;
        /// &lt;whereClause&gt;", so whereClause must carry its own WHERE keyword, e.g. "where
        /// JobID='1'". A failure is traced and gives 0, the same result as an empty table.
        /// </summary>
        public static int GetNumRecords(string dbConnectionStr, string tableName, string whereClause)
        {
            int count = 0;
            try
            {
                count = (new DbHelperInstance(dbConnectionStr, string.Empty)).GetRecordCount("from " + tableName + " " + whereClause);
            }
            catch (Exception ex)
            {
                WriteTraceMessage(StringHelpers.GetExceptionMessage(ex));
            }

            return count;
        }

        /// <summary>
        /// True when the JobID read from the first returned row has non-empty text, so the table
        /// needs a JobID column. A query error is traced and gives false. Without ORDER BY, the row
        /// read is whichever row the server returns first.
        /// </summary>
        public bool RecordsExistInTable(string dbConnectionStr, string tableName)
        {
            string s = string.Empty;
            string sqlGetOneRow = "Select Top 1 JobID from " + tableName;

            try
            {
                DbHelperInstance dbHelp = new DbHelperInstance(dbConnectionStr, string.Empty);
                s = dbHelp.GetFirstFieldValueText(sqlGetOneRow);
            }
            catch (Exception ex)
            {
                WriteTraceMessage(StringHelpers.GetExceptionMessage(ex));
            }

            return (!String.IsNullOrEmpty(s));
        }

        //Static methods
        public static bool TableHasRecords(string dbConnectionStr, string tableName)
        {
            // Static counterpart of RecordsExistInTable, with the same query and the same false
            // result on error.
            string s = string.Empty;
            string sqlGetOneRow = "Select Top 1 JobID from " + tableName;

            try
            {
                DbHelperInstance dbHelp = new DbHelperInstance(dbConnectionStr, string.Empty);
                s = dbHelp.GetFirstFieldValueText(sqlGetOneRow);
            }
            catch (Exception ex)
            {
                WriteTraceMessage(StringHelpers.GetExceptionMessage(ex));
            }

            return (!String.IsNullOrEmpty(s));
        }

        /// <summary>
        /// Copies one reader row into dataTableOut. Each of the first fieldCount columns passes
        /// through GetMergeRenumberedFieldValue, which writes into fieldMapping[i], so the array
        /// serves as the output buffer. DBNull becomes an empty string, and a non-null value that
        /// is not a string makes the cast throw. Assigning ItemArray copies the values into the new
        /// row, so the array can be reused for the next record.
        /// </summary>
        public virtual void GetMergeRenumberedRecord(int fieldCount, string[] fieldMapping, IDataReader dataReaderIn, DataTable dataTableOut)
        {
            // Process the current DataRecord.
            for (var i = 0; i < fieldCount; i++)
            {
                GetMergeRenumberedFieldValue(i, dataReaderIn.IsDBNull(i) ? "" : (string)dataReaderIn[i], ref fieldMapping[i]);
            }

            var row = dataTableOut.NewRow();
            row.ItemArray = fieldMapping;
            dataTableOut.Rows.Add(row);
        }

        /// <summary>
        /// Hook for changing one field by its position; the base version copies the input
        /// unchanged.
        /// </summary>
        protected virtual void GetMergeRenumberedFieldValue(int fieldPosition, string fieldDataIn, ref string fieldDataOut)
        {
            fieldDataOut = fieldDataIn;
        }

        /// <summary>
        /// The base version adds no update statements.
        /// </summary>
        public virtual void GetMergeRenumberUpdateStatements(int fieldCount, IDataReader dataReaderIn, ref StringBuilder updateStatements, StringBuilder updateStatement)
        {
        }

        /// <summary>
        /// The base version ignores the split and tray arguments and selects every row of the final
        /// table as one fixed-length string, with no ordering. It relies on
        /// SqlFixedLengthOutputString having been assigned.
        /// </summary>
        public virtual string GetSQLCustomSplitTrayLevelForFlatFile(string customSplitName, string customTrayLevel, string listOfCsmContainerLevels, MDFiles pieceDetailFileType)
        {
            return "SELECT " + this.SqlFixedLengthOutputString + " FROM " + this.TableNameFinal;
        }

        /// <summary>
        /// The base version does no optional work: it marks the worker context error-free and
        /// signals Finished, so a thread waiting on that event can continue. tContext must be an
        /// MDWorkerThreadContextBase; otherwise each as cast yields null and the member access
        /// throws.
        /// </summary>
        public virtual void ProcessOptionalFeatures(object tContext)
        {
            //base.ProcessOptionalFeatures - mimic it's content here.
            (tContext as MDWorkerThreadContextBase).ErrorFree = true;
            (tContext as MDWorkerThreadContextBase).Finished.Set();
        }

        /// <summary>
        /// Maps a one-letter facility type code, in either case, to its acronym; any other value
        /// comes back upper-cased, e.g. "x" gives "X" and "" gives "". A null argument throws at
        /// ToUpper.
        /// </summary>
        public static string GetPostalFacilityTypeAcronym(string facilityType)
        {
            string s = string.Empty;
            switch (facilityType.ToUpper())
            {
                case "B":
                    s = "DNDC";
                    break;
                case "S":
                    s = "DSCF";
                    break;
                case "A":
                    s = "DASF";
                    break;
                case "D":
                    s = "DDU";
                    break;
                case "H":
                    s = "Hub";
                    break;
                case "R":
                    s = "DADC";
                    break;
                case "O":
                    s = "Origin";
                    break;
                case "C":
                    s = "OSCF";
                    break;
                case "E":
                    s = "ODU";
                    break;
                case "J":
                    s = "OADC";
                    break;
                case "K":
                    s = "ONDC";
                    break;
                case "L":
                    s = "OASF";
                    break;
                case "M":
                    s = "DAMF";
                    break;
                case "Q":
                    s = "OAMF";
                    break;
                default:
                    s = facilityType.ToUpper();
                    break;
            }
            return s;
        }
        //internal/private
        internal static void WriteTraceMessage(string msg)
        {
            // Trace messages from this class all carry the "(MDMgr)" prefix.
            Log.WriteTraceMessage("(MDMgr)", msg);
        }

        /// <summary>
        /// Reads the file into linesArray and returns an empty string on success, or an error
        /// message otherwise; no exception escapes. With lineTerminators, the text is split at any
        /// of those chars and empty pieces are dropped, so a CR LF pair yields no blank record.
        /// Without them, the text is cut into RecordSize chunks. An empty file produces the message
        /// and leaves linesArray unchanged.
        /// </summary>
        public string GetEntireContentsOfFlatFile(string dataFileFullName, ref string[] linesArray, char[] lineTerminators)
        {
            const string fSig = "MailDatTableImportBase.GetEntireContentsOfFlatFile";
            bool success = true;
            string errMsg = string.Empty;
            try
            {
                System.IO.FileInfo fileInfo = new System.IO.FileInfo(dataFileFullName);
                if (fileInfo.Length == 0)
                {
                    errMsg = "No data exists in Mail.dat file '" + dataFileFullName + "'; " + fSig;
                    success = false;
                }

                if (success)
                {
                    using (StreamReader readerInput = new StreamReader(dataFileFullName))
                    {
                        // The buffer is sized from the byte length, and the decoded text never has
                        // more chars than the file has bytes.
                        int fileSize = (int)fileInfo.Length;
                        StringBuilder sb = new StringBuilder(fileSize + 1);
                        char[] readBuffer = new Char[fileSize + 1];
                        int numBytesRead = readerInput.Read(readBuffer, 0, fileSize);
                        sb.Append(readBuffer, 0, numBytesRead);
                        if (sb.Length > 0)
                        {
                            linesArray = null;
                            if (lineTerminators != null)
                            {
                                linesArray = sb.ToString().Split(lineTerminators, StringSplitOptions.RemoveEmptyEntries);
                            }
                            else
                            {
                                // Integer division drops a trailing partial record: with
                                // RecordSize 100 and 250 chars, two records are produced and the
                                // last 50 chars are discarded.
                                int numRecords = sb.Length / RecordSize;
                                List<string> tempList = new List<string>();
                                for (int i = 0; i < numRecords; ++i)
                                {
                                    tempList.Add(sb.ToString().Substring(i * RecordSize, RecordSize));
                                }
                                linesArray = tempList.ToArray();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception, including FileNotFoundException from FileInfo.Length for a
                // missing file, becomes a formatted error message instead.
                errMsg = Log.BuildLogMsg("Error", string.Format(Resources.FailedReadMDFile, dataFileFullName), fSig, ex);
                success = false;
            }
            return errMsg;
        }

        /// <summary>
        /// Ends a worker step: logs the description with the finish status and the seconds elapsed
        /// since processStartTime, then sets ErrorFree and signals Finished. _threadContextBase
        /// must already be set. ErrorFree is assigned before Finished is signaled, so a waiting
        /// thread sees the final value.
        /// </summary>
        protected void DoThreadProcessEpilogue(string processDescr, bool errorFree, DateTime processStartTime)
        {
            _threadContextBase.LogMessageInfo(processDescr + " " +
                                                  TimeHelpers.FinishedNowMsg(errorFree) +
                                                  ". " + TimeHelpers.DurationInSecondsNowMsg(processStartTime), processStartTime);
            _threadContextBase.ErrorFree = errorFree;
            _threadContextBase.Finished.Set();
        }

        /// <summary>
        /// Hook for filling _MailDatValidationInfoList; the base adds nothing, and it runs at the
        /// start of every GetComplianceValidationData call.
        /// </summary>
        protected virtual void InitComplianceValidationData() { }

        public virtual string GetSQLSplitByWBSPForFlatFile(string customSplitName, string userOptions, MDFiles pieceDetailFileType)
        {
            //PTS97428
            return "SELECT " + this.SqlFixedLengthOutputString + " FROM " + this.TableNameFinal;
        }

        /// <summary>
        /// Same base behavior as the split methods above: the parameters are ignored and the whole
        /// final table is selected.
        /// </summary>
        public virtual string GetSQLSplitByZALNETOForFlatFile(string customSplitName, string userOptions, MDFiles pieceDetailFileType)
        {
            return "SELECT " + this.SqlFixedLengthOutputString + " FROM " + this.TableNameFinal;
        }

        protected MDWorkerThreadContextBase _threadContextBase;

        /// <summary>
        /// True when every char passes Char.IsDigit, which also accepts decimal digits of other
        /// scripts. An empty string returns true, and signs or decimal points return false. A null
        /// string throws at Length.
        /// </summary>
        public bool StringIsNumeric(string str)
        {
            bool bResult = true;

            for (int i = 0; i < str.Length; i++)
            {
                if (Char.IsDigit(str[i]) == false)
                {
                    bResult = false;
                    break;
                }
            }
            return bResult;
        }

        /// <summary>
        /// Formats a version enum as its text, e.g. MDVersion172 gives "17-2"; any value not listed
        /// gives "09-1".
        /// </summary>
        public static string GetMailDatVersion(MailDatVersionIDTypes mdVersionID)
        {
            //Get expanded format version from the enum - Work around to get around enum names starting with a number.
            string mdVersion = "09-1";
            switch (mdVersionID)
            {
            case MailDatVersionIDTypes.MDVersion111:
            	mdVersion = "11-1";
            	break;
            case MailDatVersionIDTypes.MDVersion112:
            	mdVersion = "11-2";
            	break;
                case MailDatVersionIDTypes.MDVersion121:
            	mdVersion = "12-1";
            	break;
                case MailDatVersionIDTypes.MDVersion122:
            	mdVersion = "12-2";
            	break;
                case MailDatVersionIDTypes.MDVersion131:
            	mdVersion = "13-1";
            	break;
                case MailDatVersionIDTypes.MDVersion141:
            	mdVersion = "14-1";
            	break;
                case MailDatVersionIDTypes.MDVersion142:
            	mdVersion = "14-2";
            	break;
                case MailDatVersionIDTypes.MDVersion151:
            	mdVersion = "15-1";
            	break;
                case MailDatVersionIDTypes.MDVersion171:
            	mdVersion = "17-1";
            	break;
                case MailDatVersionIDTypes.MDVersion172:
            	mdVersion = "17-2";
            	break;
                case MailDatVersionIDTypes.MDVersion181:
            	mdVersion = "18-1";
            	break;
                case MailDatVersionIDTypes.MDVersion191:
            	mdVersion = "19-1";
            	break;
                case MailDatVersionIDTypes.MDVersion211:
            	mdVersion = "21-1";
            	break;
                case MailDatVersionIDTypes.MDVersion221:
            	mdVersion = "22-1";
            	break;
                case MailDatVersionIDTypes.MDVersion231:
            	mdVersion = "23-1";
            	break;
            default:
            	mdVersion = "09-1";
            	break;
            }
            return mdVersion;
        }
    }

    /// <summary>
    /// Flat, int-typed record of one compliance rule: enum arguments are stored as their integer
    /// values, and the parameterless constructor zeroes everything through ResetContents.
    /// </summary>
    public class MailDatValidationInfo
    {
        public int DecimalDigits { get; set; }
        public string FieldName { get; set; }
        public int ErrorMask { get; set; }
        public string IDEAllianceFieldCode { get; set; }
        public int MDComplianceCodeInt { get; set; }
        public int MDComplianceDataType { get; set; }
        public int MDComplianceFieldID { get; set; }
        public int MDComplianceLevel { get; set; }
        public int MDVersionIDMin { get; set; }
        public int MDVersionIDMax { get; set; }
        public int RequiredOption { get; set; }
        public int WarningMask { get; set; }
        public MailDatValidationInfo()
        {
            ResetContents();
        }

        /// <summary>
        /// Runs ResetContents first through this(), so MDComplianceFieldID, which is not a
        /// parameter, stays 0.
        /// </summary>
        public MailDatValidationInfo(string fieldName, string ideEAllianceFieldCode, MDImportFieldTypes complianceDataType, MailDatVersionIDTypes versionIDMin, MailDatVersionIDTypes versionIDMax, int numDecimalDigits, int complianceCodeInt, MDImportComplianceLevels complianceLevel, MDImportFieldRequires requiredOption, MDImportErrorMask errorMask, MDImportErrorMask warningMask)
            : this()
        {
            this.FieldName = fieldName;
            this.IDEAllianceFieldCode = ideEAllianceFieldCode;
            this.MDComplianceDataType = (int)complianceDataType;
            this.MDVersionIDMin = (int)versionIDMin;
            this.MDVersionIDMax = (int)versionIDMax;
            this.DecimalDigits = numDecimalDigits;
            this.MDComplianceCodeInt = complianceCodeInt;
            this.MDComplianceLevel = (int)complianceLevel;
            this.RequiredOption = (int)requiredOption;
            this.ErrorMask = (int)errorMask;
            this.WarningMask = (int)warningMask;
        }

        /// <summary>
        /// Restores empty names and zero numbers. It is virtual and called from the constructor, so
        /// an override runs before a derived constructor body.
        /// </summary>
        public virtual void ResetContents()
        {
            DecimalDigits = 0;
            FieldName = string.Empty;
            ErrorMask = 0;
            IDEAllianceFieldCode = string.Empty;
            MDComplianceCodeInt = 0;
            MDComplianceDataType = 0;
            MDComplianceFieldID = 0;
            MDComplianceLevel = 0;
            MDVersionIDMin = 0;
            MDVersionIDMax = 0;
            RequiredOption = 0;
            WarningMask = 0;
        }

        /// <summary>
        /// Prints the code, then the name: a rule for field F with code C prints "C F".
        /// </summary>
        public override string ToString()
        {
            return this.IDEAllianceFieldCode + " " + this.FieldName;
        }
    }
}
