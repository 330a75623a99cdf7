/*
 * Combines two comparator results with a boolean connector (AND, OR, XOR or NOR) chosen by
 * OperandType. The base class passes the two evaluated argument values to OnCalculate. OnCalculate
 * accepts either bool or text, such as the "True"/"False" strings that ComparatorOperandBase
 * returns, and turns both into bool. OnCalculateResult then applies the connector. The outcome is
 * recorded in DebugInfo for display and logged at debug level.
 */
using System;
using NLog;

namespace draleRex.Core.Operands
{
    public class BooleanOperand : TwoArgsOperandBase
    {
        public override OperandType Type
        {
            get { return draleRex.Core.Operands.OperandType.Connector; }
        }
        protected Logger logger = LogManager.GetCurrentClassLogger();

        #region .ctor
        public BooleanOperand() : base()
        {
        }
        #endregion

        #region Abstract methods
        protected override void OnInitialise()
        {
            // A stored ELSE is read as OR, so it reaches a supported case in OnCalculateResult
            // instead of the NotSupportedException.
            if (OperandType == "ELSE")
                OperandType = "OR";
        }
        public override bool IsSupportedArgument(OperandBase operand)
        {
            // Only comparator-based operands may be children; FieldOperand subclasses, including
            // ComparatorWithFieldOperand, are rejected by this check.
            return operand is ComparatorOperandBase;
        }
        protected override object OnCalculate(object arg1, object arg2)
        {
            bool val1;
            // bool.TryParse ignores case, so the "True" text produced by comparators parses; any
            // type other than string or bool raises ArgumentException.
            if (arg1 is string)
            {
                if (!bool.TryParse(arg1 as string, out val1))
                    throw new ArgumentException(string.Format("Cannot convert to bool first argument: {0}", arg1));
            }
            else if (arg1 is bool)
                val1 = (bool)arg1;
            else
                throw new ArgumentException(string.Format("Argument 1 should be boolean or string but it's {0}", arg1.GetType().FullName));

            bool val2;
            if (arg2 is string)
            {
                if (!bool.TryParse(arg2 as string, out val2))
                    throw new ArgumentException(string.Format("Cannot convert to bool first argument: {0}", arg2));
            }
            else if (arg2 is bool)
                val2 = (bool)arg2;
            else
                throw new ArgumentException(string.Format("Argument 2 should be boolean or string but it's {0}", arg2.GetType().FullName));

            var result = OnCalculateResult(val1, val2);

            // The debug entry is rebuilt only when there is not exactly one entry or its recorded
            // inputs differ, so repeated evaluation with the same two values keeps the existing
            // entry.
            if (this.DebugInfo.Count != 1 || !this.DebugInfo[0].Source.Equals(val1) || !this.DebugInfo[0].Target.Equals(val2))
            {
                this.DebugInfo.Clear();
                this.DebugInfo.Add(new DebugValueInfo { Operand = Name, Result = result, Source = val1, Target = val2, SourceHTML = val1.ToString() });
            }
            return result;
        }
        protected bool OnCalculateResult(bool a1, bool a2)
        {
            bool res = false;

            // NOR is true only when both inputs are false: false,false gives true, true,false
            // gives false; XOR true,false gives true while true,true gives false.
            switch (OperandType)
            {
                case BooleanOperandTypes.AND: res = a1 && a2; break;
                case BooleanOperandTypes.OR: res = a1 || a2; break;
                case BooleanOperandTypes.XOR: res = a1 ^ a2; break;
                case BooleanOperandTypes.NOR: res = !a1 && !a2; break;
                default: throw new NotSupportedException(string.Format("[OnCalculate] Unknown operand {0}", OperandType));
            }
            logger.Debug("[OnCalculate] {0} {1} {2} = {3}", a1, OperandType, a2, res);
            return res;
        }
        public override OperandAttribute GetOperandInfo()
        {
            // Returns null when the stored type is not one of the names in BooleanOperandTypes.
            return BooleanOperandTypes.GetOperandInfo(DbOperand.OperandType);
        }
        #endregion
    }
}
