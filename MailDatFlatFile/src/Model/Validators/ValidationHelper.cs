/*
 * Checks one text field of a Mail.dat flat-file row against its compliance rules and records each
 * problem found. ValidateFieldType upper-cases and right-trims the field text, lets
 * ValidationCriteriaHelper fill in the rules, and then sends the text to one type-specific
 * validator such as date, time, string, numeric, ZIP or barcode. Each validator decides whether a
 * check applies by testing the field's ErrorMask and WarningMask bits. It reports through
 * ValLogMessageIfError, which picks the severity from those masks, and many validators stop at the
 * first problem reported as an error. Every message goes through StoreValidationMsg, which
 * forwards it to the shared MDMessageLogger and updates the warning and error counters.
 */
using MailDatFlatFile.Helpers;
using MailDatFlatFile.Model.FileModels;
using MailDatFlatFile.Model.ForeignKeys;
using System;
using System.Linq;
using daltebex.CommonX.Enumerations;
using daltebex.DABOX.MailDatCore;

namespace MailDatFlatFile.Model.Validators {
	/// <summary>
	/// Holds the message logger and the running counts, so one instance collects the results of
	/// every field validated through it.
	/// </summary>
	public class ValidationHelper {
		#region Initialization

		private const string _DATE_LOW = "00010101";
		private const string _DATE_FORMAT = "yyyyMMdd";
		/// <summary>
		/// Date-time layout constant: eight date characters followed by a five-character "hh:mm"
		/// time, which matches _DATE_LEN plus _TIME_LEN.
		/// </summary>
		private const string _DATE_TIME_FORMAT = "yyyyMMddhh:mm";
		private const int _DATE_LEN = 8;
		private const string _DATE_ZERO = "00000000";
		private const int _TIME_LEN = 5;
		/// <summary>
		/// Base ZIP length; the code derives 3 (_ZIP_USA_5_LEN - 2) and 9 (_ZIP_USA_5_LEN + 4) from
		/// it.
		/// </summary>
		private const int _ZIP_USA_5_LEN = 5;
		/// <summary>
		/// Canadian postal code without the space, letter-digit-letter-digit-letter-digit, such as
		/// "A1B2C3".
		/// </summary>
		private const int _ZIP_CANADIAN_NOSPACE_LEN = 6;
		/// <summary>
		/// Canadian postal code with a space at index 3, such as "A1B 2C3".
		/// </summary>
		private const int _ZIP_CANADIAN_SPACE_LEN = 7;
		private const int _ZIP_DROPSITE_CODE_LEN = 7;
		/// <summary>
		/// Locale code length: "LOC", then one letter and five digits.
		/// </summary>
		private const int _ZIP_LOCALE_CODE_LEN = 9;
		/// <summary>
		/// Message text added to required-field and zero-value messages.
		/// </summary>
		public const string _RequiredFieldMessage = "Required field must contain valid data";

		/// <summary>
		/// Sink for every message stored by StoreValidationMsg; its value comes from the
		/// constructor.
		/// </summary>
		protected MDMessageLogger msgLogger;
		/// <summary>
		/// Incremented once for each stored message of Warning severity.
		/// </summary>
		public int NumValidationWarnings { get; protected set; }
		/// <summary>
		/// Incremented once for each stored message of Error or Fatal severity.
		/// </summary>
		public int NumValidationErrors { get; protected set; }
		/// <summary>
		/// Error counts keyed by the table-name text before its first '-', so every field code of a
		/// table adds to a single total.
		/// </summary>
		public DefaultDictionary<string, long> ErrorsCount { get; private set; } = new DefaultDictionary<string, long>();

		public ValidationHelper(MDMessageLogger msgLogger) {
			this.msgLogger = msgLogger;
		}

		#endregion

		public void ValidateFieldType(
			MDImportComplianceLevels complianceLevel, int rowNum,
			RowModelBase row,
			MDFileStream mdStream, ComplianceValidationDataExt sourceValidationData,
			MailDatTableImportBase mdTable,
			MailDatVersionIDTypes mdVersion,
			DependentReferences depReferences,
			ValidationHelper vHelper) {
			// Have local storage...methods still use this type variable
			var validationData = new ComplianceValidationDataExt(sourceValidationData);

			// Get the data to validate
			var fieldDataText = row[validationData.IDEAllianceFieldCode]
				.ToUpper()
				.TrimEnd();

			// Determine the valid field criteria
			ValidationCriteriaHelper.PrepareValidationCriteria(
				complianceLevel, fieldDataText, validationData.IDEAllianceFieldCode, row, depReferences, mdStream, validationData, mdTable, mdVersion, msgLogger);

			// MDComplianceDataType is cast to MDImportFieldTypes only after
			// PrepareValidationCriteria, so the validator is chosen from the criteria that call
			// set.
			switch ((MDImportFieldTypes)validationData.MDComplianceDataType) {
				case MDImportFieldTypes.ISODate:
					ValidateFieldAsDate(rowNum, fieldDataText, validationData, vHelper);
					break;
				case MDImportFieldTypes.ISODateFmt_MMDDYYYY:
					ValidateFieldAsDate(rowNum, fieldDataText, validationData, vHelper);
					break;
				case MDImportFieldTypes.ISOTime:
					ValidateFieldAsTime(rowNum, fieldDataText, validationData, vHelper);
					break;
				case MDImportFieldTypes.AlphaNumData:
					ValidateFieldAsString(rowNum, fieldDataText, validationData, vHelper);
					break;
				case MDImportFieldTypes.LeftJustAlphaData:
					ValidateFieldAsString(rowNum, fieldDataText, validationData, vHelper);
					break;
				case MDImportFieldTypes.USPSNumericData:
					ValidateFieldAsNumeric(rowNum, fieldDataText, validationData, vHelper);
					break;
				case MDImportFieldTypes.NumberStringZero:
					ValidateFieldAsZeroNumberString(rowNum, fieldDataText, validationData, vHelper);
					break;
				case MDImportFieldTypes.USPSZipData:
					// A length of 0 makes ValidateFieldAsZip5 take the length from the value
					// itself.
					int usZipCodeLength = 0; // If 0, then determine length from data
					ValidateFieldAsZip5(rowNum, fieldDataText, validationData, usZipCodeLength, vHelper);
					break;
				case MDImportFieldTypes.USPSZip3Data:
					// A length of 3 lets ValidateFieldAsZip5 accept values shorter than five
					// characters and check only the first three characters for digits.
					int zip3CodeLength = 3;
					ValidateFieldAsZip5(rowNum, fieldDataText, validationData, zip3CodeLength, vHelper);
					break;
				case MDImportFieldTypes.USPSBarCodeData:
					// Barcodes of this type are valid only when they have 5, 9 or 11 characters,
					// all digits.
					ValidateBarCode(rowNum, fieldDataText, validationData, 5, 9, 11, vHelper);
					break;
				case MDImportFieldTypes.USPSBarCodeDataIN:
					// Barcodes of this type are valid only when they have 8, 10 or 12 characters,
					// all digits.
					ValidateBarCode(rowNum, fieldDataText, validationData, 8, 10, 12, vHelper);
					break;
				case MDImportFieldTypes.UnknownData:
					// Treat as no validation needed 
					break;
				case MDImportFieldTypes.DigitsOnlyData:
					ValidateDigitsOnlyString(rowNum, fieldDataText, validationData, vHelper);
					break;
				default:
					// An unmatched type is logged through ValLogMessage, so it is reported as an
					// error whatever the field's masks are.
					ValLogMessage(rowNum, fieldDataText, MDImportErrorLevels.Error, MDImportErrorNumbers.AlphaZipDataNotValid, String.Empty, validationData, vHelper);
					break;
			}
		}

		/// <summary>
		/// Validates a field that may hold only digits, once surrounding spaces are ignored.
		/// Justification is checked only against the ErrorMask bits, while the digit check uses
		/// either mask.
		/// </summary>
		public void ValidateDigitsOnlyString(int rowNum,
			string val,
			ComplianceValidationDataExt valData, ValidationHelper vHelper) {
			bool isAllDigit = true;
			string invalidDigits = string.Empty;

			// An empty value is reported here only when RequiredOption is Either; for other
			// options an empty value passes through the checks below, and the loop over zero
			// characters finds nothing wrong.
			if (valData.RequiredOption == (byte)MDImportValidationOptions.Either && val.Length == 0) {
				if (ValCheckForError(valData, MDImportErrorMask.MaskMissingField)) {
					ValLogMessageIfError(rowNum, val, MDImportErrorNumbers.RequiredFieldCantBeBlank, String.Empty, valData, vHelper);
				}
				return;
			}

			// Spaces are trimmed from both ends, so digits are tested without surrounding padding.
			string noLeadingSpaces = val.Trim();

			if (noLeadingSpaces.Length > 0) {
				if ((valData.ErrorMask & (Int32)MDImportErrorMask.MaskRightJustify) > 0) {
					// ValLogMessageIfError replaces the "right" or "left" text with its own
					// message and mask, which it picks from the field type; the method returns
					// only when the problem was reported as an error.
					if ((String.Compare(val.TrimEnd(), val) != 0) && ValLogMessageIfError(rowNum, val, MDImportErrorNumbers.FieldMustBeInCorrectJustPosition, "right", valData, vHelper)) {
						return;
					}
				}
				if ((valData.ErrorMask & (Int32)MDImportErrorMask.MaskLeftJustify) > 0) {
					if ((String.Compare(val.TrimStart(), val) != 0) && ValLogMessageIfError(rowNum, val, MDImportErrorNumbers.FieldMustBeInCorrectJustPosition, "left", valData, vHelper)) {
						return;
					}
				}
			}

			// Collects every non-digit character in order; for example, "12A4B" gives
			// invalidDigits "AB" for the message.
			for (int i = 0; i < noLeadingSpaces.Length; i++) {
				if (!Char.IsDigit(noLeadingSpaces[i])) {
					isAllDigit = false;
					invalidDigits += noLeadingSpaces[i].ToString();
				}
			}

			if (ValCheckForError(valData, MDImportErrorMask.MaskNumericData)) {
				if (!isAllDigit && ValLogMessageIfError(rowNum, val, MDImportErrorNumbers.InvalidFieldData, "'" + invalidDigits + "': Numeric fields should contain only digits.", valData, vHelper)) {
					return;
				}
			}
		}

		/// <summary>
		/// Checks a barcode against three allowed lengths and requires every character to be a
		/// digit.
		/// </summary>
		public void ValidateBarCode(int rowNum,
			string val,
			ComplianceValidationDataExt valData,
			int sizeSmall, int sizeMedium, int sizeLarge, ValidationHelper vHelper) {
			// Only an empty value in an Optional field counts as blank here; an empty required
			// value falls through to the length check and fails it.
			if (ValFieldIsBlank(val, valData)) {
				if (ValCheckForError(valData, MDImportErrorMask.MaskZeroLengthField)) {
					ValLogMessageIfError(rowNum, val, MDImportErrorNumbers.RequiredFieldCantBeBlank, String.Empty, valData, vHelper);
				}
				return;
			}

			// When the length matches, each non-digit is reported, and the loop stops at the first
			// one reported as an error, so warnings can list several characters.
			if (val.Length == sizeSmall || val.Length == sizeMedium || val.Length == sizeLarge) {
				for (int i = 0; i < val.Length; i++) {
					if (!Char.IsDigit(val[i])) {
						if (ValLogMessageIfError(rowNum, val, MDImportErrorNumbers.InvalidFieldData, "'" + val[i].ToString() + "': Invalid Barcode data.", valData, vHelper)) {
							return;
						}
					}
				}
			} else {
				// A value of the wrong length is logged through ValLogMessage, so it is reported
				// as an error whatever the masks are, with the value itself as the detail.
				ValLogMessage(rowNum, val, MDImportErrorLevels.Error, MDImportErrorNumbers.InvalidDate, val, valData, vHelper);
			}
		}

		/// <summary>
		/// Accepts US ZIPs of 5 or 9 digits, 3-digit ZIPs when zipCodeLength is 3, and several
		/// foreign, country, Canadian, locale, drop-site and military or foreign prefixes. The
		/// order of the checks matters, because each accepted pattern returns before the digit
		/// checks at the end.
		/// </summary>
		public void ValidateFieldAsZip5(int rowNum,
			string val,
			ComplianceValidationDataExt valData,
			int zipCodeLength, ValidationHelper vHelper) {
			if (ValFieldIsBlank(val, valData)) {
				if (ValCheckForError(valData, MDImportErrorMask.MaskZeroLengthField)) {
					ValLogMessageIfError(rowNum, val, MDImportErrorNumbers.RequiredFieldCantBeBlank, String.Empty, valData, vHelper);
				}
				return;
			}

			// A value shorter than 5 characters is an error unless the caller asked for a
			// 3-character ZIP; in that case, short values go on to the pattern checks.
			if (val.Length < _ZIP_USA_5_LEN && zipCodeLength != _ZIP_USA_5_LEN - 2) {
				ValLogMessage(rowNum, val, MDImportErrorLevels.Error, MDImportErrorNumbers.DataLengthIsInvalid, String.Empty, valData, vHelper);
				return;
			}

			// Zero length Zip
			if (val.Length == 0) {
				// An empty value reaches this point only when zipCodeLength is 3 and the field is
				// not Optional, because ValFieldIsBlank has already returned for Optional fields.
				if (valData.RequiredOption == (byte)MDImportValidationOptions.Optional) {
					return;
				}
				ValLogMessageIfError(rowNum, val, MDImportErrorNumbers.RequiredFieldCantBeBlank, _RequiredFieldMessage, valData, vHelper);
				return;
			}

			// Valid foreign zip
			if (val.Length == _ZIP_USA_5_LEN - 2
				|| val.Length > _ZIP_USA_5_LEN) {
				// Check for ISO 3-letter countries
				if (Char.IsLetter(val[0]) && Char.IsLetter(val[1])) {
					// Country words and two other fixed codes are accepted as they stand; the text
					// was already upper-cased by ValidateFieldType.
					if (val == "USA" || val == "CANADA" || val == "MEXICO" || val == "AOFRGN" || val == "USORDA")
						return;
					// Otherwise, a value that starts with two letters forming a listed
					// country-code pair is accepted; for example, "DEU" passes because 'E' is in
					// the list for 'D'.
					if (ValZipIsISO3166CountryCode(val))
						return;
				}

				// Check for valid Canadian format
				if (val.Length == _ZIP_CANADIAN_SPACE_LEN
					&& String.Compare(val[3].ToString(), " ") == 0
					&& Char.IsLetter(val[0])
					&& Char.IsDigit(val[1])
					&& Char.IsLetter(val[2])
					&& Char.IsDigit(val[4])
					&& Char.IsLetter(val[5])
					&& Char.IsDigit(val[6])
					) {
					// Matches the Canadian layout letter-digit-letter, space, digit-letter-digit.
					return;
				}

				// Check for valid Canadian format w/o space
				if (val.Length == _ZIP_CANADIAN_NOSPACE_LEN
					&& Char.IsLetter(val[0])
					&& Char.IsDigit(val[1])
					&& Char.IsLetter(val[2])
					&& Char.IsDigit(val[3])
					&& Char.IsLetter(val[4])
					&& Char.IsDigit(val[5])
					) {
					return;
				}

				// Check for Locale Code
				if (val.Length == _ZIP_LOCALE_CODE_LEN
					&& val.StartsWith("LOC")
					&& Char.IsLetter(val[3])
					&& Char.IsDigit(val[4])
					&& Char.IsDigit(val[5])
					&& Char.IsDigit(val[6])
					&& Char.IsDigit(val[7])
					&& Char.IsDigit(val[8])) {
					// Matches "LOC", followed by one letter and five digits, nine characters in
					// all.
					return;
				}

				// Check for Drop Site Zip
				if (val.Length == _ZIP_DROPSITE_CODE_LEN
					&& String.Compare(val[3].ToString(), " ") != 0
					) {
					// Any other seven-character value without a space at index 3 is accepted as a
					// drop-site code, and its characters are not checked further.
					return;
				}
				// ASSUMPTION: if gets to here probably has foreign zip with numbers (e.g. Finland)
			} else {
				// Check for Army, Navy, Foreign, Air Force
				if (val.StartsWith("US") || val.StartsWith("CA") || val.StartsWith("MEX") || val.StartsWith("MX") || val.StartsWith("AOF") || val.StartsWith("FOR")) {
					// Values of 4 or 5 characters, or shorter ones when the length is 3, are
					// accepted when they start with one of these prefixes; for example, "CA123"
					// passes without a digit check.
					return;
				}
			}

			// Backup plan if we didn't determine zip
			if (zipCodeLength == 0) {
				// For plain US ZIP fields, the number of characters to check becomes the value's
				// own length; for example, "123456789" gives 9.
				zipCodeLength = val.Length;
			}

			// Only lengths 3, 5 and 9 remain valid; for example, "1234567" falls through every
			// foreign pattern when its index 3 is a space, and it is rejected here.
			if (!(val.Length == _ZIP_USA_5_LEN || val.Length == _ZIP_USA_5_LEN - 2 || val.Length == (_ZIP_USA_5_LEN + 4))) {
				ValLogMessage(rowNum, val, MDImportErrorLevels.Error, MDImportErrorNumbers.DataLengthIsInvalid, val, valData, vHelper);
				return;
			}

			// Check if zip is all numeric
			for (int i = 0; i < zipCodeLength; i++) {
				if (!Char.IsDigit(val[i])) {
					if (ValLogMessageIfError(rowNum, val, MDImportErrorNumbers.InvalidFieldData, "'" + val[i].ToString() + "': Invalid ZIP data.", valData, vHelper)) {
						return;
					}
				}
			}
		}

		/// <summary>
		/// Returns true when the second character appears in the list chosen by the first
		/// character. Only the first two characters are looked at, so a value of any length that
		/// starts with a listed pair passes.
		/// </summary>
		private bool ValZipIsISO3166CountryCode(string val) {
			// Third list/col: ISO 3-letter code; Second list/col: ISO alpha-2; First list/col: Name
			// http://www.nationsonline.org/vc/pages/ISO_country_codes.html
			bool valid = false;
			string secondChars = String.Empty;

			// A first character with no case, such as 'X' or a digit, leaves secondChars empty,
			// and the value is not matched.
			if (val.Length > 1) {
				switch (val[0].ToString()) {
					case "A":
						secondChars = "DEFGILMNOQRSTUWXZ";
						break;
					case "B":
						secondChars = "ABDEFGHIJMNORSTVWYZ"; // A, B, D, E, F, G, H, I, J, M, N, O, R, S, T, V, W, Y, Z
						break;
					case "C":
						secondChars = "ACDFGHIKLMNORUVXYZ"; // A, C, D, F, G, H, I, K, L, M, N, O, R, U, V, X, Y, Z
						break;
					case "D":
						secondChars = "EJKMOZ"; // E, J, K, M, O, Z
						break;
					case "E":
						secondChars = "CEGHRST"; // C, E, G, H, R, S, T
						break;
					case "F":
						secondChars = "IJKMOR"; // I, J, K, M, O, R
						break;
					case "G":
						secondChars = "ABDEFGHILMNPQRSTUWY"; // A, B, D, E, F, G, H, I, L, M, N, P, Q, R, S, T, U, W, Y
						break;
					case "H":
						secondChars = "KMNRTU"; // K, M, N, R, T, U
						break;
					case "I":
						secondChars = "DELMNOQRST"; // D, E, L, M, N, O, Q, R, S, T
						break;
					case "J":
						secondChars = "EMOP"; // E, M, O, P
						break;
					case "K":
						secondChars = "EGHIMNPRWYZ"; // E, G, H, I, M, N, P, R, W, Y, Z
						break;
					case "L":
						secondChars = "ABCIKRSTUVY"; // A, B, C, I, K, R, S, T, U, V, Y
						break;
					case "M":
						secondChars = "ACDEGHKLMNOPQRSTUVWXYZ";
						break;
					case "N":
						secondChars = "ACEFGILOPRUZ"; // A, C, E, F, G, I, L, O, P, R, U, Z
						break;
					case "O":
						secondChars = "M"; // M
						break;
					case "P":
						secondChars = "AEFGHKLMNRSTWY"; // A, E, F, G, H, K, L, M, N, R, S, T, W, Y
						break; // P
					case "Q":
						secondChars = "A"; // A
						break; // Q
					case "R":
						secondChars = "EOSUW"; // E, O, S, U, W
						break; // R
					case "S":
						secondChars = "ABCDEGHIJKLMNORTVYZ"; // A, B, C, D, E, G, H, I, J, K, L, M, N, O, R, T, V, Y, Z
						break; // S
					case "T":
						secondChars = "CDFGHJKLMNORTVWZ"; // C, D, F, G, H, J, K, L, M, N, O, R, T, V, W, Z
						break; // T
					case "U":
						secondChars = "AGMSYZ"; // A, G, M, S, Y, Z
						break; // U
					case "V":
						secondChars = "ACEGINU"; // A, C, E, G, I, N, U
						break; // V
					case "W":
						secondChars = "FS"; // F, S
						break; // W
					case "Y":
						secondChars = "ET"; // E, T
						break; // Y
					case "Z":
						secondChars = "AMW"; // A, M, W
						break; // Z
				}

				if (secondChars.ContainsIgnoreCase(val[1].ToString())) {
					valid = true;
				}
			}

			return valid;
		}

		/// <summary>
		/// Sends all-digit text to the numeric validator and anything else, such as ".017", to the
		/// string validator, so a non-digit never triggers the numeric "only digits" error. Empty
		/// text counts as all digits and goes to the numeric path.
		/// </summary>
		public void ValidateFieldAsZeroNumberString(int rowNum, string val, ComplianceValidationDataExt validationData, ValidationHelper vHelper) {
			// History: MPU1103 Postage Rate could be like .017; which should be validated as a string not numeric among others

			var allDigit = true;
			for (int i = 0; i < val.Length; i++) {
				if (!Char.IsDigit(val[i])) {
					allDigit = false;
					break;
				}
			}

			if (allDigit) {
				ValidateFieldAsNumeric(rowNum, val, validationData, vHelper);
			} else {
				ValidateFieldAsString(rowNum, val, validationData, vHelper);
			}
		}

		/// <summary>
		/// Runs the numeric checks in order: blank, digits only, range, zero and then choice
		/// expressions. The checks that return stop the method, so later checks run only when
		/// earlier ones pass or are reported as warnings.
		/// </summary>
		public void ValidateFieldAsNumeric(int rowNum,
			string val,
			ComplianceValidationDataExt valData, ValidationHelper vHelper) {
			string sMsg;
			Int32 valueValidate = 0;
			Int32 valueRelated = 0;
			bool allDigit = true;
			string invalidDigits = string.Empty;

			if (ValFieldIsBlank(val, valData)) {
				if (ValCheckForError(valData, MDImportErrorMask.MaskZeroLengthField)) {
					ValLogMessageIfError(rowNum, val, MDImportErrorNumbers.RequiredFieldCantBeBlank, String.Empty, valData, vHelper);
				}
				return;
			}

			for (int i = 0; i < val.Length; i++) {
				if (!Char.IsDigit(val[i])) {
					allDigit = false;
					invalidDigits += val[i].ToString();
				}
			}

			// The "only digits" error ends the method only when it is reported as an error; a
			// warning lets the range and choice checks continue.
			if (ValCheckForError(valData, MDImportErrorMask.MaskNumericData)) {
				if (!allDigit && ValLogMessageIfError(rowNum, val, MDImportErrorNumbers.InvalidFieldData, "'" + invalidDigits + "': Numeric fields should contain only digits.", valData, vHelper)) {
					return;
				}
			}

			// When range checking is on but neither mask has MaskInvalidDataFormat, the method
			// returns here and skips the zero and choice checks.
			if (valData.DoRangeChecking) {
				if ((valData.ErrorMask & (Int32)(MDImportErrorMask.MaskInvalidDataFormat)) > 0
					|| (valData.WarningMask & (Int32)(MDImportErrorMask.MaskInvalidDataFormat)) > 0) {
					decimal valueValidate2;
					valueValidate2 = decimal.Zero;
					// If parsing fails, valueValidate2 stays zero and is compared with the range
					// as zero.
					decimal.TryParse(val, out valueValidate2);
					if (valueValidate2 > decimal.Zero) {
						// This field is scaled by 0.01 and its upper bound set to 100; for
						// example, "5000" becomes 50.00, which is within range when the low bound
						// is at most 50. RangeHighValue is changed on the local validation data.
						if (valData.IDEAllianceFieldCode == "CPT-1108") {
							valueValidate2 = valueValidate2 * 0.01M;
							valData.RangeHighValue = 100.00M;
						}
						// These fields are scaled by 0.0001; for example, "170" becomes 0.0170
						// before the range comparison.
						if (valData.IDEAllianceFieldCode == "CPT-1102" || valData.IDEAllianceFieldCode == "MPU-1103") {
							valueValidate2 = valueValidate2 * 0.0001M;
						}
					}

					if (valueValidate2 < valData.RangeLowValue || valueValidate2 > valData.RangeHighValue) {
						sMsg = " Numeric value outside of allowable range of " + valData.RangeLowValue.ToString() + " to " + valData.RangeHighValue.ToString() + " " + valData.RangeUnitName;
						if (!String.IsNullOrEmpty(valData.ValidFieldDataChoices.Trim())) {
							sMsg += " " + valData.ValidFieldDataChoices;
						}
						// The scaled value, not the raw text, is what the message reports.
						ValLogMessageIfError(rowNum, valueValidate2.ToString(), MDImportErrorNumbers.IntegerComparisonFailed, sMsg, valData, vHelper);
						return;
					}
				} else {
					return;
				}
			}

			if (val.Length > 0) {
				// An all-digit value equal to zero, such as "000", is checked against the
				// MaskRejectZero bits.
				if (val.All(p => Char.IsDigit(p)) && val.ToLongFast() == 0) {
					if (ValLogMessageIfError(rowNum, val, MDImportErrorNumbers.IntegerRequiredFieldContainsZero, _RequiredFieldMessage, valData, vHelper)) {
						return;
					}
				}
			}

			if (valData.ValidFieldDataChoices != null && valData.ValidFieldDataChoices.Length > 0) {
				string operatorExpr;
				// A choices string that starts with '<', '>' or '=' is read as a comparison, but
				// only when the value is all digits; otherwise it is treated as a list of allowed
				// values.
				if (allDigit
					&& ((String.Compare(valData.ValidFieldDataChoices[0].ToString(), "<") == 0)
					|| (String.Compare(valData.ValidFieldDataChoices[0].ToString(), ">") == 0)
					|| (String.Compare(valData.ValidFieldDataChoices[0].ToString(), "=") == 0))) {
					valueValidate = val.ToIntFast();
					// A non-digit at index 1 means a two-character operator; for example, "<=12"
					// gives operator "<=" and limit 12, while "<5" gives "<" and 5.
					if (!(Char.IsDigit(valData.ValidFieldDataChoices[1]))) {
						ValFixUpNumericChoicesExpression(valData.ValidFieldDataChoices, 2);
						// If the limit text cannot be parsed, valueRelated stays zero, and the
						// comparison is made against zero.
						Int32.TryParse(valData.ValidFieldDataChoices.Substring(2, valData.ValidFieldDataChoices.Length - 2), out valueRelated);
						operatorExpr = valData.ValidFieldDataChoices.Substring(0, 2);
					} else {
						ValFixUpNumericChoicesExpression(valData.ValidFieldDataChoices, 1);
						Int32.TryParse(valData.ValidFieldDataChoices.Substring(1, valData.ValidFieldDataChoices.Length - 1), out valueRelated);
						operatorExpr = valData.ValidFieldDataChoices.Substring(0, 1);
					}

					// Each operator reports the case in which the comparison does not hold, using
					// the MaskNumericComparison bits; operators such as "==" or "=>" match no case
					// and are not checked.
					switch (operatorExpr) {
						case "<=":
							if (valueValidate > valueRelated) {
								ValLogMessageIfError(rowNum, val, MDImportErrorNumbers.ErrorNumericComparison, valData.IDEAllianceFieldCode + " (" + valueValidate.ToString() + ") must be less than or equal to " + valData.FieldNameRelated + " (" + valueRelated.ToString() + ")", valData, vHelper);
							}
							break;
						case "<":
							if (valueValidate >= valueRelated) {
								ValLogMessageIfError(rowNum, val, MDImportErrorNumbers.ErrorNumericComparison, valData.IDEAllianceFieldCode + " (" + valueValidate.ToString() + ") must be less than " + valData.FieldNameRelated + " (" + valueRelated.ToString() + ")", valData, vHelper);
							}
							break;
						case ">=":
							if (valueValidate < valueRelated) {
								ValLogMessageIfError(rowNum, val, MDImportErrorNumbers.ErrorNumericComparison, valData.IDEAllianceFieldCode + " (" + valueValidate.ToString() + ") must be greater than or equal to " + valData.FieldNameRelated + " (" + valueRelated.ToString() + ")", valData, vHelper);
							}
							break;
						case ">":
							if (valueValidate <= valueRelated) {
								ValLogMessageIfError(rowNum, val, MDImportErrorNumbers.ErrorNumericComparison, valData.IDEAllianceFieldCode + " (" + valueValidate.ToString() + ") must be greater than " + valData.FieldNameRelated + " (" + valueRelated.ToString() + ")", valData, vHelper);
							}
							break;
						case "=":
							if (valueValidate != valueRelated) {
								ValLogMessageIfError(rowNum, val, MDImportErrorNumbers.ErrorNumericComparison, valData.IDEAllianceFieldCode + " (" + valueValidate.ToString() + ") must be equal to " + valData.FieldNameRelated + " (" + valueRelated.ToString() + ")", valData, vHelper);
							}
							break;
						// unknown data - not surprising thoughr
						default:
							break;
					}
				} else if (!valData.ValidFieldDataChoices.ContainsIgnoreCase(val)) {
					ValLogMessageIfError(rowNum, val, MDImportErrorNumbers.IntegerComparisonFailed, valData.ValidFieldDataChoices, valData, vHelper);
					return;
				}
			}
		}

		/// <summary>
		/// Deletes every non-digit character of val from startingPosition onward; for example,
		/// "&lt;=1,2" with start 2 gives "&lt;=12".
		/// </summary>
		public void ValFixUpNumericChoicesExpression(string val, Int32 startingPosition) {
			for (Int32 i = startingPosition; i < val.Length; i++) {
				if (!(Char.IsDigit(val[i]))) {
					// The index is stepped back after each removal because the next character
					// moves into position i; without this, a second non-digit right after the
					// first would be skipped.
					val = val.Remove(i--, 1);
				}
			}
		}

		/// <summary>
		/// Validates an 8-character date, laid out as YYYYMMDD by default or as MMDDYYYY for
		/// ISODateFmt_MMDDYYYY. The order is required, length, digits, all-zero date and then the
		/// month, day and year ranges.
		/// </summary>
		public void ValidateFieldAsDate(int rowNum,
			string fieldDataText,
			ComplianceValidationDataExt validationData, ValidationHelper vHelper) {
			var month = 0;
			var day = 0;
			var year = 0;
			var now = DateTime.Today;

			// Check for required
			if (fieldDataText.Length == 0) {
				// An empty date is reported only when RequiredOption is above zero; an empty date
				// in any field ends the method.
				if (validationData.RequiredOption > 0) {
					ValLogMessageIfError(rowNum, fieldDataText, MDImportErrorNumbers.RequiredFieldCantBeBlank, _RequiredFieldMessage, validationData, vHelper);
				}
				return;
			}

			// Check for wrong date format/Size
			if (ValFieldSizeIncorrect(fieldDataText, _DATE_LEN)) {
				// For example, "2024011" (seven characters) stops here with DataLengthIsInvalid,
				// which is reported under the MaskNumericData bits.
				ValLogMessageIfError(rowNum, fieldDataText, MDImportErrorNumbers.DataLengthIsInvalid, String.Empty, validationData, vHelper);
				return;
			}

			// Check for bad numeric data
			if (ValCheckForError(validationData, MDImportErrorMask.MaskNumericData)) {
				for (int ptr = 0; ptr < fieldDataText.Length; ptr++) {
					if (!Char.IsDigit(fieldDataText[ptr])) {
						if (ValLogMessageIfError(rowNum, fieldDataText, MDImportErrorNumbers.InvalidFieldData, "'" + fieldDataText[ptr].ToString() + "'", validationData, vHelper)) {
							return;
						}
					}
				}
			}

			// Check for ISO 8601 date 00000000 date format (not a valid date, but permitted
			if (ValCheckForError(validationData, MDImportErrorMask.MaskZeroDateNotValid)) {
				// When "00000000" is only a warning, validation goes on and the month check then
				// reports month 0.
				if (fieldDataText == _DATE_ZERO) {
					if (ValLogMessageIfError(rowNum, fieldDataText, MDImportErrorNumbers.InvalidDateInNumeric, String.Empty, validationData, vHelper)) {
						return;
					}
				}
			}

			// Check for bad date range in fields
			if (ValCheckForError(validationData, MDImportErrorMask.MaskInvalidDataFormat)) {
				int dayStart, yearStart;
				if ((MDImportFieldTypes)validationData.MDComplianceDataType == MDImportFieldTypes.ISODateFmt_MMDDYYYY) {
					month = 0;
					dayStart = 2;
					yearStart = 4;
				} else {
					month = 4;
					dayStart = 6;
					yearStart = 0;
				}

				// The month variable first holds the substring offset and then the parsed month.
				// Offsets for MMDDYYYY are MM 0, DD 2, YYYY 4; otherwise YYYYMMDD is read as YYYY
				// 0, MM 4, DD 6.
				month = fieldDataText.Substring(month, 2).ToIntFast();
				// Month must be 1 to 12 and day 1 to 31; the day limit is the same for every
				// month.
				if (month < 1 || month > 12) {
					if (ValLogMessageIfError(rowNum, fieldDataText, MDImportErrorNumbers.IntegerComparisonFailed, "month (" + month.ToString() + ") 00 - 12", validationData, vHelper)) {
						return;
					}
				}

				day = fieldDataText.Substring(dayStart, 2).ToIntFast();
				if (day < 1 || day > 31) {
					if (ValLogMessageIfError(rowNum, fieldDataText, MDImportErrorNumbers.IntegerComparisonFailed, "day (" + day.ToString() + ") 00 - 31", validationData, vHelper)) {
						return;
					}
				}

				year = fieldDataText.Substring(yearStart, 4).ToIntFast();
				// The accepted years run from ten years before the current year to five years
				// after it; for example, a date 11 years back fails.
				if (year < now.Year - 10 || year > now.Year + 5) {
					ValLogMessageIfError(rowNum, fieldDataText, MDImportErrorNumbers.InvalidDate, " year", validationData, vHelper);
					return;
				}
			}
		}

		/// <summary>
		/// Validates a five-character "HH:MM" time: size first, then blank, then the character
		/// layout and the hour and minute ranges, these last only under MaskInvalidDataFormat.
		/// </summary>
		public void ValidateFieldAsTime(int rowNum,
			string fieldDataText,
			ComplianceValidationDataExt validationData, ValidationHelper vHelper) {
			var hours = 0;
			var minutes = 0;

			// Check for size
			if (ValFieldSizeIncorrect(fieldDataText, _TIME_LEN)) {
				// Empty text is reported as missing unless ValFieldIsBlank treats it as an allowed
				// blank Optional field; text of any other wrong length gets DataLengthIsInvalid.
				if (String.IsNullOrEmpty(fieldDataText)) {
					if (!ValFieldIsBlank(fieldDataText ?? String.Empty, validationData)) {
						ValLogMessageIfError(rowNum, fieldDataText, MDImportErrorNumbers.RequiredFieldCantBeBlank, _RequiredFieldMessage, validationData, vHelper);
					}
				} else {
					ValLogMessageIfError(rowNum, fieldDataText, MDImportErrorNumbers.DataLengthIsInvalid, String.Empty, validationData, vHelper);
				}
				return;
			}

			// Check for blank field before the numeric check
			if (ValFieldIsBlank(fieldDataText, validationData)) {
				ValLogMessageIfError(rowNum, fieldDataText, MDImportErrorNumbers.RequiredFieldCantBeBlank, _RequiredFieldMessage, validationData, vHelper);
				return;
			}

			// Check for bad time range in fields
			if (ValCheckForError(validationData, MDImportErrorMask.MaskInvalidDataFormat)) {
				// Check for bad numeric data
				for (int ptr = 0; ptr < fieldDataText.Length; ptr++) {
					// Index 2 must be ':', and every other position must be a digit; for example,
					// "12.30" fails on '.'.
					if (ptr == 2) {
						if (String.Compare(fieldDataText[ptr].ToString(), ":") != 0) {
							if (ValLogMessageIfError(rowNum, fieldDataText, MDImportErrorNumbers.InvalidFieldData, "'" + fieldDataText[ptr].ToString() + "' expected ':' for hour and minute separator", validationData, vHelper)) {
								return;
							}
						}
					} else if (!Char.IsDigit(fieldDataText[ptr])) {
						if (ValLogMessageIfError(rowNum, fieldDataText, MDImportErrorNumbers.InvalidFieldData, "'" + fieldDataText[ptr].ToString() + "'", validationData, vHelper)) {
							return;
						}
					}
				}

				// Check for bad range in data
				hours = fieldDataText.Substring(0, 2).ToIntFast();
				// For example, "24:00" gives hours 24 and is reported; "23:60" passes the hour
				// check and is then reported for minutes 60.
				if (hours < 0 || hours > 23) {
					if (ValLogMessageIfError(rowNum, fieldDataText, MDImportErrorNumbers.IntegerComparisonFailed, "(" + hours.ToString() + " is not in range 00-23)", validationData, vHelper)) {
						return;
					}
				}

				minutes = fieldDataText.Substring(3, 2).ToIntFast();
				if (minutes < 0 || minutes > 59) {
					ValLogMessageIfError(rowNum, fieldDataText, MDImportErrorNumbers.IntegerComparisonFailed, "(" + minutes.ToString() + " is not in range 00-59)", validationData, vHelper);
					return;
				}
			}
		}

		/// <summary>
		/// Checks text fields: required, whitespace-only, qualifier match, allowed-choice match and
		/// justification. Any exception is caught and logged as an error instead of being passed
		/// on.
		/// </summary>
		public void ValidateFieldAsString(int rowNum,
			string fieldDataText,
			ComplianceValidationDataExt valData, ValidationHelper vHelper) {
			try {
				// Check for required
				if (ValFieldIsBlank(fieldDataText, valData)) {
					// Test for required for OPTIONAL and EITHER (OK if one or the other is blank)
					if (ValCheckForError(valData, MDImportErrorMask.MaskZeroLengthField)) {
						ValLogMessageIfError(rowNum, fieldDataText, MDImportErrorNumbers.RequiredFieldCantBeBlank, String.Empty, valData, vHelper);
					}
					return;
				}

				// Check for required if whitespace
				if (ValCheckForError(valData, MDImportErrorMask.MaskZeroLengthField)) {
					// Text made only of whitespace is reported as missing, but the checks below
					// still run.
					if (String.IsNullOrWhiteSpace(fieldDataText)) {
						ValLogMessageIfError(rowNum, fieldDataText, MDImportErrorNumbers.RequiredFieldCantBeBlank, String.Empty, valData, vHelper);
					}
				}

				// Check for specific char match ("I" on FormatIndicator)
				if (ValCheckForError(valData, MDImportErrorMask.MaskUpperCase) && valData.ValidFieldDataChoices.Length > 0) {
					// With MaskUpperCase, the whole trimmed value must equal the choices string,
					// ignoring case; for example, choices "I" accepts "i" but rejects "IX".
					fieldDataText = fieldDataText.TrimEnd();
					if (!fieldDataText.EqualsIgnoreCase(valData.ValidFieldDataChoices)) {
						if (ValLogMessageIfError(rowNum, fieldDataText, MDImportErrorNumbers.FieldNotMatchQualifierCharacter, "'" + valData.ValidFieldDataChoices + "'", valData, vHelper)) {
							return;
						}
					}
				}

				// Check for specific char match
				if (ValCheckForError(valData, MDImportErrorMask.MaskInvalidDataFormat) && valData.ValidFieldDataChoices.Length > 0) {
					// With MaskInvalidDataFormat, the value must pass ContainedInSet on the
					// choices string.
					if (!valData.ValidFieldDataChoices.ContainedInSet(fieldDataText)) {
						if (ValLogMessageIfError(rowNum, fieldDataText, MDImportErrorNumbers.IntegerComparisonFailed, "'" + valData.ValidFieldDataChoices + "'", valData, vHelper)) {
							return;
						}
					}
				}

				if (fieldDataText.Length > 0) {
					// Check for right justified field data
					if (valData.MDComplianceDataType == (byte)MDImportFieldTypes.LeftJustAlphaData) {
						if (String.Compare(fieldDataText.TrimEnd(), fieldDataText) != 0) {
							if (ValLogMessageIfError(rowNum, fieldDataText, MDImportErrorNumbers.FieldMustBeInCorrectJustPosition, "right", valData, vHelper)) {
								return;
							}
						}
					} else {
						// Check for left justified field data
						if (String.Compare(fieldDataText.TrimStart(), fieldDataText) != 0) {
							if (ValLogMessageIfError(rowNum, fieldDataText, MDImportErrorNumbers.FieldMustBeInCorrectJustPosition, "left", valData, vHelper)) {
								return;
							}
						}
					}
				}
			} catch (Exception ex) {
				// The InvalidDate number is logged through ValLogMessage, so it is reported as an
				// error with the exception text added.
				ValLogMessage(rowNum, fieldDataText, MDImportErrorLevels.Error, MDImportErrorNumbers.InvalidDate, "Errors occurred. " + ex.GetExceptionMessage(), valData, vHelper);
			}
		}

		/// <summary>
		/// True when the given bit is set in either the error or the warning mask; it tells whether
		/// a check applies at all, not how severe a failure is.
		/// </summary>
		private bool ValCheckForError(ComplianceValidationDataExt validationData, MDImportErrorMask errorMask) {
			return (((validationData.ErrorMask | validationData.WarningMask) & (Int32)errorMask) > 0);
		}

		/// <summary>
		/// Returns true only for empty text in an Optional field, so callers skip further checks;
		/// empty text in any other field returns false and is validated further.
		/// </summary>
		private bool ValFieldIsBlank(string val, ComplianceValidationDataExt valData) {
			bool blank = false;

			if (val.Length == 0) {
				// if required (All), do not process, as blank is an error and we should exit
				// If OPTIONAL (Any), ok if field is blank (do not process)
				if (valData.RequiredOption == (byte)MDImportValidationOptions.Optional) {
					blank = true;
				} else {
					blank = false;
				}
			}
			return blank;
		}

		/// <summary>
		/// Null or empty text also counts as the wrong size, whatever fieldSize is.
		/// </summary>
		private bool ValFieldSizeIncorrect(string fieldDataText, int fieldSize) {
			bool sizeIncorrect = false;

			if (String.IsNullOrEmpty(fieldDataText)) {
				sizeIncorrect = true;
			} else if (fieldDataText.Length != fieldSize) {
				sizeIncorrect = true;
			}

			return sizeIncorrect;
		}

		/// <summary>
		/// Maps the error number to a mask bit and logs an Error if that bit is set in ErrorMask,
		/// or else a Warning if it is set in WarningMask. It returns true only for an Error, which
		/// callers use to decide whether to stop. Numbers not listed keep MDImportErrorMask.None
		/// and are never logged here.
		/// </summary>
		public bool ValLogMessageIfError(int rowNum, string fieldValue,
			MDImportErrorNumbers mdImportErrorNumber, string fieldErrorMsg,
			ComplianceValidationDataExt valData, ValidationHelper vHelper) {
			bool bMessage = false;
			MDImportErrorMask errorMask = MDImportErrorMask.None;

			switch (mdImportErrorNumber) {
				case MDImportErrorNumbers.AlphaZipDataNotValid:
					errorMask = MDImportErrorMask.MaskNumericData;
					break;
				case MDImportErrorNumbers.DataLengthIsInvalid:
					errorMask = MDImportErrorMask.MaskNumericData;
					break;
				case MDImportErrorNumbers.RequiredFieldCantBeBlank:
					errorMask = MDImportErrorMask.MaskMissingField;
					break;
				case MDImportErrorNumbers.InvalidFieldData:
					errorMask = MDImportErrorMask.MaskNumericData;
					break;
				case MDImportErrorNumbers.InvalidDateInNumeric:
					errorMask = MDImportErrorMask.MaskZeroDateNotValid;
					break;
				case MDImportErrorNumbers.FieldMustBeInCorrectJustPosition:
					// For justification problems, the mask and message depend on the field type,
					// and the caller's fieldErrorMsg is replaced.
					var fieldType = (MDImportFieldTypes)valData.MDComplianceDataType;
					if (fieldType == MDImportFieldTypes.LeftJustAlphaData) {
						errorMask = MDImportErrorMask.MaskRightJustify;
						fieldErrorMsg = "Data must be right-justified";
					} else {
						errorMask = MDImportErrorMask.MaskLeftJustify;
						fieldErrorMsg = "Data must be left-justified";
					}
					break;
				case MDImportErrorNumbers.InvalidDate:
					// do not overload masks (though fine for days/month/year that are not valid)
					var fieldTypeDate = (MDImportFieldTypes)valData.MDComplianceDataType;
					switch (fieldTypeDate) {
						case MDImportFieldTypes.ISODate:
							errorMask = MDImportErrorMask.MaskInvalidDataFormat;
							break;
						case MDImportFieldTypes.ISODateFmt_MMDDYYYY:
							errorMask = MDImportErrorMask.MaskInvalidDataFormat;
							break;
						default:
							errorMask = MDImportErrorMask.MaskNumericData;
							break;
					}
					break;
				case MDImportErrorNumbers.IntegerComparisonFailed:
					errorMask = MDImportErrorMask.MaskInvalidDataFormat;
					break;
				case MDImportErrorNumbers.IntegerRequiredFieldContainsZero:
					errorMask = MDImportErrorMask.MaskRejectZero;
					break;
				case MDImportErrorNumbers.ErrorNumericComparison:
					errorMask = MDImportErrorMask.MaskNumericComparison;
					break;
				case MDImportErrorNumbers.ErrorInDataValidation:
					errorMask = MDImportErrorMask.MaskZeroLengthField;
					break;
				case MDImportErrorNumbers.UPSSearchErrorNotFound:
					errorMask = MDImportErrorMask.MaskUPSSearchItemNotFound;
					break;
				// Locks valid selection choices
				case MDImportErrorNumbers.FieldNotMatchQualifierCharacter:
					errorMask = MDImportErrorMask.MaskUpperCase;
					break;
				case MDImportErrorNumbers.DatesOutsideOfRange:
					errorMask = MDImportErrorMask.MaskDateOutsideRange;
					break;
			}

			// ErrorMask is checked first, so a bit set in both masks is reported once, as an
			// Error.
			if ((valData.ErrorMask & (Int32)errorMask) > 0) {
				bMessage = true;
				ValLogMessage(rowNum, fieldValue, MDImportErrorLevels.Error, mdImportErrorNumber, fieldErrorMsg, valData, vHelper);
			} else if ((valData.WarningMask & (Int32)errorMask) > 0) {
				ValLogMessage(rowNum, fieldValue, MDImportErrorLevels.Warning, mdImportErrorNumber, fieldErrorMsg, valData, vHelper);
			}
			return bMessage;
		}

		public void ValLogMessage(int rowNum, string fieldValue, MDImportErrorLevels severity, MDImportErrorNumbers errorNum, string errorInfo,
			ComplianceValidationDataExt valData, ValidationHelper vHelper) {
			// The field code is used as the table name, or the error number's name when valData is
			// null; for example, "CPT-1108" later counts toward "CPT".
			StoreValidationMsg(severity, rowNum, valData?.IDEAllianceFieldCode ?? errorNum.ToString(), valData?.FieldName ?? "", fieldValue, errorNum, errorInfo + " " + valData?.FieldErrorMsg, vHelper);
		}

		public void ValLogMessage(int rowNum, string fieldValue, MDImportErrorLevels severity, MDImportErrorNumbers errorNum, string errorInfo,
			string tableName, ValidationHelper vHelper) {
			// Logs against an explicit table name with no field name, and with none of the field's
			// error text added.
			StoreValidationMsg(severity, rowNum, tableName, "", fieldValue, errorNum, errorInfo, vHelper);
		}

		public void ValLogMessageDateNotInRange(int rowNum, string fieldValue, MDImportErrorLevels severity, DateTime dateValidate, DateTime dateMin, DateTime dateMax, string msgAddendum, ComplianceValidationDataExt valData, ValidationHelper vHelper) {
			// Logs DateOutOfRange only when the date is before dateMin or after dateMax; the
			// bounds themselves are accepted.
			if (dateValidate < dateMin || dateValidate > dateMax) {
				ValLogMessage(rowNum, fieldValue, severity, MDImportErrorNumbers.DateOutOfRange, msgAddendum, valData, vHelper);
			}
		}

		/// <summary>
		/// Forwards the message to the logger and updates the counters. Warnings add to this
		/// instance's NumValidationWarnings. Errors and fatals add to NumValidationErrors, and also
		/// to vHelper's ErrorsCount under the text before the first '-'; for example, "MPU-1103"
		/// adds to "MPU".
		/// </summary>
		public void StoreValidationMsg(MDImportErrorLevels severity, int rowNumber, string tableName, string fieldName, string fieldData, MDImportErrorNumbers errorNumber, string errorDescription, ValidationHelper vHelper) {
			// The logged row number is one more than rowNumber, so a zero-based row 0 is reported
			// as row 1.
			msgLogger.LogMessageValidation(severity, rowNumber + 1, // Isn't incremented any where else
				tableName, fieldName, fieldData, errorNumber, errorDescription);
			// Severities other than Warning, Error and Fatal are logged but not counted.
			switch (severity) {
				case MDImportErrorLevels.Warning:
					NumValidationWarnings++;
					break;
				case MDImportErrorLevels.Fatal:
				case MDImportErrorLevels.Error:
					// Keep track of row count for errors
					// Split on '-', counting the base table's errors collectively across subtables that derive from base
					vHelper.ErrorsCount[tableName.Split('-')[0]]++;
					NumValidationErrors++;
					break;
			}
		}
	}
}
