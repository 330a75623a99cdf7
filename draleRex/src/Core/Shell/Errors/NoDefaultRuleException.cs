/*
 * Thrown by rule selection when no rule evaluates to true; it keeps every evaluated rule and a
 * copy of the field values.
 */
using System;
using System.Collections.Generic;
using draleRex.Core.Rules;

namespace draleRex.Core.Shell.Errors
{
    public class NoDefaultRuleException : ShellExceptionBase
    {
        public NoDefaultRuleException(Rule[] rules, Dictionary<string, object> data, Exception innerException = null)
            : base(rules, data, "Default rules doesn't exist.", innerException)
        {
        
        }

      
    }
}
