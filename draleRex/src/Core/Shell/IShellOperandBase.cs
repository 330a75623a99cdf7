using draleRex.Core.Fields;
using draleRex.Core.Operands;

namespace draleRex.Core.Shell
{
    /// <summary>
    /// Интерфейс к локализованным операндам.
    /// </summary>
    public interface IShellOperandBase<out T>
        where T : OperandBase
    {
        /// <summary>
        /// Number of arguments the operand expects. IsAllowCallWithoutArgs and IsAllowNullArgs
        /// relax this.
        /// </summary>
        int ArgsCount { get; }

        /// <summary>
        /// Результат выполнения операнда.
        /// </summary>
        /// <param name="fields">Поля, достаточные для выполнения операнда.</param>
        /// <param name="pars">Агрегированные параметры операанда.</param>
        /// <returns>Результат выполнения операнда.</returns>
        object Execute( FieldsCollection fields,  params object[] pars );

        TResult Execute<TResult>( FieldsCollection fields );
        /// <summary>
        /// Typed overloads of Execute for calls with zero, one, two or a variable number of
        /// arguments.
        /// </summary>
        TResult Execute<T1, T2, TResult>( FieldsCollection fields, T1 arg1, T2 arg2 );
        TResult Execute<T1, TResult>( FieldsCollection fields, T1 arg1 );
        TResult Execute<TResult>( FieldsCollection fields, params object[] pars );

        IShellOperandBase<T> Initialize( OperandBase operand );

        bool IsAllowCallWithoutArgs { get; }
        bool IsAllowNullArgs { get; }
        T Operand { get; }
    }
}
