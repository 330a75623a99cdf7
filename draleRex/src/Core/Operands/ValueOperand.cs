/*
 * A constant that takes no arguments and accepts none. It reports its type as Field and is valid
 * only when Value holds non-empty text.
 */
using System;
using System.Collections.ObjectModel;

namespace draleRex.Core.Operands
{
    [Operand("Constant Value", null, null)]
    [Obsolete]
    public class ValueOperand :OperandBase
    {
        #region Overrides
        public override OperandType Type { get { return draleRex.Core.Operands.OperandType.Field; } }
        public override int ArgsCount { get { return 0; } }

        protected override void InitializeArgs(Collection<OperandBase> args)
        { }
        protected override void OnInitialise()
        { }

        public override bool IsSupportedArgument(OperandBase operand) => false;

        protected override void OnValidate()
        {
            // Null and the empty string both fail, so a value needs at least one character.
            if (string.IsNullOrEmpty(this.Value))
                this.Errors.ErrorMessages.Add("Value operand cannot be empty");
        }


        #endregion
    }
}
