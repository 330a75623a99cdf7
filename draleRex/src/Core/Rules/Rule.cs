/*
 * Holds one rule: its settings (active flag, name, description, priority, profile or reject
 * folder, supported versions) and an observable collection of operands. Most setters raise
 * BeforeChanged before a real edit, PropertyChanged for binding, and Changed afterwards, which
 * also sets IsChanged. Operands added to Operands get the rule's handlers attached, so their
 * edits, moves and stored-data changes come back up to the rule; removed operands get them
 * detached. Validate rebuilds Errors from scratch by checking the profile or reject folder, the
 * versions, the single Return operand, whether each operand is used, and any stored calculation
 * failure. It then sets State and raises Validated.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using draleRex.Core.Operands;

namespace draleRex.Core.Rules
{
    [Serializable]
    public class Rule : IRule, INotifyPropertyChanged
    {
        /// <summary>
        /// Used only for debug entries when a profile ID cannot be parsed or the reject folder
        /// cannot be created.
        /// </summary>
        static NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();

        long _Id;
        public long Id
        {
            get { return _Id; }
            set
            {
                _Id = value;
                // Only PropertyChanged is raised here, so assigning Id neither fires Changed nor
                // sets IsChanged.
                OnPropertyChanged(nameof(Id));
            }
        }

        bool _IsActive;
        public bool IsActive
        {
            get { return _IsActive; }
            set
            {
                var old = _IsActive;
                if (old != value)
                {
                    // BeforeChanged fires while the field still holds the old value, and only when
                    // the value really differs. PropertyChanged fires on every assignment, and
                    // Changed fires after the store. The other editable setters follow the same
                    // pattern.
                    OnBeforeChanged();
                }
                _IsActive = value;
                OnPropertyChanged(nameof(IsActive));
                if (old != value)
                {
                    OnChanged();
                }
            }
        }

        /// <summary>
        /// Version strings offered for SupportedVersions; nothing in this class checks added
        /// entries against this list.
        /// </summary>
        static public string[] AllowedVersionValues = new string[] { "23-1", "22-1", "21-1", "19-1", "18-1", "17-2", "17-1", "15-1", "14-2", "14-1", "13-1" };
        // We cannot serialize HashSet<string>
        System.Collections.ObjectModel.ObservableCollection<string> _SupportedVersions = new System.Collections.ObjectModel.ObservableCollection<string>();
        /// <summary>
        /// Getter-only, so the instance never changes and the constructor's CollectionChanged
        /// subscription stays in effect. Every add or remove raises VersionsChanged,
        /// PropertyChanged and Changed.
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<string> SupportedVersions
        {
            get
            {
                return _SupportedVersions;
            }
        }

        string _Name;
        public string Name
        {
            get { return _Name; }
            set
            {
                var old = _Name;
                // The value is trimmed before the compare and before it is stored, so setting "  A
                // " when the name is "A" raises nothing; a null value throws from Trim.
                if (old != value.Trim())
                {
                    OnBeforeChanged();
                }
                _Name = value.Trim();

                if (old != _Name)
                {
                    OnChanged();
                }
            }
        }

        string _Description;
        public string Description
        {
            get { return _Description; }
            set
            {
                var old = _Description;
                if (old != value)
                {
                    OnBeforeChanged();
                }
                _Description = value;
                OnPropertyChanged(nameof(Description));
                if (old != value)
                {
                    OnChanged();
                }
            }
        }

        int _Priority;
        public int Priority
        {
            get
            {
                // The getter normalises the stored value: the magnitude is kept and the sign comes
                // from ProfileType. For example, a stored 5 on a Reject rule becomes -5 on read,
                // with PropertyChanged raised but no BeforeChanged or Changed.
                var p = Math.Abs(_Priority) * (ProfileType == ProfileType.Reject ? -1 : 1);
                if (p != _Priority)
                {
                    _Priority = p;
                    OnPropertyChanged(nameof(Priority));
                }
                return _Priority;
            }
            set
            {
                var old = _Priority;
                // The sign of the incoming value is discarded. Setting -3 on a normal rule stores
                // 3, and setting 3 on a Reject rule stores -3. int.MinValue makes Math.Abs throw
                // OverflowException.
                var p = Math.Abs(value) * (ProfileType == ProfileType.Reject ? -1 : 1);
                if (old != p)
                {
                    OnBeforeChanged();
                }
                _Priority = p;
                OnPropertyChanged(nameof(Priority));
                if (old != p)
                {
                    OnChanged();
                }
            }
        }

        long _ProfileId;
        public long ProfileId
        {
            get { return _ProfileId; }
            set
            {
                _ProfileId = value;
                OnPropertyChanged(nameof(ProfileId));
            }
        }
        IProfile _Profile;
        /// <summary>
        /// ProfileID in DB.<br/>
        /// '-1' -mean 'Reject profile'.<br/>
        /// '' - mean profile isn't selected.
        /// </summary>
        public IProfile Profile
        {
            // For Reject rules, _Profile is ignored. A ProfileWAM is obtained from the resolver
            // and its Id, name, target folder and active flag are overwritten on every read, so
            // the folder always reflects the current RejectUNC.
            get
            {
                if (ProfileType == ProfileType.Reject)
                {
                    var p = DependencyResolver.Singleton.Get<Model.ProfileWAM>();
                    p.Id = -1;
                    p.ProfileName = "RejectProfile";
                    p.TargetFolder = RejectUNC;
                    p.IsActive = true;
                    return p;
                }

                return _Profile;
            }
            set
            {
                // Assignments are ignored while ProfileType is Reject or when the same reference
                // is given again, so a profile assigned earlier stays in _Profile across a switch
                // to Reject and back.
                if (value != _Profile && ProfileType != ProfileType.Reject)
                {
                    OnBeforeChanged();

                    _Profile = value;
                    try
                    {
                        // The ID arrives as a string. If parsing fails, the failure is logged and
                        // ProfileId keeps its previous value, while _Profile and the events still
                        // update. Assigning null also leaves ProfileId as it was, which affects
                        // the branch Validate takes.
                        if (value != null)
                            ProfileId = long.Parse(value.ProfileId);
                    }
                    catch (Exception e) { logger.DebugException("Cannot update profile ID", e); }
                    OnPropertyChanged(nameof(Profile));

                    OnChanged();
                }
            }
        }

        ProfileType _ProfileType;
        public ProfileType ProfileType
        {
            get { return _ProfileType; }
            set
            {
                var old = _ProfileType;
                if (old != value)
                {
                    OnBeforeChanged();
                }
                _ProfileType = value;
                OnPropertyChanged(nameof(ProfileType));
                // Priority's sign depends on ProfileType, so Priority is announced too; the next
                // read of Priority flips the stored sign.
                OnPropertyChanged(nameof(Priority));

                if (old != value)
                {
                    OnChanged();
                }
            }
        }

        string _RejectUNC;
        public string RejectUNC
        {
            get { return _RejectUNC; }
            set
            {
                var old = _RejectUNC;
                if (old != value)
                {
                    OnBeforeChanged();
                }
                _RejectUNC = value;
                OnPropertyChanged(nameof(RejectUNC));
                if (old != value)
                {
                    OnChanged();
                }
            }
        }

        /// <summary>
        /// Set to true by OnChanged and by any property change on an operand's DbOperand; nothing
        /// in this class resets it.
        /// </summary>
        public bool IsChanged { get; set; }

        string _ErrorMessage;
        public string ErrorMessage { get { return _ErrorMessage; } private set { _ErrorMessage = value; OnPropertyChanged(nameof(ErrorMessage)); } }
        System.Collections.ObjectModel.ObservableCollection<OperandBase> _Operands;
        public System.Collections.ObjectModel.ObservableCollection<OperandBase> Operands
        {
            get
            {
                // Created lazily, so the CollectionChanged handler is attached exactly once, on
                // first access.
                if (_Operands == null)
                {
                    _Operands = new System.Collections.ObjectModel.ObservableCollection<OperandBase>();
                    _Operands.CollectionChanged += (sender, e) =>
                    {
                        // Validate runs before BeforeChanged on every collection change, so Errors
                        // and State already reflect the new contents when the events fire.
                        Validate();
                        // Only changes that carry items (add, remove, replace, move) raise
                        // BeforeChanged and Changed; a Reset carries none and raises neither.
                        if ((e.NewItems != null && e.NewItems.Count > 0) || (e.OldItems != null && e.OldItems.Count > 0))
                        {
                            OnBeforeChanged();
                        }

                        foreach (OperandBase item in e.NewItems ?? new OperandBase[0])
                        {
                            item.Changed += item_PropertyChanged;
                            item.PositionChanged += item_PositionChanged;
                            item.BeforeChanged += item_BeforeChanged;
                            item.BeforePositionChanged += item_BeforePositionChanged;
                            // A DbOperand edit only marks the rule dirty through
                            // DbOperand_PropertyChanged; it raises no Changed event.
                            item.DbOperand.PropertyChanged += DbOperand_PropertyChanged;
                        }
                        foreach (OperandBase item in e.OldItems ?? new OperandBase[0])
                        {
                            item.Changed -= item_PropertyChanged;
                            item.PositionChanged -= item_PositionChanged;
                            item.BeforeChanged -= item_BeforeChanged;
                            item.BeforePositionChanged -= item_BeforePositionChanged;
                            item.DbOperand.PropertyChanged -= DbOperand_PropertyChanged;
                        }

                        if ((e.NewItems != null && e.NewItems.Count > 0) || (e.OldItems != null && e.OldItems.Count > 0))
                        {
                            OnChanged();
                        }
                    };
                }
                return _Operands;
            }
        }

        /// <summary>
        /// Records that stored operand data was edited, without validating again or broadcasting
        /// Changed.
        /// </summary>
        private void DbOperand_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            this.IsChanged = true;
        }

        private void item_BeforePositionChanged(object sender, GenericEventArgs<OperandBase> e)
        {
            // Forwards the moving operand as the payload, so position listeners know which operand
            // is involved.
            OnBeforePositionChanged(e.Item);
        }

        private void item_BeforeChanged(object sender, GenericEventArgs<OperandBase> e)
        {
            OnBeforeChanged();
        }

        private void item_PositionChanged(object sender, GenericEventArgs<OperandBase> e)
        {
            OnPositionChanged(e.Item);
        }

        public event GenericEventHandler<OperandBase> OperandPositionChanged;
        public event GenericEventHandler<OperandBase> BeforeOperandPositionChanged;

        /// <summary>
        /// The event payload is the operand, not the rule.
        /// </summary>
        protected void OnPositionChanged(OperandBase op)
        {
            this.OperandPositionChanged?.Invoke(this, new GenericEventArgs<OperandBase>(op));
        }
        protected void OnBeforePositionChanged(OperandBase op)
        {
            this.BeforeOperandPositionChanged?.Invoke(this, new GenericEventArgs<OperandBase>(op));
        }

        bool? _Result;
        public bool? Result
        {
            get { return _Result; }
            set
            {
                _Result = value;
                OnPropertyChanged(nameof(Result));
            }
        }
        bool? _IsTargetRule;
        /// <summary>
        /// Determines whether the rule is reached meeting criteria.
        /// </summary>
        public bool? IsTargetRule
        {
            get { return _IsTargetRule; }
            set
            {
                _IsTargetRule = value;
                OnPropertyChanged(nameof(IsTargetRule));
            }
        }

        public Exception CalculationException { get; set; }

        /// <summary>
        /// An operand edit validates again before Changed, so listeners see the updated Errors and
        /// State.
        /// </summary>
        private void item_PropertyChanged(object sender, GenericEventArgs<OperandBase> e)
        {
            Validate();
            OnChanged();
        }

        RuleState _State;
        /// <summary>
        /// Excluded from XML serialization; State is rebuilt by Validate.
        /// </summary>
        [XmlIgnore]
        public RuleState State
        {
            get
            {
                return _State;
            }
            set
            {
                _State = value;
                OnPropertyChanged(nameof(State));
                // ImagePath is derived from State, so both are announced together.
                OnPropertyChanged(nameof(ImagePath));
            }
        }

        public string ImagePath
        {
            get
            {
                // Maps each state to an image resource path; any other state yields null.
                switch (State)
                {
                    case RuleState.Missed:
                        return @"/elleVan;component/Images/add.png";
                    case RuleState.Ok:
                        return @"/elleVan;component/Images/finish.gif";
                    case RuleState.Incorrect:
                        return @"/elleVan;component/Images/cancel.png";
                    default:
                        return null;
                }
            }
        }

        public Rule()
        {
            Errors = new System.Collections.ObjectModel.ObservableCollection<ErrorInfo>();
            // Subscribed here because the versions collection is created with the object and never
            // replaced.
            SupportedVersions.CollectionChanged += SupportedVersions_CollectionChanged;
        }

        private void SupportedVersions_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            VersionsChanged?.Invoke(this, new GenericEventArgs<Rule>(this));
            OnPropertyChanged(nameof(SupportedVersions));
            OnChanged();
        }

        /// <summary>
        /// Chains to the default constructor, so Errors and the version subscription exist before
        /// the Profile setter raises events.
        /// </summary>
        public Rule(IProfile profile) : this()
        {
            this.Profile = profile;
        }

        public System.Collections.ObjectModel.ObservableCollection<ErrorInfo> Errors { get; private set; }
        public bool IsValidated { get; private set; }
        /// <summary>
        /// Counts ErrorInfo entries that report themselves invalid; this can differ from the value
        /// Validate last returned.
        /// </summary>
        public bool IsValid { get { return Errors.Count(p => !p.IsValid) == 0; } }
        public bool Validate()
        {
            bool isValid = true;
            try
            {
                // Errors is rebuilt from scratch on every call.
                Errors.Clear();
                // Reject rules skip operand validation entirely; here and below, only removed
                // operands are left out.
                if (ProfileType != ProfileType.Reject)
                {
                    foreach (var item in Operands.Where(p => !p.IsRemoved))
                    {
                        item.Validate();
                    }
                }

                if (ProfileType == ProfileType.Reject)
                {
                    // For Reject rules: an existing folder gives Ok, a blank path gives an error,
                    // and a missing folder is created on the spot, with failure reported as an
                    // error.
                    if (!string.IsNullOrWhiteSpace(RejectUNC) && Directory.Exists(RejectUNC))
                    {
                        State = RuleState.Ok;
                    }
                    else if (string.IsNullOrWhiteSpace(RejectUNC))
                    {
                        isValid = false;
                        State = RuleState.Incorrect;
                        Errors.Add(new ErrorInfo(this));
                        Errors.Last().ErrorMessages.Add("Reject path should have value");
                    }
                    else if (!Directory.Exists(RejectUNC))
                    {
                        try
                        {
                            Directory.CreateDirectory(RejectUNC);
                            State = RuleState.Ok;
                        }
                        catch (Exception e)
                        {
                            isValid = false;
                            State = RuleState.Incorrect;
                            Errors.Add(new ErrorInfo(this));
                            Errors.Last().ErrorMessages.Add("Reject path doesn't exist and cannot be created.");
                            logger.DebugException("Cannot create Reject Path", e);
                        }
                    }
                }
                else if (Profile != null)
                {
                    // Outside the Reject case the Profile getter simply returns _Profile.
                    State = RuleState.Ok;
                }
                else if (Profile == null && ProfileId != -1L)
                {
                    // Profile doesn't exist
                    isValid = false;
                    // ProfileId starts at 0, so a new rule with no profile gets this message; only
                    // a ProfileId of -1 reaches the "should be selected" branch.
                    State = RuleState.Incorrect;
                    Errors.Add(new ErrorInfo(this));
                    Errors.Last().ErrorMessages.Add("Profile was selected but it doesn't exist now.");
                }
                else
                {
                    isValid = false;
                    State = RuleState.Incorrect;
                    Errors.Add(new ErrorInfo(this));
                    Errors.Last().ErrorMessages.Add("Profile should be selected");
                }

                if (SupportedVersions.Count == 0)
                {
                    isValid = false;
                    State = RuleState.Incorrect;
                    Errors.Add(new ErrorInfo(this));
                    Errors.Last().ErrorMessages.Add("Rule hasn't been assigned to any Mail.dat file versions.");
                }

                // Counts only live Return operands. Zero gives "should have one", and two or more
                // gives "cannot have more than one"; Reject rules are exempt.
                var returnOpCount = Operands.OfType<ReturnOperand>().Count(p => !p.IsRemoved);
                if (returnOpCount != 1 && ProfileType != ProfileType.Reject)
                {
                    isValid = false;
                    State = RuleState.Incorrect;
                    this.Errors.Add(new ErrorInfo(this));
                    this.Errors.Last().ErrorMessages.Add(returnOpCount > 1 ? "Rule cannot have more than one Return operand." : "Rule should have one Return operand.");
                }

                if (ProfileType != ProfileType.Reject)
                {
                    // If no invalid operands, and ReturnOperand has only one - then validation succeed 
                    isValid &= Operands.Where(p => !p.IsRemoved).FirstOrDefault(p => !p.IsValid) == null && Operands.OfType<ReturnOperand>().Count(p => !p.IsRemoved) == 1;
                    try
                    {
                        // The wavefront groups are flattened into one array used only as a
                        // membership test. A live operand not in it gets a warning and is skipped,
                        // and that branch does not clear isValid by itself.
                        var operandsInChain = Operands.CalculateWavefront().SelectMany(p => p).ToArray();
                        var paths = new List<OperandBase>();
                        // paths gathers the reachable non-Return operands, and retPath gathers
                        // every operand named as an argument by a reachable operand. For example,
                        // Return(A), A(B) and a lone C give paths {A,B,C} and retPath {A,B}. That
                        // leaves C, which feeds nothing, so C is flagged and the rule becomes
                        // invalid.
                        var retPath = new List<OperandBase>();
                        foreach (var item in Operands.Where(p => !p.IsRemoved))
                        {
                            if (!operandsInChain.Contains(item))
                            {
                                item.Errors.ErrorMessages.Add("Operand will not be used for the condition checking.");
                                item.UpdateErrors();
                                continue;
                            }
                            else
                            {
                                if (!(item is ReturnOperand))
                                {
                                    paths.Add(item);
                                }
                            }
                            foreach (var op in item.Args)
                            {
                                retPath.Add(op);
                            }
                        }
                        foreach (var item in retPath)
                        {
                            // List.Remove drops one occurrence, which is enough because each
                            // operand is added to paths at most once.
                            paths.Remove(item);
                        }
                        foreach (var item in paths)
                        {
                            item.Errors.ErrorMessages.Add("Operand will not be used for the condition checking.");
                            item.UpdateErrors();
                            // If there are suppurflous nodes, it doesn't matter was a rule calculated or not.
                            isValid = false;
                        }
                    }
                    catch (Exception e)
                    {
                        // Any exception from the reachability check becomes a rule-level error
                        // carrying the exception's message.
                        isValid = false;
                        Errors.Add(new ErrorInfo(this));
                        Errors.Last().ErrorMessages.Add(e.Message);
                    }
                }

                if (ProfileType != ProfileType.Reject)
                {
                    // MAin Check Here
                    foreach (var item in Operands.Where(p => !p.IsRemoved))
                    {
                        // Each live operand's own ErrorInfo is appended, so IsValid also reflects
                        // operand errors, including the warnings added above.
                        Errors.Add(item.Errors);
                    }
                }

                // A stored calculation failure counts only while IsTargetRule has no value.
                if (IsTargetRule == null && CalculationException != null)
                {
                    isValid = false;
                    Errors.Add(new ErrorInfo(this));
                    Errors.Last().ErrorMessages.Add($"Calculation has failed: {CalculationException.Message}");
                }
                
                // Success needs both: no check cleared isValid, and State is still Ok. Any later
                // check that set Incorrect overrides an earlier Ok from the profile branch.
                if (isValid && State == RuleState.Ok)
                {
                    State = RuleState.Ok;
                }
                else
                {
                    isValid = false;
                    State = RuleState.Incorrect;
                }

                IsValidated = true;
                OnPropertyChanged(nameof(IsValid));
                OnPropertyChanged(nameof(IsValidated));
            }
            catch (Exception ex)
            {
                // Any unexpected exception marks the rule Incorrect with its message. IsValidated
                // is not set on this path, but Validated is still raised below.
                State = RuleState.Incorrect;
                Errors.Add(new ErrorInfo(this));
                Errors.Last().ErrorMessages.Add(ex.Message);
                isValid = false;
            }
            OnValidated();
            return isValid;
        }

        public void UpdateOperandReferences()
        {
            // Captured in the same order as Operands, so index i pairs each OperandBase with its
            // stored operand. Each Args[j] is then set to the OperandBase wrapping the same object
            // the stored operand references at position j, or null if no such wrapper exists.
            var opList = Operands.Select(p => p.DbOperand).ToArray();
            for (int i = 0; i < Operands.Count; i++)
            {
                var operand = Operands[i];
                for (int j = 0; j < operand.ArgsCount; j++)
                {
                    operand.Args[j] = Operands.FirstOrDefault(p => p.DbOperand == opList[i].Args[j]);
                }
            }
        }
        public event GenericEventHandler<Rule> VersionsChanged;
        public event GenericEventHandler<Rule> Changed;
        public event GenericEventHandler<Rule> BeforeChanged;
        public event GenericEventHandler<Rule> Validated;
        protected void OnChanged()
        {
            // IsChanged is set before listeners run, so handlers already see the rule as modified.
            IsChanged = true;
            Changed?.Invoke(this, new GenericEventArgs<Rule>(this));
        }
        protected void OnBeforeChanged()
        {
            BeforeChanged?.Invoke(this, new GenericEventArgs<Rule>(this));
        }
        protected void OnValidated()
        {
            Validated?.Invoke(this, new GenericEventArgs<Rule>(this));
        }

        #region Implementation of INotifyPropertyChanged
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// No caller-name default here; every call passes the name with nameof.
        /// </summary>
        protected void OnPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion
    }
}
