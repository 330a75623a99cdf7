/*
 * Holds one import or validation message: its level, number, row, table key, field name and data,
 * location, a fixed text chosen from the error number, and a free description. It formats these as
 * a space-separated log line or as a TSV or CSV row. Each constructor fills the text builders
 * before calling SetStaticErrorText, which reads the error number and, for some numbers, the key.
 * A row number above zero marks a validation error. MDMessageLogger counts those per key, field
 * and number, and overwrites the description through the ErrorDescription setter once its
 * per-error limit is passed.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using daltebex.CommonX.Enumerations;

namespace daltebex.DABOX.MailDatCore
{
    /// <summary>
    /// MDMessage represents an object that holds validation error data and description texts.
    /// </summary>
    public class MDMessage
    {
        /// <summary>
        /// MDMessage constructor
        /// </summary>
        public MDMessage()
        {
            // Defaults give an empty message: success level and number, not yet logged, and row 0,
            // so IsValidationError is false.
            _ErrorLevel = MDImportErrorLevels.Success;
            _ErrorNumber = MDImportErrorNumbers.Success;
            this.MsgHasBeenLogged = false;
            _RowNumber = 0;
        }

        /// <summary>
        /// MDMessage constructor
        /// </summary>
        public MDMessage(int rowNumber, string errorKey, string errorField, string errorLocation, MDImportErrorNumbers errorNumber, string errorDescription, 
            MDImportErrorLevels errorLevel)
            :this()
        {
            // Calling this() first means the defaults are overwritten here; the builders are still
            // empty, so Append sets their contents rather than adding to them.
            _RowNumber = rowNumber;

            _ErrorKey.Append(errorKey);
            _ErrorFieldName.Append(errorField);
            _ErrorLocation.Append(errorLocation);
            _ErrorNumber = errorNumber;
            _ErrorDescription.Append(errorDescription);
            _ErrorLevel = errorLevel;

            // This must run after _ErrorNumber and _ErrorKey are set, because some texts embed the
            // key; for example key "ABC" with FileIsMissingRequired gives "Required ABC file is
            // missing or empty".
            SetStaticErrorText();
        }

        /// <summary>
        /// MDMessage constructor
        /// </summary>
        public MDMessage(MDImportErrorLevels severity, int rowNumber, string tableName, string fieldName, string fieldData, 
            MDImportErrorNumbers errorNumber, string errorDescription)
            :this()
        {
            // This overload takes the severity first and the offending field value instead of a
            // location; MDMessageLogger.LogMessageValidation builds validation messages through
            // it.
            _RowNumber = rowNumber;

	        _ErrorKey.Append(tableName);
	        _ErrorFieldName.Append(fieldName);
	        // Field data is kept as a plain string property, not a builder, and appears only in
	        // the TSV and CSV lines.
	        this.ErrorFieldData = fieldData;
	        _ErrorNumber = errorNumber;
	        _ErrorDescription.Append(errorDescription);

            _ErrorLevel = severity;

	        // The key was set from tableName above, so key-based static texts use the table name.
	        SetStaticErrorText();
        }

        /// <summary>
        /// MDMessage constructor
        /// </summary>
        public MDMessage(MDMessage errorInfo)
        {
            // This copy does not chain to the default constructor; every field it needs is copied
            // from the source instead, including the already computed static text and the logged
            // flag.
            this._ErrorDescription.Append(errorInfo._ErrorDescription);
            this.ErrorFieldData = errorInfo.ErrorFieldData;
            this._ErrorFieldName.Append(errorInfo._ErrorFieldName);
            this._ErrorKey.Append(errorInfo._ErrorKey);
            this._ErrorLevel = errorInfo._ErrorLevel;
            this._ErrorLocation.Append(errorInfo._ErrorLocation);
            this._ErrorNumber = errorInfo._ErrorNumber;
            this._ErrorStaticText.Append(errorInfo.ErrorStaticText);
            this.MsgHasBeenLogged = errorInfo.MsgHasBeenLogged;
            this._RowNumber = errorInfo._RowNumber;
        }

        // private members

        private volatile MDImportErrorNumbers _ErrorNumber;    
        private volatile StringBuilder _ErrorDescription = new StringBuilder();
        private volatile StringBuilder _ErrorStaticText = new StringBuilder();
        private volatile StringBuilder _ErrorKey = new StringBuilder();
        private volatile StringBuilder _ErrorFieldName = new StringBuilder();
        private volatile StringBuilder _ErrorLocation = new StringBuilder();
        private volatile MDImportErrorLevels _ErrorLevel;
        private volatile bool _IsUIMessage;
        private volatile bool _MsgHasBeenLogged;
        private volatile int _RowNumber;

        private volatile List<string> _ListCountryCode = new List<string>();

        // used by temp properties

        private StringBuilder _textStrB = new StringBuilder();

        // public properties

        public string ErrorLine 
        { 
            // The result is rebuilt on every read from the current builder contents, so later
            // setter calls show up in it.
            get
            {
                // Row 0 marks a process message: no row, field or row marker, and the location
                // comes before the key.
                if (_RowNumber == 0)
                {
                    return _ErrorLevel.ToString() + " " + _ErrorLocation.ToString() + " " + _ErrorKey.ToString() + " " + _ErrorNumber.ToString() + " " + _ErrorStaticText.ToString() + " " + _ErrorDescription.ToString();
                }
                else
                {
                    if (_ErrorNumber == MDImportErrorNumbers.Success)
                    {
                        // For a validation row with a Success number the number is left out. Row
                        // 5, key "T", field "F" gives "<level> R#:5 T:F <location> <static>
                        // <description>".
                        return _ErrorLevel.ToString() + " R#:" + _RowNumber.ToString() + " " + _ErrorKey.ToString() + ":" + _ErrorFieldName.ToString() + " " + _ErrorLocation.ToString() + " " + _ErrorStaticText.ToString() + " " + _ErrorDescription.ToString();
                    }
                    else
                    {
                        // This branch is the same as the Success branch above, except that the
                        // error number is placed before the static text.
                        return _ErrorLevel.ToString() + " R#:" + _RowNumber.ToString() + " " + _ErrorKey.ToString() + ":" + _ErrorFieldName.ToString() + " " + _ErrorLocation.ToString() + " " + _ErrorNumber.ToString() + " " + _ErrorStaticText.ToString() + " " + _ErrorDescription.ToString();
                    }
                }
            }
        }

        public string ErrorKey { get { return _ErrorKey.ToString(); } }

        public string ErrorFieldData { get; set; }

        public string ErrorFieldName 
        { 
            get { return _ErrorFieldName.ToString(); } 
            set
            {
                lock(_ErrorFieldName)
                {
                    // The builder is cleared and refilled in place under a lock on itself, so a
                    // reader never sees the old and new names joined together.
                    _ErrorFieldName.Remove(0, _ErrorFieldName.Length);
                    _ErrorFieldName.Append(value);
                }
            }
        }

        public string ErrorLocation { get { return _ErrorLocation.ToString(); } }

        public MDImportErrorNumbers ErrorNumber { get { return _ErrorNumber; } }

        public string ErrorDescription 
        {   
            get { return _ErrorDescription.ToString(); }
            set
            {
                lock (_ErrorDescription)
                {
                    // MDMessageLogger uses this setter to replace the description with its summary
                    // text, and later to prefix that text with the count of extra errors.
                    _ErrorDescription.Remove(0, this.ErrorDescription.Length);
                    _ErrorDescription.Append(value);
                }
            }
        }

        public string ErrorStaticText { get { return _ErrorStaticText.ToString(); } }

        public MDImportErrorLevels ErrorLevel 
        { 
            get { return _ErrorLevel; }
            set
            {
                // _ErrorStaticText is used only as a shared lock object here; the level itself is
                // a single volatile field.
                lock (_ErrorStaticText)
                {
                    _ErrorLevel = value;
                }
            }
        }

        public bool IsUIMessage 
        {
            get { return _IsUIMessage; }
            set
            {
                lock (_ErrorStaticText)
                {
                    _IsUIMessage = value;
                }
            }
        }

        /// <summary>
        /// MDMessages that are validation errors have positive row numbers
        /// </summary>
        public bool IsValidationError
        {
            // Every constructor taking a row number passes it straight through, so any caller
            // passing 0 or a negative row gets a process message, not a validation error.
            get { return _RowNumber > 0; }
        }

        public bool MsgHasBeenLogged 
        { 
            get { return _MsgHasBeenLogged; } 
            set
            {
                lock (_ErrorStaticText)
                {
                    _MsgHasBeenLogged = value;
                }
            }
        }

        public int RowNumber { get { return _RowNumber; } }

        /// <summary>
        /// Returns generically formatted validation error line, tab-delimited version
        /// </summary>
        public string ValidationErrorLineTSV
        {
            get
            {
                // _textStrB is shared by both the TSV and CSV getters and is cleared at the start
                // of each read.
                _textStrB.Remove(0, _textStrB.Length);

                // When the row is not positive, nothing is appended and an empty string is
                // returned; the logger only asks for these lines from validation errors.
                if (_RowNumber > 0)
                {
                    // Columns follow the logger's TSV header: severity, row, key:field, quoted
                    // field data, static text, description.
                    _textStrB.Append(_ErrorLevel.ToString() + "\t" + _RowNumber.ToString() + "\t" + _ErrorKey.ToString() + ":" + _ErrorFieldName.ToString() + "\t'");
                    // The field data is wrapped in single quotes; a null value appends nothing and
                    // leaves an empty pair of quotes.
                    _textStrB.Append(this.ErrorFieldData);
                    _textStrB.Append("'\t" + _ErrorStaticText.ToString() + "\t" + _ErrorDescription.ToString());
                }

                return _textStrB.ToString();
            }
        }

        /// <summary>
        /// Returns generically formatted validation error line, comma-delimited version
        /// </summary>
        public string ValidationErrorLineCSV
        {
            get
            {
                _textStrB.Remove(0, _textStrB.Length);

                if (_RowNumber > 0)
                {
                    // Here the key:field, the field data, the static text and the description are
                    // each wrapped in double quotes, matching the CSV header order.
                    _textStrB.Append(_ErrorLevel.ToString() + "," + _RowNumber.ToString() + ",\"" + _ErrorKey.ToString() + ":" + _ErrorFieldName.ToString() + "\",\"'");
                    _textStrB.Append(this.ErrorFieldData);
                    _textStrB.Append("'\",\"" + _ErrorStaticText.ToString() + "\",\"" + _ErrorDescription.ToString() + "\"");
                }

                return _textStrB.ToString();
            }
        }

        /// <summary>
        /// Adjust static error text field based on error number data
        /// </summary>
        private void SetStaticErrorText()
        {
	        // set text based on the error number

	        switch (_ErrorNumber)
	        {
		        // Every case appends to _ErrorStaticText. The constructors call this method once,
		        // while the builder is still empty, so the builder ends up holding exactly one
		        // text.
		        case MDImportErrorNumbers.DataCorrect:
			        _ErrorStaticText.Append("Auto-corrected field data");
			        break;

		        case MDImportErrorNumbers.DataOutsideOfRange:
			        _ErrorStaticText.Append("Date is outside allowed range");
			        break;

		        case MDImportErrorNumbers.DataInvalidOrEmptyKey:
			        _ErrorStaticText.Append("Key must be valid");
			        break;

		        case MDImportErrorNumbers.DataContainsBadDataRequired:
			        _ErrorStaticText.Append("Required field must contain valid data");
			        break;

		        case MDImportErrorNumbers.DataContainsBadDataNotRequired:
			        _ErrorStaticText.Append("Non-required field must contain valid data");
			        break;

		        case MDImportErrorNumbers.DataContainsBadDataSomimesRequired:
			        _ErrorStaticText.Append("Sometimes-required field must contain valid data");
			        break;

		        case MDImportErrorNumbers.FileIsMissingOptional:
			        // The text uses the ErrorKey property, so it shows whatever key or table name
			        // the constructor stored.
			        _ErrorStaticText.Append("Optional " + this.ErrorKey + " file is missing or empty");
			        break;

		        case MDImportErrorNumbers.FileIsMissingRequired:
			        _ErrorStaticText.Append("Required " + this.ErrorKey + " file is missing or empty");
			        break;

		        case MDImportErrorNumbers.FileIsMissingRequiredNotUsedInPieceProcessing:
			        _ErrorStaticText.Append("Required file is missing or empty");
			        break;

		        case MDImportErrorNumbers.FileIsOptionalAndShouldntBeIncluded:
			        _ErrorStaticText.Append("Optional file cannot be included");
			        break;

		        case MDImportErrorNumbers.FormatForeignKeyNotFoundInTarget:
			        _ErrorStaticText.Append("Foreign key value not found");
			        break;

		        case MDImportErrorNumbers.FormatIncorrectDataLength:
			        _ErrorStaticText.Append("Incorrect data length");
			        break;

		        case MDImportErrorNumbers.FormatInvalidData:
			        _ErrorStaticText.Append("Invalid data");
			        break;

		        case MDImportErrorNumbers.FormatInvalidDataChar:
			        _ErrorStaticText.Append("Invalid character");
			        break;

		        case MDImportErrorNumbers.FormatIncorrectDataJustification:
			        _ErrorStaticText.Append("Incorrect justification");
			        break;
		        
		        case MDImportErrorNumbers.ProcessDatabaseException:
			        _ErrorStaticText.Append("Threw database exception");
			        break;

		        case MDImportErrorNumbers.ProcessException:
			        _ErrorStaticText.Append("Threw process exception");
			        break;

		        case MDImportErrorNumbers.DataValueMustNotExceptListContent:
			        _ErrorStaticText.Append("Expected value to be in list");
			        break;

		        case MDImportErrorNumbers.DataMustNotBeZero:
			        _ErrorStaticText.Append("Date cannot be all zeros");
			        break;

		        case MDImportErrorNumbers.DataMustBeGreaterThanZero:
			        _ErrorStaticText.Append("Numeric value too small (must be greater than 0)");
			        break;

		        case MDImportErrorNumbers.DataNumbersMustMatch:
			        _ErrorStaticText.Append("Numeric values must match");
			        break;

		        case MDImportErrorNumbers.DataPrimaryKeyNotUnique:
			        _ErrorStaticText.Append("Primary key value is not unique");
			        break;

		        case MDImportErrorNumbers.FileIsPresentButHasZeroBytes:
			        _ErrorStaticText.Append("Required field cannot be blank");
			        break;

		        case MDImportErrorNumbers.FormatInvalidFieldLength:
			        _ErrorStaticText.Append("Unsupported field type");
			        break;

		        case MDImportErrorNumbers.ProcessIsIncompliant:
			        // The compliance texts start with the key, for example "ABC file failed
			        // compliance validation".
			        _ErrorStaticText.Append(this.ErrorKey + " file failed compliance validation");
			        break;

		        case MDImportErrorNumbers.ProcessIsCompliant:
			        _ErrorStaticText.Append(this.ErrorKey + " file passed compliance validation");
			        break;

                case MDImportErrorNumbers.DataTextMustMatch:
                    _ErrorStaticText.Append("Text values must match");
                    break;

		        default:
			        // Any number not listed, such as Success or the process info, warning and
			        // error numbers, leaves the static text empty.
			        _ErrorStaticText.Append(string.Empty);
			        break;
	        }
        }
    }
}
