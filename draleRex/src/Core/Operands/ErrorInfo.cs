/*
 * Collects validation messages for a rule and, optionally, one of its operands; it counts as valid
 * exactly while no message has been added.
 */
using System;
using System.Collections.ObjectModel;

namespace draleRex.Core.Operands
{
    [Serializable]
    public class ErrorInfo
    {
        public bool IsValid
        {
            get { return ErrorMessages.Count == 0; }
        }
        public Rules.Rule Rule { get; private set; }
        public OperandBase Operand { get; private set; }
        public ObservableCollection<string> ErrorMessages { get; private set; }

        public ErrorInfo(draleRex.Core.Rules.Rule rule)
            : this(rule, null)
        {
        }

        /// <summary>
        /// Operand may be null, as the single-argument constructor passes; the message list starts
        /// empty and is observable, so a bound list shows messages as they are added.
        /// </summary>
        public ErrorInfo(draleRex.Core.Rules.Rule rule, OperandBase operand)
        {
            this.Rule = rule;
            this.Operand = operand;
            this.ErrorMessages = new ObservableCollection<string>();
        }
    }
}
