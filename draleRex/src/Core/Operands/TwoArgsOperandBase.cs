/*
 * Base for operands with two arguments. Each empty slot is reported as its own error, and
 * Calculate passes both values straight to the subclass's OnCalculate.
 */
using System.Collections.ObjectModel;

namespace draleRex.Core.Operands
{
    public abstract class TwoArgsOperandBase:OperandBase
    {
        #region Overrides

        /// <summary>
        /// Both slots stay null until arguments are assigned.
        /// </summary>
        protected override void InitializeArgs(Collection<OperandBase> args)
        { }
        public override int ArgsCount { get { return 2; } }
        /// <summary>
        /// Вычисление значения операнда
        /// </summary>
        public object Calculate(object arg1, object arg2)
        {
            return this.OnCalculate(arg1, arg2);
        }
        protected abstract object OnCalculate(object arg1,object arg2);

        protected override void OnValidate()
        {
            if(this.Args[0]==null)
                this.Errors.ErrorMessages.Add("First argument should have value");
            if (this.Args[1] == null)
                this.Errors.ErrorMessages.Add("Second argument should have value");
        }
        public TwoArgsOperandBase()
        {
        }

        #endregion
    }
}
