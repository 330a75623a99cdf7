/*
 * Shell step that returns a field's value from the collection, using the operand's Value as the
 * key; it takes no arguments.
 */
namespace draleRex.Core.Shell
{
    using draleRex.Core.Fields;
    using draleRex.Core.Operands;

    /// <summary>
    /// Получить значение поля
    /// </summary>
    public class FieldShellOperand : ShellOperandBase<FieldOperand>
    {
        /// <summary>
        /// No inputs are needed, because the step reads only the field collection.
        /// </summary>
        public override int ArgsCount
        {
            get { return 0; }
        }

        public override bool IsAllowCallWithoutArgs
        {
            get { return true; }
        }

        public override bool IsAllowNullArgs
        {
            get { return false; }
        }

        protected override object OnExecute(FieldsCollection fields, params object[] pars)
        {
            return fields[Operand.Value];
        }
    }
}
