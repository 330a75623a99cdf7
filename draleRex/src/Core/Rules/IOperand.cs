/*
 * Contract for an operand in a rule, with nested operands in Args, an id, a type string, a value
 * and its owning Rule.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace draleRex.Core.Rules
{
    public interface IOperand : INotifyPropertyChanged
    {
        ObservableCollection<IOperand> Args { get; }
        long Id { get; set; }

        IOperand Initialize();

        string OperandType { get; set; }

        Rule RuleSet { get; set; }

        string Value { get; set; }
    }
}
