/*
 * Turns a rule's operands into an ordered list of executable shell steps and evaluates them
 * against a record's fields to a bool. Initialize must be called first: it stores the rule, builds
 * the steps and subscribes to the rule's Changed event so that the steps are rebuilt whenever the
 * rule changes. Execute runs the steps in the order of the built waves, feeding each step the
 * stored results of its argument operands, and takes the last result as the answer. Dispose
 * unsubscribes from the rule.
 */
namespace draleRex.Core.Shell
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using NLog;
    using draleRex.Core.Fields;
    using draleRex.Core.IoC;
    using draleRex.Core.Operands;
    using draleRex.Core.Rules;

    public class ShellInstance : IDisposable
    {
        #region Fields

        /// <summary>
        /// Steps grouped by wave, in execution order; Execute flattens them into one sequence.
        /// </summary>
        private List<List<IShellOperandBase<OperandBase>>> executionStack;
        /// <summary>
        /// Latest output of each operand, keyed by operand instance and kept across Execute calls,
        /// so that later steps can read their arguments here.
        /// </summary>
        private Dictionary<OperandBase, object> calculationResults;

        #endregion

        public Rule Rule { get; private set; }

        public ProfileType InstanceType
        {
            get { return Rule.ProfileType; }
        }

        public int Priority
        {
            get { return Rule.Priority; }
        }

        private Logger logger = LogManager.GetCurrentClassLogger();

        public ShellInstance()
        {
            executionStack = new List<List<IShellOperandBase<OperandBase>>>();
            calculationResults = new Dictionary<OperandBase, object>();
        }

        /// <summary>
        /// Set to true when building the steps throws, either in Initialize or on a rule change,
        /// and never reset to false.
        /// </summary>
        public bool IsInvalid { get; private set; }
        public bool IsCalculated { get; private set; }

        public ShellInstance Initialize(Rule rule)
        {
            try
            {
                Rule = rule;
                RebuildShell(rule);
                // The subscription happens only if the rebuild succeeds, so a rule that fails to
                // build here is not rebuilt on later changes.
                this.Rule.Changed += this.Rule_Changed;
            }
            catch (Exception ex)
            {
                logger.DebugException(string.Format("Cannot initialize ShellInstance for Rule [{0}]", rule.Name), ex);
                IsInvalid = true;
            }

            return this;
        }

        private void RebuildShell(Rule rule)
        {
            // Clearing makes a rebuild replace the steps rather than append to them;
            // calculationResults is not cleared.
            executionStack.Clear();
            var operands = rule.Operands;
            var resolver = new DependencyResolver();

            var children = operands
                .Where(p => !p.IsRemoved)
                .CalculateWavefront(true);

            // After reversal, every operand must come after the operands in its Args. Execute
            // looks up each argument's result by key and would throw KeyNotFoundException if one
            // had not yet run.
            foreach (var wave in children.AsEnumerable().Reverse())
            {
                var wl = new List<IShellOperandBase<OperandBase>>();
                foreach (var operand in wave)
                {
                    // The shell step is resolved by a name derived from the operand's type and is
                    // then bound to that operand.
                    wl.Add(resolver.Get<IShellOperandBase<OperandBase>>(ShellModule.GetNameByOperandType(operand.GetType())).Initialize(operand));
                }

                executionStack.Add(wl);
            }
        }

        private void Rule_Changed(object sender, GenericEventArgs<Rule> e)
        {
            try
            {
                RebuildShell(Rule);
            }
            catch (Exception ex)
            {
                logger.DebugException(string.Format("[{0}] Cannot initialize ShellInstance for Rule [{1}]", nameof(Rule_Changed), Rule.Name), ex);
                IsInvalid = true;
            }
        }

        /// <summary>
        /// Returns false whenever a gate skips evaluation or any step fails; the failure is stored
        /// on the rule rather than thrown.
        /// </summary>
        public bool Execute(FieldsCollection fields, bool allowDisabled = false)
        {
            logger.Debug(string.Format("[{0}] for Rule [{1}] begin", nameof(Execute), Rule.Name));

            bool result = false;

            try
            {
                // Evaluates only if the rule is valid, or if it has a ProfileId other than -1 and
                // its Profile is null.
                if (Rule.IsValid || (Rule.ProfileId != -1 && Rule.Profile == null))
                {
                    if (allowDisabled || Rule.IsActive)
                    {
                        if (allowDisabled || Rule.Profile == null || Rule.Profile.IsActive)
                        {
                            // The value of field HDR-1101 must be among the rule's supported
                            // versions. allowDisabled skips this check as well as the two active
                            // checks above.
                            if (allowDisabled || Rule.SupportedVersions.Contains(fields["HDR-1101"]))
                            {
                                // Shadow rules return true without running any step and without
                                // setting IsCalculated.
                                if (InstanceType == ProfileType.Shadow)
                                {
                                    return true;
                                }

                                // Holds the output of the last step run; with no steps it stays
                                // null and the cast below fails.
                                object res = null;
                                foreach (var operand in executionStack.SelectMany(p => p))
                                {
                                    try
                                    {
                                        // A null argument slot passes null; any other argument is
                                        // replaced by that operand's stored result.
                                        res = operand.Execute(fields, operand.Operand.Args.Select(p => p != null ? calculationResults[p] : null).ToArray());
                                        if (!calculationResults.ContainsKey(operand.Operand))
                                        {
                                            calculationResults.Add(operand.Operand, res);
                                        }
                                        else
                                        {
                                            calculationResults[operand.Operand] = res;
                                        }
                                    }
                                    catch (Exception e)
                                    {
                                        logger.DebugException(string.Format("[Execute] method failed in lines #111-116"), e);
                                        throw;
                                    }
                                }

                                try
                                {
                                    // Unboxing throws NullReferenceException for a null result and
                                    // InvalidCastException for a non-bool result.
                                    result = (bool)res;
                                }
                                catch (Exception e)
                                {
                                    logger.DebugException(string.Format("[{0}] result is {1} but should be BOOL. Rule [{2}] Return False", nameof(Execute), res == null ? "NULL" : res.GetType().FullName, Rule.Name), e);

                                    // The wrapper carries the rule and a copy of the fields. The
                                    // outer catch receives it, so Execute still returns false.
                                    throw new Errors.CalculationFailedException(Rule, fields.ToDictionary(p => p.Key, p => p.Value), e);
                                }
                            }
                            else
                            {
                                logger.Debug(string.Format("[{0}] Mail.Dat file has version {1} but Rule supported only: {2}. Rule [{3}]", nameof(Execute), fields["HDR-1101"], string.Join(", ", Rule.SupportedVersions), Rule.Name));
                            }
                        }
                        else
                        {
                            logger.Debug(string.Format("[{0}] Rule [{1}] has disabled Profile [{2}]", nameof(Execute), Rule.Name, Rule.Profile.ProfileName));
                        }
                    }
                    else
                    {
                        logger.Debug(string.Format("[{0}] Rule [{1}] was Disabled", nameof(Execute), Rule.Name));
                    }
                }
                else
                {
                    logger.Debug("[{0}] Rule [{1}] is invalid", nameof(Execute), Rule.Name);
                }

                // Reached whenever the checks complete without an exception, even when a gate
                // skipped evaluation.
                IsCalculated = true;
            }
            catch (Exception ex)
            {
                logger.DebugException(string.Format("[{0}] failed. Rule [{1}] Return False", nameof(Execute), Rule.Name), ex);
                // Any exception, including step failures rethrown above, ends up here and can be
                // read back from the rule.
                Rule.CalculationException = ex;
                return false;
            }

            logger.Debug(string.Format("[{0}] completed", nameof(Execute)));
            return result;
        }

        #region IDisposable Members

        public void Dispose()
        {
            Dispose(true);
        }

        protected void Dispose(bool disposing)
        {
            // Unsubscribing stops rule changes from rebuilding this instance; the disposing flag
            // is not used.
            this.Rule.Changed -= this.Rule_Changed;
        }

        #endregion
    }
}
