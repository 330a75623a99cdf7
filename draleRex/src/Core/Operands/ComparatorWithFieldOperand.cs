/*
 * Compares one record field's value against the stored Value using the comparator code in
 * OperandType. Calculate runs OnCalculate, which dispatches to equality, ordering or text-match
 * helpers. It then runs FillDebugInfo, which replaces DebugInfo with one entry whose SourceHTML
 * wraps the matched part of the field in <b> tags. Ordering and equality first try a major-minor
 * version comparison for one named field, then a numeric comparison via TryParseToDouble. Equality
 * finally falls back to exact string comparison. OnValidate checks the chosen field and value
 * against the field's editor type from MiscHelper.AvailableFields.
 */
using System;
using System.Linq;
using draleRex.Core.Helper;
using NLog;
using System.Linq;
using System.Text.RegularExpressions;

namespace draleRex.Core.Operands
{
    public class ComparatorWithFieldOperand : FieldOperand
    {
        protected Logger logger = LogManager.GetCurrentClassLogger();

        #region .ctor
        public ComparatorWithFieldOperand() : base()
        {
        }
        #endregion

        #region Overrides
        /// <summary>
        /// Full display name of the current code, for example "Starts With" for Starts or "=" for
        /// =; null when the code is unknown.
        /// </summary>
        public string Label
        {
            get
            {
                var operandInfo = ComparatorOperandTypes.GetOperandInfo(OperandType);
                if (operandInfo != null)
                    return operandInfo.FullName;
                return null;
            }
        }
        public virtual string ShortLabel
        {
            get
            {
                var operandInfo = ComparatorOperandTypes.GetOperandInfo(OperandType);
                if (operandInfo != null)
                    return operandInfo.Name;
                return null;
            }
        }
        public override OperandType Type
        {
            get { return draleRex.Core.Operands.OperandType.ComparatorWithField; }
        }
        public string[] AllowedOperands
        {
            get { return draleRex.Core.Operands.ComparatorOperandTypes.Operands; }
        }
        /// <summary>
        /// OnCalculate runs before FillDebugInfo, so an unknown code throws from OnCalculate before
        /// any debug entry is replaced.
        /// </summary>
        public bool Calculate(string fieldValue)
        {
            var res = OnCalculate(fieldValue);
            FillDebugInfo(fieldValue, res);
            return res;
        }
        public override OperandAttribute GetOperandInfo()
        {
            // With no stored operand the info for EQUALS is returned, giving a default for a
            // comparison that has not been saved yet.
            return ComparatorOperandTypes.GetOperandInfo(DbOperand == null ? ComparatorOperandTypes.EQUALS : OperandType);
        }
        #endregion
        #region Helper methods
        public void FillDebugInfo(string fieldValue, bool res)
        {
            // Every branch clears DebugInfo and adds one entry, so after a call it holds only the
            // latest comparison.
            switch (OperandType)
            {
                case ComparatorOperandTypes.EQUALS:
                case ComparatorOperandTypes.NOT_EQUALS:
                case ComparatorOperandTypes.GREAT:
                case ComparatorOperandTypes.GREAT_OR_EQUALS:
                case ComparatorOperandTypes.LESS:
                case ComparatorOperandTypes.LESS_OR_EQUALS:
                    this.DebugInfo.Clear();
                    this.DebugInfo.Add(new DebugValueInfo
                    {
                        Operand = Name,
                        Result = res,
                        Source = fieldValue,
                        Target = Value,
                        SourceHTML = fieldValue
                    });
                    logger.Debug("[OnCalculate] {0}('{1}') {2} '{3}' = {4}", DbOperand.Field, fieldValue, Label, Value, res);
                    break;
                case ComparatorOperandTypes.STARTS_WITH:
                case ComparatorOperandTypes.ENDS_WITH:
                    this.DebugInfo.Clear();
                    DebugValueInfo item = new DebugValueInfo
                    {
                        Operand = Name,
                        Result = res,
                        Source = fieldValue,
                        Target = Value,
                        SourceHTML = fieldValue
                    };
                    this.DebugInfo.Add(item);
                    // Bold markup is added only on a match, using Value's length as the matched
                    // length. Field "abcdef" with Starts "ab" gives "<b>ab</b>cdef", and with Ends
                    // "ef" gives "abcd<b>ef</b>".
                    if (res)
                    {
                        var matchLength = (Value ?? string.Empty).Length;
                        if (fieldValue == null)
                            item.SourceHTML = string.Empty;
                        else if (OperandType == ComparatorOperandTypes.ENDS_WITH)
                            item.SourceHTML = fieldValue.Substring(0, fieldValue.Length - matchLength) + "<b>" + fieldValue.Substring(fieldValue.Length - matchLength) + "</b>";
                        else
                            item.SourceHTML = "<b>" + fieldValue.Substring(0, matchLength) + "</b>" + fieldValue.Substring(matchLength);
                    }
                    logger.Debug("[OnCalculate] {0}('{1}').{2}('{3}') = {4}", DbOperand.Field, fieldValue, Label, Value, res);
                    break;
                case ComparatorOperandTypes.CONTAINS:
                case ComparatorOperandTypes.NOT_CONTAINS:
                    // The position is found independently of res, so for Not Cont. the found text
                    // is bolded even though the result is false. Field "abcdef" with value "cd"
                    // gives "ab<b>cd</b>ef".
                    var pos = (fieldValue == null || Value == null ? -1 : fieldValue.IndexOf(Value));
                    this.DebugInfo.Clear();
                    DebugValueInfo item2 = new DebugValueInfo
                    {
                        Operand = Name,
                        Result = res,
                        Source = fieldValue,
                        Target = Value,
                        SourceHTML = fieldValue
                    };
                    this.DebugInfo.Add(item2);
                    if (pos >= 0)
                        item2.SourceHTML = fieldValue.Substring(0, pos) + "<b>" + fieldValue.Substring(pos, (Value ?? string.Empty).Length) + "</b>" + fieldValue.Substring(pos + (Value ?? string.Empty).Length);

                    logger.Debug("[OnCalculate] {0}('{1}').{2}('{3}') = {4}", DbOperand.Field, fieldValue, Label, Value, res);
                    break;
                default: throw new System.NotSupportedException(string.Format("[FillDebuginfo] Unknown operand type [{0}]", OperandType));
            }
        }
        protected bool OnCalculate(string fieldValue)
        {
            bool res = false;
            switch (OperandType)
            {
                case ComparatorOperandTypes.EQUALS: res = OnCalculateEquals(fieldValue); break;
                case ComparatorOperandTypes.NOT_EQUALS: res = !OnCalculateEquals(fieldValue); break;

                // Ordering helpers return null when the pair cannot be compared; GREAT and
                // GREAT_OR_EQUALS treat null as false.
                case ComparatorOperandTypes.GREAT: res = OnCalculateGreat(fieldValue) ?? false; break;
                case ComparatorOperandTypes.GREAT_OR_EQUALS: res = OnCalculateGreatOrEquals(fieldValue) ?? false; break;
                // LESS negates greater-or-equal and LESS_OR_EQUALS negates greater; defaulting
                // null to true before negating makes both false for unparsable input. Field "5"
                // with value "7": 5 >= 7 is false, so LESS is true.
                case ComparatorOperandTypes.LESS: res = !(OnCalculateGreatOrEquals(fieldValue) ?? true); break;
                case ComparatorOperandTypes.LESS_OR_EQUALS: res = !(OnCalculateGreat(fieldValue) ?? true); break;

                case ComparatorOperandTypes.STARTS_WITH: res = OnCalculateStartsWith(fieldValue); break;
                case ComparatorOperandTypes.ENDS_WITH: res = OnCalculateEndsWith(fieldValue); break;
                case ComparatorOperandTypes.CONTAINS: res = OnCalculateContains(fieldValue); break;
                case ComparatorOperandTypes.NOT_CONTAINS: res = !OnCalculateContains(fieldValue); break;

                default: throw new NotSupportedException(string.Format("[OnCalculate] Unknown operand type [{0}]", OperandType));
            }

            return res;
        }
        private bool OnCalculateContains(string fieldValue)
        {
            // A null field never matches here; Not Cont. therefore reports true for a null field
            // because it negates this result.
            if (fieldValue == null)
            {
                logger.Debug("[OnCalculate] {0} value is NULL", Field);
                return false;
            }
            else
                return fieldValue.Contains(Value);
        }
        private bool OnCalculateEndsWith(string fieldValue)
        {
            if (fieldValue == null)
            {
                logger.Debug("[OnCalculate] {0} value is NULL", Field);
                return false;
            }
            else
                return fieldValue.EndsWith(Value);
        }
        private bool OnCalculateStartsWith(string fieldValue)
        {
            if (fieldValue == null)
            {
                logger.Debug("[OnCalculate] {0} value is NULL", Field);
                return false;
            }
            else
                return fieldValue.StartsWith(Value);
        }
        private bool? OnCalculateGreatOrEquals(string fieldValue)
        {
            bool? res = null;
            double fVal, tVal;
            int fMajor, fMinor, tMajor, tMinor;
            // For the field named HDR-1101, values shaped as two integers joined by one hyphen are
            // compared as major-minor versions, so "2-10" is greater than "2-9". If either side
            // does not fit that shape, the numeric comparison is tried. If that also fails, the
            // result stays null.
            if (DbOperand.Field == "HDR-1101" &&
                (fieldValue ?? string.Empty).Split('-') is string[] fVersion && fVersion.Length == 2 &&
                (Value ?? string.Empty).Split('-') is string[] tVersion && tVersion.Length == 2 &&
                int.TryParse(fVersion[0], out fMajor) && int.TryParse(fVersion[1], out fMinor) &&
                int.TryParse(tVersion[0], out tMajor) && int.TryParse(tVersion[1], out tMinor)
                )
            {
                var fV = new Version(fMajor, fMinor);
                var tV = new Version(tMajor, tMinor);
                res = fV >= tV;
            }
            else if (TryParseToDouble(fieldValue, out fVal, out tVal))
                res = fVal >= tVal;
            else
                logger.Debug("[OnCalculate] Cannot parse to double '{0}' or '{1}'", fieldValue, Value);

            return res;
        }
        private bool? OnCalculateGreat(string fieldValue)
        {
            bool? res = null;
            double fVal, tVal;
            int fMajor, fMinor, tMajor, tMinor;
            // Same version-then-number rules as OnCalculateGreatOrEquals, with a strict
            // comparison.
            if (DbOperand.Field == "HDR-1101" &&
                (fieldValue ?? string.Empty).Split('-') is string[] fVersion && fVersion.Length == 2 &&
                (Value ?? string.Empty).Split('-') is string[] tVersion && tVersion.Length == 2 &&
                int.TryParse(fVersion[0], out fMajor) && int.TryParse(fVersion[1], out fMinor) &&
                int.TryParse(tVersion[0], out tMajor) && int.TryParse(tVersion[1], out tMinor)
                )
            {
                var fV = new Version(fMajor, fMinor);
                var tV = new Version(tMajor, tMinor);
                res = fV > tV;
            }
            else if (TryParseToDouble(fieldValue, out fVal, out tVal))
                res = fVal > tVal;
            else
                logger.Debug("[OnCalculate] Cannot parse to double or to version '{0}' or '{1}'", fieldValue, Value);

            return res;
        }
        private bool OnCalculateEquals(string fieldValue)
        {
            bool res;
            double fVal, tVal;
            int fMajor, fMinor, tMajor, tMinor;
            // Same version and numeric attempts as the ordering helpers, but when both fail the
            // raw strings are compared case-sensitively under the invariant culture instead of
            // returning null, so field "abc" equals only value "abc".
            if (DbOperand.Field == "HDR-1101" &&
                (fieldValue ?? string.Empty).Split('-') is string[] fVersion && fVersion.Length == 2 &&
                (Value ?? string.Empty).Split('-') is string[] tVersion && tVersion.Length == 2 &&
                int.TryParse(fVersion[0], out fMajor) && int.TryParse(fVersion[1], out fMinor) &&
                int.TryParse(tVersion[0], out tMajor) && int.TryParse(tVersion[1], out tMinor)
                )
            {
                var fV = new Version(fMajor, fMinor);
                var tV = new Version(tMajor, tMinor);
                res = fV == tV;
            }
            else if (TryParseToDouble(fieldValue, out fVal, out tVal))
                res = fVal == tVal;
            else
                res = string.Equals(fieldValue, Value, StringComparison.InvariantCulture);

            return res;
        }

        /// <summary>
        /// A blank field name adds a field error; an unknown or empty field then only requires a
        /// non-empty Value. For a known field with a Format editor and allowed values, Value must
        /// match the first allowed value's pattern. With a Selectable editor, Value must equal one
        /// allowed value. Other editor types add no value check.
        /// </summary>
        protected override void OnValidate()
        {
            if (string.IsNullOrWhiteSpace(Field))
                Errors.ErrorMessages.Add("Need to select a field");

            if (!string.IsNullOrEmpty(Field))
            {
                var fldInf = draleRex.Core.Helper.MiscHelper.AvailableFields.FirstOrDefault(p => p.Name == Field);
                if (fldInf != null)
                    switch (fldInf.EditorType)
                    {
                        case FieldEditorType.Format:
                            // The pattern is the first allowed value, the same string
                            // FieldInfo.FormatString exposes; Regex.IsMatch succeeds on a match
                            // anywhere in Value unless the pattern is anchored.
                            if (fldInf.AllowedValues != null && fldInf.AllowedValues.Length > 0 && (Value == null || !Regex.IsMatch(Value, fldInf.AllowedValues[0].Value)))
                            {
                                Errors.ErrorMessages.Add("Value cannot be empty");
                            }
                            break;
                        case FieldEditorType.Selectable:
                            if (fldInf.AllowedValues.FirstOrDefault(p => p.Value == Value) == null)
                                Errors.ErrorMessages.Add("Value cannot be empty");
                            break;
                    }
                else if (string.IsNullOrEmpty(Value))
                    Errors.ErrorMessages.Add("Value cannot be empty");
            }
            else
                if (string.IsNullOrEmpty(Value))
                Errors.ErrorMessages.Add("Value cannot be empty");
        }
        #endregion

        /// <summary>
        /// The non-short-circuit &amp; lets both TryParse calls run and assign their out values,
        /// which the compiler requires before returning; the result is true only when both sides
        /// parse. Parsing follows CurrentCulture's number format, so "1,5" reads as 1.5 under a
        /// culture that uses a comma for decimals.
        /// </summary>
        protected bool TryParseToDouble(string fieldValue, out double fVal, out double tVal)
        {
            var r1 = double.TryParse(fieldValue, System.Globalization.NumberStyles.Number, CurrentCulture.NumberFormat, out fVal);
            var r2 = double.TryParse(Value, System.Globalization.NumberStyles.Number, CurrentCulture.NumberFormat, out tVal);
            return r1 & r2;
        }
    }
}
