/*
 * Holds one ShellInstance per usable rule, sorted by descending priority, and uses them to choose
 * the import profile for a file's field values. Rules come either from the profile and rule
 * managers or from a given set, and they are filtered by validation. Each kept rule's
 * PropertyChanged event is subscribed, so a priority change re-sorts the list. SelectProfile
 * returns the profile of the first rule that matches, while the two Calculate methods evaluate
 * every instance and mark a single target rule. ClearCalculationResults resets the marks these
 * leave on rules and operands.
 */
using NLog;
using System;
using System.Collections.Generic;
using System.Linq;
using draleRex.Core.Fields;
using draleRex.Core.Model;
using draleRex.Core.Operands;
using draleRex.Core.Rules;
using draleRex.Core.Shell.Errors;

namespace draleRex.Core.Shell
{
    public class ShellManager : IShellManager
    {
        #region Private members

        private static readonly Logger logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Ordered by descending priority; re-sorting assigns a new List instead of sorting in
        /// place.
        /// </summary>
        private List<ShellInstance> _ShellInstances;

        #endregion
        #region Public properties

        public IEnumerable<ShellInstance> ShellInstances
        {
            // Wraps the list held at call time; after a re-sort replaces _ShellInstances, a
            // wrapper obtained earlier still shows the old list.
            get { return _ShellInstances.AsReadOnly(); }
        }

        public IEnumerable<Rule> Rules
        {
            get
            {
                return ShellInstances.Select(p => p.Rule);
            }
        }

        public IEnumerable<String> UsedFields
        {
            get
            {
                // Names of fields compared by ComparatorWithFieldOperand operands across all
                // rules, each name once, recomputed on every enumeration.
                return this.Rules.SelectMany(r => r.Operands.OfType<ComparatorWithFieldOperand>().Select(p => p.Field)).Distinct();
            }
        }

        #endregion
        #region Public methods

        public ShellManager()
        {
            logger.Debug(String.Format("[{0}] begin", "ctor()"));

            _ShellInstances = new List<ShellInstance>();
            try
            {

                IProfileManager profileManager = DependencyResolver.Singleton.Get<IProfileManager>().Initialize(true);
                profileManager.IsDisabledUpdate = true;

                RuleManager manager = new RuleManager(profileManager);

                // A rule is kept if it validates, or if it has exactly one error message in total
                // while Profile is null and ProfileId is not -1. A rule kept this way can still be
                // matched by SelectProfile, which then throws ImportToRemovedProfileException. The
                // sort is stable, so equal priorities keep RuleManager's order.
                _ShellInstances.AddRange(manager.Rules
                    .Where(p => p.Validate() || p.Errors.Sum(r => r.ErrorMessages.Count) == 1 && p.Profile == null && p.ProfileId != -1)
                    .Select(r => new ShellInstance().Initialize(r))
                    .OrderByDescending(p => p.Priority));

                // Subscribing lets a later Priority change re-sort the list through
                // rule_PropertyChanged.
                foreach (Rule rule in ShellInstances.Select(p => p.Rule))
                {
                    rule.PropertyChanged += rule_PropertyChanged;
                }
            }
            catch (Exception ex)
            {
                logger.DebugException("[ctor] failed.", ex);
                throw;
            }

            logger.Debug(String.Format("[{0}] end", "ctor()"));
        }

        /// <summary>
        /// Builds from a supplied rule set. Null rules and rules whose Validate throws are dropped
        /// silently, failed validations are logged by name, and instances that are IsInvalid after
        /// Initialize are dropped too.
        /// </summary>
        public ShellManager(IEnumerable<Rule> rules )
        {
            logger.Debug(String.Format("[{0}] begin", "ctor(IEnumerable<Rule>)"));

            _ShellInstances = new List<ShellInstance>();
            try
            {
                _ShellInstances.AddRange(
                    rules
                    .Where(r =>
                    {
                        bool res = false;
                        if (r != null)
                        {
                            try
                            {
                                res = r.Validate();

                                if (!res)
                                {
                                    logger.Debug(String.Format("[{0}] Invalid rule: {1}", "ctor(IEnumerable<Rule>)", r.Name));
                                }
                            }
                            catch { }
                        }
                        return res;
                    })
                    .Select(r => new ShellInstance().Initialize(r))
                    .Where(p => p.IsInvalid == false)
                    .OrderByDescending(p => p.Priority)
                    );

                foreach (Rule rule in ShellInstances.Select(p => p.Rule))
                {
                    rule.PropertyChanged += rule_PropertyChanged;
                }
            }
            catch (Exception ex)
            {
                logger.DebugException("[ctor] failed.", ex);
                throw;
            }

            logger.Debug(String.Format("[{0}] end", "ctor(IEnumerable<Rule>)"));
        }

        /// <summary>
        /// Adds a rule without validating it. A null rule gives false; if creating its
        /// ShellInstance throws, the error is logged, false is returned and nothing is subscribed.
        /// </summary>
        public Boolean AddRule(Rule rule)
        {
            Boolean res = false;
            try
            {
                if (rule != null)
                {
                    _ShellInstances.Add(new ShellInstance().Initialize(rule));
                    // The stable sort places the new rule after existing rules with the same
                    // Rule.Priority.
                    _ShellInstances = _ShellInstances
                        .OrderByDescending(p => p.Rule.Priority)
                        .ToList();
                    res = true;

                    rule.PropertyChanged += rule_PropertyChanged;
                }
            }
            catch (Exception ex)
            {
                logger.DebugException(String.Format("Cannot add rule [{0}] to ShellManager", rule.Name), ex);
            }
            return res;
        }

        /// <summary>
        /// Sorting of rules by priority.
        /// </summary>
        private void rule_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Only a Priority change re-sorts; rules with equal priority keep their relative
            // order.
            if (e.PropertyName == "Priority")
            {
                _ShellInstances = _ShellInstances
                    .OrderByDescending(p => p.Rule.Priority)
                    .ToList();
            }
        }

        /// <summary>
        /// Removes only the first instance whose Rule compares equal to the argument, then
        /// unsubscribes. Gives false for a null or unknown rule, and also when an error is logged.
        /// </summary>
        public Boolean RemoveRule(Rule rule)
        {
            Boolean res = false;
            try
            {
                if (rule != null)
                {
                    ShellInstance instance = _ShellInstances.FirstOrDefault(p => p.Rule == rule);

                    if (instance != null)
                    {
                        _ShellInstances.Remove(instance);
                        res = true;

                        rule.PropertyChanged -= rule_PropertyChanged;
                    }
                }
            }
            catch (Exception ex)
            {
                logger.DebugException(String.Format("Cannot add rule [{0}] to ShellManager", rule.Name), ex);
            }
            return res;
        }

        /// <summary>
        /// Old instances are unsubscribed and disposed before the clear, so their priority changes
        /// no longer re-sort this manager. The incoming rules are not passed through Validate; only
        /// instances marked IsInvalid are skipped.
        /// </summary>
        public void Reinitialize(IEnumerable<Rule> rules)
        {
            foreach (ShellInstance item in _ShellInstances)
            {
                item.Rule.PropertyChanged -= rule_PropertyChanged;
                item.Dispose();
            }
            _ShellInstances.Clear();

            _ShellInstances.AddRange(rules
                    .Select(r => new ShellInstance().Initialize(r))
                    .Where(p => p.IsInvalid == false)
                    .OrderByDescending(p => p.Priority)
                    );

            foreach (Rule rule in ShellInstances.Select(p => p.Rule))
            {
                rule.PropertyChanged += rule_PropertyChanged;
            }
        }

        /// <summary>
        /// Select to import profile.
        /// </summary>
        /// <param name="file">File.</param>
        /// <returns>Import profile.</returns>
        public IProfile SelectProfile(Model.IFile file, bool allowDisabled = false)
        {
            // Field names read by the FieldOperand operands of every rule, plus HDR-1101, which
            // the Calculate methods look up in fields, each name once.
            IEnumerable<String> fields =
                this.Rules.SelectMany(r =>
                        r.Operands.Where(op => op is FieldOperand)
                        .Select(op => op.Field)
                    )
                    .Concat(new[] { "HDR-1101" })
                    .Distinct();

            this.ClearCalculationResults();

            FieldsCollection resFields;
            // The file is disposed as soon as the field values are loaded, before any rule runs.
            using (MDFile mdFile = new MDFile(file))
            {
                try
                {
                    resFields = new FieldsCollection(mdFile, fields);
                }
                catch (ArgumentException ex)
                {
                    // An ArgumentException during loading becomes SqlConnectionFailedException
                    // with no connection string; any other error passes through unchanged.
                    throw new SqlConnectionFailedException(null, "Cannot connect to database", ex);
                }
                catch (SqlConnectionFailedException)
                {
                    throw;
                }
                catch
                {
                    throw;
                }
            }

            IProfile result = SelectProfile(resFields, allowDisabled);
            return result;
        }

        /// <summary>
        /// Runs every instance in priority order and maps each rule to the exception it raised, or
        /// to null. The target is the first rule that returned true among those that are active, in
        /// state Ok, have an active profile and support the HDR-1101 value. Example: priorities 10,
        /// 5 and 1 returning true, true and false, all eligible, give IsTargetRule values of true,
        /// false and false.
        /// </summary>
        public Dictionary<Rule, Exception> CalculateAllResults(FieldsCollection fields, bool allowDisabled = false)
        {
            Dictionary<Rule, Exception> result = new Dictionary<Rule, Exception>();
          
            bool IsFounded = false;

            for (Int32 idx = 0; idx < this._ShellInstances.Count; idx++)
            {
                // Added outside the try, so a rule listed twice makes Add throw out of the method;
                // a rule that fails keeps its entry, which then holds the exception.
                result.Add(this._ShellInstances[idx].Rule, null);
                try
                {
                    Boolean rultCache = this._ShellInstances[idx].Execute(fields, allowDisabled);
                    this._ShellInstances[idx].Rule.Result = rultCache;

                    Rule rule = this._ShellInstances[idx].Rule;

                    // An ineligible rule is never the target, and its Result is reset to null even
                    // if it evaluated true.
                    if (rule.IsActive && rule.State == RuleState.Ok && rule.Profile?.IsActive == true && rule.SupportedVersions.Contains(fields["HDR-1101"]))
                    { 
                        if (!IsFounded && rultCache)
                        {
                            this._ShellInstances[idx].Rule.IsTargetRule = IsFounded = true;
                        }
                        else
                        {
                            this._ShellInstances[idx].Rule.IsTargetRule = false;
                        }
                    }
                    else
                    {
                        this._ShellInstances[idx].Rule.IsTargetRule = false;
                        this._ShellInstances[idx].Rule.Result = null;
                    }
                }
                catch (Exception ex)
                {
                    result[this._ShellInstances[idx].Rule] = ex;
                }
            }
            return result;
        }

        /// <summary>
        /// Recomputes after one rule changed: the given rule and every instance not yet
        /// IsCalculated run again, and the rest reuse their stored Result. The target is the first
        /// rule returning true that is active, has an active profile and supports the HDR-1101
        /// value.
        /// </summary>
        public Dictionary<Rule, Exception> CalculateResultsForOneRule(FieldsCollection fields, Rule rule, bool allowDisabled = false)
        {
            Dictionary<Rule, Exception> result = new Dictionary<Rule, Exception>();
            
            bool IsFounded = false;

            for (Int32 idx = 0; idx < this._ShellInstances.Count; idx++)
            {
                result.Add(this._ShellInstances[idx].Rule, null);
                try
                {
                    Boolean rultCache;
                    if (!this._ShellInstances[idx].IsCalculated || this._ShellInstances[idx].Rule == rule)
                    {
                        rultCache = this._ShellInstances[idx].Execute(fields, allowDisabled);
                        this._ShellInstances[idx].Rule.Result = rultCache;
                    }
                    else
                    {
                        // A stored null Result counts as false.
                        rultCache = this._ShellInstances[idx].Rule.Result == true;
                    }

                    Rule rule2 = this._ShellInstances[idx].Rule;

                    if (rule2.IsActive && rule2.Profile?.IsActive == true && rule2.SupportedVersions.Contains(fields["HDR-1101"]))
                    { 
                        if (!IsFounded && rultCache)
                        {
                            this._ShellInstances[idx].Rule.IsTargetRule = IsFounded = true;
                        }
                        else
                        {
                            this._ShellInstances[idx].Rule.IsTargetRule = false;
                        }
                    }
                    else
                    {
                        this._ShellInstances[idx].Rule.Result = null;
                        this._ShellInstances[idx].Rule.IsTargetRule = false;
                    }
                }
                catch (Exception ex)
                {
                    result[this._ShellInstances[idx].Rule] = ex;
                    // A failing rule is cleared as target, so an earlier mark does not remain.
                    this._ShellInstances[idx].Rule.IsTargetRule = false;
                }
            }
            return result;
        }

        /// <summary>
        /// Select to import profile.
        /// </summary>
        /// <param name="fields">Collection fields.</param>
        /// <returns>Import profile.</returns>
        public IProfile SelectProfile(FieldsCollection fields, bool allowDisabled = false)
        {
            logger.Debug(String.Format("[{0}] begin", "SelectProfile"));

            // With no rules, null is returned instead of throwing NoDefaultRuleException.
            if (this.Rules.Count() == 0)
            {
                logger.Debug(String.Format("[{0}] Rules count = 0", "SelectProfile"));
                /// Возвращает пустой профайл. ROAD-88
                /// Перевычисление профайла в едит рул не дает выбрать новый профиль. ВАЖНО!
                return null;
            }

            try
            {
                // Shortcut: without allowDisabled, if exactly one rule is active with an active
                // profile and it has the WorkFlowRuleDefault type, its profile is returned without
                // executing anything. Any other single rule goes through normal evaluation.
                if (!allowDisabled &&
                    this.Rules.Count(p => allowDisabled || (p.IsActive && p.Profile != null && p.Profile.IsActive)) == 1)
                {
                    if (this.Rules.FirstOrDefault(p => allowDisabled || (p.IsActive && p.Profile != null && p.Profile.IsActive)) == null)
                    {
                        logger.Debug(String.Format("[{0}] Single rule  is NULL. Return null.", "SelectProfile"));
                        return null;
                    }

                    if (this.Rules.FirstOrDefault(p => allowDisabled || (p.IsActive && p.Profile != null && p.Profile.IsActive)).ProfileType == ProfileType.WorkFlowRuleDefault)
                    {
                        logger.Debug(String.Format("[{0}] Found only default rule. Return it.", "SelectProfile"));
                        return this.Rules.First(p => allowDisabled || (p.IsActive && p.Profile != null && p.Profile.IsActive)).Profile;
                    }
                }

                Rule rule = null;
                // The first instance in priority order that returns true wins, and lower-priority
                // instances are not executed.
                for (int idx = 0; idx < this._ShellInstances.Count; idx++)
                {
                    if (this._ShellInstances[idx].Execute(fields, allowDisabled))
                    {
                        rule = this._ShellInstances[idx].Rule;
                        break;
                    }
                }
                // No rule matched: the exception carries every rule and the field values copied
                // into a dictionary.
                if (rule == null)
                {
                    string message = String.Format("[{0}] all rules return false. Needed Default rule.", "SelectProfile");
                    logger.Debug(message);
                    throw new NoDefaultRuleException(this.ShellInstances.Select(p => p.Rule).ToArray(), fields.ToDictionary(p => p.Key, p => p.Value), null);
                }

                // A matched rule with no profile cannot import. If ProfileId is not -1, the
                // profile it names did not resolve and that ID is reported; otherwise -1 is
                // reported.
                if (rule.Profile == null && rule.ProfileId != -1L)
                {
                    logger.Debug(String.Format("[{0}] selected profile with ID={1} but this profile doesn't exist. File will be skipped.", "SelectProfile", rule.ProfileId));
                    throw new ImportToRemovedProfileException(rule.ProfileId, "Target profile doesn't exist. File will be skipped.");
                }
                else if (rule.Profile == null)
                {
                    string message = String.Format("[{0}] Target rule {1} without selected profile.", "SelectProfile", rule.Id);
                    logger.Debug(message);

                    throw new ImportToRemovedProfileException(-1, message);
                }

                logger.Debug(String.Format("[{0}] selected profile {1}", "SelectProfile", rule.Profile.Id));

                return rule.Profile;
            }
            catch (ShellExceptionBase ex)
            {
                // NoDefaultRuleException derives from ShellExceptionBase, so it is rethrown here
                // without wrapping.
                logger.DebugException(String.Format("[{0}] failed.", "SelectProfile"), ex);
                throw;
            }
            catch (ImportToRemovedProfileException ex)
            {
                logger.DebugException(String.Format("[{0}] failed.", "SelectProfile"), ex);
                throw;
            }
            catch (Exception ex)
            {
                logger.DebugException(String.Format("[{0}] failed. Unknown exception.", "SelectProfile"), ex);
                // Any other failure, for example one thrown by an instance's Execute, is wrapped
                // together with all rules and the field values.
                throw new CalculationFailedException(this.ShellInstances.Select(p => p.Rule).ToArray(), fields.ToDictionary(p => p.Key, p => p.Value), ex);
            }
        }

        /// <summary>
        /// Sets Result and IsTargetRule of every rule to null and clears each operand's Result and
        /// DebugInfo, so the next run starts with no marks from the last one.
        /// </summary>
        public void ClearCalculationResults()
        {
            foreach (var item in this.Rules)
            {
                item.Result = null;
                item.IsTargetRule = null;
            }

            foreach (var item in this.Rules.SelectMany(p => p.Operands))
            {
                item.Result = null;
                item.DebugInfo.Clear();
            }
        }

        #endregion
    }
}
