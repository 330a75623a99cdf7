/*
 * Registers operand classes on the kernel under their textual names, so operands can be created by
 * name.
 */
using System;
using System.Linq;
using System.Reflection;
using draleRex.Core.Operands;

namespace draleRex.Core.IoC
{
    public class OperandsModule : FactoryModule
    {
        public override void Load()
        {
            // Finds every type in OperandBase's assembly marked with OperandAttribute and binds
            // each one under the attribute's Name.
            var classes = typeof(OperandBase).Assembly.GetTypes().Where(p => Attribute.IsDefined(p, typeof(OperandAttribute))).Select(p => new { Type = p, OperandAttr = Attribute.GetCustomAttribute(p, typeof(OperandAttribute)) as OperandAttribute });
            foreach (var @class in classes)
                Kernel.Bind<OperandBase>().To(@class.Type).Named(@class.OperandAttr.Name);
            // These bindings come after the attributed ones, so when a name is used twice, Get by
            // name returns this later binding.
            foreach (var operand in BooleanOperandTypes.Operands)
                Kernel.Bind<OperandBase>().To<BooleanOperand>().Named(operand);
            Kernel.Bind<OperandBase>().To<BooleanOperand>().Named("ELSE");
            Kernel.Bind<OperandBase>().To<ReturnOperand>().Named("Result");
            foreach (var operand in ComparatorOperandTypes.Operands)
                Kernel.Bind<OperandBase>().To<ComparatorWithFieldOperand>().Named(operand);
        }
    }
}
