/*
 * Holds one displayable record of an evaluation: the operand name, its two inputs, its result and
 * an HTML rendering of the source. Each settable property raises PropertyChanged under its own
 * name so a bound view refreshes. The Display* properties give shortened text for compact columns.
 */
using System.ComponentModel;
using System.Diagnostics;

namespace draleRex.Core.Operands
{
    public class DebugValueInfo : INotifyPropertyChanged
    {
        private object _Source;
        private string _Operand;
        private object _Target;
        private string _SourceHTML;
        private object _Result;

        public object Source
        {
            get { return _Source; }
            set
            {
                _Source = value;
                OnPropertyChanged("Source");
            }
        }
        /// <summary>
        /// The Display* properties raise no notification under their own names; they are computed
        /// from the backing fields each time they are read.
        /// </summary>
        public string DisplaySource
        {
            get { return GetShortString(_Source); }
        }

        public string Operand
        {
            get { return _Operand; }
            set
            {
                _Operand = value;
                OnPropertyChanged("Operand");
            }
        }
        public string DisplayOperand
        {
            get { return GetShortString(_Operand); }
        }

        public object Target
        {
            get { return _Target; }
            set
            {
                _Target = value;
                OnPropertyChanged("Target");
            }
        }
        public string DisplayTarget
        {
            get { return GetShortString(_Target); }
        }

        public string SourceHTML
        {
            get { return _SourceHTML; }
            set
            {
                _SourceHTML = value;
                OnPropertyChanged("SourceHTML");
            }
        }

        public object Result
        {
            get { return _Result; }
            set
            {
                _Result = value;
                OnPropertyChanged("Result");
            }
        }
        public string DisplayResult
        {
            get { return GetShortString(_Result); }
        }

        #region Helpers
        /// <summary>
        /// Text longer than 13 characters becomes its first 10 plus "...", so the 14-character
        /// "ABCDEFGHIJKLMN" shows as "ABCDEFGHIJ..."; 13 characters or fewer are kept whole, and
        /// null stays null.
        /// </summary>
        private string GetShortString(object source)
        {
            string result = null;
            if (source != null)
            {
                var val = source.ToString();
                if (val.Length > 13)
                    result = val.Substring(0, 10) + "...";
                else
                    result = val;
            }
            return result;
        }
        #endregion

        #region INotifyPropertyChanged implementation
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// When no name is passed, the calling method's name from the stack trace is used with
        /// "set_" removed, so a call from a property setter reports that property; every setter
        /// here passes its name explicitly.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName = null)
        {
            if (propertyName == null)
                propertyName = new StackTrace().GetFrame(1).GetMethod().Name.Replace("set_", "");
            // The handler is copied to a local first, so a subscriber removed between the null
            // check and the call cannot cause a null invocation.
            PropertyChangedEventHandler handler = this.PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion
    }
}
