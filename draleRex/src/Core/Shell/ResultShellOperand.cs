/*
 * Shell step for a return operand that passes its single argument through unchanged as its result.
 */
namespace draleRex.Core.Shell
{
    using draleRex.Core.Fields;
    using draleRex.Core.Operands;

    public class ResultShellOperand : ShellOperandBase<ReturnOperand>
    {
        public override int ArgsCount
        {
            get { return 1; }
        }

        public override bool IsAllowCallWithoutArgs
        {
            get { return false; }
        }

        public override bool IsAllowNullArgs
        {
            get { return false; }
        }

        protected override object OnExecute(FieldsCollection fields, params object[] pars)
        {
            // The value computed for the argument operand becomes this step's output, and
            // ShellInstance casts the last step's output to bool.
            return pars[0];
        }
    }
}
