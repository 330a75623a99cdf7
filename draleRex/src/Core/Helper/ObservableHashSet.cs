using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;

namespace draleRex.Core.Helper
{
    /// <summary>
    /// Wraps a HashSet and reports changes for data binding. Every mutating call raises
    /// CollectionChanged and then PropertyChanged for "Count". Queries and set comparisons pass
    /// straight through and raise nothing.
    /// </summary>
    public class ObservableHashSet<T> : ISerializable, IDeserializationCallback, ISet<T>, ICollection<T>, IEnumerable<T>, IEnumerable, INotifyCollectionChanged, System.ComponentModel.INotifyPropertyChanged
    {
        #region ''field''

        #region ''Append''

        /// <summary>
        /// HashSet
        /// </summary>
        private HashSet<T> _HashSet;

        #endregion ''Append''

        #endregion ''field''

        #region ''event''

        /// <summary>
        /// Collection ChangedEvent
        /// </summary>
        public event NotifyCollectionChangedEventHandler CollectionChanged;
        /// <summary>
        /// Property ChangedEvent
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        #endregion ''event''

        #region ''constructor''

        /// <summary>
        /// Constructor
        /// </summary>
        public ObservableHashSet()
        {
            _HashSet = new HashSet<T>();
        }

        /// <summary>
        /// Constructor by IEqualityComparer
        /// </summary>
        /// <param name="comparer"></param>
        public ObservableHashSet(IEqualityComparer<T> comparer)
        {
            // The comparer decides equality for Add, Contains and the inner Remove.
            _HashSet = new HashSet<T>(comparer);
        }

        #endregion ''constructor''

        #region ''method''

        #region ''HashSet<T> related''

        /// <summary>
        /// See GetObjectData(SerializationInfo, StreamingContext) of HashSet
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Only the inner set's data is written. Event subscribers are not part of the
            // serialized state.
            _HashSet.GetObjectData(info, context);
        }

        /// <summary>
        /// See OnDeserialization(object) of HashSet
        /// </summary>
        /// <param name="sender"></param>
        public void OnDeserialization(object sender)
        {
            _HashSet.OnDeserialization(sender);
        }

        /// <summary>
        /// See Add(T) of HashSet
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        public bool Add(T item)
        {
            var ItemIsAdded = _HashSet.Add(item);

            // A duplicate leaves the set unchanged, so no event is raised and false is returned.
            if (ItemIsAdded)
            {
                OnCollectionChanged(NotifyCollectionChangedAction.Add, item);
            }
            return ItemIsAdded;
        }

        /// <summary>
        /// See ExceptWith(IEnumerable of T) of HashSet
        /// </summary>
        /// <param name="other"></param>
        public void ExceptWith(IEnumerable<T> other)
        {
            _HashSet.ExceptWith(other);

            // The set does not report which items went away, so views are told to reset and
            // re-read everything. This happens even when nothing changed.
            OnCollectionChanged(NotifyCollectionChangedAction.Reset);
        }

        /// <summary>
        /// See IntersectWith(IEnumerable of T) of HashSet
        /// </summary>
        /// <param name="other"></param>
        public void IntersectWith(IEnumerable<T> other)
        {
            _HashSet.IntersectWith(other);

            // As with ExceptWith, a Reset is raised whether or not any item was dropped.
            OnCollectionChanged(NotifyCollectionChangedAction.Reset);
        }

        /// <summary>
        /// See IsProperSubsetOf(IEnumerable of T) of HashSet
        /// </summary>
        /// <param name="other"></param>
        /// <returns></returns>
        public bool IsProperSubsetOf(IEnumerable<T> other)
        {
            return _HashSet.IsProperSubsetOf(other);
        }

        /// <summary>
        /// See IsProperSupersetOf(IEnumerable of T) of HashSet
        /// </summary>
        /// <param name="other"></param>
        /// <returns></returns>
        public bool IsProperSupersetOf(IEnumerable<T> other)
        {
            return _HashSet.IsProperSupersetOf(other);
        }

        /// <summary>
        /// See IsSubsetOf(IEnumerable of T) of HashSet
        /// </summary>
        /// <param name="other"></param>
        /// <returns></returns>
        public bool IsSubsetOf(IEnumerable<T> other)
        {
            return _HashSet.IsSubsetOf(other);
        }

        /// <summary>
        /// See IsSupersetOf(IEnumerable of T) of HashSet
        /// </summary>
        /// <param name="other"></param>
        /// <returns></returns>
        public bool IsSupersetOf(IEnumerable<T> other)
        {
            return _HashSet.IsSupersetOf(other);
        }

        /// <summary>
        /// See Overlaps(IEnumerable of T) of HashSet
        /// </summary>
        /// <param name="other"></param>
        /// <returns></returns>
        public bool Overlaps(IEnumerable<T> other)
        {
            return _HashSet.Overlaps(other);
        }

        /// <summary>
        /// See SetEquals(IEnumerable of T) of HashSet
        /// </summary>
        /// <param name="other"></param>
        /// <returns></returns>
        public bool SetEquals(IEnumerable<T> other)
        {
            return _HashSet.SetEquals(other);
        }

        /// <summary>
        /// See SymmetricExceptWith(IEnumerable of T) of HashSet
        /// </summary>
        /// <param name="other"></param>
        public void SymmetricExceptWith(IEnumerable<T> other)
        {
            _HashSet.SymmetricExceptWith(other);

            // As with ExceptWith, a Reset is raised whether or not the set changed.
            OnCollectionChanged(NotifyCollectionChangedAction.Reset);
        }

        /// <summary>
        /// See UnionWith(IEnumerable of T) of HashSet
        /// </summary>
        /// <param name="other"></param>
        public void UnionWith(IEnumerable<T> other)
        {
            _HashSet.UnionWith(other);

            // As with ExceptWith, a Reset is raised whether or not any item was added.
            OnCollectionChanged(NotifyCollectionChangedAction.Reset);
        }

        #endregion ''HashSet<T> related''

        #region ''ICollection related''

        /// <summary>
        /// See Add(T) of ICollection of T
        /// </summary>
        /// <param name="item"></param>
        void ICollection<T>.Add(T item)
        {
            if (_HashSet.Add(item))
            {
                OnCollectionChanged(NotifyCollectionChangedAction.Add, item);
            }
        }

        /// <summary>
        /// See Clear() of ICollection of T
        /// </summary>
        public void Clear()
        {
            _HashSet.Clear();

            OnCollectionChanged(NotifyCollectionChangedAction.Reset);
        }

        /// <summary>
        /// See Contains(T) of ICollection of T
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        public bool Contains(T item)
        {
            return _HashSet.Contains(item);
        }

        /// <summary>
        /// See CopyTo(T[], int) of ICollection of T
        /// </summary>
        /// <param name="array"></param>
        /// <param name="arrayIndex"></param>
        public void CopyTo(T[] array, int arrayIndex)
        {
            _HashSet.CopyTo(array, arrayIndex);
        }

        /// <summary>
        /// See Count of ICollection of T
        /// </summary>
        public int Count { get { return _HashSet.Count; } }

        /// <summary>
        /// See IsReadOnly of ICollection of T
        /// </summary>
        public bool IsReadOnly { get { return false; } }

        /// <summary>
        /// See Remove(T) of ICollection of T
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        public bool Remove(T item)
        {
            // The Remove event args need the item's position, so this loop counts the item's place
            // in enumeration order before it leaves the set. For example, if the set enumerates A,
            // B, C, removing C reports index 2.
            int index = 0;
            var ItemIsExist = false;
            foreach (var _item in _HashSet)
            {
                if (_HashSet.Comparer.Equals(_item, item))
                {
                    ItemIsExist = true;
                    break;
                }
                index += 1;
            }

            // The removal has to come after the scan, because afterwards the item and its position
            // can no longer be found.
            _HashSet.Remove(item);

            // Nothing is raised when the item was absent.
            if (ItemIsExist)
            {
                OnCollectionChanged(NotifyCollectionChangedAction.Remove, item, index);
            }
            return ItemIsExist;
        }

        #endregion ''ICollection related''

        #region ''IEnumerable related''

        /// <summary>
        /// See in IEnumerable
        /// </summary>
        /// <returns></returns>
        public IEnumerator<T> GetEnumerator()
        {
            return ((IEnumerable<T>)_HashSet).GetEnumerator();
        }

        /// <summary>
        /// See in IEnumerable
        /// </summary>
        /// <returns></returns>
        IEnumerator IEnumerable.GetEnumerator()
        {
            return ((IEnumerable<T>)_HashSet).GetEnumerator();
        }

        #endregion ''IEnumerable related''

        #region ''Notify related''

        /// <summary>
        /// Do CollectionChanged
        /// </summary>
        /// <param name="action"></param>
        /// <param name="item"></param>
        /// <param name="index"></param>
        private void OnCollectionChanged(NotifyCollectionChangedAction action, T item = default(T), int? index = null)
        {
            var handler = this.CollectionChanged;
            if (handler != null)
            {
                // Remove is the only action sent with an index. Callers passing Remove must supply
                // one, or index.Value throws.
                if (action != NotifyCollectionChangedAction.Remove)
                {
                    // A Reset cannot carry an item, so a Reset selects the constructor that
                    // takes only the action.
                    handler(this, action != NotifyCollectionChangedAction.Reset ? new NotifyCollectionChangedEventArgs(action, item) : new NotifyCollectionChangedEventArgs(action));
                }
                else
                {
                    handler(this, new NotifyCollectionChangedEventArgs(action, item, index.Value));
                }
            }
            // Count is announced after every change, including a Reset.
            var handler2 = this.PropertyChanged;
            if (handler2 != null)
            {
                handler2(this, new System.ComponentModel.PropertyChangedEventArgs("Count"));
            }
        }

        /// <summary>
        /// Do CollectionChanged
        /// </summary>
        /// <param name="action"></param>
        /// <param name="items"></param>
        private void OnCollectionChanged(NotifyCollectionChangedAction action, IList items)
        {
            var handler = this.CollectionChanged;
            if (handler != null)
            {
                handler(this, new NotifyCollectionChangedEventArgs(action, items));
            }
            var handler2 = this.PropertyChanged;
            if (handler2 != null)
            {
                handler2(this, new System.ComponentModel.PropertyChangedEventArgs("Count"));
            }
        }

        #endregion ''Notify related''

        #endregion ''method''
    }
}
