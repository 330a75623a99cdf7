/*
 * Maps operand kinds to shell operand classes. Load binds each shell operand type under one of the
 * constant keys, and GetNameByOperandType turns an operand's runtime type into that key, so a
 * caller can resolve the matching shell operand by name.
 */
using System;
using draleRex.Core.Operands;
using draleRex.Core.Shell;

namespace draleRex.Core.IoC
{
    public class ShellModule : FactoryModule
    {
        /// <summary>
        /// Оператор, который имеет 2 аргумента. Это операторы via_one_of и any_but_one_of.
        /// </summary>
        public const string TWO_ARGS_OPERAND    = "TWO_ARGS_OPERAND";
        /// <summary>
        /// Операнд поля
        /// </summary>
        public const string FIELD_OPERAND       = "FIELD_OPERAND";
        /// <summary>
        /// операнд значения
        /// </summary>
        public const string VALUE_OPERAND       = "VALUE_OPERAND";
        /// <summary>
        /// Операнд результаты
        /// </summary>
        public const string RESULT_OPERAND      = "RESULT_OPERAND";
        /// <summary>
        /// операнд сравнения поля и значения
        /// </summary>
        public const string FIELD_VALUE_COMPARATOR_OPERAND  = "FIELD_VALUE_COMPARATOR_OPERAND";
        /// <summary>
        /// Неизвестное имя
        /// </summary>
        public const string UNKNOWN_OPERAND                 = "UNKNOWN_OPERAND";
        public override void Load()
        {
            Kernel.Bind<IShellManager>().To<ShellManager>();

            Kernel.Bind<IShellOperandBase<OperandBase>>().To<TwoArgsShellOperand>().Named(TWO_ARGS_OPERAND);
            Kernel.Bind<IShellOperandBase<OperandBase>>().To<FieldShellOperand>().Named(FIELD_OPERAND);
            Kernel.Bind<IShellOperandBase<OperandBase>>().To<ValueShellOperand>().Named(VALUE_OPERAND);
            Kernel.Bind<IShellOperandBase<OperandBase>>().To<ResultShellOperand>().Named(RESULT_OPERAND);
            Kernel.Bind<IShellOperandBase<OperandBase>>().To<draleRex.Shell.ComparatorWithFieldShellOperand>().Named(FIELD_VALUE_COMPARATOR_OPERAND);
            // The factory returns null, so resolving UNKNOWN_OPERAND yields null rather than an
            // object.
            Kernel.Bind<IShellOperandBase<OperandBase>>().ToMethod<ShellOperandBase<OperandBase>>(p => { return null; }).Named(UNKNOWN_OPERAND);
        }

        /// <summary>
        /// Возвращает ключ для создачия операнда исходя из его типа
        /// </summary>
        public static string GetNameByOperandType(Type sourceType)
        {
            // IsSubclassOf is strict, so OperandBase itself, like any type outside its hierarchy,
            // maps to UNKNOWN_OPERAND.
            if (!sourceType.IsSubclassOf(typeof(OperandBase)))
                return UNKNOWN_OPERAND;
            else
            {
                // The checks run in order and the first match wins. This one uses only
                // IsSubclassOf, so TwoArgsOperandBase itself falls through to the later checks,
                // while those later checks also accept their exact class.
                if (sourceType.IsSubclassOf(typeof(TwoArgsOperandBase)))
                    return TWO_ARGS_OPERAND;
                
                if (sourceType == typeof(ComparatorWithFieldOperand) || sourceType.IsSubclassOf(typeof(ComparatorWithFieldOperand)))
                    return FIELD_VALUE_COMPARATOR_OPERAND;
                
                if (sourceType == typeof(FieldOperand) || sourceType.IsSubclassOf(typeof(FieldOperand)))
                    return FIELD_OPERAND;
                
                if (sourceType == typeof(ValueOperand) || sourceType.IsSubclassOf(typeof(ValueOperand)))
                    return VALUE_OPERAND;
                
                // For example, ReturnOperand or a subclass of it yields RESULT_OPERAND, which Load
                // binds to ResultShellOperand.
                if (sourceType == typeof(ReturnOperand) || sourceType.IsSubclassOf(typeof(ReturnOperand)))
                    return RESULT_OPERAND;
                
                // An OperandBase subclass that is none of the listed kinds also gets
                // UNKNOWN_OPERAND, for which the kernel returns null.
                return UNKNOWN_OPERAND;
            }
        }
    }
}
