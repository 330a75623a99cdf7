/*
 * Base for shell errors that record the rules involved and the input data they saw. Both
 * constructors take snapshots: a single rule becomes a one-element array, a rule array is copied,
 * and the data goes into a new dictionary, so later changes to the caller's collections do not
 * show here. A null data argument makes ToDictionary throw.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using draleRex.Core.Rules;

namespace draleRex.Core.Shell.Errors
{
    public abstract class ShellExceptionBase : Exception
    {
        public IEnumerable<Rule> Rules { get; private set; }
        public Dictionary<string, object> SourceData { get; private set; }

        public ShellExceptionBase(Rule rule, Dictionary<string, object> data, string message, Exception innerException = null)
            : base(message, innerException)
        {
            this.Rules = new[] { rule };
            this.SourceData = new Dictionary<string, object>(data.ToDictionary(p => p.Key, p => p.Value));
        }


        public ShellExceptionBase(Rule[] rules, Dictionary<string, object> data, string message, Exception innerException = null)
            : base(message, innerException)
        {
            this.Rules = rules.ToArray();
            this.SourceData = new Dictionary<string, object>(data.ToDictionary(p => p.Key, p => p.Value));

        }
    }
}
