/*
 * Base for rule-graph operands that wrap a persisted Operand record (DbOperand) and expose its
 * value, field, type and position with change notification. Setters write through to the record
 * and raise BeforeChanged before a real change and Changed after it; position has its own pair of
 * events. Initialize or CreateNewDbOperand must run first, because they attach the record and
 * create the ErrorInfo that Validate relies on. Subclasses supply the argument count, argument
 * setup, initialise hook and validation rules, and the Args collection mirrors its slots into
 * DbOperand.Args.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using draleRex.Core.Rules;

namespace draleRex.Core.Operands
{
    [Serializable]
    public abstract class OperandBase : INotifyPropertyChanged
    {
        /// <summary>
        /// A fixed English culture, available to subclasses and independent of the thread's current
        /// culture.
        /// </summary>
        protected readonly CultureInfo CurrentCulture = CultureInfo.GetCultureInfo("EN-us");

        private ErrorInfo _Errors;
        private bool _IsRemoved;
        private Operand _DbOperand;
        private ObservableCollection<DebugValueInfo> _DebugInfo;
        private ObservableCollection<OperandBase> _Args;
        private object _Result;

        #region Abstract members

        public abstract OperandType Type { get; }
        public abstract int ArgsCount { get; }

        protected abstract void InitializeArgs(Collection<OperandBase> args);
        protected abstract void OnValidate();
        protected abstract void OnInitialise();

		public abstract bool IsSupportedArgument(OperandBase operand);
		
		#endregion // Abstract members

		public ErrorInfo Errors
        {
            get
            {
                return this._Errors;
            }
            private set
            {
                this._Errors = value;
                this.OnPropertyChanged(nameof(Errors));
            }
        }

        /// <summary>
        /// False until Errors exists, that is before Initialize or CreateNewDbOperand; after that
        /// it follows the ErrorInfo.
        /// </summary>
        public bool IsValid
        {
            get
            {
                if (this.Errors == null)
                    return false;
                return this.Errors.IsValid;
            }
        }

        /// <summary>
        /// Set when the attached record raises PropertyChanged; nothing here clears it.
        /// </summary>
        public bool IsChanged { get; protected set; }

        /// <summary>
        /// Setting raises Changed even when the value is the same.
        /// </summary>
        public bool IsRemoved
        {
            get
            {
                return this._IsRemoved;
            }
            set
            {
                this._IsRemoved = value;
                this.OnPropertyChanged(nameof(IsRemoved));
                this.OnChanged();
            }
        }

        /// <summary>
        /// The handler moves from the old record to the new one, so only the current record marks
        /// this operand changed. Args, Value and Field are announced too, since they read from the
        /// record. The first notification carries the name DbOperand through CallerMemberName.
        /// </summary>
        public Operand DbOperand
        {
            get
            {
                return this._DbOperand;
            }
            internal set
            {
                if (this._DbOperand != null)
                    this._DbOperand.PropertyChanged -= this.DbOperand_PropertyChanged;
                this._DbOperand = value;
                this.OnPropertyChanged();
                this.OnPropertyChanged(nameof(Args));
                this.OnPropertyChanged(nameof(Value));
                this.OnPropertyChanged(nameof(Field));
                if (value != null)
                    value.PropertyChanged += this.DbOperand_PropertyChanged;
            }
        }

        private void DbOperand_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            this.IsChanged = true;
        }

        /// <summary>
        /// Reads and writes the record's OperandType directly, so a record must be attached.
        /// </summary>
        public string Name
        {
            get
            {
                return this.DbOperand.OperandType;
            }
            set
            {
                this.DbOperand.OperandType = value;
            }
        }

        /// <summary>
        /// Created on first read.
        /// </summary>
        public ObservableCollection<DebugValueInfo> DebugInfo
        {
            get
            {
                this._DebugInfo = this._DebugInfo ?? new ObservableCollection<DebugValueInfo>();
                return _DebugInfo;
            }
        }

        /// <summary>
        /// Returns null, and ignores writes, while no record is attached.
        /// </summary>
        public virtual string Value
        {
            get
            {
                if (this._DbOperand == null)
                {
                    return null;
                }
                else
                {
                    return this._DbOperand.Value;
                }
            }
            set
            {
                if (this._DbOperand != null)
                {
                    // BeforeChanged and Changed fire only when the text differs; PropertyChanged
                    // for Value and IsValid fires on every write.
                    var oldVal = this._DbOperand.Value;
                    if (oldVal != value)
                        this.OnBeforeChanged();
                    this._DbOperand.Value = value;
                    this.OnPropertyChanged();
                    this.OnPropertyChanged(nameof(IsValid));
                    if (oldVal != value)
                        this.OnChanged();
                }
            }
        }

        public virtual string Field
        {
            get
            {
                if (this._DbOperand == null)
                {
                    return null;
                }
                else
                {
                    return this._DbOperand.Field;
                }
            }
            set
            {
                if (this._DbOperand != null)
                {
                    // Same pattern as Value, but Result is announced as well.
                    var oldVal = this._DbOperand.Field;
                    if (oldVal != value)
                        this.OnBeforeChanged();
                    this._DbOperand.Field = value;
                    this.OnPropertyChanged();
                    this.OnPropertyChanged(nameof(IsValid));
                    this.OnPropertyChanged(nameof(Result));
                    if (oldVal != value)
                        this.OnChanged();
                }
            }
        }

        public string OperandType
        {
            get
            {
                return this.DbOperand.OperandType;
            }
            set
            {
                // Changing the type clears DebugInfo; BeforeChanged and Changed fire only on a
                // real change.
                var oldVal = this._DbOperand.OperandType;
                if (oldVal != value)
                    this.OnBeforeChanged();
                this.DbOperand.OperandType = value;
                this.DebugInfo.Clear();
                this.OnPropertyChanged();

                if (oldVal != value)
                    this.OnChanged();
            }
        }

        /// <summary>
        /// Built on first read with ArgsCount null slots. The handler is attached after the
        /// constructor has copied those slots, so they raise no event, while anything
        /// InitializeArgs puts in a slot is mirrored.
        /// </summary>
        public Collection<OperandBase> Args
        {
            get
            {
                if (this._Args == null)
                {
                    this._Args = new ObservableCollection<OperandBase>(new OperandBase[ArgsCount]);
                    this._Args.CollectionChanged += this._Args_CollectionChanged;
                    this.InitializeArgs(this._Args);
                }
                return _Args;
            }
        }

        public object Result
        {
            get
            {
                return this._Result;
            }
            set
            {
                var res = this._Result;
                this._Result = value;
                // Notifies only on a real change: null to a value, a value to null, or a value
                // whose Equals says it differs. Null to null and equal values stay silent; for
                // example, boxed 5 replaced by another boxed 5 raises nothing.
                if (res != null && !res.Equals(this._Result) || res == null && this._Result != null)
                    this.OnPropertyChanged(nameof(Result));
            }
        }

        /// <summary>
        /// Returns 0 while no record is attached, and writes are then ignored; PosY works the same
        /// way.
        /// </summary>
        public double PosX
        {
            get
            {
                if (this._DbOperand != null)
                    return _DbOperand.PosX;
                return 0;
            }
            set
            {
                if (this._DbOperand != null)
                {
                    var oldVal = _DbOperand.PosX;
                    // BeforePositionChanged, PropertyChanged and PositionChanged fire only when
                    // the coordinate differs.
                    if (oldVal != value)
                        this.OnBeforePositionChanged();
                    this._DbOperand.PosX = value;
                    if (oldVal != value)
                    {
                        this.OnPropertyChanged();
                        this.OnPositionChanged();
                    }

                }
            }
        }

        public double PosY
        {
            get
            {
                if (this._DbOperand != null)
                    return _DbOperand.PosY;
                return 0;
            }
            set
            {
                if (this._DbOperand != null)
                {
                    var oldVal = this._DbOperand.PosY;
                    if (oldVal != value)
                        OnBeforePositionChanged();
                    this._DbOperand.PosY = value;
                    if (oldVal != value)
                    {
                        this.OnPropertyChanged();
                        this.OnPositionChanged();
                    }
                }
            }
        }

		#region Constructors

		public OperandBase()
		{ }
		#endregion // Constructors

		/// <summary>
		/// Mirrors added or replaced argument slots into DbOperand.Args and pads that list with
		/// nulls so the index exists. Example: with an empty record list, a slot set at index 1
		/// adds two nulls and then stores that operand's record at index 1. Removals carry no new
		/// items and are not mirrored.
		/// </summary>
		private void _Args_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                this.OnBeforeChanged();
                for (var i = 0; i < e.NewItems.Count; i++)
                {
                    var op = e.NewItems[i] as OperandBase;
                    while (this.DbOperand.Args.Count < e.NewStartingIndex + i + 1)
                        this.DbOperand.Args.Add(null);
                    // An empty slot stores null rather than a record.
                    this.DbOperand.Args[e.NewStartingIndex + i] = op == null ? null : op.DbOperand;
                }
                this.OnChanged();
            }
        }

        /// <summary>
        /// Проверяет коректность операнда
        /// </summary>
        public bool Validate()
        {
            // Errors must already exist, so Initialize or CreateNewDbOperand has to run first. Old
            // messages are cleared so that OnValidate rebuilds the list from scratch.
            this.Errors.ErrorMessages.Clear();
            this.OnValidate();
            this.OnPropertyChanged(nameof(IsValid));
            this.OnPropertyChanged(nameof(Errors));
            this.OnValidated();

            // Validated has already fired when the result is returned.
            return IsValid;
        }

        /// <summary>
        /// Re-announces IsValid and Errors without running validation, for when the messages were
        /// changed elsewhere.
        /// </summary>
        public void UpdateErrors()
        {
            this.OnPropertyChanged(nameof(IsValid));
            this.OnPropertyChanged(nameof(Errors));
        }

        /// <summary>
        /// Создает новый объект в бд
        /// </summary>
        public OperandBase CreateNewDbOperand(Rule rule)
        {
            // GetOperandInfo throws when the class lacks OperandAttribute, so the null branch
            // serves only overrides that return null.
            var info = this.GetOperandInfo();
            return this.CreateNewDbOperand(rule, info == null ? null : info.Name);
        }

        public OperandBase CreateNewDbOperand(Rule rule, string operandType)
        {
            // Replaces the record with a new unsaved one (Id 0) for the rule and carries over the
            // previous Value and Field, so edits survive the swap. The DbOperand setter detaches
            // the old record's handler.
            this.Errors = new ErrorInfo(rule, this);
            var old = this.DbOperand;
            this.DbOperand = new Operand()
            {
                Id = 0,
                OperandType = operandType,
                RuleSet = rule,
                Value = old == null ? null : old.Value,
                Field = old == null ? null : old.Field,
            };
            return this;
        }

        public virtual OperandAttribute GetOperandInfo()
        {
            // Throws ArgumentException, rather than returning null, when the attribute is absent.
            if (!Attribute.IsDefined(this.GetType(), typeof(OperandAttribute)))
            {
                string msg = string.Format("OperandAttribute should be defined for the class {0}", GetType().FullName);
                throw new ArgumentException(msg);
            }
            return Attribute.GetCustomAttribute(this.GetType(), typeof(OperandAttribute)) as OperandAttribute;
        }

        /// <summary>
        /// Attaches the loaded record first, then a fresh ErrorInfo, then runs the subclass hook,
        /// and finally raises Changed once.
        /// </summary>
        public OperandBase Initialize(Rule rule, Operand operand)
        {
            this.DbOperand = operand;
            this.Errors = new ErrorInfo(rule, this);
            this.OnInitialise();
            this.OnChanged();
            return this;
        }

        #region Events
        /// <summary>
        /// BeforeChanged fires before a content change and Changed after it; the position pair does
        /// the same for PosX and PosY.
        /// </summary>
        public event GenericEventHandler<OperandBase> Changed;
        public event GenericEventHandler<OperandBase> BeforeChanged;
        public event GenericEventHandler<OperandBase> PositionChanged;
        public event GenericEventHandler<OperandBase> BeforePositionChanged;
        public event GenericEventHandler<OperandBase> Validated;

        protected void OnChanged()
        {
            Changed?.Invoke(this, new GenericEventArgs<OperandBase>(this));
        }

        protected void OnBeforeChanged()
        {
            BeforeChanged?.Invoke(this, new GenericEventArgs<OperandBase>(this));
        }

        protected void OnPositionChanged()
        {
            PositionChanged?.Invoke(this, new GenericEventArgs<OperandBase>(this));
        }

        protected void OnBeforePositionChanged()
        {
            BeforePositionChanged?.Invoke(this, new GenericEventArgs<OperandBase>(this));
        }
        protected void OnValidated()
        {
            Validated?.Invoke(this, new GenericEventArgs<OperandBase>(this));
        }
        #endregion

        #region INotifyPropertyChanged members
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// CallerMemberName fills in the calling property's name when no name is passed.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
		#endregion // INotifyPropertyChanged members
	}
}
