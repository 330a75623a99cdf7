/*
 * Gives operand objects one calling pattern. Each subclass declares how many arguments it takes
 * and whether empty or null arguments are allowed. Execute checks the arguments against these
 * settings, runs OnExecute and stores the outcome in the operand's Result. Typed overloads cast
 * the result to the requested type. Initialize must bind an operand before any Execute call.
 */
using System;
using System.Linq;
using draleRex.Core.Fields;
using draleRex.Core.Model;
using draleRex.Core.Operands;

namespace draleRex.Core.Shell
{
    public abstract class ShellOperandBase<T> : IShellOperandBase<T> where T : OperandBase
    {
        #region Public properties

        public abstract int ArgsCount { get; }

        public abstract bool IsAllowCallWithoutArgs { get; }

        public abstract bool IsAllowNullArgs { get; }

        public T Operand { get; private set; }

        #endregion
        #region Public methods

        public IShellOperandBase<T> Initialize(OperandBase operand)
        {
            // The as cast leaves Operand null when the operand is not a T.
            this.Operand = operand as T;
            return this;
        }

        public object Execute(FieldsCollection fields, params object[] pars)
        {
            // The checks run in order: empty arguments, then the exact count, then nulls. For
            // example, TwoArgsShellOperand called with {5, null} passes the count of 2 but fails
            // the null check, and called with nothing it fails the first check.
            if (pars == null || pars.Length == 0)
            {
                if (!this.IsAllowCallWithoutArgs)
                {
                    throw new ArgumentException("Cannot execute without arguments");
                }
            }

            if (this.ArgsCount != pars.Length)
            {
                throw new ArgumentException("Incorrect arguments count");
            }

            if (!this.IsAllowNullArgs)
            {
                if (pars.Count(p => p == null) > 0)
                {
                    throw new ArgumentException("Arguments cannot be null");
                }
            }

            object result = this.OnExecute(fields, pars);
            // Each successful call writes its outcome back to the bound operand.
            this.Operand.Result = result;
            return result;
        }

        public TResult Execute<TResult>(FieldsCollection fields)
        {
            object result = this.Execute(fields, new object[0]);
            // A null result is returned as null when TResult can hold it.
            if (result == null && default(TResult) == null)
            {
                return default(TResult);
            }

            // IsAssignableFrom accepts the exact type, a base type or an interface, but no numeric
            // conversion: an int result requested as long throws InvalidCastException.
            if (typeof(TResult).IsAssignableFrom(result.GetType()))
            {
                return (TResult)result;
            }

            throw new InvalidCastException(String.Format("Cannot cast value of type {0} to {1}", result.GetType().FullName, typeof(TResult).FullName));
        }

        public TResult Execute<TResult>(FieldsCollection fields, params object[] pars)
        {
            object result = this.Execute(fields, pars);
            if (result == null && default(TResult) == null)
            {
                return default(TResult);
            }

            if (typeof(TResult).IsAssignableFrom(result.GetType()))
            {
                return (TResult)result;
            }

            throw new InvalidCastException(String.Format("Cannot cast value of type {0} to {1}", result.GetType().FullName, typeof(TResult).FullName));
        }

        public TResult Execute<T1, TResult>(FieldsCollection fields, T1 arg1)
        {
            // The typed overloads pack their arguments into an array, so the arguments pass
            // through the same checks.
            return this.Execute<TResult>(fields, new object[] { arg1 });
        }

        public TResult Execute<T1, T2, TResult>(FieldsCollection fields, T1 arg1, T2 arg2)
        {
            return this.Execute<TResult>(fields, new object[] { arg1, arg2 });
        }

        #endregion
        #region Protected methods

        protected abstract object OnExecute(FieldsCollection fields, params object[] pars);

        #endregion
    }

    public class TwoArgsShellOperand : ShellOperandBase<TwoArgsOperandBase>
    {
        #region Public properties

        public override int ArgsCount
        {
            get { return 2; }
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
            // Both arguments have already been checked as present and non-null.
            return this.Operand.Calculate(pars[0], pars[1]);
        }
        #endregion
    }

    [Obsolete]
    public class ValueShellOperand : ShellOperandBase<ValueOperand>
    {
        #region Public properties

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
            // Returns the operand's stored Result, which Execute then writes back to it unchanged.
            return this.Operand.Result;
        }
        #endregion
    }
}
