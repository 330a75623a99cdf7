/*
 * Thrown by CalculateWavefront when an operand appears again; LoopOperand holds that operand.
 */
using System;
using draleRex.Core.Operands;

namespace elleVan
{
    public class LoopException : Exception
    {
        public OperandBase LoopOperand { get; private set; }
        public LoopException(OperandBase loopOperand) : base()
        {
            LoopOperand = loopOperand;
        }
    }
}
