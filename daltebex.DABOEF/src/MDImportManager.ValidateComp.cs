/*
 * Prepares row-level compliance data for the current temp table in _context.Table by running SQL
 * checks and recording what they find in _mdForeignValidationDataMap, a map from row-number ranges
 * to MailDatForeignKeys entries. PrepareValidationCriteria drives the work: it picks the piece
 * detail file type, loads header values, then runs orphaned-foreign-key and duplicate-key checks
 * whose SQL comes from the GetSqlQuery methods, each returning an empty string when a check does
 * not apply to the file type. For each flagged row or run of rows, GetForeignValidationFieldData
 * carves an entry out of a wider range so a change touches only those rows, and
 * SetExternalValidationFieldData later picks the entry for a single row. Database errors are
 * caught inside these methods rather than thrown; most catch blocks log them through
 * _mdComplianceValidator as Failure messages, while the table-existence probes ignore them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using daltebex.CommonX.Enumerations;
using daltebex.DABOX.MailDatCore;
using daltebex.Helpers.Data;
using daltebex.Helpers.Misc;

namespace daltebex.DABOEF
{
    public partial class MDImportManager
    {
        /// <summary>
        /// Thread process for validating MD data; Especially in the PreProcessing task to confirm that data meets requirements.
        /// </summary>
        internal partial class ThreadValidateMDData
        {
            /// <summary>
            /// Checks with an SQL query whether any foreign key values of this table do not exist in the referenced key field of the foreign table.
            /// For example, CSMTemp.ParentContainerID exists in CSMTemp.ContainerID
            /// </summary>
            bool StoreInternalValFieldDataOrphanedForeignKeys(string tableNameForeign, string foreignKeyFieldName, string primaryKeyFieldName, bool isRequired)
            {
                /*Variables*/
                bool success = true;
                DateTime tStart = DateTime.Now;
                SqlCommand sqlCommand = new SqlCommand();
                SqlConnection sqlConnection = new SqlConnection(_context.ConnStrInUse);
                try
                {
                    sqlConnection.Open();
                    // Calls the six-argument overload: TableNameType supplies the file type and
                    // TableNameTemp is the table whose rows are checked, so the query lists rows
                    // of this table whose foreignKeyFieldName value is missing from
                    // primaryKeyFieldName in tableNameForeign.
                    string queryText = GetSqlQueryOrphanedForeignKeys(foreignKeyFieldName, primaryKeyFieldName, _context.Table.TableNameType, _context.Table.TableNameTemp, tableNameForeign, isRequired);
                    // An empty query means the check does not apply to this table's file type;
                    // nothing is run and the method still returns true.
                    if (!string.IsNullOrEmpty(queryText))
                    {
                        sqlCommand.CommandText = queryText;
                        sqlCommand.Connection = sqlConnection;
                        // Zero removes the command time limit, so a slow orphan search over a
                        // large table is not cut off.
                        sqlCommand.CommandTimeout = 0;

                        using (IDataReader dataReader = sqlCommand.ExecuteReader())
                        {
                            // One key object is reused for every result row; valueMin and valueMax
                            // are set to the same RowNum so each orphan row is looked up on its
                            // own.
                            MDPrimaryKeyValueMinMax rowNum = new MDPrimaryKeyValueMinMax();
                            List<MailDatForeignKeys> lstForeignValidationData = new List<MailDatForeignKeys>();
                            while (dataReader.Read())
                            {
                                rowNum.valueMin = (int)dataReader["RowNum"];
                                rowNum.valueMax = rowNum.valueMin;
                                // Fills the list with the entries for this single row, splitting a
                                // wider range entry in _mdForeignValidationDataMap when needed so
                                // that the change below reaches only this row.
                                GetForeignValidationFieldData(lstForeignValidationData, rowNum);
                                foreach (MailDatForeignKeys foreignValuesPointer in lstForeignValidationData)
                                {
                                    // Only a ParentContainerID check alters data, setting the
                                    // row's ParentContainerID to "0"; ToUpper makes the name test
                                    // case-insensitive. For any other field name the lookup above
                                    // still splits the map, but no entry is changed.
                                    if (foreignKeyFieldName.ToUpper() == "PARENTCONTAINERID")
                                        foreignValuesPointer.ParentContainerID = "0";
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any exception, including one from opening the connection or reading RowNum,
                    // makes the method return false after a Failure message is stored.
                    success = false;
                    _mdComplianceValidator.StoreValidationMsg(MDImportErrorLevels.Failure, 1
                        , _context.Table.TableNameFinal, "", "", MDImportErrorNumbers.GeneralHandledError, "StoreExternalValFieldDataOrphanedForeignKeys Errors occurred. " + ex.GetExceptionMessage());
                }
                finally
                {
                    // Runs on success and failure alike, so the connection and command are
                    // released even when the query throws.
                    sqlConnection.Close();
                    sqlConnection.Dispose();
                    sqlCommand.Dispose();
                }
                return success;
            }


            /// <summary>
            /// Builds a query listing the RowNum of every row in tableNameThis whose
            /// foreignKeyFieldName value does not appear in the same-named column of
            /// tableNameForeign. A query is returned only for the field and file type pairs listed
            /// below; every other pair gets an empty string.
            /// </summary>
            string GetSqlQueryOrphanedForeignKeys(string foreignKeyFieldName, MDFiles fileType, string tableNameThis, string tableNameForeign)
            {
                string queryText = string.Empty;
                // Example: ComponentID, MCR, MCRTEMP and CPTTemp give "Select RowNum from MCRTEMP
                // where ComponentID not in ( Select ComponentID from CPTTemp)" followed by a
                // newline, and that trailing newline lets the RMR cases append a further condition
                // on its own line.
                string queryTextDefault =
"Select RowNum" + Environment.NewLine
+ "from " + tableNameThis + Environment.NewLine
+ "where " + foreignKeyFieldName + " not in ( Select " + foreignKeyFieldName + " from " + tableNameForeign + ")" + Environment.NewLine;
                // Matching on the upper-cased name makes the field name case-insensitive; names
                // with no case here fall through and leave queryText empty.
                switch (foreignKeyFieldName.ToUpper())
                {
                    case "COMPONENTID":
                        switch (fileType)
                        {
                            case MDFiles.MCR:
                            case MDFiles.MPC:
                            case MDFiles.CCR:
                                queryText = queryTextDefault;
                                break;
                            case MDFiles.RMR:
                                /*special handling for the RMR_ID field, we also have to specify IDType='C' in the where clause*/
                                queryText = queryTextDefault.Replace("where " + foreignKeyFieldName, "where Right(RMR_ID,8)");
                                // The Replace always finds its target because the default text was
                                // built from the same foreignKeyFieldName; the result reads "where
                                // Right(RMR_ID,8) not in (...)" with "and IDType='C'" on the next
                                // line, so only rows of that ID type are tested.
                                queryText = queryText + "and IDType='C'";
                                break;
                            default:
                                break;
                        }

                        break;

                    case "CONTAINERID":
                        switch (fileType)
                        {
                            case MDFiles.CQT:
                            case MDFiles.SNR:
                            case MDFiles.PLR:
                            case MDFiles.ICR:
                            case MDFiles.PAR:
                            case MDFiles.CRC:
                            case MDFiles.IMR:
                                queryText = queryTextDefault;
                                break;
                            default:
                                break;
                        }

                        break;

                    case "CQTDBID":
                        switch (fileType)
                        {
                            case MDFiles.PQT:
                            case MDFiles.PDR:
                            case MDFiles.SFR:
                            case MDFiles.PBC:
                                queryText = queryTextDefault;
                                break;
                            default:
                                break;
                        }

                        break;

                    case "MAILPIECEUNITID":
                        switch (fileType)
                        {
                            case MDFiles.MCR:
                            case MDFiles.CQT:
                            case MDFiles.SNR:
                            case MDFiles.PAR:
                            case MDFiles.MPC:
                                queryText = queryTextDefault;
                                break;
                            default:
                                break;
                        }

                        break;

                    case "PACKAGEID":
                        switch (fileType)
                        {
                            case MDFiles.PDR:
                            case MDFiles.PBC:
                                queryText = queryTextDefault;
                                break;
                            default:
                                break;
                        }

                        break;

                    case "PIECEID":
                        switch (fileType)
                        {
                            case MDFiles.SFR:
                            case MDFiles.EPD:
                            case MDFiles.SFB:
                            case MDFiles.RMB:
                                queryText = queryTextDefault;
                                break;
                            case MDFiles.RMR:
                                /*special handling for the RMR_ID field.
                                 * We also have to specify IDType='P' in the where clause, otherwise we can't tell the difference between the id types*/
                                queryText = queryTextDefault.Replace("where " + foreignKeyFieldName, "where RMR_ID");
                                // Here RMR_ID is compared whole rather than by its rightmost
                                // characters, and only rows with IDType 'P' are tested.
                                queryText = queryText + "and IDType='P'";
                                break;
                            default:
                                break;
                        }


                        break;

                    case "SEGMENTID":
                        switch (fileType)
                        {
                            case MDFiles.MPU:
                            case MDFiles.MCR:
                            case MDFiles.CSM:
                            case MDFiles.WSR:
                            case MDFiles.OCI:
                            case MDFiles.MPC:
                            case MDFiles.CHR:
                                queryText = queryTextDefault;
                                break;
                            default:
                                break;
                        }
                        break;

                    // RMS_ID is checked only for RMR rows, using the unmodified default query.
                    case "RMS_ID":
                        switch (fileType)
                        {
                            case MDFiles.RMR:
                                queryText = queryTextDefault;
                                break;
                            default:
                                break;
                        }

                        break;

                    case "PBCUNIQUEID":
                        switch (fileType)
                        {
                            case MDFiles.RMR:
                                /*special handling for the RMR_ID field, we also have to specify IDType='B' in the where clause*/
                                queryText = queryTextDefault.Replace("where " + foreignKeyFieldName, "where Right(RMR_ID,9)");
                                // Same pattern as the ComponentID case, but the rightmost nine
                                // characters of RMR_ID are compared and the row filter is IDType
                                // 'B'.
                                queryText = queryText + "and IDType='B'";
                                break;
                            default:
                                break;
                        }

                        break;


                }
                return queryText;
            }


            /// <summary>
            /// Builds the query for a foreign key that points at a differently named column,
            /// possibly in the same table. When isRequired is false, rows whose foreign key is
            /// empty or NULL are left out so a blank optional reference is not reported; when true,
            /// those rows go straight to the NOT IN test.
            /// </summary>
            string GetSqlQueryOrphanedForeignKeys(string foreignKeyFieldName, string primaryKeyFieldName, MDFiles fileType, string tableNameThis, string tableNameForeign, bool isRequired)
            {
                string queryText = string.Empty;
                // Example: ParentContainerID, ContainerID, CSM, CSMTEMP, CSMTemp, false give
                // "Select RowNum from CSMTEMP where ParentContainerID != '' AND ParentContainerID
                // IS NOT NULL AND ParentContainerID not in ( Select ContainerID from CSMTemp)".
                string queryTextDefault =
"Select RowNum" + Environment.NewLine
+ "from " + tableNameThis + Environment.NewLine
+ "where " + (isRequired ? "" : foreignKeyFieldName + " != '' AND " + foreignKeyFieldName + " IS NOT NULL AND " )
+ foreignKeyFieldName + " not in ( Select " + primaryKeyFieldName + " from " + tableNameForeign + ")" + Environment.NewLine;
                // Dispatches on the referenced key name, not the foreign key name; only
                // ContainerID with a CSM file yields a query, so every other combination returns
                // an empty string and the caller runs nothing.
                switch (primaryKeyFieldName.ToUpper())
                {
                    case "CONTAINERID":
                        switch (fileType)
                        {
                            case MDFiles.CSM:
                                queryText = queryTextDefault;
                                break;

                            default:
                                break;
                        }
                        break;

                    default:
                        break;
                }
                return queryText;
            }



            /// <summary>
            /// Checks with an SQL query if any of the primary keys of the table are duplicates.
            /// For example, PDRTemp.PieceID must be unique
            /// </summary>
            bool StoreValFieldDataDuplicatePrimaryKeys()
            {
                /*Variables*/
                bool success = true;
                DateTime tStart = DateTime.Now;
                SqlCommand sqlCommand = new SqlCommand();
                SqlConnection sqlConnection = new SqlConnection(_context.ConnStrInUse);
                try
                {
                    sqlConnection.Open();
                    // Passes the temp table and its file type; the query text is empty when the
                    // file type has no key defined in GetSqlQueryDuplicatePrimaryKeys.
                    string queryText = GetSqlQueryDuplicatePrimaryKeys(_context.Table.TableNameTemp, _context.Table.TableNameType);
                    if (!string.IsNullOrEmpty(queryText))
                    {
                        sqlCommand.CommandText = queryText;
                        sqlCommand.Connection = sqlConnection;
                        // Zero means no time limit for the windowed grouping over the whole table.
                        sqlCommand.CommandTimeout = 0;

                        string groupItemPrev = string.Empty;
                        using (IDataReader dataReader = sqlCommand.ExecuteReader())
                        {
                            MDPrimaryKeyValueMinMax rowNum = new MDPrimaryKeyValueMinMax();
                            List<MailDatForeignKeys> lstForeignValidationData = new List<MailDatForeignKeys>();
                            while (dataReader.Read())
                            {
                                // Each result row describes one run of consecutive RowNum values
                                // sharing a duplicated key, so the range can span several rows.
                                rowNum.valueMin = (int)dataReader["RowNumMin"];
                                rowNum.valueMax = (int)dataReader["RowNumMax"];
                                string groupItem = (string)dataReader["PrimaryKey"];
                                // Collects, carving out where needed, the map entries that cover
                                // this run; each one is then flagged.
                                GetForeignValidationFieldData(lstForeignValidationData, rowNum);
                                foreach (MailDatForeignKeys foreignValuesPointer in lstForeignValidationData)
                                {
                                    // The flag lands on the entries returned for this run,
                                    // including any newly split ones, so neighbouring rows outside
                                    // the run keep their own value.
                                    foreignValuesPointer.PrimaryKeyNotUnique = true;
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    success = false;
                    _mdComplianceValidator.StoreValidationMsg(MDImportErrorLevels.Failure, 1, _context.Table.TableNameFinal, "", "",
                     MDImportErrorNumbers.GeneralHandledError, "StoreValFieldDataDuplicatePrimaryKeys Errors occurred. " + ex.GetExceptionMessage());
                }
                finally
                {
                    sqlConnection.Close();
                    sqlConnection.Dispose();
                    sqlCommand.Dispose();
                }
                return success;
            }


            /// <summary>
            /// Get the SQL for Primary Keys.
            /// </summary>
            string GetSqlQueryDuplicatePrimaryKeys(string tableName, MDFiles fileType)
            {
                /*Variables*/
                string queryText = string.Empty;
                // fieldList joins the key columns with SQL + into one PrimaryKey value that is
                // also used for partitioning, while queryText lists the same columns with commas
                // for GROUP BY; each case sets both to the same columns in the same order.
                string fieldList = string.Empty;
                string queryText1 = string.Empty;

                // File types with no case here leave both strings empty, and the method then
                // returns an empty query so no duplicate check runs.
                switch (fileType)
                {
                    case MDFiles.RMS:
                        fieldList = "RMS_ID";
                        queryText = "RMS_ID";
                        break;
                    case MDFiles.CCR:
                        fieldList = "ComponentID+Characteristic";
                        queryText = "ComponentID,Characteristic";
                        break;
                    case MDFiles.CPT:
                        fieldList = "ComponentID";
                        queryText = "ComponentID";
                        break;
                    case MDFiles.CQT:
                        fieldList = "CQTDBID";
                        queryText = "CQTDBID";
                        break;
                    case MDFiles.CSM:
                    case MDFiles.CRC:
                        fieldList = "ContainerID";
                        queryText = "ContainerID";
                        break;
                    case MDFiles.IMR:
                        fieldList = "IMRUniqueID";
                        queryText = "IMRUniqueID";
                        break;
                    case MDFiles.MPA:
                        fieldList = "MPAUniqueSeqGroupID";
                        queryText = "MPAUniqueSeqGroupID";
                        break;
                    case MDFiles.MPU:
                        fieldList = "SegmentID+MailPieceUnitID";
                        queryText = "SegmentID,MailPieceUnitID";
                        break;
                    case MDFiles.OCI:
                        fieldList = "SegmentID+PalletCageID+TraySackID";
                        queryText = "SegmentID,PalletCageID,TraySackID";
                        break;
                    case MDFiles.MPC:
                        fieldList = "SegmentID+MailPieceUnitID+ComponentID+SequenceNo";
                        queryText = "SegmentID,MailPieceUnitID,ComponentID,SequenceNo";
                        break;
                    case MDFiles.PBC:
                        fieldList = "PBCUniqueID";
                        queryText = "PBCUniqueID";
                        break;
                    case MDFiles.PDR:
                    case MDFiles.EPD:
                    case MDFiles.SFB:
                        fieldList = "PieceID";
                        queryText = "PieceID";
                        break;
                    case MDFiles.PLR:
                        fieldList = "ContainerID+PackageID";
                        queryText = "ContainerID,PackageID";
                        break;

                    case MDFiles.PQT:
                        fieldList = "CQTDBID+PackageID";
                        queryText = "CQTDBID,PackageID";
                        break;

                    case MDFiles.RMR:
                        fieldList = "RMR_ID+IDType+ContentType";
                        queryText = "RMR_ID,IDType,ContentType";
                        break;

                    case MDFiles.SEG:
                        fieldList = "SegmentID";
                        queryText = "SegmentID";
                        break;

                    case MDFiles.SFR:
                        fieldList = "CQTDBID+PieceID+ServiceType";
                        queryText = "CQTDBID,PieceID,ServiceType";
                        break;
                    case MDFiles.SNR:
                        fieldList = "MailPieceUnitID+ContainerID+PackageID+SeedNameID+VersionKeyCode";
                        queryText = "MailPieceUnitID,ContainerID,PackageID,SeedNameID,VersionKeyCode";
                        break;

                    case MDFiles.WSR:
                        fieldList = "SegmentID+PackageZipCode+PackageCarrierRoute";
                        queryText = "SegmentID,PackageZipCode,PackageCarrierRoute";
                        break;
                }
                /*The query below returns duplicate primary keys. Each duplicate primary key may have more than one row.*/
                if (!string.IsNullOrEmpty(queryText))
                {
                    // The inner query yields one row per RowNum with its key and two ranks within
                    // that key: PartitionRowNumHigh counts from the highest RowNum,
                    // PartitionRowNumLow from the lowest. RowNum plus the descending rank stays
                    // constant across consecutive RowNums of one key, so the outer GROUP BY merges
                    // them into runs. Example: key A on rows 5, 6, 7 gets high ranks 3, 2, 1, sums
                    // 8, 8, 8, one run 5 to 7 kept because 3 > 1. Key B on rows 3 and 9 forms runs
                    // {3} (high 2) and {9} (high 1, low 2), both kept; a key on one row has 1 and
                    // 1 and is dropped.
                    queryText1 = "Select Min(RowNumMin) as RowNumMin, Max(RowNumMax) as RowNumMax, IT.PrimaryKey" + Environment.NewLine
   + " from " + Environment.NewLine
   + " ( select " + fieldList + " as PrimaryKey, Min(RowNum) as RowNumMin, Max(RowNum) as RowNumMax" + Environment.NewLine
+ ",(row_number() over (Partition By " + fieldList + " order by RowNum desc)) as PartitionRowNumHigh" + Environment.NewLine
+ ",(row_number() over (Partition By " + fieldList + " order by RowNum asc)) as PartitionRowNumLow" + Environment.NewLine
   + " from " + tableName + Environment.NewLine
   + " group by " + queryText + ", RowNum" + Environment.NewLine//Will Group by duplicate rows AND Dup key fields. Second grouping below is only dup fields. Don't need to group by duplicate rows both times.
   + " ) as IT" + Environment.NewLine
    + " group by (IT.RowNumMin + IT.PartitionRowNumHigh), IT.PrimaryKey" + Environment.NewLine
     + " having (Max(PartitionRowNumHigh) > 1 /*Multiple rows in the partition means dupes exist.*/ " + Environment.NewLine
     + " or Max(PartitionRowNumHigh) != Max(PartitionRowNumLow) /*lowest and highest partition row numbers not matching means dupes exist. This catches the rows where partition row number is one.*/)" + Environment.NewLine
       + " order by PrimaryKey, RowNumMin";
                }
                // Empty unless fileType matched a case above.
                return queryText1;
            }

            /// <summary>
            /// Get the job ID and presentation category from the HDR table
            /// </summary>
            void GetHDRJobID()
            {
                // Fills _hdrJobID and _hdrPresentationCategory from one HDRTemp row whose
                // HistoryStatus is 'C'. If no such row exists both fields keep whatever values
                // they already had, and errors are logged rather than rethrown.
                SqlCommand sqlCommand = new SqlCommand();
                SqlConnection sqlConnection = new SqlConnection(_context.ConnStrInUse);
                try
                {
                    sqlConnection.Open();
                    sqlCommand.CommandText = "SELECT TOP 1 JobID,MDPresentationCategory FROM HDRTemp where [HistoryStatus]='C'";
                    sqlCommand.Connection = sqlConnection;
                    sqlCommand.CommandTimeout = 0;
                    using (IDataReader dataReader = sqlCommand.ExecuteReader())
                    {
                        /*only expect one row*/
                        if (dataReader.Read())
                        {
                            // Trailing spaces are trimmed from the job ID, and the presentation
                            // category is upper-cased.
                            _hdrJobID = dataReader["JobID"].ToString().TrimEnd();
                            _hdrPresentationCategory = dataReader["MDPresentationCategory"].ToString().ToUpper();
                        }
                    }
                }
                catch (Exception ex)
                {
                    _mdComplianceValidator.StoreValidationMsg(MDImportErrorLevels.Failure, 1, _context.Table.TableNameFinal, "", "",
                        MDImportErrorNumbers.GeneralHandledError, "GetHDRJobID Errors occurred. " + ex.GetExceptionMessage());
                }
                finally
                {
                    sqlConnection.Close();
                    sqlConnection.Dispose();
                    sqlCommand.Dispose();
                }
            }


            /// <summary>
            /// Appends the customs country code of each Country row to _countriesList without
            /// clearing it first; errors are logged as Failure messages and the method simply
            /// returns.
            /// </summary>
            void PopulateCountriesList()
            {
                /*Variables*/
                DbHelperInstance dataHelper = new DbHelperInstance();
                SqlCommand sqlCommand = new SqlCommand();
                // The connection string comes from the helper, given the current one and the
                // database name wbDB, so the Country table is read from that database.
                SqlConnection sqlConnection = new SqlConnection(dataHelper.GetConnectionStringDBName(_context.ConnStrInUse, "wbDB"));
                try
                {
                    sqlConnection.Open();
                    // Rows whose CountryID is zero or below are left out.
                    sqlCommand.CommandText = "SELECT CustomsCountryCode FROM Country WHERE CountryID > 0";
                    sqlCommand.Connection = sqlConnection;
                    sqlCommand.CommandTimeout = 0;
                    using (IDataReader dataReader = sqlCommand.ExecuteReader())
                    {
                        while (dataReader.Read())
                        {
                            _countriesList.Add(Convert.ToString(dataReader["CustomsCountryCode"]));
                        }
                    }
                }
                catch (Exception ex)
                {
                    _mdComplianceValidator.StoreValidationMsg(MDImportErrorLevels.Failure, 1, _context.Table.TableNameFinal, "", "",
                        MDImportErrorNumbers.GeneralHandledError, "PopulateCountriesList Errors occurred. " + ex.GetExceptionMessage());
                }
                finally
                {
                    sqlConnection.Close();
                    sqlConnection.Dispose();
                    sqlCommand.Dispose();
                }
            }

            /// <summary>
            /// get all the incuded in other document codes from the csm table in this job
            /// </summary>
            void GetCSMCoPalRelatedCodes()
            {
                try
                {
                    // The set is loaded only on the first call; later calls reuse it without
                    // querying again.
                    if (_csmCoPalCodes == null)
                    {
                        // Because the set is assigned before the query runs, a read that fails
                        // partway leaves a partly filled or empty set that later calls also reuse.
                        _csmCoPalCodes = new HashSet<string>();
                        using (SqlConnection sqlConnection = new SqlConnection(_context.ConnStrInUse))
                        {
                            sqlConnection.Open();
                            using (SqlCommand sqlCommand = new SqlCommand())
                            {
                                sqlCommand.CommandText = "SELECT distinct IncludedInOtherDocument FROM CSMTemp";
                                sqlCommand.Connection = sqlConnection;
                                // The query is allowed 60 seconds before the command times out.
                                sqlCommand.CommandTimeout = 60;
                                using (IDataReader dataReader = sqlCommand.ExecuteReader())
                                {
                                    while (dataReader.Read())
                                    {
                                        // Codes are upper-cased, so membership tests against the
                                        // set ignore case as long as the tested values are
                                        // upper-cased too.
                                        _csmCoPalCodes.Add(dataReader["IncludedInOtherDocument"].ToString().ToUpper());
                                    }
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    _mdComplianceValidator.StoreValidationMsg(MDImportErrorLevels.Failure, 1, _context.Table.TableNameFinal, "", "",
                     MDImportErrorNumbers.GeneralHandledError, "GetCSMCoPalRelatedCodes Errors occurred. " + ex.GetExceptionMessage());
                }
            }

            /// <summary>
            /// get all the characteristic type and code pairs from the ccr table for a component
            /// </summary>
            void GetCCRTypeCodePairs(HashSet<string> ccrTypeCodePairs, string componentID)
            {
                // Adds to the caller's set without clearing it, so pairs gathered for earlier
                // components stay in it.
                try
                {
                    using (SqlConnection sqlConnection = new SqlConnection(_context.ConnStrInUse))
                    {
                        sqlConnection.Open();
                        using (SqlCommand sqlCommand = new SqlCommand())
                        {
                            // The component ID goes in as an NChar parameter instead of being
                            // spliced into the SQL text.
                            sqlCommand.Parameters.Add("@componentID", SqlDbType.NChar).Value = componentID;
                            sqlCommand.CommandText = "SELECT distinct CharacteristicType, Characteristic FROM CCRTemp where ComponentID = @componentID";
                            sqlCommand.Connection = sqlConnection;
                            sqlCommand.CommandTimeout = 60;
                            using (IDataReader dataReader = sqlCommand.ExecuteReader())
                            {
                                while (dataReader.Read())
                                {
                                    // Each pair is stored as the upper-cased type, a hyphen and
                                    // the upper-cased characteristic; for example type "e" with
                                    // characteristic "x1" becomes "E-X1".
                                    ccrTypeCodePairs.Add(dataReader["CharacteristicType"].ToString().ToUpper() + "-" + dataReader["Characteristic"].ToString().ToUpper());
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    _mdComplianceValidator.StoreValidationMsg(MDImportErrorLevels.Failure, 1, _context.Table.TableNameFinal, "", "",
                     MDImportErrorNumbers.GeneralHandledError, "GetCCRTypeCodePairs Errors occurred. " + ex.GetExceptionMessage());
                }
            }


            /// <summary>
            /// how many piece detail files are there in the job?
            /// </summary>
            int GetNumberOfPieceDetailFilesThatExistInJob()
            {
                // Each probe below adds 1 when its table holds at least one row, so the result
                // ranges from 0 to 2.
                int retVal = 0;
                try
                {
                    DbHelperInstance dataHelper = new DbHelperInstance(_context.ConnStrInUse, string.Empty);
                    try
                    {
                        /*pbc temp*/
                        string sqlCountQuery = "if exists(Select top(1) JobID from PBCTEMP) Select 1 else select 0";

                        // A probe that throws, for example because the table does not exist, is
                        // ignored and adds nothing; PBCTEMP with rows and no PDRTEMP table gives
                        // 1.
                        retVal += dataHelper.GetScalarTableValue<int>(sqlCountQuery);
                    }
                    catch
                    {

                    }
                    try
                    {
                        /*pdr temp*/
                        string sqlCountQuery = "if exists(Select top(1) JobID from PDRTEMP) Select 1 else select 0";

                        // Same probe for PDRTEMP; its result is added independently of the PBCTEMP
                        // probe.
                        retVal += dataHelper.GetScalarTableValue<int>(sqlCountQuery);
                    }
                    catch
                    {

                    }
                    dataHelper = null;
                }
                catch (Exception ex)
                {
                    _mdComplianceValidator.StoreValidationMsg(MDImportErrorLevels.Failure, 1, _context.Table.TableNameFinal, "", "",
                     MDImportErrorNumbers.GeneralHandledError, "GetNumberOfPieceDetailFilesThatExistInJob Errors occurred. " + ex.GetExceptionMessage());
                }

                return retVal;
            }


            /// <summary>
            /// Selects the validation data for one row into _mdForeignValidationData. An entry
            /// keyed by exactly this row wins, then the last entry whose range contains the row,
            /// and otherwise _mdForeignValidationDataBlank. Single-row entries created by
            /// GetForeignValidationFieldData are therefore found before the wider range they were
            /// split from.
            /// </summary>
            void SetExternalValidationFieldData(int rowNum)
            {
                bool ValidationDataLocated = false;
                MailDatForeignKeys queryData = null;
                MDPrimaryKeyValueMinMax key = new MDPrimaryKeyValueMinMax(rowNum, rowNum);
                _mdForeignValidationDataMap.TryGetValue(key, out queryData);
                if (queryData != null) // there's a data value match
                {
                    _mdForeignValidationData = queryData;
                    ValidationDataLocated = true;
                }
                else // look for a range match
                {
                    // LastOrDefault follows the map's enumeration order, so with overlapping
                    // ranges the entry enumerated last is used; a miss yields a default pair whose
                    // Value is null.
                    var query = _mdForeignValidationDataMap.LastOrDefault(t => rowNum >= t.Key.valueMin && rowNum <= t.Key.valueMax);
                    if (query.Value != null)
                    {
                        _mdForeignValidationData = query.Value;
                        ValidationDataLocated = true;
                    }
                }
                // Falls back to the shared blank entry when no key or range covers the row.
                if (!ValidationDataLocated)
                {
                    _mdForeignValidationData = _mdForeignValidationDataBlank;
                }
            }

            /// <summary>
            /// Gets the foreign validation field data for a range of rows, splitting off a new entry when the range lies inside a larger interval.
            /// </summary>
            bool GetForeignValidationFieldData(List<MailDatForeignKeys> foreignValuesList, MDPrimaryKeyValueMinMax rowNums)
            {
                // split starts true and becomes the return value: false means existing entries
                // were returned as they are, true means an entry for part of the range was created
                // or reused.
                bool split = true;
                // splitMax marks the end of the part of the range that one interval can cover; it
                // shrinks only when that interval ends before the requested maximum.
                int splitMax = rowNums.valueMax;
                MailDatForeignKeys queryData = null;
                foreignValuesList.Clear();
                // An entry keyed by exactly this range is returned as it is, with no splitting.
                _mdForeignValidationDataMap.TryGetValue(rowNums, out queryData);
                if (queryData != null)
                {
                    foreignValuesList.Add(queryData);
                    split = false;
                }
                else
                {
                    // Otherwise the first entry, in enumeration order, whose range contains the
                    // requested start row is taken.
                    var query = _mdForeignValidationDataMap.FirstOrDefault(t => rowNums.valueMin >= t.Key.valueMin && rowNums.valueMin <= t.Key.valueMax);
                    if (query.Value != null)    // we found an interval containing values
                    {
                        // If that interval reaches before the requested start or past the
                        // requested end, its data is split off instead of being shared with rows
                        // outside the request.
                        if ((query.Key.valueMin < rowNums.valueMin) || (query.Key.valueMax > rowNums.valueMax))
                        {
                            queryData = query.Value;
                            // Example: entry 10 to 20 with request 18 to 25 gives splitMax 20; the
                            // same entry with request 15 to 15 gives 15.
                            splitMax = Math.Min(rowNums.valueMax, query.Key.valueMax);
                            split = true;
                        }
                        else // the entire interval fits within the range we are asking for
                        {
                            // Reached only when the containing interval starts exactly at the
                            // requested start and ends within the request; every entry starting
                            // inside the request is then returned whole, even one that runs past
                            // the requested end.
                            foreach (var item in _mdForeignValidationDataMap)
                            {
                                if (item.Key.valueMin >=  rowNums.valueMin && item.Key.valueMin <= rowNums.valueMax)
                                {
                                    foreignValuesList.Add(item.Value);
                                    split = false;
                                }
                            }
                        }
                    }
                }
                if (split)
                {
                    // The copy is stored under the requested rows that lie inside the interval,
                    // and a later call with the same range finds it again. Rows past the
                    // interval's end are looked up again on their own.
                    MailDatForeignKeys copy;
                    // The new key runs from the requested start through splitMax, for example 18
                    // to 20 when entry 10 to 20 meets request 18 to 25.
                    MDPrimaryKeyValueMinMax newKey = new MDPrimaryKeyValueMinMax(rowNums.valueMin, splitMax);
                    if (!_mdForeignValidationDataMap.TryGetValue(newKey, out copy))
                    {
                        // The new entry is built from the containing interval's data and stored
                        // next to that interval, which stays in the map under its original key.
                        copy = new MailDatForeignKeys(queryData);
                        _mdForeignValidationDataMap[newKey] = copy;
                    }
                    //insert new entries
                    foreignValuesList.Add(copy);
                    // Continuing the example, rows 21 to 25 are resolved by a recursive call; with
                    // an entry 21 to 30 that call stores a second new entry 21 to 25, and both are
                    // returned together.
                    if (splitMax < rowNums.valueMax)
                    {
                        List<MailDatForeignKeys> rest = new List<MailDatForeignKeys>();
                        GetForeignValidationFieldData(rest, new MDPrimaryKeyValueMinMax(splitMax + 1, rowNums.valueMax));
                        foreignValuesList.AddRange(rest);
                    }
                }
                // Callers here ignore the result and use only the filled list.
                return split;
            }


            /// <summary>
            /// PrepareValidationCriteria() - Get the validation data from the MDValidationItem object list.
            /// </summary>
            bool PrepareValidationCriteria()
            {
                /*Variables*/
                bool success = true;
                DateTime tStart = DateTime.Now;
                // PDR is the default piece detail type, kept if the PBCTEMP probe fails or finds
                // no rows.
                _PieceDetailFileType = MDFiles.PDR;
                try
                {
                    DbHelperInstance dataHelper = new DbHelperInstance(_context.ConnStrInUse, string.Empty);
                    try
                    {
                        /*pbc temp*/
                        string sqlCountQuery = "if exists(Select top(1) JobID from PBCTEMP) Select 1 else select 0";

                        // The probe returns 1 when PBCTEMP has at least one row, which selects
                        // PBC.
                        bool tableExists = dataHelper.GetScalarTableValue<int>(sqlCountQuery) > 0;
                        _PieceDetailFileType = tableExists ? MDFiles.PBC : MDFiles.PDR;
                    }
                    catch
                    {

                    }
                    dataHelper = null;
                    // Stores 0, 1 or 2 depending on how many of PBCTEMP and PDRTEMP hold rows.
                    _numPieceDetailFilesThatExistInJob = GetNumberOfPieceDetailFilesThatExistInJob();
                }
                catch
                {

                }
                try
                {
                    /*prep for validation ie. remove unnecessary rows, count rows, get other file info ahead of time*/
                    bool successThis = true;
                    string sqlWhereClause = string.Empty;
                    // Preparation runs before the row count; an exception from any of these steps
                    // skips every check and is logged by the catch below.
                    DeleteUnusedComplianceValidationFieldsFromCollection(_context.ConnStrInUse, _context.Table.TableNameTemp, _context.ComplianceValidationDataList);
                    GetHDRJobID();
                    IsCoMail();
                    // Counts the temp table rows that satisfy the table's validation WHERE clause.
                    _totalRowsToProcess = MailDatTableImportBase.GetNumRecords(_context.ConnStrInUse, _context.Table.TableNameTemp, _context.Table.SqlValidationWhereClause);

                    // With no rows to process no check runs, and the method returns true unless
                    // processing was cancelled.
                    if (_totalRowsToProcess > 0)
                    {
                        /*Get the unique foreign keys to pass to SQL to determine if records do not exist, so compliance exceptions can be thrown.*/
                        if (!_context.WorkerProcessingCanceled())
                        {
                            // Each group tests for cancellation first, so a cancel skips the
                            // remaining groups but not a group already started.
                            successThis &= StoreExternalValFieldDataSEG();
                        }
                        if (!_context.WorkerProcessingCanceled())
                        {
                            // &= on bools evaluates both sides, so every check runs even after an
                            // earlier one has failed; successThis only records whether any of them
                            // failed.
                            successThis &= StoreExternalValFieldDataOrphanedForeignKeys("CPTTemp", "ComponentID");
                            successThis &= StoreExternalValFieldDataOrphanedForeignKeys("CQTTemp", "CQTDBID");
                        }
                        if (!_context.WorkerProcessingCanceled())
                        {
                            successThis &= StoreExternalValFieldDataOrphanedForeignKeys("CSMTemp", "ContainerID");
                            if (_context.Table.TableNameTemp == "CSMTEMP")//only process the csm table with the internal orphaned foreign key test
                            {
                                // ParentContainerID is passed as not required, so blank parent IDs
                                // are not reported as orphans.
                                successThis &= StoreInternalValFieldDataOrphanedForeignKeys("CSMTemp", "ParentContainerID", "ContainerID", false);
                            }
                            successThis &= StoreExternalValFieldDataOrphanedForeignKeys("MPUTemp", "MailPieceUnitID");
                        }
                        if (!_context.WorkerProcessingCanceled())
                        {
                            successThis &= StoreExternalValFieldDataOrphanedForeignKeys("PDRTemp", "PieceID");
                        }
                        if (!_context.WorkerProcessingCanceled())
                        {
                            successThis &= StoreExternalValFieldDataOrphanedForeignKeys("PQTTemp", "PackageID");
                            successThis &= StoreExternalValFieldDataOrphanedForeignKeys("SEGTemp", "SegmentID");
                        }
                        if (!_context.WorkerProcessingCanceled())
                        {
                            successThis &= StoreExternalValFieldDataOrphanedForeignKeys("RMSTemp", "RMS_ID");
                            successThis &= StoreExternalValFieldDataOrphanedForeignKeys("PBCTemp", "PBCUniqueID");
                        }
                        if (!_context.WorkerProcessingCanceled())
                        {
                            // Duplicate keys are marked last, after the foreign key checks have
                            // split the map for their rows.
                            successThis &= StoreValFieldDataDuplicatePrimaryKeys();
                        }
                        // One summary Failure is added on top of any messages the failed checks
                        // stored themselves.
                        if (!successThis)
                        {
                            _mdComplianceValidator.StoreValidationMsg(MDImportErrorLevels.Failure, 1, _context.Table.TableNameFinal, "", "",
                             MDImportErrorNumbers.GeneralHandledError, "Failed compliance validation");
                            success = false;
                        }
                    }
                }
                catch (Exception ex)
                {
                    _mdComplianceValidator.StoreValidationMsg(MDImportErrorLevels.Failure, 1, _context.Table.TableNameFinal, "", "PrepareValidationCriteria",
                        MDImportErrorNumbers.GeneralHandledError, ex.GetExceptionMessage());
                    success = false;
                }
                // A cancel at any point makes the result false, even if every check that ran
                // passed.
                if (_context.WorkerProcessingCanceled())
                    success = false;
                // The elapsed time since tStart is logged whether or not preparation succeeded.
                _context.LogMessageInfo("PrepareValidationCriteria " + _context.Table.TableNameFinal + ". " + TimeHelpers.DurationInSecondsNowMsg(tStart), tStart);
                return success;
            }
        }
    }
}
