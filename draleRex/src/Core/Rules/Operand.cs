using System;
using System.Diagnostics;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using draleRex.Core.Operands;

namespace draleRex.Core.Rules
{
    [Serializable]
    public class Operand : IOperand, System.ComponentModel.INotifyPropertyChanged
    {

        long _Id;
        public long Id
        {
            get { return _Id; }
            set
            {
                _Id = value;
                OnPropertyChanged();
            }
        }
        Rule _RuleSet;
        public Rule RuleSet
        {
            get { return _RuleSet; }
            set
            {
                _RuleSet = value;
                OnPropertyChanged();
            }
        }
        string _OperandType;
        public string OperandType
        {
            get { return _OperandType; }
            set
            {
                _OperandType = value;
                OnPropertyChanged();
            }
        }
        public System.Collections.ObjectModel.ObservableCollection<IOperand> Args { get; private set; }
        string _Value;
        public string Value
        {
            get { return _Value; }
            set
            {
                _Value = value;
                OnPropertyChanged();
            }
        }
        string _Field;
        /// <summary>
        /// OCR: Usage: "[op.AREA]", or "[op.AREA.REGEX_FORMAT]", where AREA is one of "TOP","LEFT","WIDTH","HEIGHT","ALL". Default is "[op.LEFT.:]"<br/>
        /// M_FIELD: Usage: "[m.indexName1]" or "[m.indexName1,indexName2]"  , where indexName is a real index name from Mail.dat. i.e. "[m.1]"<br/>
        /// M_TEXT: usage "[m.TOP.3]" or "[m.TOP.3.1-5][m.FOOTER.0]"<br/>
        /// These modifiers could help to grab specific 'Pages' from document: [FIRST], [LAST], [MIDDLE.#], [MIDDLE.#:#] or [!#] to exclude specified page<br/>
        /// LEFT_FIELD_VALUE: Sample " blah:[FIELD]", specifies destination field name<br/>
        /// </summary>
        public string Field
        {
            get { return _Field; }
            set
            {
                _Field = value;
                OnPropertyChanged();
            }
        }
        public Operand()
        {
            // Args always starts with two null slots, so code can index Args[0] and Args[1] before
            // any argument is linked.
            Args = new System.Collections.ObjectModel.ObservableCollection<IOperand>(new IOperand[2] { null, null });
        }
        double _PosX = 0;
        public double PosX
        {
            get { return _PosX; }
            set
            {
                var old = _PosX;
                _PosX = value;
                // Position setters raise PropertyChanged only when the value actually differs.
                // Re-assigning the same coordinate during layout therefore stays silent, while the
                // other setters always notify.
                if (old != _PosX)
                {
                    OnPropertyChanged();
                }
            }
        }
        double _PosY = 0;
        public double PosY
        {
            get { return _PosY; }
            set
            {
                var old = _PosY;
                _PosY = value;
                if (old != _PosY)
                {
                    OnPropertyChanged();
                }
            }
        }
        /// <summary>
        /// Returns the same instance and does no setup.
        /// </summary>
        public IOperand Initialize()
        {
            return this;
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // With no name given, the compiler supplies the calling member's name, e.g. "PosX".
            // Call it without an argument only from directly inside a property setter;
            // from anywhere else, pass the name explicitly.
            if (propertyName == null)
                propertyName = new StackTrace().GetFrame(1).GetMethod().Name.Replace("set_", "");

            this.PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
}
