/*
 * Leaf operand standing for a record field: it takes no arguments, accepts no children, and is
 * valid once Value is set.
 */
using System;
using System.Collections.ObjectModel;

namespace draleRex.Core.Operands
{
    [Operand("Field")]
    public class FieldOperand : OperandBase
    {
        public override Core.Operands.OperandType Type
        {
            get { return draleRex.Core.Operands.OperandType.Field; }
        }

        public override int ArgsCount
        {
            get { return 0; }
        }
        protected override void InitializeArgs(Collection<OperandBase> args) { }
        protected override void OnInitialise() { }
        public override bool IsSupportedArgument(OperandBase operand)
        {
            return false;
        }
        /// <summary>
        /// Only null fails here; an empty Value passes. ComparatorWithFieldOperand replaces this
        /// check with its own field and value rules.
        /// </summary>
        protected override void OnValidate()
        {
            if (Value == null)
                Errors.ErrorMessages.Add("Need select field");
        }
    }
}
