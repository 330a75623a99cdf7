using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

namespace draleRex.Core.Helper
{
    /// <summary>
    /// Observable value class.
    /// </summary>
    /// <remarks>
    /// INotifyPropertyChanged must be used for other complex collections!
    /// </remarks>
    /// <typeparam name="T"></typeparam>
    [Serializable()]
    [Obsolete("Obsolete", true)]
    public class ObservableValue<T> : INotifyPropertyChanged
    {
        #region ''field''

        /// <summary>
        /// Value field
        /// </summary>
        private T _Value;

        #endregion ''field''

        #region ''public field''

        /// <summary></summary>
        public T Value
        {
            get
            {
                return _Value;
            }
            set
            {
                // While the current value is null, every assignment raises PropertyChanged, even
                // assigning null again. Otherwise only a value that differs by Equals is stored
                // and announced.
                if (_Value == null || !_Value.Equals(value))
                {
                    _Value = value;

                    if (PropertyChanged != null)
                    {
                        PropertyChanged(this, new PropertyChangedEventArgs("Value"));
                    }
                }
            }
        }

        #endregion ''public field''

        #region ''event''

        /// <summary>
        /// Event PropertyChanged
        /// </summary>
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        #endregion ''event''

        #region ''method''

        /// <summary>
        /// Implicit conversion
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static implicit operator T(ObservableValue<T> value)
        {
            // A null wrapper throws NullReferenceException here instead of yielding default(T).
            return value._Value;
        }

        #endregion ''method''
    }
}
