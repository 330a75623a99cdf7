/*
 * Defines the ten comparator codes stored for field comparisons and maps each to an
 * OperandAttribute for display. Equality and ordering codes are symbols, and text-match codes are
 * short words. ComparatorWithFieldOperand switches on these same strings, so changing a constant
 * changes which stored rules it recognises.
 */
namespace draleRex.Core.Operands
{
    public static class ComparatorOperandTypes
    {
        public const string EQUALS = "=";
        public const string NOT_EQUALS = "!=";
        public const string GREAT = ">";
        public const string GREAT_OR_EQUALS = ">=";
        public const string LESS = "<";
        public const string LESS_OR_EQUALS = "<=";
        /// <summary>
        /// These four text-match codes are words, unlike the symbol codes above, and get a separate
        /// readable full name in GetOperandInfo.
        /// </summary>
        public const string STARTS_WITH = "Starts";
        public const string ENDS_WITH = "Ends";
        public const string CONTAINS = "Cont.";
        public const string NOT_CONTAINS = "Not Cont.";

        #region Operands
        private static string[] _Operands;
        public static string[] Operands
        {
            get
            {
                // Built once on first read and then shared; the order here is the order callers
                // receive, for example through ComparatorWithFieldOperand.AllowedOperands.
                if (_Operands == null)
                    _Operands = new string[] {
                        EQUALS, NOT_EQUALS,
                        GREAT, GREAT_OR_EQUALS,
                        LESS, LESS_OR_EQUALS,
                        STARTS_WITH, ENDS_WITH, CONTAINS, NOT_CONTAINS
                    };
                return _Operands;
            }
        }
        #endregion

        public static OperandAttribute GetOperandInfo(string name)
        {
            OperandAttribute operandInfo = null;
            // Symbol codes pass only a tooltip, so their FullName is the symbol itself; the
            // text-match codes pass a readable full name such as "Starts With". Any other name
            // yields null, which makes ComparatorWithFieldOperand.Label and ShortLabel return
            // null.
            switch (name)
            {
                case EQUALS: operandInfo = new OperandAttribute(EQUALS, toolTip: "Operand EQUAL. This returns TRUE if field and value are equal."); break;
                
                case NOT_EQUALS: operandInfo = new OperandAttribute(NOT_EQUALS, toolTip: "Operand NOT EQUAL. This returns TRUE if field and value are not equal."); break;
                
                // The ordering tooltips describe ComparatorWithFieldOperand, where a pair that
                // parses neither as a version nor as numbers makes every ordering test false.
                case GREAT: operandInfo = new OperandAttribute(GREAT, toolTip: "Operand GREAT. This returns TRUE if field is greater than value. This returns false if field or value isn't a number."); break;
                
                case GREAT_OR_EQUALS: operandInfo = new OperandAttribute(GREAT_OR_EQUALS, toolTip: "Operand GREAT OR EQUAL. This returns TRUE if field is greater or equal than value. This returns false if field or value isn't a number."); break;
                
                case LESS: operandInfo = new OperandAttribute(LESS, toolTip: "Operand LESS. This returns TRUE if field is less than value. This returns false if field or value isn't a number."); break;
                
                case LESS_OR_EQUALS: operandInfo = new OperandAttribute(LESS_OR_EQUALS, toolTip: "Operand LESS OR EQUAL. This returns TRUE if field is less than or equal than value. This returns false if field or value isn't a number."); break;
                
                case STARTS_WITH: operandInfo = new OperandAttribute(STARTS_WITH, "Starts With", "Operand STARTS WITH. This returns TRUE if field starts with value."); break;
                case ENDS_WITH: operandInfo = new OperandAttribute(ENDS_WITH, "Ends With", "Operand ENDS WITH. This returns TRUE if field ends with value."); break;
                case CONTAINS: operandInfo = new OperandAttribute(CONTAINS, "Contains", "Operand CONTAINS. This returns TRUE if field contains value."); break;
                case NOT_CONTAINS: operandInfo = new OperandAttribute(NOT_CONTAINS, "Not Contains", "Operand NOT CONTAINS. This returns TRUE if field doesn't contain value."); break;
            }
            return operandInfo;
        }
    }
}
