/*
 * Base for comparators that treat each argument as a comma-separated list and succeed when any
 * pair of items matches under the subclass's Calculate.
 */
using System;
using NLog;

namespace draleRex.Core.Operands
{
    public abstract class ComparatorOperandBase : TwoArgsOperandBase
    {
        protected abstract bool Calculate(string a1, string a2);

        public override OperandType Type
        {
            get { return draleRex.Core.Operands.OperandType.Comparator; }
        }

        #region Abstract methods
        protected override void OnInitialise() { }
        public override bool IsSupportedArgument(OperandBase operand)
        {
            return operand is ValueOperand || operand is FieldOperand;
        }
        protected override object OnCalculate(object arg1, object arg2)
        {
            var result = false;

            var source1 = arg1 as string;
            var source2 = arg2 as string;

            // Every item of the first list is tested against every item of the second: "a,b"
            // against "b" tries a/b then b/b, giving true. The result is returned as text ("True"
            // or "False"), which BooleanOperand parses back to bool.
            foreach (var val1 in source1.Split(','))
                foreach (var val2 in source2.Split(','))
                    result |= Calculate(val1, val2);

            return result.ToString();
        }

        protected ComparatorOperandBase() : base() { }

        #endregion
    }
}
