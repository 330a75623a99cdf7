/*
 * Checks one IDEAlliance data field at a time against its compliance rules and records errors or
 * warnings for it. ValidateFieldType picks a routine by the field's declared type: date, time,
 * string, numeric, ZIP, barcode or digits only. Each routine runs its checks in a fixed order,
 * usually blank, foreign key, primary key, characters, then range or choices. All routines read
 * shared per-field state set before the call, such as FieldDataText, the trimmed length, the
 * required option and the error and warning masks in _FieldCompValData. Messages pass through
 * ValLogMessageIfError, which maps an error number to a mask bit and logs fatal or warning by the
 * mask that holds it, then through ValLogMessage to StoreValidationMsg, which drops duplicates and
 * keeps the error and warning counts.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using NLog;
using daltebex.CommonX.Enumerations;
using daltebex.DABOX;
using daltebex.DABOX.MailDatCore;
using daltebex.Helpers.Data;
using daltebex.Helpers.Files;
using daltebex.Helpers.Misc;
using daltebex.Shasta.Framework;


namespace daltebex.DABOEF
{
    /// <summary>
    /// Contains logic to validate IDEAlliance data fields
    /// Takes a field (or multiple fields) of IDEAlliance data and 
    /// determines if the format type and range of data is compliant and logs
    /// an error or warning.
    /// </summary>
    internal partial class MailDatComplianceValidationBase
    {
        // logic to determine which field type validation routine to call
        private void ValidateFieldType()
        {
            // Each field type maps to one routine, and the routines all read the same shared field
            // state, so that state must be loaded for the current field before this is called.
            switch (_FieldComplianceDataType)
            {
                // Date and DateRev share one routine, which reads _FieldComplianceDataType again
                // to choose between the year-first layout and the month-first layout.
                case MDImportFieldTypes.Date:
                    ValidateFieldAsDate();
                    break;
                case MDImportFieldTypes.DateRev:
                    ValidateFieldAsDate();
                    break;
                case MDImportFieldTypes.Time:
                    ValidateFieldAsTime();
                    break;
                // String and StringCase also share a routine; there the type decides only whether
                // leading or trailing spaces count as misjustified.
                case MDImportFieldTypes.String:
                    ValidateFieldAsString();
                    break;
                case MDImportFieldTypes.StringCase:
                    ValidateFieldAsString();
                    break;
                case MDImportFieldTypes.Numeric:
                    ValidateFieldAsNumeric();
                    break;
                // ZeroNumber is routed at run time: all-digit data goes to the numeric checks and
                // anything else to the string checks.
                case MDImportFieldTypes.ZeroNumber:
                    ValidateFieldAsZeroNumberString();
                    break;
                case MDImportFieldTypes.Zip5FormatAny:
                    // Zero tells ValidateFieldAsZip5 to adopt the data's own trimmed length as the
                    // number of leading characters that must be digits; resetting it here on each
                    // call keeps a length adopted for an earlier field from carrying over.
                    _ZipCodeLength = 0;
                    ValidateFieldAsZip5();
                    break;
                case MDImportFieldTypes.Zip5Format3:
                    // Three makes the ZIP routine accept short data and check only the first three
                    // characters for digits; for example "12345" passes if its first three
                    // characters are digits.
                    _ZipCodeLength = 3;
                    ValidateFieldAsZip5();
                    break;
                case MDImportFieldTypes.BarCode:
                    // The three numbers are the only trimmed lengths accepted for this barcode
                    // type; any other length is logged as out of range.
                    ValidateBarCode(5, 9, 11);//fom5, fom9, fom11
                    break;
                case MDImportFieldTypes.FIMBarcode:
                    ValidateBarCode(8, 10, 12);//fim8, fim10, fim12
                    break;
                case MDImportFieldTypes.DigitsOnly:
                    ValidateDigitsOnlyString();
                    break;
                // Skip fields get no checks and no message.
                case MDImportFieldTypes.Skip://skip 
                    break;
                default:
                    // Calls ValLogMessage directly, so an uncoded type is logged at fatal level
                    // whatever the field's masks say.
                    ValLogMessage(MDImportErrorLevels.ErrorFatal, MDImportErrorNumbers.FieldDataTypeNotCoded, string.Empty);
                    break;
            }
        }

        /// <summary>
        /// Validates the length of the field data matches the expected length.
        /// </summary>
        /// <param name="fieldSize">Expected length of field</param>
        /// <returns>True if length of data is incorrect</returns>
        private bool ValFieldSizeIncorrect(int fieldSize)
        {
            // Compares the untrimmed text, so trailing spaces count toward the length; null or
            // empty data is reported as wrong even when fieldSize is zero.
            var fieldSizeIncorrect = false;

            if (string.IsNullOrEmpty(FieldDataText))
            {
                fieldSizeIncorrect = true;
            }
            else if (FieldDataText.Length != fieldSize)
            {
                fieldSizeIncorrect = true;
            }
            return fieldSizeIncorrect;
        }

        /// <summary>
        /// Validates that a required field is not blank
        /// </summary>
        /// <returns>True if error encountered</returns>
        private bool ValFieldIsBlank()
        {
            var error = false;
            // Blank means nothing but whitespace, since only the trimmed length is tested.
            if (_FieldDataLengthTrimmed == 0)
            {
                // An optional blank field returns true without logging, which makes callers stop
                // validating it quietly; a required blank field is reported through the masks
                // instead.
                if (_FieldDataRequiredOption == 0)
                {
                    error = true;
                }
                else
                {
                    // The result is true only when the blank is logged as fatal; if the mask makes
                    // it a warning or leaves it unchecked, false comes back and the caller goes on
                    // to validate the blank data.
                    error = ValLogMessageIfError(
                        MDImportErrorNumbers.RequiredFieldDataIsBlank, _RequiredFieldMessage);
                }
            }
            return error;
        }

        /// <summary>
        /// Validates that a foreign key is not missing
        /// </summary>
        /// <returns>True if foreign key is missing</returns>
        private bool ValForeignKeyIsMissing()
        {
            var foreignKeyIsMissing = false;
            // The check runs only when the foreign-key bit is in ErrorMask, not WarningMask;
            // because RelatedTableMissing maps back to that same bit in ValLogMessageIfError, a
            // missing key found here is logged at fatal level.
            if ((_FieldCompValData.ErrorMask & (int)MDImportErrorMask.ForeignKeyIsMissing) > 0)
            {
                // A RefFld1 value of "0" is what marks the related record as not found.
                if (_FieldCompValData.RefFld1 == "0")
                {
                    // The message names the file given in RefFldName1, as "in X file" followed by
                    // the field's error text.
                    ValLogMessageIfError(MDImportErrorNumbers.RelatedTableMissing,
                        "in " + _FieldCompValData.RefFldName1 + " file");
                    foreignKeyIsMissing = true;
                }
            }
            return foreignKeyIsMissing;
        }

        /// <summary>
        /// Validates that a primary key is unique
        /// </summary>
        /// <returns>
        /// True if the value in the primary key field is not unique
        /// </returns>
        private bool ValPrimaryKeyIsNotUnique()
        {
            var primaryKeyIsNotUnique = false;
            // Same pattern as the foreign-key check: only the ErrorMask bit enables it, and
            // PrimaryKeyNoMatch maps back to that bit, so a hit is logged at fatal level.
            if ((_FieldCompValData.ErrorMask & (int)MDImportErrorMask.PrimaryKeyIsNotUnique) > 0)
            {
                // Here RefFld2 carries the marker; "0" means the key value is not unique.
                if (_FieldCompValData.RefFld2 == "0")
                {
                    ValLogMessageIfError(MDImportErrorNumbers.PrimaryKeyNoMatch, "");
                    primaryKeyIsNotUnique = true;
                }
            }
            return primaryKeyIsNotUnique;
        }

        /// <summary>
        /// Validates a field with a given error number
        /// </summary>
        /// <param name="mdImportErrorNumber">The md import error number.</param>
        /// <param name="contextInfo">The context information.</param>
        /// <returns>True if error encountered</returns>
        private bool ValLogMessageIfError(MDImportErrorNumbers mdImportErrorNumber, string contextInfo)
        {
            var hasError = false;
            // Zero matches no bit in either mask, so an error number with no case below is neither
            // logged nor reported as an error.
            MDImportErrorMask errmask = 0; //this will be set by contextInfo error number match

            // Several error numbers share a mask bit; for example a wrong length, a bad character
            // and an uncoded type are all gated by InvalidCharactersInField.
            switch (mdImportErrorNumber)
            {
                case MDImportErrorNumbers.FieldDataTypeNotCoded:
                    errmask = MDImportErrorMask.InvalidCharactersInField;
                    break;
                case MDImportErrorNumbers.InvalidFieldDataLength:
                    errmask = MDImportErrorMask.InvalidCharactersInField;
                    break;
                case MDImportErrorNumbers.RequiredFieldDataIsBlank:
                    errmask = MDImportErrorMask.RequiredFieldDataIsBlank;
                    break;
                case MDImportErrorNumbers.InvalidFieldData:
                    errmask = MDImportErrorMask.InvalidCharactersInField;
                    break;
                case MDImportErrorNumbers.ProhibitedNumericValue:
                    errmask = MDImportErrorMask.ProhibitedNumericValue;
                    break;


                // The caller's context text is replaced with a fixed message chosen by field type.
                // StringCase fields are expected right-justified and use the DataMisjustifiedLeft
                // bit; String and every other type, DigitsOnly included, are expected
                // left-justified and use the DataMisjustifiedRight bit.
                case MDImportErrorNumbers.DataMisjustified:
                    switch (_FieldComplianceDataType)
                    {
                        case MDImportFieldTypes.String:
                            errmask = MDImportErrorMask.DataMisjustifiedRight;
                            contextInfo = "Data must be left-justified";
                            break;
                        case MDImportFieldTypes.StringCase:
                            errmask = MDImportErrorMask.DataMisjustifiedLeft;
                            contextInfo = "Data must be right-justified";
                            break;
                        default:
                            errmask = MDImportErrorMask.DataMisjustifiedRight;
                            contextInfo = "Data must be left-justified";
                            break;
                    }
                    break;
                // For dates an out-of-range value is gated by FieldDataRange; for any other type
                // the same error number is gated by InvalidCharactersInField.
                case MDImportErrorNumbers.DataIsOutsideOfRange:
                    switch (_FieldComplianceDataType)
                    {
                        case MDImportFieldTypes.Date:
                            errmask = MDImportErrorMask.FieldDataRange;
                            break;
                        case MDImportFieldTypes.DateRev:
                            errmask = MDImportErrorMask.FieldDataRange;
                            break;
                        default:
                            errmask = MDImportErrorMask.InvalidCharactersInField;
                            break;
                    }
                    break;
                case MDImportErrorNumbers.FieldDataIsOutsideOfRange:
                    errmask = MDImportErrorMask.FieldDataRange;
                    break;


                case MDImportErrorNumbers.StandardViolationDataBlank:
                    errmask = MDImportErrorMask.MustNotBeBlank;
                    break;
                case MDImportErrorNumbers.RelatedFieldConstraintFailed:
                    errmask = MDImportErrorMask.RelatedFieldConstraintFailed;
                    break;
                case MDImportErrorNumbers.RelatedTableMissing:
                    errmask = MDImportErrorMask.ForeignKeyIsMissing;
                    break;
                case MDImportErrorNumbers.PrimaryKeyNoMatch:
                    errmask = MDImportErrorMask.PrimaryKeyIsNotUnique;
                    break;
                case MDImportErrorNumbers.InvalidFieldDataChoices:
                    errmask = MDImportErrorMask.InvalidFieldDataChoices;
                    break;
                case MDImportErrorNumbers.InvalidFieldDataChoicesPartTwo:
                    errmask = MDImportErrorMask.ConstraintFailed;
                    break;
            }

            // ErrorMask is tested first, so a bit set in both masks gives a fatal message and
            // never a warning. Only the fatal branch sets the result, which is what lets callers
            // stop at fatal errors but carry on after warnings.
            if ((_FieldCompValData.ErrorMask & (int)errmask) > 0)
            {
                hasError = true;
                // The stored description is the context text, a space, then FieldErrorMsg; for
                // example context "'X'" becomes "'X' " followed by the field's message.
                ValLogMessage(
                    MDImportErrorLevels.ErrorFatal,
                    mdImportErrorNumber,
                    contextInfo + " " + FieldErrorMsg);
            }
            else if ((_FieldCompValData.WarningMask & (int)errmask) > 0)
            {
                ValLogMessage(
                    MDImportErrorLevels.ErrorWarning,
                    mdImportErrorNumber,
                    contextInfo + " " + FieldErrorMsg);
            };
            return hasError;
        }

        /// <summary>
        /// Store validation error or warning.
        /// </summary>
        /// <param name="severity">Message severity</param>
        /// <param name="rowNumber">Row number that error was logged for</param>
        /// <param name="tableName">The table name.</param>
        /// <param name="fieldName">Field name</param>
        /// <param name="fieldData">Field data</param>
        /// <param name="errorNumber">Error number</param>
        /// <param name="errorDescription">Description</param>
        public void StoreValidationMsg(MDImportErrorLevels severity, int rowNumber, string tableName,
                                      string fieldName, string fieldData,
                                      MDImportErrorNumbers errorNumber, string errorDescription)
        {
            // A message already stored for the same field name, field data, description and row is
            // dropped even if its severity, table or error number differ, so repeated checks on
            // one field do not add to the counts.
            if (_errorsWarningsCollection.Messages.Any(
                s =>  s.ErrorFieldName == fieldName &&
                      s.ErrorFieldData == fieldData &&
                      s.ErrorDescription == errorDescription &&
                      s.RowNumber == rowNumber))
                return;

            _errorsWarningsCollection.LogMessageValidation(
                severity, rowNumber, tableName, fieldName, fieldData, errorNumber, errorDescription);

            // Only warnings, fatal errors and request errors are counted; any other severity is
            // stored but added to neither count.
            if (severity == MDImportErrorLevels.ErrorWarning)
            {
                _NumValidationWarnings++;
            }
            else if (severity == MDImportErrorLevels.ErrorFatal ||
                     severity == MDImportErrorLevels.ErrorRequest)
            {
                _NumValidationErrors++;
            }
        }

        /// <summary>
        /// Validates the numeric choices expression by removing the
        /// non numeric characters for the substring starting at position provided.
        /// </summary>
        /// <param name="startingPosition">Starting position of the numeric substring</param>
        private void ValFixUpNumericChoicesExpression(int startingPosition)
        {
            // The loop is bounded by the current length, which shrinks as characters go, and i--
            // after each removal makes the next pass look again at the index that now holds the
            // following character. For example "<=1a2" from position 2 becomes "<=12".
            // ValidFieldDataChoices is changed in place, so later checks see the cleaned text.
            for (var i = startingPosition; i < ValidFieldDataChoices.Length; i++)
            {
                if (!char.IsDigit(ValidFieldDataChoices[i]))
                {
                    // remove the character 
                    ValidFieldDataChoices = ValidFieldDataChoices.Remove(i--, 1);
                }
            }
        }

        /// <summary>
        /// Determines whether [the validation info check has the specified error].
        /// </summary>
        /// <param name="errorMask">The error mask.</param>
        /// <returns>True if has error</returns>
        private bool ValCheckForError(MDImportErrorMask errorMask)
        {
            var valChecked = false;
            // True when the bit is in either mask, so a check guarded by this runs for warnings
            // too; whether a hit then stops the routine is decided by ValLogMessageIfError.
            if ((_FieldCompValData.ErrorMask & (int) errorMask) > 0 ||
                (_FieldCompValData.WarningMask & (int) errorMask) > 0)
            {
                valChecked = true;
            }
            return valChecked;
        }

        /// <summary>
        /// Determines whether [the Zip is ISO 3166 country code].
        /// </summary>
        private bool ValZipIsISO3166CountryCode()
        {
            // Each constant lists the second letters allowed after the first letter its name
            // gives; the first letter of the data selects a list and the second letter is tested
            // against it.
            const string CountryCodesEndingInA = @"DEFGILMNOQRSTUWXZ";
            const string CountryCodesEndingInB = @"ABDEFGHIJMNORSTVWYZ";
            const string CountryCodesEndingInC = @"ACDFGHIKLMNORUVXYZ";
            const string CountryCodesEndingInD = @"EJKMOZ";
            const string CountryCodesEndingInE = @"CEGHRST";
            const string CountryCodesEndingInF = @"IJKMOR";
            const string CountryCodesEndingInG = @"ABDEFGHILMNPQRSTUWY";
            const string CountryCodesEndingInH = @"KMNRTU";
            const string CountryCodesEndingInI = @"DELMNOQRST";
            const string CountryCodesEndingInJ = @"EMOP";
            const string CountryCodesEndingInK = @"EGHIMNPRWYZ";
            const string CountryCodesEndingInL = @"ABCIKRSTUVY";
            const string CountryCodesEndingInM = @"ACDEGHKLMNOPQRSTUVWXYZ";
            const string CountryCodesEndingInN = @"ACEFGILOPRUZ";
            const string CountryCodesEndingInO = @"M";
            const string CountryCodesEndingInP = @"AEFGHKLMNRSTWY";
            const string CountryCodesEndingInQ = @"A";
            const string CountryCodesEndingInR = @"EOSUW";
            const string CountryCodesEndingInS = @"ABCDEGHIJKLMNORTVYZ";
            const string CountryCodesEndingInT = @"CDFGHJKLMNORTVWZ";
            const string CountryCodesEndingInU = @"AGMSYZ";
            const string CountryCodesEndingInV = @"ACEGINU";
            const string CountryCodesEndingInW = @"FS";
            const string CountryCodesEndingInY = @"ET";
            const string CountryCodesEndingInZ = @"AMW";

            var isISO3166CountryCode = false;
            var countryCode = string.Empty;
            // Data shorter than two characters is never accepted as a code.
            if (FieldDataText.Length > 1)
            {
                // get the list of 2nd characters that correlate to the first 2-char countrycode or ZIPcode
                switch (FieldDataText[0].ToString())
                {
                    case "A":
                        countryCode = CountryCodesEndingInA;
                        break;
                    case "B":
                        countryCode = CountryCodesEndingInB;
                        break;
                    case "C":
                        countryCode = CountryCodesEndingInC;
                        break;
                    case "D":
                        countryCode = CountryCodesEndingInD;
                        break;
                    case "E":
                        countryCode = CountryCodesEndingInE;
                        break;
                    case "F":
                        countryCode = CountryCodesEndingInF;
                        break;
                    case "G":
                        countryCode = CountryCodesEndingInG;
                        break;
                    case "H":
                        countryCode = CountryCodesEndingInH;
                        break;
                    case "I":
                        countryCode = CountryCodesEndingInI;
                        break;
                    case "J":
                        countryCode = CountryCodesEndingInJ;
                        break;
                    case "K":
                        countryCode = CountryCodesEndingInK;
                        break;
                    case "L":
                        countryCode = CountryCodesEndingInL;
                        break;
                    case "M":
                        countryCode = CountryCodesEndingInM;
                        break;
                    case "N":
                        countryCode = CountryCodesEndingInN;
                        break;
                    case "O":
                        countryCode = CountryCodesEndingInO;
                        break;
                    case "P":
                        countryCode = CountryCodesEndingInP;
                        break;
                    case "Q":
                        countryCode = CountryCodesEndingInQ;
                        break;
                    case "R":
                        countryCode = CountryCodesEndingInR;
                        break;
                    case "S":
                        countryCode = CountryCodesEndingInS;
                        break;
                    case "T":
                        countryCode = CountryCodesEndingInT;
                        break;
                    case "U":
                        countryCode = CountryCodesEndingInU;
                        break;
                    case "V":
                        countryCode = CountryCodesEndingInV;
                        break;
                    case "W":
                        countryCode = CountryCodesEndingInW;
                        break;
                    case "Y":
                        countryCode = CountryCodesEndingInY;
                        break;
                    case "Z":
                        countryCode = CountryCodesEndingInZ;
                        break;
                }

                // does the string contain the second character?
                if (StringHelpers.ContainedInSet(countryCode, FieldDataText[1].ToString()))
                {
                    // we have found an iso3166 alpha-2 country code
                    isISO3166CountryCode = true;
                }
            }
            return isISO3166CountryCode;
        }

        /// <summary>
        /// Validates a field that is a date data type
        /// </summary>
        private void ValidateFieldAsDate()
        {
            int day, month, year;

            month = day = year = 0;
            var todaysdate = DateTime.Today;

            // Blank optional dates are accepted silently; a blank required date is reported
            // through the masks, and either way no further checks run.
            if (_FieldDataLengthTrimmed == 0)
            {
                if (_FieldDataRequiredOption > 0)
                {
                    ValLogMessageIfError(
                        MDImportErrorNumbers.RequiredFieldDataIsBlank, _RequiredFieldMessage);
                }
                //else its not mandatory which is fine.
                return;
            }

            // validate the date is within field length
            if (ValFieldSizeIncorrect(8))
            {
                // The untrimmed text must be exactly eight characters; a wrong length ends the
                // checks whether or not a message was logged, since the substring offsets below
                // assume eight characters.
                ValLogMessageIfError(MDImportErrorNumbers.InvalidFieldDataLength,
                    string.Empty);
                return;
            }

            // validate the date is all numeric
            if (ValCheckForError(MDImportErrorMask.InvalidCharactersInField))
            {
                // Runs when InvalidCharactersInField is in either mask; each non-digit is reported
                // with the character quoted, and the scan stops at the first one logged as fatal,
                // so warnings may be logged for several characters.
                for (var i = 0; i < FieldDataText.Length; i++)
                {
                    if (!char.IsDigit(FieldDataText[i]))
                    {
                        if (ValLogMessageIfError(
                            MDImportErrorNumbers.InvalidFieldData,
                            "'" + FieldDataText[i] + "'"))
                        {
                            return;
                        }
                    }
                }
            }

            // Validate the date is not all zero
            if (ValCheckForError(MDImportErrorMask.ProhibitedNumericValue))
            {
                // The whole text is compared with _DATE_ZERO as a string, and the routine stops
                // only if the message is fatal.
                if (FieldDataText == _DATE_ZERO)
                {
                    if (ValLogMessageIfError(
                        MDImportErrorNumbers.ProhibitedNumericValue,
                            string.Empty))
                    {
                        return;
                    }
                }
            }
            // Validate the date's day, month, year range
            if (ValCheckForError(MDImportErrorMask.FieldDataRange))
            {
                // The three variables first hold start offsets: DateRev reads month, day and year
                // from positions 0, 2 and 4, as MMDDYYYY; other dates read year, month and day
                // from 0, 4 and 6, as YYYYMMDD. For example "12345678" as DateRev gives month 12
                // and day 34, which fails the day range.
                if (_FieldComplianceDataType == MDImportFieldTypes.DateRev)
                {
                    month = 0;
                    day = 2;
                    year = 4;
                }
                else
                {
                    month = 4;
                    day = 6;
                    year = 0;
                }

                month = StringToInt32(FieldDataText.Substring(month, 2));
                // Month must be 1 to 12; a warning here still lets the day and year checks run.
                if (month < 1 || month > 12)
                {
                    if (ValLogMessageIfError(
                        MDImportErrorNumbers.FieldDataIsOutsideOfRange,
                        "month (" + month + ") 00 - 12"))
                    {
                        return;
                    }
                }

                day = StringToInt32(FieldDataText.Substring(day, 2));
                // Day is tested only against 1 to 31, and likewise stops the routine only when
                // fatal.
                if (day < 1 || day > 31)
                {
                    if (ValLogMessageIfError(
                        MDImportErrorNumbers.FieldDataIsOutsideOfRange,
                        "day (" + day + ") 00 - 31"))
                    {
                        return;
                    }
                }
                year = StringToInt32(FieldDataText.Substring(year, 4));
                // The year window moves with the current date: from ten years before the current
                // year to five after, inclusive. This check returns whatever severity was logged,
                // and its DataIsOutsideOfRange number is gated by FieldDataRange because the type
                // is a date.
                if (year < todaysdate.Year - 10 || year > todaysdate.Year + 5)
                {
                    ValLogMessageIfError(MDImportErrorNumbers.DataIsOutsideOfRange,
                        " year");

                    return;
                }
            }
        }

        /// <summary>
        /// Validates a field that is a time data type
        /// </summary>
        private void ValidateFieldAsTime()
        {
            int hour, minute;

            hour = minute = 0;

            // validate the the time is within field length
            if (ValFieldSizeIncorrect(5))
            {
                // Time data must be exactly five untrimmed characters, as in "07:30"; any other
                // length, empty or null data included, returns here without a message.
                return;
            }
            // Because the length test comes first, the blank check only ever sees five-character
            // whitespace values.
            if (ValFieldIsBlank())
            {
                return;
            }
            // validate the time is all numeric except for the ':'
            if (ValCheckForError(MDImportErrorMask.FieldDataRange))
            {
                // The format and range checks run only when FieldDataRange is in either mask;
                // InvalidCharactersInField plays no part here.
                for (var i = 0; i < FieldDataText.Length; i++)
                {
                    // Position 2 must hold the colon and every other position a digit; for example
                    // "07:30" passes and "07.30" is reported with '.' quoted.
                    if (i == 2)
                    {
                        if (string.Compare(FieldDataText[i].ToString(), ":") != 0)
                        {
                            if (ValLogMessageIfError(MDImportErrorNumbers.InvalidFieldData,
                                "'" + FieldDataText[i] + "' expected ':' for hour and minute separator"))
                            {
                                return;
                            }
                        }
                    }
                    else if (!char.IsDigit(FieldDataText[i]))
                    {
                        if (ValLogMessageIfError(MDImportErrorNumbers.InvalidFieldData,
                            "'" + FieldDataText[i] + "'"))
                        {
                            return;
                        }
                    }
                }

                // Validate the hours and minutes are 0-23 and 0-59
                hour = StringToInt32(FieldDataText.Substring(0, 2));
                // Hours come from positions 0 and 1 and must be 0 to 23; for example "24:00" gives
                // 24 and is reported.
                if (hour < 0 || hour > 23)
                {
                    if (ValLogMessageIfError(MDImportErrorNumbers.FieldDataIsOutsideOfRange,
                        "(" + hour + " is not in range 00-23)"))
                    {
                        return;
                    }
                }

                // Minutes come from positions 3 and 4 and must be 0 to 59; this last check returns
                // whatever the severity.
                minute = StringToInt32(FieldDataText.Substring(3, 2));
                if (minute < 0 || minute > 59)
                {
                    ValLogMessageIfError(MDImportErrorNumbers.FieldDataIsOutsideOfRange,
                        "(" + minute + " is not in range 00-59)");
                    return;
                }
            }
        }

        /// <summary>
        /// Validates a field that is a text-type data
        /// </summary>
        private void ValidateFieldAsString()
        {
            // Any exception thrown by the checks below is logged at fatal level as an out-of-range
            // error with the exception text, bypassing the masks.
            try
            {
                // Blank, missing foreign key and non-unique primary key are checked in that order,
                // and each ends the routine when it reports true.
                if (ValFieldIsBlank())
                {
                    return;
                }

                if (ValForeignKeyIsMissing())
                {
                    return;
                }
                if (ValPrimaryKeyIsNotUnique())
                {
                    return;
                }

                // validate the characters in the field are the same
                if (ValCheckForError(MDImportErrorMask.InvalidFieldDataChoices) &&
                    ValidFieldDataChoices.Length > 0)
                {
                    // When this choices test applies, FieldDataText itself is replaced by its
                    // trailing-trimmed form, so the later checks and any stored message see the
                    // trimmed value.
                    FieldDataText = FieldDataText.TrimEnd();
                    // The whole trimmed text is compared against the whole choices string with
                    // EqualsIgnoreCase; for example with choices "Y" the data "Y  " trims to "Y"
                    // before the comparison.
                    if (!FieldDataText.EqualsIgnoreCase(ValidFieldDataChoices) &&
                        ValLogMessageIfError(
                            MDImportErrorNumbers.InvalidFieldDataChoices,
                            "'" + ValidFieldDataChoices + "'"))
                    {
                        return;
                    }
                }

                // validate the characters in the field are a subset
                if (ValCheckForError(MDImportErrorMask.FieldDataRange) &&
                    ValidFieldDataChoices.Length > 0 &&
                    !StringHelpers.ContainedInSet(ValidFieldDataChoices, FieldDataText))
                {
                    // This second test uses StringHelpers.ContainedInSet on the same choices
                    // string and is gated by FieldDataRange instead; both tests can run for one
                    // field.
                    if (ValLogMessageIfError(MDImportErrorNumbers.FieldDataIsOutsideOfRange,
                        "'" + ValidFieldDataChoices + "'"))
                    {
                        return;
                    }
                }

                // validate the data is not left, right justified
                if (_FieldDataLengthTrimmed > 0)
                {
                    // StringCase data must not carry trailing spaces and other string data must
                    // not carry leading spaces; the "right" or "left" passed as context is
                    // replaced by ValLogMessageIfError with its fixed justification message.
                    if (_FieldComplianceDataType == MDImportFieldTypes.StringCase)
                    {
                        if (
                            string.Compare(FieldDataText.TrimEnd(), FieldDataText) != 0
                            && ValLogMessageIfError(MDImportErrorNumbers.DataMisjustified,
                                "right")
                            ) { return; }
                    }
                    else
                    {
                        if (
                            string.Compare(FieldDataText.TrimStart(), FieldDataText) != 0
                            && ValLogMessageIfError(MDImportErrorNumbers.DataMisjustified,
                                "left"))
                        { return; }
                    }
                }
            }
            catch (Exception e)
            {
                ValLogMessage(MDImportErrorLevels.ErrorFatal,
                    MDImportErrorNumbers.DataIsOutsideOfRange,
                    "Errors occurred. " + StringHelpers.GetExceptionMessage(e));
            }
            return;
        }

        /// <summary>
        /// Validates the current string is all digits
        /// </summary>
        public void ValidateDigitsOnlyString()
        {
            var isValid = true;
            var str = string.Empty;

            // Only option 2 counts as required here; with any other option a blank field falls
            // through, its trimmed text is empty, and it passes the digit check.
            if (_FieldDataRequiredOption == 2 &&
                _FieldDataLengthTrimmed == 0)
            {
                // The message is logged only if the blank bit is in either mask, and the routine
                // returns either way.
                if (ValCheckForError(MDImportErrorMask.RequiredFieldDataIsBlank))
                {
                    ValLogMessageIfError(MDImportErrorNumbers.RequiredFieldDataIsBlank,
                        "Required field cannot be blank");
                }
                return;
            }

            if (_FieldDataLengthTrimmed > 0)
            {
                // These two tests are enabled by ErrorMask bits alone. Since the type here is
                // DigitsOnly, ValLogMessageIfError takes its default DataMisjustified branch, so
                // both log "Data must be left-justified" under the DataMisjustifiedRight bit, and
                // only a fatal result stops the routine.
                if ((_FieldCompValData.ErrorMask & (int)MDImportErrorMask.DataMisjustifiedLeft) > 0 &&
                    string.Compare(FieldDataText.TrimEnd(), FieldDataText) != 0 &&
                    ValLogMessageIfError(MDImportErrorNumbers.DataMisjustified, "right"))
                {
                    return;
                }
                if ((_FieldCompValData.ErrorMask & (int)MDImportErrorMask.DataMisjustifiedRight) > 0 &&
                    string.Compare(FieldDataText.TrimStart(), FieldDataText) != 0 &&
                    ValLogMessageIfError(MDImportErrorNumbers.DataMisjustified, "left"))
                {
                    return;
                }
            }

            // Outer whitespace is trimmed before the digit scan, so padding is judged only by the
            // justification tests above; for example " 12a4b " becomes "12a4b" and collects "ab"
            // for the message.
            var text = FieldDataText.Trim();

            // validate the string in the field is all digits
            for (var i = 0; i < text.Length; i++)
            {
                if (!char.IsDigit(text[i]))
                {
                    // not all digits
                    isValid = false;
                    // remember it so we can report what we didn't like about the field data
                    str += text[i];
                }
            }
            // The non-digit message is logged only when InvalidCharactersInField is in either
            // mask; the routine ends here either way.
            if (ValCheckForError(MDImportErrorMask.InvalidCharactersInField) && !isValid)
            {
                ValLogMessageIfError(
                    MDImportErrorNumbers.InvalidFieldData,
                    "'" + str +
                    "': Numeric fields should contain only digits.");
                return;
            }
        }

        /// <summary>
        /// Validates a field that is a numeric data type.
        /// </summary>
        private void ValidateFieldAsNumeric()
        {
            string errString;
            var numval = 0;
            var relval = 0;
            var allDigits = true;
            var notDigits = string.Empty;

            // validate the data is not required or optional and is blank
            if (ValFieldIsBlank())
            {
                // Blank, foreign-key and primary-key checks run first, as in the string routine; a
                // true result ends validation here.
                return;
            }

            // verify if not a required field, if foreign key exists if key field contains data
            if (ValForeignKeyIsMissing())
            {
                return;
            }
            if (ValPrimaryKeyIsNotUnique())
            {
                return;
            }
            // validate the string in the field is all digits
            for (var i = 0; i < FieldDataText.Length; i++)
            {
                // The scan covers the untrimmed text, so padding spaces count as non-digits and
                // appear in the message; for example "12 3" collects " ".
                if (!char.IsDigit(FieldDataText[i]))
                {
                    // not all digits
                    allDigits = false;
                    // remember it so we can report what we didn't like about the field data
                    notDigits += FieldDataText[i];
                }
            }
            // Logged only if InvalidCharactersInField is in either mask, and the routine stops
            // only when that message is fatal; a warning lets the range and choices checks run on
            // non-digit data.
            if (ValCheckForError(MDImportErrorMask.InvalidCharactersInField) &&
                !allDigits && ValLogMessageIfError(MDImportErrorNumbers.InvalidFieldData,
                    "'" + notDigits + "': Numeric fields should contain only digits."))
            {
                return;
            }

            // validate the value is in a certain range
            if (_doRangeChecking)
            {
                // With range checking on but FieldDataRange in neither mask, the routine returns
                // here, so the zero and choices checks below are skipped as well.
                if (((_FieldCompValData.ErrorMask & (int) MDImportErrorMask.FieldDataRange) == 0) &&
                    ((_FieldCompValData.WarningMask & (int) MDImportErrorMask.FieldDataRange) == 0))
                    return;
                    
                // Bounds are inclusive and the value tested is _RangeValue, not a parse of the
                // text here; for example low 1 and high 99 accept 1 and 99 but report 0 and 100.
                if ((_RangeValue < _RangeLowValue) || (_RangeValue > _RangeHighValue))
                {                    
                    errString = " Numeric value outside of allowable range of " +
                                _RangeLowValue + " to " + _RangeHighValue + " " + _RangeUnitName;
                    
                    // Non-blank choices text is appended to the message as extra detail; the
                    // routine returns after the range message whatever its severity.
                    if(!string.IsNullOrEmpty(ValidFieldDataChoices.Trim()))
                        errString = errString + " " + ValidFieldDataChoices;
                    
                    ValLogMessageIfError(MDImportErrorNumbers.FieldDataIsOutsideOfRange,
                        errString);
                        
                    return;
                }
            }

            // validate the value is not zero
            if (FieldDataText == "0" && ValLogMessageIfError(
                MDImportErrorNumbers.StandardViolationDataBlank,
                _RequiredFieldMessage))
            {
                // Only the exact one-character text "0" triggers this check, which is gated by the
                // MustNotBeBlank bit.
                return;
            }

            // validate the choices
            if (ValidFieldDataChoices.Length > 0)
            {
                // A choices string starting with <, > or = is a comparison against a related value
                // and is used only when the data is all digits; otherwise the choices string is a
                // set the data must fall in.
                if (allDigits &&
                    (string.Compare(ValidFieldDataChoices[0].ToString(), "<") == 0 ||
                    string.Compare(ValidFieldDataChoices[0].ToString(), ">") == 0 ||
                    string.Compare(ValidFieldDataChoices[0].ToString(), "=") == 0))
                {
                    // like 'Parent Checks'
                    numval = StringToInt32(FieldDataText);
                    string comparison;
                    // The operator is two characters when the second character is not a digit, as
                    // in "<=15", else one, as in ">5". Non-digits after the operator are stripped
                    // from ValidFieldDataChoices in place before the number is parsed, and a
                    // failed parse sets relval to 0.
                    if (!char.IsDigit(ValidFieldDataChoices[1]))
                    {
                        ValFixUpNumericChoicesExpression(2);
                        int.TryParse(ValidFieldDataChoices.Substring(2, ValidFieldDataChoices.Length - 2),
                            out relval);
                        comparison = ValidFieldDataChoices.Substring(0, 2);
                    }
                    else
                    {
                        ValFixUpNumericChoicesExpression(1);
                        int.TryParse(ValidFieldDataChoices.Substring(1, ValidFieldDataChoices.Length - 1),
                            out relval);
                        comparison = ValidFieldDataChoices.Substring(0, 1);
                    }
                    // Only "<=", "<", ">=", ">" and "=" are handled; any other two-character
                    // operator, such as "==", matches no case and no comparison is made. Each
                    // failure is logged as RelatedFieldConstraintFailed and ends the routine
                    // whatever its severity; for example data 20 against "<=15" reports "(20) must
                    // be less than or equal to" the related field "(15)".
                    switch (comparison)
                    {
                        case "<=":

                            if (numval > relval)
                            {
                                ValLogMessageIfError(MDImportErrorNumbers.RelatedFieldConstraintFailed,
                                    FieldNameCurrent + " (" + numval +
                                    ") must be less than or equal to " +
                                    FieldNameRelated +
                                    " (" + relval + ")");
                                return;
                            }
                            break;
                        case "<":

                            if (numval >= relval)
                            {
                                ValLogMessageIfError(MDImportErrorNumbers.RelatedFieldConstraintFailed,
                                    FieldNameCurrent + " (" + numval +
                                    ") must be less than " + FieldNameRelated +
                                    " (" + relval + ")");
                                return;
                            }
                            break;
                        case ">=":

                            if (numval < relval)
                            {
                                ValLogMessageIfError(MDImportErrorNumbers.RelatedFieldConstraintFailed,
                                    FieldNameCurrent + " (" + numval +
                                    ") must be greater than or equal to " +
                                    FieldNameRelated +
                                    " (" + relval + ")");
                                return;
                            }
                            break;
                        case ">":

                            if (numval <= relval)
                            {
                                ValLogMessageIfError(MDImportErrorNumbers.RelatedFieldConstraintFailed,
                                    FieldNameCurrent + " (" + numval +
                                    ") must be greater than " + FieldNameRelated +
                                    " (" + relval + ")");
                                return;
                            }
                            break;
                        case "=":

                            if (numval != relval)
                            {
                                ValLogMessageIfError(MDImportErrorNumbers.RelatedFieldConstraintFailed,
                                    FieldNameCurrent + " (" + numval +
                                    ") must equal " + FieldNameRelated +
                                    " (" + relval + ")");
                                return;
                            }
                            break;
                    }
                }

                else if (!StringHelpers.ContainedInSet(ValidFieldDataChoices, FieldDataText)
                    && ValLogMessageIfError(
                        MDImportErrorNumbers.FieldDataIsOutsideOfRange, ValidFieldDataChoices))
                {
                    // Non-comparison choices, or comparison choices with non-digit data, fall back
                    // to a set test, and the choices string itself is the message context.
                    return;
                }
            }
        }

        /// <summary>
        /// Validates the field as a zero padded numeric mixed string.
        /// </summary>
        private void ValidateFieldAsZeroNumberString()
        {
            // verify that the field is all digits and is a number field with a zero leading
            var allDigits = true;
            // Empty text leaves allDigits true and goes to the numeric routine; a single
            // non-digit, such as a leading space, sends the whole field to the string routine.
            for (var i = 0; i < FieldDataText.Length; i++)
            {
                if (!char.IsDigit(FieldDataText[i]))
                {
                    // not all digits or not a number
                    allDigits = false;
                    break;
                }
            }
            if (allDigits)
                ValidateFieldAsNumeric();
            else
                ValidateFieldAsString();
        }

        /// <summary>
        /// Validates the current field as a ZIP5 field.
        /// </summary>
        private void ValidateFieldAsZip5()
        {
            // Blank, foreign-key and primary-key checks come first, as in the string and numeric
            // routines.
            if (ValFieldIsBlank())
            {
                return;
            }

            if (ValForeignKeyIsMissing())
            {
                return;
            }
            if (ValPrimaryKeyIsNotUnique())
            {
                return;
            }

            // Short data is a fatal length error logged directly, bypassing the masks, unless the
            // type is Zip5Format3, so trimmed lengths under five reach the checks below only for
            // that type.
            if (_FieldDataLengthTrimmed < 5
                && _ZipCodeLength != 3
                )
            {
                ValLogMessage(MDImportErrorLevels.ErrorFatal, MDImportErrorNumbers.InvalidFieldDataLength,
                    FieldErrorMsg);
                return; //ZIP code is the wrong length
            }
            // A zero length can get here only for Zip5Format3, since every other type returned
            // above; a required blank is then reported through the masks.
            if (_FieldDataLengthTrimmed == 0)
            {
                if (_FieldDataRequiredOption == 0)
                {
                    return; //not mandatory which is fine
                }
                ValLogMessageIfError(MDImportErrorNumbers.RequiredFieldDataIsBlank, _RequiredFieldMessage);
                return; // ZIP code is in a required field and is empty which is an error
            }

            //Validate the ZIP code
            if (_FieldDataLengthTrimmed == 3
                || _FieldDataLengthTrimmed > 5)
            {
                // Trimmed lengths of three or more than five may be a country name or code instead
                // of a ZIP; data whose first two characters are letters is accepted if it is one
                // of the listed names or passes ValZipIsISO3166CountryCode. Other lengths are
                // accepted if they start with one of the prefixes in the else branch, such as "US"
                // or "MX".
                if (char.IsLetter(FieldDataText[0])
                    && char.IsLetter(FieldDataText[1])
                    )
                {
                    if (FieldDataText == "USA"
                        || FieldDataText == "CANADA"
                        || FieldDataText == "MEXICO"
                        || FieldDataText == "AOFRGN"
                        || FieldDataText == "USORDA"
                        || ValZipIsISO3166CountryCode()
                        ) { return; }
                }
                //look for canadian format anl n1n 1n1
                if (_FieldDataLengthTrimmed == 7)
                {
                    // Seven characters in the pattern letter, digit, letter, space, digit, letter,
                    // digit are accepted, as in "A1B 2C3"; just below, the six-character form
                    // without the space, as in "A1B2C3", and "LOC" followed by a letter and five
                    // digits are accepted too.
                    if (string.Compare(FieldDataText[3].ToString(), " ") == 0
                        && char.IsLetter(FieldDataText[0])
                        && char.IsDigit(FieldDataText[1])
                        && char.IsLetter(FieldDataText[2])
                        && char.IsDigit(FieldDataText[4])
                        && char.IsLetter(FieldDataText[5])
                        && char.IsDigit(FieldDataText[6])
                   ) { return; }
                }
                //look for canadian format without the space
                if (_FieldDataLengthTrimmed == 6
                    && char.IsLetter(FieldDataText[0])
                    && char.IsDigit(FieldDataText[1])
                    && char.IsLetter(FieldDataText[2])
                    && char.IsDigit(FieldDataText[3])
                    && char.IsLetter(FieldDataText[4])
                    && char.IsDigit(FieldDataText[5])
                    ) { return; }
                //look for LOC followed by a letter and five digits
                if (_FieldDataLengthTrimmed == 9
                    && FieldDataText.StartsWith("LOC")
                    && char.IsLetter(FieldDataText[3])
                    && char.IsDigit(FieldDataText[4])
                    && char.IsDigit(FieldDataText[5])
                    && char.IsDigit(FieldDataText[6])
                    && char.IsDigit(FieldDataText[7])
                    && char.IsDigit(FieldDataText[8])
                    ) { return; }
                //look for UK format of an 1aa
                if (_FieldDataLengthTrimmed == 7)
                {
                    // Any seven-character value whose fourth character is not a space is accepted,
                    // as in "AB12CDE"; a seven-character value with a space there that missed the
                    // pattern above goes on to the length test and fails it.
                    if (string.Compare(FieldDataText[3].ToString(), " ") != 0
                    ) { return; }
                }
            }
            else
            {
                // look for mailzipcode International/countrycode prefixes
                if (FieldDataText.StartsWith("US") ||
                    FieldDataText.StartsWith("CA") ||
                    FieldDataText.StartsWith("MEX") ||
                    FieldDataText.StartsWith("MX") ||
                    FieldDataText.StartsWith("AOF") ||
                    FieldDataText.StartsWith("FOR"))
                { return; }
            }

            // For Zip5FormatAny the number of characters to check becomes the trimmed length; for
            // example "123456789" passes through the country tests above, sets it to 9, and all
            // nine characters must be digits.
            if (_ZipCodeLength == 0)
            {
                _ZipCodeLength = _FieldDataLengthTrimmed;
            }
            //finally, is it the right length
            if (_FieldDataLengthTrimmed != 5
                && _FieldDataLengthTrimmed != 3
                && _FieldDataLengthTrimmed != 9
                )
            {
                // Only trimmed lengths 3, 5 and 9 get past this point; any other is a fatal length
                // error logged directly with the field text as context. For example Zip5Format3
                // with "12345" has length 5, passes, and only its first three characters are then
                // checked.
                ValLogMessage(MDImportErrorLevels.ErrorFatal, MDImportErrorNumbers.InvalidFieldDataLength,
                    FieldDataText);
                return; //ZIP code is not a 5 digit zip or any valid zip; its just garbage
            }

            //ZIP must be all numbers
            for (var i = 0; i < _ZipCodeLength; i++)
            {
                // Each non-digit among the first _ZipCodeLength characters is reported, and the
                // loop stops at the first one logged as fatal.
                if (!char.IsDigit(FieldDataText[i]))
                {
                    if (
                        ValLogMessageIfError(
                            MDImportErrorNumbers.InvalidFieldData,
                            "'" + FieldDataText[i] + "': Invalid ZIP data.")
                        )
                    { return; }
                }
            }
        }

        /// <summary>
        /// Validates the current field as a Zip Barcode.
        /// </summary>
        /// <param name="sizeSmall">Smaller sized ZIP field length</param>
        /// <param name="sizeMedium">Medium sized ZIP field length</param>
        /// <param name="sizeLarge">Largest sized ZIP field length</param>
        private void ValidateBarCode(int sizeSmall, int sizeMedium, int sizeLarge)
        {
            if (ValFieldIsBlank())
            {
                // Blank data follows ValFieldIsBlank: optional blanks end quietly, required ones
                // end only if reported as fatal.
                return; //blank based  on option
            }
            // The trimmed length must equal one of the three sizes; for example with 5, 9 and 11 a
            // ten-digit value is logged as out of range.
            if (_FieldDataLengthTrimmed == sizeSmall ||
                _FieldDataLengthTrimmed == sizeMedium ||
                _FieldDataLengthTrimmed == sizeLarge
                )
            {
                // The scan covers the first trimmed-length characters of the untrimmed text, so
                // leading spaces are scanned and trailing ones are not.
                for (var i = 0; i < _FieldDataLengthTrimmed; i++)
                {
                    if (!char.IsDigit(FieldDataText[i]))
                    {
                        if (ValLogMessageIfError(MDImportErrorNumbers.InvalidFieldData,
                            "'" + FieldDataText[i] + "': Invalid Barcode data."
                            )
                            ) { return; }
                    }
                }
            }
            else
            {
                // The wrong-length message bypasses the masks and is logged at fatal level with
                // the field text as context.
                ValLogMessage(MDImportErrorLevels.ErrorFatal, MDImportErrorNumbers.DataIsOutsideOfRange,
                    FieldDataText);
            }
        }

        /// <summary>
        /// Sets the international rate choices.
        /// </summary>
        private void ValSetInternationalRateChoices()
        {
            // RefFld2 values "1" to "4" each select one MDTypes list as the choices; any other
            // value, null included, joins all four lists with commas.
            switch (_FieldCompValData.RefFld2)
            {
                case "1":
                    ValidFieldDataChoices = MDTypes.IntlRateUA();
                    break;
                case "2":
                    ValidFieldDataChoices = MDTypes.IntlRateUL();
                    break;
                case "3":
                    ValidFieldDataChoices = MDTypes.IntlRateUM();
                    break;
                case "4":
                    ValidFieldDataChoices = MDTypes.IntlRateUR();
                    break;
                default:
                    ValidFieldDataChoices = MDTypes.IntlRateUA() + "," + MDTypes.IntlRateUL() + ","
                                            + MDTypes.IntlRateUM() + "," + MDTypes.IntlRateUR();
                    break;
            }
        }

        /// <summary>
        /// Validates the field and logs the log message.
        /// </summary>
        /// <param name="severity">Message severity</param>
        /// <param name="errorNum">Error number.</param>
        /// <param name="errorInfo">The error information.</param>
        private void ValLogMessage(MDImportErrorLevels severity, MDImportErrorNumbers errorNum,
                                   string errorInfo)
        {
            // Fills in the row number, the field's IDEAlliance code as the table name, the field
            // name and the current FieldDataText, so text changed earlier in a routine is what
            // gets stored and compared for duplicates.
            StoreValidationMsg(
                severity,
                _FieldRowNum,
                _FieldCompValData.IDEAllianceFieldCode,
                _FieldCompValData.FieldName,
                FieldDataText,
                errorNum, errorInfo);
        }
    }
}
