/*
 * Helpers that validate Mail.dat fields, convert fixed-width field text to dates and numbers, and
 * correct certain fields in the temporary import table. Text that cannot be parsed converts to a
 * default value (DateTime.MinValue or zero) rather than throwing. CorrectFieldDataIfRequired uses
 * the field currently held in FieldDataText, _FieldCompValData, _FieldDataLengthActual and
 * _FieldRowNum. It picks a padding rule by IDEAlliance field code and writes any changed text back
 * through UpdateCorrectedFieldDataInDBTable. On success it logs the change and updates
 * FieldDataText, so later checks see the corrected value.
 */
using System;
using System.Globalization;
using daltebex.DABOX.MailDatCore;
using daltebex.CommonX;
using daltebex.CommonX.Enumerations;
using daltebex.CommonX.ProductManager;
using daltebex.Helpers.Data;
using daltebex.Helpers.Misc;

namespace daltebex.DABOEF
{
    internal partial class MailDatComplianceValidationBase
    {
        #region Internal

        #region Validation routines

        private void ValLogMessageDateNotInRange(MDImportErrorLevels severity, DateTime dateValidate, DateTime dateMin, DateTime dateMax, string msgAddendum)
        {
            // Both bounds are inclusive, so a date equal to dateMin or dateMax is not logged.
            if ((dateValidate < dateMin) || (dateValidate > dateMax))
                ValLogMessage(severity, MDImportErrorNumbers.FieldDateNotInRange, msgAddendum);
        }

        /// <summary>
        /// Specialty method that sets up class module level fields to do a Count() check on a child records field
        /// </summary>
        private void ValidateHeaderChildFileRecordCount()
        {
            // The reference value is normalised to its integer form, so "007" becomes "7". Text
            // that does not parse becomes "0", and blank text is left as it is.
            FieldDataText = this._FieldCompValData.RefFld1;
            if (!string.IsNullOrWhiteSpace(FieldDataText))
                FieldDataText = StringToInt32(FieldDataText).ToString();

            // This builds the expected-value expression for the count comparison; for example,
            // RefFld2 "12" gives "=12".
            ValidFieldDataChoices = "=" + StringToInt32(_FieldCompValData.RefFld2).ToString();
            FieldNameRelated = _FieldCompValData.RefFldName2 + " record count";
            // The flags are OR-ed into the existing mask, so any bits already set stay set.
            _FieldCompValData.ErrorMask |= (int) MDValidationErrorBitMask.CountZeroLen | (int) MDValidationErrorBitMask.NoMatch;
            _FieldComplianceDataType = MDImportFieldTypes.Count;
        }

        #endregion Validation routines

        #region Utility routines

        private bool CsvListContainsOneOfTheseValues(string csvStringLeft, string csvStringRight)
        {
            var match = false;

            // Each comma-separated item on the left is checked against the whole right-hand
            // string, and the loop stops at the first hit.
            foreach(var s in csvStringLeft.Split(','))
            {
                if (csvStringRight.ContainsIgnoreCase(s))
                {
                    match = true;
                    break;
                }
            }

            return match;
        }

        #region utility methods - data type conversion and formatting 

        private DateTime DateParse(string dateString)
        {
            var convertedDate = DateTime.MinValue;

            // Both the _DATE_LOW marker and a failed parse give DateTime.MinValue, because
            // TryParseExact sets its out value to MinValue on failure.
            if (dateString == _DATE_LOW)
                convertedDate = DateTime.MinValue;
            else
                DateTime.TryParseExact(dateString, _DATE_FORMAT, _Culture, DateTimeStyles.AssumeLocal, out convertedDate);

            return convertedDate;
        }

        private DateTime DateTimeParse(string dateString, string timeString)
        {
            var convertedDate = DateTime.MinValue;
            if (dateString == _DATE_LOW)
                convertedDate = DateTime.MinValue;
            else
                DateTime.TryParseExact(dateString + timeString, _DATE_TIME_FORMAT, _Culture, DateTimeStyles.AssumeLocal, out convertedDate);

            return convertedDate;
        }

        private short StringToInt16(string textNumber)
        {
            short small = 0;
            if (!string.IsNullOrEmpty(textNumber))
                try {
                    // Null, empty or unparsable text, and values outside the Int16 range, all give
                    // 0.
                    Int16.TryParse(textNumber, out small);
                }
                catch {
                    small = 0;
                }

            return small;
        }

        private int StringToInt32(string textNumber)
        {
            var integer = 0;
            if (!string.IsNullOrEmpty(textNumber))
                try {
                    // Null, empty or unparsable text, and values outside the Int32 range, all give
                    // 0.
                    Int32.TryParse(textNumber, out integer);
                }
                catch {
                    integer = 0;
                }

            return integer;
        }

        private double StringToDouble(string textNumber, int digitsRightOfDecimal)
        {
            var number = 0.0;
            if (!string.IsNullOrEmpty(textNumber))
                try {
                    if (digitsRightOfDecimal > 0)
                    {
                        // This restores an implied decimal point; for example, "12345" with 2
                        // digits becomes "123.45". If digitsRightOfDecimal exceeds the text
                        // length, Insert throws and the catch returns 0.0.
                        var decPos = textNumber.Length - digitsRightOfDecimal;
                        Double.TryParse(textNumber.Insert(decPos, "."), out number);
                    }
                    else
                        Double.TryParse(textNumber, out number);
                }
                catch {
                    number = 0.0;
                }

            return number;
        }

        private decimal StringToDecimal(string textNumber, int digitsRightOfDecimal)
        {
// ReSharper disable once RedundantAssignment
            decimal newDecimal = 0m;
            int decPos;

            // The method also returns 0 when ValFieldIsBlank() reports the current field as blank,
            // whatever textNumber holds.
            if (!string.IsNullOrEmpty(textNumber) && !ValFieldIsBlank())
                try
                {
                    if (digitsRightOfDecimal > 0)
                    {
                        // This works the same way as StringToDouble: "0150" with 2 digits parses
                        // as "01.50", which is 1.50.
                        decPos = textNumber.Length - digitsRightOfDecimal;
                        Decimal.TryParse(textNumber.Insert(decPos, "."), out newDecimal);
                    }
                    else
                        Decimal.TryParse(textNumber, out newDecimal);
                }
                catch {
                    newDecimal = 0m;
                }

            return newDecimal;
        }

        #endregion utility methods - data type conversion and formatting 

        private bool CorrectFieldDataIfRequired(DbHelperInstance dbHelperI)
        {
            var correctiveActionTaken = false;

            // At compliance level 0 no correction is attempted and the method returns false.
            if (MDComplianceLevel == 0)
                return correctiveActionTaken;

            string fieldTextOriginal = FieldDataText;
            string fieldTextUpdated = FieldDataText;

            switch (_FieldCompValData.IDEAllianceFieldCode)
            {
                case "EPD-1002":    // Postage affixed
                case "PDR-1018":    // Check Fee Amount
                case "UPA-1018":    // UV
                case "SFB-1018":    // Service Fee Paid
                case "HDR-1153":    // Resdiential Rate Percentage
                case "CSM-1136":    // Resdiential Rate Percentage
                    // Numeric-only text is zero-filled on the left, and any other text is
                    // space-filled on the right; see CorrectFieldDataZeroNumberString.
                    fieldTextUpdated = CorrectFieldDataZeroNumberString(FieldDataText);
                    break;
                case "CPT-1111":    // Sales Location
                case "CSM-1005":    // Mailer Permit Acct ID
                case "CSM-1106":    // Mailer Account Serial Number
                case "CSM-1187":    // Packages in Sack / Tray
                case "PQT-1102":    // Piece Package Type
                case "MPU-1101":    // Unit Serial Number
                case "MPU-1112":    // Mailing Site ID
                case "SEG-1121":    // Shape Count
                case "SEG-1140":    // Recipient’s Address Type
                    // These fields are trimmed and then left-justified with trailing spaces to the
                    // actual field length.
                    fieldTextUpdated = FieldDataText.Trim().PadRight(_FieldDataLengthActual);
                    break;
                case "CSM-1153":    // Trailer Count
                case "CSM-1155":    // Tracker Count
                    // These counts are trimmed and then right-justified with leading spaces to the
                    // actual field length.
                    fieldTextUpdated = FieldDataText.Trim().PadLeft(_FieldDataLengthActual);
                    break;
            }

            // This is true only when the text changed and the database update succeeded. Because
            // of short-circuiting, no update is run when the text is unchanged, ignoring case.
            // Single quotes are doubled so that the value stays a valid SQL string literal.
            if (!(fieldTextOriginal.EqualsIgnoreCase(fieldTextUpdated) || !UpdateCorrectedFieldDataInDBTable(dbHelperI, _FieldCompValData.FieldName + "='" + fieldTextUpdated.Replace("'", "''") + "'", _FieldRowNum)))
            {
                correctiveActionTaken = true;
                ValLogMessage(MDImportErrorLevels.CorrectiveActionTaken, MDImportErrorNumbers.ChangedValueInFieldManually, "Changed value '" + fieldTextOriginal + "' to '" + fieldTextUpdated + "'");
// ReSharper disable once RedundantAssignment
                FieldDataText = fieldTextUpdated;
            }

            return correctiveActionTaken;
        }

        protected bool UpdateCorrectedFieldDataInDBTable(DbHelperInstance dbHelperI, string sqlUpdateFieldsString, int dbTableRowNumber)
        {
            var updated = true;

            // A trailing comma is trimmed, so callers may pass a comma-terminated list of
            // assignments. The row is matched by its RowNum column in the temporary table.
            var sql = "Update " + _MailDatTable.TableNameTemp + " Set " + sqlUpdateFieldsString.TrimEnd(',') + " Where RowNum = " + dbTableRowNumber.ToString();

            try
            {
                dbHelperI.SqlExecuteNonQuery(sql);
            }
            catch (Exception)
            {
                // Any exception from the execution is turned into a false return, and the
                // exception itself is not kept.
                updated = false;
            }
            return updated;
        }

        private string CorrectFieldDataZeroNumberString(string fieldTextOriginal)
        {
            var numeric = true;

            var updatedFieldText = fieldTextOriginal;

            // Null or whitespace-only text is returned unchanged.
            if (!String.IsNullOrWhiteSpace(fieldTextOriginal))
            {
                for (var i = 0; i < fieldTextOriginal.Length; i++)
                {
                    // Whitespace counts as numeric, so " 12 " is treated as a number.
                    if (!char.IsDigit(fieldTextOriginal[i]) && !char.IsWhiteSpace(fieldTextOriginal[i]))
                        {
                        numeric = false;
                        break;
                    }
                }

                // With a field length of 5, " 12 " becomes "00012" and "AB" becomes "AB   ".
                // PadLeft and PadRight never truncate, so longer text is only trimmed.
                updatedFieldText = numeric ? fieldTextOriginal.Trim().PadLeft(_FieldDataLengthActual, '0') : fieldTextOriginal.Trim().PadRight(_FieldDataLengthActual);
            }

            return updatedFieldText;
        }

        #endregion Utility routines

        #endregion Internal
    }
}
