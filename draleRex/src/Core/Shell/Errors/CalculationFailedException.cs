/*
 * Signals that evaluating rules failed; both constructors pass a fixed message and the inner error
 * to ShellExceptionBase, which keeps the rules and a copy of the input data.
 */
using System;
using System.Collections.Generic;
using draleRex.Core.Rules;

namespace draleRex.Core.Shell.Errors
{
    public class CalculationFailedException : ShellExceptionBase
    {
        public CalculationFailedException(Rule rule, Dictionary<string, object> data, Exception innerException)
            : base(rule, data, "Calculation was failed.", innerException)
        {
        }

        public CalculationFailedException(Rule[] rules, Dictionary<string, object> data, Exception innerException)
            : base(rules, data, "Calculation was failed.", innerException)
        {
        }
    }
}
