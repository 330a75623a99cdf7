/*
 * Validates the rows of one staging table, and fills in the reference data that the compliance
 * checks compare against. ValidateRows reads the table in RowNum windows over a single connection.
 * For each row it records the row number in _rowNum and counts it in _totalRowsProcessed. It then
 * runs every ComplianceValidationData item that matches the current Mail.dat version through
 * _mdComplianceValidator.ValidateRowField. The other methods query sibling tables whose names end
 * in "Temp" (MPU, CQT, PQT, CSM, SEG, MCR, CPT). They either write the results into the
 * RefFld/RefFldName members of a ComplianceValidationData item, or load lookup sets and maps into
 * class fields once, guarded by a null check. Database errors are not thrown to the caller: they
 * are recorded through StoreValidationMsg or discarded, so validation keeps going.
 */
#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using daltebex.CommonX.Enumerations;
using daltebex.DABOEF.Helpers;
using daltebex.DABOX.MailDatCore;
using daltebex.Helpers.Data;
using daltebex.Helpers.Misc;

#endregion

namespace daltebex.DABOEF
{
    public partial class MDImportManager
    {
        // ------------------------------------------------------------------------------
        internal partial class ThreadValidateMDData
        {
            // --------------------------------------------------------------------------
            #region | Validate Table Rows |

            /// <summary>
            ///     Validate data rows in database staging table.
            ///     Looks for problems.  Compiles a list of tests to perform
            ///     for each row and then loops through the rows in the database.
            /// </summary>
            private bool ValidateRows()
            {
                // The result starts as true and becomes false only if an exception escapes the
                // window loop or a cancel request is seen after it ends.
                bool success = true;
                // Captured before any database work so the closing log line reports the full
                // elapsed time of this pass, including the Min/Max query.
                DateTime originalStart = DateTime.Now;

                try
                {
                    // Ends the do/while loop, both for a user cancel and when the next RowNum
                    // window would start past the highest RowNum.
                    bool processingCanceled = false;
                    // Holds the current field's value as text; it is overwritten for every
                    // compliance item, so it never carries over between fields.
                    string fldValue = string.Empty;
                    StringBuilder strSql = new StringBuilder(256);

                    // Both bounds default to 1 and are replaced by the Min/Max query below.
                    int rowNumLowBound = 1;
                    int rowNumHighBound = 1;
                    // Window size: each SELECT reads at most this many RowNum values, so one
                    // reader never has to cover the whole table at once.
                    int rowNumInterval = 500000;


                    // One helper instance serves every ValidateRowField call in this pass and uses
                    // the same connection string as the readers here.
                    DbHelperInstance dbHelper = new DbHelperInstance(_context.ConnStrInUse, string.Empty);
                    // Reset so the count covers only this call; it is incremented once per row
                    // read, across all windows.
                    _totalRowsProcessed = 0;

                    // Get low and high bounds of the RowNum field.
                    // These can be used to partition the database table into chunks.
                    using (var conn = new SqlConnection(_context.ConnStrInUse))
                    {
                        conn.Open();

                        using (var sqlCommand = new SqlCommand())
                        {
                            sqlCommand.Connection = conn;

                            // Set a time-out of 0 (no time-out) because the command may take minutes to complete
                            // if the maildat file is large.
                            sqlCommand.CommandTimeout = 0;

                            // Aggregate query that returns a single row, holding the lowest and
                            // highest RowNum in the staging table.
                            sqlCommand.CommandText =
                                "Select Min(RowNum) as RowNumLow, Max(RowNum) as RowNumHigh from " +
                                _context.Table.TableNameTemp;

                            using (var rdr = sqlCommand.ExecuteReader())
                            {
                                while (rdr.Read())
                                {
                                    rowNumLowBound = (int) rdr["RowNumLow"];
                                    rowNumHighBound = (int) rdr["RowNumHigh"];
                                    break; // stop after reading first row. expecting and only wanting 1 row
                                }
                            }


                            // The first window starts at the lowest RowNum but ends at
                            // rowNumInterval itself, not at low plus interval. With RowNum
                            // 1..1,200,000 the windows are 1–500000, 500001–1000000 and
                            // 1000001–1500000.
                            int rowNumThresholdLow = rowNumLowBound;
                            int rowNumThresholdHigh = rowNumInterval;

                            do
                            {
                                // Produces text such as " (RowNum between 1 and 500000) ", with
                                // the spaces the two branches below depend on.
                                string rowNumSqlFilter = " (RowNum between " + rowNumThresholdLow + " and " +
                                                         rowNumThresholdHigh + ") ";

                                // The builder is reused across windows, so it is emptied before
                                // each query is built.
                                strSql.Remove(0, strSql.Length); //clear initial state
                                strSql.Append("Select * FROM " + _context.Table.TableNameTemp);

                                // A table-specific filter is kept only if it contains the word
                                // "Where" in any case. For example, "where MailClass <> ''"
                                // becomes "Select * FROM X where MailClass <> '' and  (RowNum
                                // between …) ".
                                if (_context.Table.SqlValidationWhereClause.IndexOf("Where",
                                        StringComparison.OrdinalIgnoreCase) > -1)
                                {
                                    strSql.Append(" " + _context.Table.SqlValidationWhereClause + " and " +
                                                  rowNumSqlFilter);
                                }
                                else
                                {
                                    // Any validation clause without "Where" is dropped entirely,
                                    // and only the RowNum window filters the rows.
                                    strSql.Append(" where" + rowNumSqlFilter);
                                }

                                // Rows come back in RowNum order, so _rowNum rises steadily within
                                // a window, and across windows as well.
                                strSql.Append(" order by RowNum");

                                // The same SqlCommand is reused for every window, so each chunk
                                // query keeps the zero (unlimited) timeout set above.
                                sqlCommand.CommandText = strSql.ToString();
                                using (var rdr = sqlCommand.ExecuteReader())
                                {
                                    // An empty window (a gap in RowNum, or every row excluded by
                                    // the validation clause) is skipped, and the loop moves
                                    // straight on to the next window.
                                    if (rdr.HasRows)
                                    {
                                        while (rdr.Read())
                                        {
                                            // Check for user Cancel request.
                                            if (_context.WorkerProcessingCanceled())
                                            {
                                                // Breaks out of the row loop only. Control then
                                                // falls through to the window advance and the cancel
                                                // check, which end the do/while loop.
                                                processingCanceled = true;
                                                break;
                                            }

                                            // PERFORMANCE VARIABLE
                                            _rowNum = (int) rdr["RowNum"];

                                            // Counts every row read, whether or not any compliance
                                            // item applies to it.
                                            _totalRowsProcessed++;

                                            // Set all the general validation properties (not field-specific)
                                            SetExternalValidationFieldData(_rowNum);


                                            // loop through all the ComplianceValidationDataList items for current table

                                            for (int i = 0; i < _context.ComplianceValidationDataList.Count; i++)
                                            {
                                                // Items are read by index from the shared context
                                                // list, so any changes made earlier by
                                                // DeleteUnusedComplianceValidationFieldsFromCollection
                                                // decide which fields are checked here.
                                                var cvData = _context.ComplianceValidationDataList[i];

                                                // Only items that belong to the current Mail.dat
                                                // version ID are checked against this row; the
                                                // others are skipped without any database work.
                                                if (cvData.ItemBelongsToMDVersionIDType((int) _context.MDVersionID))
                                                {
                                                    // A failure in one item is discarded and the loop
                                                    // continues with the next item. One bad field
                                                    // therefore never stops the row or the table.
                                                    try
                                                    {
                                                        // Called before the field value is read, so any
                                                        // reference values it sets on cvData are in place
                                                        // when the validator runs.
                                                        SetDependentReferences(rdr, ref cvData, _context.TableName);

                                                        // Indexing the reader by FieldName throws if the
                                                        // column is absent; that is caught just below. A
                                                        // DBNull value becomes an empty string through
                                                        // ToString.
                                                        fldValue = rdr[cvData.FieldName].ToString();
                                                        // Passes the row number and the context's
                                                        // auto-correct setting along with the value, so the
                                                        // validator can report or correct against this exact
                                                        // row.
                                                        _mdComplianceValidator.ValidateRowField(fldValue, cvData,
                                                            _rowNum, dbHelper, _context.AutoCorrectFieldData);
                                                    }
                                                    catch
                                                    {
                                                    }
                                                } // if cvData.ItemBelongsToMDVersionIDType()
                                            } // for
                                        } // while (rdr.Read())
                                    } // if (rdr.HasRows)
                                } // using SqlDataReader

                                // Moves to the next block of rowNumInterval values. After 1–500000
                                // the window becomes 500001–1000000.
                                rowNumThresholdLow = rowNumThresholdHigh + 1;
                                rowNumThresholdHigh += rowNumInterval;

                                // Stops once the next window would start above the highest RowNum.
                                // With a maximum of 1,200,000, the loop ends after the window
                                // 1000001–1500000.
                                if (rowNumThresholdLow > rowNumHighBound)
                                {
                                    processingCanceled = true;
                                    break;
                                }

                                // Check for user Cancel request.
                                if (_context.WorkerProcessingCanceled())
                                {
                                    // Also reached after a cancel inside the row loop, unless the
                                    // high-bound check above has already ended the loop.
                                    processingCanceled = true;
                                    break;
                                }
                            } while (processingCanceled == false);
                        } // using SqlCommand
                    } // using Conn
                }
                catch (Exception ex)
                {
                    // The exception text is recorded under the final table name as an
                    // unexpected-error message, and the method returns false instead of
                    // rethrowing.
                    _mdComplianceValidator.StoreValidationMsg(MDImportErrorLevels.Error, 1, _context.Table.TableNameFinal,
                        "", "ValidateRows", MDImportErrorNumbers.UnexpectedErrorProcessingStopping,
                        ex.GetExceptionMessage());
                    success = false;
                }

                // Check for user Cancel request.
                if (_context.WorkerProcessingCanceled())
                {
                    // A cancel request makes the result false even if every window finished, so
                    // callers treat a cancelled pass as unsuccessful.
                    success = false;
                }

                // Written whatever the outcome, with the table name and the elapsed time measured
                // from originalStart.
                _context.LogMessageInfo(
                    "ValidateRows " + _context.Table.TableNameFinal + ". " + originalStart.DurationInSecondsNowMsg(),
                    originalStart);

                return success;
            }

            /// <summary>
            /// Some File Status fields require a database file record count. 
            /// - RefFldName1: Field value on base file
            /// - RefFldName2: Table name on database holding line data
            /// - RefFld1: Value of field on base file 
            /// - RefFld2: Record count of line data in referenced table.
            /// </summary>
            private void GetHeaderChildFileRecordCounts(IDataReader dr, ref ComplianceValidationData cvData)
            {
                // Upper-casing makes the match ignore case. Each child file has two accepted field
                // names, its FileStatus name and its record-count name, and both map to the same
                // pair.
                switch (cvData.FieldName.ToUpper())
                {
                    // HEADER RECORD TABLE
                    case "COMPONENTCHARACTERISTICFILESTATUS":
                    case "COMPONENTCHARACTERISTICRECORDCOUNT":
                        // Example: "SegmentFileStatus" upper-cases to "SEGMENTFILESTATUS". That
                        // maps to the header column "SegmentRecordCount" and the prefix "SEG", so
                        // the count is read from SEGTemp.
                        cvData.RefFldName1 = "ComponentCharacteristicRecordCount";
                        cvData.RefFldName2 = "CCR";
                        break;
                    case "COMPONENTFILESTATUS":
                    case "COMPONENTRECORDCOUNT":
                        cvData.RefFldName1 = "ComponentRecordCount";
                        cvData.RefFldName2 = "CPT";
                        break;
                    case "CONTQUANTITYFILESTATUS":
                    case "CONTQUANTITYRECCOUNT":
                        cvData.RefFldName1 = "ContQuantityRecCount";
                        cvData.RefFldName2 = "CQT";
                        break;
                    case "CONTSUMMARYFILESTATUS":
                    case "CONTSUMMARYRECCOUNT":
                        cvData.RefFldName1 = "ContSummaryRecCount";
                        cvData.RefFldName2 = "CSM";
                        break;
                    case "IJCRELATIONFILESTATUS":
                    case "IJCRELATIONRECCOUNT":
                        cvData.RefFldName1 = "IJCRelationRecCount";
                        cvData.RefFldName2 = "ICR";
                        break;
                    case "EXTRAPIECEDETAILFILESTATUS":
                    case "EXTRAPIECEDETAILRECORDCOUNT":
                        cvData.RefFldName1 = "ExtraPieceDetailRecordCount";
                        cvData.RefFldName2 = "EPD";
                        break;
                    case "INTELLIGENTMAILRANGEFILESTATUS":
                    case "INTELLIGENTMAILRANGERECCOUNT":
                        cvData.RefFldName1 = "IntelligentMailRangeRecCount";
                        cvData.RefFldName2 = "IMR";
                        break;
                    case "MPUCRELATIONFILESTATUS":
                    case "MPUCRELATIONRECCOUNT":
                        cvData.RefFldName1 = "MPUCRelationRecCount";
                        cvData.RefFldName2 = "MCR";
                        break;
                    case "MANIFESTINDIVIDUALFILESTATUS":
                    case "MANIFESTINDIVIDUALRECCOUNT":
                        cvData.RefFldName1 = "ManifestIndividualRecCount";
                        cvData.RefFldName2 = "MIR";
                        break;
                    case "MAILERPOSTAGEFILESTATUS":
                    case "MAILERPOSTAGERECCOUNT":
                        cvData.RefFldName1 = "MailerPostageRecCount";
                        cvData.RefFldName2 = "MPA";
                        break;
                    case "MAILPIECEUNITFILESTATUS":
                    case "MAILPIECEUNITRECCOUNT":
                        cvData.RefFldName1 = "MailPieceUnitRecCount";
                        cvData.RefFldName2 = "MPU";
                        break;
                    case "MANIFESTSUMMARYFILESTATUS":
                    case "MANIFESTSUMMARYRECCOUNT":
                        cvData.RefFldName1 = "ManifestSummaryRecCount";
                        cvData.RefFldName2 = "MSR";
                        break;
                    case "ORIGINALCONTAINERIDENTFILESTATUS":
                    case "ORIGINALCONTAINERIDENTRECCOUNT":
                        cvData.RefFldName1 = "OriginalContainerIdentRecCount";
                        cvData.RefFldName2 = "OCI";
                        break;
                    case "POSTAGEADJFILESTATUS":
                    case "POSTAGEADJRECCOUNT":
                        cvData.RefFldName1 = "PostageAdjRecCount";
                        cvData.RefFldName2 = "PAR";
                        break;
                    case "PIECEBARCODEFILESTATUS":
                    case "PIECEBARCODERECCOUNT":
                        cvData.RefFldName1 = "PieceBarcodeRecCount";
                        cvData.RefFldName2 = "PBC";
                        break;
                    case "PIECEDETAILFILESTATUS":
                    case "PIECEDETAILRECCOUNT":
                        cvData.RefFldName1 = "PieceDetailRecCount";
                        cvData.RefFldName2 = "PDR";
                        break;
                    case "PACKAGELABELFILESTATUS":
                    case "PACKAGELABELRECCOUNT":
                        cvData.RefFldName1 = "PackageLabelRecCount";
                        cvData.RefFldName2 = "PLR";
                        break;
                    case "PACKQUANTITYFILESTATUS":
                    case "PACKQUANTITYRECCOUNT":
                        cvData.RefFldName1 = "PackQuantityRecCount";
                        cvData.RefFldName2 = "PQT";
                        break;
                    case "REFERENCEABLEMAILFILESTATUS":
                    case "REFERENCEABLEMAILRECORDCOUNT":
                        cvData.RefFldName1 = "ReferenceableMailRecordCount";
                        cvData.RefFldName2 = "RMR";
                        break;
                    case "SEGMENTFILESTATUS":
                    case "SEGMENTRECORDCOUNT":
                        cvData.RefFldName1 = "SegmentRecordCount";
                        cvData.RefFldName2 = "SEG";
                        break;
                    case "SPECIALFEEBARCODEFILESTATUS":
                    case "SPECIALFEEBARCODERECORDCOUNT":
                        cvData.RefFldName1 = "SpecialFeeBarcodeRecordCount";
                        cvData.RefFldName2 = "SFB";
                        break;
                    case "SPECIALFEEFILESTATUS":
                    case "SPECIALFEERECORDCOUNT":
                        cvData.RefFldName1 = "SpecialFeeRecordCount";
                        cvData.RefFldName2 = "SFR";
                        break;
                    case "SEEDNAMEFILESTATUS":
                    case "SEEDNAMERECORDCOUNT":
                        cvData.RefFldName1 = "SeedNameRecordCount";
                        cvData.RefFldName2 = "SNR";
                        break;
                    case "UNCODEDPARCELADDRESSFILESTATUS":
                    case "UNCODEDPARCELADDRESSRECORDCOUNT":
                        cvData.RefFldName1 = "UncodedParcelAddressRecordCount";
                        cvData.RefFldName2 = "UPA";
                        break;
                    case "WALKSEQUENCEFILESTATUS":
                    case "WALKSEQUENCERECCOUNT":
                        cvData.RefFldName1 = "WalkSequenceRecCount";
                        cvData.RefFldName2 = "WSR";
                        break;


                    // DEFAULT VALUES -- DO NOTHING
                    default:
                        // For any other field, both values are reset to "0" and both names are
                        // emptied. The empty RefFldName1 then skips the lookup below.
                        cvData.RefFld1 = "0";
                        cvData.RefFld2 = "0";
                        cvData.RefFldName1 = string.Empty;
                        cvData.RefFldName2 = string.Empty;
                        break;
                }

                // Runs only for the mapped field names, because only they leave RefFldName1
                // non-empty.
                if (!string.IsNullOrEmpty(cvData.RefFldName1))
                {
                    // RefFld1 gets the header row's stated count, and RefFld2 gets the actual row
                    // count of the matching Temp table, read through _DBHelper. If either read
                    // throws, the error is discarded, and the values left from earlier stay on
                    // cvData.
                    try
                    {
                        // Get field value on base file being verified.
                        cvData.RefFld1 = Convert.ToString(dr[cvData.RefFldName1]);

                        // Get line dataset count from referenced table.
                        cvData.RefFld2 = _DBHelper.GetRecordCount("from " + cvData.RefFldName2 + "Temp").ToString();
                    }
                    catch
                    {
                    }
                } // if cvData.RefFldName1...
            }

            /// <summary>
            /// Remove Compliance Field found that do not exist on the table.
            /// </summary>
            private void DeleteUnusedComplianceValidationFieldsFromCollection(string connectionStr, string tableName,
                List<ComplianceValidationData> complianceValidationDataList)
            {
                // Any failure, such as a failed column lookup, is discarded. The list is then left
                // unchanged, or only partly pruned.
                try
                {
                    SqlDBHelper sqldbHelper = new SqlDBHelper();
                    // The column names are fetched once per call and reused for every item in the
                    // list.
                    List<string> tableCols = sqldbHelper.GetTableColumnNames(connectionStr, tableName);

                    for (int i = 0; i < complianceValidationDataList.Count; i++)
                    {
                        var cvData = complianceValidationDataList[i];

                        // List.Contains is case-sensitive, so the item's field name is upper-cased
                        // before it is looked up among the table's column names.
                        if (!tableCols.Contains(cvData.FieldName.ToUpper()))
                        {
                            // Removes the item from the caller's list itself, so later passes over
                            // that list, such as the item loop in ValidateRows, no longer see it.
                            complianceValidationDataList.Remove(cvData);
                            // Steps the index back because removal shifts later items down. With
                            // [A,B,C] and B removed at index 1, C moves to index 1 and is checked
                            // next.
                            i--;
                        }
                    }
                }
                catch (Exception)
                {
                }
            }

            /// <summary>
            /// Get component mail class, rate type codes all stored in the same file.
            /// </summary>
            /// <returns></returns>
            private void GetComponentMailClassRateTypeCodes()
            {
                try
                {
                    // Loads the data at most once per instance. Both sets are created before the
                    // query runs, so a failed load is not retried on later calls.
                    if (_cptMailClassCodes == null)
                    {
                        _cptMailClassCodes = new HashSet<string>();
                        _cptRateTypeCodes = new HashSet<string>();

                        using (var conn = new SqlConnection(_context.ConnStrInUse))
                        {
                            conn.Open();
                            using (var cmd = new SqlCommand())
                            {
                                // DISTINCT applies to the (MailClass, RateType) pair. The two
                                // HashSets then drop repeated values within each column
                                // separately.
                                cmd.CommandText = "SELECT distinct MailClass,RateType FROM CPTTemp";
                                cmd.Connection = conn;
                                cmd.CommandTimeout = 60;
                                using (var dr = cmd.ExecuteReader())
                                {
                                    while (dr.Read())
                                    {
                                        // Stored upper-cased, so lookups against these sets must
                                        // use upper-case codes.
                                        _cptMailClassCodes.Add(dr["MailClass"].ToString().ToUpper());
                                        _cptRateTypeCodes.Add(dr["RateType"].ToString().ToUpper());
                                    } // while
                                } // using (ds)
                            } //using (cmd)
                        } // using (conn)
                    }
                }
                catch (Exception exc)
                {
                    // A failure is recorded as an error message and not thrown, so validation
                    // continues with whatever the sets contain.
                    _mdComplianceValidator.StoreValidationMsg(MDImportErrorLevels.Error, 1,
                        _context.Table.TableNameFinal, "", "", MDImportErrorNumbers.ErrorsOccurred,
                        "GetComponentMailClassRateTypeCodes Errors occurred. " + exc.GetExceptionMessage());
                }
            }

            /// <summary>
            /// Get CSM number of Siblings
            /// </summary>
            /// <returns></returns>
            private void GetCsmNumberOfSiblings()
            {
                try
                {
                    // The map is built once, and the null check keeps later calls from querying
                    // again.
                    if (_csmMapOfNumberOfSiblingRecords == null)
                    {
                        _csmMapOfNumberOfSiblingRecords = new Dictionary<string, int>();

                        using (var conn = new SqlConnection(_context.ConnStrInUse))
                        {
                            conn.Open();
                            using (var cmd = new SqlCommand())
                            {
                                // Groups CSM rows whose SiblingFlag is 'Y' by SiblingRefID. Within
                                // a group, Min(SiblingRefID) is the group key itself. For example,
                                // three flagged rows sharing SiblingRefID "C1" give the entry "C1"
                                // → 3.
                                cmd.CommandText =
                                    "SELECT Min([SiblingRefID]) as ParentContainerID, Count([SiblingRefID]) as NumSiblings FROM [CSMTEMP] where [SiblingFlag] = 'Y' group by [SiblingRefID]";
                                cmd.Connection = conn;
                                cmd.CommandTimeout = 60;
                                using (var dr = cmd.ExecuteReader())
                                {
                                    while (dr.Read())
                                    {
                                        string compID = dr["ParentContainerID"].ToString();
                                        // The count goes through a string before Convert.ToInt32.
                                        // A non-numeric value would throw and be reported by the
                                        // catch below.
                                        int num = Convert.ToInt32(dr["NumSiblings"].ToString());

                                        // GROUP BY already yields one row per key. The check still
                                        // guards against Dictionary.Add throwing on a repeated
                                        // key.
                                        if (!_csmMapOfNumberOfSiblingRecords.ContainsKey(compID))
                                        {
                                            _csmMapOfNumberOfSiblingRecords.Add(compID, num);
                                        }
                                    } // while
                                } // using (ds)
                            } //using (cmd)
                        } // using (conn)
                    } // If _csmMapOfNumberOfSiblingRecords == null
                }
                catch (Exception exc)
                {
                    _mdComplianceValidator.StoreValidationMsg(MDImportErrorLevels.Error, 1,
                        _context.Table.TableNameFinal, "", "", MDImportErrorNumbers.ErrorsOccurred,
                        "GetCsmNumberOfSiblings Errors occurred. " + exc.GetExceptionMessage());
                }
            }

            private void GetMpuMailClassAndProcessingCategories()
            {
                try
                {
                    // A single null check on _mpuMailClassCodes guards all three sets, because
                    // they are always created together.
                    if (_mpuMailClassCodes == null)
                    {
                        _mpuMailClassCodes = new HashSet<string>();
                        _mpuProcCategoryCodes = new HashSet<string>();
                        _mpuRateTypeCodes = new HashSet<string>();

                        using (var conn = new SqlConnection(_context.ConnStrInUse))
                        {
                            conn.Open();
                            using (var cmd = new SqlCommand())
                            {
                                // Distinct (MailClass, ProcessingCategory, RateType) combinations
                                // from MPUTemp. Each column's values go into their own upper-cased
                                // set.
                                cmd.CommandText =
                                    "SELECT distinct MailClass,ProcessingCategory,RateType FROM MPUTemp";
                                cmd.Connection = conn;
                                cmd.CommandTimeout = 60;
                                using (var dr = cmd.ExecuteReader())
                                {
                                    while (dr.Read())
                                    {
                                        _mpuMailClassCodes.Add(dr["MailClass"].ToString().ToUpper());
                                        _mpuProcCategoryCodes.Add(dr["ProcessingCategory"].ToString().ToUpper());
                                        _mpuRateTypeCodes.Add(dr["RateType"].ToString().ToUpper());
                                    } // while
                                } // using (ds)
                            } //using (cmd)
                        } // using (conn)
                    }
                }
                catch (Exception exc)
                {
                    _mdComplianceValidator.StoreValidationMsg(MDImportErrorLevels.Error, 1,
                        _context.Table.TableNameFinal, "", "", MDImportErrorNumbers.ErrorsOccurred,
                        "GetMpuMailClassAndProcessingCategories Errors occurred. " + exc.GetExceptionMessage());
                }
            }

            /// <summary>
            /// Runs a query on every call, with no caching. It reads the MailPieceUnitID column of
            /// the current row.
            /// </summary>
            private void GetMpuMailClass(IDataReader drCalled, ref ComplianceValidationData cvData)
            {
                try
                {
                    using (var conn = new SqlConnection(_context.ConnStrInUse))
                    {
                        conn.Open();
                        using (var cmd = new SqlCommand())
                        {
                            // Top 1 with no ORDER BY, so if the ID matches several rows, the row
                            // picked is up to the database.
                            cmd.CommandText =
                                "SELECT Top 1 MailClass FROM MPUTemp Where MailPieceUnitID = @MailPieceUnitID ";
                            // The ID from the current row is sent as a parameter, not concatenated
                            // into the SQL text.
                            cmd.Parameters.AddWithValue("@MailPieceUnitID", drCalled["MailPieceUnitID"]);
                            cmd.Connection = conn;
                            cmd.CommandTimeout = 60;
                            using (var dr = cmd.ExecuteReader())
                            {
                                if (dr.Read())
                                {
                                    // The mail class goes into RefFldName2. If no MPU row matches,
                                    // the member keeps its earlier value.
                                    cvData.RefFldName2 = dr["MailClass"].ToString();
                                }
                            } // using (ds)
                        } //using (cmd)
                    } // using (conn)
                }
                catch (Exception exc)
                {
                    _mdComplianceValidator.StoreValidationMsg(MDImportErrorLevels.Error, 1,
                        _context.Table.TableNameFinal, "", "", MDImportErrorNumbers.ErrorsOccurred,
                        "GetMpuMailClass Errors occurred. " + exc.GetExceptionMessage());
                }
            }

            private void GetMpuMailClassBySEG(IDataReader drCalled, ref ComplianceValidationData cvData)
            {
                try
                {
                    // Queries only while RefFld2 is empty. Once it holds a list it is reused, but
                    // a segment with no MPU rows leaves it empty and repeats the query on the next
                    // call.
                    if (string.IsNullOrEmpty(cvData.RefFld2))
                    {
                        using (var conn = new SqlConnection(_context.ConnStrInUse))
                        {
                            conn.Open();
                            using (var cmd = new SqlCommand())
                            {
                                // Every distinct mail class among the MPU rows of the current
                                // row's SegmentID.
                                cmd.CommandText =
                                    "SELECT DISTINCT MailClass FROM MPUTemp Where SegmentID = @SegmentID ";
                                cmd.Parameters.AddWithValue("@SegmentID", drCalled["SegmentID"]);
                                cmd.Connection = conn;
                                cmd.CommandTimeout = 60;
                                using (var dr = cmd.ExecuteReader())
                                {
                                    // The first value is assigned and each later one is appended
                                    // after a comma. Mail classes "1" and "3" give "1,3"; the
                                    // order follows the reader, since the query has no ORDER BY.
                                    if (dr.Read())
                                    {
                                        cvData.RefFld2 = dr["MailClass"].ToString();
                                    }

                                    while (dr.Read())
                                    {
                                        cvData.RefFld2 += $",{dr["MailClass"]}";
                                    }
                                } // using (ds)
                            } //using (cmd)
                        } // using (conn)
                    } // if cvData.RefFld2 is null
                }
                catch (Exception exc)
                {
                    _mdComplianceValidator.StoreValidationMsg(MDImportErrorLevels.Error, 1,
                        _context.Table.TableNameFinal, "", "", MDImportErrorNumbers.ErrorsOccurred,
                        "GetMpuMailClassBySEG Errors occurred. " + exc.GetExceptionMessage());
                }
            }

            private void SetPackageLevelFromPQTviaCQT(IDataReader drCalled, ref ComplianceValidationData cvData)
            {
                try
                {
                    // Queries only while RefFldName4 is blank, so the package level list is built
                    // once per item and reused.
                    if (string.IsNullOrWhiteSpace(cvData.RefFldName4))
                    {
                        using (var conn = new SqlConnection(_context.ConnStrInUse))
                        {
                            conn.Open();
                            using (var cmd = new SqlCommand())
                            {
                                // Finds the CQT rows for this MailPieceUnitID, then the distinct
                                // PackageLevel values of the PQT rows that share their CQTDBID.
                                cmd.CommandText = @"
SELECT DISTINCT PackageLevel
FROM [PQTTEMP] S
INNER JOIN (
    SELECT DISTINCT CQTDBID
    FROM [CQTTEMP] 
    WHERE MailPieceUnitID = @MailPieceUnitID
) T
ON S.CQTDBID=T.CQTDBID";
                                cmd.Parameters.AddWithValue("@MailPieceUnitID", drCalled["MailPieceUnitID"]);
                                cmd.Connection = conn;
                                cmd.CommandTimeout = 60;
                                using (var dr = cmd.ExecuteReader())
                                {
                                    if (dr.Read())
                                    {
                                        // Values are trimmed before joining, so padded codes such
                                        // as "A " and "B" give "A,B".
                                        cvData.RefFldName4 = dr["PackageLevel"].ToString().Trim();
                                    }

                                    while (dr.Read())
                                    {
                                        cvData.RefFldName4 += "," + dr["PackageLevel"].ToString().Trim();
                                    }
                                } // using (ds)
                            } //using (cmd)
                        } // using (conn)
                    } // if cvData.RefFldName4 is null
                }
                catch (Exception exc)
                {
                    _mdComplianceValidator.StoreValidationMsg(MDImportErrorLevels.Error, 1,
                        _context.Table.TableNameFinal, "", "", MDImportErrorNumbers.ErrorsOccurred,
                        "SetPackageLevelFromPQTviaCQT Errors occurred. " + exc.GetExceptionMessage());
                }
            }

            private void SetRefFromMPAtoMPUviaMCR(IDataReader drCalled, ref ComplianceValidationData cvData)
            {
                try
                {
                    // Runs if either list is blank. The first row then overwrites both RefFld2 and
                    // RefFld5, so the two lists are always rebuilt together.
                    if ((string.IsNullOrWhiteSpace(cvData.RefFld2)) || (string.IsNullOrEmpty(cvData.RefFld5)))
                    {
                        using (var conn = new SqlConnection(_context.ConnStrInUse))
                        {
                            conn.Open();
                            using (var cmd = new SqlCommand())
                            {
                                // Follows MCR rows whose PrimaryMPAID matches, to MPU rows that
                                // agree on JobID, SegmentID and MailPieceUnitID, and returns their
                                // distinct (MailClass, RateType) pairs.
                                cmd.CommandText = @"
SELECT DISTINCT MailClass, RateType
FROM [MPUTEMP] S
INNER JOIN
(
    SELECT DISTINCT JobID, SegmentID, MailPieceUnitID
    FROM [MCRTEMP]
		Where PrimaryMPAID = @PrimaryMPAID
) T
ON S.JobID=T.JobID AND S.SegmentID=T.SegmentID AND s.MailPieceUnitID=T.MailPieceUnitID";
                                // The MCR filter value comes from the current row's
                                // MPAUniqueSeqGroupID column.
                                cmd.Parameters.AddWithValue("@PrimaryMPAID", drCalled["MPAUniqueSeqGroupID"]);
                                cmd.Connection = conn;
                                cmd.CommandTimeout = 60;
                                using (var dr = cmd.ExecuteReader())
                                {
                                    // RefFld2 gets the mail classes and RefFld5 the upper-cased
                                    // rate types, with the same position in each list for the same
                                    // pair. Rows (1,a) and (1,b) give "1,1" and "A,B".
                                    if (dr.Read())
                                    {
                                        cvData.RefFld2 = dr["MailClass"].ToString();
                                        cvData.RefFld5 = dr["RateType"].ToString().ToUpper();
                                    }

                                    // Each later row appends to both lists, which keeps them the
                                    // same length.
                                    while (dr.Read())
                                    {
                                        cvData.RefFld2 += $",{dr["MailClass"]}";
                                        cvData.RefFld5 += "," + dr["RateType"].ToString().ToUpper();
                                    }
                                } // using (ds)
                            } //using (cmd)
                        } // using (conn)
                    } // if cvData.RefFld2 is null
                }
                catch (Exception exc)
                {
                    _mdComplianceValidator.StoreValidationMsg(MDImportErrorLevels.Error, 1,
                        _context.Table.TableNameFinal, "", "", MDImportErrorNumbers.ErrorsOccurred,
                        "SetRefFromMPAtoMPUviaMCR Errors occurred. " + exc.GetExceptionMessage());
                }
            }

            private void SetRefMPUforPQT(IDataReader drCalled, ref ComplianceValidationData cvData)
            {
                try
                {
                    // The guard tests RefFldName4, but the query result is written to RefFld2.
                    if (string.IsNullOrWhiteSpace(cvData.RefFldName4))
                    {
                        using (var conn = new SqlConnection(_context.ConnStrInUse))
                        {
                            conn.Open();
                            using (var cmd = new SqlCommand())
                            {
                                // Looks up the MPU rows that the CQT rows with this CQTDBID point
                                // to, and returns their distinct mail classes.
                                cmd.CommandText = @"
SELECT DISTINCT MailClass
FROM [MPUTEMP] S
INNER JOIN (
    SELECT DISTINCT MailPieceUnitID
    FROM [CQTTEMP] 
    WHERE CQTDBID = @CQTDBID
) T
ON S.MailPieceUnitID=T.MailPieceUnitID";
                                cmd.Parameters.AddWithValue("@CQTDBID", drCalled["CQTDBID"]);
                                cmd.Connection = conn;
                                cmd.CommandTimeout = 60;
                                using (var dr = cmd.ExecuteReader())
                                {
                                    if (dr.Read())
                                    {
                                        // Mail classes are comma-joined into RefFld2, with the
                                        // first value assigned and each later one appended. If
                                        // nothing matches, RefFld2 keeps its earlier value.
                                        cvData.RefFld2 = dr["MailClass"].ToString();
                                    }

                                    while (dr.Read())
                                    {
                                        cvData.RefFld2 += $",{dr["MailClass"]}";
                                    }
                                } // using (ds)
                            } //using (cmd)
                        } // using (conn)
                    } // if cvData.RefFldName4 is null
                }
                catch (Exception exc)
                {
                    _mdComplianceValidator.StoreValidationMsg(MDImportErrorLevels.Error, 1,
                        _context.Table.TableNameFinal, "", "", MDImportErrorNumbers.ErrorsOccurred,
                        "SetRefMPUforPQT Errors occurred. " + exc.GetExceptionMessage());
                }
            }

            private void SetRefSEGforPQT(IDataReader drCalled, ref ComplianceValidationData cvData)
            {
                try
                {
                    // Queries only while RefFld5 is blank, so the combo pack list is built once
                    // per item.
                    if (string.IsNullOrWhiteSpace(cvData.RefFld5))
                    {
                        using (var conn = new SqlConnection(_context.ConnStrInUse))
                        {
                            conn.Open();
                            using (var cmd = new SqlCommand())
                            {
                                // Follows the segment to its CSM containers, then to their CQT
                                // rows by ContainerID, then to PQT rows by CQTDBID, keeping only
                                // non-empty ComboPackID values.
                                cmd.CommandText = @"
SELECT DISTINCT R.ComboPackID
FROM [PQTTEMP] R
INNER JOIN (
	SELECT DISTINCT S.CQTDBID
	FROM [CQTTEMP] S
	INNER JOIN (
		SELECT DISTINCT ContainerID
		FROM [CSMTEMP] 
		WHERE SegmentID = @SegmentID
	) T
	ON S.ContainerID=T.ContainerID
) P
ON P.CQTDBID = R.CQTDBID
WHERE R.ComboPackID <> ''";
                                cmd.Parameters.AddWithValue("@SegmentID", drCalled["SegmentID"]);
                                cmd.Connection = conn;
                                cmd.CommandTimeout = 60;
                                using (var dr = cmd.ExecuteReader())
                                {
                                    if (dr.Read())
                                    {
                                        // Trimmed values are comma-joined into RefFld5. If no PQT
                                        // row has a ComboPackID, RefFld5 stays blank and the query
                                        // runs again on the next call.
                                        cvData.RefFld5 = dr["ComboPackID"].ToString().Trim();
                                    }

                                    while (dr.Read())
                                    {
                                        cvData.RefFld5 += "," + dr["ComboPackID"].ToString().Trim();
                                    }
                                } // using (ds)
                            } //using (cmd)
                        } // using (conn)
                    } // if cvData.RefFld5 is null
                }
                catch (Exception exc)
                {
                    _mdComplianceValidator.StoreValidationMsg(MDImportErrorLevels.Error, 1,
                        _context.Table.TableNameFinal, "", "", MDImportErrorNumbers.ErrorsOccurred,
                        "SetRefMPUforPQT Errors occurred. " + exc.GetExceptionMessage());
                }
            }

            private void IsCoMail()
            {
                try
                {
                    // _IsCoMail is a nullable flag. It is computed once, and while it is null the
                    // query runs again on each call, for example when SEGTemp is empty.
                    if (_IsCoMail == null)
                    {
                        using (var conn = new SqlConnection(_context.ConnStrInUse))
                        {
                            conn.Open();
                            using (var cmd = new SqlCommand())
                            {
                                // Reads every distinct ClassDefPreparation value in the segment
                                // table.
                                cmd.CommandText =
                                    "SELECT distinct ClassDefPreparation FROM SEGTemp";
                                cmd.Connection = conn;
                                cmd.CommandTimeout = 60;
                                using (var dr = cmd.ExecuteReader())
                                {
                                    if (dr.Read())
                                    {
                                        // Exact string comparison with "6", without trimming, so a
                                        // padded value does not match.
                                        _IsCoMail = dr["ClassDefPreparation"].ToString().Equals("6");
                                    }

                                    // Stops reading once a match is found. The flag ends true if
                                    // any distinct value equals "6", and false if none does.
                                    while (dr.Read() && _IsCoMail != true)
                                    {
                                        _IsCoMail = dr["ClassDefPreparation"].ToString().Equals("6");
                                    }
                                } // using (ds)
                            } //using (cmd)
                        } // using (conn)
                    } // if _IsCoMail is null
                }
                catch (Exception exc)
                {
                    _mdComplianceValidator.StoreValidationMsg(MDImportErrorLevels.Error, 1,
                        _context.Table.TableNameFinal, "", "", MDImportErrorNumbers.ErrorsOccurred,
                        "IsCoMail Errors occurred. " + exc.GetExceptionMessage());
                }
            }

            #endregion
        }
    }
}
