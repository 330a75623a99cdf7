/*
 * Runs compliance validation of one Mail.dat table on a worker thread. DoWork takes a
 * ThreadContextValidateMDData carrying the table, connection string, version and compliance field
 * list. It builds a database helper and a compliance validator, then runs each stage only while
 * the previous one reports ready: a non-empty field list, then PrepareValidationCriteria, then
 * ValidateRows. Pass or fail is judged from the validator's error count and the row counters,
 * logged through the table's message logger, and the epilogue runs in every case. For each row,
 * SetDependentReferences resets the row state, loads the references for the Mail.dat version, then
 * the co-mail references, then uppercases the field data.
 */
using System;
using System.Collections.Generic;
using System.Data;
using daltebex.CommonX.Enumerations;
using daltebex.DABOX.MailDatCore;
using daltebex.Helpers.Data;
using daltebex.Helpers.Files;
using daltebex.Helpers.Misc;
using daltebex.Helpers.Notifications;
using daltebex.Shasta.Framework;

namespace daltebex.DABOEF
{
    public partial class MDImportManager : MailDatCore
    {
        #region Worker Thread Contexts

        internal partial class ThreadContextValidateMDData : MDWorkerThreadContextBase
        {
            /// <summary>
            /// Hands the logger to the base context and keeps a reference to the caller's list
            /// rather than a copy, so changes the caller later makes to that list are seen by the
            /// worker.
            /// </summary>
            public ThreadContextValidateMDData(
              MDMessageLogger msgLogger, List<ComplianceValidationData> cvDataList) : base(msgLogger)
            {
                this.ComplianceValidationDataList = cvDataList;
            }

        }

        #endregion Worker Thread Contexts

        #region Worker Threads

        internal partial class ThreadValidateMDData
        {
            #region Member vars

            ThreadContextValidateMDData _context;
            DbHelperInstance _DBHelper;
            int _totalRowsToProcess;
            int _totalRowsProcessed;
            MailDatComplianceValidationBase _mdComplianceValidator;
            /// <summary>
            /// Keyed by primary-key min/max values; the supplied comparer, not default equality,
            /// decides when two keys count as the same entry.
            /// </summary>
            Dictionary<MDPrimaryKeyValueMinMax, MailDatForeignKeys> _mdForeignValidationDataMap = new Dictionary<MDPrimaryKeyValueMinMax, MailDatForeignKeys>(new MDPrimaryKeyValueMinMaxComparer());
            /// <summary>
            /// Volatile applies only to the field reference; the list's contents get no extra
            /// synchronization from it.
            /// </summary>
            volatile List<string> _countriesList = new List<string>();
            volatile string _targetCountry = string.Empty;
            volatile string _hdrJobID = string.Empty;
            MailDatForeignKeys _mdForeignValidationData = new MailDatForeignKeys();
            MailDatForeignKeys _mdForeignValidationDataBlank = new MailDatForeignKeys();
            string _hdrPresentationCategory = string.Empty;
            int _rowNum;
            int _numPieceDetailFilesThatExistInJob;
            HashSet<string> _csmCoPalCodes;
            HashSet<string> _cptMailClassCodes;
            HashSet<string> _cptRateTypeCodes;
            Dictionary<string, int> _csmMapOfNumberOfSiblingRecords;
            HashSet<string> _mpuMailClassCodes;
            HashSet<string> _mpuProcCategoryCodes;
            HashSet<string> _mpuRateTypeCodes;
            MDFiles _PieceDetailFileType = MDFiles.Uninitialized;
            #endregion Member vars

            #region CoMail cashing

            /// <summary>
            /// Nullable so that "not yet determined" stays distinct from false.
            /// </summary>
            private bool? _IsCoMail;

            #endregion

            /// <summary>
            /// All working state comes from the context passed to DoWork, not from this
            /// constructor.
            /// </summary>
            public ThreadValidateMDData() { }

            #region Public Methods

            /// <summary>
            /// The object argument must be a ThreadContextValidateMDData; the as cast leaves
            /// _context null for any other type.
            /// </summary>
            public void DoWork(object tContext)
            {
                // Both flags start true, so a stage that is skipped does not count as a failure by
                // itself.
                bool criteriaReady = true;
                bool rowsValid = true;
                // Passed to the epilogue together with the outcome.
                DateTime startTime = DateTime.Now;
                _context = tContext as ThreadContextValidateMDData;
                string processDescription = "Validate Mail.dat data " + _context.TableName;
                MailDatTableImportBase mdTable = _context.Table;

                try
                {
                    _DBHelper = new DbHelperInstance(_context.ConnStrInUse, string.Empty);
                    _mdComplianceValidator = new MailDatComplianceValidationBase(mdTable, _context.MDVersionID);

                    // With no compliance fields there is nothing to check, so a warning is stored
                    // and criteriaReady is cleared; the later stages are skipped and the run ends
                    // up reported as failed.
                    if (_context.ComplianceValidationDataList.Count == 0)
                    {
                        _mdComplianceValidator.StoreValidationMsg(MDImportErrorLevels.Warning, 1, _context.TableName, "", "",
                            MDImportErrorNumbers.ComplianceValidationError, "Has No Compliance Fields in WB DB");
                        criteriaReady = false;
                    }

                    // Each stage runs only if every earlier stage succeeded.
                    if (criteriaReady)
                        criteriaReady = PrepareValidationCriteria();

                    if (criteriaReady)
                        rowsValid = ValidateRows();

                    // The outcome is taken from the validator's stored error count, replacing
                    // whatever ValidateRows returned.
                    rowsValid = _mdComplianceValidator.ValidationNumErrors == 0;

                    // Failure is reported if any row went unprocessed, the criteria were not
                    // ready, or errors were stored. For example, 100 rows to process with 98
                    // processed fails even with zero errors.
                    if (_totalRowsProcessed != _totalRowsToProcess || !criteriaReady || !rowsValid)
                    {
                        mdTable.MsgLogger.LogMessageError(_context.TableName, "ThreadValidateMDData.DoWork", MDImportErrorNumbers.ComplianceValidationError,
                            _mdComplianceValidator.ValidationNumErrors.ToString() + " " + _context.TableName + " compliance validation errors were detected.");
                        mdTable.MsgLogger.LogMessageValidation(MDImportErrorLevels.Error, 1, _context.TableName, "", "",
                            MDImportErrorNumbers.ComplianceValidationFailed, "");
                    }
                    else if (criteriaReady & rowsValid)
                    {
                        mdTable.MsgLogger.LogMessageValidation(MDImportErrorLevels.Information, 1, _context.TableName, "", "",
                            MDImportErrorNumbers.ComplianceValidationPassed, "");
                    }

                    // Refreshes the logger's error totals after either the failed or the passed
                    // message.
                    mdTable.MsgLogger.UpdateValidationErrorsCounts();
                }
                catch (Exception ex)
                {
                    // An exception marks the run as failed; the finally block still reports it.
                    _context.LogMessageError(StringHelpers.GetExceptionMessage(ex), "ThreadValidateMDData.DoWork");
                    rowsValid = false;
                }
                finally
                {
                    // Runs on success, failure and exception alike, and reports the processed row
                    // count with the combined outcome of both flags.
                    _context.DoThreadProcessEpilogue(processDescription + " Total rows processed: " + _totalRowsProcessed.ToString() + ".",
                        criteriaReady & rowsValid, startTime);
                }
            }

            #endregion Public Methods

            #region Private Methods

            /// <summary>
            /// Prepares cvData for the current reader row; cvData is passed by ref, so a callee can
            /// replace the instance the caller holds.
            /// </summary>
            private void SetDependentReferences(
              IDataReader dr, ref ComplianceValidationData cvData, string tableName)
            {
                // Reset so that a country set for the previous row cannot carry over to this one.
                _targetCountry = string.Empty;  // reset to empty for each row

                cvData.ClearFieldData();    // clear field data for each row

                switch (this._context.MDVersionID)
                {
                    case MailDatVersionIDTypes.Undetermined:
                    default:
                        SetDependentReferencesCommon(dr, ref cvData, tableName); // common reference loading
                        break;
                    case MailDatVersionIDTypes.Mail_1_1_0_2:
                        SetDependentReferencesV1102(dr, ref cvData, tableName); // detail & summary header references
                        break;
                    case MailDatVersionIDTypes.Mail_1_2_0_1:
                        SetDependentReferencesV1201(dr, ref cvData, tableName); // detail & summary header references
                        break;
                    case MailDatVersionIDTypes.Mail_1_2_0_2:
                        SetDependentReferencesV1202(dr, ref cvData, tableName); // detail & summary header references
                        break;
                    case MailDatVersionIDTypes.Mail_1_3_0_1:
                        SetDependentReferencesV1301(dr, ref cvData, tableName); // detail & summary header references
                        break;
                    case MailDatVersionIDTypes.Mail_1_4_0_1:
                        SetDependentReferencesV1401(dr, ref cvData, tableName); // detail & summary header references
                        break;
                    case MailDatVersionIDTypes.Mail_1_4_0_2:
                        SetDependentReferencesV1402(dr, ref cvData, tableName); // detail & summary header references
                        break;
                    case MailDatVersionIDTypes.Mail_1_5_0_1:
                        SetDependentReferencesV1501(dr, ref cvData, tableName); // detail & summary header references
                        break;
                    case MailDatVersionIDTypes.Mail_1_7_0_1:
                        SetDependentReferencesV1701(dr, ref cvData, tableName); // detail & summary header references
                        break;
                    case MailDatVersionIDTypes.Mail_1_7_0_2:
                    case MailDatVersionIDTypes.Mail_1_7_0_3:
                    case MailDatVersionIDTypes.Mail_1_7_0_4:
                        SetDependentReferencesV1702(dr, ref cvData, tableName); // detail & summary header references
                        break;
                    case MailDatVersionIDTypes.Mail_2_1_0_1:
                        SetDependentReferencesV2101(dr, ref cvData, tableName); // detail & summary header references
                        break;
                    case MailDatVersionIDTypes.Mail_2_2_0_1:
                        SetDependentReferencesV2201(dr, ref cvData, tableName); // detail & summary header references
                        break;
                    case MailDatVersionIDTypes.Mail_2_3_0_1:
                        SetDependentReferencesV2301(dr, ref cvData, tableName); // detail & summary header references
                        break;

                }

                SetDependentReferencesCoMail(dr, ref cvData); // co-mail references AFTER all the other dependent references are set

                cvData.MakeFieldDataUpperCase();    // make member field data uppercase, not including MailDat field raw data
            }

            
            #endregion Private Methods

        } // end of class ThreadValidateMDData

        #endregion Worker Threads
    } // end of class MDImportManager
}
