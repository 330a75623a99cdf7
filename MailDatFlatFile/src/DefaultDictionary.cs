using System.Collections.Generic;

namespace MailDatFlatFile
{
  /// <summary>
  /// A dictionary whose indexer returns default(TValue) for a key it does not hold instead of
  /// throwing; setting through the indexer adds or replaces. The indexer takes a lock on the
  /// dictionary, because the merge's parallel waves set and read one dictionary at once.
  /// </summary>
  public class DefaultDictionary<TKey, TValue> : Dictionary<TKey, TValue>
  {
    public DefaultDictionary() { }

    public DefaultDictionary(IDictionary<TKey, TValue> source) : base(source) { }

    public new TValue this[TKey key]
    {
      get
      {
        TValue value;
        lock (this)
          return key != null && TryGetValue(key, out value) ? value : default(TValue);
      }
      set { lock (this) base[key] = value; }
    }
  }
}
