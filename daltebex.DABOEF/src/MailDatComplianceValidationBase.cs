/*
 * Validates one field of one imported Mail.dat row at a time against version-specific rules.
 * ValidateRowField loads the field text, its lengths and its ComplianceValidationData into
 * instance fields, optionally corrects the text, then runs one or more validation passes. Each
 * pass resets the per-field error, range and choice state, computes a scaled decimal value when
 * the field has decimal digits, picks criteria for the configured Mail.dat version and then checks
 * the field type. Because all of this lives in instance fields that every call overwrites, calls
 * on one instance must not overlap.
 */
using System;
using daltebex.DABOX.MailDatCore;
using daltebex.CommonX.Enumerations;
using daltebex.Helpers.Data;
using daltebex.Helpers.Misc;
using System.Globalization;
using System.Text;

namespace daltebex.DABOEF
{
    /// <summary>
    /// Base MD Import Validation Routines
    /// </summary>
    internal partial class MailDatComplianceValidationBase
    {
        #region Constant declarations

        private const string _DATE_LOW = "00010101";
        private const string _DATE_FORMAT = "yyyyMMdd";
        private const string _DATE_TIME_FORMAT = "yyyyMMddhh:mm";
        /// <summary>
        /// The lengths match the formats: yyyyMMdd is 8 characters and the hh:mm time part is 5.
        /// </summary>
        private const int _DATE_LEN = 8;
        private const string _DATE_ZERO = "00000000";
        private const int _TIME_LEN = 5;

        private const int _ZIP_USA_5_LEN = 5;
        /// <summary>
        /// The two Canadian lengths differ only by the single space that may separate the two
        /// halves of the code.
        /// </summary>
        private const int _ZIP_CANADIAN_NOSPACE_LEN = 6;
        private const int _ZIP_CANADIAN_SPACE_LEN = 7;
        private const int _ZIP_DROPSITE_CODE_LEN = 7;
        private const int _ZIP_LOCALE_CODE_LEN = 9;

        #endregion Constant declarations

        /// <summary>
        /// Create an invariant format for all culture coercion
        /// </summary>
        private readonly IFormatProvider _Culture = new CultureInfo("en-US", true);
        /// <summary>
        /// Number of validation pass loops on each row field
        /// </summary>
        private int _validationNumPasses = 1;
        /// <summary>
        /// Current validation pass number on each row field, up to _validationNumPasses, 1 base
        /// </summary>
        private int _validationPassNum = 1;

        /// <summary>
        /// Reference for error and warning logging
        /// </summary>
        protected MDMessageLogger _errorsWarningsCollection;
        /// <summary>
        /// Reference for specifying the validation rules to honor
        /// </summary>
        protected MailDatVersionIDTypes _mdVersionID;
        /// <summary>
        /// Reference for specifying the MD file type, eg.: Job, Mailing, PrintFile, etc.
        /// </summary>
        protected MDFiles _tableNameType;

        // Field validation data
        private StringBuilder _FieldDataText = new StringBuilder(32);
        /// <summary>
        /// Text of the current row field
        /// </summary>
        private string FieldDataText
        {
            // Each read builds a new string from the builder. Each write clears it first, and a
            // null value appends nothing, which leaves the text empty.
            get { return _FieldDataText.ToString(); }
            set { _FieldDataText.Clear(); _FieldDataText.Append(value); }
        }
        private int _FieldDataRequiredOption;
        private int _FieldRowNum;
        private int _FieldDataLengthActual;
        private int _FieldDataLengthTrimmed;
        /// <summary>
        /// Execute range checking of the field text
        /// </summary>
        private bool _doRangeChecking = false;
        private decimal _RangeValue;
        private decimal _RangeLowValue = 0;
        private decimal _RangeHighValue = 0;
        private string _RangeUnitName = string.Empty;
        private StringBuilder _ValidFieldDataChoices = new StringBuilder(32);
        private string ValidFieldDataChoices
        {
            get { return _ValidFieldDataChoices.ToString(); }
            set { _ValidFieldDataChoices.Clear(); _ValidFieldDataChoices.Append(value); }
        }
        private MDImportFieldTypes _FieldComplianceDataType;
        private int _ZipCodeLength;
        private StringBuilder _FieldErrorMsg = new StringBuilder(32);
        private string FieldErrorMsg
        {
            get { return _FieldErrorMsg.ToString(); }
            set { _FieldErrorMsg.Clear(); _FieldErrorMsg.Append(value); }
        }
        private StringBuilder _FieldNameCurrent = new StringBuilder(32);
        private string FieldNameCurrent
        {
            get { return _FieldNameCurrent.ToString(); }
            set { _FieldNameCurrent.Clear(); _FieldNameCurrent.Append(value); }
        }
        private StringBuilder _FieldNameRelated = new StringBuilder(32);
        private string FieldNameRelated
        {
            get { return _FieldNameRelated.ToString(); }
            set { _FieldNameRelated.Clear(); _FieldNameRelated.Append(value); }
        }

        private readonly string _RequiredFieldMessage = "Required field must contain valid data";
        /// <summary>
        /// ValidateRowField never resets these counters. The ValidationNumErrors and
        /// ValidationNumWarnings properties expose them read-only.
        /// </summary>
        private int _NumValidationErrors;
        private int _NumValidationWarnings;
        public bool ValidateParentChildPieceCounts { get; set; }
        public int ValidationNumErrors { get { return _NumValidationErrors; } }
        public int ValidationNumWarnings { get { return _NumValidationWarnings; } }
        public int MDComplianceLevel { get; set; }
        public MailDatVersionIDTypes MDValidationVersion { get { return _mdVersionID; } }

        volatile private ComplianceValidationData _FieldCompValData = null;
        private MailDatTableImportBase _MailDatTable = null;

        public MailDatComplianceValidationBase(MailDatTableImportBase mdTable, MailDatVersionIDTypes mdVersionID)
        {
            // The compliance level and the parent-child flag are copied as values, so later
            // changes on mdTable do not reach this instance. Both can still be set through their
            // own properties.
            _MailDatTable = mdTable;
            _errorsWarningsCollection = mdTable.MsgLogger;
            this.MDComplianceLevel = mdTable.MDComplianceLevel;
            _mdVersionID = mdVersionID;
            _tableNameType = mdTable.TableNameType;
            this.ValidateParentChildPieceCounts = mdTable.ValidateParentChildPieceCounts;
        }

        /// <summary>
        /// Validate a row field, first changing its value if requested, based on compliance options
        /// </summary>
        public void ValidateRowField(string fieldData, ComplianceValidationData cvData, int rowNum, DbHelperInstance dbHelperI, bool autoCorrectFieldData)
        {
            // Resets the pass count on every call, so no pass count carries over from the previous
            // field. With the count left at 1, the do-while below runs exactly once.
            _validationNumPasses = 1;
            _validationPassNum = 1;
            try
            {
                _FieldRowNum = rowNum;
                _FieldComplianceDataType = (MDImportFieldTypes)cvData.MDComplianceDataType;
                // A null fieldData throws here, and the catch below logs it as a program error.
                FieldDataText = fieldData.ToUpper();
                if (_FieldComplianceDataType == MDImportFieldTypes.Char)
                {
                    // Char fields keep their original case and lose trailing spaces, so both
                    // lengths are equal. Other types are upper-cased but not trimmed. For example,
                    // "ab  " as Char gives "ab" with lengths 2 and 2, while any other type gives
                    // "AB  " with an actual length of 4 and a trimmed length of 2.
                    FieldDataText = fieldData.TrimEnd();
                    _FieldDataLengthTrimmed = FieldDataText.Length;
                }
                else
                {
                    _FieldDataLengthTrimmed = FieldDataText.TrimEnd().Length;
                }
                _FieldDataLengthActual = FieldDataText.Length;
                _FieldCompValData = cvData;

                // Correction runs before the pass loop, so every pass validates the corrected
                // text.
                if (autoCorrectFieldData)
                    CorrectFieldDataIfRequired(dbHelperI);

                // The loop repeats while the incremented pass number stays within
                // _validationNumPasses. Extra passes happen only if that count is raised during
                // validation.
                do
                {
                    // The required option is reloaded from cvData at the start of each pass, so a
                    // change made during one pass does not carry into the next.
                    _FieldDataRequiredOption = cvData.RequiredOption;
                    ValidateFieldData();
                } while (++_validationPassNum <= _validationNumPasses);
            }
            catch (Exception ex)
            {
                // Any exception from correction, criteria preparation or type checking stops the
                // remaining passes. It is logged as a ProgramError error instead of being thrown
                // to the caller.
                ValLogMessage(MDImportErrorLevels.Error, MDImportErrorNumbers.ProgramError, StringHelpers.GetExceptionMessage(ex));
            }
        }

        private void ValidateFieldData()
        {
            // A compliance level of zero or below skips all validation for the field.
            if (MDComplianceLevel > 0)
            {
                // The per-field message, related name, range limits and valid choices are cleared
                // on every pass, so criteria from a previous field or pass cannot leak into this
                // check.
                FieldErrorMsg = string.Empty;
                FieldNameCurrent = _tableNameType.ToString() + ":" + _FieldCompValData.FieldName;
                FieldNameRelated = string.Empty;
                _doRangeChecking = false;
                _RangeValue = 0;
                _RangeLowValue = 0;
                _RangeHighValue = 0;
                _RangeUnitName = string.Empty;
                ValidFieldDataChoices = string.Empty;
                if (_FieldCompValData.DecimalDigits > 0)
                {
                    // The parsed digits are divided by 10 raised to DecimalDigits. For example, a
                    // parse result of 12345 with 2 decimal digits gives a _RangeValue of 123.45.
                    _RangeValue = StringToDecimal(FieldDataText, _FieldCompValData.DecimalDigits) / Convert.ToDecimal(Math.Pow(10, Convert.ToDouble(_FieldCompValData.DecimalDigits)));
                }
                // Criteria must be prepared before ValidateFieldType, because that step reads the
                // range, choices and messages set here.
                PrepareValidationCriteria(_FieldCompValData.IDEAllianceFieldCode);
                ValidateFieldType();
            }
        }

        protected void PrepareValidationCriteria(string fieldCode)
        {
            // Selects the criteria routine that matches the Mail.dat version given to the
            // constructor.
            switch (_mdVersionID)
            {
                case MailDatVersionIDTypes.V1102:
                    PrepareValidationCriteriaV1102(fieldCode);
                    break;
                case MailDatVersionIDTypes.V1201:
                    PrepareValidationCriteriaV1201(fieldCode);
                    break;
                case MailDatVersionIDTypes.V1202:
                    PrepareValidationCriteriaV1202(fieldCode);
                    break;
                case MailDatVersionIDTypes.V1301:
                    PrepareValidationCriteriaV1301(fieldCode);
                    break;
                case MailDatVersionIDTypes.V1401:
                    PrepareValidationCriteriaV1401(fieldCode);
                    break;
                case MailDatVersionIDTypes.V1402:
                    PrepareValidationCriteriaV1402(fieldCode);
                    break;
                case MailDatVersionIDTypes.V1501:
                    PrepareValidationCriteriaV1501(fieldCode);
                    break;
                case MailDatVersionIDTypes.V1701:
                    PrepareValidationCriteriaV1701(fieldCode);
                    break;
                case MailDatVersionIDTypes.V1702:
                    PrepareValidationCriteriaV1702(fieldCode);
                    break;
                case MailDatVersionIDTypes.V1801:
                    PrepareValidationCriteriaV1801(fieldCode);
                    break;
                case MailDatVersionIDTypes.V1901:
                    PrepareValidationCriteriaV1901(fieldCode);
                    break;
                case MailDatVersionIDTypes.V2101:
                    PrepareValidationCriteriaV2101(fieldCode);
                    break;
                case MailDatVersionIDTypes.V2201:
                    PrepareValidationCriteriaV2201(fieldCode);
                    break;
                case MailDatVersionIDTypes.V2301:
                    PrepareValidationCriteriaV2301(fieldCode);
                    break;
                default:
                    // Any version not listed above falls back to the common criteria.
                    PrepareValidationCriteriaCommon(fieldCode);
                    break;
            }
        }
    }
}
