/*
 * Names the boolean connector types and supplies their display info through OperandAttribute.
 */
namespace draleRex.Core.Operands
{
    public static class BooleanOperandTypes
    {
        // bool ops
        public const string AND = "AND";
        public const string OR = "OR";
        public const string XOR = "XOR";
        public const string NOR = "NOR";

        /// <summary>
        /// Marked obsolete with the error flag set, so any code referring to it fails to compile;
        /// BooleanOperand maps a stored ELSE to OR when it initialises.
        /// </summary>
        [System.Obsolete("Removed in TASK #2337", true)]
        public const string ELSE = "ELSE";

        private static string[] _Operands;
        public static string[] Operands
        {
            get
            {
                // Built on first read; later reads return the same array instance, which leaves
                // ELSE out.
                if (_Operands == null)
                    _Operands = new string[] { AND, OR, XOR, NOR };
                return _Operands;
            }
        }

        public static OperandAttribute GetOperandInfo(string name)
        {
            OperandAttribute operandInfo = null;
            // Unknown names fall through the switch and yield null; FullName equals the name
            // because only a tooltip is passed.
            switch (name)
            {
                case AND: operandInfo = new OperandAttribute(AND, toolTip: "Operand AND. Operand returns TRUE if both input arguments are TRUE."); break;
                case OR: operandInfo = new OperandAttribute(OR, toolTip: "Operand OR. Operand returns TRUE if one input arguments is TRUE."); break;
                case XOR: operandInfo = new OperandAttribute(XOR, toolTip: "Operand XOR. Operand returns TRUE if only one input arguments is TRUE. If both arguments will be TRUE or FALSE then XOR returns FALSE."); break;
                case NOR: operandInfo = new OperandAttribute(NOR, toolTip: "Operand NOR. Operand returns TRUE if both input arguments are FALSE."); break;
            }
            return operandInfo;
        }
    }
}
