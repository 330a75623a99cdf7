/*
 * Marks the end of a calculation. It has one argument slot, accepts only boolean or comparator
 * operands, and fails validation while that slot is empty.
 */
using System.Collections.ObjectModel;
using draleRex.Core.Rules;

namespace draleRex.Core.Operands
{
    [Operand("Return", null, "Operand RETURN. This operand indicates the end of a calculation result.")]
    public class ReturnOperand : OperandBase
    {
        public ReturnOperand()
        {
        }
        #region Overrides
        public override OperandType Type { get { return draleRex.Core.Operands.OperandType.Return; } }
        public override int ArgsCount { get { return 1; } }

        /// <summary>
        /// No setup is done, so the slot stays null until an argument is assigned.
        /// </summary>
        protected override void InitializeArgs(Collection<OperandBase> args)
        { }
        protected override void OnInitialise()
        { }

        public override bool IsSupportedArgument(OperandBase operand)
        {
            return operand is BooleanOperand || operand is ComparatorOperandBase;
        }

        protected override void OnValidate()
        {
            if (this.Args[0] == null)
                this.Errors.ErrorMessages.Add("Input argument should have value");
        }
        
        #endregion
    }
}
